/*
 * Moves form data into a database and writes tables out to files for a later load. UploadData
 * first prepares tables whose name carries a form tag: it deletes that form's earlier rows,
 * renumbers a key column from the current maximum and renames the table to its base name. It then
 * sends the rows as batched statements built by CreateInsertQuery, GetColumns and GetValues.
 * ExecuteQuery, ExecuteSelectQuery and ExecuteScalarQuery pick an SDBProvider by database type,
 * adding company and season only for the types that take them. The DownloadDataTable2* methods
 * split a table with GetTableList and write numbered script, CSV or XML files under a SADM0109
 * folder. ExecuteUpload binds one file's text to a query; when reading the file fails it records
 * the file in _errorData, and ErrorOutput later replays those records so that a second failure is
 * only logged.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Data;

using C1.Win.C1FlexGrid;
using Melralia.Windows.Forms;

using Melralia.BizOn.SmartA.ExpansionPack.Forms;

using Melralia.Interface.Business.DB;
using Melralia.Fuzzy.Framework;

namespace FORM.SADM0109
{
    public partial class DzMergeAllDlg_NEW : SmartADialog
    {
        #region 데이터 업로드(자료이관)

        /// <summary>
        /// 텍스로 처리
        /// </summary>
        void UploadData(string ip, string port, string strTableName, string corpCode, string season, DatabaseTypeEnum dbType, DataTable dt, bool bUseTrigger)
        {
            // The stopwatch is restarted after every flush, so each debug line reports only the
            // time spent since the previous flush, not the time since the call began.
            Stopwatch sw = new Stopwatch();
            try
            {
                // A null table sends nothing and returns before any delete or key lookup reaches
                // the database.
                if (dt == null) return;

                // This builder is reused, first for each form's delete and max lookup and then,
                // once cleared, for the insert batches.
                StringBuilder queries = new StringBuilder();

                sw.Start();

                // insertCount is the total shown in the progress text; insertCount2 counts the
                // rows turned into statements so far.
                int insertCount = dt.Rows.Count;

                int insertCount2 = 0;


                // The table name works as a tag. Each block below renames the table to a base name
                // that matches none of the later checks, so at most one block runs per call.
                if (dt.TableName == "FTA_TAXACT_SABC0109")
                {
                    #region => 구서식 => 계산서 자료 신서식 처리
                    // 중복 데이터 값이 넘어가지 않도록 파일 업로드 전, COMPANY별 삭제 요청
                    queries = new StringBuilder();
                    // The statement filters only on FORM. For FUZZY2 and FUZZY3 the provider is
                    // opened with corpCode (and season), and that choice decides which data the
                    // delete reaches.
                    queries.AppendLine("DELETE FROM FTA_TAXACT WHERE FORM = 'SABC0109';");
                    ExecuteQuery(ip, port, dbType, corpCode, season, queries);

                    queries = new StringBuilder();
                    // COALESCE turns an empty table into 0, so numbering starts at 1. With a
                    // current maximum of 120 and three rows, the keys become 121, 122 and 123.
                    queries.AppendLine("SELECT COALESCE(MAX(KEY_AUTO),0) FROM FTA_TAXACT");
                    int _keyauto = ExecuteScalarQuery(ip, port, dbType, corpCode, season, queries);
                    foreach (DataRow item in dt.Rows)
                    {
                        item["KEY_AUTO"] = ++_keyauto;
                    }

                    // For each PAGE 1 row the code looks for PAGE 3 rows with the same STR_1. If
                    // some exist but none has STR_3 = '1', the first one is set to '1', so every
                    // such group ends with at least one marked row. The STR_1 value is placed
                    // between quotes inside the filter expression.
                    DataRow[] dr2 = dt.Select("PAGE = 1");
                    DataTable dt2 = dt.Copy();

                    foreach (DataRow dr in dr2)
                    {
                        DataRow[] dr3 = dt.Select(String.Format("PAGE = 3 AND STR_1 = '{0}'", dr["STR_1"].ToString()));
                        DataRow[] dr4 = dt.Select(String.Format("PAGE = 3 AND STR_1 = '{0}' AND STR_3 = '1'", dr["STR_1"].ToString()));

                        if (dr3.Length > 0 && dr4.Length == 0)
                            dr3[0]["STR_3"] = "1";
                    }

                    // The counter keeps running from the first pass, so these keys replace the
                    // earlier ones. With a maximum of 120 and three rows, the first pass gives
                    // 121–123 and this pass leaves 124–126.
                    foreach (DataRow item in dt.Rows)
                    {
                        item["KEY_AUTO"] = ++_keyauto;
                    }

                    // After the rename, CreateInsertQuery targets the base table, and the later
                    // tag checks no longer match.
                    dt.TableName = "FTA_TAXACT";

                    #endregion
                }
                // Nothing is deleted for this form; the rows get keys above the current maximum,
                // so they are added after the existing rows.
                if (dt.TableName == "FTA_TAXACT_SABK0102")
                {
                    #region => 구서식 => 사업자별정합명세서 => 계산서 발급명세 신서식 처리
                    queries = new StringBuilder();

                    queries = new StringBuilder();
                    queries.AppendLine("SELECT COALESCE(MAX(KEY_AUTO),0) FROM FTA_TAXACT");
                    int _keyauto = ExecuteScalarQuery(ip, port, dbType, corpCode, season, queries);

                    foreach (DataRow item in dt.Rows)
                    {
                        item["KEY_AUTO"] = ++_keyauto;
                    }

                    dt.TableName = "FTA_TAXACT";
                    #endregion
                }

                // This form and the two below it renumber CODE instead of KEY_AUTO. Here the
                // delete is limited to PAGE 1, GRP 1 rows of the form named in the statement.
                if (dt.TableName == "FTA_SAAA0003_SABC0103")
                {
                    #region => 구서식 누계 => 해당서식 특별처리 구버젼에서 SKIP함.
                    // 중복 데이터 값이 넘어가지 않도록 파일 업로드 전, COMPANY별 삭제 요청
                    queries = new StringBuilder();
                    queries.AppendLine("DELETE FROM FTA_SAAA0003 WHERE FORM = 'FABC0103' AND PAGE = 1 AND GRP = 1;");
                    ExecuteQuery(ip, port, dbType, corpCode, season, queries);

                    queries = new StringBuilder();
                    // The maximum is taken over the whole table, not only this form's rows, so the
                    // new codes cannot collide with any existing CODE.
                    queries.AppendLine("SELECT COALESCE(MAX(CODE),0) FROM FTA_SAAA0003");
                    int _keyauto = ExecuteScalarQuery(ip, port, dbType, corpCode, season, queries);


                    foreach (DataRow item in dt.Rows)
                    {
                        item["CODE"] = ++_keyauto;
                    }

                    dt.TableName = "FTA_SAAA0003";
                    #endregion
                }

                // Same pattern as the block above, except that the delete also requires REF = 1.
                if (dt.TableName == "FTA_SAAA0001_SABC0104")
                {
                    #region => 구서식 정천계계 => 해당서식 특별처리 구버젼에서 SKIP함.
                    // 중복 데이터 값이 넘어가지 않도록 파일 업로드 전, COMPANY별 삭제 요청
                    queries = new StringBuilder();
                    queries.AppendLine("DELETE FROM FTA_SAAA0001 WHERE FORM = 'SABC0104' AND PAGE = 1 AND GRP = 1 AND REF = 1;");
                    ExecuteQuery(ip, port, dbType, corpCode, season, queries);

                    queries = new StringBuilder();
                    queries.AppendLine("SELECT COALESCE(MAX(CODE),0) FROM FTA_SAAA0001");
                    int _keyauto = ExecuteScalarQuery(ip, port, dbType, corpCode, season, queries);


                    foreach (DataRow item in dt.Rows)
                    {
                        item["CODE"] = ++_keyauto;
                    }

                    dt.TableName = "FTA_SAAA0001";
                    #endregion
                }

                // Besides numbering, this form sets STR_15 to "5" on its PAGE 1 rows. PAGE is
                // compared through ToString, so both a numeric 1 and the text "1" match.
                if (dt.TableName == "FTA_SAAA0002_SAAM0117")
                {
                    #region => 구서식 중간예납세액계산서 신서식 처리
                    // 중복 데이터 값이 넘어가지 않도록 파일 업로드 전, COMPANY별 삭제 요청
                    queries = new StringBuilder();
                    queries.AppendLine("DELETE FROM FTA_SAAA0002 WHERE FORM = 'SAAM0117';");
                    ExecuteQuery(ip, port, dbType, corpCode, season, queries);

                    queries = new StringBuilder();
                    queries.AppendLine("SELECT COALESCE(MAX(CODE),0) FROM FTA_SAAA0002");
                    int _keyauto = ExecuteScalarQuery(ip, port, dbType, corpCode, season, queries);


                    foreach (DataRow item in dt.Rows)
                    {
                        item["CODE"] = ++_keyauto;

                        // 5. 기한내신고 2018년기준 추가
                        if (item["PAGE"].ToString() == "1")
                            item["STR_15"] = "5";
                    }

                    dt.TableName = "FTA_SAAA0002";
                    #endregion
                }


                // Pages 1, 2 and 3 of this form are cleared before the new rows are numbered.
                if (dt.TableName == "FTA_SAAA0001_SAAM0119")
                {
                    #region => 구서식 환급 신청서 신서식 처리
                    // 중복 데이터 값이 넘어가지 않도록 파일 업로드 전, COMPANY별 삭제 요청
                    queries = new StringBuilder();
                    queries.AppendLine("DELETE FROM FTA_SAAA0001 WHERE FORM = 'SAAM0119' AND PAGE IN (1,2,3);");
                    ExecuteQuery(ip, port, dbType, corpCode, season, queries);

                    queries = new StringBuilder();
                    queries.AppendLine("SELECT COALESCE(MAX(CODE),0) FROM FTA_SAAA0001");
                    int _keyauto = ExecuteScalarQuery(ip, port, dbType, corpCode, season, queries);


                    foreach (DataRow item in dt.Rows)
                    {
                        item["CODE"] = ++_keyauto;
                    }

                    dt.TableName = "FTA_SAAA0001";
                    #endregion
                }

                // At this point queries still holds the last prep SELECT. Clearing it keeps that
                // SELECT out of the first insert batch.
                queries.Clear();
                foreach (DataRow item in dt.Rows)
                {
                    // Each row becomes one statement that ends in a semicolon, and statements are
                    // separated by new lines, so a whole batch goes out as one script.
                    queries.AppendLine(CreateInsertQuery(item));
                    insertCount2++;

                    // CNT_INSERT건 마다 데이터 기록 & 스트링 비우기
                    if (queries.Length > CNT_INSERT)
                    {
                        #region => CNT_INSERT 건마다 insert
                        // The builder is emptied only after the batch is sent, so a failed send
                        // leaves the method with this batch unsent and the rest of the rows
                        // untouched.
                        ExecuteQuery(ip, port, dbType, corpCode, season, queries);
                        queries.Clear();

                        sw.Stop();
                        // Timing goes to the debug output; DisplayDesc shows the written/total row
                        // counts to the user.
                        Debug.WriteLine(string.Format("[소요시간:{0}] {1} 회사의 {2} 테이블 {3}/{4} 데이터 삽입 중..", sw.Elapsed.TotalMilliseconds.ToString("#,###") + "m/sec", corpCode, strTableName, insertCount2, insertCount));
                        sw.Restart();

                        DisplayDesc(string.Format("{0} 의 데이터 총 {1}/{2} 를 기록 중 입니다.", dt.TableName,
                            insertCount2.ToString("#,##0"),
                            insertCount.ToString("#,##0")));
                        #endregion
                    }
                }

                // Insert할 쿼리가 남아이쓴다면.
                if (queries.Length > 0)
                {
                    #region => 남아있는 쿼리 실행
                    // This sends the last batch, which is below the threshold. An empty table
                    // reaches here with an empty builder and sends nothing.
                    ExecuteQuery(ip, port, dbType, corpCode, season, queries);
                    queries.Clear();

                    sw.Stop();
                    Debug.WriteLine(string.Format("[소요시간:{0}] {1} 회사의 {2} 테이블 {3}/{4} 데이터 삽입 중..", sw.Elapsed.TotalMilliseconds.ToString("#,###") + "m/sec", corpCode, strTableName, insertCount2, insertCount));
                    sw.Restart();

                    DisplayDesc(string.Format("{0} 의 데이터 총 {1}/{2} 를 기록 중 입니다.", dt.TableName,
                        insertCount2.ToString("#,##0"),
                        insertCount.ToString("#,##0")));
                    #endregion
                }

                queries = null;
            }
            catch (Exception ex)
            {
                // Failures propagate to the caller, including a missing KEY_AUTO, CODE, PAGE or
                // STR_1 column in a tagged table. Batches already sent are not undone by this
                // method.
                throw ex;
            }
        }

        /// <summary>
        /// Chooses the provider by database type: FUZZY1 uses only ip and port, FUZZY2 adds
        /// corpCode, and FUZZY3 adds corpCode and season. The port is parsed with int.Parse, so
        /// non-numeric text throws a FormatException.
        /// </summary>
        private void ExecuteQuery(string ip, string port, DatabaseTypeEnum dbType, string corpCode, string season, StringBuilder queries)
        {
            Melralia.BizOn.SmartA.ExpansionPack.Data.SDBProvider sdbProvider = null;

            if (dbType == DatabaseTypeEnum.FUZZY1)
                sdbProvider = Melralia.BizOn.SmartA.ExpansionPack.Data.SDBProvider.GetProvider(Melralia.BizOn.SmartA.ExpansionPack.Objects.DatabaseTypeExEnum.FUZZY1, ip, int.Parse(port));
            else if (dbType == DatabaseTypeEnum.FUZZY2)
                sdbProvider = Melralia.BizOn.SmartA.ExpansionPack.Data.SDBProvider.GetProvider(Melralia.BizOn.SmartA.ExpansionPack.Objects.DatabaseTypeExEnum.FUZZY2, ip, int.Parse(port), corpCode);
            else if (dbType == DatabaseTypeEnum.FUZZY3)
                sdbProvider = Melralia.BizOn.SmartA.ExpansionPack.Data.SDBProvider.GetProvider(Melralia.BizOn.SmartA.ExpansionPack.Objects.DatabaseTypeExEnum.FUZZY3, ip, int.Parse(port), corpCode, season);

            // The whole batch text goes to the provider in one Put call, however many statements
            // it holds.
            sdbProvider.Put(queries.ToString());
        }

        /// <summary>
        /// Uses the same provider selection as ExecuteQuery, but returns the DataSet produced by
        /// Get for the query text.
        /// </summary>
        private DataSet ExecuteSelectQuery(string ip, string port, DatabaseTypeEnum dbType, string corpCode, string season, StringBuilder queries)
        {
            Melralia.BizOn.SmartA.ExpansionPack.Data.SDBProvider sdbProvider = null;

            if (dbType == DatabaseTypeEnum.FUZZY1)
                sdbProvider = Melralia.BizOn.SmartA.ExpansionPack.Data.SDBProvider.GetProvider(Melralia.BizOn.SmartA.ExpansionPack.Objects.DatabaseTypeExEnum.FUZZY1, ip, int.Parse(port));
            else if (dbType == DatabaseTypeEnum.FUZZY2)
                sdbProvider = Melralia.BizOn.SmartA.ExpansionPack.Data.SDBProvider.GetProvider(Melralia.BizOn.SmartA.ExpansionPack.Objects.DatabaseTypeExEnum.FUZZY2, ip, int.Parse(port), corpCode);
            else if (dbType == DatabaseTypeEnum.FUZZY3)
                sdbProvider = Melralia.BizOn.SmartA.ExpansionPack.Data.SDBProvider.GetProvider(Melralia.BizOn.SmartA.ExpansionPack.Objects.DatabaseTypeExEnum.FUZZY3, ip, int.Parse(port), corpCode, season);

            return sdbProvider.Get(queries.ToString());
        }

        /// <summary>
        /// Uses the same provider selection and converts the scalar through its string form to int.
        /// The callers' COALESCE keeps an empty table from giving no value, and a value beyond the
        /// int range throws an OverflowException.
        /// </summary>
        private int ExecuteScalarQuery(string ip, string port, DatabaseTypeEnum dbType, string corpCode, string season, StringBuilder queries)
        {
            Melralia.BizOn.SmartA.ExpansionPack.Data.SDBProvider sdbProvider = null;

            if (dbType == DatabaseTypeEnum.FUZZY1)
                sdbProvider = Melralia.BizOn.SmartA.ExpansionPack.Data.SDBProvider.GetProvider(Melralia.BizOn.SmartA.ExpansionPack.Objects.DatabaseTypeExEnum.FUZZY1, ip, int.Parse(port));
            else if (dbType == DatabaseTypeEnum.FUZZY2)
                sdbProvider = Melralia.BizOn.SmartA.ExpansionPack.Data.SDBProvider.GetProvider(Melralia.BizOn.SmartA.ExpansionPack.Objects.DatabaseTypeExEnum.FUZZY2, ip, int.Parse(port), corpCode);
            else if (dbType == DatabaseTypeEnum.FUZZY3)
                sdbProvider = Melralia.BizOn.SmartA.ExpansionPack.Data.SDBProvider.GetProvider(Melralia.BizOn.SmartA.ExpansionPack.Objects.DatabaseTypeExEnum.FUZZY3, ip, int.Parse(port), corpCode, season);

            return int.Parse(sdbProvider.Scalar(queries.ToString()).ToString());
        }

        /// <summary>
        /// Builds one statement of the form INSERT OR REPLACE INTO for the row's table. The two
        /// FTA_TAXACT tags are mapped here too, so such rows still target FTA_TAXACT even if their
        /// table was not renamed.
        /// </summary>
        string CreateInsertQuery(DataRow dr)
        {
            string tableName = dr.Table.TableName;

            if (tableName == "FTA_TAXACT_SABC0109")
                tableName = "FTA_TAXACT";
            if (tableName == "FTA_TAXACT_SABK0102")
                tableName = "FTA_TAXACT";

            // GetColumns and GetValues walk the same columns in the same order and skip the same
            // empty cells, so the two lists stay aligned. For columns A, B and C with B set to
            // DBNull, the result is A,C with values for A and C only.
            string query = string.Format("INSERT OR REPLACE INTO {0}({1}) VALUES ({2});", tableName, GetColumns(dr), GetValues(dr));
            return query;
        }

        /// <summary>
        /// Returns the comma-joined names of the columns whose cell in this row holds a value.
        /// </summary>
        public string GetColumns(DataRow dr)
        {
            var result = string.Empty;

            foreach (DataColumn column in dr.Table.Columns)
            {
                // Cells that are null or DBNull are left out of the statement entirely rather than
                // written as NULL.
                if (dr[column.ColumnName] == null || dr[column.ColumnName] == DBNull.Value)
                {
                    continue;
                }
                else
                {
                    if (result.Length > 0)
                        result += ",";
                    result += column.ColumnName;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the row's non-empty cell values as SQL literals, in the same order GetColumns
        /// uses.
        /// </summary>
        public string GetValues(DataRow dr)
        {
            var result = string.Empty;
            foreach (DataColumn column in dr.Table.Columns)
            {
                if (dr[column.ColumnName] == null || dr[column.ColumnName] == DBNull.Value)
                {
                    continue;
                }
                else
                {
                    if (result.Length > 0)
                        result += ",";

                    // A value is quoted when either the column type or the value itself is a
                    // string. Embedded single quotes are doubled, so a'b becomes 'a''b'.
                    if (dr.Table.Columns[column.ColumnName].DataType == typeof(string) || dr[column.ColumnName].GetType() == typeof(string))
                    {
                        string qq = dr[column.ColumnName].ToString();
                        if (qq.IndexOf("'") > -1)
                            qq = qq.Replace("'", "''");
                        result += "'" + qq + "'";
                    }
                    else if (dr[column.ColumnName] is DateTime)
                        result += "'" + ((DateTime)dr[column.ColumnName]).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
                    else
                        result += dr[column.ColumnName].ToString();
                }
            }
            return result;
        }


        /// <summary>
        /// Writes the table as one or more script files, named table_1.sql, table_2.sql and so on.
        /// Each file has a header that sets options and starts an INPUT INTO for the table,
        /// followed by one comma-separated line per row in saCols order. A null or empty table
        /// returns null and writes nothing.
        /// </summary>
        private string[] DownloadDataTable2Script_0526(string strTableName, DataTable dt, string[] saCols)
        {
            if (dt == null || dt.Rows.Count == 0) return null;

            string returnFilePath = AppDomain.CurrentDomain.BaseDirectory;

            // On platform "2" the base directory is swapped for the isolation path with a
            // backslash added. "SADM0109" is then appended directly, so the base path must end
            // with a separator.
            if (FuzzyFramework.GlobalObjects.Exists("Platform") && FuzzyFramework.GlobalObjects["Platform"].ToString() == "2")
            {
                returnFilePath = Melralia.BizOn.AppVirtualzation.IO.FileSystem.GetIsolationPath(returnFilePath) + "\\";
            }

            returnFilePath += "SADM0109";

            if (!Directory.Exists(returnFilePath))
                Directory.CreateDirectory(returnFilePath);


            // The number of chunks returned by GetTableList sets the number of files, and the
            // returned paths line up with them.
            DataTable[] table = GetTableList(dt, 2400);
            string[] files = new string[table.Length];
            int i = 1;
            foreach (DataTable t in table)
            {
                var file = returnFilePath + "\\" + strTableName + "_" + i.ToString() + ".sql";
                // Any file left from an earlier run under the same name is removed before the new
                // one is written.
                if (File.Exists(file)) File.Delete(file);

                using (var sw = new StreamWriter(file, false, Encoding.Default))
                {
                    // The header turns triggers off and lets the load continue past errors. GO
                    // ends that batch, and INPUT INTO names the target table for the data lines
                    // that follow.
                    string execteQuery = "" +
                    "SET TEMPORARY OPTION ON_ERROR = CONTINUE;" + Environment.NewLine +
                    "SET TEMPORARY OPTION FIRE_TRIGGERS = \"OFF\";" + Environment.NewLine +
                    "GO" + Environment.NewLine +
                    "INPUT INTO ";

                    execteQuery += strTableName + ";";

                    sw.WriteLine(execteQuery);

                    foreach (DataRow dr in t.Rows)
                    {
                        string line = "";
                        foreach (string saCol in saCols)
                        {
                            // Columns listed in saCols but missing from the source table are
                            // skipped. A row whose listed columns are all missing writes no line
                            // at all.
                            if (dt.Columns.Contains(saCol))
                            {
                                if (!string.IsNullOrEmpty(line))
                                    line += ",";
                                line += GetCSVString(dr[saCol]);
                            }
                        }

                        if (!string.IsNullOrEmpty(line))
                            sw.WriteLine(line);
                    }

                    sw.Close();
                }
                // File names count from 1, while the returned array is indexed from 0.
                files[i - 1] = file;
                i++;
            }

            return files;
        }

        /// <summary>
        /// Reads the whole file into a new builder; the reader is disposed when the method returns.
        /// </summary>
        private StringBuilder GetExecuteXMLQuery(string strXmlFile)
        {

            using (var sr = new StreamReader(strXmlFile))
            {
                return new StringBuilder(sr.ReadToEnd());
            }

        }

        /// <summary>
        /// Writes each chunk of the table as its own XML file, with the schema included, so that
        /// every file can be read back with its column types. A null or empty table returns null.
        /// </summary>
        private string[] DownloadDataTable2XML(string strTableName, DataTable dt)
        {
            if (dt == null || dt.Rows.Count == 0) return null;

            string returnFilePath = AppDomain.CurrentDomain.BaseDirectory;

            if (FuzzyFramework.GlobalObjects.Exists("Platform") && FuzzyFramework.GlobalObjects["Platform"].ToString() == "2")
            {
                returnFilePath = Melralia.BizOn.AppVirtualzation.IO.FileSystem.GetIsolationPath(returnFilePath) + "\\";
            }

            returnFilePath += "SADM0109";

            if (!Directory.Exists(returnFilePath))
                Directory.CreateDirectory(returnFilePath);

            // The chunk size here is XML_CNT, while the script and CSV writers pass 2400.
            DataTable[] table = GetTableList(dt, XML_CNT);
            string[] files = new string[table.Length];
            int i = 1;
            foreach (DataTable t in table)
            {
                var file = Path.Combine(returnFilePath, strTableName + "_" + i.ToString() + ".xml");
                if (File.Exists(file)) File.Delete(file);

                t.WriteXml(file, XmlWriteMode.WriteSchema);
                files[i - 1] = file;
                i++;
            }
            return files;
        }

        /// <summary>
        /// Produces the same data lines as the script writer, but with no header, one .csv file per
        /// chunk in the same folder.
        /// </summary>
        private string[] DownloadDataTable2CSV_0526(string strTableName, DataTable dt, string[] saCols)
        {
            if (dt == null || dt.Rows.Count == 0) return null;

            string returnFilePath = AppDomain.CurrentDomain.BaseDirectory;

            if (FuzzyFramework.GlobalObjects.Exists("Platform") && FuzzyFramework.GlobalObjects["Platform"].ToString() == "2")
            {
                returnFilePath = Melralia.BizOn.AppVirtualzation.IO.FileSystem.GetIsolationPath(returnFilePath) + "\\";
            }

            returnFilePath += "SADM0109";

            if (!Directory.Exists(returnFilePath))
                Directory.CreateDirectory(returnFilePath);

            DataTable[] table = GetTableList(dt, 2400);
            string[] files = new string[table.Length];
            int i = 1;
            foreach (DataTable t in table)
            {
                var file = returnFilePath + "\\" + strTableName + "_" + i.ToString() + ".csv";
                if (File.Exists(file)) File.Delete(file);

                // Encoding.Default writes in the system's default encoding rather than a fixed
                // one.
                using (var sw = new StreamWriter(file, false, Encoding.Default))
                {
                    foreach (DataRow dr in t.Rows)
                    {
                        string line = "";
                        foreach (string saCol in saCols)
                        {
                            if (dt.Columns.Contains(saCol))
                            {
                                if (!string.IsNullOrEmpty(line))
                                    line += ",";
                                line += GetCSVString(dr[saCol]);
                            }
                        }

                        if (!string.IsNullOrEmpty(line))
                            sw.WriteLine(line);
                    }
                    sw.Close();
                }
                files[i - 1] = file;
                i++;
            }
            return files;
        }

        /// <summary>
        /// Formats one cell for the script and CSV lines. Strings are single-quoted, with quotes
        /// and backslashes doubled and Environment.NewLine replaced by the literal text \x0D\x0A,
        /// so each record stays on one line. Backslashes are doubled first, so the backslashes
        /// added by the newline step are not doubled again. A lone line feed is not replaced.
        /// </summary>
        private object GetCSVString(object objData)
        {
            if (objData.GetType() == typeof(string))
            {
                return "'" + objData.ToString()
                    .Replace("'", "''")
                    .Replace("\\", "\\\\") // 윈도우 패스 문자 처리.
                    .Replace(Environment.NewLine, "\\x0D\\x0A")
                    + "'";
            }
            else if (objData.GetType() == typeof(DateTime))
            {
                if (objData != DBNull.Value)
                {
                    try
                    {
                        DateTime dt = (DateTime)Convert.ToDateTime(objData);

                        // Dates are double-quoted and zero-padded to four digits for the year and
                        // two for every other part, so month 3 becomes 03.
                        return "\"" + string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}", dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second) + "\"";

                    }
                    catch
                    {
                        return DBNull.Value;
                    }
                }
            }
            // Any other value is returned unchanged and joined by string concatenation. A DBNull
            // cell therefore becomes an empty field between commas.
            return objData;
        }

        /// <summary>
        /// Replays every upload that failed while reading its file, using the copy kept in the base
        /// directory. The error flag is set to true, so a second failure is logged as needing
        /// manual handling and is not queued again.
        /// </summary>
        private void ErrorOutput()
        {
            if (_errorData != null && _errorData.Count > 0)
            {
                foreach (ErrorData error in _errorData)
                {
                    var str = string.Format("# 후처리 모드 파일 실행  : {0} 테이블 - {1} 파일", error.tableName, error.file);
                    Write(str);
                    ExecuteUpload(error.host, error.port, error.dbn, error.file, error.tableName, error.trigger, true);
                }
            }
        }

        /// <summary>
        /// When the global DatabaseType is 3, the work goes to ExecuteUpload_SDB. Otherwise the
        /// method runs the table's XML query, with the file's text bound as :XML_DOC, on a cloned
        /// connection built from strDBN, host and port.
        /// </summary>
        private void ExecuteUpload(string strHost, string strPort, string strDBN, string strFile, string strTableName, bool bUseTrigger, bool error)
        {
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
            {
                ExecuteUpload_SDB(strHost, strPort, strDBN, strFile, strTableName, bUseTrigger, error);
                return;
            }

            try
            {
                var xmlQuery = XMLQueryHelper.GetXMLQueryString(strTableName);
                // strDBN is split on '_'. "FUZZY" gives FUZZY1 with empty company and season,
                // "FUZZY1_x" gives FUZZY2 with company x, and "FUZZY2_x_y" gives FUZZY3 with
                // company x and season y. Any other prefix keeps the clone's existing type and
                // company.
                string[] temp = strDBN.Split('_');
                // The workspace is cloned so that changing the type, company, server and port does
                // not change the shared WorkspaceContext connection.
                var cloneWorkspace = WorkspaceContext.Clone();
                switch (temp[0].ToUpper())
                {
                    case "FUZZY":
                        cloneWorkspace.Connection.DBType = DatabaseTypeEnum.FUZZY1;
                        cloneWorkspace.Connection.회사 = "";
                        cloneWorkspace.Connection.기수 = "";
                        break;
                    case "FUZZY1":
                        cloneWorkspace.Connection.DBType = DatabaseTypeEnum.FUZZY2;
                        cloneWorkspace.Connection.회사 = temp[1];
                        cloneWorkspace.Connection.기수 = "";
                        break;
                    case "FUZZY2":
                        cloneWorkspace.Connection.DBType = DatabaseTypeEnum.FUZZY3;
                        cloneWorkspace.Connection.회사 = temp[1];
                        cloneWorkspace.Connection.기수 = temp[2];
                        break;
                }
                cloneWorkspace.Connection.서버IP = strHost;
                cloneWorkspace.Connection.서버Port = strPort;

                // With triggers on, the query runs as given. Without them it is wrapped between
                // FIRE_TRIGGERS OFF and ON in the branch below.
                if (bUseTrigger)
                {
                    using (var cmd = Melralia.Fuzzy.Data.OleDb.DatabaseHelper.CreateOleDbCommand(CommandType.Text, xmlQuery))
                    {
                        FileStream fs = null;
                        byte[] buffer = null;
                        try
                        {
                            #region
                            // Thread.Sleep(0) only gives up the rest of the time slice; it does
                            // not change what is read.
                            Thread.Sleep(0);
                            Thread.Sleep(0);
                            FileInfo fi = new FileInfo(strFile);
                            Thread.Sleep(0);
                            // The buffer is sized from the file length, and the bytes are decoded
                            // as UTF-8 before binding. Convert.ToInt32 throws for files longer
                            // than the int range.
                            buffer = new byte[fi.Length];
                            Thread.Sleep(0);
                            fs = new FileStream(strFile, FileMode.Open);
                            Thread.Sleep(0);
                            fs.Read(buffer, 0, Convert.ToInt32(fi.Length));
                            Thread.Sleep(0);
                            cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter(":XML_DOC", Encoding.UTF8.GetString(buffer)));
                            Thread.Sleep(0);
                            #endregion
                        }
                        catch (Exception ex)
                        {
                            // The failed file is copied to the base directory, and that copy is
                            // what ErrorOutput later retries.
                            File.Copy(strFile, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(strFile)));

                            var str = string.Format("# 예외 발생 : {0} 테이블 - {1} 파일", strTableName, strFile);
                            Write(str);
                            Write(ex.Message);

                            // On a first attempt the failure is queued in _errorData; on a retry
                            // it is only logged. In both cases the return skips execution.
                            if (!error)
                            {
                                if (_errorData == null) _errorData = new Collection<ErrorData>();
                                ErrorData ed = new ErrorData();
                                ed.dbn = strDBN;
                                ed.file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(strFile));
                                ed.host = strHost;
                                ed.port = strPort;
                                ed.tableName = strTableName;
                                ed.trigger = bUseTrigger;
                                _errorData.Add(ed);

                                str = string.Format("# 후처리 파일 추가 : {0} 테이블 - {1} 파일", strTableName, strFile);
                                Write(str);
                            }
                            else
                            {
                                str = string.Format("# 수동 처리 필요 파일 : {0} 테이블 - {1} 파일", strTableName, strFile);
                                Write(str);
                            }
                            return;
                        }
                        finally
                        {
                            // The stream is closed whether the read succeeded or not, so the file
                            // is not left open.
                            if (fs != null)
                                fs.Close();
                            if (buffer != null)
                                buffer = null;
                        }

                        try
                        {
                            #region execute query
                            // Errors during execution are not queued. They go to the outer catch,
                            // which logs the file and table and then rethrows.
                            Melralia.Fuzzy.Data.OleDb.DatabaseHelper.ExecuteNonQuery(cloneWorkspace.Connection, cmd);
                            #endregion
                        }
                        catch
                        {
                            throw;
                        }
                    }
                }
                else
                {
                    // The options bracket the XML query, so triggers are off only while this one
                    // statement runs.
                    StringBuilder newQuery = new StringBuilder();
                    newQuery.AppendLine("SET TEMPORARY OPTION FIRE_TRIGGERS = \"OFF\";");
                    newQuery.Append(xmlQuery + ";");
                    newQuery.AppendLine("");
                    newQuery.AppendLine("SET TEMPORARY OPTION FIRE_TRIGGERS = \"ON\";");

                    using (var cmd = Melralia.Fuzzy.Data.OleDb.DatabaseHelper.CreateOleDbCommand(CommandType.Text, newQuery.ToString()))
                    {
                        FileStream fs = null;
                        byte[] buffer = null;
                        try
                        {
                            FileInfo fi = new FileInfo(strFile);
                            buffer = new byte[fi.Length];
                            fs = new FileStream(strFile, FileMode.Open);
                            fs.Read(buffer, 0, Convert.ToInt32(fi.Length));
                            cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter(":XML_DOC", Encoding.UTF8.GetString(buffer)));
                        }
                        catch (Exception ex)
                        {
                            File.Copy(strFile, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(strFile)));

                            var str = string.Format("# 예외 발생 : {0} 테이블 - {1} 파일", strTableName, strFile);
                            Write(str);
                            Write(ex.Message);

                            if (!error)
                            {
                                if (_errorData == null) _errorData = new Collection<ErrorData>();
                                ErrorData ed = new ErrorData();
                                ed.dbn = strDBN;
                                ed.file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(strFile));
                                ed.host = strHost;
                                ed.port = strPort;
                                ed.tableName = strTableName;
                                ed.trigger = bUseTrigger;
                                _errorData.Add(ed);

                                str = string.Format("# 후처리 파일 추가 : {0} 테이블 - {1} 파일", strTableName, strFile);
                                Write(str);
                            }
                            else
                            {
                                str = string.Format("# 수동 처리 필요 파일 : {0} 테이블 - {1} 파일", strTableName, strFile);
                                Write(str);
                            }
                            return;
                        }
                        finally
                        {
                            if (fs != null)
                                fs.Close();
                            if (buffer != null)
                                buffer = null;
                        }

                        try
                        {
                            #region ExecuteNonQuery
                            Melralia.Fuzzy.Data.OleDb.DatabaseHelper.ExecuteNonQuery(cloneWorkspace.Connection, cmd);
                            #endregion
                        }
                        catch
                        {
                            throw;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the file, table and full exception text before rethrowing, so a failed
                // upload can be traced to its file.
                Write(strFile + " / " + strTableName);
                Write(ex.ToString());                

                throw ex;
            }
        }


        #endregion
    }
}
