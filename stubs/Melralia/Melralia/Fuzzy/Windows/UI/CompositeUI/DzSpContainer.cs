// Stand-in for the vendor framework: container of composite controls.
using Melralia.Framework.Windows.Interfaces;
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.CompositeUI
{
    public class DzSpContainer : FlowLayoutPanel
    {
        public enum ContainerBgMode { Transparent = 0, TRANSPARENT = 0, Etching, SInputGroup, Style_Line }

        public ContainerBgMode BackGroundMode { get; set; }

        /// <summary>Keys pressed in the container's controls.</summary>
        public new event DzKeyEventHandler KeyDown;

        /// <summary>Raised when Enter or Tab moves the focus from one control of the container to the next.</summary>
        public event DzMoveFocusEventHandler MoveCell;

        protected override bool ProcessDialogKey(Keys keyData)
        {
            Control kill = FocusedLeaf(this);
            if (KeyDown != null && keyData != Keys.None)
            {
                DzKeyEventArgs args = new DzKeyEventArgs(keyData);
                KeyDown(this, args);
                if (args.Handled || IsDisposed || FocusedLeaf(this) != kill)
                    return true;
            }
            Keys key = keyData & Keys.KeyCode;
            if ((key == Keys.Enter || key == Keys.Tab) && kill != null && !(kill is TextBoxBase && ((TextBoxBase)kill).Multiline))
            {
                bool forward = (keyData & Keys.Shift) == 0;
                Control next = kill;
                do
                {
                    next = GetNextControl(next, forward);
                } while (next != null && (!next.CanSelect || !next.TabStop && !(next is TextBoxBase)));
                if (MoveCell != null)
                {
                    DzMoveFocusEventArgs args = new DzMoveFocusEventArgs(kill, next, forward ? DirectionEnum.Next : DirectionEnum.Prev);
                    MoveCell(this, args);
                    if (args.Cancel || FocusedLeaf(this) != kill)
                        return true;
                }
                if (next != null)
                {
                    next.Focus();
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>Raised when the focus enters one of the container's controls.</summary>
        public event DzEventHandler EnterCell;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Enter += (s, args) => { if (EnterCell != null) EnterCell(s, new DzEventArgs()); };
        }

        private static Control FocusedLeaf(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (child.ContainsFocus)
                    return child.Focused ? child : FocusedLeaf(child);
            }
            return null;
        }
    }
}
