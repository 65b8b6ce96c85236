// Stand-in for the vendor framework: designed panel.
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpDesignedPanel : Panel
    {
    }
}
