// Stand-in for the vendor framework: business layer base. A part's BusinessProcessLayer overrides Execute; the Execute*
// helpers put the values into the SQL and run it on the workspace's SQLite databases (see Melralia.Fuzzy.Data.SdbDatabase).
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;
using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.Fuzzy.Data;
using Melralia.Fuzzy.Framework;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Data;

namespace Melralia.BizOn.SmartA.ExpansionPack.Objects
{
    public class BusinessProcessLayerBase
    {
        public IWorkspaceContext WorkspaceContext { get; set; }

        public string ID { get; set; }

        /// <summary>The server logics (stored procedures) of the program, by name.</summary>
        public Melralia.Interface.Collections.BusinessLogicCollection BusinessLogics { get; } = new Melralia.Interface.Collections.BusinessLogicCollection();

        /// <summary>The database product: GlobalObjects["DatabaseType"] (3, SQLite, here).</summary>
        public DatabaseType DatabaseType
        {
            get
            {
                object value = FuzzyFramework.GlobalObjects["DatabaseType"];
                int n;
                return value != null && int.TryParse(value.ToString(), out n) ? (DatabaseType)n : DatabaseType.SDB;
            }
        }

        public BusinessProcessLayerBase()
        {
            ID = GetType().FullName;
        }

        /// <summary>Runs the named command; the part's BusinessProcessLayer overrides it.</summary>
        public virtual IDataResult Execute(string strCommand, params object[] values)
        {
            return null;
        }

        /// <summary>Runs the named command for one value; the part's BusinessProcessLayer overrides it.</summary>
        public virtual object ReadScalar(string strCommand, object[] values)
        {
            return null;
        }

        /// <summary>Runs the command named by values[0] with the other values.</summary>
        public virtual IDataResult Execute(params object[] values)
        {
            if (values == null || values.Length == 0) return null;
            object[] rest = new object[values.Length - 1];
            Array.Copy(values, 1, rest, 0, rest.Length);
            return Execute(Convert.ToString(values[0]), rest);
        }

        protected void WriteLine(string text)
        {
            System.Diagnostics.Trace.WriteLine(text);
        }

        #region SQL

        public IDataResult ExecuteSelectCommand(DatabaseTypeEnum dbType, string commandText, object[] values, params string[] functions)
        {
            return ExecuteSelectCommand(WorkspaceContext, dbType, commandText, values, functions);
        }

        public IDataResult ExecuteSelectCommand(IWorkspaceContext context, DatabaseTypeEnum dbType, string commandText, object[] values, params string[] functions)
        {
            return ExecuteSelectCommand(ConnectionOf(context, dbType), commandText, values, functions);
        }

        public IDataResult ExecuteSelectCommand(IConnectionContext connection, string commandText, object[] values, params string[] functions)
        {
            string sql = SdbDatabase.Format(commandText, values);
            return Run(connection, (con, tx) => new DataResult(SdbDatabase.Select(con, tx, sql), 0));
        }

        public IDataResult ExecuteNonQueryCommand(DatabaseTypeEnum dbType, string commandText, object[] values, params string[] functions)
        {
            return ExecuteNonQueryCommand(WorkspaceContext, dbType, commandText, values, functions);
        }

        public IDataResult ExecuteNonQueryCommand(DatabaseTypeEnum dbType, string commandText, params object[] values)
        {
            return ExecuteNonQueryCommand(WorkspaceContext, dbType, commandText, values, new string[0]);
        }

        public IDataResult ExecuteNonQueryCommand(IWorkspaceContext context, DatabaseTypeEnum dbType, string commandText, object[] values, params string[] functions)
        {
            return ExecuteNonQueryCommand(ConnectionOf(context, dbType), commandText, values, functions);
        }

        public IDataResult ExecuteNonQueryCommand(IConnectionContext connection, string commandText, object[] values, params string[] functions)
        {
            string sql = SdbDatabase.Format(commandText, values);
            // The result holds the count of rows written as a one-row table as well (callers read it as the command's scalar).
            return Run(connection, (con, tx) => { int written = SdbDatabase.NonQuery(con, tx, sql); return new DataResult(Written(written), written); });
        }

        /// <summary>Runs the command once for each row, the row's values in {n}, all in one transaction.</summary>
        public IDataResult ExecuteBatchNonQuery(IWorkspaceContext context, DatabaseTypeEnum dbType, string commandText, DataTable rows)
        {
            int written = 0;
            Run(ConnectionOf(context, dbType), (con, tx) =>
            {
                SqliteTransaction batch = tx ?? con.BeginTransaction();
                foreach (DataRow row in rows.Rows)
                    written += SdbDatabase.NonQuery(con, batch, SdbDatabase.Format(commandText, row.ItemArray));
                if (tx == null) { batch.Commit(); batch.Dispose(); }
                return null;
            });
            return new DataResult(new DataSet(), written);
        }

        private static DataSet Written(int written)
        {
            DataSet set = new DataSet();
            set.Tables.Add("Table").Columns.Add("RESULT", typeof(int));
            set.Tables[0].Rows.Add(written);
            return set;
        }

        public object ExecuteScalar(DatabaseTypeEnum dbType, string commandText, params object[] values)
        {
            return ExecuteScalar(WorkspaceContext, dbType, commandText, values);
        }

        public object ExecuteScalar(IWorkspaceContext context, DatabaseTypeEnum dbType, string commandText, params object[] values)
        {
            string sql = SdbDatabase.Format(commandText, values);
            object result = null;
            result = SdbDatabase.Run(ConnectionOf(context, dbType), (con, tx) => SdbDatabase.Scalar(con, tx, sql));
            return result;
        }

        #endregion

        #region Transactions

        public void BeginTransaction(DatabaseTypeEnum dbType) { BeginTransaction(ConnectionOf(WorkspaceContext, dbType)); }
        public void BeginTransaction(IWorkspaceContext context, DatabaseTypeEnum dbType) { BeginTransaction(ConnectionOf(context, dbType)); }
        public void Commit(DatabaseTypeEnum dbType) { Commit(ConnectionOf(WorkspaceContext, dbType)); }
        public void Commit(IWorkspaceContext context, DatabaseTypeEnum dbType) { Commit(ConnectionOf(context, dbType)); }
        public void Rollback(DatabaseTypeEnum dbType) { Rollback(ConnectionOf(WorkspaceContext, dbType)); }
        public void Rollback(IWorkspaceContext context, DatabaseTypeEnum dbType) { Rollback(ConnectionOf(context, dbType)); }

        /// <summary>Opens a transaction on the connection's databases; the Execute* calls on the same databases join it until Commit or Rollback.</summary>
        public void BeginTransaction(IConnectionContext connection)
        {
            SdbDatabase.BeginTransaction(connection);
        }

        public void Commit(IConnectionContext connection)
        {
            SdbDatabase.EndTransaction(connection, true);
        }

        public void Rollback(IConnectionContext connection)
        {
            SdbDatabase.EndTransaction(connection, false);
        }

        #endregion

        private static IConnectionContext ConnectionOf(IWorkspaceContext context, DatabaseTypeEnum dbType)
        {
            IWorkspaceContext copy = (context ?? FuzzyFramework.Workspace.WorkspaceContext).Clone();
            copy.Connection.DBType = dbType;
            return copy.Connection;
        }

        private static IDataResult Run(IConnectionContext connection, Func<SqliteConnection, SqliteTransaction, IDataResult> work)
        {
            return SdbDatabase.Run(connection, work);
        }

        /// <summary>The arguments of Execute(params object[]): the command first, then what the program passes.</summary>
        protected Parameter ParseParameter(object[] values)
        {
            return new Parameter(Convert.ToString(values[0]), values);
        }
    }
}
