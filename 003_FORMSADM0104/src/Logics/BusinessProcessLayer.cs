/*
 * Runs named commands against one or two databases, choosing between two query sets according to
 * base.DatabaseType. Execute takes a workspace context and a parameter array out of obj, opens a
 * ScopeLog for the command and switches on the command name. Under Fuzzy most commands run a
 * single QueryConst statement. Under SDB, many commands build SQL text from the parameters and
 * from rows returned by check queries, and wrap their writes in transactions. Several writes run
 * against ANSIOracle and then, when IsExistsFuzzy6 finds database 6 for the connection's 회사 and
 * 기수, against Logistics as well. Some SDB failures are caught and return null, while
 * FADM0104_ZU_ACTTAX_COMMON rolls back and rethrows.
 */
#region project namespace

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using CONTROL.DatabaseExt;
using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.BizOn.SmartA.ExpansionPack.Objects;
using Melralia.Fuzzy.Data.OleDb;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Data;
using FORM.SADM0104.Persistence;

#endregion

namespace FORM.SADM0104.Logics
{
    /// <summary>
    /// Inherits the select and non-query helpers, the transaction calls, DatabaseType, ID,
    /// WorkspaceContext and BusinessLogics from BusinessProcessLayerBase. All work is routed
    /// through the Execute override below.
    /// </summary>
    public class BusinessProcessLayer : BusinessProcessLayerBase
    {
        #region CompanyCodeQuery

        /// <summary>
        /// stringFormat
        /// </summary>
        /// <param name="sql"> Query </param>
        /// <param name="val"> Values</param>
        /// <returns></returns>
        private string stringFormat(string sql, Object[] val)
        {
            string string_str = string.Empty;
            string return_val = string.Empty;
            string string_key = string.Empty;

            string_str = sql;

            int i = 0;

            foreach (Object tokey in val)
            {
                // "{{0}}" is a plain string here, not a format string, so replacing its inner
                // "{0}" with the index leaves one brace on each side. For i = 2 this gives "{2}".
                string_key = "{{0}}".Replace("{0}", i.ToString());

                // A null element is written as the SQL keyword null rather than as a quoted value.
                if (tokey == null)
                {
                    string_str = string_str.Replace(string_key, "null /*{" + i.ToString() + "}*/");
                }
                else if (tokey.GetType().Name == "String")
                {
                    // Strings are wrapped in single quotes exactly as given. Numeric values on the
                    // next branch are written bare.
                    string_str = string_str.Replace(string_key, "'" + tokey.ToString() + "' /*{" + i.ToString() + "}*/");
                }
                else if (tokey.GetType().Name == "Int" || tokey.GetType().Name == "Int32" || tokey.GetType().Name == "Decimal")
                {
                    string_str = string_str.Replace(string_key, tokey.ToString() + " /*{" + i.ToString() + "}*/");
                }

                // The index advances for every element, including those whose type matched no
                // branch, so i always equals the element's position and its placeholder number.
                i++;
            }

            return_val = string_str;

            return return_val;
        }

        #endregion

        #region ==================================================================================================== Execute

        /// <summary>
        /// obj must hold the workspace context at index 0 and the parameter array at index 1. Some
        /// SDB branches write into that array, for example values[3] and values[8] in
        /// FADM0104_ZU_TRADE, so the caller's array can differ after the call. The value returned
        /// is the result of the last statement executed, or null.
        /// </summary>
        public override IDataResult Execute(string strCommand, object[] obj)
        {
            // Stays null when no case matches the command, when DatabaseType is neither Fuzzy nor
            // SDB, or when a branch catches a failure and returns early.
            IDataResult result = null;
            // The cast throws if obj[0] is not an IWorkspaceContext. obj must also have at least
            // two elements.
            IWorkspaceContext wContext = (IWorkspaceContext)obj[0];
            // This is the caller's own array, not a copy, so assignments such as values[3] =
            // codeList below change what the caller holds.
            object[] values = (object[])obj[1];

            // The using block disposes the ScopeLog on every exit: a normal break, the early
            // return null paths and thrown exceptions. The log key joins DatabaseType and ID with
            // an underscore.
            using (new ScopeLog(base.DatabaseType + "_" + base.ID, strCommand))
            {
                #region switch

                // Each case tests base.DatabaseType itself. A command that has only an SDB branch,
                // such as CHECK_JUKYO, returns null under Fuzzy.
                switch (strCommand)
                {

                    #region /*********************************************   세무신고  *********************************************/

                    // Under Fuzzy this is a single select. Under SDB it becomes a transactional
                    // write whose SQL is assembled from check-query results.
                    case "FADM0104_ZU_ACTTAX_COMMON":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_ACTTAX_COMMON(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            string acctitKey = "";
                            string tradeName = "";
                            // Prefix pattern for a LIKE match: values[0] = "0101" gives "0101%".
                            string tradeLike = values[0].ToString() + "%";
                            int isRange = 0;

                            // isRange is 1 only when values[0] and values[1] are both exactly 8
                            // characters long and differ. Equal values, or any other length, leave
                            // it at 0.
                            if (values[0].ToString().Length == 8 && values[1].ToString().Length == 8 && values[0].ToString() != values[1].ToString())
                                isRange = 1;

                            // Runs outside any transaction, so a failure here propagates to the
                            // caller directly. The check's first table must have at least two
                            // rows. Row 0 supplies NM_TRADE_AFTER and row 1 supplies
                            // KEY_ACCTIT_AFTER; with fewer rows the indexer throws.
                            IDataResult check = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueriesString_SDB.FADM0104_ZU_ACTTAX_COMMON_CHECK(), values);

                            tradeName = check.ResultDataSet.Tables[0].Rows[0]["NM_TRADE_AFTER"].ToString();
                            acctitKey = check.ResultDataSet.Tables[0].Rows[1]["KEY_ACCTIT_AFTER"].ToString();

                            // Every string parameter is passed through EscapeLiteral before
                            // formatting, and non-strings pass through unchanged. The builder on
                            // the next line still receives the unescaped values[6] and values[13].
                            object[] formatValues = Array.ConvertAll<object, object>(values, v => v is string ? QueriesString_SDB.EscapeLiteral((string)v) : v);
                            // The builder reads values[6] and values[13], so values needs at least
                            // 14 elements. string.Format then fills each {n} in the built text
                            // with formatValues[n]; any literal brace in the template would have
                            // to be doubled.
                            string qry = string.Format(QueriesString_SDB.FADM0104_ZU_ACTTAX_COMMON(values[6].ToString(), values[13].ToString(), acctitKey, tradeName, tradeLike, isRange), formatValues);

                            // The transaction is opened through DatabaseHelper on
                            // base.WorkspaceContext.Connection rather than through
                            // base.BeginTransaction. The statement is then run with null
                            // parameters because qry is already fully formatted.
                            DatabaseHelper.BeginTransaction(base.WorkspaceContext.Connection);
                            try
                            {
                                result = ExecuteNonQueryCommand(DatabaseTypeEnum.ANSIOracle, qry, null);
                                DatabaseHelper.Commit(base.WorkspaceContext.Connection);
                            }
                            catch (Exception)
                            {
                                // Unlike the other SDB write branches, this one rethrows after the
                                // rollback instead of returning null, so the caller sees the
                                // original exception.
                                DatabaseHelper.Rollback(base.WorkspaceContext.Connection);
                                throw;
                            }
                        }
                        break;
                    // This case and the next four pass values unchanged to the same-named query in
                    // whichever query class matches the database type.
                    case "FADM0104_ZU_ACTTAX_COMMON_BACKUP2":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_ACTTAX_COMMON_BACKUP2(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueriesString_SDB.FADM0104_ZU_ACTTAX_COMMON_BACKUP2(), values);
                        }
                        break;
                    case "FADM0104_ZU_ACTTAX_COMMON_Prev":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_ACTTAX_COMMON_Prev(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueriesString_SDB.FADM0104_ZU_ACTTAX_COMMON_Prev(), values);
                        }
                        break;
                    case "FADM0104_ZU_ACTTAX_COMMON_old3":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_ACTTAX_COMMON_old3(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueriesString_SDB.FADM0104_ZU_ACTTAX_COMMON_old3(), values);
                        }
                        break;
                    case "FADM0104_ZU_ACTTAX_COMMON_OLD2":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_ACTTAX_COMMON_OLD2(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueriesString_SDB.FADM0104_ZU_ACTTAX_COMMON_OLD2(), values);
                        }
                        break;
                    case "FADM0104_ZU_ACTTAX_COMMON_OLD_1":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_ACTTAX_COMMON_OLD_1(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueriesString_SDB.FADM0104_ZU_ACTTAX_COMMON_OLD_1(), values);
                        }
                        break;
                    // Returns one row with a MASTER_PATH column. Under SDB the value is built in
                    // memory from the data server's root path rather than read from a table.
                    case "FSYS0000_SR_GETMASTERPATH":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FSYS0000_SR_GETMASTERPATH(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            IDataServer dataServer = CommonProcedure.GetDataServer(wContext);
                            string rootPath = dataServer.GetDatabaseRootPath();
                            // Doubling single quotes keeps the path inside the literal: C:\A'B
                            // becomes 'C:\A''B'. A null root path is formatted by string.Format as
                            // an empty string, which yields ''.
                            string qry = string.Format("SELECT '{0}' AS MASTER_PATH", rootPath == null ? null : rootPath.Replace("'", "''"));

                            // The query has no placeholders, so a one-element array holding null
                            // is passed as the parameter list.
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle, qry, new object[1]);
                        }
                        break;

                    #endregion

                    #region /*********************************************   기초등록  *********************************************/

                    // Under SDB this writes first to ANSIOracle and then, if database 6 exists, to
                    // Logistics. Each write has its own transaction.
                    case "FADM0104_ZU_DEPTEMP":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_DEPTEMP(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            // If this step fails it is rolled back and null is returned, so the
                            // Logistics step never runs.
                            base.BeginTransaction(DatabaseTypeEnum.ANSIOracle);
                            try
                            {
                                // The check's first table must have at least three rows. Their CNT
                                // values, in row order 0, 1, 2, are extra arguments to the
                                // builder.
                                IDataResult check = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                    QueriesString_SDB.FADM0104_ZU_DEPTEMP_CHECK_기수(), values);
                                DataTable dt = check.ResultDataSet.Tables[0];
                                string qry = QueriesString_SDB.FADM0104_ZU_DEPTEMP_기수(values[4].ToString(), values[8].ToString(), values[5].ToString(), values[6].ToString(), values[7].ToString(),
                                    dt.Rows[0]["CNT"].ToString(), dt.Rows[1]["CNT"].ToString(), dt.Rows[2]["CNT"].ToString());
                                // values is still passed, so any {n} placeholders left in the
                                // built text are resolved by the helper.
                                result = ExecuteNonQueryCommand(DatabaseTypeEnum.ANSIOracle, qry, values);
                                base.Commit(DatabaseTypeEnum.ANSIOracle);
                            }
                            catch (Exception)
                            {
                                base.Rollback(DatabaseTypeEnum.ANSIOracle);
                                return null;
                            }

                            // Runs only after the ANSIOracle commit. A failure here rolls back
                            // only the Logistics transaction, so the ANSIOracle changes stay
                            // committed and null is returned.
                            if (IsExistsFuzzy6(wContext))
                            {
                                base.BeginTransaction(DatabaseTypeEnum.Logistics);
                                try
                                {
                                    // This check must return at least four rows, whose CNT values
                                    // are read in rows 0 to 3.
                                    IDataResult check = ExecuteSelectCommand(DatabaseTypeEnum.Logistics,
                                        QueriesString_SDB.FADM0104_ZU_DEPTEMP_CHECK_물류(), values);
                                    DataTable dt = check.ResultDataSet.Tables[0];
                                    string qry = QueriesString_SDB.FADM0104_ZU_DEPTEMP_물류(values[4].ToString(), values[8].ToString(),
                                        dt.Rows[0]["CNT"].ToString(), dt.Rows[1]["CNT"].ToString(), dt.Rows[2]["CNT"].ToString(), dt.Rows[3]["CNT"].ToString());
                                    // Overwrites result, so a successful run returns the Logistics
                                    // result rather than the ANSIOracle one.
                                    result = ExecuteNonQueryCommand(DatabaseTypeEnum.Logistics, qry, values);
                                    base.Commit(DatabaseTypeEnum.Logistics);
                                }
                                catch (Exception)
                                {
                                    base.Rollback(DatabaseTypeEnum.Logistics);
                                    return null;
                                }
                            }
                        }
                        break;
                    // Under both types this is a non-query. The SDB branch opens no transaction,
                    // and any failure simply returns null.
                    case "FADM0104_ZU_ACCTIT":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteNonQueryCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_ACCTIT(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            try
                            {
                                // The builder takes values[4], values[1] and values[5]. The whole
                                // array is also passed for placeholder substitution.
                                result = ExecuteNonQueryCommand(DatabaseTypeEnum.ANSIOracle,
                                    QueriesString_SDB.FADM0104_ZU_ACCTIT(values[4].ToString(), values[1].ToString(), values[5].ToString()), values);
                            }
                            catch (Exception)
                            {
                                return null;
                            }
                        }
                        break;
                    // Under SDB the code list in values[3] is normalised first. Logistics is
                    // written before ANSIOracle here, the reverse of FADM0104_ZU_DEPTEMP.
                    case "FADM0104_ZU_TRADE":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_TRADE(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            string tradeQuery = "";
                            string logisticsQuery = "";
                            int tradeKind = 0;
                            // The *Org variables keep the values from row 0 of the trade query.
                            // Their counterparts may be replaced by row 1 below, and both sets go
                            // to the builder.
                            string tyTr1 = "";
                            string noBiz = "";
                            string noBizOrg = "";
                            string noSocial = "";
                            string noSocialOrg = "";
                            string tyBiz = "";
                            string tyBizOrg = "";

                            // values[3] holds comma-separated codes. Empty pieces are dropped, and
                            // each remaining code is quoted with its single quotes doubled. For
                            // example, "A1,,B'2," becomes 'A1','B''2'.
                            string[] codes = values[3].ToString().Split(new char[] { ',' });
                            string codeList = string.Empty;

                            for (int idx = 0; idx < codes.Length; idx++)
                            {
                                if (!string.IsNullOrEmpty(codes[idx]))
                                {
                                    if (string.IsNullOrEmpty(codeList))
                                        codeList = codeList + "'" + codes[idx].Replace("'", "''") + "'";
                                    else
                                        codeList = codeList + ",'" + codes[idx].Replace("'", "''") + "'";
                                }
                            }

                            // Written back into the caller's array, so every later query that
                            // reads {3} gets the quoted list.
                            values[3] = codeList;

                            if (IsExistsFuzzy6(wContext))
                            {
                                // Uses the overload that takes wContext. The ANSIOracle
                                // transaction below uses the overload without it.
                                base.BeginTransaction(wContext, DatabaseTypeEnum.Logistics);
                                try
                                {
                                    IDataResult cntResult = ExecuteSelectCommand(DatabaseTypeEnum.Logistics,
                                        QueriesString_SDB.FADM0104_ZU_TRADE_SELECT_CNT_물류(), values);
                                    DataTable cntTable = cntResult.ResultDataSet.Tables[0];
                                    // Passes the whole first row of the count table to the builder
                                    // together with the quoted code list.
                                    logisticsQuery = QueriesString_SDB.FADM0104_ZU_TRADE_물류(cntTable.Rows[0], codeList);
                                    result = ExecuteNonQueryCommand(DatabaseTypeEnum.Logistics, logisticsQuery, values);
                                    base.Commit(DatabaseTypeEnum.Logistics);
                                }
                                catch (Exception)
                                {
                                    base.Rollback(DatabaseTypeEnum.Logistics);
                                    return null;
                                }
                            }

                            base.BeginTransaction(DatabaseTypeEnum.ANSIOracle);
                            try
                            {
                                // Two selects inside the ANSIOracle transaction. The count table's
                                // row 0 must have CNT_1 and CNT_2, and the trade table must have
                                // at least one row.
                                IDataResult cntResult = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                    QueriesString_SDB.FADM0104_ZU_TRADE_SELECT_CNT_기수(), values);
                                IDataResult tradeResult = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                    QueriesString_SDB.FADM0104_ZU_TRADE_SELECT_TRADE(), values);
                                DataTable cntTable = cntResult.ResultDataSet.Tables[0];
                                DataTable tradeTable = tradeResult.ResultDataSet.Tables[0];

                                tyTr1 = tradeTable.Rows[0]["TY_TR1"].ToString();
                                noBiz = noBizOrg = tradeTable.Rows[0]["NO_BIZ"].ToString();
                                noSocial = noSocialOrg = tradeTable.Rows[0]["NO_SOCIAL"].ToString();
                                tyBiz = tyBizOrg = tradeTable.Rows[0]["TY_BIZ"].ToString();

                                // Switches to row 1 only when the trade query returned a second
                                // row and CNT_1 is not the text "0". With CNT_1 = "0", both the
                                // *Org and current variables keep row 0's values.
                                if (tradeTable.Rows.Count > 1 && cntTable.Rows[0]["CNT_1"].ToString() != "0")
                                {
                                    tyTr1 = tradeTable.Rows[1]["TY_TR1"].ToString();
                                    noBiz = tradeTable.Rows[1]["NO_BIZ"].ToString();
                                    noSocial = tradeTable.Rows[1]["NO_SOCIAL"].ToString();
                                    tyBiz = tradeTable.Rows[1]["TY_BIZ"].ToString();
                                }

                                // values[1] is read as a decimal: up to 97999 gives 1, 98000
                                // through 99599 gives 2, anything else gives 3. So 98500 gives 2,
                                // 99600 gives 3, and 97999.5 also gives 3 because it falls between
                                // the two ranges. Non-numeric text throws, which rolls back and
                                // returns null.
                                if (Convert.ToDecimal(values[1].ToString()) <= 97999m)
                                    tradeKind = 1;
                                else if (Convert.ToDecimal(values[1].ToString()) >= 98000m && Convert.ToDecimal(values[1].ToString()) <= 99599m)
                                    tradeKind = 2;
                                else
                                    tradeKind = 3;

                                // The counts are compared as text, so only a value whose ToString
                                // is exactly "0" takes this path.
                                if (cntTable.Rows[0]["CNT_1"].ToString() == "0")
                                {
                                    // When CNT_2 is non-zero, rows whose CD_TRSU equals {0} are
                                    // repointed to {1} before the trade's own row is read.
                                    if (cntTable.Rows[0]["CNT_2"].ToString() != "0")
                                    {
                                        ExecuteNonQueryCommand(DatabaseTypeEnum.ANSIOracle,
                                            "UPDATE FTB_TRADE SET  CD_TRSU = {1} WHERE CD_TRSU = {0};", values);
                                    }

                                    // Row 0 must exist for trade {0}. Its CD_TRSU, NM_TRADEP and
                                    // NM_TRADE, along with tradeKind, feed the update built on the
                                    // next statement.
                                    IDataResult trsuResult = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                        "SELECT CD_TRSU, NM_TRADEP, NM_TRADE FROM FTB_TRADE WHERE CD_TRADE = {0};", values);
                                    DataTable trsuTable = trsuResult.ResultDataSet.Tables[0];

                                    ExecuteNonQueryCommand(DatabaseTypeEnum.ANSIOracle,
                                        QueriesString_SDB.FADM0104_ZU_TRADE_UPDATE_FTB_TRADE(trsuTable.Rows[0]["CD_TRSU"].ToString(), trsuTable.Rows[0]["NM_TRADEP"].ToString(), trsuTable.Rows[0]["NM_TRADE"].ToString(), tradeKind.ToString()), values);
                                }

                                // values[8] is replaced in the caller's array with its
                                // SDBTypeConverter.ToInt form before the final statement reads
                                // {8}.
                                values[8] = SDBTypeConverter.ToInt(values[8]);
                                // Passes both the row 0 (*Org) values and the possibly row 1
                                // values, so the built statement can match on the old values and
                                // write the new ones.
                                tradeQuery = QueriesString_SDB.FADM0104_ZU_TRADE_기수(values[4].ToString(), tyTr1, values[6].ToString(), noBizOrg, noBiz, noSocialOrg, noSocial, tyBizOrg, tyBiz, codeList);
                                result = ExecuteNonQueryCommand(DatabaseTypeEnum.ANSIOracle, tradeQuery, values);
                                base.Commit(DatabaseTypeEnum.ANSIOracle);
                            }
                            catch (Exception)
                            {
                                base.Rollback(DatabaseTypeEnum.ANSIOracle);
                                return null;
                            }
                        }
                        break;
                    // A plain select that uses the same-named query for each type.
                    case "FADM0104_ZU_TRADE_Old":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_TRADE_Old(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueriesString_SDB.FADM0104_ZU_TRADE_Old(), values);
                        }
                        break;
                    // Same shape as FADM0104_ZU_GOODS: a fixed ANSIOracle write, then the
                    // Logistics write when database 6 exists. A Logistics failure leaves the
                    // ANSIOracle commit in place.
                    case "FADM0104_ZU_TRADE2":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_TRADE2(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            base.BeginTransaction(DatabaseTypeEnum.ANSIOracle);
                            try
                            {
                                result = ExecuteNonQueryCommand(DatabaseTypeEnum.ANSIOracle,
                                    QueriesString_SDB.FADM0104_ZU_TRADE2_기수(), values);
                                base.Commit(DatabaseTypeEnum.ANSIOracle);
                            }
                            catch (Exception)
                            {
                                base.Rollback(DatabaseTypeEnum.ANSIOracle);
                                return null;
                            }

                            if (IsExistsFuzzy6(wContext))
                            {
                                base.BeginTransaction(DatabaseTypeEnum.Logistics);
                                try
                                {
                                    result = ExecuteNonQueryCommand(DatabaseTypeEnum.Logistics,
                                        QueriesString_SDB.FADM0104_ZU_TRADE2_물류(), values);
                                    base.Commit(DatabaseTypeEnum.Logistics);
                                }
                                catch (Exception)
                                {
                                    base.Rollback(DatabaseTypeEnum.Logistics);
                                    return null;
                                }
                            }
                        }
                        break;

                    // Under Fuzzy this delegates to the business logic registered as
                    // SP.USP_FSYS0000_SR_CHECKDBEXIST. Under SDB the check is a file test on disk.
                    case "FSYS0000_SR_CHECKDBEXIST":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = this.BusinessLogics["SP.USP_FSYS0000_SR_CHECKDBEXIST"].New(wContext).Execute(values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            IDataServer dataServer = CommonProcedure.GetDataServer(wContext);
                            string dbExist = "0";
                            // Builds root\values[0]\values[1]\FUZZY{values[2]}.DDF. For example,
                            // "X", "Y" and "2" give root\X\Y\FUZZY2.DDF.
                            string dbFile = dataServer.GetDatabaseRootPath() + "\\" + values[0].ToString() + "\\" + values[1].ToString() + "\\FUZZY" + values[2].ToString() + ".DDF";

                            if (File.Exists(dbFile))
                            {
                                dbExist = "1";
                            }

                            // The answer is returned as a one-row result whose DB_EXIST is the
                            // text '1' or '0'.
                            string qry = string.Format("SELECT '{0}' AS DB_EXIST", dbExist);

                            // Unlike the other branches, this runs against DatabaseTypeEnum.Fuzzy.
                            // The query only selects a literal and needs no parameters.
                            result = ExecuteSelectCommand(DatabaseTypeEnum.Fuzzy, qry, new object[1]);
                        }
                        break;
                    case "EAF_BACKUP":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.EAF_BACKUP(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueriesString_SDB.EAF_BACKUP(), values);
                        }
                        break;
                    // Under SDB the builders read values[7], values[5] and values[6] for
                    // ANSIOracle, and only values[7] for Logistics.
                    case "FADM0104_ZU_PROJECT":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_PROJECT(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            base.BeginTransaction(DatabaseTypeEnum.ANSIOracle);
                            try
                            {
                                string qry = QueriesString_SDB.FADM0104_ZU_PROJECT_기수(values[7].ToString(), values[5].ToString(), values[6].ToString());
                                result = ExecuteNonQueryCommand(DatabaseTypeEnum.ANSIOracle, qry, values);
                                base.Commit(DatabaseTypeEnum.ANSIOracle);
                            }
                            catch (Exception)
                            {
                                base.Rollback(DatabaseTypeEnum.ANSIOracle);
                                return null;
                            }

                            if (IsExistsFuzzy6(wContext))
                            {
                                base.BeginTransaction(DatabaseTypeEnum.Logistics);
                                try
                                {
                                    string qry = QueriesString_SDB.FADM0104_ZU_PROJECT_물류(values[7].ToString());
                                    result = ExecuteNonQueryCommand(DatabaseTypeEnum.Logistics, qry, values);
                                    base.Commit(DatabaseTypeEnum.Logistics);
                                }
                                catch (Exception)
                                {
                                    base.Rollback(DatabaseTypeEnum.Logistics);
                                    return null;
                                }
                            }
                        }
                        break;
                    // Under SDB a second rename may run on the Oracle database after the first
                    // statement, with no transaction around either. If the second fails, the first
                    // stays applied and null is returned.
                    case "FADM0104_ZU_FIELD":

                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteNonQueryCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_FIELD(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            try
                            {
                                result = ExecuteNonQueryCommand(DatabaseTypeEnum.ANSIOracle,
                                    QueriesString_SDB.FADM0104_ZU_FIELD(), values);

                                // An empty path skips the second update, and result keeps the
                                // first statement's outcome.
                                string dbPath = DatabaseExt.DB_FULL_PATH(base.WorkspaceContext, DatabaseExt.eDB_TYPE.ORACLE);

                                if (dbPath != string.Empty)
                                {
                                    // The connection's 기수 is inlined into the SQL text; the other
                                    // values go through {n} placeholders.
                                    string gisu = base.WorkspaceContext.Connection.기수.ToString();
                                    string qry = string.Empty;

                                    // Renames field {0} to {1} with name {2} only when {6} is 0
                                    // and no row with code {1} already exists for the same GISU.
                                    // For example, a rename from 10 to 20 is skipped if code 20 is
                                    // already present.
                                    qry = @"
                                            UPDATE FTB_FIELD 
                                               SET CD_FIELD = {1}
                                                 , NM_FIELD = {2}
                                             WHERE {6} = 0 
                                               AND CD_FIELD = {0} 
                                               AND GISU = " + gisu + @"
                                               AND (SELECT COUNT(*) 
                                                      FROM FTB_FIELD 
                                                     WHERE CD_FIELD = {1} 
                                                       AND GISU = " + gisu + @") = 0;
                                            ";

                                    // Replaces result with this update's result.
                                    result = ExecuteNonQueryCommand(DatabaseTypeEnum.Oracle, qry, values);
                                }
                            }
                            catch (Exception)
                            {
                                return null;
                            }
                        }
                        break;
                    // A fixed ANSIOracle write, then the same-named Logistics write when database
                    // 6 exists. A failure in either returns null after rolling back only its own
                    // transaction.
                    case "FADM0104_ZU_GOODS":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_GOODS(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            base.BeginTransaction(DatabaseTypeEnum.ANSIOracle);
                            try
                            {
                                result = ExecuteNonQueryCommand(DatabaseTypeEnum.ANSIOracle,
                                    QueriesString_SDB.FADM0104_ZU_GOODS_기수(), values);
                                base.Commit(DatabaseTypeEnum.ANSIOracle);
                            }
                            catch (Exception)
                            {
                                base.Rollback(DatabaseTypeEnum.ANSIOracle);
                                return null;
                            }

                            if (IsExistsFuzzy6(wContext))
                            {
                                base.BeginTransaction(DatabaseTypeEnum.Logistics);
                                try
                                {
                                    result = ExecuteNonQueryCommand(DatabaseTypeEnum.Logistics,
                                        QueriesString_SDB.FADM0104_ZU_GOODS_물류(), values);
                                    base.Commit(DatabaseTypeEnum.Logistics);
                                }
                                catch (Exception)
                                {
                                    base.Rollback(DatabaseTypeEnum.Logistics);
                                    return null;
                                }
                            }
                        }
                        break;
                    // A plain select under both types.
                    case "FADM0104_MR_CODE":

                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_MR_CODE(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueriesString_SDB.FADM0104_MR_CODE(), values);
                        }
                        break;


                    // Passes wContext explicitly to the select helper. Most other cases rely on
                    // the base's own context.
                    case "FADM0104_MR_SEC_TRADE":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(wContext, DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_MR_SEC_TRADE(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            result = ExecuteSelectCommand(wContext, DatabaseTypeEnum.ANSIOracle,
                                QueriesString_SDB.FADM0104_MR_SEC_TRADE(), values);
                        }
                        break;
                    // Under Fuzzy this is a select, but under SDB it runs as a non-query.
                    case "FADM0104_ZU_SEC_TRADE":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(wContext, DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_SEC_TRADE(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            result = ExecuteNonQueryCommand(wContext, DatabaseTypeEnum.ANSIOracle,
                                QueriesString_SDB.FADM0104_ZU_SEC_TRADE(), values);
                        }
                        break;
                    // Under Fuzzy the template is filled by string.Format with values first, and
                    // values is passed again for the helper. Both paths use the Oracle database
                    // type rather than ANSIOracle.
                    case "FADM0104_ZU_TRADE_JUNGSANG_JUNGHA":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteNonQueryCommand(DatabaseTypeEnum.Oracle,
                                string.Format(QueryConst.FADM0104_ZU_TRADE_JUNGSANG_JUNGHA(), values), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            base.BeginTransaction(DatabaseTypeEnum.Oracle);
                            try
                            {
                                // Removes one trailing comma only: "A,B," becomes "A,B", while
                                // "A,B,," keeps one comma. The trimmed text is written back into
                                // the caller's array.
                                if (values[3].ToString().EndsWith(","))
                                    values[3] = values[3].ToString().Remove(values[3].ToString().Length - 1);

                                result = ExecuteNonQueryCommand(DatabaseTypeEnum.Oracle,
                                    QueriesString_SDB.FADM0104_ZU_TRADE_JUNGSANG_JUNGHA(values[3].ToString()), values);
                                base.Commit(DatabaseTypeEnum.Oracle);
                            }
                            catch (Exception)
                            {
                                base.Rollback(DatabaseTypeEnum.Oracle);
                                return null;
                            }
                        }
                        break;
                    // This case and the following ones, through FADM0104_ZU_ACTTAX_COMMON_DATE,
                    // are plain selects that use the same-named query for each type.
                    case "FADM0104_ZU_ACTTAX_COMMON_ACCTIT":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_ACTTAX_COMMON_ACCTIT(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueriesString_SDB.FADM0104_ZU_ACTTAX_COMMON_ACCTIT(), values);
                        }
                        break;
                    case "FADM0104_ZU_ACTTAX_COMMON_TRADE":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_ACTTAX_COMMON_TRADE(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueriesString_SDB.FADM0104_ZU_ACTTAX_COMMON_TRADE(), values);
                        }
                        break;
                    case "FADM0104_ZU_ACTTAX_COMMON_DEPT":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_ACTTAX_COMMON_DEPT(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueriesString_SDB.FADM0104_ZU_ACTTAX_COMMON_DEPT(), values);
                        }
                        break;
                    case "FADM0104_ZU_ACTTAX_COMMON_PJT":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_ACTTAX_COMMON_PJT(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueriesString_SDB.FADM0104_ZU_ACTTAX_COMMON_PJT(), values);
                        }
                        break;
                    case "FADM0104_ZU_ACTTAX_COMMON_FIELD":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_ACTTAX_COMMON_FIELD(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueriesString_SDB.FADM0104_ZU_ACTTAX_COMMON_FIELD(), values);
                        }
                        break;
                    case "FADM0104_ZU_ACTTAX_COMMON_DATE":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueryConst.FADM0104_ZU_ACTTAX_COMMON_DATE(), values);
                        }
                        else if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            result = ExecuteSelectCommand(DatabaseTypeEnum.ANSIOracle,
                                QueriesString_SDB.FADM0104_ZU_ACTTAX_COMMON_DATE(), values);
                        }
                        break;

                    #endregion

                    #region [심플지시서 복가/복대 여부 체크] CHECK_JUKYO

                    // SDB only. It lists the remark rows of two accounts in one collection call.
                    case "CHECK_JUKYO":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            string qry = string.Empty;

                            qry = string.Empty;
                            // Orders rows by TY_GG and then CD_RMK. TXT joins a label chosen by
                            // whether TY_GG is 1 with the remark code and name.
                            qry = @"
                                    SELECT CD_ACCTIT
                                         , CD_RMK
                                         , NM_RMK
                                         , TY_GG
                                         , CASE WHEN TY_GG = 1 THEN '(현금적요)' ELSE '(대체적요)' END || CD_RMK || '.' || NM_RMK AS TXT
                                      FROM FTB_ACCTRMK 
                                     WHERE CD_ACCTIT = {0} 
                                  ORDER BY TY_GG, CD_RMK
                                   ";

                            DzQueryCollection collection = new DzQueryCollection();
                            // The same query is queued twice, first with values[0] and then with
                            // values[1] as {0}, and both run in one ExecuteQueryCollection call.
                            collection.Add(qry, new object[] { values[0].ToString() }, DzQueryCollection.DzCommandType.SELECT);
                            collection.Add(qry, new object[] { values[1].ToString() }, DzQueryCollection.DzCommandType.SELECT);

                            result = DatabaseHelper.ExecuteQueryCollection(base.WorkspaceContext,DatabaseTypeEnum.ANSIOracle, collection);
                        }
                        #endregion

                        #region [심플지시서 복가/복대 여부 체크] CHECK_FAVF0117

                        // Exits CHECK_JUKYO. Under Fuzzy nothing ran, so result is null.
                        break;


                    // SDB only. It queues four selects in one collection: two billing counts per
                    // trade code, then two header queries.
                    case "CHECK_FAVF0117":
                        if (base.DatabaseType.Equals(global::Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.SDB))
                        {
                            string qry = string.Empty;

                            qry = string.Empty;
                            // {0} appears in both halves of the union, so each run returns two
                            // count rows for one trade code: first for the first TY_ITEM list,
                            // then for 13 and 53.
                            qry = @"SELECT COUNT(CD_TRADE) AS CNT_3 FROM FTA_BILLCONT WHERE CD_TRADE = {0} AND TY_ITEM IN (51,52,54,55, 11,12,25)
                                     UNION ALL
                                     SELECT COUNT(CD_TRADE) AS CNT_3 FROM FTA_BILLCONT WHERE CD_TRADE = {0} AND TY_ITEM IN (13,53);";

                            string qry_F15 = @"SELECT DM_FNDBEGIN,DM_FNDEND FROM FTAG_VATHEAD WHERE CD_FORM IN ('45','46') AND YN_SELFCLOSE = 1;";
                            string qry_F17 = @"SELECT DM_FNDBEGIN,DM_FNDEND FROM FTAG_VATHEAD WHERE CD_FORM IN ('47','48') AND YN_SELFCLOSE = 1;";
                            DzQueryCollection collection = new DzQueryCollection();
                            collection.Add(qry, new object[] { values[0].ToString() }, DzQueryCollection.DzCommandType.SELECT);
                            collection.Add(qry, new object[] { values[1].ToString() }, DzQueryCollection.DzCommandType.SELECT);

                            // The header queries have no placeholders, so each gets a one-element
                            // array holding null.
                            collection.Add(qry_F15, new object[1], DzQueryCollection.DzCommandType.SELECT);
                            collection.Add(qry_F17, new object[1], DzQueryCollection.DzCommandType.SELECT);

                            result = DatabaseHelper.ExecuteQueryCollection(base.WorkspaceContext, DatabaseTypeEnum.ANSIOracle, collection);
                        }
                        #endregion
                        // Exits CHECK_FAVF0117. Under Fuzzy, result stays null.
                        break;

                }

                #endregion switch
            }

            // Reached after the ScopeLog is disposed. A null value here means no case matched, the
            // database type fitted neither branch, or the branch produced no result.
            return result;
        }
        #region [비지니스로직 DB ControlDB 기존 방식] 00000002

        /// <summary>
        /// Asks the data server whether database file 6 exists for the connection's 회사 and 기수.
        /// Execute uses the answer to decide whether each write is repeated on Logistics.
        /// </summary>
        public bool IsExistsFuzzy6(IWorkspaceContext wc)
        {
            bool returnValue = false;
            IDataServer dataServer = CommonProcedure.GetDataServer(wc);

            returnValue = dataServer.DBFileExists(wc.Connection.회사, wc.Connection.기수, 6);

            return returnValue;
        }
        #endregion

        #endregion
    }

}
