// Stand-in for the vendor framework: context menu.
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpContextMenuStrip : ContextMenuStrip
    {
    }
}
