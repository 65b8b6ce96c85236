// Stand-in for the vendor framework: kinds of tool bars of the main contents.

namespace MELRALIA.BIZON.IPLUS.MainContentsToolBar.Libs
{
    public enum ToolBarType
    {
        SideBar
    }
}
