// Stand-in for the vendor framework: business dialog.
using System.Windows.Forms;

namespace Melralia.BizOn.SmartA.ExpansionPack.Forms
{
    public class SmartADialog : Melralia.Fuzzy.Windows.UI.Forms.DzSpDialog
    {
        public SmartADialog()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
        }

        /// <summary>Opens the program menuId (its part's assembly beside the program) on the dialog's workspace.</summary>
        public void ExecuteMenu(string moduleId, string moduleName, string menuId, string menuName, object args)
        {
            var form = (Form)Melralia.Fuzzy.Framework.ProgramLoader.CreateInstance(menuId, WorkspaceContext, null);
            form.Text = menuName;
            form.Show();
        }

        /// <summary>Centers the buttons of the button panel when the dialog loads.</summary>
        public bool AutoCenterButtons { get; set; } = true;

        protected override void OnLoad(System.EventArgs e)
        {
            if (AutoCenterButtons && panel_비즈니스버튼영역.Controls.Count > 0)
            {
                int width = 0;
                foreach (Control button in panel_비즈니스버튼영역.Controls) width += button.Width + 6;
                int left = (panel_비즈니스버튼영역.Width - width) / 2;
                foreach (Control button in panel_비즈니스버튼영역.Controls) { button.Left = left; left += button.Width + 6; }
            }
            base.OnLoad(e);
        }

        /// <summary>The caption of the dialog.</summary>
        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
