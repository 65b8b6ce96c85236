// Stand-in for the vendor framework: table layout panel.
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.CompositeUI
{
    public class DzSpTableLayout : TableLayoutPanel
    {
    }
}
