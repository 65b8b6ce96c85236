// Stand-in for the vendor framework: dialog base form.
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.Forms
{
    public class DzSpDialog : Melralia.Framework.Business.Impl.View.BusinessFormBase
    {
        protected virtual void OnRequest()
        {
        }

        /// <summary>The control that has the focus (the innermost one).</summary>
        public Control GetFocusControl()
        {
            Control control = ActiveControl;
            while (control is ContainerControl && ((ContainerControl)control).ActiveControl != null)
                control = ((ContainerControl)control).ActiveControl;
            return control;
        }

        /// <summary>The area of the dialog's buttons (at its bottom).</summary>
        protected Panel panel_비즈니스버튼영역;

        public DzSpDialog()
        {
            panel_비즈니스버튼영역 = new Panel();
            panel_비즈니스버튼영역.Name = "panel_비즈니스버튼영역";
            // Empty until the dialog's designer code places it, so that it covers nothing of a dialog that does not use it.
            panel_비즈니스버튼영역.Size = System.Drawing.Size.Empty;
            Controls.Add(panel_비즈니스버튼영역);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
        }

        /// <summary>The title shown in the caption.</summary>
        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>The period of the workspace is closed (year-end close): the dialog can only read.</summary>
        public bool IsEAF { get; set; }

        /// <summary>Whether the dialog shows its button area.</summary>
        public bool HasButtonArea
        {
            get { return panel_비즈니스버튼영역.Visible; }
            set { panel_비즈니스버튼영역.Visible = value; }
        }

        /// <summary>Whether the buttons of the button area are centred in it.</summary>
        public bool AutoCenterButtons { get; set; }

        private Form splash;

        /// <summary>Shows a small window with the message while a long work runs.</summary>
        public void SplashWindowShow(string message)
        {
            SplashWindowClose();
            splash = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, ControlBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent, Size = new System.Drawing.Size(320, 90) };
            splash.Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Text = message });
            splash.Show(this);
            splash.Refresh();
        }

        public void SplashWindowClose()
        {
            if (splash == null) return;
            splash.Close();
            splash = null;
        }

        /// <summary>Whether the caption shows the close box.</summary>
        public bool CloseShow
        {
            get { return ControlBox; }
            set { ControlBox = value; }
        }
    }
}
