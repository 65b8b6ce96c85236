// Stand-in for the vendor framework: the SQL function ISDATE(x) of its SQLite engine (1 when x is a valid date, else 0).
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace Melralia.Fuzzy.Data.Functions
{
    [SqliteFunction(Name = "ISDATE", Arguments = 1, FuncType = FunctionType.Scalar)]
    public class ISDATE : SqliteFunction
    {
        private static readonly string[] Formats = { "yyyyMMdd", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy/MM/dd" };

        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull) return 0L;
            DateTime d;
            return DateTime.TryParseExact(args[0].ToString().Trim(), Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? 1L : 0L;
        }
    }
}
