using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Melralia.Framework;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Interface.Business;
using Melralia.Interface.Business.View;
using INTERFACE.SideHelpWindow;

namespace DIALOG.SideHelpWindow
{
    /// <summary>
    /// The side help window beside the main frame: it shows the help page (Help\&lt;program id&gt;.htm
    /// beside the program) of the business form it is given.
    /// </summary>
    public class BusinessDialog : DzSpDialog, ISideHelpWindow
    {
        private IBusinessForm _businessForm;
        private readonly Label labelTitle;
        private readonly TextBox textHelp;

        public BusinessDialog()
        {
            this.Name = "SideHelpWindow";
            this.Text = "도움말";
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(260, 500);
            labelTitle = new Label();
            labelTitle.Dock = DockStyle.Top;
            labelTitle.Height = 24;
            textHelp = new TextBox();
            textHelp.Multiline = true;
            textHelp.ReadOnly = true;
            textHelp.ScrollBars = ScrollBars.Vertical;
            textHelp.Dock = DockStyle.Fill;
            this.Controls.Add(labelTitle);
            this.Controls.Add(textHelp);
            // The fill goes in front so that it is docked last, in the room the title leaves.
            labelTitle.BringToFront();
            textHelp.BringToFront();
        }

        public Form BusinessFormHost
        {
            get { return this.Owner; }
            set { this.Owner = value; }
        }

        /// <summary>The form whose help is shown; null clears the window.</summary>
        public IBusinessForm BusinessForm
        {
            get { return _businessForm; }
            set
            {
                _businessForm = value;
                labelTitle.Text = value == null ? "" : value.SystemForm.Text;
                textHelp.Text = "";
                IWorkspaceContextContainer container = value as IWorkspaceContextContainer;
                if (container == null || container.WorkspaceContext == null) return;
                string page = Path.Combine(Path.Combine(MelraliaFramework.StartupPath, "Help"), container.WorkspaceContext.Business.BusinessID + ".htm");
                if (File.Exists(page)) textHelp.Text = File.ReadAllText(page);
            }
        }
    }
}
