// Stand-in for the vendor framework: a picture box.
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpPictureBox : PictureBox
    {
    }
}
