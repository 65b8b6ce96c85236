// Stand-in for the vendor framework: the SQL function SDB_CONN_NAME() of its SQLite engine (the client's connection name: its key-lock id).
using Mono.Data.Sqlite;
using Melralia.Fuzzy.Framework;

namespace Melralia.Fuzzy.Data.Functions
{
    [SqliteFunction(Name = "SDB_CONN_NAME", Arguments = -1, FuncType = FunctionType.Scalar)]
    public class SDB_CONN_NAME : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            object id = FuzzyFramework.GlobalObjects["키락ID"];
            return id == null ? string.Empty : id.ToString();
        }
    }
}
