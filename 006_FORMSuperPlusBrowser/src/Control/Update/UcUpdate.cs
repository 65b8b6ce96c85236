using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Melralia.Framework;

namespace Control.Update
{
    /// <summary>
    /// The notice panel of the start page. The notices come from the notice file
    /// config\Notice.xml beside the program (table NOTICE: KEY_NT, NM_TITLE, DT_REG, CONTENTS,
    /// YN_READ); a notice opened is marked read in the file. frmUpdate is the notice form the
    /// shell shows in a tab.
    /// </summary>
    public class UcUpdate : UserControl
    {
        public bool bDbConn = false;
        public Form frmUpdate;

        private readonly ListBox listNotice;
        private readonly DataGridView gridNotice;
        private readonly TextBox textContents;
        private DataTable _notices;
        private int _key;

        public UcUpdate()
        {
            this.Size = new Size(300, 120);
            listNotice = new ListBox();
            listNotice.Dock = DockStyle.Fill;
            listNotice.DoubleClick += new EventHandler(listNotice_DoubleClick);
            this.Controls.Add(listNotice);

            frmUpdate = new Form();
            frmUpdate.Name = "FrmUpdate";
            frmUpdate.Text = "공지사항";
            gridNotice = new DataGridView();
            gridNotice.Dock = DockStyle.Top;
            gridNotice.Height = 200;
            gridNotice.ReadOnly = true;
            gridNotice.AllowUserToAddRows = false;
            gridNotice.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridNotice.SelectionChanged += new EventHandler(gridNotice_SelectionChanged);
            gridNotice.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(gridNotice_DataBindingComplete);
            textContents = new TextBox();
            textContents.Multiline = true;
            textContents.ReadOnly = true;
            textContents.Dock = DockStyle.Fill;
            frmUpdate.Controls.Add(textContents);
            frmUpdate.Controls.Add(gridNotice);
        }

        public static string NoticeFile
        {
            get { return MelraliaFramework.StartupPath + @"\config\Notice.xml"; }
        }

        /// <summary>The notices can be read when the notice file is there.</summary>
        public void 연결체크()
        {
            bDbConn = File.Exists(NoticeFile);
        }

        public void Start()
        {
            연결체크();
            Refresh_Notify();
        }

        /// <summary>Reads the notices again and lists their subjects, newest first.</summary>
        public void Refresh_Notify()
        {
            listNotice.Items.Clear();
            _notices = Read();
            if (_notices == null) return;
            foreach (DataRow row in _notices.Select("", "KEY_NT desc"))
                listNotice.Items.Add((row["YN_READ"].ToString() == "N" ? "[새글] " : "") + row["NM_TITLE"]);
        }

        private DataTable Read()
        {
            if (!File.Exists(NoticeFile)) return null;
            DataSet ds = new DataSet();
            ds.ReadXml(NoticeFile);
            if (ds.Tables.Count == 0) return null;
            DataTable table = ds.Tables[0];
            if (table.Columns["KEY_NT"].DataType != typeof(int))
            {
                DataTable typed = table.Clone();
                typed.Columns["KEY_NT"].DataType = typeof(int);
                foreach (DataRow row in table.Rows) typed.ImportRow(row);
                table = typed;
            }
            return table;
        }

        /// <summary>The notices whose subject contains the text (all for an empty text).</summary>
        public DataTable Get_Notify_From_Main(string subject)
        {
            DataTable table = Read();
            if (table == null || string.IsNullOrEmpty(subject)) return table;
            DataTable found = table.Clone();
            foreach (DataRow row in table.Rows)
                if (row["NM_TITLE"].ToString().IndexOf(subject, StringComparison.OrdinalIgnoreCase) >= 0)
                    found.ImportRow(row);
            return found;
        }

        /// <summary>
        /// Fills the notice form; a key other than 0 selects that notice and marks it read.
        /// </summary>
        public void Set_Notify_From_Main(int key, string subject)
        {
            DataTable table = Read();
            if (table == null) return;
            if (key != 0)
            {
                foreach (DataRow row in table.Select("KEY_NT = " + key))
                    row["YN_READ"] = "Y";
                DataSet ds = new DataSet("NOTICES");
                table.TableName = "NOTICE";
                ds.Tables.Add(table);
                ds.WriteXml(NoticeFile);
            }
            _key = key;
            gridNotice.DataSource = table;
            Refresh_Notify();
        }

        /// <summary>The grid binds once the form it is on is shown: then the notice of the key is made current.</summary>
        private void gridNotice_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in gridNotice.Rows)
                if (_key != 0 && Convert.ToInt32(row.Cells["KEY_NT"].Value) == _key)
                    gridNotice.CurrentCell = row.Cells[0];
        }

        private void gridNotice_SelectionChanged(object sender, EventArgs e)
        {
            if (gridNotice.SelectedRows.Count > 0)
                textContents.Text = Convert.ToString(gridNotice.SelectedRows[0].Cells["CONTENTS"].Value);
        }

        private void listNotice_DoubleClick(object sender, EventArgs e)
        {
            if (listNotice.SelectedIndex < 0 || _notices == null) return;
            DataRow row = _notices.Select("", "KEY_NT desc")[listNotice.SelectedIndex];
            Set_Notify_From_Main(Convert.ToInt32(row["KEY_NT"]), row["NM_TITLE"].ToString());
            Melralia.Fuzzy.Framework.FuzzyFramework.FormContainer.Add("Notice", "공지사항", frmUpdate, null);
        }
    }
}
