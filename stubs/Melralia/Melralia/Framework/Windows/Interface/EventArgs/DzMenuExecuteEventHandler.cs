// Stand-in for the vendor framework: handler of a menu request from a hosted form.

namespace Melralia.Framework.Windows.Interface.EventArgs
{
    public delegate void DzMenuExecuteEventHandler(object sender, DzMenuExecuteEventArgs e);
}
