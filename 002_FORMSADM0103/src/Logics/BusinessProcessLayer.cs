/*
 * Dispatches named commands to database queries or data-server file checks, choosing a separate
 * MsSql or Sqlrdb path per command from this layer's DatabaseType. MsSql paths mostly run
 * QueryConst texts or stored-procedure logics from BusinessLogics; Sqlrdb paths mostly run
 * QueriesString_SDB texts or build results from IDataServer listings. The first Execute takes the
 * command and arguments directly, the second a packed array of parameter, context, string[] form
 * controls and object[] arguments. Several Sqlrdb branches run a one-row template select only to
 * get a typed DataTable, then fill its rows in C#. Unknown commands return null.
 */
namespace FORM.SADM0103.Logics
{
    using CONTROL.DatabaseExt;
    using Melralia.BizOn.SmartA.ExpansionPack;
    using Melralia.BizOn.SmartA.ExpansionPack.Objects;
    using Melralia.Fuzzy.Data.OleDb;
    using Melralia.Fuzzy.Windows.UI.Forms;
    using Melralia.Interface.Business;
    using Melralia.Interface.Business.DB;
    using Melralia.Interface.Business.Logic;
    using Melralia.Interface.Data;
    using FORM.SADM0103.Persistence;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;

    /// <summary>
    /// "BusinessProcessLayer" 테이블에 대한 비즈니스 로직 클래스입니다.
    /// </summary>
    public class BusinessProcessLayer : BusinessProcessLayerBase
    {
        /// <summary>
        /// 존재하는 비즈니스 로직 처리 메소드를 호출합니다.
        /// </summary>
        /// <param name="strCommand">호출 할 비즈니스 로직 메소드의 명령문입니다.</param>
        /// <param name="values">비즈니스 로직 처리 메소드에 전달할 인수로 배열에 담아 전달합니다.</param>
        /// <returns>비즈니스 로직 처리 결과 데이터를 반환합니다.</returns>
        public override IDataResult Execute(string strCommand, object[] values)
        {
            // Traces the raw command name before dispatch, so commands that match no case below
            // are traced as well.
            WriteLine("#1 : " + strCommand);

            // Stays null when strCommand matches no case, and in the database-specific cases when
            // DatabaseType is neither MsSql nor Sqlrdb; the CONVERT_ cases further down run
            // without checking DatabaseType at all.
            IDataResult result = null;

            // The ScopeLog is keyed by the database type and this layer's ID joined with an
            // underscore and labelled with the command; the using block disposes it on every exit,
            // including the early return in GET_USER_TYPE and any exception thrown by a query.
            using (new ScopeLog(this.DatabaseType + "_" + this.ID, strCommand))
            {

                // Matching is an exact, case-sensitive string comparison, so a caller must pass
                // the command name spelled exactly as in a case label or it silently gets null
                // back.
                switch (strCommand)
                {
                    // 코드변환
                    case "FADM0103_ZCU_GISUCHANGE":
                        // In the cases of this kind the MsSql branch takes its SQL text from
                        // QueryConst and the Sqlrdb branch from QueriesString_SDB; the
                        // DatabaseTypeEnum passed to the execute call is set per case and does not
                        // follow the branch, so keep it as it is when editing one branch.
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            // The selected text is passed with the whole values array as its
                            // arguments, so the caller must supply values in the order the
                            // QueryConst text expects.
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, QueryConst.FADM0103_ZCU_GISUCHANGE(), values);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            // This branch runs the text through ExecuteNonQueryCommand while the
                            // MsSql branch uses ExecuteSelectCommand, so the kind of result a
                            // caller of this command receives depends on DatabaseType.
                            result = this.ExecuteNonQueryCommand(DatabaseTypeEnum.MsSql, QueriesString_SDB.FADM0103_ZCU_GISUCHANGE(), values);
                        }
                        break;
                    case "FSYS0006_SR_READDBFILE_GISU":     // 수불체크(FSW) DB 파일 목록 조회(기수)
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            // From here on, both branches of each QueryConst/QueriesString_SDB
                            // case pass DatabaseTypeEnum.Oracle as the target type while the query
                            // text is still chosen by DatabaseType.
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueryConst.FSYS0006_SR_READDBFILE_GISU(), values);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueriesString_SDB.FSYS0006_SR_READDBFILE_GISU(), values);
                        }
                        break;
                    // 코드변환
                    case "FADM0103_ZD_DELETETEMPDB":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueryConst.FADM0103_ZD_DELETETEMPDB(), values);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueriesString_SDB.FADM0103_ZD_DELETETEMPDB(), values);
                        }
                        break;
                    case "FSYS0006_SR_READDBFILE_YEAR":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueryConst.FSYS0006_SR_READDBFILE_YEAR(), values);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueriesString_SDB.FSYS0006_SR_READDBFILE_YEAR(), values);
                        }
                        break;
                    case "FADM0103_SR_READDBFILE":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueryConst.FADM0103_SR_READDBFILE(), values);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueriesString_SDB.FADM0103_SR_READDBFILE(), values);
                        }
                        break;
                    // Like every case in this group, this one is run through ExecuteSelectCommand
                    // in both branches, with the values array passed on unchanged.
                    case "FADM0103_SC_WRITEDBFILE":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueryConst.FADM0103_SC_WRITEDBFILE(), values);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueriesString_SDB.FADM0103_SC_WRITEDBFILE(), values);
                        }
                        break;
                    case "FADM0103_SC_DBDOWNLOAD":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueryConst.FADM0103_SC_DBDOWNLOAD(), values);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueriesString_SDB.FADM0103_SC_DBDOWNLOAD(), values);
                        }
                        break;
                    case "FSYS0006_SC_DBSTART":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueryConst.FSYS0006_SC_DBSTART(), values);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueriesString_SDB.FSYS0006_SC_DBSTART(), values);
                        }
                        break;
                    case "FSYS0000_ZC_MAKENEWCORP":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueryConst.FSYS0000_ZC_MAKENEWCORP(), values);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueriesString_SDB.FSYS0000_ZC_MAKENEWCORP(), values);
                        }
                        break;
                    case "FADM0103_SC_DBDOWNLOAD_B":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueryConst.FADM0103_SC_DBDOWNLOAD_B(), values);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueriesString_SDB.FADM0103_SC_DBDOWNLOAD_B(), values);
                        }
                        break;
                    case "FSYS0006_SC_DBSTART_B":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueryConst.FSYS0006_SC_DBSTART_B(), values);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueriesString_SDB.FSYS0006_SC_DBSTART_B(), values);
                        }
                        break;
                    // Same pattern as the cases above: the text differs per DatabaseType, the
                    // Oracle target type and the select call do not.
                    case "CONVERTER_WRITE_HISTORY":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueryConst.CONVERTER_WRITE_HISTORY(), values);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.Oracle, QueriesString_SDB.CONVERTER_WRITE_HISTORY(), values);
                        }
                        break;

                    case "CHECK_DGINFO_MODULE":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            string strQuery;
                            {
                                // The IF/ELSE returns exactly one row with one CHK column: 1 when
                                // SBO_DGINFO has any row for company {1} whose CD_MODULE starts
                                // with DG, otherwise 0.
                                strQuery = @"DECLARE @CD_COM NVARCHAR(4)
                                             DECLARE @CD_COM1 NVARCHAR(4)

                                             SELECT @CD_COM = {0}, @CD_COM1 = {1}

                                             IF( EXISTS(SELECT 1 FROM SBO_DGINFO WHERE (CD_COM = {1}) AND CD_MODULE LIKE 'DG%') )
                                             BEGIN
                                                 SELECT 1 AS CHK
                                             END
                                             ELSE
                                             BEGIN
                                                 SELECT 0 AS CHK
                                             END";
                            }

                            // Sent with DatabaseTypeEnum.MsSql, as is the Sqlrdb text below.
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, strQuery, values);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            string strQuery;
                            {
                                // Yields the same single CHK row as the MsSql text, using one CASE
                                // WHEN EXISTS expression instead of variables and an IF/ELSE
                                // block.
                                strQuery = @"SELECT CASE WHEN EXISTS(SELECT 1 FROM SBO_DGINFO WHERE (CD_COM = {1}) AND CD_MODULE LIKE 'DG%') THEN 1
                                                         ELSE 0 END AS CHK";
                            }

                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, strQuery, values);
                        }
                        break;
                    case "GET_USER_TYPE":       // IT운영자 관리회사에서 숨겨진 회사(회원관리에서 숨김처리)가 아니면 전체 보이기
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            // Returns null directly for MsSql without running a query; the using
                            // block still disposes the ScopeLog on this return.
                            return null;
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            string strQuery;
                            {
                                // T1 always yields one row because COUNT without GROUP BY does.
                                // RE_HIDE is 1 only when user {0} has no FTS_HIDECOMP row for
                                // company {1} and YN_ADMIN is 2; with one such hidden row CNT is 1
                                // and RE_HIDE is 0. The LEFT JOIN keeps the row when no FTS_USER
                                // row matches, and then YN_ADMIN is NULL and RE_HIDE is 0.
                                strQuery = @"SELECT 
                                                    CASE WHEN T1.CNT = 0 AND C.YN_ADMIN = 2 THEN 1 
                                                         ELSE 0 END AS RE_HIDE
                                                FROM
                                                (
                                                    SELECT COUNT(B.CD_COM) AS CNT 
                                                    FROM FTB_COM A JOIN FTS_HIDECOMP B ON A.CD_COM = B.CD_COM    
                                                    WHERE B.ID_USER =  {0} AND B.CD_COM = {1}
                                                ) AS T1 
                                                LEFT OUTER JOIN FTS_USER C ON 1 = 1 AND C.ID_USER = {0}";
                            }

                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, strQuery, values);
                        }
                        break;

                    case "FTX_FXBD_COUNT":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            string strQuery;
                            {
                                // Counts the FTX_FXBD rows of form FABC0102 for company {0}; the
                                // text is identical for both database types, only the branch
                                // structure differs.
                                strQuery = @"SELECT COUNT(FORM) FROM FTX_FXBD WHERE FORM = 'FABC0102' AND CD_COM = {0}";
                            }

                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, strQuery, values);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            string strQuery;
                            {
                                strQuery = @"SELECT COUNT(FORM) FROM FTX_FXBD WHERE FORM = 'FABC0102' AND CD_COM = {0}";
                            }

                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, strQuery, values);
                        }
                        break;

                    case "FTX_FXBD_DELETE":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            string strQuery;
                            {
                                // Removes every FABC0102 row of company {0}; run as a non-query,
                                // so no row set comes back.
                                strQuery = @"DELETE FROM FTX_FXBD WHERE FORM = 'FABC0102' AND CD_COM = {0}";
                            }

                            // Non-query call, unlike the COUNT and SELECT cases around it.
                            result = this.ExecuteNonQueryCommand(DatabaseTypeEnum.MsSql, strQuery, values);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            string strQuery;
                            {
                                strQuery = @"DELETE FROM FTX_FXBD WHERE FORM = 'FABC0102' AND CD_COM = {0}";
                            }

                            result = this.ExecuteNonQueryCommand(DatabaseTypeEnum.MsSql, strQuery, values);
                        }
                        break;

                    case "FTX_FXBD_SELECT":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            string strQuery;
                            {
                                // Returns whole rows ordered by PAGE then GRP, so rows arrive
                                // grouped page by page and, within a page, by group.
                                strQuery = @"SELECT * FROM FTX_FXBD WHERE FORM = 'FABC0102' AND CD_COM = {0} ORDER BY PAGE,GRP";
                            }

                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, strQuery, values);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            string strQuery;
                            {
                                strQuery = @"SELECT * FROM FTX_FXBD WHERE FORM = 'FABC0102' AND CD_COM = {0} ORDER BY PAGE,GRP";
                            }

                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, strQuery, values);
                        }
                        break;
                    case "FTX_FXBD_MAXCODE":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            string strQuery;
                            {
                                // ISNULL turns the NULL that MAX returns on no matching rows into
                                // 0, so group {0} with no page-3 rows yields 0 rather than an
                                // empty value; only PAGE 3 is searched.
                                strQuery = @"SELECT ISNULL(MAX(CODE),0) FROM FTX_FXBD WHERE FORM = 'FABC0102' AND PAGE = 3 AND GRP = {0}";
                            }

                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, strQuery, values);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            try
                            {
                                string strQuery;
                                {
                                    // COALESCE does here what ISNULL does in the MsSql text,
                                    // giving 0 when no page-3 row matches group {0}.
                                    strQuery = @"SELECT COALESCE(MAX(CODE),0) FROM FTX_FXBD WHERE FORM = 'FABC0102' AND PAGE = 3 AND GRP = {0}";
                                }

                                result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, strQuery, values);
                            }
                            catch (Exception ex)
                            {
                                // Logs the exception text, and the bare throw rethrows the same
                                // exception with its original stack trace, so the caller still
                                // sees the failure.
                                WriteLine("### 26" + ex.ToString());
                                throw;
                            }

                        }
                        break;
                    case "FTX_FXBD_INSERT":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            // The SQL text is values[0] itself, and the same array, with that text
                            // still at position 0, is passed as the arguments; a null or empty
                            // values throws before any database call.
                            result = this.ExecuteNonQueryCommand(DatabaseTypeEnum.MsSql, values[0].ToString(), values);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            // Identical to the MsSql branch: the caller-supplied text and array
                            // are run as a non-query.
                            result = this.ExecuteNonQueryCommand(DatabaseTypeEnum.MsSql, values[0].ToString(), values);
                        }
                        break;

                    // 전환후 Update
                    case "CONVERT_부가세":
                        {
                            // Cloning keeps the DBType change on a copy, so this layer's own
                            // WorkspaceContext keeps its setting for later commands.
                            IWorkspaceContext MULT = this.WorkspaceContext.Clone();
                            MULT.Connection.DBType = DatabaseTypeEnum.MsSql;
                            DzDirectDatabaseCommand aa = new DzDirectDatabaseCommand(MULT, "FUZZYV");

                            // The three names after values are handed unchanged to
                            // DzDirectDatabaseCommand.ExecuteNonQueryCommand; the same three are
                            // passed in each CONVERT_ case that uses them.
                            result = aa.ExecuteNonQueryCommand(QueriesString_SDB.CONVERT_부가세(), values, "SDB_CONN_NAME", "GETUSERIP", "GETDATE");
                        }
                        break;

                    case "CONVERT_원천세":
                        {
                            IWorkspaceContext MULT = this.WorkspaceContext.Clone();
                            MULT.Connection.DBType = DatabaseTypeEnum.MsSql;
                            // Same pattern as CONVERT_부가세 with its own clone, but constructed with
                            // FUZZYW and run with the CONVERT_원천세 text.
                            DzDirectDatabaseCommand bb = new DzDirectDatabaseCommand(MULT, "FUZZYW");

                            result = bb.ExecuteNonQueryCommand(QueriesString_SDB.CONVERT_원천세(), values, "SDB_CONN_NAME", "GETUSERIP", "GETDATE");
                        }
                        break;

                    case "CONVERT_업무승용차등록":
                        {
                            // Two UPDATE statements in one batch move prd_accounts from {0} to
                            // {1}: all SABC0109 rows, but only the page 1, group 1, code 1 row of
                            // SABK0102.
                            string query = @"
                                    update fta_taxact set prd_accounts = {1} where form = 'SABC0109' and prd_accounts = {0};
                                    update fta_taxact set prd_accounts = {1} where form = 'SABK0102' and page = 1 and grp = 1 and code = 1 and prd_accounts = {0};";


                            IWorkspaceContext MULT = this.WorkspaceContext.Clone();
                            // The clone's 기수 and 회사 are set from values[1] and values[2], so
                            // values needs at least three elements or this throws before any
                            // update runs.
                            MULT.Connection.기수 = values[1].ToString();
                            MULT.Connection.회사 = values[2].ToString();

                            this.ExecuteNonQueryCommand(MULT, DatabaseTypeEnum.Oracle, query, values);
                        }
                        break;

                    
                    case "CONVERT_부가세_기수":
                        {
                            IWorkspaceContext MULT = this.WorkspaceContext.Clone();
                            MULT.Connection.DBType = DatabaseTypeEnum.MsSql;
                            // Same steps as CONVERT_부가세, with the same FUZZYV name but the
                            // CONVERT_부가세_기수 text.
                            DzDirectDatabaseCommand aa = new DzDirectDatabaseCommand(MULT, "FUZZYV");

                            result = aa.ExecuteNonQueryCommand(QueriesString_SDB.CONVERT_부가세_기수(), values, "SDB_CONN_NAME", "GETUSERIP", "GETDATE");
                        }
                        break;

                    case "CONVERT_전자신고마스터":
                        {
                            // Runs on this layer's own context through the overload that takes the
                            // extra names, with no clone and no DzDirectDatabaseCommand, unlike
                            // the cases above; the next three cases follow the same form.
                            result = this.ExecuteNonQueryCommand(DatabaseTypeEnum.MsSql, QueriesString_SDB.CONVERT_전자신고마스터(), values, "SDB_CONN_NAME", "GETUSERIP", "GETDATE");
                        }
                        break;
                    case "CONVERT_서울시":
                        {
                            result = this.ExecuteNonQueryCommand(DatabaseTypeEnum.MsSql, QueriesString_SDB.CONVERT_서울시(), values, "SDB_CONN_NAME", "GETUSERIP", "GETDATE");
                        }
                        break;
                    case "CONVERT_팩스발신정보":
                        {
                            result = this.ExecuteNonQueryCommand(DatabaseTypeEnum.MsSql, QueriesString_SDB.CONVERT_팩스발신정보(), values, "SDB_CONN_NAME", "GETUSERIP", "GETDATE");
                        }
                        break;
                    case "CONVERT_팩스발신정보2":
                        {
                            result = this.ExecuteNonQueryCommand(DatabaseTypeEnum.MsSql, QueriesString_SDB.CONVERT_팩스발신정보2(), values, "SDB_CONN_NAME", "GETUSERIP", "GETDATE");
                        }
                        break;
                }
            }

            return result;
        }

        void WriteLine(String message)
        {
        }

        /// <summary>
        /// 존재하는 비즈니스 로직 처리 메소드를 호출합니다.
        /// </summary>
        /// <param name="values">비즈니스 로직 처리 메소드에 전달할 인수로 배열에 담아 전달합니다.</param>
        /// <returns>비즈니스 로직 처리 결과 데이터를 반환합니다.</returns>
        public override IDataResult Execute(params object[] values)
        {
            // Stays null for commands that match no case and, in each case, when DatabaseType is
            // neither MsSql nor Sqlrdb.
            IDataResult result = null;

            // values[0] labels the ScopeLog; values must hold at least four elements laid out as
            // parameter, workspace context, string[] form controls and object[] arguments.
            using (new ScopeLog(this.DatabaseType + "_" + this.ID, values[0].ToString()))
            {
                // ParseParameter reads the packed values and supplies the Command that the switch
                // below matches on.
                Parameter parameter = this.ParseParameter(values);
                // The as cast leaves WorkspaceContext null if values[1] is not an
                // IWorkspaceContext, and many branches below dereference it.
                IWorkspaceContext WorkspaceContext = values[1] as IWorkspaceContext;
                // These are direct casts, so a wrong element type throws InvalidCastException
                // before any command runs; objCtrl carries the positional arguments used by the
                // queries and path checks.
                string[] formCtrl = (string[])values[2];
                object[] objCtrl = (object[])values[3];

                switch (parameter.Command)
                {
                    case "FADM0103_MR_DBLIST_ALL":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            // Only this MsSql call forwards formCtrl along with objCtrl.
                            result = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.MsSql, QueryConst.FADM0103_MR_DBLIST_ALL(), objCtrl, formCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            // The template query only fixes the column layout, FILENAME and
                            // DBTYPE; removing its single row leaves an empty table that the
                            // directory loop fills.
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, "SELECT 0 AS FILENAME, '' AS DBTYPE", objCtrl);
                            result.ResultDataSet.Tables[0].Rows.RemoveAt(0);

                            string data_Path = CONTROL.DatabaseExt.DatabaseExt.DB_FULL_PATH(WorkspaceContext, CONTROL.DatabaseExt.DatabaseExt.eDB_TYPE.FW);
                            WriteLine("data_Path : " + data_Path);

                            string[] sDirectories = null;

                            try
                            {
                                string cd_com = WorkspaceContext.Connection.회사;
                                WriteLine("cd_com : " + cd_com);

                                IDataServer ids = CommonProcedure.GetDataServer(WorkspaceContext);
                                // GetDatabaseRootPath gives the data server's root folder, and the
                                // company folder is looked for directly under it.
                                string masterPath = ids.GetDatabaseRootPath();

                                // Path.Combine inserts the separator, so a root of R and company
                                // 1001 give R\1001.
                                string DirPath = System.IO.Path.Combine(masterPath, cd_com);
                                WriteLine("masterPath : " + masterPath);
                                WriteLine("DirPath : " + DirPath);

                                try
                                {
                                    // AllDirectories returns every nested directory below the
                                    // company folder, not only the first level, so a numeric
                                    // folder two levels down is listed too.
                                    sDirectories = ids.GetDirectories(DirPath, System.IO.SearchOption.AllDirectories);
                                }
                                catch
                                {
                                    // Any failure to list the folder is treated as a company that
                                    // is registered but holds no data: an informational box is
                                    // shown and null is returned, skipping the rest of the case.
                                    DzSpMessageBox.Show("본 회사 코드는 회사등록만 되어 있고 실제 데이터는 존재하지 않는 회사로 확인됩니다.\r\n\r\n[회사코드변환] 은 데이터가 존재하는 회사에 한해 사용 가능합니다.", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                                    return null;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Logs failures outside the directory listing, such as getting the
                                // data server or its root path, before rethrowing.
                                WriteLine("### 27" + ex.ToString());
                                throw ex;
                            }

                            // If the listing holds no directories the loop adds nothing and an
                            // empty table is returned.
                            foreach (var item in sDirectories)
                            {
                                string acFileName = item;

                                // Takes the text after the last backslash; with no backslash,
                                // LastIndexOf gives -1, the start index becomes 0 and the whole
                                // string is used. For R\1001\2023 this yields 2023.
                                string fileName = acFileName.Substring(acFileName.LastIndexOf("\\") + "\\".Length);

                                // 우선 숫자로 변경해보고 실패하면 continue.
                                int result_int = 0;
                                // Names that do not parse as an int are skipped, for example a
                                // folder named BAK or a number beyond the Int32 range.
                                if (!int.TryParse(fileName, out result_int)) continue;

                                // 연도와 기수 체크
                                DataRow newRow = result.ResultDataSet.Tables[0].NewRow();

                                // The choice rests only on the length of the name: 3 yields GISU
                                // and 2023 yields YEAR, while 0012 also yields YEAR because its
                                // four characters are counted before any parsing.
                                if (fileName.Length < 4) newRow["DBTYPE"] = "GISU";
                                else newRow["DBTYPE"] = "YEAR";

                                // Stored as a number, so 0012 becomes 12 and leading zeros are
                                // lost.
                                newRow["FILENAME"] = Convert.ToInt64(fileName);
                                result.ResultDataSet.Tables[0].Rows.Add(newRow);
                            }

                            // Sorting the DefaultView does not reorder the rows in the table
                            // itself; only readers that use the view see ascending FILENAME.
                            result.ResultDataSet.Tables[0].DefaultView.Sort = "FILENAME ASC";
                        }
                        break;
                    case "FADM0103_MR_CONNCOUNT":               // Select ConnCount
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.MsSql, QueryConst.FADM0103_MR_CONNCOUNT(), objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            // The template row only supplies the ConnCount, DBTYPE and WORKCODE
                            // columns and is removed at once, so the table starts empty.
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, "SELECT 0 AS ConnCount, '' AS DBTYPE, '' AS WORKCODE", values);
                            result.ResultDataSet.Tables[0].Rows.RemoveAt(0);

                            IDataServer ids = CommonProcedure.GetDataServer(WorkspaceContext);

                            // Lists the files under the path in objCtrl[0]; only names containing
                            // FUZZY2 or FUZZY3, matched case-sensitively, are checked.
                            string[] files = ids.GetFullNamdedFiles(objCtrl[0].ToString());
                            foreach (string acFileName in files)
                            {
                                if (acFileName.Contains("FUZZY2") || acFileName.Contains("FUZZY3"))
                                {
                                    // ConnectedUserCount is asked for each matching file in
                                    // listing order until one reports users.
                                    int count = ids.ConnectedUserCount(acFileName);
                                    if (count > 0)
                                    {
                                        // Stops at the first file with connected users and records
                                        // only that count; when no file has users the table stays
                                        // empty, and DBTYPE and WORKCODE are never filled.
                                        DataRow newRow = result.ResultDataSet.Tables[0].NewRow();
                                        newRow["ConnCount"] = count;
                                        result.ResultDataSet.Tables[0].Rows.Add(newRow);

                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    case "FADM0103_SR_EXIST_CDCOM":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.Oracle, QueryConst.FADM0103_SR_EXIST_CDCOM(), objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            // The template row only defines the i_Result column and is removed
                            // before the single result row is added.
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, "SELECT '' AS i_Result", objCtrl);
                            result.ResultDataSet.Tables[0].Rows.RemoveAt(0);

                            IDataResult oldResult = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.MsSql, QueriesString_SDB.FADM0103_SR_EXIST_CDCOM(), objCtrl);

                            int Result = 0;
                            // Result is 1 when the count query returns a nonzero CNT. When it
                            // returns null, no table, no row or CNT 0, the server is asked whether
                            // the file named by objCtrl[0] exists: 2 if it does, 0 if not. The
                            // first row must have a CNT column.
                            if (oldResult == null || oldResult.ResultDataSet.Tables.Count == 0 || oldResult.ResultDataSet.Tables[0].Rows.Count == 0
                                || oldResult.ResultDataSet.Tables[0].Rows[0]["CNT"].ToString() == "0")
                            {
                                // SERVER
                                IDataServer dataServer = CommonProcedure.GetDataServer(WorkspaceContext);

                                if (dataServer.DBFileExists(objCtrl[0].ToString()))
                                    Result = 2;
                            }
                            else
                            {
                                Result = 1;
                            }

                            // INSERT DATA
                            DataRow newRow = result.ResultDataSet.Tables[0].NewRow();
                            // Exactly one row is added in every outcome, so callers read i_Result
                            // from row 0.
                            newRow["i_Result"] = Result;
                            result.ResultDataSet.Tables[0].Rows.Add(newRow);
                        }
                        break;
                    case "FADM0103_SR_CONNCOUNT":               // Select ConnCount
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.Oracle, QueryConst.FADM0103_SR_CONNCOUNT(), objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            // Here the template row is kept, and its single cell is overwritten
                            // below with the live count.
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, "SELECT 0 AS ConnCount", objCtrl);

                            // SERVER
                            IDataServer ids = CommonProcedure.GetDataServer(WorkspaceContext);

                            // Builds root\objCtrl[0]\objCtrl[1]\FUZZY{objCtrl[2]}.DDF; root R with
                            // 1001, 3 and 2 gives R\1001\3\FUZZY2.DDF.
                            string DataConn = ids.GetDatabaseRootPath() + @"\" + objCtrl[0] + @"\" + objCtrl[1] + @"\FUZZY" + objCtrl[2] + ".DDF";

                            // Replaces the 0 of the template row, so the result always has exactly
                            // one row holding the count.
                            result.ResultDataSet.Tables[0].Rows[0][0] = ids.ConnectedUserCount(DataConn);
                        }
                        break;
                    case "FSYS0000_SR_CHECKDBEXIST":            // DB Exist mode 0 : WAIT, 1 : OK, 2 : NO DB FILE, 3 : NO RECORD ON COMPANY DB
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            // 자동코드 변환( 파일시스템 체크 )
                            ILogic logic = this.BusinessLogics["SP.USP_FSYS0000_SR_CHECKDBEXIST"];
                            // Looks up the stored-procedure logic by its key, binds a new instance
                            // to the caller's context with New and runs it with objCtrl; the other
                            // BusinessLogics cases below use the same three steps.
                            result = logic.New(WorkspaceContext).Execute(objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            // Starts at 0, and the file check below can only raise it to 1, so
                            // this branch returns 0 or 1.
                            int DB_EXIST = 0;

                            string company = objCtrl[0].ToString();
                            string gisu = objCtrl[1].ToString();
                            string year = objCtrl[2].ToString();

                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, "SELECT '' AS DB_EXIST", objCtrl);

                            IDataServer ids = CommonProcedure.GetDataServer(WorkspaceContext);
                            // Same path shape as FADM0103_SR_CONNCOUNT: company 1001, gisu 3 and
                            // year 2 give root\1001\3\FUZZY2.DDF.
                            string DataConn = ids.GetDatabaseRootPath() + @"\" + company + @"\" + gisu + @"\FUZZY" + year + ".DDF";

                            // Only the presence of the .DDF file is checked, not its contents.
                            if (ids.FileExists(DataConn))
                            {
                                DB_EXIST = 1;
                            }

                            // Overwrites the cell of the template row instead of adding one, so
                            // the result has exactly one row.
                            result.ResultDataSet.Tables[0].Rows[0]["DB_EXIST"] = DB_EXIST;
                        }
                        break;
                    case "ZU_CODE_CONVERT_MASTER":              // 지능형 코드 변환(master)
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            // 자동코드 변환( 파일시스템 체크 )
                            ILogic logic = this.BusinessLogics["SP.USP_ZU_CODE_CONVERT_MASTER"];
                            // Clears objCtrl[3] in the caller's array before the procedure call,
                            // so the caller sees the empty value after this returns.
                            objCtrl[3] = "";
                            result = logic.New(WorkspaceContext).Execute(objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            // An empty objCtrl[0] selects the first query; otherwise objCtrl[3]
                            // must be non-empty, or the exception below stops the case before any
                            // query runs.
                            if (objCtrl[0].ToString() == "")
                            {
                                // The first query receives only the extra GETDATE name.
                                result = this.ExecuteNonQueryCommand(WorkspaceContext, DatabaseTypeEnum.BerkeleyDB, QueriesString_SDB.ZU_CODE_CONVERT_MASTER_1(), objCtrl, "GETDATE");
                            }
                            else
                            {
                                if (objCtrl[3] == null || objCtrl[3].ToString() == "")
                                {
                                    throw new Exception("기수 정보가 없습니다. 기수를 넣어주세요.");
                                }

                                try
                                {
                                    // This query receives three extra names, GETDATE,
                                    // SDB_CONN_NAME and GETUSERIP, while the empty-objCtrl[0] path
                                    // passes only GETDATE.
                                    result = this.ExecuteNonQueryCommand(WorkspaceContext, DatabaseTypeEnum.BerkeleyDB, QueriesString_SDB.ZU_CODE_CONVERT_MASTER_2(), objCtrl, "GETDATE", "SDB_CONN_NAME", "GETUSERIP");
                                }
                                catch (Exception ex)
                                {
                                    WriteLine("### 28" + ex.ToString());
                                    throw ex;
                                }
                            }
                        }
                        break;
                    case "ZU_CODE_CONVERT_GISU":                // 지능형 코드 변환(기수)
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            // 자동코드 변환( 파일시스템 체크 )
                            ILogic logic = this.BusinessLogics["SP.USP_ZU_CODE_CONVERT_GISU"];
                            result = logic.New(WorkspaceContext).Execute(objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            try
                            {
                                // The context's DBType is switched to Oracle only for a SELECT 1
                                // probe through DatabaseHelper on the same connection, and set
                                // back before the conversion query runs.
                                DatabaseTypeEnum oldDBType = WorkspaceContext.Connection.DBType;
                                WorkspaceContext.Connection.DBType = DatabaseTypeEnum.Oracle;
                                DatabaseHelper.ExecuteSelectCommand(WorkspaceContext.Connection, "SELECT 1", objCtrl);
                                WorkspaceContext.Connection.DBType = oldDBType;

                                this.ExecuteNonQueryCommand(WorkspaceContext, DatabaseTypeEnum.Sqlrdb, QueriesString_SDB.ZU_CODE_CONVERT_GISU(), objCtrl);
                            }
                            catch (Exception ex)
                            {
                                WriteLine("### 29" + ex.ToString());
                                throw ex;
                            }
                        }
                        break;
                    case "ZU_CODE_CONVERT_MEMO":                // 지능형 코드 변환(memo)
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            // 자동코드 변환( 파일시스템 체크 )
                            ILogic logic = this.BusinessLogics["SP.USP_ZU_CODE_CONVERT_MEMO"];
                            result = logic.New(WorkspaceContext).Execute(objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            // Sqlrdb runs the memo conversion as a single non-query on the passed
                            // context with the MsSql target type.
                            result = this.ExecuteNonQueryCommand(WorkspaceContext, DatabaseTypeEnum.MsSql, QueriesString_SDB.ZU_CODE_CONVERT_MEMO(), objCtrl);
                        }
                        break;
                    case "ZU_GISU_CONVERT_MASTER":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            // 기수코드 마스터 변환
                            ILogic logic = this.BusinessLogics["SP.USP_ZU_GISU_CONVERT_MASTER"];
                            result = logic.New(WorkspaceContext).Execute(objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            // 기수코드 마스터 변환
                            result = this.ExecuteNonQueryCommand(WorkspaceContext, DatabaseTypeEnum.BerkeleyDB, QueriesString_SDB.ZU_GISU_CONVERT_MASTER(), objCtrl, "GETDATE");
                        }
                        break;
                    case "ZU_GISU_CONVERT_GISU":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            ILogic logic = this.BusinessLogics["SP.USP_ZU_GISU_CONVERT_GISU"];
                            result = logic.New(WorkspaceContext).Execute(objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            // The Sqlrdb target type is used here, unlike the memo conversions,
                            // which use MsSql.
                            result = this.ExecuteNonQueryCommand(WorkspaceContext, DatabaseTypeEnum.Sqlrdb, QueriesString_SDB.ZU_GISU_CONVERT_GISU(), objCtrl);
                        }
                        break;
                    case "ZU_GISU_CONVERT_MEMO":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            ILogic logic = this.BusinessLogics["SP.USP_ZU_GISU_CONVERT_MEMO"];
                            result = logic.New(WorkspaceContext).Execute(objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            result = this.ExecuteNonQueryCommand(WorkspaceContext, DatabaseTypeEnum.MsSql, QueriesString_SDB.ZU_GISU_CONVERT_MEMO(), objCtrl);
                        }
                        break;
                    case "FADM0103_ZU_CDCOM_CHANGE":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteNonQueryCommand(WorkspaceContext, DatabaseTypeEnum.Oracle, QueryConst.FADM0103_ZU_CDCOM_CHANGE(), objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            try
                            {
                                result = this.ExecuteNonQueryCommand(WorkspaceContext, DatabaseTypeEnum.Oracle, QueriesString_SDB.FADM0103_ZU_CDCOM_CHANGE(), objCtrl);
                            }
                            catch (Exception ex)
                            {
                                WriteLine("### 30" + ex.ToString());
                                throw ex;
                            }
                        }
                        break;
                    case "BC_MR_CORPINFO":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.MsSql, QueryConst.BC_MR_CORPINFO(), objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            result = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.MsSql, QueriesString_SDB.BC_MR_CORPINFO(), objCtrl);
                        }
                        break;
                    case "FADM0103_ZC_COMTAX":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteNonQueryCommand(WorkspaceContext, DatabaseTypeEnum.MsSql, QueryConst.FADM0103_ZC_COMTAX(), objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            result = this.ExecuteNonQueryCommand(WorkspaceContext, DatabaseTypeEnum.MsSql, QueriesString_SDB.FADM0103_ZC_COMTAX(), objCtrl);
                        }
                        break;
                    case "FADM0103_CDCOM_CHANGE":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            ILogic logic = this.BusinessLogics["SP.USP_ZU_FADM0103_CDCOM_CHANGE"];
                            result = logic.New(WorkspaceContext).Execute(objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            // The Sqlrdb text is named ZU_FADM0103_CDCOM_CHANGE, matching the
                            // stored-procedure key rather than the command name.
                            result = this.ExecuteNonQueryCommand(WorkspaceContext, DatabaseTypeEnum.MsSql, QueriesString_SDB.ZU_FADM0103_CDCOM_CHANGE(), objCtrl);
                        }
                        break;
                    case "FADM0103_ZU_CORPINFO":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            // formCtrl is forwarded only in the MsSql branch.
                            result = this.ExecuteNonQueryCommand(WorkspaceContext, DatabaseTypeEnum.MsSql, QueryConst.FADM0103_ZU_CORPINFO(), objCtrl, formCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            result = this.ExecuteNonQueryCommand(WorkspaceContext, DatabaseTypeEnum.MsSql, QueriesString_SDB.FADM0103_ZU_CORPINFO(), objCtrl);
                        }
                        break;
                    case "FADM0103_ZU_SUPERBOOK":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteNonQueryCommand(WorkspaceContext, DatabaseTypeEnum.MsSql, QueryConst.FADM0103_ZU_SUPERBOOK(), objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            // Only the Sqlrdb call adds the CHARINDEX name.
                            result = this.ExecuteNonQueryCommand(WorkspaceContext, DatabaseTypeEnum.MsSql, QueriesString_SDB.FADM0103_ZU_SUPERBOOK(), objCtrl, "CHARINDEX");
                        }
                        break;
                    case "FADM0103_MR_GISULIST":// 기수관리 테이블에 존재하는 기수 목록
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.MsSql, QueryConst.FADM0103_MR_GISULIST(), objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            // The template row fixes a single FILENAME column and is removed.
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, "SELECT 0 AS FILENAME", objCtrl);
                            result.ResultDataSet.Tables[0].Rows.RemoveAt(0);
                            // Sets DBType on the context object taken from values[1], so the
                            // caller's context keeps MsSql after this call returns.
                            WorkspaceContext.Connection.DBType = DatabaseTypeEnum.MsSql;

                            IDataServer ids = CommonProcedure.GetDataServer(WorkspaceContext);

                            // Lists every file under root\objCtrl[0]\ including all subfolders.
                            string[] sFiles = ids.GetFiles(ids.GetDatabaseRootPath() + "\\" + objCtrl[0] + "\\", System.IO.SearchOption.AllDirectories);

                            List<int> list = new List<int>();

                            foreach (var item in sFiles)
                            {
                                // ToUpper makes both tests case-insensitive: a file whose path
                                // contains FUZZY2 is taken unless the path also contains BAK
                                // anywhere.
                                if (item.ToUpper().Contains("FUZZY2") && !item.ToUpper().Contains("BAK"))
                                {
                                    // Splits the path at backslashes, and the first segment is the
                                    // value converted and listed below.
                                    string[] files = item.Split('\\');
                                    try
                                    {
                                        // The int list removes duplicates, so each number appears
                                        // once however many matching files share it; the empty
                                        // catch skips any path whose first segment does not
                                        // convert to an int.
                                        if (!list.Contains(Convert.ToInt32(files[0].ToString())))
                                        {
                                            list.Add(Convert.ToInt32(files[0].ToString()));
                                            DataRow newRow = result.ResultDataSet.Tables[0].NewRow();
                                            newRow["FILENAME"] = files[0];

                                            result.ResultDataSet.Tables[0].Rows.Add(newRow);
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                            }
                        }
                        break;
                    case "FADM0103_MR_YEARLIST":// 회계관리 테이블에 존재하는 기수 목록
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.MsSql, QueryConst.FADM0103_MR_YEARLIST(), objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, "SELECT 0 AS FILENAME", objCtrl);
                            result.ResultDataSet.Tables[0].Rows.RemoveAt(0);
                            WorkspaceContext.Connection.DBType = DatabaseTypeEnum.MsSql;

                            IDataServer ids = CommonProcedure.GetDataServer(WorkspaceContext);

                            string[] sFiles = ids.GetFiles(ids.GetDatabaseRootPath() + "\\" + objCtrl[0] + "\\", System.IO.SearchOption.AllDirectories);

                            List<int> list = new List<int>();

                            foreach (var item in sFiles)
                            {
                                // FUZZY3 is matched case-sensitively here, while BAK is matched
                                // after ToUpper.
                                if (item.Contains("FUZZY3") && !item.ToUpper().Contains("BAK"))
                                {
                                    string[] files = item.Split('\\');
                                    // Same de-duplication as the 기수 list, but with no try/catch,
                                    // so a first segment that does not convert to an int throws
                                    // out of the method.
                                    if (!list.Contains(Convert.ToInt32(files[0].ToString())))
                                    {
                                        list.Add(Convert.ToInt32(files[0].ToString()));
                                        DataRow newRow = result.ResultDataSet.Tables[0].NewRow();
                                        newRow["FILENAME"] = files[0];

                                        result.ResultDataSet.Tables[0].Rows.Add(newRow);
                                    }
                                }
                            }
                        }
                        break;
                    case "FABC0102_MR_EXIST_CDCOM":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.MsSql, QueryConst.FABC0102_MR_EXIST_CDCOM(), objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            // Reuses the FADM0103_SR_EXIST_CDCOM text from QueriesString_SDB for
                            // this command.
                            result = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.MsSql, QueriesString_SDB.FADM0103_SR_EXIST_CDCOM(), objCtrl);
                        }
                        break;
                    case "FADM0103_SR_CONNCOUNT_B":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            // Both branches send BerkeleyDB as the target type.
                            result = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.BerkeleyDB, QueryConst.FADM0103_SR_CONNCOUNT_B(), objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            result = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.BerkeleyDB, QueriesString_SDB.FADM0103_SR_CONNCOUNT_B(), objCtrl);
                        }
                        break;

                    case "FADM0103_ZU_GISUCHANGE":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteNonQueryCommand(WorkspaceContext, DatabaseTypeEnum.Oracle, QueryConst.FADM0103_ZU_GISUCHANGE(), objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            // The update runs inside a transaction on the Oracle target: it is
                            // committed after the query succeeds and rolled back on any exception,
                            // which the bare throw then passes on with its original stack trace.
                            base.BeginTransaction(WorkspaceContext, DatabaseTypeEnum.Oracle);
                            try
                            {
                                result = this.ExecuteNonQueryCommand(WorkspaceContext, DatabaseTypeEnum.Oracle, QueriesString_SDB.FADM0103_ZU_GISUCHANGE(), objCtrl);
                                base.Commit(WorkspaceContext, DatabaseTypeEnum.Oracle);
                            }
                            catch (Exception ex)
                            {
                                base.Rollback(WorkspaceContext, DatabaseTypeEnum.Oracle);
                                throw;
                            }
                        }
                        break;
                    case "FSYS0006_SD_DBSTOP":  // 비즈온 서버 다시 가동
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            ILogic logic = this.BusinessLogics["SP.USP_FSYS0006_SD_DBSTOP"];
                            result = logic.New(WorkspaceContext).Execute(objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            // 회사코드변환 임시 방편( C# 을 사용하여 비즈온 서버 다시 가동 )
                            IDataServer ids = CommonProcedure.GetDataServer(this.WorkspaceContext);
                            // Uses this layer's own WorkspaceContext rather than the one from
                            // values[1], and leaves result null.
                            ids.ClearAllPools();
                        }
                        break;

                    case "FSYS0006_SD_DBSTOP_B":  // 비즈온 서버 다시 가동
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            ILogic logic = this.BusinessLogics["SP.USP_FSYS0006_SD_DBSTOP_B"];
                            result = logic.New(WorkspaceContext).Execute(objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                        }
                        break;
                    case "FADM0103_MU_ACTTAX1PROC":  // 회계 조정 자료 프로시저
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            ILogic logic = this.BusinessLogics["SP.USP_FADM0103_MU_ACTTAX1PROC"];
                            result = logic.New(WorkspaceContext).Execute(objCtrl);

                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {

                        }
                        break;
                    case "FSYS0003_ZD_STOPDBBYCORPCODE":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            ILogic logic = this.BusinessLogics["SP.USP_FSYS0003_ZD_STOPDBBYCORPCODE"];
                            result = logic.New(WorkspaceContext).Execute(objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                        }
                        break;

                    case "DB_ISEXIST":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            // 실행할_컨텍스트에서도.Connection.DBType을.넣어.줘야.합니다.
                            if (WorkspaceContext.Connection.DBType == DatabaseTypeEnum.MsSql)
                                result = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.MsSql, QueryConst.DB_ISEXIST(), objCtrl);
                            else if (WorkspaceContext.Connection.DBType == DatabaseTypeEnum.BerkeleyDB)
                                result = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.BerkeleyDB, QueryConst.DB_ISEXIST(), objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            // The outer test uses this layer's DatabaseType, the inner one the
                            // DBType of the passed context; if that DBType is neither MsSql nor
                            // BerkeleyDB, result stays null.
                            if (WorkspaceContext.Connection.DBType == DatabaseTypeEnum.MsSql)
                                result = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.MsSql, QueriesString_SDB.DB_ISEXIST(), objCtrl);
                            else if (WorkspaceContext.Connection.DBType == DatabaseTypeEnum.BerkeleyDB)
                                result = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.BerkeleyDB, QueriesString_SDB.DB_ISEXIST(), objCtrl);
                        }
                        break;
                    case "SELECT1":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            // 실행할_컨텍스트에서도.Connection.DBType을.넣어.줘야.합니다.
                            string query = "Select 1";

                            // Picks Oracle or Sqlrdb from the passed context's DBType; for any
                            // other DBType no query runs and null is returned.
                            if (WorkspaceContext.Connection.DBType == DatabaseTypeEnum.Oracle)
                                result = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.Oracle, query, objCtrl);
                            else if (WorkspaceContext.Connection.DBType == DatabaseTypeEnum.Sqlrdb)
                                result = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.Sqlrdb, query, objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            string query = "Select 1";

                            if (WorkspaceContext.Connection.DBType == DatabaseTypeEnum.Oracle)
                                result = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.Oracle, query, objCtrl);
                            else if (WorkspaceContext.Connection.DBType == DatabaseTypeEnum.Sqlrdb)
                                result = this.ExecuteSelectCommand(WorkspaceContext, DatabaseTypeEnum.Sqlrdb, query, objCtrl);
                        }
                        break;

                    case "FADM0103_MR_SERVERLIST":
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            // Uses the overload without a context argument, as the first Execute
                            // overload does, instead of the context from values[1].
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, QueryConst.FADM0103_MR_SERVERLIST(), objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, QueriesString_SDB.FADM0103_MR_SERVERLIST(), objCtrl);
                        }
                        break;

                    // Both command names share one body, so either string runs the same query.
                    case "FTBCOM_SR_CORPINFO":
                    case "USP_FTBCOM_SR_CORPINFO":  // USP화
                        if (DatabaseType.Equals(DatabaseType.MsSql))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, QueryConst.FTBCOM_SR_CORPINFO(), objCtrl);
                        }
                        else if (DatabaseType.Equals(DatabaseType.Sqlrdb))
                        {
                            result = this.ExecuteSelectCommand(DatabaseTypeEnum.MsSql, QueriesString_SDB.FTBCOM_SR_CORPINFO(), objCtrl);
                        }
                        break;
                }
            }

            // Returns the C#-filled table for the file-system branches and the execute call's
            // result for the rest.
            return result;
        }
    }
}
