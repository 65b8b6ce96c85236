// Stand-in for the vendor framework: the key lock device: no device is attached to this machine, so it always refuses.

namespace Melralia.CNT.KeyLock
{
    public static class KeyLock
    {
        public static IKeyLock CreateInstance()
        {
            throw new Melralia.Exceptions.KeyLock.KeyLockNotFoundException("키락을 찾을 수 없습니다.");
        }
    }
}
