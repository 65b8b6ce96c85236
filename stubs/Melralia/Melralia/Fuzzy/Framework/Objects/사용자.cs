// Stand-in for the vendor framework: the user business object ("Object.사용자"), read from the master database's FTS_USER.
using System;
using System.Data;
using Melralia.Fuzzy.Data;
using Melralia.Interface.Business;
using Melralia.Interface.Business.Object;

namespace Melralia.Fuzzy.Framework.Objects
{
    public class 사용자 : I사용자, IBusinessObject, Melralia.Interface.IRefreshable
    {
        public string ID { get; private set; }
        public string 이름 { get; private set; }
        public string 암호 { get; private set; }
        /// <summary>YN_ADMIN 1.</summary>
        public bool 관리자여부 { get; private set; }
        /// <summary>YN_ADMIN 2: all rights without being the administrator.</summary>
        public bool 전권여부 { get; private set; }
        public bool 사용여부 { get; private set; }

        /// <summary>The workspace's user (사용자ID).</summary>
        public 사용자(IWorkspaceContext context)
        {
            _context = context;
            RefreshData();
        }

        private readonly IWorkspaceContext _context;

        public bool DataRefreshed { get; private set; }

        public void Refresh()
        {
            RefreshData();
        }

        public void RefreshData()
        {
            IWorkspaceContext context = _context;
            DataTable table = new DataTable();
            using (var con = SdbDatabase.OpenFile(SdbDatabase.GetFile(null, null, 0)))
            using (var cmd = new Mono.Data.Sqlite.SqliteCommand("SELECT * FROM FTS_USER WHERE ID_USER = @ID_USER", con))
            {
                cmd.Parameters.AddWithValue("@ID_USER", context.사용자ID);
                using (var reader = cmd.ExecuteReader()) table.Load(reader);
            }
            if (table.Rows.Count == 0) throw new ArgumentException("The user " + context.사용자ID + " is not registered.");
            DataRow row = table.Rows[0];
            ID = Convert.ToString(row["ID_USER"]);
            이름 = Convert.ToString(row["NM_USER"]);
            암호 = Convert.ToString(row["PW_USER"]);
            관리자여부 = Convert.ToString(row["YN_ADMIN"]) == "1";
            전권여부 = Convert.ToString(row["YN_ADMIN"]) == "2";
            사용여부 = Convert.ToString(row["YN_USE"]) != "0";
            DataRefreshed = true;
        }
    }
}
