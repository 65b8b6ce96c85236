// Stand-in for the vendor framework: the framework's code help of a master table (the table code helps, such as FTB_COM or FTB_TRADEII): looks codes up in the workspace's database and lets the user pick one.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Melralia.Fuzzy.Data;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Business.View;

namespace Melralia.Fuzzy.Framework
{
    public class TableCodeHelp : IBusinessCodeHelp
    {
        /// <summary>A table code help: its query (no WHERE), the code column and the database kind it reads.</summary>
        private class Definition
        {
            public string Title;
            public string Sql;
            public string CodeColumn;
            public DatabaseTypeEnum DBType;

            public Definition(string title, string sql, string codeColumn, DatabaseTypeEnum dbType)
            {
                Title = title;
                Sql = sql;
                CodeColumn = codeColumn;
                DBType = dbType;
            }
        }

        private static readonly Dictionary<string, Definition> definitions = new Dictionary<string, Definition>
        {
            { "FTB_COM", new Definition("회사", "SELECT CD_COM, NM_KRCOM, PRD_ACCOUNTS, DA_ACCBEGIN, DA_ACCEND, PW_COM FROM FTB_COM", "CD_COM", DatabaseTypeEnum.DEFAULT) },
            { "FTB_TRADEII", new Definition("거래처", "SELECT CD_TRADE, NM_TRADE, NO_BIZ, NM_KRNAME, TY_BIZ, NO_SOCIAL FROM FTB_TRADE", "CD_TRADE", DatabaseTypeEnum.GISU) },
            { "FTB_ACCTCD", new Definition("계정과목", "SELECT CD_ACCTIT, NM_ACCTIT, KEY_ACCTIT FROM FTB_ACCTCD", "CD_ACCTIT", DatabaseTypeEnum.GISU) },
            { "FTA_DEPTEMP", new Definition("부서/사원", "SELECT CD_DEPTEMP, NM_DEPTEMP FROM FTA_DEPTEMP", "CD_DEPTEMP", DatabaseTypeEnum.GISU) },
            { "FTB_PJT", new Definition("프로젝트", "SELECT CD_PROJECT, NM_PROJECT FROM FTB_PJT", "CD_PROJECT", DatabaseTypeEnum.GISU) },
            { "FTB_FIELD", new Definition("현장", "SELECT CD_FIELD, NM_FIELD FROM FTB_FIELD", "CD_FIELD", DatabaseTypeEnum.GISU) },
        };

        private readonly string id;
        private readonly Definition definition;
        private readonly IWorkspaceContext context;
        private readonly Dictionary<string, object> inputs = new Dictionary<string, object>();
        private DataRow[] result = new DataRow[0];
        private DataTable found;

        public TableCodeHelp(string id, IWorkspaceContext context)
        {
            this.id = id;
            this.context = context;
            definition = definitions[id];
        }

        /// <summary>A program's own code help over a table: its title, query (no WHERE), code column and database kind.</summary>
        protected TableCodeHelp(string title, string sql, string codeColumn, DatabaseTypeEnum dbType, IWorkspaceContext context)
        {
            this.context = context;
            definition = new Definition(title, sql, codeColumn, dbType);
        }

        /// <summary>A condition the help adds from its Inputs (" AND ..."), empty by default.</summary>
        protected virtual string InputCondition()
        {
            return string.Empty;
        }

        /// <summary>True when the id names a table code help.</summary>
        public static bool Exists(string id)
        {
            return id != null && definitions.ContainsKey(id);
        }

        public virtual IBusinessCodeHelp New(IWorkspaceContext context)
        {
            return new TableCodeHelp(id, context);
        }

        public object[] Parameters { get; set; }

        public IDictionary<string, object> Inputs
        {
            get { return inputs; }
        }

        public DataRow[] Result
        {
            get { return result; }
        }

        /// <summary>The rows of Parameters ("S", code: that code; "W", " WHERE ...": the rows meeting it); true when one was found.</summary>
        public bool Search()
        {
            found = Query(Parameters);
            result = found.Select();
            return result.Length > 0;
        }

        public DialogResult Show()
        {
            return Show(false);
        }

        /// <summary>Lists the rows (those Parameters select, else all) to pick from; OK gives the picked rows in Result.</summary>
        public DialogResult Show(bool multiSelect)
        {
            DataTable rows = Search() ? found : Query(null);
            using (Form form = new Form())
            {
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grid.MultiSelect = multiSelect;
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                grid.DataSource = rows;
                FlowLayoutPanel buttons = new FlowLayoutPanel();
                buttons.Dock = DockStyle.Bottom;
                buttons.FlowDirection = FlowDirection.RightToLeft;
                buttons.Height = 34;
                Button cancel = new Button();
                cancel.Text = "취소";
                cancel.DialogResult = DialogResult.Cancel;
                Button ok = new Button();
                ok.Text = "확인";
                ok.DialogResult = DialogResult.OK;
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(ok);
                form.Controls.Add(grid);
                form.Controls.Add(buttons);
                form.Text = definition.Title + " 코드도움";
                form.Size = new Size(520, 420);
                form.StartPosition = FormStartPosition.CenterParent;
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                grid.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) { form.DialogResult = DialogResult.OK; } };
                DialogResult answer = form.ShowDialog();
                List<DataRow> picked = new List<DataRow>();
                foreach (DataGridViewRow row in grid.SelectedRows)
                    picked.Add(((DataRowView)row.DataBoundItem).Row);
                if (picked.Count == 0 && grid.CurrentRow != null)
                    picked.Add(((DataRowView)grid.CurrentRow.DataBoundItem).Row);
                if (answer != DialogResult.OK || picked.Count == 0)
                    return DialogResult.Cancel;
                result = picked.ToArray();
                return DialogResult.OK;
            }
        }

        private DataTable Query(object[] parameters)
        {
            string sql = "SELECT * FROM (" + definition.Sql + ") T";
            object[] values = new object[0];
            if (parameters != null && parameters.Length > 1 && "W".Equals(parameters[0]))
                sql += " " + parameters[1];
            else if (parameters != null && parameters.Length > 1 && "S".Equals(parameters[0]))
            {
                sql += " WHERE " + definition.CodeColumn + " = '{0}'";
                values = new object[] { parameters[1] == null ? null : parameters[1].ToString() };
            }
            string condition = InputCondition();
            if (condition.Length > 0)
                sql += (sql.IndexOf(" WHERE ", StringComparison.OrdinalIgnoreCase) < 0 ? " WHERE 1 = 1" : string.Empty) + condition;
            IWorkspaceContext copy = (context ?? FuzzyFramework.Workspace.WorkspaceContext).Clone();
            copy.Connection.DBType = definition.DBType;
            using (SqliteConnection con = SdbDatabase.Open(copy.Connection))
                return SdbDatabase.Select(con, null, SdbDatabase.Format(sql + " ORDER BY " + definition.CodeColumn + ";", values)).Tables[0];
        }
    }
}
