/*
 * Runs text SQL against a workspace's database connection and returns either a DataSet or an
 * affected-row count. One query overload uses the context captured at construction and goes
 * through DatabaseHelper.ExecuteQuery. The other two take a context on each call, build their own
 * connection from it, open it, run the command and close it. Every method first writes the
 * requested database type onto the context's connection object, so that setting stays on the
 * connection for any later caller.
 */
using System.Data;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Data.DB;
using Melralia.Fuzzy.Data.OleDb;
using System.Data.OleDb;
using System.Windows.Forms;

namespace FORM.SADM0109
{
    /// <summary>
    /// FADM0109BusinessObject의 요약 설명입니다.
    /// </summary>
    internal class FADM0109BusinessObject
    {
        #region private member variable 선언부

        private IWorkspaceContext m_Context;

        #endregion

        #region 생성자

        /// <summary>
        /// Leaves the context null, so only the overloads that take a context argument work on an
        /// object built this way.
        /// </summary>
        public FADM0109BusinessObject() { }

        public FADM0109BusinessObject(IWorkspaceContext context)
        {
            m_Context = context;
        }

        #endregion

        #region 메서드
        /// <summary>
        /// 데이터를 조회 합니다.
        /// </summary>
        /// <param name="eType">DatabaseTypeEnum</param>
        /// <param name="strQuery">strQuery</param>
        /// <returns>DataSet</returns>
        public DataSet ExecuteQuery(DatabaseTypeEnum eType, string strQuery)
        {
            using (OleDbCommand cmd = new OleDbCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strQuery;

                // The type is set on the stored context's connection before the helper runs, and
                // it stays in effect for any later use of that connection.
                m_Context.Connection.DBType = eType;
                return DatabaseHelper.ExecuteQuery(m_Context.Connection, cmd);
            }
        }

        public int ExecuteNonQuery(IWorkspaceContext context, DatabaseTypeEnum eType, string strQuery)
        {
            try
            {
                context.Connection.DBType = eType;
                // A separate connection is created from the context's settings and opened here,
                // rather than running on the context's connection directly.
                IDatabaseConnection dbConn = DatabaseHelper.CreateConnection(context.Connection);
                dbConn.Open();
                OleDbCommand cmd = new OleDbCommand(strQuery);
                int result = dbConn.ExecuteNonQuery(cmd);
                dbConn.Close();
                return result;
            }
            catch
            {
                throw;
            }
        }

        public DataSet ExecuteQuery(IWorkspaceContext context, DatabaseTypeEnum eType, string strQuery)
        {
            try
            {
                context.Connection.DBType = eType;
                DataSet set = new DataSet();
                IDatabaseConnection dbConn = DatabaseHelper.CreateConnection(context.Connection);
                dbConn.Open();
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = strQuery;

                    set = dbConn.ExecuteQuery(cmd);
                }
                dbConn.Close();
                return set;
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
