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
        public string 회사코드 { get; private set; }
        public string 회사명 { get; private set; }
        public string 기수 { get; private set; }
        public string 회계기간시작년월일 { get; private set; }
        public string 회계기간종료년월일 { get; private set; }
        public string 법인개인구분 { get; private set; }
        public string 중소기업여부 { get; private set; }
        public string 사용여부 { get; private set; }
        public string _기수 { get; private set; }
        public string _회계기간시작년월일 { get; private set; }
        public string 비밀번호 { get; private set; }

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
            if (table.Rows.Count == 0) throw new ArgumentException("The company " + context.Connection.회사 + " is not registered.");
            DataRow row = table.Rows[0];
            회사코드 = Convert.ToString(row["CD_COM"]);
            회사명 = Convert.ToString(row["NM_KRCOM"]);
            법인개인구분 = Convert.ToString(row["YN_PRIVATE"]);
            중소기업여부 = Convert.ToString(row["YN_LARGECOM"]);
            사용여부 = Convert.ToString(row["YN_DISABLED"]);
            _기수 = Convert.ToString(row["PRD_ACCOUNTS"]);
            _회계기간시작년월일 = Convert.ToString(row["DA_ACCBEGIN"]);
            비밀번호 = Convert.ToString(row["PW_COM"]);
            int current = Convert.ToInt32(row["PRD_ACCOUNTS"]);
            int period;
            if (!int.TryParse(context.Connection.기수, out period)) period = current;
            기수 = period.ToString();
            회계기간시작년월일 = Shift(Convert.ToString(row["DA_ACCBEGIN"]), period - current);
            회계기간종료년월일 = Shift(Convert.ToString(row["DA_ACCEND"]), period - current);
            DataRefreshed = true;
        }

        private static string Shift(string date, int years)
        {
            DateTime d = DateTime.ParseExact(date, "yyyyMMdd", CultureInfo.InvariantCulture);
            return d.AddYears(years).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        }
    }
}
