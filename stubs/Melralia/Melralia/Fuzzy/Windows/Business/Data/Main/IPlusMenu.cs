// Stand-in for the vendor framework: menu entry of the shell.

namespace Melralia.Fuzzy.Windows.Business.Data.Main
{
    public class IPlusMenu
    {
        public int moduleCode;
        public long moduleKey;
        public string moduleID = "";
        public string moduleName = "";
        public string menuName = "";
        public string menuID = "";
        public long menuKey;
        public long parentKey;
        public long sequence;
        /// <summary>True for an executable menu, false for a group.</summary>
        public bool bMenu;
        public Melralia.Framework.Windows.Interface.EventArgs.DzMenuExecuteEventArgs executeEventArgs;
    }
}
