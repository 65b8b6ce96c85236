// Stand-in for the vendor framework: kind of a state change of the main contents.

namespace MELRALIA.BIZON.IPLUS.MainContents
{
    public enum StateChangeType
    {
        Home
    }
}
