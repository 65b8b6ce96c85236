// Stand-in for the vendor framework: event handler of the framework's controls.
using System;
using System.Windows.Forms;

namespace Melralia.Framework.Windows.Interfaces
{
    public delegate void DzEventHandler(object sender, DzEventArgs e);
}
