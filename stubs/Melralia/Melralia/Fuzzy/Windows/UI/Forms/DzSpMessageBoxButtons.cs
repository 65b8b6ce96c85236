// Stand-in for the vendor framework: message box buttons.

namespace Melralia.Fuzzy.Windows.UI.Forms
{
    public enum DzSpMessageBoxButtons
    {
        OK, OKCancel, YesNo, YesNoCancel
    }
}
