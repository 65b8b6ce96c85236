// Stand-in for the vendor framework: command of the main contents.

namespace MELRALIA.BIZON.IPLUS.MainContents
{
    public class CommandEventArgs : System.EventArgs
    {
        public CommandType CommandType { get; set; }
        public string Command { get; set; }
        public object Value { get; set; }
    }
}
