// Stand-in for the vendor framework: handler of a main contents command.

namespace MELRALIA.BIZON.IPLUS.MainContents
{
    public delegate void CommandEventHandler(object sender, CommandEventArgs e);
}
