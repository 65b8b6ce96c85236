// Stand-in for the vendor framework: tree view control.
using System.Windows.Forms;

namespace Melralia.Fuzzy.Cor.Controls
{
    public class CorTreeView : TreeView
    {
    }
}
