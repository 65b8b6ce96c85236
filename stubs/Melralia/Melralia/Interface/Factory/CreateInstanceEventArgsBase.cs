// Stand-in for the vendor framework: arguments of an instance request.

namespace Melralia.Interface.Factory
{
    public class CreateInstanceEventArgsBase : System.EventArgs
    {
        public string BaseDirectory { get; set; }
        public string AssemblyName { get; set; }
        public object[] Arguments { get; set; }
    }
}
