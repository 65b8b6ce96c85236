// Stand-in for the vendor framework: the key lock device.

namespace Melralia.CNT.KeyLock
{
    public interface IKeyLock
    {
        string this[string name] { get; }
    }
}
