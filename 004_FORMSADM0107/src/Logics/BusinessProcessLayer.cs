/*
 * Routes named commands to database queries and returns their IDataResult, choosing the query text
 * by the workspace's database type. Execute is the single entry point: it opens a ScopeLog,
 * switches on the command string, and in most cases picks a Persistence.QueryConst query for MSSQL
 * or a QueriesString_SDB query for SDB, both passed DatabaseTypeEnum.SDB as the target. The CHECK
 * commands are selects, while on SDB the RECOVER_MODIFY and MU_RECOVER commands open a
 * transaction, run a non-query step (followed by a select in the MU_ cases) and commit or roll
 * back. Several SDB branches overwrite entries of the caller's values array with defaults before
 * use. When no case or branch matches, null is returned.
 */
using System;

using System.Windows.Forms;

using CONTROL.DatabaseExt;
using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.BizOn.SmartA.ExpansionPack.Objects;


using Melralia.Fuzzy.Framework;

using Melralia.Fuzzy.Windows.UI;

using Melralia.Fuzzy.Data;
using Melralia.Fuzzy.Data.OleDb;

using Melralia.Interface.Business;
using Melralia.Interface.Business.Object;

using Melralia.Fuzzy.Cor.Controls;



namespace FORM.SADM0107.Logics
{
    /// <summary>
    /// Adds no fields and overrides only Execute, relying on the base class for DatabaseType, ID,
    /// WorkspaceContext, the ExecuteSelectCommand and ExecuteNonQueryCommand helpers, and
    /// BeginTransaction, Commit and Rollback.
    /// </summary>
    public class BusinessProcessLayer : BusinessProcessLayerBase
    {
        /// <summary>
        /// strCommand must equal a case label exactly, because a string switch compares ordinally
        /// and case-sensitively, and the layout of values depends on the case chosen. The same
        /// array object is forwarded to the query helpers, so defaults written into it by the SDB
        /// branches are visible to the caller afterwards. Exceptions are caught only to roll back a
        /// transaction and are then rethrown, so every failure reaches the caller.
        /// </summary>
        public override Melralia.Interface.Data.IDataResult Execute(string strCommand, object[] values)
        {
            // Stays null unless a case matches strCommand and also has a branch for the current
            // DatabaseType; that null is what the caller receives for an unknown command.
            Melralia.Interface.Data.IDataResult result = null;

            // The scope name joins the database type and this layer's ID; for example,
            // DatabaseType SDB with ID "X1" gives "SDB_X1", and strCommand is passed alongside it.
            // Because this is a using block, the ScopeLog is disposed when the switch finishes or
            // throws, before the tester refresh below.
            using (new ScopeLog(DatabaseType.ToString() + "_" + ID, strCommand))
            {
                // There is no default case, so an unrecognised command falls through with result
                // still null rather than raising an error.
                switch (strCommand)
                {
                    // Both branches run a select with values passed through unchanged as
                    // parameters.
                    case "FADM0107_MR_CHECK_BS":
                        #region 기초정보 코드 중복 체크 - 환경등록
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            // The MSSQL branch swaps in the QueryConst text but still passes
                            // DatabaseTypeEnum.SDB as the target, as every MSSQL branch in this
                            // method does; only the query source differs between the two branches.
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_BS()
                                                                , values);
                        }                       

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // Joined by else if, so at most one branch runs; when DatabaseType is
                            // neither MSSQL nor SDB, neither runs and result stays null.
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , QueriesString_SDB.FADM0107_MR_CHECK_BS()
                                                                , values);
                        }

                        #endregion

                        break;

                    // Same shape as FADM0107_MR_CHECK_BS; the two cases differ only in which query
                    // pair is chosen.
                    case "FADM0107_MR_CHECK_BS2":
                        #region 기초정보 코드 중복 체크 - 환경등록
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_BS2()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                , QueriesString_SDB.FADM0107_MR_CHECK_BS2()
                                , values);
                        }

                        #endregion

                        break;

                    // On MSSQL this is a single select with values untouched; on SDB it becomes a
                    // two-step batch whose select filters by a list of key codes taken from
                    // values[1].
                    case "FADM0107_MR_CHECK_ACTTAX1":
                        #region 상세내역 Master 조회
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            // values reach the MSSQL query as given; the defaulting of values[0]
                            // below applies only to the SDB branch.
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_ACTTAX1()
                                                                , values);
                        }

                        //Fuzzy
                        if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // A null or empty first value becomes the integer 1, written back into
                            // the caller's array; for example, values[0] = "" is replaced by a
                            // boxed 1, so it also changes type from string to int. The null test
                            // comes first, so ToString is never called on null.
                            if (values[0] == null || values[0].ToString() == "") values[0]=1;

                            // Turns a comma-separated key list into a quoted SQL list spliced into
                            // the query text: "A01,B'2" becomes "'A01','B''2'". Quotes are doubled
                            // before the commas are expanded; in the other order, the quotes added
                            // around each comma would be doubled as well. values[1] must not be
                            // null, since ToString is called on it directly, and an empty string
                            // yields "''".
                            string treeBarID = "'" + values[1].ToString().Replace("'", "''").Replace(",", "','") + "'";     // TREEBAR의 KEYCODE값

                            // Steps run in the order they are added, and all of them execute in
                            // the single ExecuteQueryCollection call below.
                            DzQueryCollection _query = new DzQueryCollection();
                            // Added without the values array, so this step runs with no
                            // parameters; it is queued first, so it runs before the select.
                            _query.Add(QueriesString_SDB.FADM0107_MR_CHECK_ACTTAX1_CREATE(), DzQueryCollection.DzCommandType.NONQUERY);
                            // The select gets the treeBarID list spliced into its text and the
                            // full values array as parameters, plus the names ISDATE and SDB_CAL,
                            // which are handed to the collection as they stand.
                            _query.Add(QueriesString_SDB.FADM0107_MR_CHECK_ACTTAX1_SELECT(treeBarID), values, DzQueryCollection.DzCommandType.SELECT, new string[] { "ISDATE", "SDB_CAL" });

                            // Runs the batch on WorkspaceContext.Connection directly instead of
                            // through ExecuteSelectCommand, and no transaction is opened for it,
                            // unlike the MU_RECOVER cases.
                            result = DatabaseHelper.ExecuteQueryCollection(base.WorkspaceContext.Connection, _query);
                        }

                        #endregion

                        break;

                    // A plain select on both database types, with values passed through unchanged.
                    case "FADM0107_MR_CHECK_ACCTCD":
                        #region 계정코드 조회
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_ACCTCD()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , QueriesString_SDB.FADM0107_MR_CHECK_ACCTCD()
                                                                , values);
                        }

                        #endregion

                        break;

                    // Follows the same select-only pattern as FADM0107_MR_CHECK_ACCTCD with its
                    // own query pair; values are not modified.
                    case "FADM0107_MR_CHECK_DAECHA":
                        #region 계정코드 조회
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_DAECHA()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , QueriesString_SDB.FADM0107_MR_CHECK_DAECHA()
                                                                , values);
                        }

                        #endregion

                        break;

                    // Like FADM0107_MR_CHECK_ACTTAX1, but the SDB batch has three steps and also
                    // depends on the path of the attach database resolved from the workspace.
                    case "FADM0107_MR_CHECK_ACTTAX2":
                        #region 조정수식 Master 조회
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            // MSSQL receives values unmodified; the values[0] default and the
                            // key-list quoting below happen only on SDB.
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_ACTTAX2()
                                                                , values);
                        }

                        //Fuzzy
                        if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // Same defaulting as in FADM0107_MR_CHECK_ACTTAX1: null or "" in
                            // values[0] becomes the integer 1 in the caller's array.
                            if (values[0] == null || values[0].ToString() == "") values[0] = 1;

                            // Same quoting of values[1] as in the ACTTAX1 check; for example,
                            // "K1,K2" becomes "'K1','K2'". values[1] must not be null.
                            string treeBarID = "'" + values[1].ToString().Replace("'", "''").Replace(",", "','") + "'";     // TREEBAR의 KEYCODE값

                            // Resolves the full path of the Attach-type database for this
                            // workspace; the string is used to build query text below, not passed
                            // as a parameter.
                            string strAttachDB = DatabaseExt.DB_FULL_PATH(base.WorkspaceContext, DatabaseExt.eDB_TYPE.Attach);

                            // Three steps run in the order added: the CREATE, the attach-master
                            // step built from strAttachDB, and then the select.
                            DzQueryCollection _query = new DzQueryCollection();
                            // Runs first and, like the ACTTAX1 CREATE, takes no parameters.
                            _query.Add(QueriesString_SDB.FADM0107_MR_CHECK_ACTTAX2_CREATE(), DzQueryCollection.DzCommandType.NONQUERY);
                            // Its text is built from strAttachDB, and it also receives values
                            // together with the SDB_ATTACH name; it is queued before the select,
                            // so it runs before it.
                            _query.Add(QueriesString_SDB.FADM0107_MR_CHECK_ATTACH_MASTER_CREATE(strAttachDB), values, DzQueryCollection.DzCommandType.NONQUERY, new string[] { "SDB_ATTACH" });
                            // Only ISDATE is passed to this select, whereas the ACTTAX1 select
                            // also passes SDB_CAL.
                            _query.Add(QueriesString_SDB.FADM0107_MR_CHECK_ACTTAX2_SELECT(treeBarID), values, DzQueryCollection.DzCommandType.SELECT, new string[] { "ISDATE" });

                            // Executed on WorkspaceContext.Connection with no transaction, as in
                            // FADM0107_MR_CHECK_ACTTAX1.
                            result = DatabaseHelper.ExecuteQueryCollection(base.WorkspaceContext.Connection, _query);
                        }

                        #endregion

                        break;

                    // On SDB, the query text itself is built from values[0], while MSSQL uses
                    // fixed QueryConst text.
                    case "FADM0107_MR_CHECK_DUP_CODE":
                        #region 증복코드 체크
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_DUP_CODE()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // values[0] is converted with ToString for the query builder, so it
                            // must not be null on SDB; the whole array is still passed as
                            // parameters as well.
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , QueriesString_SDB.FADM0107_MR_CHECK_DUP_CODE(values[0].ToString())
                                                                , values);
                        }

                        #endregion

                        break;


                    // Here values[0] holds the key-code list and values[1] a bool, unlike the
                    // CHECK_ACTTAX cases, where the list sits in values[1].
                    case "FADM0107_MR_RECOVER_CHECK_ACTTAX1":
                        #region 되돌리기 - 상세내역 Master 데이터 체크
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            // On MSSQL the array goes through untouched, with no bool conversion
                            // and no quoting.
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_RECOVER_CHECK_ACTTAX1()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // null or "" becomes "" in the caller's array; only the null case
                            // changes anything, because it keeps the ToString call below from
                            // failing.
                            if (values[0] == null || values[0].ToString() == "") values[0] = "";

                            // Quoted the same way as in the check cases: "A,B" becomes "'A','B'",
                            // and an empty value gives "''".
                            string treeBarID = "'" + values[0].ToString().Replace("'", "''").Replace(",", "','") + "'";     // TREEBAR의 KEYCODE값

                            // (bool)values[1] unboxes the second value, so it must be a boxed
                            // bool; null or any other type throws. true is passed to the query
                            // builder as 1 and false as 0.
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                , QueriesString_SDB.FADM0107_MR_RECOVER_CHECK_ACTTAX1(treeBarID, (bool)values[1]?1:0)
                                , values);
                        }

                        #endregion

                        break;

                    // On SDB this runs as a non-query inside its own transaction; the MSSQL branch
                    // opens none.
                    case "FADM0107_MR_RECOVER_MODIFY_ACTTAX1":
                        #region 되돌리기 - 상세내역 Master UPDATE - 조정사용 = 'N'
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            // The MSSQL branch runs its QueryConst text through
                            // ExecuteSelectCommand, and no transaction is opened here.
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_RECOVER_MODIFY_ACTTAX1()
                                                                , values);
                        }

                        //Fuzzy
                        if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // Same null guard on values[0] as in
                            // FADM0107_MR_RECOVER_CHECK_ACTTAX1.
                            if (values[0] == null || values[0].ToString() == "") values[0] = "";

                            // Key list taken from values[0]; for example, "A,B" gives "'A','B'".
                            string treeBarID = "'" + values[0].ToString().Replace("'", "''").Replace(",", "','") + "'";     // TREEBAR의 KEYCODE값

                            // Begun before the try, so a failure inside BeginTransaction itself is
                            // not followed by a Rollback.
                            base.BeginTransaction(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                            try
                            {
                                // Passes the names SDB_CONN_NAME and GETUSERIP along with values;
                                // values[1] must be a boxed bool, as in the recover check.
                                result = base.ExecuteNonQueryCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                    , QueriesString_SDB.FADM0107_MR_RECOVER_MODIFY_ACTTAX1(treeBarID, (bool)values[1] ? 1 : 0)
                                    , values, new string[] { "SDB_CONN_NAME", "GETUSERIP" });

                                // Reached only if the non-query returned without throwing; a
                                // failure in Commit itself also lands in the catch and triggers
                                // Rollback.
                                base.Commit(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                            }
                            catch (Exception)
                            {
                                // Rollback comes before the rethrow, so the transaction is closed
                                // before the exception leaves Execute; the bare throw keeps the
                                // original stack trace.
                                base.Rollback(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                                throw;
                            }
                        }

                        #endregion

                        break;

                    // Takes the same values layout as FADM0107_MR_RECOVER_CHECK_ACTTAX1: the key
                    // list in values[0] and a bool in values[1].
                    case "FADM0107_MR_RECOVER_CHECK_ACTTAX2":
                        #region 되돌리기 - 조정수식 Master 체크
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_RECOVER_CHECK_ACTTAX2()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // null or "" in values[0] is stored back as "", so ToString below
                            // never sees null.
                            if (values[0] == null || values[0].ToString() == "") values[0] = "";

                            // An empty values[0] produces the list "''".
                            string treeBarID = "'" + values[0].ToString().Replace("'", "''").Replace(",", "','") + "'";     // TREEBAR의 KEYCODE값

                            // values[1] is unboxed to bool and mapped to 1 or 0 for the query
                            // builder; a null or non-bool value throws.
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , QueriesString_SDB.FADM0107_MR_RECOVER_CHECK_ACTTAX2(treeBarID, (bool)values[1] ? 1 : 0)
                                                                , values);
                        }

                        #endregion

                        break;

                    // Mirrors FADM0107_MR_RECOVER_MODIFY_ACTTAX1, but here the SDB branch is
                    // joined by else if.
                    case "FADM0107_MR_RECOVER_MODIFY_ACTTAX2":
                        #region 되돌리기 - 조정수식 Master UPDATE
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_RECOVER_MODIFY_ACTTAX2()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // Guards ToString below against null by storing "" in the caller's
                            // array.
                            if (values[0] == null || values[0].ToString() == "") values[0] = "";

                            // Quoted key list from values[0]; for example, "K1" gives "'K1'".
                            string treeBarID = "'" + values[0].ToString().Replace("'", "''").Replace(",", "','") + "'";     // TREEBAR의 KEYCODE값

                            // Begun before the try, as in the ACTTAX1 modify case.
                            base.BeginTransaction(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                            try
                            {
                                // Uses the same SDB_CONN_NAME and GETUSERIP names as the ACTTAX1
                                // modify; values[1] must be a bool.
                                result = base.ExecuteNonQueryCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                    , QueriesString_SDB.FADM0107_MR_RECOVER_MODIFY_ACTTAX2(treeBarID, (bool)values[1] ? 1 : 0)
                                    , values, new string[] { "SDB_CONN_NAME", "GETUSERIP" });

                                // Commit happens only after the non-query succeeds.
                                base.Commit(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                            }
                            catch (Exception)
                            {
                                // Rollback and then rethrow, so the caller sees the original
                                // exception and this update is not committed.
                                base.Rollback(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                                throw;
                            }
                        }

                        #endregion

                        break;

                    // A plain select on both types with values unchanged.
                    case "FADM0107_MR_CHECK_FUND_RCVBILL":
                        #region 입금전표 체크
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_FUND_RCVBILL()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , QueriesString_SDB.FADM0107_MR_CHECK_FUND_RCVBILL()
                                                                , values);
                        }

                        #endregion

                        break;

                    // Same select-only shape as FADM0107_MR_CHECK_FUND_RCVBILL with its own
                    // queries.
                    case "FADM0107_MR_CHECK_FUND_PRDBILL":
                        #region 출금전표 체크
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_FUND_PRDBILL()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , QueriesString_SDB.FADM0107_MR_CHECK_FUND_PRDBILL()
                                                                , values);
                        }

                        #endregion

                        break;

                    // Select on both types; only the SDB branch adds an extra name.
                    case "FADM0107_MR_CHECK_FUND_LOANLOG":
                        #region 대체전표 체크
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_FUND_LOANLOG()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // ADD_COMMA is passed only on the SDB branch; the MSSQL query gets
                            // values alone.
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , QueriesString_SDB.FADM0107_MR_CHECK_FUND_LOANLOG()
                                                                , values, new string[] { "ADD_COMMA" });
                        }

                        #endregion

                        break;

                    // On SDB, values[1] gets a default before the select; MSSQL gets values as
                    // given.
                    case "FADM0107_MR_CHECK_FUND_TAX_LOANLOG":
                        #region 세무조정 - 대체전표 체크
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_FUND_TAX_LOANLOG()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // null or "" in values[1] becomes the integer 3 in the caller's array;
                            // for example, values = { x, "" } turns into { x, 3 }. The MSSQL
                            // branch above gets no such default.
                            if (values[1] == null || values[1].ToString() == "") values[1] = 3;

                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , QueriesString_SDB.FADM0107_MR_CHECK_FUND_TAX_LOANLOG()
                                                                , values);
                        }

                        #endregion

                        break;

                    // Same defaulting of values[1] on SDB as FADM0107_MR_CHECK_FUND_TAX_LOANLOG.
                    case "FADM0107_MR_CHECK_FUND_TAX_PRDBILL":
                        #region 세무조정 - 출금전표 체크
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_FUND_TAX_PRDBILL()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // values[1] defaults to 3 when null or empty, and the default is
                            // written back to the caller's array.
                            if (values[1] == null || values[1].ToString() == "") values[1] = 3;

                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , QueriesString_SDB.FADM0107_MR_CHECK_FUND_TAX_PRDBILL()
                                                                , values);
                        }

                        #endregion

                        break;

                    // Same pattern as the other FUND_TAX checks: MSSQL passes values as given, and
                    // SDB defaults values[1] first.
                    case "FADM0107_MR_CHECK_FUND_TAX_RCVBILL":
                        #region 세무조정 - 입금전표 체크
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_FUND_TAX_RCVBILL()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // values[1] defaults to the integer 3 when null or "".
                            if (values[1] == null || values[1].ToString() == "") values[1] = 3;

                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , QueriesString_SDB.FADM0107_MR_CHECK_FUND_TAX_RCVBILL()
                                                                , values);
                        }

                        #endregion

                        break;

                    // On SDB, a non-query and a select run as one batch inside a transaction; on
                    // MSSQL it is a single call.
                    case "FADM0107_MU_RECOVER_FUND_FTBILL_RCVBILL":
                        #region 대체전표[입금전표] 되돌리기
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            // On MSSQL the recover is a single ExecuteSelectCommand call, with no
                            // transaction opened here.
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MU_RECOVER_FUND_FTBILL_RCVBILL()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // Begun before the try, so only failures after it lead to Rollback.
                            base.BeginTransaction(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                            try
                            {
                                // Neither step is given the values array, so the SDB recover runs
                                // without caller parameters.
                                DzQueryCollection _query = new DzQueryCollection();
                                _query.Add(QueriesString_SDB.FADM0107_MU_RECOVER_FUND_FTBILL_RCVBILL(), DzQueryCollection.DzCommandType.NONQUERY);
                                // The select is queued after the non-query, so it runs after it
                                // within the same batch.
                                _query.Add(QueriesString_SDB.FADM0107_MU_RECOVER_FUND_FTBILL_RCVBILL_SELECT(), DzQueryCollection.DzCommandType.SELECT);

                                // The batch runs on WorkspaceContext.Connection, and result holds
                                // whatever the collection call returns.
                                result = DatabaseHelper.ExecuteQueryCollection(base.WorkspaceContext.Connection, _query);

                                // Committed only if the whole batch ran without throwing.
                                base.Commit(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                            }
                            catch (Exception)
                            {
                                // Any exception from the batch or the commit rolls back and is
                                // rethrown unchanged.
                                base.Rollback(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                                throw;
                            }
                        }

                        #endregion

                        break;

                    // Same transaction-and-batch recover pattern as
                    // FADM0107_MU_RECOVER_FUND_FTBILL_RCVBILL, with its own queries.
                    case "FADM0107_MU_RECOVER_FUND_FTBILL_PRDBILL":
                        #region 대체전표[출금전표] 되돌리기
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MU_RECOVER_FUND_FTBILL_PRDBILL()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // Transaction opened before the try; Rollback covers only the steps
                            // inside it.
                            base.BeginTransaction(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                            try
                            {
                                // Neither step receives values, so this recover takes no caller
                                // parameters on SDB.
                                DzQueryCollection _query = new DzQueryCollection();
                                _query.Add(QueriesString_SDB.FADM0107_MU_RECOVER_FUND_FTBILL_PRDBILL(), DzQueryCollection.DzCommandType.NONQUERY);
                                _query.Add(QueriesString_SDB.FADM0107_MU_RECOVER_FUND_FTBILL_PRDBILL_SELECT(), DzQueryCollection.DzCommandType.SELECT);

                                result = DatabaseHelper.ExecuteQueryCollection(base.WorkspaceContext.Connection, _query);

                                // Commit runs only after both steps succeed.
                                base.Commit(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                            }
                            catch (Exception)
                            {
                                // Rolls back and rethrows the original exception.
                                base.Rollback(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                                throw;
                            }
                        }

                        #endregion

                        break;

                    // Same recover pattern again, with the LOANLOG query pair.
                    case "FADM0107_MU_RECOVER_FUND_FTBILL_LOANLOG":
                        #region 대체전표[대체전표] 되돌리기
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MU_RECOVER_FUND_FTBILL_LOANLOG()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // Begun before the try, as in the other MU_RECOVER cases.
                            base.BeginTransaction(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                            try
                            {
                                // A parameterless non-query followed by a parameterless select.
                                DzQueryCollection _query = new DzQueryCollection();
                                _query.Add(QueriesString_SDB.FADM0107_MU_RECOVER_FUND_FTBILL_LOANLOG(), DzQueryCollection.DzCommandType.NONQUERY);
                                _query.Add(QueriesString_SDB.FADM0107_MU_RECOVER_FUND_FTBILL_LOANLOG_SELECT(), DzQueryCollection.DzCommandType.SELECT);

                                result = DatabaseHelper.ExecuteQueryCollection(base.WorkspaceContext.Connection, _query);

                                // Commit only after the batch completes.
                                base.Commit(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                            }
                            catch (Exception)
                            {
                                // Rollback and then rethrow with the original stack trace.
                                base.Rollback(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                                throw;
                            }
                        }

                        #endregion

                        break;

                    // A plain select on both database types.
                    case "FADM0107_MR_CHECK_FUND_UNPAYRVS":
                        #region 회수누락 전표
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_FUND_UNPAYRVS()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , QueriesString_SDB.FADM0107_MR_CHECK_FUND_UNPAYRVS()
                                                                , values);
                        }

                        #endregion

                        break;

                    // A plain select on both database types, with values unchanged.
                    case "FADM0107_MR_CHECK_FUND_DJBILL":
                        #region 도움전표 체크
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_FUND_DJBILL()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , QueriesString_SDB.FADM0107_MR_CHECK_FUND_DJBILL()
                                                                , values);
                        }

                        #endregion

                        break;

                    // On SDB, values[1] is defaulted before the select; MSSQL gets the array as
                    // given.
                    case "FADM0107_MR_CHECK_FUND_TAX_DJBILL":
                        #region 세무조정 - 도움전표 체크
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_FUND_TAX_DJBILL()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // Defaults values[1] to 3 when null or empty, as in the other FUND_TAX
                            // checks.
                            if (values[1] == null || values[1].ToString() == "") values[1] = 3;

                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , QueriesString_SDB.FADM0107_MR_CHECK_FUND_TAX_DJBILL()
                                                                , values);
                        }

                        #endregion

                        break;

                    // Same FUND_TAX pattern: a default for values[1] on SDB only.
                    case "FADM0107_MR_CHECK_FUND_TAX_UNPAYRVS":
                        #region 세무조정 - 회수누락 전표 체크
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_FUND_TAX_UNPAYRVS()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // values[1] becomes the integer 3 in the caller's array when null or
                            // "".
                            if (values[1] == null || values[1].ToString() == "") values[1] = 3;

                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , QueriesString_SDB.FADM0107_MR_CHECK_FUND_TAX_UNPAYRVS()
                                                                , values);
                        }

                        #endregion

                        break;

                    // A plain select with values passed through on both types.
                    case "FADM0107_MR_CHECK_FUND_FTBILL_PRDBILL":
                        #region 대체[출금] 전표 체크
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_FUND_FTBILL_PRDBILL()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , QueriesString_SDB.FADM0107_MR_CHECK_FUND_FTBILL_PRDBILL()
                                                                , values);
                        }

                        #endregion

                        break;

                    // Same select-only shape as FADM0107_MR_CHECK_FUND_FTBILL_PRDBILL.
                    case "FADM0107_MR_CHECK_FUND_FTBILL_RCVBILL":
                        #region 대체[입금] 전표 체크
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_FUND_FTBILL_RCVBILL()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , QueriesString_SDB.FADM0107_MR_CHECK_FUND_FTBILL_RCVBILL()
                                                                , values);
                        }

                        #endregion

                        break;

                    // Same select-only shape again, with the LOANLOG query pair.
                    case "FADM0107_MR_CHECK_FUND_FTBILL_LOANLOG":
                        #region 대체[대체] 전표 체크
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_FUND_FTBILL_LOANLOG()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , QueriesString_SDB.FADM0107_MR_CHECK_FUND_FTBILL_LOANLOG()
                                                                , values);
                        }

                        #endregion

                        break;

                    // On SDB, a non-query and a select run in one transaction with no caller
                    // parameters.
                    case "FADM0107_MU_RECOVER_FUND_DJBILL":
                        #region 도움전표 되돌리기
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MU_RECOVER_FUND_DJBILL()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // Begun before the try, so a failure here is not rolled back.
                            base.BeginTransaction(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                            try
                            {
                                // Neither step is given values.
                                DzQueryCollection _query = new DzQueryCollection();
                                _query.Add(QueriesString_SDB.FADM0107_MU_RECOVER_FUND_DJBILL(), DzQueryCollection.DzCommandType.NONQUERY);
                                _query.Add(QueriesString_SDB.FADM0107_MU_RECOVER_FUND_DJBILL_SELECT(), DzQueryCollection.DzCommandType.SELECT);

                                result = DatabaseHelper.ExecuteQueryCollection(base.WorkspaceContext.Connection, _query);

                                // Commit only after the batch succeeds.
                                base.Commit(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                            }
                            catch (Exception)
                            {
                                // Rollback and then rethrow.
                                base.Rollback(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                                throw;
                            }
                        }

                        #endregion

                        break;

                    // Same transaction pattern as the other MU_RECOVER cases.
                    case "FADM0107_MU_RECOVER_FUND_RCVBILL":
                        #region 입금전표 되돌리기
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MU_RECOVER_FUND_RCVBILL()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // Transaction opened before the try.
                            base.BeginTransaction(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                            try
                            {
                                // A parameterless non-query, then a parameterless select.
                                DzQueryCollection _query = new DzQueryCollection();
                                _query.Add(QueriesString_SDB.FADM0107_MU_RECOVER_FUND_RCVBILL(), DzQueryCollection.DzCommandType.NONQUERY);
                                _query.Add(QueriesString_SDB.FADM0107_MU_RECOVER_FUND_RCVBILL_SELECT(), DzQueryCollection.DzCommandType.SELECT);

                                result = DatabaseHelper.ExecuteQueryCollection(base.WorkspaceContext.Connection, _query);

                                // Commit after the batch completes without error.
                                base.Commit(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                            }
                            catch (Exception)
                            {
                                // Rollback and rethrow unchanged.
                                base.Rollback(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                                throw;
                            }
                        }

                        #endregion

                        break;

                    // Unlike most MU_RECOVER cases, its SDB non-query step receives the values
                    // array.
                    case "FADM0107_MU_RECOVER_FUND_PRDBILL":
                        #region 출금전표 되돌리기
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MU_RECOVER_FUND_PRDBILL()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // Begun before the try, as in the other recover cases.
                            base.BeginTransaction(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                            try
                            {
                                DzQueryCollection _query = new DzQueryCollection();
                                // values go to the non-query only; the select after it takes no
                                // parameters.
                                _query.Add(QueriesString_SDB.FADM0107_MU_RECOVER_FUND_PRDBILL(), values, DzQueryCollection.DzCommandType.NONQUERY);
                                _query.Add(QueriesString_SDB.FADM0107_MU_RECOVER_FUND_PRDBILL_SELECT(), DzQueryCollection.DzCommandType.SELECT);

                                result = DatabaseHelper.ExecuteQueryCollection(base.WorkspaceContext.Connection, _query);

                                // Commit only after both steps succeed.
                                base.Commit(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                            }
                            catch (Exception)
                            {
                                // Rollback and rethrow unchanged.
                                base.Rollback(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                                throw;
                            }
                        }

                        #endregion

                        break;

                    // On SDB, its non-query takes the company's accounting period instead of the
                    // caller's values.
                    case "FADM0107_MU_RECOVER_FUND_LOANLOG":
                        #region 대체전표 되돌리기
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MU_RECOVER_FUND_LOANLOG()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // Begun before the company object is loaded, so a failed load inside
                            // the try also leads to Rollback.
                            base.BeginTransaction(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                            // The company object below is loaded inside the try with an as-cast,
                            // so a load failure, or a null from the cast that then fails on
                            // property access, still rolls back and rethrows.
                            try
                            {
                                //회계기간
                                I회사 선택된회사 = FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(null, "Object.회사", base.WorkspaceContext, "OBJECT.BusinessContext.dll") as I회사;

                                DzQueryCollection _query = new DzQueryCollection();
                                // Parameters are 선택된회사.회계기간시작년월일 and 회계기간종료년월일, in that order,
                                // with the ADD_COMMA name; the values array is not used anywhere
                                // in this SDB branch.
                                _query.Add(QueriesString_SDB.FADM0107_MU_RECOVER_FUND_LOANLOG()
                                    , new Object[] { 선택된회사.회계기간시작년월일, 선택된회사.회계기간종료년월일 }
                                    , DzQueryCollection.DzCommandType.NONQUERY, new string[] { "ADD_COMMA" });
                                // The select runs after the non-query and takes no parameters.
                                _query.Add(QueriesString_SDB.FADM0107_MU_RECOVER_FUND_LOANLOG_SELECT(), DzQueryCollection.DzCommandType.SELECT);

                                result = DatabaseHelper.ExecuteQueryCollection(base.WorkspaceContext.Connection, _query);

                                // Commit only after the batch succeeds.
                                base.Commit(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                            }
                            catch (Exception)
                            {
                                // Rollback and rethrow unchanged.
                                base.Rollback(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                                throw;
                            }
                        }

                        #endregion

                        break;

                    // Its first SDB step is the _CREATE query rather than a query named like the
                    // command.
                    case "FADM0107_MU_RECOVER_FUND_UNPAYRVS":
                        #region 회수누락 전표 되돌리기
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MU_RECOVER_FUND_UNPAYRVS()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // Transaction opened before the try, as in the other recover cases.
                            base.BeginTransaction(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                            try
                            {
                                DzQueryCollection _query = new DzQueryCollection();
                                // The CREATE is queued first and the select second; neither gets
                                // parameters.
                                _query.Add(QueriesString_SDB.FADM0107_MU_RECOVER_FUND_UNPAYRVS_CREATE(), DzQueryCollection.DzCommandType.NONQUERY);
                                _query.Add(QueriesString_SDB.FADM0107_MU_RECOVER_FUND_UNPAYRVS_SELECT(), DzQueryCollection.DzCommandType.SELECT);

                                result = DatabaseHelper.ExecuteQueryCollection(base.WorkspaceContext.Connection, _query);

                                // Commit after the batch completes.
                                base.Commit(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                            }
                            catch (Exception)
                            {
                                // Rollback and rethrow unchanged.
                                base.Rollback(base.WorkspaceContext, Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB);
                                throw;
                            }
                        }

                        #endregion

                        break;

                    // A plain select on both database types, with values passed through.
                    case "FADM0107_MR_CHECK_ACTTAX_DUP":
                        #region 계정코드조회 - 중복된 코드 검색
                        //MSSQL
                        if (base.DatabaseType.Equals(DatabaseType.MSSQL))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , Persistence.QueryConst.FADM0107_MR_CHECK_ACTTAX_DUP()
                                                                , values);
                        }

                        //Fuzzy
                        else if (base.DatabaseType.Equals(DatabaseType.SDB))
                        {
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                                                , QueriesString_SDB.FADM0107_MR_CHECK_ACTTAX_DUP()
                                                                , values);
                        }

                        #endregion

                        break;

                    // Has no DatabaseType test: the QueriesString_SDB query runs whatever type is
                    // configured.
                    case "USER_FTA_ACTTAX2_SELECT":
                        #region 조정수식 마스터 로드
                        result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                            , QueriesString_SDB.USER_FTA_ACTTAX2_SELECT()
                            , values);
                        #endregion
                        break;

                    case "USER_FTA_ACTTAX2_DELETE":
                        #region 조정수식 마스터 삭제
                        // Deletes through ExecuteNonQueryCommand with values as parameters; no
                        // transaction is opened here, and like the select case it ignores
                        // DatabaseType.
                        result = base.ExecuteNonQueryCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                            , QueriesString_SDB.USER_FTA_ACTTAX2_DELETE()
                            , values);
                        #endregion
                        break;

                    // Only SDB has a branch, so on MSSQL result stays null.
                    case "FADM0107_MR_CHECK_FUZZY2_TRIGGER":
                        #region Fuzzy2 트리거 체크
                        if (base.DatabaseType.Equals(DatabaseType.SDB))
                            result = base.ExecuteSelectCommand(Melralia.Interface.Business.DB.DatabaseTypeEnum.SDB
                                , QueriesString_SDB.FADM0107_MR_CHECK_FUZZY2_TRIGGER()
                                , values);
                        #endregion
                        break;

                }
            }

            // Refreshes the shared tester form when one exists and is not disposed. It sits after
            // the using block and outside any finally, so it runs only when Execute completes
            // normally, after the ScopeLog is disposed.
            if (CommonMethods.TesterForm != null && !CommonMethods.TesterForm.IsDisposed) CommonMethods.TesterForm.Refresh();

            // null when the command or database type matched no branch; otherwise whatever the
            // chosen helper returned.
            return result;
        }
    }
}
