// Stand-in for the vendor framework: tool tip.
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpToolTip : ToolTip
    {
    }
}
