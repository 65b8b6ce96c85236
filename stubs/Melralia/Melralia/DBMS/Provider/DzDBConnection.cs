// Stand-in for the vendor framework: the database provider's connection. A connection string names the database file (dbf=...,
// or Data Source=...); the file is opened with SQLite.
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Melralia.Fuzzy.Data;
using Mono.Data.Sqlite;

namespace Melralia.DBMS.Provider
{
    public class DzDBConnection : DbConnection
    {
        private readonly SqliteConnection _inner;
        private string _connectionString;

        public DzDBConnection(string connectionString)
        {
            _inner = new SqliteConnection();
            ConnectionString = connectionString;
        }

        /// <summary>The SQLite connection underneath (for commands and adapters of this provider).</summary>
        public SqliteConnection Inner { get { return _inner; } }

        /// <summary>No connection is pooled, so nothing stays open.</summary>
        public static void ClearAllPools()
        {
            SqliteConnection.ClearAllPools();
        }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                _connectionString = value;
                Match dbf = Regex.Match(value ?? string.Empty, @"(?:^|;)\s*(?:dbf|Data Source)\s*=\s*([^;]+)", RegexOptions.IgnoreCase);
                string file = dbf.Success ? dbf.Groups[1].Value.Trim() : string.Empty;
                _inner.ConnectionString = "Data Source=" + SdbDatabase.MapPath(file) + ";Version=3;Pooling=False;Default Timeout=30";
            }
        }

        public override void Open()
        {
            _inner.Open();
            using (var cmd = new SqliteCommand("PRAGMA busy_timeout=30000;", _inner)) cmd.ExecuteNonQuery();
        }

        public override void Close() { _inner.Close(); }
        public override string Database { get { return _inner.Database; } }
        public override string DataSource { get { return _inner.DataSource; } }
        public override string ServerVersion { get { return _inner.ServerVersion; } }
        public override ConnectionState State { get { return _inner.State; } }
        public override void ChangeDatabase(string databaseName) { _inner.ChangeDatabase(databaseName); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return _inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new DzDBCommand(_inner.CreateCommand(), this); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
