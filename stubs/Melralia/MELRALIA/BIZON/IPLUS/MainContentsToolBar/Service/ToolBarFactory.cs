// Stand-in for the vendor framework: creates the tool bars of the main contents.
using MELRALIA.BIZON.IPLUS.MainContents.Business.Interface;
using MELRALIA.BIZON.IPLUS.MainContentsToolBar.Libs;

namespace MELRALIA.BIZON.IPLUS.MainContentsToolBar.Service
{
    public static class ToolBarFactory
    {
        public static IToolBar CreateInstance(ToolBarType type)
        {
            return new SideBar();
        }

        /// <summary>The side bar: a small tool window beside the main window.</summary>
        private class SideBar : System.Windows.Forms.Form, IToolBar
        {
            public SideBar()
            {
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
                ShowInTaskbar = false;
                Text = "SideBar";
                Width = 200;
            }
        }
    }
}
