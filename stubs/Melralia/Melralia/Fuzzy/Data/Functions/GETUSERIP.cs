// Stand-in for the vendor framework: the SQL function GETUSERIP() of its SQLite engine (this machine's address from the settings).
using Mono.Data.Sqlite;

namespace Melralia.Fuzzy.Data.Functions
{
    [SqliteFunction(Name = "GETUSERIP", Arguments = -1, FuncType = FunctionType.Scalar)]
    public class GETUSERIP : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return SdbDatabase.UserIP;
        }
    }
}
