// Stand-in for the vendor framework: edit event data of the framework's editors (Cancel keeps the focus in the editor).
using System;
using System.Windows.Forms;

namespace Melralia.Framework.Windows.Interfaces
{
    public class DzEditEventArgs : EventArgs
    {
        public bool Cancel { get; set; }

        /// <summary>The value the editor holds when the edit finishes.</summary>
        public object NewValue { get; set; }

        /// <summary>The value it held when the edit started.</summary>
        public object OldValue { get; set; }
    }
}
