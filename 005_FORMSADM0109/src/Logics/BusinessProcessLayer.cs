/*
 * Dispatches string keys to database operations for an accounting administration form, running
 * each one against either a SQL Server 2000 or a SQL Anywhere 9 back end depending on the
 * instance's DatabaseType. Execute handles the keys that return row sets or run commands, and
 * ReadScalar handles the one key that returns a single value. Both take their arguments from a
 * positional values array in which slots 497, 498 and 499 carry command text or a key lock number,
 * a table name or DataTable, and the IWorkspaceContext. On SQL Anywhere several operations drop
 * and recreate database triggers around their work. The trigger definitions are read once into the
 * per-instance TriggerList and replayed from it, so TriggerOff must run on an instance before the
 * matching TriggerOn. Two small static helpers turn arbitrary objects into strings and double
 * quotes for SQL text built by string formatting.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;

using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Windows.Interface;

using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.BizOn.SmartA.ExpansionPack.Objects;

// 업무 수행에 필요한 추가 Namespace를 여기에 Import 하세요.
using Melralia.Interface.Data;
using Melralia.Fuzzy.Data.OleDb;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Fuzzy.Windows.UI;
using Melralia.BizOn.AppVirtualzation;
using Melralia.DBMS.Provider;
using System.Data;
namespace FORM.SADM0109.Logics
{
    /// <summary>
    /// SADM0109 전용 WSProxy 입니다.
    /// </summary>
    public class BusinessProcessLayer : BusinessProcessLayerBase
    {
        /// <summary>
        /// Cache of trigger definitions (name, owning table, creation SQL) for this instance. It
        /// stays null until the first TriggerOff and is filled from the trigger list query only
        /// while it is empty. Nothing in this class empties it once it holds rows, so later drop
        /// and recreate cycles reuse that first snapshot instead of querying again.
        /// </summary>
        List<CTriggerItem> TriggerList;

        #region Constructor

        #region – BusinessProcessLayer()
        /// <summary>
        /// The constructor of WSProxy.
        /// </summary>
        public BusinessProcessLayer()
            : base()
        {
        }
        #endregion

        #endregion

        /// <summary>
        /// Converts any value to a string, turning null into string.Empty, and also any object
        /// whose ToString yields null or an empty string. Callers can then compare or concatenate
        /// without null checks. For example, a DataRow cell holding DBNull.Value comes back as an
        /// empty string, and the int 2024 comes back as "2024".
        /// </summary>
        public static string CvtObj2Str(object obj)
        {
            string sResult = string.Empty;

            // The second test matters because ToString can itself return null; without it the else
            // branch would hand that null back instead of string.Empty.
            if (obj == null) sResult = string.Empty;
            else if (string.IsNullOrEmpty(obj.ToString())) sResult = string.Empty;
            else sResult = obj.ToString();

            return sResult;
        }

        /// <summary>
        /// Prepares a value for embedding inside a single-quoted SQL literal by doubling every
        /// apostrophe after the null-to-empty conversion, so A'B becomes A''B and null becomes an
        /// empty string. The SQL Anywhere save branches use it when they format DataRow cells
        /// directly into statement text.
        /// </summary>
        private static string SqlText(object obj)
        {
            return CvtObj2Str(obj).Replace("'", "''");
        }

        #region Execute(string bpKey, object[] values)
        /// <summary>
        /// Looks bpKey up in a fixed set of cases and returns whatever the chosen helper produced.
        /// Keys not listed, and engine types other than the two handled, leave the result null.
        /// Most cases begin by as-casting values[499] to the workspace context, so values needs at
        /// least 500 slots and slot 499 must hold the context before any Connection member is read.
        /// Exceptions are rethrown unchanged.
        /// </summary>
        public override IDataResult Execute(string bpKey, object[] values)
        {
            IDataResult resultData = null;

            // The using block ties a ScopeLog, labelled with the database type, the instance ID
            // and the key, to the whole dispatch. It is disposed on every exit, including when an
            // exception propagates out of the switch.
            using (ScopeLog sl = new ScopeLog(this.DatabaseType + "_" + this.ID, bpKey))
            {
                try
                {
                    // Each case usually splits on DatabaseType: SqlServer2000 takes its SQL from
                    // QueryConst and SQL_Anywhere9 from QueryConst_SDB. Several SQL Anywhere
                    // branches replace a stored procedure call with file-level work done through
                    // IDataServer or CommonProcedure.
                    switch (bpKey)
                    {
                        #region FADM0109_MR_DEFAULTOPTION : 기본설정
                        case "FADM0109_MR_DEFAULTOPTION":
                            // The only case without a workspace context. It calls the context-free
                            // ExecuteSelectCommand overload with a fixed
                            // DatabaseTypeEnum.SqlServer and no parameters, so it never reads
                            // values.
                            if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                            {
                                resultData = ExecuteSelectCommand(DatabaseTypeEnum.SqlServer, QueryConst.FADM0109_MR_DEFAULTOPTION(), null);
                            }
                            else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                            {
                                // On SQL Anywhere the same context-free overload and the same
                                // fixed SqlServer enum value are used; only the query constant
                                // differs.
                                resultData = ExecuteSelectCommand(DatabaseTypeEnum.SqlServer, QueryConst_SDB.FADM0109_MR_DEFAULTOPTION(), null);
                            }
                            break;

            
            #endregion
        #region FADM0109_MR_ACCDATE : 회계일자
                        case "FADM0109_MR_ACCDATE":
                            {
                                // Context-bound select: the whole values array, including the
                                // reserved high slots, is handed to the helper as parameters, and
                                // only the query text differs between engines. The next three keys
                                // follow the same pattern.
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, QueryConst.FADM0109_MR_ACCDATE(), values);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, QueryConst_SDB.FADM0109_MR_ACCDATE(), values);
                                }
                            }
                            break;

            
            #endregion
        #region FADM0109_MR_JIJUMCFG : 지점원장 등록시 인사계정
                        case "FADM0109_MR_JIJUMCFG":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, QueryConst.FADM0109_MR_JIJUMCFG(), values);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, QueryConst_SDB.FADM0109_MR_JIJUMCFG(), values);
                                }
                            }
                            break;

            
            #endregion
        #region FADM0109_MR_JIJUMLIST : 입력사업장 콤보값
                        case "FADM0109_MR_JIJUMLIST":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, QueryConst.FADM0109_MR_JIJUMLIST(), values);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, QueryConst_SDB.FADM0109_MR_JIJUMLIST(), values);
                                }
                            }
                            break;

            
            #endregion
        #region FADM0109_MR_READOPTION : 기본설정 불러오기
                        case "FADM0109_MR_READOPTION":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, QueryConst.FADM0109_MR_READOPTION(), values);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    // On SQL Anywhere the read is split into a non-query script
                                    // followed by a select. Both are queued in that order in one
                                    // DzQueryCollection with the full values array, so the select
                                    // comes after the preparatory step, and the result is what
                                    // ExecuteQueryCollection returns for the collection.
                                    DzQueryCollection cmdCollect = new DzQueryCollection();
                                    string tmpQry = string.Empty;
                                    tmpQry = QueryConst_SDB.FADM0109_MR_READOPTION_NONQUERY();
                                    cmdCollect.Add(tmpQry.Trim(), values, DzQueryCollection.DzCommandType.NonQuery);

                                    tmpQry = QueryConst_SDB.FADM0109_MR_READOPTION_SELECT();
                                    cmdCollect.Add(tmpQry.Trim(), values, DzQueryCollection.DzCommandType.Query);
                                    // The collection runs on newContext.Connection through
                                    // DatabaseHelper rather than through the base class select
                                    // helper used by the other branches.
                                    resultData = DatabaseHelper.ExecuteQueryCollection(newContext.Connection, cmdCollect);
                                }
                            }
                            break;

            
            #endregion
        #region FADM0109_SR_CHECKCORPEXIST : 회사존재여부 체크
                        case "FADM0109_SR_CHECKCORPEXIST":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, QueryConst.FADM0109_SR_CHECKCORPEXIST(), values);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    // Slots 0 to 2 carry a path, a file name and a flag. The flag
                                    // decides how DBFileExists is asked: "1" checks the path
                                    // alone, and "2" checks the path plus the file name with the
                                    // numeric flag 2. Any other flag, including an empty slot,
                                    // leaves blnIsExists false.
                                    string SnsPath = string.Empty;
                                    string SnsFName = string.Empty;
                                    string SnsGisuFlag = string.Empty;
                                    SnsPath = CvtObj2Str(values[0]);
                                    SnsFName = CvtObj2Str(values[1]);
                                    SnsGisuFlag = CvtObj2Str(values[2]);

                                    // The data server obtained from the context answers the file
                                    // question; the connection count and REMOVE_CON cases obtain
                                    // it the same way.
                                    IDataServer idataSVR = CommonProcedure.GetDataServer(newContext);

                                    bool blnIsExists = false;
                                    if (SnsGisuFlag.Equals("1"))
                                        blnIsExists = idataSVR.DBFileExists(SnsPath);
                                    else if (SnsGisuFlag.Equals("2"))
                                        blnIsExists = idataSVR.DBFileExists(SnsPath, SnsFName, Convert.ToInt32(SnsGisuFlag));

                                    // The answer is not built in C#. One of two fixed queries runs
                                    // with no parameters, chosen by the file check, so the caller
                                    // always gets a row set from this branch.
                                    if (blnIsExists)
                                        resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, QueryConst_SDB.FADM0109_SR_CHECKCORPEXIST_SELECT1(), null);
                                    else
                                        resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, QueryConst_SDB.FADM0109_SR_CHECKCORPEXIST_SELECT0(), null);
                                }
                            }
                            break;

            
            #endregion
        #region FADM0109_ZC_RESTOREDB : 자료복구
                        case "FADM0109_ZC_RESTOREDB":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, QueryConst.FADM0109_ZC_RESTOREDB(), values
                                        , "MASTER_PATH", "USP_FSYS0000_SR_GETMASTERPATH");
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    string SnsCorpCd = string.Empty;
                                    string SnsGisuYear = string.Empty;
                                    string SnsGisuFlag = string.Empty;
                                    string SnsFilePath = string.Empty;

                                    SnsCorpCd = CvtObj2Str(values[0]);
                                    SnsGisuYear = CvtObj2Str(values[1]);
                                    SnsGisuFlag = CvtObj2Str(values[2]);
                                    SnsFilePath = CvtObj2Str(values[3]);

                                    string MasterPath = string.Empty;
                                    string toPath = string.Empty;
                                    string toFile = string.Empty;
                                    string DBLIBFile = string.Empty;

                                    IDataServer idataSVR = CommonProcedure.GetDataServer(newContext);
                                    MasterPath = idataSVR.GetDatabaseRootPath();

                                    if (SnsGisuFlag == "1")
                                    {
                                        DBLIBFile = "FUZZY1_" + SnsCorpCd;
                                        MasterPath = MasterPath + "\\" + SnsCorpCd;
                                    }
                                    else
                                    {
                                        DBLIBFile = "FUZZY" + SnsGisuFlag + "_" + SnsCorpCd + "_" + SnsGisuYear;
                                        MasterPath = MasterPath + "\\" + SnsCorpCd + "\\" + SnsGisuYear;
                                    }

                                    toFile = "FUZZY" + SnsGisuFlag;
                                    MasterPath = MasterPath + "\\" + toFile + ".DDF";
                                    SnsFilePath = SnsFilePath + "\\" + toFile + ".DDF";
                                }
                            }
                            break;

            
            #endregion
        #region FADM0109_ZD_DELDB : 자료구조체 DB 삭제
                        case "FADM0109_ZD_DELDB":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    // On SQL Server the text in values[497] is itself the command
                                    // executed, with the full values array as parameters and four
                                    // extra names appended. On SQL Anywhere this key does nothing
                                    // and returns null.
                                    string strKyLockNo = CvtObj2Str(values[497]);
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, strKyLockNo, values
                                        , "MASTER_PATH", "USP_FSYS0000_SR_GETMASTERPATH", "UDF_FSYS0001_SR_GETDBLIBPATH", "UDF_PWD");
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    resultData = null;
                                }
                            }
                            break;

            #endregion

        #region USP_FSYS0001_MR_CONNLISTBYCORPCODE
                        case "USP_FSYS0001_MR_CONNLISTBYCORPCODE":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    string strQuery = string.Empty;

                                    // The batch sets its inputs from {0}, {1} and {2}, which the
                                    // declarations describe as the company code, the client key
                                    // lock number and an exclude flag. It then matches database
                                    // aliases against FUZZY[1,2,3]_<code>%; for code 1000 that is
                                    // FUZZY[1,2,3]_1000%, which matches FUZZY1_1000. Only
                                    // databases whose own ConnCount is above zero are listed. The
                                    // LEFT JOIN attaches a per-database connection count that is
                                    // null when no connection qualifies. When the flag is 1, that
                                    // count leaves out connections named IPLUS_<key lock>… and
                                    // ASACIS_….
                                    strQuery = @"

DECLARE 
    @QRY_COND LONG VARCHAR,
    @CORPCODE NVARCHAR(4),     -- 회사코드
    @KEYLOCK_NO NVARCHAR(40),    -- 클라이언트 키락번호
    @EXCLUDE_ME BIT = 0        -- 0이면 자신을 포함한, 1이면 자신을 포함하지 않는다

  SELECT  @CORPCODE = {0}, @KEYLOCK_NO = {1}, @EXCLUDE_ME = {2};

  SET @QRY_COND = STRING('FUZZY[1,2,3]_', @CORPCODE, '%')

    IF @EXCLUDE_ME = 0
    BEGIN
        SELECT DBINFO.Alias, CONNINFO.ConnCount FROM
            (SELECT Number, Alias  FROM dbo.sa_db_info() WHERE ConnCount > 0 AND Alias LIKE @QRY_COND) AS DBINFO
        LEFT JOIN
            (SELECT DBNumber, COUNT(DBNumber) AS ConnCount FROM dbo.sa_conn_info() GROUP BY DBNumber) AS CONNINFO
        ON DBINFO.Number = CONNINFO.DBNumber
    END
    ELSE
    BEGIN
        SELECT DBINFO.Alias, CONNINFO.ConnCount FROM
            (SELECT Number, Alias FROM dbo.sa_db_info() WHERE ConnCount > 0 AND Alias LIKE @QRY_COND) AS DBINFO
        LEFT JOIN
	    (SELECT DBNumber, COUNT(DBNumber) AS ConnCount FROM dbo.sa_conn_info() WHERE NAME NOT LIKE STRING('IPLUS_', @KEYLOCK_NO, '%') AND NOT Name LIKE 'ASACIS_%' GROUP BY DBNumber) AS CONNINFO
        ON DBINFO.Number = CONNINFO.DBNumber
    END
";
                                    resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, strQuery, values, "SA_CONN_INFO", ".SA_DB_INFO");
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    // On SQL Anywhere only the file <root>\<company>\FUZZY1.DDF is
                                    // asked for its connected user count; for root D:\DB and
                                    // company 1000 that is D:\DB\1000\FUZZY1.DDF. Only values[0]
                                    // is read, and the count becomes the sole parameter of a fixed
                                    // query.
                                    string SnsCorpCd = string.Empty;
                                    SnsCorpCd = CvtObj2Str(values[0]);

                                    IDataServer idataSVR = CommonProcedure.GetDataServer(newContext);
                                    string MasterPath = idataSVR.GetDatabaseRootPath();
                                    int connCount = idataSVR.ConnectedUserCount(MasterPath + "\\" + SnsCorpCd + "\\FUZZY1.DDF");

                                    resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, QueryConst_SDB.USP_FSYS0001_MR_CONNLISTBYCORPCODE(), new object[] { connCount });
                                }
                            }
                            break;
            #endregion

        #region USP_BC_MR_CORPINFO
                        case "USP_BC_MR_CORPINFO":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    string strQuery = string.Empty;

                                    // Returns every FTB_COM column for company {0} plus the tax
                                    // office name. The LEFT OUTER JOIN keeps the company row even
                                    // when KEY_TAXOFFCOM matches no FTS_TAXOFFICE row, in which
                                    // case NM_TAXOFF is null.
                                    strQuery = @"
SELECT C.*,
       NM_TAXOFF
FROM   FTB_COM C
       LEFT OUTER JOIN FTS_TAXOFFICE T
                    ON C.KEY_TAXOFFCOM = T.KEY_TAXOFFICE
WHERE  C.CD_COM = {0}
";
                                    resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, strQuery, values);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, QueryConst_SDB.USP_BC_MR_CORPINFO(), values);
                                }
                            }
                            break;
            #endregion

        #region USP_COUNT_FTA_ACCTAX12
                        case "USP_COUNT_FTA_ACCTAX12":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                // The same text runs on both engines with no DatabaseType check.
                                // It yields one row holding the row counts of FTA_ACTTAX1 and
                                // FTA_ACTTAX2.
                                string strQuery = @"
SELECT 
    (SELECT COUNT(*) FROM FTA_ACTTAX1) AS CNT_ACT1
    ,(SELECT COUNT(*) FROM FTA_ACTTAX2) AS CNT_ACT2
";
                                resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, strQuery, values);
                            }
                            break;
                        #endregion

                        #region TRUNCATE_TABLE
                        case "TRUNCATE_TABLE":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                string TABLE = string.Empty;
                                // values[498] names the table to empty. It is concatenated into
                                // the statement text rather than passed as a parameter, so it has
                                // to be a bare table name.
                                TABLE = CvtObj2Str(values[498]);

                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    string strQuery = string.Empty;
                                    strQuery = "TRUNCATE TABLE " + TABLE;
                                    // On SQL Server the statement runs directly through the
                                    // helper, with no trigger handling and no transaction opened
                                    // here.
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, strQuery, null);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    // Before truncating on SQL Anywhere, the extra database is
                                    // checked only when the connection names both a 회사 and a 기수
                                    // value. When CheckDbExist, asked with type 2, reports it
                                    // absent, it is created first. If either value is empty the
                                    // check is skipped, and the truncate runs against whatever
                                    // already exists.
                                    if (newContext != null 
                                        && newContext.Connection != null
                                        && !string.IsNullOrEmpty(newContext.Connection.회사) 
                                        && !string.IsNullOrEmpty(newContext.Connection.기수))
                                    {
                                        bool blnIsExists = CommonProcedure.CheckDbExist(newContext, newContext.Connection.회사, newContext.Connection.기수, 2);

                                        if (!blnIsExists) // 추가자료 DB가 없는 경우 추가자료 DB를 생성한다
                                            CommonProcedure.MakeNewGisu(newContext, newContext.Connection.회사, newContext.Connection.기수);
                                    }

                                    // Dropping triggers, truncating, recreating triggers and
                                    // committing all run inside one transaction on the context's
                                    // connection.
                                    DatabaseHelper.BeginTransaction(newContext.Connection);
                                    try
                                    {
                                        TriggerOff(newContext, TABLE); // <= 트리거를 해제하고 TRUNCATE

                                        string strQuery = string.Empty;
                                        // Two tables, FTA_SAAA0002 and FTA_SAAA0002_SAAM0117, have
                                        // their own truncate scripts, and any other name fills {0}
                                        // of the generic template. This comparison is exact and
                                        // case-sensitive, whereas the trigger helpers compare
                                        // upper-cased names.
                                        if (TABLE == "FTA_SAAA0002")
                                            strQuery = QueryConst_SDB.TRUNCATE_FTA_SAAA0002();
                                        else if(TABLE == "FTA_SAAA0002_SAAM0117")
                                            strQuery = QueryConst_SDB.TRUNCATE_FTA_SAAA0002_SAAM0117();
                                        else
                                            strQuery = string.Format(QueryConst_SDB.TRUNCATE_TABLE(), TABLE);
                                        // The script is sent with new object[1], a parameter array
                                        // holding one null element.
                                        DatabaseHelper.ExecuteNonQueryCommand(newContext.Connection, strQuery, new object[1]);

                                        TriggerOn(newContext, TABLE); // <= 트리거 설정

                                        // Commit comes after TriggerOn, so recreating the triggers
                                        // is part of the committed unit.
                                        DatabaseHelper.Commit(newContext.Connection);
                                    }
                                    catch(Exception ex)
                                    {
                                        // On failure the cached triggers are replayed before the
                                        // rollback, so a truncate that fails after its DROP
                                        // TRIGGER step still ends with the triggers recreated.
                                        // TriggerOn swallows per-trigger errors, so a failing
                                        // definition does not replace the original exception that
                                        // is rethrown.
                                        TriggerOn(newContext, TABLE); // <= 트리거 설정
                                        DatabaseHelper.Rollback(newContext.Connection);
                                        throw;
                                    }
                                }
                            }
                            break;
            
            #endregion

        #region TRUNCATE_TABLE_FTA_ENVIRON
                        // Same sequence as TRUNCATE_TABLE, including the extra-database check and
                        // the trigger handling. The difference is that every table name, with no
                        // special cases, fills the TRUNCATE_TABLE_FTA_ENVIRON template.
                        case "TRUNCATE_TABLE_FTA_ENVIRON":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                string TABLE = string.Empty;
                                TABLE = CvtObj2Str(values[498]);

                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    string strQuery = string.Empty;
                                    strQuery = "TRUNCATE TABLE " + TABLE;
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, strQuery, null);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    if (newContext != null
                                        && newContext.Connection != null
                                        && !string.IsNullOrEmpty(newContext.Connection.회사)
                                        && !string.IsNullOrEmpty(newContext.Connection.기수))
                                    {
                                        bool blnIsExists = CommonProcedure.CheckDbExist(newContext, newContext.Connection.회사, newContext.Connection.기수, 2);

                                        if (!blnIsExists) // 추가자료 DB가 없는 경우 추가자료 DB를 생성한다
                                            CommonProcedure.MakeNewGisu(newContext, newContext.Connection.회사, newContext.Connection.기수);
                                    }

                                    DatabaseHelper.BeginTransaction(newContext.Connection);
                                    try
                                    {
                                        TriggerOff(newContext, TABLE); // <= 트리거를 해제하고 TRUNCATE

                                        string strQuery = string.Empty;
                                        strQuery = string.Format(QueryConst_SDB.TRUNCATE_TABLE_FTA_ENVIRON(), TABLE);
                                        DatabaseHelper.ExecuteNonQueryCommand(newContext.Connection, strQuery, new object[1]);

                                        TriggerOn(newContext, TABLE); // <= 트리거 설정

                                        DatabaseHelper.Commit(newContext.Connection);
                                    }
                                    catch (Exception ex)
                                    {
                                        TriggerOn(newContext, TABLE); // <= 트리거 설정
                                        DatabaseHelper.Rollback(newContext.Connection);
                                        throw;
                                    }
                                }
                            }
                            break;

            #endregion

        #region GET_NOBIZ_BY_CODE : NoBiz값 반환
                        case "GET_NOBIZ_BY_CODE":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                string SQL = string.Empty;
                                // values[497] holds the complete select text, which runs with no
                                // parameters; both engine branches are identical.
                                SQL = CvtObj2Str(values[497]);

                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, SQL, null);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, SQL, null);
                                }
                            }
                            break;

            #endregion

        #region FADM0109_MR_SELECTACTTAX2 : 계정과목2 조회
                        case "FADM0109_MR_SELECTACTTAX2":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    // Both engines run this key through ExecuteNonQueryCommand
                                    // with the full values array, so the caller receives that
                                    // helper's result. Only the query source differs.
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, QueryConst.FADM0109_MR_SELECTACTTAX2(), values);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, QueryConst_SDB.FADM0109_MR_SELECTACTTAX2(), values);
                                }
                            }
                            break;

            #endregion

        #region FADM0109_ZD_DELETEACTTAX1 : 계정과목1 삭제
                        // The two delete keys here use the non-query helper with the full values
                        // array; they differ only in the query constants.
                        case "FADM0109_ZD_DELETEACTTAX1":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, QueryConst.FADM0109_ZD_DELETEACTTAX1(), values);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, QueryConst_SDB.FADM0109_ZD_DELETEACTTAX1(), values);
                                }
                            }
                            break;

            #endregion

        #region FADM0109_ZD_DELETEACTTAX2 : 계정과목2 삭제
                        case "FADM0109_ZD_DELETEACTTAX2":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, QueryConst.FADM0109_ZD_DELETEACTTAX2(), values);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, QueryConst_SDB.FADM0109_ZD_DELETEACTTAX2(), values);
                                }
                            }
                            break;

            #endregion

        #region FADM0103_MR_CORPINFO : 미공개파일 생성을 위한 기본 회계정보 로드

                        case "FADM0103_MR_CORPINFO":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    // The two engines use different helpers for this key: SQL
                                    // Server goes through ExecuteNonQueryCommand and SQL Anywhere
                                    // through ExecuteSelectCommand. Code reading the result has to
                                    // accept either.
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, QueryConst.FADM0103_MR_CORPINFO(), values);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, QueryConst_SDB.FADM0103_MR_CORPINFO(), values);
                                }
                            }
                            break;

            #endregion

        #region FADM0103_ZU_CORPINFO : 미공개파일 생성을 위한 기본 회계정보 업데이트

                        case "FADM0103_ZU_CORPINFO":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    // On SQL Server two extra names are appended after values; on
                                    // SQL Anywhere the same update runs with values only.
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, QueryConst.FADM0103_ZU_CORPINFO(), values
                                        , "USP_FSYS0000_ZC_INSTALLODBC", "UDF_FSYS0000_SR_GETSERVERPORT");
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {

                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, QueryConst_SDB.FADM0103_ZU_CORPINFO(), values);
                                }
                            }
                            break;
            
            #endregion

        #region FADM0103_COMTAX_MR_SELECT : CSNCOM_Y 에 레코드 생성 조회
                        case "FADM0103_COMTAX_MR_SELECT":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, QueryConst.FADM0103_COMTAX_MR_SELECT(), values);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, QueryConst_SDB.FADM0103_COMTAX_MR_SELECT(), values);
                                }
                            }
                            break;

            #endregion

        #region FADM0103_COMTAX_ZC_INSERT : CSNCOM_Y 에 레코드 생성
                        case "FADM0103_COMTAX_ZC_INSERT":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, QueryConst.FADM0103_COMTAX_ZC_INSERT(), values);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, QueryConst_SDB.FADM0103_COMTAX_ZC_INSERT(), values);
                                }
                            }
                            break;

            #endregion

        #region FADM0109_MR_EXECUTESELECT : SELECT 실행
                        case "FADM0109_MR_EXECUTESELECT":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                string strQuery = string.Empty;
                                // values[497] carries the select text, which runs with no
                                // parameters. On SQL Anywhere the extra name GETDATE is also
                                // passed to the helper.
                                strQuery = CvtObj2Str(values[497]);
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, strQuery, null);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    try
                                    {
                                        resultData = ExecuteSelectCommand(newContext, newContext.Connection.DBType, strQuery, null, "GETDATE");
                                    }
                                    catch (Exception ex)
                                    {
                                        throw;
                                    }
                                }
                            }
                            break;

            #endregion

        #region FADM0109_ZD_DELETECORPTABLE : 회계 데이터파일 삭제
                        case "FADM0109_ZD_DELETECORPTABLE":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, QueryConst.FADM0109_ZD_DELETECORPTABLE(), values);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    string strQuery = string.Empty;
                                    // string.Format receives values as its params array, so {0},
                                    // {1} and so on in the template take values[0], values[1] and
                                    // so on directly, with null elements formatted as empty text.
                                    // The finished statement then runs with no parameters.
                                    strQuery = string.Format(QueryConst_SDB.FADM0109_ZD_DELETECORPTABLE(), values);
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, strQuery, null);
                                }
                            }
                            break;

            #endregion

        #region FADM0109_ZD_DELETEGISUTABLE : 기수 데이터파일 삭제
                        case "FADM0109_ZD_DELETEGISUTABLE":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, QueryConst.FADM0109_ZD_DELETEGISUTABLE(), values);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    string strQuery = string.Empty;
                                    // Here the SQL Anywhere query constant builds the statement
                                    // from values itself, and the result runs without parameters.
                                    strQuery = QueryConst_SDB.FADM0109_ZD_DELETEGISUTABLE(values);
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, strQuery, null);
                                }
                            }
                            break;

            #endregion

        #region USP_FSYS0000_ZC_MAKENEWCORP : 회계 DBLIB + 회사 DBLIB 생성
                        case "USP_FSYS0000_ZC_MAKENEWCORP":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    string query = string.Empty;
                                    // {0} is filled from values[0], the company code, inside
                                    // quotes. For company 1000 the command is CALL
                                    // USP_FSYS0000_ZC_MAKENEWCORP('1000'). The procedure name is
                                    // also passed to the helper after the null parameter list.
                                    query = "CALL USP_FSYS0000_ZC_MAKENEWCORP('{0}')";
                                    query = string.Format(query, values);
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, query, null, "USP_FSYS0000_ZC_MAKENEWCORP");
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    // Instead of a CALL, SQL Anywhere hands the company code from
                                    // values[0] to CommonProcedure.MakeNewCorp, and resultData
                                    // stays null.
                                    string strCORPCODE = string.Empty;
                                    strCORPCODE = CvtObj2Str(values[0]);
                                    CommonProcedure.MakeNewCorp(newContext, strCORPCODE);
                                }
                            }
                            break;

            #endregion

        #region USP_FSYS0000_ZC_MAKENEWGISU : 기수 DB 생성
                        case "USP_FSYS0000_ZC_MAKENEWGISU":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    string query = string.Empty;
                                    // The codes in values[0] and values[1] fill the two quoted
                                    // placeholders, and the third argument is fixed at 2. For 1000
                                    // and 2024 the command is CALL
                                    // USP_FSYS0000_ZC_MAKENEWGISU('1000', '2024', 2). The SQL
                                    // Anywhere branch passes the same two codes to
                                    // CommonProcedure.MakeNewGisu and leaves the result null.
                                    query = "CALL USP_FSYS0000_ZC_MAKENEWGISU('{0}', '{1}', 2)";
                                    query = string.Format(query, values);
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, query, null, "USP_FSYS0000_ZC_MAKENEWGISU");
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    string strCORPCODE = string.Empty;
                                    string strGISUCODE = string.Empty;
                                    strCORPCODE = CvtObj2Str(values[0]);
                                    strGISUCODE = CvtObj2Str(values[1]);
                                    CommonProcedure.MakeNewGisu(newContext, strCORPCODE, strGISUCODE);
                                }
                            }
                            break;

            #endregion

        #region USP_FSYS0000_ZC_SETPREVDFT_V0001 : 전기초기값 설정
                        case "USP_FSYS0000_ZC_SETPREVDFT_V0001":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    string query = string.Empty;
                                    // The year placeholder is not quoted, so values[0] must format
                                    // as a number; 2024 gives CALL
                                    // USP_FSYS0000_ZC_SETPREVDFT_V0001(2024).
                                    query = "CALL USP_FSYS0000_ZC_SETPREVDFT_V0001({0})";
                                    query = string.Format(query, values);
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, query, null, "USP_FSYS0000_ZC_SETPREVDFT_V0001");
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    string strYEAR = CvtObj2Str(values[0]);
                                    // int.Parse needs values[0] to hold digits. A null slot
                                    // becomes an empty string, which makes int.Parse throw
                                    // FormatException, and the outer catch rethrows it.
                                    CommonProcedure.SETPREVDEF_V0001(newContext, int.Parse(strYEAR));
                                }
                            }
                            break;

            #endregion

        #region FUZZY0_SELECT : Fuzzy0 SELECT 실행
                        case "FUZZY0_SELECT":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                // Both engines run values[497] with the fixed
                                // DatabaseTypeEnum.SqlServer rather than the connection's DBType
                                // and with no parameters; FUZZY0_NONQUERY below does the same for
                                // commands.
                                string strQuery = string.Empty;
                                strQuery = CvtObj2Str(values[497]);
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    resultData = ExecuteSelectCommand(newContext, DatabaseTypeEnum.SqlServer, strQuery, null);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    resultData = ExecuteSelectCommand(newContext, DatabaseTypeEnum.SqlServer, strQuery, null);
                                }
                            }
                            break;

            #endregion

        #region FUZZY0_NONQUERY : Fuzzy0 Procedure 실행
                        case "FUZZY0_NONQUERY":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                string strQuery = string.Empty;
                                strQuery = CvtObj2Str(values[497]);
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    resultData = ExecuteNonQueryCommand(newContext, DatabaseTypeEnum.SqlServer, strQuery, null);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    resultData = ExecuteNonQueryCommand(newContext, DatabaseTypeEnum.SqlServer, strQuery, null);
                                }
                            }
                            break;

            #endregion

        #region WC_NONQUERY : wisecontrol Query 실행
                        case "WC_NONQUERY":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                string strQuery = string.Empty;
                                // Unlike the FUZZY0 keys, this runs the text from values[497] with
                                // the connection's own DBType.
                                strQuery = CvtObj2Str(values[497]);
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, strQuery, null);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, strQuery, null);
                                }
                            }
                            break;

            #endregion

        #region TRIGGER_OFF : 트리거 일시중지
                        case "TRIGGER_OFF":
                            {
                                // Only SQL Anywhere acts on this key; on other engines nothing
                                // runs. Every cached trigger is dropped, and the list is loaded
                                // first if this instance has none yet. TRIGGER_ON must later run
                                // on the same instance, because the definitions live only in this
                                // instance's TriggerList.
                                if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                    TriggerOff(newContext);
                                }
                            }
                            break;
            #endregion

        #region TRIGGER_ON : 트리거 다시 설정
                        case "TRIGGER_ON":
                            {
                                // Replays every cached definition. If this instance never ran
                                // TRIGGER_OFF, the list is null or empty and nothing is recreated.
                                if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                    TriggerOn(newContext);
                                }
                            }
                            break;
            #endregion

        #region REMOVE_CON : 회계DB 접속자 제거
                        case "REMOVE_CON":
                            // values[498] is used as a folder name under the database root, and an
                            // empty value skips all the work. The existence check is made on that
                            // bare name. Then every file found recursively under <root>\<name>
                            // whose name ends in .DDF (a case-sensitive test) has all its users
                            // disconnected through the connection's server IP and port. The result
                            // stays null.
                            if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;

                                string tableName = string.Empty;
                                tableName = CvtObj2Str(values[498]);

                                try
                                {
                                    if (!string.IsNullOrEmpty(tableName))
                                    {
                                        IDataServer idataSVR = CommonProcedure.GetDataServer(newContext);

                                        string strRootPath = idataSVR.GetDatabaseRootPath();
                                        strRootPath = strRootPath + "\\" + tableName;
                                        if (idataSVR.DBFileExists(tableName))
                                        {
                                            string[] files = idataSVR.GetFiles(strRootPath, SearchOption.AllDirectories);
                                            if (files != null && files.Length > 0)
                                            {
                                                foreach (string file in files)
                                                {
                                                    if (file.EndsWith(".DDF"))
                                                    {
                                                        // Convert.ToInt32 parses the port string, so a
                                                        // non-numeric port throws and the exception leaves
                                                        // Execute.
                                                        DzDBServerInfo.ServerDisConnectDbAllUser(newContext.Connection.서버IP, Convert.ToInt32(newContext.Connection.서버Port), strRootPath + "\\" + file);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                    throw;
                                }
                            }
                            break;
            #endregion

        #region FADM0109_ZC_SAVEJIJUMLIST : 사업체기본사항목록 다중 저장
                        case "FADM0109_ZC_SAVEJIJUMLIST":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                // values[498] must be a DataTable; the as-cast yields null
                                // otherwise. On SQL Server the table goes to ExecuteBatchNonQuery
                                // together with one statement template. On SQL Anywhere a null or
                                // empty table skips the work and leaves the result null.
                                DataTable dataList = values[498] as DataTable;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    resultData = ExecuteBatchNonQuery(newContext, newContext.Connection.DBType, QueryConst.FADM0109_ZC_SAVEJIJUMLIST(), dataList);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    if (dataList != null && dataList.Rows.Count > 0)
                                    {
                                        try
                                        {
                                            // The CREATETEMP step is queued first with the full
                                            // values array. Then one script is built by formatting
                                            // the iterator template once per row with columns 0 to
                                            // 8, each passed through SqlText. Both run as one
                                            // collection, in that order.
                                            DzQueryCollection cmdCollect = new DzQueryCollection();
                                            string tmpQry = string.Empty;
                                            tmpQry = QueryConst_SDB.FADM0109_ZC_SAVEJIJUMLIST_CREATETEMP();
                                            cmdCollect.Add(tmpQry.Trim(), values, DzQueryCollection.DzCommandType.NonQuery);

                                            StringBuilder sb = new StringBuilder(1024);
                                            foreach (DataRow row in dataList.Rows)
                                            {
                                                // Every row needs at least nine columns or row[8]
                                                // throws. For two rows the script holds two filled
                                                // copies of the template, in table order.
                                                sb.AppendFormat(QueryConst_SDB.FADM0109_ZC_SAVEJIJUMLIST_ITERATOR()
                                                       , SqlText(row[0]), SqlText(row[1]), SqlText(row[2]), SqlText(row[3]), SqlText(row[4]), SqlText(row[5]), SqlText(row[6]), SqlText(row[7]), SqlText(row[8]));
                                            }
                                            // The row script carries null parameters because its
                                            // values are already embedded in the text.
                                            cmdCollect.Add(sb.ToString(), null, DzQueryCollection.DzCommandType.NonQuery);
                                            resultData = DatabaseHelper.ExecuteQueryCollection(newContext.Connection, cmdCollect);
                                        }
                                        catch (Exception ex)
                                        {
                                            throw;
                                        }
                                    }
                                }
                            }
                            break;
            #endregion

        #region FADM0109_ZU_UPDATEOPTION : 기본설정 다중 저장
                        case "FADM0109_ZU_UPDATEOPTION":
                            {
                                IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                                DataTable dataList = values[498] as DataTable;
                                if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                                {
                                    resultData = ExecuteBatchNonQuery(newContext, newContext.Connection.DBType, QueryConst.FADM0109_ZU_UPDATEOPTION(), dataList);
                                }
                                else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                                {
                                    if (dataList != null && dataList.Rows.Count > 0)
                                    {
                                        // Options are saved the same way but with five columns (0
                                        // to 4) and no preparatory step. The concatenated script
                                        // runs as a single non-query with no parameters.
                                        StringBuilder sb = new StringBuilder(1024);
                                        foreach (DataRow row in dataList.Rows)
                                        {
                                            sb.AppendFormat(QueryConst_SDB.FADM0109_ZU_UPDATEOPTION_ITERATOR()
                                                   , SqlText(row[0]), SqlText(row[1]), SqlText(row[2]), SqlText(row[3]), SqlText(row[4]));
                                        }
                                        resultData = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, sb.ToString(), null);
                                    }
                                }
                            }
                            break;
            #endregion

                    }
                }
                catch (Exception ex)
                {
                    // 이곳에 Exception 처리를 합니다.

                    throw;
                }
                finally
                {
                    // 이곳에 Exception 발생 여부에 상관없이 처리하고자 하는 코드를 넣습니다.
                }
            }

            // Reached only after a normal return from the dispatch, so when an exception escapes
            // the tester form is not refreshed. An absent or disposed form is skipped.
            if (CommonMethods.TesterForm != null && !CommonMethods.TesterForm.IsDisposed)
                CommonMethods.TesterForm.Refresh();

            return resultData;
        }
        #endregion

        #region ReadScalar(string bpKey, object[] values)
        /// <summary>
        /// Only the EXECUTENONQUERY key is handled; any other key returns null. values[497] is the
        /// command text and values[499] the context. On SQL Server the helper's scalar is returned.
        /// On SQL Anywhere the value is the first cell of the first result table, or null when that
        /// table has no rows.
        /// </summary>
        public override object ReadScalar(string bpKey, object[] values)
        {
            object result = null;

            using (ScopeLog sl = new ScopeLog(this.DatabaseType + "_" + this.ID, bpKey))
            {    
                switch(bpKey)
                {
                    #region EXECUTENONQUERY : Scalar반환 Nonquery 실행 함수
                    case "EXECUTENONQUERY":
                        {
                            IWorkspaceContext newContext = values[499] as IWorkspaceContext;
                            string strQuery = string.Empty;
                            strQuery = CvtObj2Str(values[497]);
                            if (this.DatabaseType.Equals(DatabaseType.SqlServer2000))
                            {
                                // ExecuteScalar receives only the text and not values, so the SQL
                                // Server command runs without parameters.
                                result = ExecuteScalar(newContext, newContext.Connection.DBType, strQuery);
                            }
                            else if (this.DatabaseType.Equals(DatabaseType.SQL_Anywhere9))
                            {
                                // The transaction opens before the try, so it wraps the optional
                                // trigger drop, the command and the trigger recreation. Commit
                                // runs only when all of them finish without an exception.
                                DatabaseHelper.BeginTransaction(newContext.Connection);

                                bool flagUseTrigger = false;

                                // The trigger drop is requested by markers inside the SQL text.
                                // Both "[TRIGGER ON]" and "[TRIGGER OFF]" must appear as exact,
                                // case-sensitive substrings; one marker alone leaves triggers in
                                // place. The text, markers included, is still passed unchanged to
                                // the helper.
                                if (strQuery.Contains("[TRIGGER ON]") && strQuery.Contains("[TRIGGER OFF]"))
                                    flagUseTrigger = true;

                                try
                                {
                                    IDataResult nHelper;
                                    if (flagUseTrigger)
                                    {
                                        TriggerOff(newContext); // <= 트리거를 해제하고 TRUNCATE
                                        // The command goes through the non-query helper with
                                        // values as parameters and the extra name GETDATE, and
                                        // only Tables[0].Rows[0][0] is kept.
                                        nHelper = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, strQuery, values, "GETDATE");
                                        // The chained checks cover a null result or data set; an
                                        // empty first table leaves result null.
                                        if (nHelper != null && nHelper.ResultDataSet != null && nHelper.ResultDataSet.Tables[0] != null && nHelper.ResultDataSet.Tables[0].Rows.Count > 0)
                                            result = nHelper.ResultDataSet.Tables[0].Rows[0][0];
                                        TriggerOn(newContext); // <= 트리거 설정
                                    }
                                    else
                                    {
                                        nHelper = ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, strQuery, values, "GETDATE");
                                        if (nHelper != null && nHelper.ResultDataSet != null && nHelper.ResultDataSet.Tables[0] != null && nHelper.ResultDataSet.Tables[0].Rows.Count > 0)
                                            result = nHelper.ResultDataSet.Tables[0].Rows[0][0];
                                    }

                                    DatabaseHelper.Commit(newContext.Connection);
                                }
                                catch (Exception ex)
                                {
                                    // Triggers are recreated only if this call dropped them, and
                                    // this happens before Rollback, as in the TRUNCATE_TABLE
                                    // cleanup.
                                    if (flagUseTrigger) TriggerOn(newContext); // <= 트리거 설정                                    
                                    DatabaseHelper.Rollback(newContext.Connection);
                                    throw;
                                }
                                finally
                                {
                                    
                                }
                            }
                        }
                        break;
                    #endregion
                }
            }

            if (CommonMethods.TesterForm != null && !CommonMethods.TesterForm.IsDisposed)
                CommonMethods.TesterForm.Refresh();

            return result;
        }
        #endregion

        #region Trigger
        /// <summary>
        /// Holds one row of the trigger list query. NAME builds the DROP TRIGGER statements,
        /// TBL_NAME is matched against a table name after upper-casing, and SQL is the full
        /// definition executed again to recreate the trigger. All fields start as empty strings, so
        /// ToUpper on TBL_NAME never meets null.
        /// </summary>
        class CTriggerItem
        {
            public string NAME;
            public string TBL_NAME;
            public string SQL;

            public CTriggerItem()
            {
                this.NAME = string.Empty;
                this.TBL_NAME = string.Empty;
                this.SQL = string.Empty;
            }

            /// <summary>
            /// Resets all three fields to the empty strings the constructor sets.
            /// </summary>
            public void Clear()
            {
                this.NAME = string.Empty;
                this.TBL_NAME = string.Empty;
                this.SQL = string.Empty;
            }
        }

        /// <summary>
        /// Drops every cached trigger with one script. The list is created on first use and loaded
        /// only while it is empty; after that the cached rows are reused without a new query. Each
        /// trigger adds one line, so triggers TR_A and TR_B produce "\r\nDROP TRIGGER TR_A;\r\nDROP
        /// TRIGGER TR_B;". If the query finds nothing, no statement runs.
        /// </summary>
        public void TriggerOff(IWorkspaceContext newContext)
        {
            try
            {
                if (TriggerList == null)
                    TriggerList = new List<CTriggerItem>();

                if (TriggerList.Count == 0)
                {
                    IDataResult resultHelper = ExecuteSelectCommand(newContext, newContext.Connection.DBType, QueryConst_SDB.FADM0109_GET_TRIGGER_LIST(), null);
                    // When the query returns no rows the list stays empty, so the next call
                    // queries again instead of reusing an empty snapshot.
                    if (resultHelper != null && resultHelper.ResultDataSet != null && resultHelper.ResultDataSet.Tables[0] != null && resultHelper.ResultDataSet.Tables[0].Rows.Count > 0)
                    {
                        DataTable dtRes = resultHelper.ResultDataSet.Tables[0];
                        foreach (DataRow row in dtRes.Rows)
                        {
                            CTriggerItem newTrigger = new CTriggerItem();
                            newTrigger.NAME = row["NAME"].ToString();
                            newTrigger.TBL_NAME = row["TBL_NAME"].ToString();
                            newTrigger.SQL = row["SQL"].ToString();

                            TriggerList.Add(newTrigger);
                        }
                    }
                }

                if (TriggerList.Count > 0)
                {
                    StringBuilder releaseTrigger = new StringBuilder();
                    foreach (CTriggerItem item in TriggerList)
                        releaseTrigger.AppendFormat("\r\nDROP TRIGGER {0};", item.NAME);

                    ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, releaseTrigger.ToString(), null);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Recreates triggers by running each cached SQL text as its own command. A failing
        /// definition is swallowed and the loop moves on, so one bad definition does not stop the
        /// rest. The cache is kept afterwards, so a later TriggerOff drops the same set again. With
        /// a null or empty cache nothing happens.
        /// </summary>
        public void TriggerOn(IWorkspaceContext newContext)
        {
            StringBuilder triggerDef = new StringBuilder();
            if (TriggerList != null && TriggerList.Count > 0)
            {
                foreach (CTriggerItem item in TriggerList)
                {
                    try
                    {
                        ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, item.SQL, null);
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Table-scoped variant. Loading is identical, but the drop script, which still covers
        /// every cached trigger, runs only if at least one cached trigger's TBL_NAME equals
        /// TableName after both are upper-cased. For TableName fta_saaa0002 and a trigger on
        /// FTA_SAAA0002, all cached triggers are dropped. If no cached trigger belongs to the
        /// table, none are dropped.
        /// </summary>
        public void TriggerOff(IWorkspaceContext newContext, string TableName)
        {
            try
            {
                if (TriggerList == null)
                    TriggerList = new List<CTriggerItem>();

                if (TriggerList.Count == 0)
                {
                    IDataResult resultHelper = ExecuteSelectCommand(newContext, newContext.Connection.DBType, QueryConst_SDB.FADM0109_GET_TRIGGER_LIST(), null);
                    if (resultHelper != null && resultHelper.ResultDataSet != null && resultHelper.ResultDataSet.Tables[0] != null && resultHelper.ResultDataSet.Tables[0].Rows.Count > 0)
                    {
                        DataTable dtRes = resultHelper.ResultDataSet.Tables[0];
                        foreach (DataRow row in dtRes.Rows)
                        {
                            CTriggerItem newTrigger = new CTriggerItem();
                            newTrigger.NAME = row["NAME"].ToString();
                            newTrigger.TBL_NAME = row["TBL_NAME"].ToString();
                            newTrigger.SQL = row["SQL"].ToString();

                            TriggerList.Add(newTrigger);
                        }
                    }
                }

                if (TriggerList.Count > 0)
                {
                    bool flgReleaser = false;
                    StringBuilder releaseTrigger = new StringBuilder();
                    foreach (CTriggerItem item in TriggerList)
                    {
                        releaseTrigger.AppendFormat("\r\nDROP TRIGGER {0};", item.NAME);
                        // The loop keeps going after a match, so the script always lists every
                        // cached trigger and not only those on TableName.
                        if (item.TBL_NAME.ToUpper().Equals(TableName.ToUpper())) flgReleaser = true;
                    }

                    if (flgReleaser)
                        ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, releaseTrigger.ToString(), null);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Counterpart of the table-scoped TriggerOff. It applies the same upper-cased table test
        /// to the same cache and, on a match, replays every cached definition, swallowing errors
        /// per trigger. Because both methods test one list with one rule, a pair called with the
        /// same table name either drops and recreates all cached triggers or touches none.
        /// </summary>
        public void TriggerOn(IWorkspaceContext newContext, string TableName)
        {
            StringBuilder triggerDef = new StringBuilder();
            if (TriggerList != null && TriggerList.Count > 0)
            {
                bool flgResetter = false;
                CTriggerItem itemTmp;
                foreach (CTriggerItem item in TriggerList)
                {
                    itemTmp = item;
                    if (itemTmp.TBL_NAME.ToUpper().Equals(TableName.ToUpper())) flgResetter = true;
                }
                // The second pass runs only after the full scan, so the decision covers the whole
                // list before any definition is executed.
                if (flgResetter)
                {
                    foreach (CTriggerItem item in TriggerList)
                    {
                        itemTmp = item;
                        try
                        {
                            ExecuteNonQueryCommand(newContext, newContext.Connection.DBType, itemTmp.SQL, null);
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }
            }
        }
        #endregion
    }
}
