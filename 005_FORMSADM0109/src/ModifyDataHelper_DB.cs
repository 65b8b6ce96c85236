/*
 * Records what a field value was changed from and to, keyed by company, period, table and field,
 * and looks that pair up in either direction. The constructor builds a connection string from the
 * workspace's server address, port and company, copies a template database file to the server when
 * it is absent, and opens the connection. It then creates two key/value tables if missing and
 * empties them, so each instance starts with no recorded changes. AddChangeInfo writes the forward
 * pair to FTA_CHANGE and the reverse pair to FTA_CHANGE_OLD, which GetChangedValue_Str and
 * GetOldValue_Str read back. All SQL runs on the one connection, which Dispose releases.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;

using Melralia.DBMS.Provider;
using Melralia.Fuzzy.Data.OleDb;
using Melralia.Interface.Business;
using Melralia.Interface.Data;

namespace FORM.SADM0109
{
    /// <summary>
    /// ModifyDataHelper_DB에 대한 요약 설명입니다.
    /// </summary>
    public class ModifyDataHelper_DB : IDisposable
    {
        IDbConnection _connection = null;
        IWorkspaceContext _wc = null;

        /// <summary>
        /// ModifyDataHelper_DB
        /// </summary>
        public ModifyDataHelper_DB(IWorkspaceContext wc)
        {
            if (_connection == null)
            {
                try
                {
                    _wc = wc;
                    // The database path is the server's root directory for that address and port,
                    // then the company, then the file name, so each company gets its own database
                    // file.
                    string strDBPath = DzDBServerInfo.GetServerDbRootDir(wc.Connection.서버IP, Convert.ToInt32(wc.Connection.서버Port)) + @"\" + wc.Connection.회사 + @"\FUZZY_HAB.DDF";
                    string strConnect = "eng=test;dbf={0};host={2};server PORT={1};udf=true";
                    strConnect = string.Format(strConnect, strDBPath, wc.Connection.서버Port, wc.Connection.서버IP);

                    IDataServer ds = CommonProcedure.GetDataServer(wc);
                    // The check and the copy go through the data server because the target path
                    // lives on the server; the source is the file beside the running application.
                    if (!ds.FileExists(strDBPath))
                    {
                        string sourceFileName = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FUZZY_HAB.DDF");
                        ds.FileCopy(sourceFileName, strDBPath);
                    }

                    DzDBConnection conn = new DzDBConnection(strConnect);
                    conn.Open();

                    _connection = conn;

                    // The trailing DELETE statements run on every construction, discarding pairs
                    // recorded by any earlier instance.
                    string strTableCreate = @"

CREATE TABLE IF NOT EXISTS FTA_CHANGE
(
	KEY	TEXT,
	VALUE	TEXT,
	CONSTRAINT PK_FTA_CHANGE PRIMARY KEY
	(KEY)
);

CREATE TABLE IF NOT EXISTS FTA_CHANGE_OLD
(
	KEY	TEXT,
	VALUE	TEXT,
	CONSTRAINT PK_FTA_CHANGE_OLD PRIMARY KEY
	(KEY)
);

CREATE INDEX IF NOT EXISTS IX_FTA_CHANGE ON FTA_CHANGE ( KEY);

CREATE INDEX IF NOT EXISTS IX_FTA_CHANGE_OLD ON FTA_CHANGE_OLD ( KEY);


DELETE FROM FTA_CHANGE;
DELETE FROM FTA_CHANGE_OLD;


";

                    this.executeNonQuery(strTableCreate);
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// 변경 전, 변경 후 값을 등록한다.
        /// </summary>
        public void AddChangeInfo(string strCorpCode, string strGisu, string strTableName, string strFieldName, string strOldValue, string strNewValue)
        {
            //key = strCorpCode, strGisu, tablename, fieldname, oldvalue
            StringBuilder sb = new StringBuilder();
            // With corp "1000", period "5", table "T", field "F", old "A" and new "B", FTA_CHANGE
            // gets key "1000|5|T|F|A" with value "B". FTA_CHANGE_OLD gets key "1000|5|T|F|B" with
            // value "A". INSERT OR REPLACE makes a later call for the same old value overwrite the
            // earlier new value.
            string key = string.Format("{0}|{1}|{2}|{3}|{4}", strCorpCode, strGisu, strTableName, strFieldName, strOldValue);
            sb.AppendFormat("INSERT OR REPLACE INTO FTA_CHANGE (KEY,VALUE) VALUES('{0}','{1}');", EscapeSql(key), EscapeSql(strNewValue));

            key = string.Format("{0}|{1}|{2}|{3}|{4}", strCorpCode, strGisu, strTableName, strFieldName, strNewValue);
            sb.AppendFormat("INSERT OR REPLACE INTO FTA_CHANGE_OLD (KEY,VALUE) VALUES('{0}','{1}');", EscapeSql(key), EscapeSql(strOldValue));

            try
            {
                // Both inserts are sent as one command while a log manager built from the
                // workspace connection is in scope; it is disposed whether the command finishes or
                // throws.
                using (SDBTransactionLogManager log = new SDBTransactionLogManager(_wc.Connection))
                {
                    this.executeNonQuery(sb.ToString());
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 변경 전 데이터가 존재하면 변경 후 데이터를 가져온다.
        /// 변경 후 데이터가 없으면 null 을 반환한다.
        /// <para>Int 데이터 사용 하지 않음</para>
        /// </summary>
        public object GetChangedValue_Str(string strCorpCode, string strGisu, string strTableName, string strFieldName, string strOldValue)
        {
            // A null or empty old value returns null without querying, so such values are never
            // looked up.
            if (string.IsNullOrEmpty(strOldValue)) return null;

            string key = string.Format("{0}|{1}|{2}|{3}|{4}", strCorpCode, strGisu, strTableName, strFieldName, strOldValue);
            string strQuery = @"
SELECT 
    KEY, VALUE
FROM FTA_CHANGE
WHERE KEY ='{0}'
LIMIT 1;
";
            DataTable dt = null;

            try
            {
                dt = this.executeSelect(string.Format(strQuery, EscapeSql(key)));
            }
            catch (Exception)
            {
                throw;
            }

            object objreturn = null;
            // A null table, from a missing connection, is treated the same as no match.
            if (dt != null && dt.Rows.Count > 0)
                objreturn = dt.Rows[0]["VALUE"];

            return objreturn;
        }

        /// <summary>
        /// 변경 후 값을 통해 변경 전 값을 확인한다.
        /// </summary>
        public object GetOldValue_Str(string strCorpCode, string strGisu, string strTableName, string strFieldName, string strNewValue)
        {
            // A null or empty new value returns null without a query, as in the forward lookup.
            if (string.IsNullOrEmpty(strNewValue)) return null;
            string key = string.Format("{0}|{1}|{2}|{3}|{4}", strCorpCode, strGisu, strTableName, strFieldName, strNewValue);
            string strQuery = @"
SELECT 
    KEY, VALUE
FROM FTA_CHANGE_OLD
WHERE KEY ='{0}'
LIMIT 1;
";
            DataTable dt = null;

            try
            {
                dt = this.executeSelect(string.Format(strQuery, EscapeSql(key)));
            }
            catch (Exception)
            {
                throw;
            }

            object objreturn = null;
            if (dt != null && dt.Rows.Count > 0)
                objreturn = dt.Rows[0]["VALUE"];

            return objreturn;
        }

        /// <summary>
        /// Doubling single quotes lets a value sit inside the quoted SQL literals; a null passes
        /// through, and the format calls then insert it as an empty string.
        /// </summary>
        static string EscapeSql(string value)
        {
            if (value == null) return null;
            return value.Replace("'", "''");
        }

        #region IDisposable 멤버

        /// <summary>
        /// dispose
        /// </summary>
        public void Dispose()
        {
            if (_connection != null)
                _connection.Dispose();
        }

        /// <summary>
        /// ADO.NET 으로 쿼리를 실행한다.
        /// </summary>
        public void executeNonQuery(string query)
        {
            // With no connection the call silently does nothing.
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

        /// <summary>
        /// Fills a DataSet through the provider's adapter, which needs the command cast to the
        /// provider's command type. Returns null when there is no connection or the query yields no
        /// table, and both lookups treat that as no match.
        /// </summary>
        public DataTable executeSelect(string query)
        {
            DataTable dt = null;
            try
            {

                if (_connection != null)
                {
                    using (IDbCommand cmd = _connection.CreateCommand())
                    {
                        DataSet ds = null;
                        cmd.CommandText = query;
                        cmd.CommandType = CommandType.Text;

                        IDbDataAdapter adapter = new DzDBDataAdapter(cmd as DzDBCommand);
                        ds = new DataSet();
                        adapter.Fill(ds);

                        if (ds != null && ds.Tables.Count > 0)
                            dt = ds.Tables[0].Copy();

                    }


                }
            }
            catch (Exception)
            {
                throw;
            }
            return dt;
        }

        #endregion
    }
}
