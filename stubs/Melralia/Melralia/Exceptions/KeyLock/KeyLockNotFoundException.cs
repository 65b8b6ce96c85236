// Stand-in for the vendor framework: no key lock is attached.

namespace Melralia.Exceptions.KeyLock
{
    public class KeyLockNotFoundException : System.Exception
    {
        public KeyLockNotFoundException(string message) : base(message) { }
    }
}
