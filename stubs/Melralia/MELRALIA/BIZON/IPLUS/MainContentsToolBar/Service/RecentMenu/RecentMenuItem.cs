// Stand-in for the vendor framework: a menu of the recent menu list.
using System.Windows.Forms;

namespace MELRALIA.BIZON.IPLUS.MainContentsToolBar.Service.RecentMenu
{
    public class RecentMenuItem
    {
        public RecentMenuItem(string menuID, string menuName, string groupName, Form form)
        {
            MenuID = menuID;
            MenuName = menuName;
            GroupName = groupName;
        }

        /// <summary>The command of the menu ("module|module name|menu id|menu name|parent|from").</summary>
        public string MenuID { get; set; }
        public string MenuName { get; set; }
        public string GroupName { get; set; }
    }
}
