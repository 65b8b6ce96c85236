// Stand-in for the vendor framework: the SQL function GETDATE() of its SQLite engine (local date and time).
using System;
using Mono.Data.Sqlite;

namespace Melralia.Fuzzy.Data.Functions
{
    [SqliteFunction(Name = "GETDATE", Arguments = -1, FuncType = FunctionType.Scalar)]
    public class GETDATE : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
