// Stand-in for the vendor framework: the base of the framework's text editors (input characters, zero fill, edit events).
using System;
using System.Drawing;
using System.Windows.Forms;
using Melralia.Framework.Windows.Interfaces;
using Melralia.Fuzzy.Windows.Interface;

namespace Melralia.Framework.Windows.UI.BaseUIElements
{
    public class SpEditorBase : TextBox, IDzControl
    {
        public enum ProductType { Text, SpText, Factory, INPUT, Header, SNumericEditor, Standard, sND }

        private string startText = "";
        private bool editing;

        public SpEditorBase()
        {
            EditorStyle = ProductType.Text;
        }

        public ProductType EditorStyle { get; set; }
        public string BindText { get; set; }
        public string CodeHelpID { get; set; }
        public string GuideKey { get; set; }
        public StringFormatFlags FormatFlags { get; set; }
        public bool NotUseDisableColor { get; set; }
        public ValidateionField ValidatingField { get; set; }

        /// <summary>Marks an editor the user must fill.</summary>
        public bool RequireInput { get; set; }

        /// <summary>Characters the user may type; empty allows all.</summary>
        public string InputChars { get; set; }

        /// <summary>Pads a finished code with leading zeros up to MaxLength.</summary>
        public bool IsFillToZero { get; set; }

        public new int MaxLength
        {
            get { return base.MaxLength; }
            set { base.MaxLength = value <= 0 ? 32767 : value; }
        }

        public Color FontBrush
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        public StringAlignment HAlign
        {
            get { return TextAlign == HorizontalAlignment.Center ? StringAlignment.Center : (TextAlign == HorizontalAlignment.Right ? StringAlignment.Far : StringAlignment.Near); }
            set { TextAlign = value == StringAlignment.Center ? HorizontalAlignment.Center : (value == StringAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left); }
        }

        public new event DzMouseEventHandler Click;
        public event DzEventHandler EnterCell;
        public event DzEditEventHandler StartEdit;
        public event DzEditEventHandler FinishEdit;

        public void ReadOnlyWhiteBackColor(bool white)
        {
            if (white)
                BackColor = Color.White;
        }

        public void SetFocus()
        {
            Focus();
        }

        public void SetFocus(FocusPositionEnum position)
        {
            Focus();
            SelectionStart = position == FocusPositionEnum.Begin ? 0 : Text.Length;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!string.IsNullOrEmpty(InputChars) && !char.IsControl(e.KeyChar) && InputChars.IndexOf(e.KeyChar) < 0)
                e.Handled = true;
            // The editor that has the focus when its form opens gets no Enter: typing into it begins its edit.
            if (!editing && Focused && !e.Handled)
            {
                startText = Text;
                editing = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter && !Multiline)
            {
                e.Handled = true;
                if (Parent != null)
                    Parent.SelectNextControl(this, true, true, true, true);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (Click != null)
                Click(this, new DzMouseEventArgs(e));
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            startText = Text;
            editing = true;
            if (EnterCell != null)
                EnterCell(this, new DzEventArgs());
            if (StartEdit != null)
                StartEdit(this, new DzEditEventArgs());
        }

        /// <summary>Leaving an editor the user entered or typed into finishes its edit; a form's close validates every child under Mono, and those not entered finish none.</summary>
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            if (editing)
                e.Cancel = !FinishEditing();
            base.OnValidating(e);
        }

        /// <summary>Enter or Tab finishes the edit before the container moves on, so that its MoveCell sees the edit's result; a refused edit, or one whose lookup moved the focus, ends the key.</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            if ((key == Keys.Enter || key == Keys.Tab) && editing && (!FinishEditing() || !Focused))
                return true;
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>Zero fill and FinishEdit; false (the edit goes on) when FinishEdit cancels.</summary>
        private bool FinishEditing()
        {
            editing = false;
            if (IsFillToZero && Text.Length > 0 && Text.Length < MaxLength)
                Text = Text.PadLeft(MaxLength, '0');
            if (FinishEdit != null)
            {
                DzEditEventArgs args = new DzEditEventArgs();
                args.OldValue = startText;
                args.NewValue = Text;
                FinishEdit(this, args);
                editing = args.Cancel;
            }
            return !editing;
        }

        /// <summary>True when the text differs from the text the editor had when it took the focus.</summary>
        public bool IsEdited
        {
            get { return Text != startText; }
        }
    }
}
