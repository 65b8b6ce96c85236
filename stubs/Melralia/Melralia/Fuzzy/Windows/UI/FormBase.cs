// Stand-in for the vendor framework: base of the host forms.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI
{
    public class FormBase : Form
    {
        public IDictionary<string, object> Inputs { get; set; } = new Dictionary<string, object>();
        public IDictionary<string, object> Outputs { get; set; } = new Dictionary<string, object>();
        protected virtual void OnRequest(string strRequestID) { }

        private bool created;

        public FormBase()
        {
            if (keyFilter == null) Application.AddMessageFilter(keyFilter = new KeyFilter());
        }

        private static KeyFilter keyFilter;

        /// <summary>
        /// Under X with no window manager no window is activated, and X gives a key to the window under the pointer, while Mono
        /// gives it to the control it focused last: to none once a dialog or message box has closed, to one in a window now hidden,
        /// or to one in another window. Such a key goes, as on Windows to the window in use, to the control last active in the
        /// modal dialog opened last, else in the topmost window under the pointer of any kind (the menu tree over the main window
        /// too; for a window that is never active, WS_EX_NOACTIVATE like the module bar, its owner), or to the window's first control
        /// where none is active, as Windows focuses it when a dialog opens; the control takes the focus. A key given to that window
        /// stays, unless Mono gave it to the window itself with none of its controls active (a dialog just opened), and with no
        /// dialog open one given to a plain window (the tree just opened) too.
        /// </summary>
        private sealed class KeyFilter : IMessageFilter
        {
            private static readonly System.Reflection.PropertyInfo CreateParamsOf = typeof(Control).GetProperty("CreateParams",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            public bool PreFilterMessage(ref Message m)
            {
                if ((m.Msg != 0x100 && m.Msg != 0x104) || Form.ActiveForm != null) return false; // WM_KEYDOWN, WM_SYSKEYDOWN
                Control focused = Control.FromHandle(m.HWnd), top = focused == null ? null : focused.TopLevelControl;
                Control target = null, modal = null;
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal && form.Visible) modal = form;
                    if (form.TopLevel && form.Visible && form.Bounds.Contains(Control.MousePosition))   // a WS_EX_NOACTIVATE window's keys are its owner's
                        target = (((CreateParams)CreateParamsOf.GetValue(form, null)).ExStyle & 0x08000000) == 0 ? form : form.Owner;
                }
                target = modal ?? target;
                if (target == null || top != null && top.Visible && (top == target && (focused != top || ((Form)top).ActiveControl != null) || modal == null && !(top is FormBase)))
                    return false;
                for (ContainerControl c; (c = target as ContainerControl) != null && (c.ActiveControl != null
                    || c.SelectNextControl(null, true, false, true, false)) && c.ActiveControl != null && c.ActiveControl.Visible; )
                    target = c.ActiveControl;
                target.Focus();
                m.HWnd = target.Handle;
                if (!target.PreProcessMessage(ref m)) target.WindowTarget.OnMessage(ref m);
                return true;
            }
        }

        /// <summary>The form loads once, as on Windows: Mono raises Load again each time the handle is made again (detach, attach).</summary>
        protected override void OnCreateControl()
        {
            if (created) return;
            created = true;
            base.OnCreateControl();
        }

        /// <summary>
        /// The form keeps the layout its designer gives it: Mono measures the font 7x14, not the designers' 7x12,
        /// and its font autoscale would make every form a sixth taller than its container.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified) { }
        protected override bool ScaleChildren { get { return false; } }

        private Melralia.Interface.Business.IWorkspaceContext workspaceContext;

        /// <summary>The workspace of the form; the session's workspace when none was handed to it.</summary>
        public Melralia.Interface.Business.IWorkspaceContext WorkspaceContext
        {
            get { return workspaceContext ?? Melralia.Fuzzy.Framework.FuzzyFramework.Workspace.WorkspaceContext; }
            set { workspaceContext = value; }
        }

        public Melralia.Interface.Collections.BusinessLogicCollection BusinessLogics { get; set; } = new Melralia.Interface.Collections.BusinessLogicCollection();

        /// <summary>Runs the SQL (values in its {n} places) on the workspace's databases: see Melralia.Fuzzy.Data.SdbDatabase.</summary>
        public Melralia.Interface.Data.IDataResult ExecuteSelectCommand(Melralia.Interface.Business.IWorkspaceContext context,
            Melralia.Interface.Business.DB.DatabaseTypeEnum dbType, string commandText, object[] values)
        {
            return Melralia.Fuzzy.Data.OleDb.DatabaseHelper.ExecuteSelectCommand(ConnectionOf(context, dbType), commandText, values);
        }

        public Melralia.Interface.Data.IDataResult ExecuteNonQueryCommand(Melralia.Interface.Business.IWorkspaceContext context,
            Melralia.Interface.Business.DB.DatabaseTypeEnum dbType, string commandText, object[] values)
        {
            return Melralia.Fuzzy.Data.OleDb.DatabaseHelper.ExecuteNonQueryCommand(ConnectionOf(context, dbType), commandText, values);
        }

        private static Melralia.Interface.Business.IConnectionContext ConnectionOf(Melralia.Interface.Business.IWorkspaceContext context,
            Melralia.Interface.Business.DB.DatabaseTypeEnum dbType)
        {
            Melralia.Interface.Business.IWorkspaceContext copy = context.Clone();
            copy.Connection.DBType = dbType;
            return copy.Connection;
        }
    }
}
