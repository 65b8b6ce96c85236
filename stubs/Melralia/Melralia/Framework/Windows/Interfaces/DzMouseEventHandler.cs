// Stand-in for the vendor framework: mouse event handler of the framework's controls.
using System;
using System.Windows.Forms;

namespace Melralia.Framework.Windows.Interfaces
{
    public delegate void DzMouseEventHandler(object sender, DzMouseEventArgs e);
}
