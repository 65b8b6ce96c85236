using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;

namespace FORM.SuperPlus.Browser
{
    /// <summary>
    /// The company change (ViewContainer0): lists the companies of FTB_COM; the one chosen
    /// becomes the company of the session's workspace, with its current period and year. With
    /// menus open it asks whether they are to be closed (Outputs["MENUQUIT"]).
    /// </summary>
    public class AcademyProductDialog : DzSpDialog, IBusiness
    {
        private ListView listCompany;

        public AcademyProductDialog()
        {
            this.Name = "AcademyProductDialog";
            this.Text = "회사변경";
            this.ClientSize = new Size(420, 320);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            listCompany = new ListView();
            listCompany.Name = "listCompany";
            listCompany.View = View.Details;
            listCompany.FullRowSelect = true;
            listCompany.MultiSelect = false;
            listCompany.HideSelection = false;
            listCompany.Columns.Add("코드", 70);
            listCompany.Columns.Add("회사명", 180);
            listCompany.Columns.Add("기수", 50);
            listCompany.Columns.Add("회계기간", 100);
            listCompany.SetBounds(10, 10, 400, 260);
            listCompany.DoubleClick += delegate { Choose(); };
            Button btnOK = new Button();
            btnOK.Name = "btnOK";
            btnOK.Text = "확인";
            btnOK.SetBounds(254, 283, 75, 25);
            btnOK.Click += delegate { Choose(); };
            Button btnCancel = new Button();
            btnCancel.Text = "취소";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(335, 283, 75, 25);
            this.Controls.Add(listCompany); listCompany.BringToFront();
            this.Controls.Add(btnOK); btnOK.BringToFront();
            this.Controls.Add(btnCancel); btnCancel.BringToFront();
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.Outputs["MENUQUIT"] = "No";
            this.Load += new EventHandler(AcademyProductDialog_Load);
        }

        public object Item
        {
            get { return this; }
        }

        private void AcademyProductDialog_Load(object sender, EventArgs e)
        {
            IWorkspaceContext context = FuzzyFramework.Workspace.WorkspaceContext;
            DataTable companies = ExecuteSelectCommand(context, DatabaseTypeEnum.CommonDB,
                "SELECT CD_COM, NM_KRCOM, PRD_ACCOUNTS, DA_ACCBEGIN, DA_ACCEND FROM FTB_COM WHERE YN_DISABLED <> '1' ORDER BY CD_COM", null).ResultDataSet.Tables[0];
            listCompany.Items.Clear();
            foreach (DataRow row in companies.Rows)
            {
                ListViewItem item = new ListViewItem(row["CD_COM"].ToString());
                item.SubItems.Add(row["NM_KRCOM"].ToString());
                item.SubItems.Add(row["PRD_ACCOUNTS"].ToString());
                item.SubItems.Add(row["DA_ACCBEGIN"] + "~" + row["DA_ACCEND"]);
                item.Tag = row;
                item.Selected = row["CD_COM"].ToString() == context.Connection.회사;
                listCompany.Items.Add(item);
            }
        }

        private void Choose()
        {
            if (listCompany.SelectedItems.Count == 0) return;
            DataRow row = (DataRow)listCompany.SelectedItems[0].Tag;

            int menuCount = Inputs.ContainsKey("MENUCOUNT") ? Convert.ToInt32(Inputs["MENUCOUNT"]) : 0;
            if (menuCount > 0)
            {
                this.Outputs["MENUQUIT"] = DzSpMessageBox.Show("실행중인 메뉴를 모두 종료하시겠습니까?", "회사변경",
                    DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question) == DialogResult.Yes ? "Yes" : "No";
            }

            IConnectionContext connection = FuzzyFramework.Workspace.WorkspaceContext.Connection;
            connection.회사 = row["CD_COM"].ToString();
            connection.기수 = row["PRD_ACCOUNTS"].ToString();
            connection.년도 = row["DA_ACCEND"].ToString().Substring(0, 4);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
