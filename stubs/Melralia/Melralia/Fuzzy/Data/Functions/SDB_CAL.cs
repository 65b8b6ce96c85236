// Stand-in for the vendor framework: the SQL function SDB_CAL(mode, a, op, b) of its SQLite engine (decimal a op b; mode R rounds, C raises, T/F cuts to a whole number).
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace Melralia.Fuzzy.Data.Functions
{
    [SqliteFunction(Name = "SDB_CAL", Arguments = 4, FuncType = FunctionType.Scalar)]
    public class SDB_CAL : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            decimal a = ToDecimal(args[1]), b = ToDecimal(args[3]), r;
            switch ((args[2] ?? "+").ToString().Trim())
            {
                case "-": r = a - b; break;
                case "*": r = a * b; break;
                case "/": r = b == 0 ? 0 : a / b; break;
                default: r = a + b; break;
            }
            switch ((args[0] ?? string.Empty).ToString().Trim().ToUpperInvariant())
            {
                case "R": r = Math.Round(r, 0, MidpointRounding.AwayFromZero); break;
                case "C": r = Math.Ceiling(r); break;
                case "T":
                case "F": r = Math.Truncate(r); break;
            }
            return r == Math.Truncate(r) ? (object)(long)r : (double)r;
        }

        private static decimal ToDecimal(object v)
        {
            if (v == null || v is DBNull) return 0;
            decimal d;
            return decimal.TryParse(v.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
        }
    }
}
