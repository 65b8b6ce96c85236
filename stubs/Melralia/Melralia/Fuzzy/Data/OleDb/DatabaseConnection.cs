// Stand-in for the vendor framework: a connection to a workspace's databases, the SQLite files of the connection.
using System.Data;
using System.Data.OleDb;
using Melralia.Interface.Business;
using Melralia.Interface.Data.DB;
using Mono.Data.Sqlite;

namespace Melralia.Fuzzy.Data.OleDb
{
    public class DatabaseConnection : IDatabaseConnection
    {
        private readonly IConnectionContext connection;
        private SqliteConnection con;

        public DatabaseConnection(IConnectionContext connection)
        {
            this.connection = connection;
        }

        public void Open()
        {
            con = SdbDatabase.Open(connection);
        }

        public void Close()
        {
            if (con != null) con.Dispose();
            con = null;
        }

        /// <summary>Runs the command's text (its parameters are not used).</summary>
        public int ExecuteNonQuery(OleDbCommand command)
        {
            return SdbDatabase.NonQuery(con, null, command.CommandText);
        }

        public DataSet ExecuteQuery(OleDbCommand command)
        {
            return SdbDatabase.Select(con, null, command.CommandText);
        }
    }
}
