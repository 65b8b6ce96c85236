// Stand-in for the vendor framework: business object whose work runs on a background thread.

namespace Melralia.Interface
{
    public interface IAsyncExecutable
    {
        void Execute();
    }
}
