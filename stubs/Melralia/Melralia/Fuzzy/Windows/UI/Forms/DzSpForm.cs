// Stand-in for the vendor framework: form base.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.Forms
{
    public class DzSpForm : Melralia.Framework.Business.Impl.View.BusinessFormBase
    {
        /// <summary>One custom tool button: where it sits, its name and the keys that press it.</summary>
        private class CustomToolButton
        {
            public CustomToolButtonCategory Category;
            public string Name;
            public Keys[] Keys;
            public Button Button;
        }

        private readonly List<CustomToolButton> customToolButtons = new List<CustomToolButton>();
        private Form splash;

        protected Panel panel_toolbar;
        protected Panel panel_title;
        protected Panel panel_Header;
        protected Panel panel_tooluser;
        protected Panel panel_MenuButton;
        private FlowLayoutPanel toolButtons;
        private Label titleLabel;

        public DzSpForm()
        {
            panel_toolbar = new Panel();
            panel_toolbar.Dock = DockStyle.Top;
            panel_toolbar.Height = 34;
            panel_toolbar.Name = "panel_toolbar";
            toolButtons = new FlowLayoutPanel();
            toolButtons.Dock = DockStyle.Fill;
            toolButtons.FlowDirection = FlowDirection.RightToLeft;
            panel_toolbar.Controls.Add(toolButtons);
            panel_title = new Panel();
            panel_title.Dock = DockStyle.Top;
            panel_title.Height = 34;
            panel_title.Name = "panel_title";
            titleLabel = new Label();
            titleLabel.Dock = DockStyle.Fill;
            titleLabel.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);
            titleLabel.TextAlign = ContentAlignment.MiddleLeft;
            panel_title.Controls.Add(titleLabel);
            ClientSize = new Size(904, ClientSize.Height); // the header starts as wide as panel_MenuButton: a form places its own header buttons right-aligned in it too
            panel_Header = new Panel();
            panel_Header.Dock = DockStyle.Top;
            panel_Header.Height = 32;
            panel_Header.Name = "panel_Header";
            panel_tooluser = new Panel();
            panel_tooluser.Dock = DockStyle.Fill;
            panel_tooluser.Name = "panel_tooluser";
            panel_MenuButton = new Panel();
            panel_MenuButton.Dock = DockStyle.Right;
            panel_MenuButton.Width = 904; // the forms place their buttons right-aligned in this width
            panel_MenuButton.Height = 28; // a form that docks it along the header's bottom shows its buttons there
            panel_MenuButton.Name = "panel_MenuButton";
            panel_Header.Controls.Add(panel_tooluser);
            panel_Header.Controls.Add(panel_MenuButton);
            Controls.Add(panel_Header);
            Controls.Add(panel_title);
            Controls.Add(panel_toolbar);
        }

        /// <summary>The title of the form.</summary>
        public string _DzTitle
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>The period of the workspace is closed (year-end close): the form can only read.</summary>
        public bool IsEAF { get; set; }

        /// <summary>A form opens locked when its module's period is closed (the TY_EAF of the module's header row in FTS_EAF).</summary>
        protected override void OnLoad(EventArgs e)
        {
            if (!DesignMode) IsEAF = IsClosed(WorkspaceContext);
            panel_Header.Height = panel_toolbar.Height; // one bar high, whatever size a form's designer gives it, above the title and tool bar
            if (panel_MenuButton.Dock == DockStyle.Right) // as wide as its buttons, beside the form's own tool strip
            {
                int left = panel_MenuButton.Width;
                foreach (Control button in panel_MenuButton.Controls)
                {
                    left = Math.Min(left, button.Left);
                    button.Anchor = AnchorStyles.Top | AnchorStyles.Right; // they keep their places as the panel narrows
                }
                panel_MenuButton.Width -= left;
            }
            foreach (Control button in new System.Collections.ArrayList(panel_Header.Controls))
                if (button is ButtonBase) button.BringToFront(); // a button the form puts in the header itself shows over the tool strip
            base.OnLoad(e);
        }

        private static bool IsClosed(Melralia.Interface.Business.IWorkspaceContext context)
        {
            if (context == null || context.Business == null || string.IsNullOrEmpty(context.Business.ModuleID)) return false;
            string module = Melralia.Fuzzy.Windows.UI.Configure.EAFChecker.CastModuleID(context.Business.ModuleID);
            string sql = Melralia.Fuzzy.Data.SdbDatabase.Format("SELECT TY_EAF FROM FTS_EAF WHERE ID_MODULE = '{0}' AND ID_GROUP = 0", new object[] { module });
            try
            {
                object value = Melralia.Fuzzy.Data.SdbDatabase.Run(context.Connection, (con, tx) => Melralia.Fuzzy.Data.SdbDatabase.Scalar(con, tx, sql));
                return value != null && value != DBNull.Value && Convert.ToInt32(value) == 1;
            }
            catch (Mono.Data.Sqlite.SqliteException)
            {
                return false; // the database has no close catalogue yet
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            titleLabel.Text = Text;
        }

        /// <summary>Adds a button to the tool bar; a click or one of the keys calls OnClickCustomToolButton with its name.</summary>
        public void AddCustomToolButton(CustomToolButtonCategory category, string name, string text, Keys[] keys, bool visible, bool enabled)
        {
            CustomToolButton item = new CustomToolButton();
            item.Category = category;
            item.Name = name;
            item.Keys = keys ?? new Keys[0];
            item.Button = new Button();
            item.Button.Name = name;
            item.Button.AutoSize = true;
            item.Button.Text = item.Keys.Length > 0 ? text + "(" + item.Keys[0] + ")" : text;
            item.Button.Visible = visible;
            item.Button.Enabled = enabled;
            item.Button.TabStop = false;
            item.Button.Click += delegate { OnClickCustomToolButton(item.Category, item.Name); };
            toolButtons.Controls.Add(item.Button);
            customToolButtons.Add(item);
        }

        public void AddCustomToolButton(CustomToolButtonCategory category, string name, string text, Keys[] keys)
        {
            AddCustomToolButton(category, name, text, keys, true, true);
        }

        /// <summary>Sets a custom tool button's property (Visible, Enabled: bool; Text: string).</summary>
        public void SetCustomToolButtonProperty(CustomToolButtonCategory category, string name, CustomToolButtonProperty property, object value)
        {
            foreach (CustomToolButton item in customToolButtons)
            {
                if (item.Category != category || item.Name != name) continue;
                if (property == CustomToolButtonProperty.Visible) item.Button.Visible = (bool)value;
                else if (property == CustomToolButtonProperty.Enabled) item.Button.Enabled = (bool)value;
                else item.Button.Text = (string)value;
            }
        }

        /// <summary>A custom tool button's text; null when there is no such button.</summary>
        public string GetCustomToolButtonTextProperty(CustomToolButtonCategory category, string name, CustomToolButtonProperty property)
        {
            foreach (CustomToolButton item in customToolButtons)
                if (item.Category == category && item.Name == name) return item.Button.Text;
            return null;
        }

        protected virtual void OnClickCustomToolButton(CustomToolButtonCategory category, string controlName)
        {
        }

        /// <summary>The keys of the custom tool buttons press them.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            foreach (CustomToolButton item in customToolButtons)
            {
                if (item.Button.Enabled && Array.IndexOf(item.Keys, keyData) >= 0)
                {
                    OnClickCustomToolButton(item.Category, item.Name);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>The control that has the focus (the innermost one).</summary>
        public Control GetFocusControl()
        {
            Control control = ActiveControl;
            while (control is ContainerControl && ((ContainerControl)control).ActiveControl != null)
                control = ((ContainerControl)control).ActiveControl;
            return control;
        }

        /// <summary>Shows a small window with the message while a long work runs.</summary>
        public void SplashShow(string message)
        {
            SplashClose();
            splash = new Form();
            splash.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            splash.ControlBox = false;
            splash.ShowInTaskbar = false;
            splash.StartPosition = FormStartPosition.CenterParent;
            splash.Size = new Size(320, 90);
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = message;
            splash.Controls.Add(label);
            splash.Show(this);
            splash.Refresh();
        }

        public void SplashClose()
        {
            if (splash == null) return;
            splash.Close();
            splash.Dispose();
            splash = null;
        }

        public void SplashWindowShow(string message)
        {
            SplashShow(message);
        }

        public void SplashWindowClose()
        {
            SplashClose();
        }

        /// <summary>The form asks its host to run another menu.</summary>
        public event Melralia.Framework.Windows.Interface.EventArgs.DzMenuExecuteEventHandler OnCallMenu;

        /// <summary>The form sends its host a message (toolbar state, company change, ...).</summary>
        public event Melralia.Fuzzy.Windows.Interface.DzMessageEventHandler DzMessage;

        protected void CallMenu(Melralia.Framework.Windows.Interface.EventArgs.DzMenuExecuteEventArgs e)
        {
            if (OnCallMenu != null) OnCallMenu(this, e);
        }

        protected void SendDzMessage(Melralia.Fuzzy.Windows.Interface.DzMessageEventArg e)
        {
            if (DzMessage != null) DzMessage(this, e);
        }

        /// <summary>Whether the host shows the form's function panel / custom tool buttons.</summary>
        public bool 기능모음_Enable { get; set; }
        public bool CustomToolButtonVisible { get; set; }

        /// <summary>Asks the host to run the menu (OnCallMenu).</summary>
        public void ExecuteMenu(string moduleId, string moduleName, string menuId, string menuName)
        {
            Melralia.Framework.Windows.Interface.EventArgs.DzMenuExecuteEventArgs e = new Melralia.Framework.Windows.Interface.EventArgs.DzMenuExecuteEventArgs();
            e.ModuleID = moduleId;
            e.ModuleName = moduleName;
            e.MenuID = menuId;
            e.MenuName = menuName;
            CallMenu(e);
        }

        /// <summary>The host's toolbar buttons run the form's own toolbar handlers.</summary>
        public void ToolButton_Code_Click() { OnSysCode(0); }
        public void ToolButton_Delete_Click() { OnSysDelete(0); }
        public void ToolButton_ConditionSearch_Click() { OnSysSearch(0); }
        /// <summary>The toolbar's print button asks for the A4 print preview (print id 4000; 4001 prints A4 at once).</summary>
        public void ToolButton_Print_Click() { OnSysPrint(4000); }
        public void ToolButton_Search_Click() { OnSysSearch(0); }
        public void ToolButton_Quit_Click() { OnSysQuit(0); }

        /// <summary>Where the form shows its status messages.</summary>
        public Melralia.Fuzzy.Windows.UI.UIElements.SpMsgOrMsgAdmin SS_MsgOrMsgAdmin { get; set; }
    }
}
