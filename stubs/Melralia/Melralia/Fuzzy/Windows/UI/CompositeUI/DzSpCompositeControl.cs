// Stand-in for the vendor framework: composite control (a row of a label and its editors).
using System;
using Melralia.Framework.Windows.Interfaces;
using Melralia.Framework.Windows.UI.BaseUIElements;
using Melralia.Fuzzy.Windows.Interface;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Interface.Business;
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.CompositeUI
{
    public class DzSpCompositeControl : Panel
    {
        public string CodeHelpID { get; set; }
        public string CodeHelpClsID { get; set; }
        public string CodeHelpAssemblyPath { get; set; }
        public bool AutoPosition { get; set; }

        /// <summary>F2 in a code box or a click on the code-help button: the form shows the help.</summary>
        public event DzCodeHelpEventHandler CodeHelp;

        /// <summary>A code typed in a code box: the form looks it up (Cancel keeps the focus there).</summary>
        public event DzCodeHelpEventHandler CodeSearch;

        public event DzEventHandler EnterCell;
        public event DzEditEventHandler StartEdit;
        public event DzEditEventHandler FinishEdit;

        public void SetFocus()
        {
            SetFocus(FocusPositionEnum.Begin);
        }

        /// <summary>Puts the focus on the first code box of the row.</summary>
        public void SetFocus(FocusPositionEnum position)
        {
            foreach (Control child in Controls)
            {
                SpEditorBase editor = child as SpEditorBase;
                if (editor != null && editor.Enabled && editor.Visible)
                {
                    editor.SetFocus(position);
                    return;
                }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            SpEditorBase editor = e.Control as SpEditorBase;
            if (editor != null)
            {
                editor.KeyDown += delegate(object sender, KeyEventArgs k)
                {
                    if (k.KeyCode == Keys.F2 && !editor.ReadOnly)
                    {
                        k.Handled = true;
                        RaiseCodeHelp(editor);
                    }
                };
                editor.StartEdit += delegate(object sender, DzEditEventArgs a)
                {
                    if (StartEdit != null)
                        StartEdit(sender, a);
                };
                editor.FinishEdit += delegate(object sender, DzEditEventArgs a)
                {
                    if (FinishEdit != null)
                        FinishEdit(sender, a);
                    if (!a.Cancel && editor.IsEdited && editor.Text.Length > 0 && CodeSearch != null && HelpID(editor) != null)
                    {
                        DzCodeHelpEventArgs args = new DzCodeHelpEventArgs(HelpID(editor), editor.Text, Workspace());
                        CodeSearch(editor, args);
                        if (args.Cancel)
                        {
                            editor.SelectAll();
                            a.Cancel = true;
                        }
                    }
                };
            }
            DzSpButton button = e.Control as DzSpButton;
            if (button != null)
            {
                button.Click += delegate(object sender, DzMouseEventArgs m)
                {
                    // The code help button: its style, or a help id of its own (the forms set CodeHelpID on their help buttons).
                    if (button.IsCodeHelp || !string.IsNullOrEmpty(button.CodeHelpID))
                        RaiseCodeHelp(button);
                };
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (EnterCell != null)
                EnterCell(this, new DzEventArgs());
        }

        private void RaiseCodeHelp(Control sender)
        {
            if (CodeHelp != null && HelpID(sender) != null)
                CodeHelp(sender, new DzCodeHelpEventArgs(HelpID(sender), "", Workspace()));
        }

        /// <summary>The row's help id, else the child's own.</summary>
        private string HelpID(Control child)
        {
            if (!string.IsNullOrEmpty(CodeHelpID))
                return CodeHelpID;
            SpEditorBase editor = child as SpEditorBase;
            if (editor != null && !string.IsNullOrEmpty(editor.CodeHelpID))
                return editor.CodeHelpID;
            DzSpButton button = child as DzSpButton;
            if (button != null && !string.IsNullOrEmpty(button.CodeHelpID))
                return button.CodeHelpID;
            return null;
        }

        private IWorkspaceContext Workspace()
        {
            for (Control c = Parent; c != null; c = c.Parent)
            {
                IWorkspaceContextContainer container = c as IWorkspaceContextContainer;
                if (container != null)
                    return container.WorkspaceContext;
            }
            return null;
        }
    }
}
