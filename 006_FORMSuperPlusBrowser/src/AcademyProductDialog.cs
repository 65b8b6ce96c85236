using System;
using System.Windows.Forms;

using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Interface.Business;
using Melralia.Interface.Business.View;
using FORM.SuperPlus.Browser.Dialogs;
using FORM.SuperPlus.Browser.UserControls;

namespace FORM.SuperPlus.Browser
{
    /// <summary>
    /// The company change (ViewContainer0): the login to another company of ChangeCorpDialog (server and
    /// its registration, user, password, company code and its help, program registration). After the
    /// login, its company, period, year and user become the session's workspace's; with menus open it
    /// asks whether they are to be closed (Outputs["MENUQUIT"]).
    /// </summary>
    public class AcademyProductDialog : ChangeCorpDialog, IBusiness, IBusinessForm
    {
        public AcademyProductDialog()
        {
            this.Name = "AcademyProductDialog";
            this.Outputs["MENUQUIT"] = "No";
        }

        public object Item
        {
            get { return this; }
        }

        /// <summary>Shows the login and disposes it once closed (as ChangeSeasonYearDialog.ShowDialog tells why); Outputs stay readable.</summary>
        DialogResult IBusinessForm.ShowDialog()
        {
            using (this) return ShowLogin();
        }

        private DialogResult ShowLogin()
        {
            CSLoginContainer login = (CSLoginContainer)this.Controls["csLoginContainer"];
            login._workspaceContext = FuzzyFramework.Workspace.WorkspaceContext.Clone();
            login._mainForm = Framework.MainFrame;
            // The layout that offers both the login and the program registration (that of temporary use); it grants nothing:
            // the registration still asks the key-lock service, which refuses here.
            login.LoginMode(Convert.ToString(Inputs["LOGINMODE"]) == "MAIN", "2", false);
            if (ShowDialog(Framework.MainFrame) != DialogResult.OK) return DialogResult.Cancel;

            int menuCount = Inputs.ContainsKey("MENUCOUNT") ? Convert.ToInt32(Inputs["MENUCOUNT"]) : 0;
            if (menuCount > 0)
            {
                this.Outputs["MENUQUIT"] = DzSpMessageBox.Show("실행중인 메뉴를 모두 종료하시겠습니까?", "회사 변경",
                    DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question) == DialogResult.Yes ? "Yes" : "No";
            }

            IWorkspaceContext workspace = FuzzyFramework.Workspace.WorkspaceContext;
            workspace.사용자ID = ChangedWorkspaceContext.사용자ID;
            workspace.Connection.회사 = ChangedWorkspaceContext.Connection.회사;
            workspace.Connection.기수 = ChangedWorkspaceContext.Connection.기수;
            workspace.Connection.년도 = ChangedWorkspaceContext.Connection.년도;
            return DialogResult.OK;
        }
    }
}
