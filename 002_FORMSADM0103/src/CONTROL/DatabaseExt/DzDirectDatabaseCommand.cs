/*
 * Runs one non-query statement against a named database file in the current company's folder,
 * opened as SQLite through SdbDatabase. The context and name given to the constructor fix which
 * file every call targets.
 */
using System.Data;
using Melralia.Fuzzy.Data;
using Melralia.Fuzzy.Data.OleDb;
using Melralia.Interface.Business;
using Melralia.Interface.Data;
using Mono.Data.Sqlite;

namespace CONTROL.DatabaseExt
{
    /// <summary>
    /// 회사 폴더의 지정한 데이터베이스 파일(예: FUZZYV, FUZZYW)에 직접 명령을 실행한다
    /// </summary>
    public class DzDirectDatabaseCommand
    {
        private readonly IWorkspaceContext m_context;
        private readonly string m_dbName;

        public DzDirectDatabaseCommand(IWorkspaceContext context, string dbName)
        {
            m_context = context;
            m_dbName = dbName;
        }

        /// <summary>
        /// 데이터베이스 파일이 없으면 변환할 자료가 없으므로 실행하지 않는다
        /// </summary>
        public IDataResult ExecuteNonQueryCommand(string query, object[] values, params string[] functions)
        {
            IDataServer ids = CommonProcedure.GetDataServer(m_context);
            // Example: company 1001 and name FUZZYV give <root>\1001\FUZZYV.DDF; unlike
            // DatabaseExt.DB_FULL_PATH, no fiscal-period folder is added.
            string file = ids.GetDatabaseRootPath() + "\\" + m_context.Connection.회사 + "\\" + m_dbName + ".DDF";
            if (!ids.FileExists(file))
                return new DataResult(new DataSet(), 0);

            // The statement text comes from SdbDatabase.Format over query and values, and
            // NonQuery's count becomes the result's count.
            using (SqliteConnection con = SdbDatabase.OpenFile(file))
                return new DataResult(new DataSet(), SdbDatabase.NonQuery(con, null, SdbDatabase.Format(query, values)));
        }
    }
}
