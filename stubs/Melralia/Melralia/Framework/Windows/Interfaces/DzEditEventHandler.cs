// Stand-in for the vendor framework: edit event handler of the framework's editors.
using System;
using System.Windows.Forms;

namespace Melralia.Framework.Windows.Interfaces
{
    public delegate void DzEditEventHandler(object sender, DzEditEventArgs e);
}
