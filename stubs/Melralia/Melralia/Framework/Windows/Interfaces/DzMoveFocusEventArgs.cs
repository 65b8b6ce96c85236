// Stand-in for the vendor framework: focus-move event data of the framework's containers.
using System;
using System.Windows.Forms;

namespace Melralia.Framework.Windows.Interfaces
{
    public class DzMoveFocusEventArgs : EventArgs
    {
        public DzMoveFocusEventArgs(Control killControl, Control focusControl, DirectionEnum direction)
        {
            KillControl = killControl;
            FocusControl = focusControl;
            Direction = direction;
        }

        /// <summary>The control that loses the focus.</summary>
        public Control KillControl { get; private set; }

        /// <summary>The control that gets the focus.</summary>
        public Control FocusControl { get; private set; }

        public DirectionEnum Direction { get; private set; }

        /// <summary>Set by a handler that moved the focus itself.</summary>
        public bool Cancel { get; set; }
    }
}
