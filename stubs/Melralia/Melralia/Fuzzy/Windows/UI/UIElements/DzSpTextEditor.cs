// Stand-in for the vendor framework: text editor control.
using Melralia.Framework.Windows.UI.BaseUIElements;
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpTextEditor : SpEditorBase
    {
    }
}
