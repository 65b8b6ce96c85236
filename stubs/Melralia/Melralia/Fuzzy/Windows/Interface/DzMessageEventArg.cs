// Stand-in for the vendor framework: message from a hosted control.

namespace Melralia.Fuzzy.Windows.Interface
{
    public class DzMessageEventArg : System.EventArgs
    {
        public string MenuName { get; set; }
        public DzMessageEnum Message { get; set; }
        public object Param1 { get; set; }
        public object Param2 { get; set; }
    }
}
