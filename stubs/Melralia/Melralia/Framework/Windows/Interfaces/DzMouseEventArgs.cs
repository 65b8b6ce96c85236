// Stand-in for the vendor framework: mouse event data of the framework's controls.
using System;
using System.Windows.Forms;

namespace Melralia.Framework.Windows.Interfaces
{
    public class DzMouseEventArgs : MouseEventArgs
    {
        public DzMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { }

        public DzMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }

        /// <summary>Set by a handler to stop the click's default work.</summary>
        public bool Cancel { get; set; }
    }
}
