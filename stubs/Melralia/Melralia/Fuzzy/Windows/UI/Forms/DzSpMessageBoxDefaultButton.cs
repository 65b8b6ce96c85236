// Stand-in for the vendor framework: the button a message box starts on.

namespace Melralia.Fuzzy.Windows.UI.Forms
{
    public enum DzSpMessageBoxDefaultButton
    {
        Button1, Button2, Button3
    }
}
