// Stand-in for the vendor framework: mouse state of a painted button.

namespace Melralia.BizOn.Windows.Forms
{
    public enum MouseStatus
    {
        None, Move, Click
    }
}
