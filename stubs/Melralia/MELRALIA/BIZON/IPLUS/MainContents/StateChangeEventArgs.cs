// Stand-in for the vendor framework: state change of the main contents.

namespace MELRALIA.BIZON.IPLUS.MainContents
{
    public class StateChangeEventArgs : System.EventArgs
    {
        public StateChangeType StateChangeType { get; set; }
    }
}
