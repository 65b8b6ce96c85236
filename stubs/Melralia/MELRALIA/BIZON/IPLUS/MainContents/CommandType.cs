// Stand-in for the vendor framework: kind of a main contents command.

namespace MELRALIA.BIZON.IPLUS.MainContents
{
    public enum CommandType
    {
        Notice, Menu, Content
    }
}
