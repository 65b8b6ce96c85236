// Stand-in for the vendor framework: state change handler.

namespace MELRALIA.BIZON.IPLUS.MainContents
{
    public delegate void StateChangeEventHandler(object sender, StateChangeEventArgs e);
}
