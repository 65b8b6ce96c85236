// Stand-in for the vendor framework: key event handler of the framework's controls.
using System;
using System.Windows.Forms;

namespace Melralia.Framework.Windows.Interfaces
{
    public delegate void DzKeyEventHandler(object sender, DzKeyEventArgs e);
}
