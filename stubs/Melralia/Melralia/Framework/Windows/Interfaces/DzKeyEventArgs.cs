// Stand-in for the vendor framework: function key event data.
using System.Windows.Forms;

namespace Melralia.Framework.Windows.Interfaces
{
    public class DzKeyEventArgs : KeyEventArgs
    {
        public DzKeyEventArgs(Keys keyData) : base(keyData)
        {
        }
    }
}
