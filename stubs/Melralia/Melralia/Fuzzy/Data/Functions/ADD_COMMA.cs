// Stand-in for the vendor framework: the SQL function ADD_COMMA(number) of its SQLite engine (thousands separators).
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace Melralia.Fuzzy.Data.Functions
{
    [SqliteFunction(Name = "ADD_COMMA", Arguments = 1, FuncType = FunctionType.Scalar)]
    public class ADD_COMMA : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull) return null;
            string text = args[0].ToString();
            decimal n;
            if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out n)) return text;
            int dot = text.IndexOf('.');
            int decimals = dot < 0 ? 0 : text.Length - dot - 1;
            return n.ToString("#,##0" + (decimals > 0 ? "." + new string('0', decimals) : string.Empty), CultureInfo.InvariantCulture);
        }
    }
}
