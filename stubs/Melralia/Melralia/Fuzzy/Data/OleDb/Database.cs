// Stand-in for the vendor framework: the database engines of a connection (the SQLite files of its company and period).
using Melralia.Interface.Business;

namespace Melralia.Fuzzy.Data.OleDb
{
    public class Database
    {
        private readonly IConnectionContext _connection;

        public Database(IConnectionContext connection)
        {
            _connection = connection;
        }

        /// <summary>Makes the connection's databases ready: SQLite files need no server, so this opens them once (a missing file throws).</summary>
        /// <summary>Drops what the engines keep for a connection: here its pooled SQLite connections.</summary>
        public static void ClearProcedurePool(IConnectionContext connection)
        {
            Mono.Data.Sqlite.SqliteConnection.ClearAllPools();
        }

        public void StartAll()
        {
            using (SdbDatabase.Open(_connection)) { }
        }
    }
}
