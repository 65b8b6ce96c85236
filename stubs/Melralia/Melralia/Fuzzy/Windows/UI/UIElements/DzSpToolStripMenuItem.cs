// Stand-in for the vendor framework: menu item.
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpToolStripMenuItem : ToolStripMenuItem
    {
    }
}
