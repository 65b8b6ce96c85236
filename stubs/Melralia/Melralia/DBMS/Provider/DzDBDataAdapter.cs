// Stand-in for the vendor framework: the database provider's data adapter, filled by SQLite.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace Melralia.DBMS.Provider
{
    public class DzDBDataAdapter : DbDataAdapter
    {
        private readonly SqliteCommand _select;

        public DzDBDataAdapter(DzDBCommand selectCommand)
        {
            _select = selectCommand.Inner;
        }

        public DzDBDataAdapter(string selectText, DzDBConnection connection)
        {
            _select = new SqliteCommand(selectText, connection.Inner);
        }

        public override int Fill(DataSet dataSet)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(_select))
                return adapter.Fill(dataSet);
        }
    }
}
