// Stand-in for the vendor framework: the SQL function CHARINDEX(find, text) of its SQLite engine (1-based position of find in text, 0 when absent).
using System;
using Mono.Data.Sqlite;

namespace Melralia.Fuzzy.Data.Functions
{
    [SqliteFunction(Name = "CHARINDEX", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class CHARINDEX : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull || args[1] == null || args[1] is DBNull) return null;
            return (long)(Convert.ToString(args[1]).IndexOf(Convert.ToString(args[0]), StringComparison.Ordinal) + 1);
        }
    }
}
