/*
 * Checks, when the dialog loads, each grid row marked "O" in YN_ACCOUNT for its database files on
 * the parent server. Every marked row gets one list line with its result. Only rows whose company
 * and period files both exist are copied into the table that NEW_DATATABLE returns. Because the
 * check runs during OnLoad, the caller must set GRID_DATATABLE, ParentIP and ParentPort before
 * showing the dialog, and should read NEW_DATATABLE after it closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.DBMS.Provider;
using Melralia.Fuzzy.Data.OleDb;
using Melralia.Interface.Data;

namespace FORM.SADM0109
{
    /// <summary>
    /// Checks, before a merge, that each branch marked for the account merge has its company and
    /// fiscal-period database files on the source server. NEW_DATATABLE holds the grid rows that
    /// passed.
    /// </summary>
    public class DzDBCheckDlg_NEW : SmartADialog
    {
        private System.Windows.Forms.ListView lvCheck;
        private System.Windows.Forms.ColumnHeader colCode;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colResult;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnOK;

        /// <summary>
        /// m_dtGrid is the caller's input and is only read. m_dtNew is built fresh on each load and
        /// holds copies of the passing rows.
        /// </summary>
        DataTable m_dtGrid = null;
        DataTable m_dtNew = null;

        public DzDBCheckDlg_NEW()
        {
            InitializeComponent();
        }

        public string ParentIP { get; set; }
        /// <summary>
        /// ParentPort is held as text and converted when the check runs. Text that is not a number
        /// makes Convert.ToInt32 throw during load.
        /// </summary>
        public string ParentPort { get; set; }
        public string AccBeginDate { get; set; }
        public string AccEndDate { get; set; }

        /// <summary>
        /// The property is write-only: the dialog reads the grid but does not hand it back.
        /// </summary>
        public DataTable GRID_DATATABLE
        {
            set { m_dtGrid = value; }
        }

        public DataTable NEW_DATATABLE
        {
            // NEW_DATATABLE is null until the dialog has loaded. After that it is never null.
            get { return m_dtNew; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            CheckDB();
        }

        /// <summary>
        /// A branch passes when both FUZZY1.DDF of the company and FUZZY2.DDF of its fiscal period
        /// (PRD_ACCOUNTS) exist under the server's database root.
        /// </summary>
        private void CheckDB()
        {
            // Clone copies the grid's columns without its rows, so imported rows fit. With no grid
            // the result is an empty table with no columns, and the method returns before it
            // contacts the server.
            m_dtNew = m_dtGrid == null ? new DataTable() : m_dtGrid.Clone();
            if (m_dtGrid == null) return;

            IDataServer server = CommonProcedure.GetDataServer(this.WorkspaceContext);
            string strRootDir = DzDBServerInfo.GetServerDbRootDir(ParentIP, Convert.ToInt32(ParentPort));

            foreach (DataRow row in m_dtGrid.Rows)
            {
                // Rows not marked "O" are skipped entirely: they appear neither in the list nor in
                // NEW_DATATABLE.
                if (row["YN_ACCOUNT"].ToString() != "O") continue;

                string strCorpDir = strRootDir + @"\" + row["CD_COM"].ToString();
                string strResult;
                // The company file is tested first. When it is missing, the period file is not
                // looked for and that row reports only the company result.
                if (!server.FileExists(strCorpDir + @"\FUZZY1.DDF"))
                    strResult = "회사 DB 없음";
                else if (!server.FileExists(strCorpDir + @"\" + row["PRD_ACCOUNTS"].ToString() + @"\FUZZY2.DDF"))
                    strResult = "회계기수 DB 없음";
                else
                {
                    strResult = "정상";
                    // ImportRow copies the row with its values into m_dtNew and leaves the
                    // caller's grid unchanged.
                    m_dtNew.ImportRow(row);
                }

                // The list line is added for every marked row, whether it passed or failed, so the
                // list shows why a branch dropped out of NEW_DATATABLE.
                ListViewItem item = new ListViewItem(row["CD_COM"].ToString());
                item.SubItems.Add(row["NM_KRCOM"].ToString());
                item.SubItems.Add(strResult);
                lvCheck.Items.Add(item);
            }
        }

        private void btnOK_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            // OK is the only way the dialog sets a result. NEW_DATATABLE is already filled
            // whichever way the dialog closes.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lvCheck = new System.Windows.Forms.ListView();
            this.colCode = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colResult = new System.Windows.Forms.ColumnHeader();
            this.btnOK = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.SuspendLayout();
            // 
            // lvCheck
            // 
            this.lvCheck.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colCode, this.colName, this.colResult });
            this.lvCheck.FullRowSelect = true;
            this.lvCheck.Location = new System.Drawing.Point(12, 40);
            this.lvCheck.Name = "lvCheck";
            this.lvCheck.Size = new System.Drawing.Size(400, 180);
            this.lvCheck.View = System.Windows.Forms.View.Details;
            this.colCode.Text = "코드";
            this.colCode.Width = 60;
            this.colName.Text = "회사명";
            this.colName.Width = 200;
            this.colResult.Text = "DB 점검";
            this.colResult.Width = 120;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(332, 228);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 22);
            this.btnOK.Text = "확인";
            this.btnOK.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnOK_Click);
            // 
            // DzDBCheckDlg_NEW
            // 
            this.ClientSize = new System.Drawing.Size(424, 260);
            this.Controls.Add(this.lvCheck);
            this.Controls.Add(this.btnOK);
            this.Name = "DzDBCheckDlg_NEW";
            this.Text = "통합할 지점 DB 점검";
            this.ResumeLayout(false);
        }
    }
}
