// Stand-in for the vendor framework: instance factory contract.
namespace Melralia.Interface.Factory
{
    public interface IInstanceCreatable
    {
        object CreateInstance(string id);
        object CreateInstance(string id, params object[] args);
    }
}
