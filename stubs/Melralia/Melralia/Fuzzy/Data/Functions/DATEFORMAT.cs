// Stand-in for the vendor framework: the SQL function DATEFORMAT(date, 'YYYY-MM-DD HH:NN:SS') of its SQLite engine.
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace Melralia.Fuzzy.Data.Functions
{
    [SqliteFunction(Name = "DATEFORMAT", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class DATEFORMAT : SqliteFunction
    {
        private static readonly string[] Formats = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd", "yyyyMMdd", "yyyyMMddHHmmss", "yyyy/MM/dd HH:mm:ss" };

        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull) return null;
            DateTime d;
            if (args[0] is DateTime) d = (DateTime)args[0];
            else if (!DateTime.TryParseExact(args[0].ToString().Trim(), Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return args[0];
            string format = (args[1] ?? "YYYY-MM-DD").ToString().ToUpperInvariant()
                .Replace("YYYY", "yyyy").Replace("YY", "yy").Replace("DD", "dd").Replace("NN", "mm").Replace("SS", "ss");
            return d.ToString(format, CultureInfo.InvariantCulture);
        }
    }
}
