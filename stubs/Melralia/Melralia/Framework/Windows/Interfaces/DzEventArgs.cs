// Stand-in for the vendor framework: event data of the framework's controls.
using System;
using System.Windows.Forms;

namespace Melralia.Framework.Windows.Interfaces
{
    public class DzEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }
}
