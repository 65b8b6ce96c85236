// Stand-in for the vendor framework: toggle state of a painted caption button.

namespace Melralia.BizOn.Windows.Forms
{
    public enum ButtonObjectStatus
    {
        Active = 0, DeActive = 1
    }
}
