// Stand-in for the vendor framework: handler of a message from a hosted form.

namespace Melralia.Fuzzy.Windows.Interface
{
    public delegate void DzMessageEventHandler(object sender, DzMessageEventArg e);
}
