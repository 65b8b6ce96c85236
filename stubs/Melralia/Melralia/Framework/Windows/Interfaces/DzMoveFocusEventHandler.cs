// Stand-in for the vendor framework: focus-move event handler of the framework's containers.
using System;
using System.Windows.Forms;

namespace Melralia.Framework.Windows.Interfaces
{
    public delegate void DzMoveFocusEventHandler(object sender, DzMoveFocusEventArgs e);
}
