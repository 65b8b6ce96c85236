// Stand-in for the vendor framework: resolver of a requested assembly.

namespace Melralia.Interface.Factory
{
    public interface IAssemblyResolver
    {
        void Resolve(CreateInstanceEventArgsBase args);
    }
}
