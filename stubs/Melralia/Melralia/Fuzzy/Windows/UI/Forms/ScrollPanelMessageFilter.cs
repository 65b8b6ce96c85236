// Stand-in for the vendor framework: wheel message filter of a scroll panel.
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.Forms
{
    public class ScrollPanelMessageFilter : IMessageFilter
    {
        public bool PreFilterMessage(ref Message m) { return false; }
    }
}
