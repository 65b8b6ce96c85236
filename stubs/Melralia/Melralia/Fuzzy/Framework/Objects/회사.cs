// Stand-in for the vendor framework: the company business object ("Object.회사"), read from the master database's FTB_COM.
using System;
using System.Data;
using System.Globalization;
using Melralia.Fuzzy.Data;
using Melralia.Interface.Business;
using Melralia.Interface.Business.Object;

namespace Melralia.Fuzzy.Framework.Objects
{
    public class 회사 : I회사, IBusinessObject, Melralia.Interface.IRefreshable
    {
        public string 회사코드 { get { return Field("CD_COM"); } }
        public string 회사명 { get { return Field("NM_KRCOM"); } }
        public string 기수 { get { return Field("기수"); } }
        public string 회계기간시작년월일 { get { return Field("회계기간시작년월일"); } }
        public string 회계기간종료년월일 { get { return Field("회계기간종료년월일"); } }
        public string 법인개인구분 { get { return Field("YN_PRIVATE"); } }
        public string 중소기업여부 { get { return Field("YN_LARGECOM"); } }
        public string 사용여부 { get { return Field("YN_DISABLED"); } }
        public string _기수 { get { return Field("PRD_ACCOUNTS"); } }
        public string _회계기간시작년월일 { get { return Field("DA_ACCBEGIN"); } }
        public string 비밀번호 { get { return Field("PW_COM"); } }

        private DataTable _table;

        /// <summary>A value of the company's row. An unregistered company has no row: reading any value throws
        /// IndexOutOfRangeException, which the login catches to tell that the company code is wrong.</summary>
        private string Field(string column)
        {
            return Convert.ToString(_table.Rows[0][column]);
        }

        /// <summary>
        /// The workspace's company. FTB_COM holds its current period (PRD_ACCOUNTS, DA_ACCBEGIN..DA_ACCEND); another 기수 of the
        /// workspace moves the dates by as many years.
        /// </summary>
        public 회사(IWorkspaceContext context)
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
            DataTable table;
            using (var con = SdbDatabase.OpenFile(SdbDatabase.GetFile(null, null, 0)))
            using (var cmd = new Mono.Data.Sqlite.SqliteCommand("SELECT * FROM FTB_COM WHERE CD_COM = @CD_COM", con))
            {
                cmd.Parameters.AddWithValue("@CD_COM", context.Connection.회사);
                table = new DataTable();
                using (var reader = cmd.ExecuteReader()) table.Load(reader);
            }
            _table = table;
            if (table.Rows.Count == 0) return;
            DataRow row = table.Rows[0];
            int current = Convert.ToInt32(row["PRD_ACCOUNTS"]);
            int period;
            if (!int.TryParse(context.Connection.기수, out period)) period = current;
            foreach (string column in new[] { "기수", "회계기간시작년월일", "회계기간종료년월일" }) table.Columns.Add(column);
            row["기수"] = period.ToString();
            row["회계기간시작년월일"] = Shift(Convert.ToString(row["DA_ACCBEGIN"]), period - current);
            row["회계기간종료년월일"] = Shift(Convert.ToString(row["DA_ACCEND"]), period - current);
            DataRefreshed = true;
        }

        private static string Shift(string date, int years)
        {
            DateTime d = DateTime.ParseExact(date, "yyyyMMdd", CultureInfo.InvariantCulture);
            return d.AddYears(years).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        }
    }
}
