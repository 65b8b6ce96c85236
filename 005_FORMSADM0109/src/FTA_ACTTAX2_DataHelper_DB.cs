/*
 * Keeps a key/value history of ACTTAX2 code changes in a per-company, per-fiscal-year table inside
 * a database file that lives under the company folder on the data server. The constructor builds
 * the table name, copies a template file to the server if none is there, opens the connection and
 * creates the table and index if they are missing. AddChangeInfo writes a value under a key made
 * from a date and the old code, and GetChangedValue_Str reads it back through that same key. Both
 * go through the two helper methods, which act only while the shared connection is set.
 */
using System;

using Melralia.Interface.Business;
using System.Data;
using Melralia.DBMS.Provider;

namespace FORM.SADM0109
{
    /// <summary>
    /// ACTTAX2 DATA 변경 이력을 관리하기 위한 SQLite helper Class
    /// </summary>
    class FTA_ACTTAX2_DataHelper_DB
    {
        /// <summary>
        /// Set only after Open succeeds, so the helpers skip all work when construction failed
        /// before that point.
        /// </summary>
        IDbConnection _connection = null;
        IWorkspaceContext _wc = null;
        /// <summary>
        /// Format template for the table name, e.g. CD_COM "1001" and GISU "3" give
        /// "FTA_ACT2_1001_3"; the PK_ and IX_ names are built from the same result.
        /// </summary>
        string _TableName = "FTA_ACT2_{0}_{1}"; //회사코드_회사회계년도

        //생성자 -> DB 연결하고  
        public FTA_ACTTAX2_DataHelper_DB(IWorkspaceContext wc, string CD_COM, string GISU)
        {
            if (_connection == null)
            {
                try
                {
                    // Must run before the CREATE query is formatted, because that query uses the
                    // final table name.
                    _TableName = string.Format(_TableName, CD_COM, GISU);
                    _wc = wc;
                    //파일 경로 얻기
                    string filePath = DzDBServerInfo.GetServerDbRootDir(wc.Connection.서버IP, Convert.ToInt32(wc.Connection.서버Port)) + "\\" + wc.Connection.회사 + "\\FUZZY_HAB.DDF";
                    // The placeholders are not in argument order: {0} is the file, {1} the port
                    // and {2} the host.
                    string conn = @"eng=test;dbf={0};host={2};server PORT={1};udf=true";
                    conn = string.Format(conn, filePath, wc.Connection.서버Port, wc.Connection.서버IP);

                    //파일 없으면 생성
                    Melralia.Interface.Data.IDataServer server = Melralia.Fuzzy.Data.OleDb.CommonProcedure.GetDataServer(wc);
                    // If the server has no file at this path, the template file from the
                    // application base directory is copied there first, so the open below finds a
                    // database.
                    if (!server.FileExists(filePath))
                    {
                        string filePath2 = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "FUZZY_HAB.DDF");
                        server.FileCopy(filePath2, filePath);
                    }

                    IDbConnection con = new DzDBConnection(conn);
                    con.Open();
                    _connection = con;

                    //Table 생성
                    string query = @"

CREATE TABLE IF NOT EXISTS {0}
(
	KEY	TEXT,
	VALUE	TEXT,
	CONSTRAINT PK_{0} PRIMARY KEY
	(KEY)
);

CREATE INDEX IF NOT EXISTS IX_{0} ON {0} ( KEY);
";

                    executeNonQuery(string.Format(query, _TableName));
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// 이력추가
        /// </summary>
        /// <param name="str_New_NO_ACCT">변경후 전표코드</param>
        public void AddChangeInfo(string strDate, string str_Old_NO_ACCT, string str_New_NO_ACCT)
        {
            // Builds the lookup key, e.g. strDate "0315" and old code "4001" give "0315_4001";
            // GetChangedValue_Str must build it the same way.
            string key = string.Format("{0}_{1}", strDate, str_Old_NO_ACCT);

            // INSERT OR REPLACE overwrites the earlier value when the same date and old code are
            // recorded again.
            string query = @"INSERT OR REPLACE INTO " + _TableName + " (KEY,VALUE) VALUES('{0}','{1}');";

            try
            {
                using (Melralia.Fuzzy.Data.OleDb.SDBTransactionLogManager manager = new Melralia.Fuzzy.Data.OleDb.SDBTransactionLogManager(_wc.Connection))
                {
                    // Single quotes are doubled so text such as O'K stays inside the literal; a
                    // null new code formats as nothing and is stored as ''.
                    executeNonQuery(string.Format(query, key.Replace("'", "''"), str_New_NO_ACCT == null ? null : str_New_NO_ACCT.Replace("'", "''")));
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// 변경값을 리턴한다
        /// </summary>
        /// <param name="strDate"></param>
        /// <param name="str_Old_NO_ACCT">변경전 전표코드</param>
        /// <returns></returns>
        public object GetChangedValue_Str(string strDate, string str_Old_NO_ACCT)
        {
            // A null or empty old code returns null without querying.
            if (string.IsNullOrEmpty(str_Old_NO_ACCT))
                return null;

            string key = string.Format("{0}_{1}", strDate, str_Old_NO_ACCT);

            string query = @"
SELECT 
    KEY, VALUE
FROM {1}
WHERE KEY ='{0}'
LIMIT 1;
";

            DataTable source = null;
            try
            {
                // Here {0} is the escaped key and {1} the table name.
                source = executeSelect(string.Format(query, key.Replace("'", "''"), _TableName));
            }
            catch (Exception ex)
            {
                throw;
            }

            object returnValue = null;

            // No matching row gives null, so callers can tell a missing record from a stored
            // value.
            if (source != null && source.Rows.Count > 0)
                returnValue = source.Rows[0]["VALUE"];

            return returnValue;
        }
        #region IDisposable Members

        public void Dispose()
        {
            if (_connection != null)
                _connection.Dispose();
        }

        #endregion

        #region Helper Methods
        public void executeNonQuery(string query)
        {
            if (_connection != null)
            {
                using (IDbCommand cmd = _connection.CreateCommand())
                {
                    cmd.CommandText = query;
                    cmd.CommandType = CommandType.Text;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public DataTable executeSelect(string query)
        {
            DataTable returnValue = null;
            try
            {
                if (_connection != null)
                {
                    using (IDbCommand cmd = _connection.CreateCommand())
                    {
                        DataSet source = null;

                        cmd.CommandText = query;
                        cmd.CommandType = CommandType.Text;

                        // The adapter needs the concrete command type, so the command is cast.
                        IDbDataAdapter adapter = new DzDBDataAdapter(cmd as DzDBCommand);
                        source = new DataSet();
                        adapter.Fill(source);
                        // Copy hands back a table detached from the local DataSet.
                        if (source != null && source.Tables.Count > 0)
                            returnValue = source.Tables[0].Copy();
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            return returnValue;
        }
        #endregion
    }
}
