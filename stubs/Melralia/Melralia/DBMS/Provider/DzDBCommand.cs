// Stand-in for the vendor framework: the database provider's command, an SQLite command underneath.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace Melralia.DBMS.Provider
{
    public class DzDBCommand : DbCommand
    {
        private readonly SqliteCommand _inner;
        private DbConnection _connection;

        public DzDBCommand(SqliteCommand inner, DbConnection connection)
        {
            _inner = inner;
            _connection = connection;
        }

        /// <summary>The SQLite command underneath.</summary>
        public SqliteCommand Inner { get { return _inner; } }

        public override string CommandText { get { return _inner.CommandText; } set { _inner.CommandText = value; } }
        public override int CommandTimeout { get { return _inner.CommandTimeout; } set { _inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return _inner.CommandType; } set { _inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return _inner.UpdatedRowSource; } set { _inner.UpdatedRowSource = value; } }
        protected override DbConnection DbConnection { get { return _connection; } set { _connection = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return _inner.Parameters; } }
        protected override DbTransaction DbTransaction { get { return _inner.Transaction; } set { _inner.Transaction = (SqliteTransaction)value; } }
        public override void Cancel() { _inner.Cancel(); }
        public override int ExecuteNonQuery() { return _inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { return _inner.ExecuteScalar(); }
        public override void Prepare() { _inner.Prepare(); }
        protected override DbParameter CreateDbParameter() { return _inner.CreateParameter(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return _inner.ExecuteReader(behavior); }
    }
}
