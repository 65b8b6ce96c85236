// Stand-in for the vendor framework: style of a painted caption button.

namespace Melralia.BizOn.Windows.Forms
{
    public enum ButtonObjectStyle
    {
        Image, ImageToggle
    }
}
