// Stand-in for the vendor framework: an open connection to a workspace's databases.
using System.Data;
using System.Data.OleDb;

namespace Melralia.Interface.Data.DB
{
    public interface IDatabaseConnection
    {
        void Open();
        void Close();
        int ExecuteNonQuery(OleDbCommand command);
        DataSet ExecuteQuery(OleDbCommand command);
    }
}
