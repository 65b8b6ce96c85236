/*
 * Loads per-table XML data files into databases, runs SQL script files through dbisqlc, empties
 * tables through the business layer, and builds scripts that move vouchers into recycle tables
 * before deleting them. ExecuteUpload_SDB picks the connection from the parts of a DBN string. It
 * turns the XML file into INSERT statements and runs them in one transaction. When the file cannot
 * be read, it copies the file and records the call in _errorData. Business-layer calls pass their
 * arguments in a 500-slot object array: the workspace in slot 499, a table name in 498 and a query
 * in 497. IsLocal, using the addresses GetIPList returns, decides whether dbisqlc connects by
 * shared memory or by TCP/IP.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.Data.SqlClient;
using System.Diagnostics;
using Melralia.Interface;

namespace FORM.SADM0109
{
    public partial class DzMergeAllDlg_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartADialog
    {
        /// <summary>
        /// Loads one XML data file into one table. There are two ways it can fail. If the file
        /// cannot be opened or turned into statements, the call is logged and returns normally. If
        /// a statement fails or the DBN string is malformed, the exception is logged and reaches
        /// the caller. When error is false, a read failure is also added to _errorData. When error
        /// is true, it is only logged as needing manual handling.
        /// </summary>
        private void ExecuteUpload_SDB(string strHost, string strPort, string strDBN, string strFile, string strTableName, bool bUseTrigger, bool error)
        {
            bool truncateFirst;
            string qry;
            string[] db;

            Melralia.Interface.Business.IWorkspaceContext workspace;
            try
            {
                truncateFirst = false;
                qry = XMLQueryHelper.GetXMLQueryString(strTableName);
                // This flag only controls the INSERT INTO to INSERT OR REPLACE INTO rewrite below;
                // this method truncates nothing.
                if (qry.Contains("ON EXISTING UPDATE")) truncateFirst = true;

                // For example, "FUZZY2_1001_3" splits into { "FUZZY2", "1001", "3" }, which the
                // switch below turns into Fuzzy2 with 회사 "1001" and 기수 "3".
                db = strDBN.Split('_');

                workspace = base.WorkspaceContext.Clone();
                // The prefix is compared in upper case, so "fuzzy1_..." matches too. Any other
                // prefix leaves the cloned DBType, 회사 and 기수 unchanged. "FUZZY1" or "FUZZY2" with
                // too few parts throws IndexOutOfRangeException, which the outer catch logs and
                // rethrows.
                switch (db[0].ToUpper())
                {
                    case "FUZZY":
                        workspace.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Fuzzy;
                        workspace.Connection.회사 = "";
                        workspace.Connection.기수 = "";
                        break;
                    case "FUZZY1":
                        workspace.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Fuzzy1;
                        workspace.Connection.회사 = db[1];
                        workspace.Connection.기수 = "";
                        break;
                    case "FUZZY2":
                        workspace.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Fuzzy2;
                        workspace.Connection.회사 = db[1];
                        workspace.Connection.기수 = db[2];
                        break;
                }

                workspace.Connection.서버IP = strHost;
                workspace.Connection.서버Port = strPort;

                List<string> insertQuery = null;

                // When bUseTrigger is true, the statements run with the database's triggers as
                // they are. The else branch wraps the same statements in TRIGGER_OFF and
                // TRIGGER_ON.
                if (bUseTrigger)
                {
                    FileStream file = null;
                    byte[] buffer = null;
                    try
                    {
                        // Thread.Sleep(0) only gives up the rest of the current time slice; it
                        // adds no fixed delay.
                        Thread.Sleep(0);
                        Thread.Sleep(0);
                        System.IO.FileInfo fileInfo = new System.IO.FileInfo(strFile);
                        
                        Thread.Sleep(0);
                        Thread.Sleep(0);
                        file = new FileStream(strFile, FileMode.Open);

                        Thread.Sleep(0);
                        Thread.Sleep(0);
                        Thread.Sleep(0);
                        if (insertQuery != null) insertQuery.Clear();
                        

                        // The open stream is turned into a list of statements for strTableName,
                        // with INSERT_CNT passed through unchanged.
                        insertQuery = Melralia.Framework.Windows.Shared.Common.XmlUtil.GetXmlQuery(file, strTableName, INSERT_CNT);
                        
                        if (truncateFirst)
                        {
                                        for (int i = 0; i < insertQuery.Count; i++)
                                        {
                                            // For example, "INSERT INTO T (A) VALUES (1)" becomes
                                            // "INSERT OR REPLACE INTO T (A) VALUES (1)". Null or
                                            // empty entries are left as they are.
                                            if (!string.IsNullOrEmpty(insertQuery[i])) insertQuery[i] = insertQuery[i].Replace(@"INSERT INTO", @"INSERT OR REPLACE INTO");
                                        }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reaching here means no database work has started. The file is copied
                        // next to the executable so a recorded entry can point at a copy that
                        // stays in place.
                        CopyIntoApplicationFolder(strFile);

                        string msg = string.Format("# 예외 발생 : {0} 테이블 - {1} 파일", strTableName, strFile);
                        Write(msg);
                        Write(ex.Message);

                        // The recorded fields mirror this method's own parameters. The file field
                        // is the copied path, not the original.
                        if (!error)
                        {
                            if (_errorData == null)
                                _errorData = new Collection<ErrorData>();

                            ErrorData errorData = new ErrorData();
                            errorData.dbn = strDBN;
                            errorData.file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(strFile));
                            errorData.host = strHost;
                            errorData.port = strPort;
                            errorData.tableName = strTableName;
                            errorData.trigger = bUseTrigger;
                            _errorData.Add(errorData);

                            msg = string.Format("# 후처리 파일 추가 : {0} 테이블 - {1} 파일", strTableName, strFile);
                            Write(msg);
                        }
                        else
                        {
                            msg = string.Format("# 수동 처리 필요 파일 : {0} 테이블 - {1} 파일", strTableName, strFile);
                            Write(msg);
                        }

                        // The normal return means the caller cannot tell a skipped file from a
                        // loaded one, except through the log and _errorData.
                        return;
                    }
                    finally
                    {
                        // The stream is closed before the database work, so the file is not held
                        // open while statements run.
                        if (file != null) file.Close();
                        if (buffer != null) buffer = null;
                    }
                    
                    // All statements of the file commit together. Any failure rolls back every
                    // statement run so far for this file.
                    Melralia.Fuzzy.Data.OleDb.DatabaseHelper.BeginTransaction(workspace.Connection);
                    try
                    {
                        foreach (string query in insertQuery)
                        {
                            // Entries that are blank after trimming are skipped, and the trimmed
                            // text is what gets executed.
                            if (!string.IsNullOrEmpty(query.Trim()))
                            {
                                string enc = string.Empty;
                                enc = query.Trim();

                                Melralia.Fuzzy.Data.OleDb.DatabaseHelper.ExecuteNonQueryCommand(workspace.Connection, enc, null);
                            }
                        }
                        Melralia.Fuzzy.Data.OleDb.DatabaseHelper.Commit(workspace.Connection);
                        insertQuery.Clear();
                    }
                    catch
                    {
                        // The rollback comes before the rethrow, so the outer catch logs an
                        // exception whose inserts are already undone.
                        Melralia.Fuzzy.Data.OleDb.DatabaseHelper.Rollback(workspace.Connection);
                        insertQuery.Clear();
                        throw;
                    }
                }
                else
                {
                    FileStream file = null;
                    byte[] buffer = null;
                    try
                    {
                        System.IO.FileInfo fileInfo = new System.IO.FileInfo(strFile);
                        file = new FileStream(strFile, FileMode.Open);
                        if (insertQuery != null) insertQuery.Clear();

                        // Same reading and INSERT rewrite as the trigger branch; a failure here is
                        // handled the same way.
                        insertQuery = Melralia.Framework.Windows.Shared.Common.XmlUtil.GetXmlQuery(file, strTableName, INSERT_CNT);

                        if (truncateFirst)
                        {
                            for (int i = 0; i < insertQuery.Count; i++) insertQuery[i] = insertQuery[i].Replace(@"INSERT INTO", @"INSERT OR REPLACE INTO");
                        }
                    }
                    catch (Exception ex)
                    {
                        CopyIntoApplicationFolder(strFile);

                        string msg = string.Format("# 예외 발생 : {0} 테이블 - {1} 파일", strTableName, strFile);
                        Write(msg);
                        Write(ex.Message);

                        if (!error)
                        {
                            if (_errorData == null)
                                _errorData = new Collection<ErrorData>();

                            ErrorData errorData = new ErrorData();
                            errorData.dbn = strDBN;
                            errorData.file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(strFile));
                            errorData.host = strHost;
                            errorData.port = strPort;
                            errorData.tableName = strTableName;
                            errorData.trigger = bUseTrigger;
                            _errorData.Add(errorData);

                            msg = string.Format("# 후처리 파일 추가 : {0} 테이블 - {1} 파일", strTableName, strFile);
                            Write(msg);
                        }
                        else
                        {
                            msg = string.Format("# 수동 처리 필요 파일 : {0} 테이블 - {1} 파일", strTableName, strFile);
                            Write(msg);
                        }

                        return;
                    }
                    finally
                    {
                        if (file != null) file.Close();
                        if (buffer != null) buffer = null;
                    }

                    Melralia.Fuzzy.Data.OleDb.DatabaseHelper.BeginTransaction(workspace.Connection);
                    try
                    {
                        // Only slot 499 is filled; the business layer gets the cloned workspace
                        // with the host, port and database chosen above.
                        object[] obj = new object[500];
                        obj[499] = workspace;
                        // TRIGGER_OFF and TRIGGER_ON run inside the same transaction as the
                        // inserts, with TRIGGER_ON before the commit. If an insert fails, control
                        // jumps to the rollback without reaching TRIGGER_ON.
                        BusinessProcessLayer.Execute("TRIGGER_OFF", obj);

                        foreach (string query in insertQuery)
                        {
                            if (!string.IsNullOrEmpty(query.Trim()))
                            {
                                string enc = string.Empty;
                                enc = query.Trim();

                                Melralia.Fuzzy.Data.OleDb.DatabaseHelper.ExecuteNonQueryCommand(workspace.Connection, enc, null);
                            }
                        }

                        BusinessProcessLayer.Execute("TRIGGER_ON", obj);
                        Melralia.Fuzzy.Data.OleDb.DatabaseHelper.Commit(workspace.Connection);
                        insertQuery.Clear();
                    }
                    catch
                    {
                        Melralia.Fuzzy.Data.OleDb.DatabaseHelper.Rollback(workspace.Connection);
                        insertQuery.Clear();
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                // This catches the malformed-DBN and statement failures. Read failures never get
                // here because they return inside their own catch.
                Write(strFile + " / " + strTableName);
                Write(ex.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// Copies the file into the application folder, replacing any earlier copy, unless it
        /// already is that copy.
        /// </summary>
        private static void CopyIntoApplicationFolder(string strFile)
        {
            string copyPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(strFile));
            // Both paths are made absolute and compared case-insensitively. When strFile already
            // is the copy, such as a file recorded earlier in _errorData, nothing is copied, since
            // copying a file onto itself would fail.
            if (string.Compare(Path.GetFullPath(strFile), Path.GetFullPath(copyPath), true) != 0) File.Copy(strFile, copyPath, true);
        }
        /// <summary>
        /// Runs a SQL script file with dbisqlc against the given engine and database, and blocks
        /// until it finishes. A nonzero exit code becomes an exception naming the file.
        /// </summary>
        private void ExecuteScript_0526(string strEng, string strID, string strPWD, string strHost, string strPort, string strDBN, string strFile)
        {
            string strRegKey = "";
            try
            {
                // If the repository lookup throws, strRegKey stays empty and dbisqlc.exe is
                // started by its bare file name.
                strRegKey = Melralia.Digital.SystemRepository.RepositoryHelper.GetItemValue(@"Melralia/Digital/Install/iPlus", "AppPath");
                strRegKey += @"\DBLib\";
            }
            catch { }

            string strRun = strRegKey + "dbisqlc.exe";
            string strArgs = string.Empty;

            // For example, "localhost" or one of this machine's own addresses gives LINKS=shmem.
            // Any other host gives tcpip with that host and port.
            if (IsLocal(strHost))
                strArgs = "-q -c \"eng=" + strEng + ";uid=" + strID + ";pwd=" + strPWD + ";DBN=" + strDBN + ";" + "LINKS=" + "shmem" + "\"";
            else
                strArgs = "-q -c \"eng=" + strEng + ";uid=" + strID + ";pwd=" + strPWD + ";DBN=" + strDBN + ";" + "LINKS=" + "tcpip(dobroadcast=direct;host=" + strHost + ";port=" + strPort + ")" + "\"";

            // The script path is quoted, so paths containing spaces reach dbisqlc as one argument.
            strArgs = strArgs + " \"" + strFile + "\"";

            try
            {
                Process p = new Process();
                ProcessStartInfo info = new ProcessStartInfo(strRun, strArgs);
                // Redirecting standard output requires UseShellExecute to be false.
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;
                info.CreateNoWindow = true;
                p.StartInfo = info;
                p.Start();
                // Waits without a time limit. A nonzero exit code from dbisqlc is raised as an
                // exception.
                p.WaitForExit();
                int nExitCode = p.ExitCode;
                p.Dispose();
                if (nExitCode != 0) throw new Exception(strFile + " / exit code " + nExitCode);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Empties a table in the period database of the dialog's current company. Exceptions
        /// reach the caller, and 0 is returned when the table was emptied.
        /// </summary>
        private int TruncateGisuTable(string strTable)
        {
            try
            {
                Melralia.Interface.Business.IWorkspaceContext workspace = base.WorkspaceContext.Clone();
                workspace.Connection.서버IP = m_strServerIP;
                workspace.Connection.서버Port = m_strServerPort;
                workspace.Connection.회사 = m_strCorpCode;
                workspace.Connection.기수 = m_strGisu;
                workspace.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Fuzzy2;

                // Slot 499 carries the workspace and slot 498 the table name, the layout
                // TRUNCATE_TABLE reads.
                object[] obj = new object[500];
                obj[499] = workspace;
                obj[498] = strTable;

                int result = 0;
                // If "DatabaseType" is missing or not a number, Parse throws, nothing is
                // truncated, and the exception reaches the caller.
                if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3 && strTable.ToUpper() == "FTA_ENVIRON")
                {
                    // Only on DatabaseType 3, for FTA_ENVIRON in any letter case, and with 제품코드
                    // "16", "64" or "128", is the special process used. Every other combination
                    // uses TRUNCATE_TABLE.
                    if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
                        base.BusinessProcessLayer.Execute("TRUNCATE_TABLE_FTA_ENVIRON", obj);
                    else
                        base.BusinessProcessLayer.Execute("TRUNCATE_TABLE", obj);
                }
                else
                {
                    base.BusinessProcessLayer.Execute("TRUNCATE_TABLE", obj);
                }

                return result;
            }
            catch { throw; }

            return 0;
        }

        /// <summary>
        /// Empties a table in the company database. Period and year are cleared so no period
        /// database is addressed. Exceptions reach the caller, and 0 is returned when the table was
        /// emptied.
        /// </summary>
        private int TruncateCorpTable(string strTable)
        {
            try
            {
                FADM0109BusinessObject obj = new FADM0109BusinessObject();

                Melralia.Interface.Business.IWorkspaceContext workspace = base.WorkspaceContext.Clone();
                workspace.Connection.서버IP = m_strServerIP;
                workspace.Connection.서버Port = m_strServerPort;
                workspace.Connection.회사 = m_strCorpCode;
                workspace.Connection.기수 = "";
                workspace.Connection.년도 = "";
                // Fuzzy1 with an empty 기수 and 년도 targets the company-level database rather than a
                // period database.
                workspace.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Fuzzy1;

                int result = 0;
                object[] oExpan = new object[500];
                // The workspace is cloned again into the slot, so the business layer receives its
                // own copy of these settings.
                oExpan[499] = workspace.Clone();
                oExpan[498] = strTable;
                base.BusinessProcessLayer.Execute("TRUNCATE_TABLE", oExpan);

                return result;
            }
            catch { throw; }

            return 0;
        }

        /// <summary>
        /// Runs one statement through the business layer's EXECUTENONQUERY process on the given
        /// server, company and 기수, and returns the scalar it reports as an int. Unlike
        /// TruncateCorpTable, 년도 keeps whatever value the cloned context had.
        /// </summary>
        private int ExecuteNonQuery(string strServerIP, string strPort, string strCorpCode, string strWorkCode, Melralia.Interface.Business.DB.DatabaseTypeEnum enum_type, string strQuery)
        {
            try
            {
                Melralia.Interface.Business.IWorkspaceContext workspace = base.WorkspaceContext.Clone();
                FADM0109BusinessObject obj = new FADM0109BusinessObject();

                workspace.Connection.DBType = enum_type;
                workspace.Connection.서버IP = strServerIP;
                workspace.Connection.서버Port = strPort;
                workspace.Connection.회사 = strCorpCode;
                workspace.Connection.기수 = strWorkCode;

                object[] oExpan = new object[500];
                oExpan[499] = workspace.Clone();
                // The query goes in slot 497, not 498 as the table name does in the truncate
                // calls.
                oExpan[497] = strQuery;

                object result = base.BusinessProcessLayer.ReadScalar("EXECUTENONQUERY", oExpan);
                // Convert.ToInt32 turns a null result into 0 and throws on a value that is not
                // numeric.
                int ret = Convert.ToInt32(result);
                return ret;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds a SQL Anywhere batch that copies vouchers into the recycle tables and then
        /// deletes them, with triggers off for the duration.
        /// </summary>
        private string Get_전표삭제Script(string strAccBegin, string strAccEnd, string strCorpCode, string strGisu)
        {
            // The whole batch sits inside the string @QRY and is run by EXECUTE, so every single
            // quote inside it is doubled. Keys are saved to temporary tables first. This keeps the
            // later deletes working after parent rows are gone, for example FTA_SUPPLY, which is
            // deleted last by the saved FTA_ACTTAX2 keys. The key lists take every row of
            // FTA_ACTTAX1 and FTA_ACTTAX2. The date range limits only the FTA_TAXBILLRCV delete.
            string qry = @"
DECLARE @QRY LONG VARCHAR

SET @QRY = '
SET TEMPORARY OPTION FIRE_TRIGGERS = ""OFF""

SELECT SQ_ACTTAX1 INTO #SQ_ACTTAX1_TBL FROM FTA_ACTTAX1 
WHERE SQ_ACTTAX1 IN (SELECT SQ_ACTTAX1 FROM FTA_ACTTAX1 /*WHERE DA_DATE BETWEEN ''{0}'' AND ''{1}''*/)

SELECT SQ_ACTTAX2 INTO #SQ_ACTTAX2_TBL FROM FTA_ACTTAX2 
WHERE SQ_ACTTAX2 IN (SELECT SQ_ACTTAX2 FROM FTA_ACTTAX2 /*WHERE DA_DATE BETWEEN ''{0}'' AND ''{1}''*/)

INSERT INTO FTA_ACTBOKSU_RECYCLE ON EXISTING UPDATE WITH AUTO NAME
    SELECT 
        SQ_ACTTAX1, 
        SQ_MULTI, 
        NM_GOOD, 
        QT_QTY, 
        UNIT, 
        MN_MNAM,
        MN_VAT, 
        NM_BIGO, 
        SQ_ACTGOOD, 
        NM_STAND, 
        NM_LINECOLOR
    FROM FTA_ACTBOKSU WHERE SQ_ACTTAX1 IN (SELECT SQ_ACTTAX1 FROM #SQ_ACTTAX1_TBL)

DELETE FROM FTA_ACTBOKSU WHERE SQ_ACTTAX1 IN (SELECT SQ_ACTTAX1 FROM #SQ_ACTTAX1_TBL)

DELETE FROM FTA_TAXBILLRCV WHERE SQ_ACTTAX1 IN (SELECT SQ_ACTTAX1 FROM #SQ_ACTTAX1_TBL) OR DA_ISSUE BETWEEN ''{0}'' AND ''{1}''

INSERT INTO FTA_ACTTAX2_RECYCLE ON EXISTING UPDATE WITH AUTO NAME
    SELECT
        SQ_ACTTAX2,
        DA_DATE,
        NO_ACCT,
        SQ_BUNGAE,
        SQ_ACTTAX1,
        TY_GUBN,
        CD_TRADE,
        NM_TRADE,
        CD_TRSU,
        CD_ACCTIT,
        KEY_ACCTIT,
        MN_BUNGAE,
        CD_REMARK,
        NM_REMARK,
        CD_DEPTEMP,
        CD_FINANCE,
        CD_FIELD,
        CD_BJOH,
        CD_PJT,
        NM_MEMOT,
        NM_MEMO,
        YN_USE,
        TY_COPY,
        NM_LINECOLOR,
        CD_JEPUM,
        NO_EXTER2,
        NO_EXTNO2,
        TY_BUNGAE,
        YN_CARD,
        YN_AUTO,
        TY_CONVERT,
        NO_COMPANY,
        ID_INSERT,
        IP_INSERT,
        DT_INSERT,
        ID_MODIFY,
        IP_MODIFY,
        getdate(*) as DT_MODIFY,
        KEY_CLIENTLOCK
    FROM FTA_ACTTAX2 WHERE SQ_ACTTAX2 IN (SELECT SQ_ACTTAX2 FROM #SQ_ACTTAX2_TBL)

DELETE FROM FTA_ACTTAX2 WHERE SQ_ACTTAX2 IN (SELECT SQ_ACTTAX2 FROM #SQ_ACTTAX2_TBL)

INSERT INTO FTA_ACTTAX1_RECYCLE ON EXISTING UPDATE WITH AUTO NAME
    SELECT
        SQ_ACTTAX1,
        DA_DATE,
        NO_ACCT,
        CD_TRADE,
        NM_TRADE,
        CD_TRSU,
        NO_BISOCIAL,
        TY_BIZ,
        TY_MTH,
        TY_MTH2,
        TY_BUNGAE,
        CD_NOTDEDCT,
        CD_CTRADE,
        MN_SERVE,
        TY_CARDSAIL,
        MN_CARDSAIL,
        MN_CARDVAT,
        NO_CASH,
        NO_EXTERD,
        DA_SINGO,
        CD_DEPTEMP,
        CD_JEPUM,
        CD_FIELD,
        CD_PJT,
        NM_MEMOSUB,
        NM_MEMO,
        YN_USE,
        TY_COPY,
        NM_LINECOLOR,
        NM_BIGO,
        NO_EXTNO,
        NM_GOOD,
        QT_QTY,
        UNIT,
        MN_MNAM,
        MN_VAT,
        MN_CASH,
        MN_CHECK,
        MN_BILL,
        MN_CREDIT,
        TY_DEMRECT,
        TY_CONVERT,
        NO_COMPANY,
        NM_STAND,
        ID_INSERT,
        IP_INSERT,
        DT_INSERT,
        ID_MODIFY,
        IP_MODIFY,
        getdate(*) as DT_MODIFY,
        NO_CASE
    FROM FTA_ACTTAX1 WHERE SQ_ACTTAX1 IN (SELECT SQ_ACTTAX1 FROM #SQ_ACTTAX1_TBL)

DELETE FROM FTA_ACTTAX1 WHERE SQ_ACTTAX1 IN (SELECT SQ_ACTTAX1 FROM #SQ_ACTTAX1_TBL)

DELETE FROM FTA_SUPPLY WHERE SQ_ACTTAX2 IN (SELECT SQ_ACTTAX2 FROM #SQ_ACTTAX2_TBL)

SET TEMPORARY OPTION FIRE_TRIGGERS = ""ON""'

EXECUTE(@QRY)
";

            // Example: with strAccBegin "A" and strAccEnd "B", the text ''A'' and ''B'' becomes
            // 'A' and 'B' once EXECUTE reads @QRY.
            return string.Format(qry, strAccBegin, strAccEnd);
        }

        /// <summary>
        /// The SQLite form of Get_전표삭제Script: the same vouchers are moved to the recycle tables
        /// and deleted, with the triggers off between the two markers that the business layer's
        /// EXECUTENONQUERY reads.
        /// </summary>
        private string Get_전표삭제Script_SDB(string strAccBegin, string strAccEnd, string strCorpCode, string strGisu)
        {
            // This text is not nested in another string, so quotes are single. The DROP TABLE IF
            // EXISTS before each CREATE TEMP TABLE lets the script run again on the same
            // connection. Column lists are spelled out in full. INSERT OR REPLACE overwrites a
            // recycle row whose key already exists.
            string qry = @"
/* [TRIGGER OFF] */

DROP TABLE IF EXISTS temp.SQ_ACTTAX1_TBL;
CREATE TEMP TABLE SQ_ACTTAX1_TBL AS SELECT SQ_ACTTAX1 FROM FTA_ACTTAX1 
WHERE SQ_ACTTAX1 IN (SELECT SQ_ACTTAX1 FROM FTA_ACTTAX1 /*WHERE DA_DATE BETWEEN '{0}' AND '{1}'*/);

DROP TABLE IF EXISTS temp.SQ_ACTTAX2_TBL;
CREATE TEMP TABLE SQ_ACTTAX2_TBL AS SELECT SQ_ACTTAX2 FROM FTA_ACTTAX2 
WHERE SQ_ACTTAX2 IN (SELECT SQ_ACTTAX2 FROM FTA_ACTTAX2 /*WHERE DA_DATE BETWEEN '{0}' AND '{1}'*/);

INSERT OR REPLACE INTO FTA_ACTBOKSU_RECYCLE (SQ_ACTTAX1, SQ_MULTI, NM_GOOD, QT_QTY, UNIT, MN_MNAM, MN_VAT, NM_BIGO, SQ_ACTGOOD, NM_STAND, NM_LINECOLOR)
    SELECT SQ_ACTTAX1, SQ_MULTI, NM_GOOD, QT_QTY, UNIT, MN_MNAM, MN_VAT, NM_BIGO, SQ_ACTGOOD, NM_STAND, NM_LINECOLOR
    FROM FTA_ACTBOKSU WHERE SQ_ACTTAX1 IN (SELECT SQ_ACTTAX1 FROM temp.SQ_ACTTAX1_TBL);

DELETE FROM FTA_ACTBOKSU WHERE SQ_ACTTAX1 IN (SELECT SQ_ACTTAX1 FROM temp.SQ_ACTTAX1_TBL);

DELETE FROM FTA_TAXBILLRCV WHERE SQ_ACTTAX1 IN (SELECT SQ_ACTTAX1 FROM temp.SQ_ACTTAX1_TBL) OR DA_ISSUE BETWEEN '{0}' AND '{1}';

INSERT OR REPLACE INTO FTA_ACTTAX2_RECYCLE (SQ_ACTTAX2, DA_DATE, NO_ACCT, SQ_BUNGAE, SQ_ACTTAX1, TY_GUBN, CD_TRADE, NM_TRADE, CD_TRSU, CD_ACCTIT, KEY_ACCTIT, MN_BUNGAE, CD_REMARK, NM_REMARK, CD_DEPTEMP, CD_FINANCE, CD_FIELD, CD_BJOH, CD_PJT, NM_MEMOT, NM_MEMO, YN_USE, TY_COPY, NM_LINECOLOR, CD_JEPUM, NO_EXTER2, NO_EXTNO2, TY_BUNGAE, YN_CARD, YN_AUTO, TY_CONVERT, NO_COMPANY, ID_INSERT, IP_INSERT, DT_INSERT, ID_MODIFY, IP_MODIFY, DT_MODIFY, KEY_CLIENTLOCK)
    SELECT SQ_ACTTAX2, DA_DATE, NO_ACCT, SQ_BUNGAE, SQ_ACTTAX1, TY_GUBN, CD_TRADE, NM_TRADE, CD_TRSU, CD_ACCTIT, KEY_ACCTIT, MN_BUNGAE, CD_REMARK, NM_REMARK, CD_DEPTEMP, CD_FINANCE, CD_FIELD, CD_BJOH, CD_PJT, NM_MEMOT, NM_MEMO, YN_USE, TY_COPY, NM_LINECOLOR, CD_JEPUM, NO_EXTER2, NO_EXTNO2, TY_BUNGAE, YN_CARD, YN_AUTO, TY_CONVERT, NO_COMPANY, ID_INSERT, IP_INSERT, DT_INSERT, ID_MODIFY, IP_MODIFY, GETDATE(), KEY_CLIENTLOCK
    FROM FTA_ACTTAX2 WHERE SQ_ACTTAX2 IN (SELECT SQ_ACTTAX2 FROM temp.SQ_ACTTAX2_TBL);

DELETE FROM FTA_ACTTAX2 WHERE SQ_ACTTAX2 IN (SELECT SQ_ACTTAX2 FROM temp.SQ_ACTTAX2_TBL);

INSERT OR REPLACE INTO FTA_ACTTAX1_RECYCLE (SQ_ACTTAX1, DA_DATE, NO_ACCT, CD_TRADE, NM_TRADE, CD_TRSU, NO_BISOCIAL, TY_BIZ, TY_MTH, TY_MTH2, TY_BUNGAE, CD_NOTDEDCT, CD_CTRADE, MN_SERVE, TY_CARDSAIL, MN_CARDSAIL, MN_CARDVAT, NO_CASH, NO_EXTERD, DA_SINGO, CD_DEPTEMP, CD_JEPUM, CD_FIELD, CD_PJT, NM_MEMOSUB, NM_MEMO, YN_USE, TY_COPY, NM_LINECOLOR, NM_BIGO, NO_EXTNO, NM_GOOD, QT_QTY, UNIT, MN_MNAM, MN_VAT, MN_CASH, MN_CHECK, MN_BILL, MN_CREDIT, TY_DEMRECT, TY_CONVERT, NO_COMPANY, NM_STAND, ID_INSERT, IP_INSERT, DT_INSERT, ID_MODIFY, IP_MODIFY, DT_MODIFY, NO_CASE)
    SELECT SQ_ACTTAX1, DA_DATE, NO_ACCT, CD_TRADE, NM_TRADE, CD_TRSU, NO_BISOCIAL, TY_BIZ, TY_MTH, TY_MTH2, TY_BUNGAE, CD_NOTDEDCT, CD_CTRADE, MN_SERVE, TY_CARDSAIL, MN_CARDSAIL, MN_CARDVAT, NO_CASH, NO_EXTERD, DA_SINGO, CD_DEPTEMP, CD_JEPUM, CD_FIELD, CD_PJT, NM_MEMOSUB, NM_MEMO, YN_USE, TY_COPY, NM_LINECOLOR, NM_BIGO, NO_EXTNO, NM_GOOD, QT_QTY, UNIT, MN_MNAM, MN_VAT, MN_CASH, MN_CHECK, MN_BILL, MN_CREDIT, TY_DEMRECT, TY_CONVERT, NO_COMPANY, NM_STAND, ID_INSERT, IP_INSERT, DT_INSERT, ID_MODIFY, IP_MODIFY, GETDATE(), NO_CASE
    FROM FTA_ACTTAX1 WHERE SQ_ACTTAX1 IN (SELECT SQ_ACTTAX1 FROM temp.SQ_ACTTAX1_TBL);

DELETE FROM FTA_ACTTAX1 WHERE SQ_ACTTAX1 IN (SELECT SQ_ACTTAX1 FROM temp.SQ_ACTTAX1_TBL);

DELETE FROM FTA_SUPPLY WHERE SQ_ACTTAX2 IN (SELECT SQ_ACTTAX2 FROM temp.SQ_ACTTAX2_TBL);

/* [TRIGGER ON] */
";

            // Both bounds pass through EscapeSqlText before being placed between the single quotes
            // of the BETWEEN clause.
            return string.Format(qry, EscapeSqlText(strAccBegin), EscapeSqlText(strAccEnd));
        }

        /// <summary>
        /// Writes a SQL Anywhere voucher-delete script to strFile, replacing any existing file. It
        /// turns triggers off at the start and then moves FTA_ACTBOKSU, FTA_ACTTAX2 and FTA_ACTTAX1
        /// rows to their recycle tables before deleting them and FTA_SUPPLY.
        /// </summary>
        private void Create_전표삭제Script_0526(string strFile, string strAccBegin, string strAccEnd, string strCorpCode, string strGisu)
        {
            string qry = @"
SET TEMPORARY OPTION FIRE_TRIGGERS = ""OFF"";

--IF EXISTS (SELECT 1 FROM FTX_ACTTAX2_DUMMY WHERE CD_COM = '{0}' AND PRD = {1})
--    DELETE FROM FTX_ACTTAX1_DUMMY WHERE CD_COM = '{0}' AND PRD = {1} AND SQ_ACTTAX1 IN (SELECT SQ_ACTTAX1 FROM FTA_ACTTAX1 WHERE DA_DATE BETWEEN '{2}' AND '{3}')

SELECT SQ_ACTTAX1 INTO #SQ_ACTTAX1_TBL FROM FTA_ACTTAX1 
WHERE SQ_ACTTAX1 IN (SELECT SQ_ACTTAX1 FROM FTA_ACTTAX1/* WHERE DA_DATE BETWEEN '{2}' AND '{3}'*/)

SELECT SQ_ACTTAX2 INTO #SQ_ACTTAX2_TBL FROM FTA_ACTTAX2 
WHERE SQ_ACTTAX2 IN (SELECT SQ_ACTTAX2 FROM FTA_ACTTAX2/* WHERE DA_DATE BETWEEN '{2}' AND '{3}'*/)

INSERT INTO FTA_ACTBOKSU_RECYCLE ON EXISTING UPDATE WITH AUTO NAME
    SELECT 
        SQ_ACTTAX1, 
        SQ_MULTI, 
        NM_GOOD, 
        QT_QTY, 
        UNIT, 
        MN_MNAM, 
        MN_VAT, 
        NM_BIGO, 
        SQ_ACTGOOD, 
        NM_STAND, 
        NM_LINECOLOR
    FROM FTA_ACTBOKSU WHERE SQ_ACTTAX1 IN (SELECT SQ_ACTTAX1 FROM #SQ_ACTTAX1_TBL)

DELETE FROM FTA_ACTBOKSU WHERE SQ_ACTTAX1 IN (SELECT SQ_ACTTAX1 FROM #SQ_ACTTAX1_TBL)

INSERT INTO FTA_ACTTAX2_RECYCLE ON EXISTING UPDATE WITH AUTO NAME
    SELECT
        SQ_ACTTAX2,
        DA_DATE,
        NO_ACCT,
        SQ_BUNGAE,
        SQ_ACTTAX1,
        TY_GUBN,
        CD_TRADE,
        NM_TRADE,
        CD_TRSU,
        CD_ACCTIT,
        KEY_ACCTIT,
        MN_BUNGAE,
        CD_REMARK,
        NM_REMARK,
        CD_DEPTEMP,
        CD_FINANCE,
        CD_FIELD,
        CD_BJOH,
        CD_PJT,
        NM_MEMOT,
        NM_MEMO,
        YN_USE,
        TY_COPY,
        NM_LINECOLOR,
        CD_JEPUM,
        NO_EXTER2,
        NO_EXTNO2,
        TY_BUNGAE,
        YN_CARD,
        YN_AUTO,
        TY_CONVERT,
        NO_COMPANY,
        ID_INSERT,
        IP_INSERT,
        DT_INSERT,
        ID_MODIFY,
        IP_MODIFY,
        getdate(*) as DT_MODIFY,
        KEY_CLIENTLOCK
    FROM FTA_ACTTAX2 WHERE SQ_ACTTAX2 IN (SELECT SQ_ACTTAX2 FROM #SQ_ACTTAX2_TBL)

DELETE FROM FTA_ACTTAX2 WHERE SQ_ACTTAX2 IN (SELECT SQ_ACTTAX2 FROM #SQ_ACTTAX2_TBL)


INSERT INTO FTA_ACTTAX1_RECYCLE ON EXISTING UPDATE WITH AUTO NAME
    SELECT
        SQ_ACTTAX1,
        DA_DATE,
        NO_ACCT,
        CD_TRADE,
        NM_TRADE,
        CD_TRSU,
        NO_BISOCIAL,
        TY_BIZ,
        TY_MTH,
        TY_MTH2,
        TY_BUNGAE,
        CD_NOTDEDCT,
        CD_CTRADE,
        MN_SERVE,
        TY_CARDSAIL,
        MN_CARDSAIL,
        MN_CARDVAT,
        NO_CASH,
        NO_EXTERD,
        DA_SINGO,
        CD_DEPTEMP,
        CD_JEPUM,
        CD_FIELD,
        CD_PJT,
        NM_MEMOSUB,
        NM_MEMO,
        YN_USE,
        TY_COPY,
        NM_LINECOLOR,
        NM_BIGO,
        NO_EXTNO,
        NM_GOOD,
        QT_QTY,
        UNIT,
        MN_MNAM,
        MN_VAT,
        MN_CASH,
        MN_CHECK,
        MN_BILL,
        MN_CREDIT,
        TY_DEMRECT,
        TY_CONVERT,
        NO_COMPANY,
        NM_STAND,
        ID_INSERT,
        IP_INSERT,
        DT_INSERT,
        ID_MODIFY,
        IP_MODIFY,
        getdate(*) as DT_MODIFY,
        NO_CASE
    FROM FTA_ACTTAX1 WHERE SQ_ACTTAX1 IN (SELECT SQ_ACTTAX1 FROM #SQ_ACTTAX1_TBL)

DELETE FROM FTA_ACTTAX1 WHERE SQ_ACTTAX1 IN (SELECT SQ_ACTTAX1 FROM #SQ_ACTTAX1_TBL)

DELETE FROM FTA_SUPPLY WHERE SQ_ACTTAX2 IN (SELECT SQ_ACTTAX2 FROM #SQ_ACTTAX2_TBL)
";

            // Placeholder order here is {0} company, {1} 기수, {2} and {3} the date bounds, unlike
            // the two Get_ methods, which use {0} and {1} for the dates.
            qry = string.Format(qry, strCorpCode, strGisu, strAccBegin, strAccEnd);

            // Deleting first and opening with append set to false both leave only the new script
            // in the file.
            if (File.Exists(strFile)) File.Delete(strFile);

            // Encoding.Default writes with the system's ANSI code page rather than UTF-8.
            using (StreamWriter sw = new StreamWriter(strFile, false, System.Text.Encoding.Default))
            {
                sw.Write(qry);
                sw.Close();
            }
        }

        private bool IsLocal(string strHostName)
        {
            bool bInclude = false;

            if (string.Compare(strHostName, "localhost", true) == 0 || strHostName == "127.0.0.1")
                bInclude = true;
            else
            {
                foreach (string strIP in m_arIPList)
                {
                    if (strHostName == strIP)
                    {
                        bInclude = true;
                        break;
                    }
                }
            }

            return bInclude;
        }

        /// <summary>
        /// Resolves this machine's own host name through DNS and returns every address it yields as
        /// a string, IPv4 and IPv6 alike, in a new ArrayList.
        /// </summary>
        private static ArrayList GetIPList()
        {
            ArrayList arIPList = new ArrayList();
            string strHostName = Dns.GetHostName();
            // If name resolution fails, the exception reaches the caller and no list is returned.
            IPAddress[] arIP = Dns.GetHostAddresses(strHostName);

            foreach (IPAddress ipAddr in arIP)
                arIPList.Add(ipAddr.ToString());

            return arIPList;
        }
    }
}
