// Stand-in for the vendor framework: direct command of a workspace (holds the workspace its queries run on).
using Melralia.Fuzzy.Data;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;

namespace Melralia.Fuzzy.Data.OleDb
{
    public class DzDirectCommand
    {
        public DzDirectCommand(IWorkspaceContext context)
        {
            WORKSPACECONTEXT = context;
        }

        public IWorkspaceContext WORKSPACECONTEXT { get; set; }

        private IConnectionContext Connection(DatabaseTypeEnum dbType)
        {
            IWorkspaceContext context = WORKSPACECONTEXT.Clone();
            context.Connection.DBType = dbType;
            return context.Connection;
        }

        /// <summary>Runs the statements of sql (values in its {n}) on the workspace's database of kind dbType.</summary>
        public int ExecuteNonQueryCommand(DatabaseTypeEnum dbType, string sql, params object[] values)
        {
            string text = SdbDatabase.Format(sql, values);
            return SdbDatabase.Run(Connection(dbType), (con, tx) => SdbDatabase.NonQuery(con, tx, text));
        }

        /// <summary>The first value of the first row of sql (values in its {n}).</summary>
        public object ExecuteScalar(DatabaseTypeEnum dbType, string sql, params object[] values)
        {
            string text = SdbDatabase.Format(sql, values);
            return SdbDatabase.Run(Connection(dbType), (con, tx) => SdbDatabase.Scalar(con, tx, text));
        }
    }
}
