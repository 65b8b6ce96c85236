// Stand-in for the vendor framework: runs SQL on a connection's databases.
using Melralia.Interface.Business;
using Melralia.Interface.Data;
using Mono.Data.Sqlite;

namespace Melralia.Fuzzy.Data.OleDb
{
    public static class DatabaseHelper
    {
        public static IDataResult ExecuteSelectCommand(IConnectionContext connection, string commandText, object[] values)
        {
            string sql = SdbDatabase.Format(commandText, values);
            return SdbDatabase.Run(connection, (con, tx) => new DataResult(SdbDatabase.Select(con, tx, sql), 0));
        }

        /// <summary>The rows of the SQL's queries.</summary>
        public static System.Data.DataSet ExecuteQuery(IConnectionContext connection, string commandText, object[] values)
        {
            return ExecuteSelectCommand(connection, commandText, values).ResultDataSet;
        }

        /// <summary>Runs the command's text on the connection's databases (its parameters are not used).</summary>
        public static System.Data.DataSet ExecuteQuery(IConnectionContext connection, System.Data.OleDb.OleDbCommand command)
        {
            return ExecuteQuery(connection, command.CommandText, null);
        }

        public static int ExecuteNonQuery(IConnectionContext connection, System.Data.OleDb.OleDbCommand command)
        {
            return SdbDatabase.Run(connection, (con, tx) => SdbDatabase.NonQuery(con, tx, command.CommandText));
        }

        public static System.Data.OleDb.OleDbCommand CreateOleDbCommand(System.Data.CommandType commandType, string commandText)
        {
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(commandText);
            command.CommandType = commandType;
            return command;
        }

        public static Melralia.Interface.Data.DB.IDatabaseConnection CreateConnection(IConnectionContext connection)
        {
            return new DatabaseConnection(connection);
        }

        public static IDataResult ExecuteNonQueryCommand(IConnectionContext connection, string commandText, object[] values)
        {
            string sql = SdbDatabase.Format(commandText, values);
            return SdbDatabase.Run(connection, (con, tx) => new DataResult(new System.Data.DataSet(), SdbDatabase.NonQuery(con, tx, sql)));
        }

        /// <summary>A transaction on the connection's databases: the calls on them join it until Commit or Rollback.</summary>
        public static void BeginTransaction(IConnectionContext connection)
        {
            SdbDatabase.BeginTransaction(connection);
        }

        public static void Commit(IConnectionContext connection)
        {
            SdbDatabase.EndTransaction(connection, true);
        }

        public static void Rollback(IConnectionContext connection)
        {
            SdbDatabase.EndTransaction(connection, false);
        }

        /// <summary>The batch on the workspace's databases of the given kind.</summary>
        public static IDataResult ExecuteQueryCollection(IWorkspaceContext context, Melralia.Interface.Business.DB.DatabaseTypeEnum dbType, DzQueryCollection collection)
        {
            IWorkspaceContext copy = context.Clone();
            copy.Connection.DBType = dbType;
            return ExecuteQueryCollection(copy.Connection, collection);
        }

        private static readonly System.Text.RegularExpressions.Regex DetachStatement =
            new System.Text.RegularExpressions.Regex(@"DETACH\s+DATABASE\s+\w+\s*;?", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

        /// <summary>Runs the batch on one connection in one transaction: each SELECT adds its result table, the others run as commands.</summary>
        public static IDataResult ExecuteQueryCollection(IConnectionContext connection, DzQueryCollection collection)
        {
            System.Data.DataSet result = new System.Data.DataSet();
            int written = 0;
            System.Collections.Generic.List<string> detach = new System.Collections.Generic.List<string>();
            SdbDatabase.Run(connection, (con, open) =>
            {
                // SQLite attaches only outside a transaction: the batch's SDB_ATTACH calls run first.
                if (open == null)
                    foreach (DzQueryCollection.DzQuery query in collection.Queries)
                        SdbDatabase.Prepare(con, SdbDatabase.Format(query.CommandText, query.Values));
                SqliteTransaction tx = open ?? con.BeginTransaction(true); // deferred: a batch may attach a database twice (MAS and MASTERDB), which an immediate lock refuses
                foreach (DzQueryCollection.DzQuery query in collection.Queries)
                {
                    string sql = SdbDatabase.Format(query.CommandText, query.Values);
                    // SQLite detaches only outside a transaction: the batch's DETACH statements run after it.
                    sql = DetachStatement.Replace(sql, m => { detach.Add(m.Value); return string.Empty; });
                    if (query.CommandType == DzQueryCollection.DzCommandType.SELECT)
                    {
                        foreach (System.Data.DataTable table in SdbDatabase.Select(con, tx, sql).Tables)
                        {
                            System.Data.DataTable copy = table.Copy();
                            copy.TableName = result.Tables.Count == 0 ? "Table" : "Table" + result.Tables.Count;
                            result.Tables.Add(copy);
                        }
                    }
                    else
                        written += SdbDatabase.NonQuery(con, tx, sql);
                }
                if (open == null)
                {
                    tx.Commit();
                    tx.Dispose();
                    foreach (string statement in detach) SdbDatabase.NonQuery(con, null, statement);
                }
                return 0;
            });
            return new DataResult(result, written);
        }
    }
}
