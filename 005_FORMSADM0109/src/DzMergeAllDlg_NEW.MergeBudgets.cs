/*
 * Combines budget tables from two servers into shared output tables kept in m_dsOutput. For each
 * table, the two-argument method seeds the output from m_dsParent if it is absent, loads that
 * table from the parent server for one company code and gisu, and folds the rows into the output
 * in place. The parameterless _Ex method then loads the same table from the current server, folds
 * the accumulated output rows into it, and swaps it in as the output. The ref-pair merge methods
 * remap codes through m_ModifyHelper, find matches with DataTable.Select, sum amounts on a match
 * and append rows otherwise. Where a table has a numeric key, new keys are issued and key changes
 * are recorded back into m_ModifyHelper, and HJCHOGIB reads the KEY_HJ changes that the HJCHOGIA
 * merge records.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Fuzzy.Data.OleDb;
using Melralia.Fuzzy.Framework;

namespace FORM.SADM0109
{
    public partial class DzMergeAllDlg_NEW : SmartADialog
    {
        #region 사업부문 예산단위 등록 Merge - Merge_FTA_PJTCGBUS()
        /// <summary>
        /// Folds the parent server's FTA_PJTCGBUS rows for the given company code and gisu into the
        /// shared output table, which is changed in place.
        /// </summary>
        private void Merge_FTA_PJTCGBUS(string strCorpCode, string strGisu)
        {
            try
            {
                // Seeds the output with the parent dataset's table only on first use, so later
                // calls for other company codes add to that same table instead of starting over.
                if (!m_dsOutput.ContainsKey("FTA_PJTCGBUS"))
                {
                    if (m_dsParent.ContainsKey("FTA_PJTCGBUS"))
                        m_dsOutput.Add(m_dsParent["FTA_PJTCGBUS"]);
                }

                // A DatabaseType of 3 picks the QueryStringHelper_SDB text, and any other value
                // picks QueryStringHelper. int.Parse throws if the global value is not a whole
                // number.
                string strQuery = string.Empty;
                //2015.05.04 그룹사 전환(Oracle -> Ace)
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_PJTCGBUS(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_PJTCGBUS(null);

                // Reads from the parent server with the caller's company code and gisu, not with
                // the dialog's own m_strCorpCode and m_strGisu.
                DataTable dtSource = LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, strCorpCode, strGisu, "FTA_PJTCGBUS", strQuery);
                DataTable dtTarget = m_dsOutput["FTA_PJTCGBUS"];
                // The loaded rows are the ones iterated and the output table is the one that
                // receives them. bRe is false.
                Merge_FTA_PJTCGBUS(ref dtSource, ref dtTarget, strCorpCode, strGisu, false);
            }
            catch
            {
                // Rethrows unchanged, and any rows already added to the output table before the
                // failure stay there.
                throw;
            }
        }

        /// <summary>
        /// Final pass for FTA_PJTCGBUS against the current server: the accumulated output rows are
        /// folded into freshly loaded rows, which then replace the output table.
        /// </summary>
        private void Merge_FTA_PJTCGBUS_Ex()
        {
            try
            {
                //2015.05.04 그룹사 전환(Oracle -> Ace)
                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_PJTCGBUS(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_PJTCGBUS(null);

                // If nothing was accumulated for this table, the method stops here and the query
                // built above goes unused.
                if (!m_dsOutput.ContainsKey("FTA_PJTCGBUS"))
                    return;

                // Uses the dialog's own server, company code and gisu rather than parent values.
                DataTable dtSource = LoadDataTable(this.m_strServerIP, this.m_strServerPort, this.m_strCorpCode, this.m_strGisu, "FTA_PJTCGBUS", strQuery);
                DataTable dtTarget = m_dsOutput["FTA_PJTCGBUS"];
                // If the current server returns no rows, the output table is kept exactly as it
                // is, with no remapping pass.
                if (dtSource.Rows.Count > 0)
                {
                    // The direction is reversed here: output rows are iterated and merged into the
                    // loaded table, so the loaded rows keep their values. Empty company code and
                    // gisu go to the code lookups.
                    Merge_FTA_PJTCGBUS(ref dtTarget, ref dtSource, "", "", true);

                    // Replaces the output entry with the loaded table, which now holds both sets
                    // of rows.
                    m_dsOutput.Remove("FTA_PJTCGBUS");
                    m_dsOutput.Add(dtSource);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Merges each row of dt into dtSource. KEY_PJT and CD_DEPTEMP are remapped first. A
        /// dtSource row with the same pair gets MN_AMT added, and otherwise a copy is appended. No
        /// keys are issued and no key changes are recorded.
        /// </summary>
        private void Merge_FTA_PJTCGBUS(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                string strKeyPJT;
                string strCdDeptEmp;
                object objReturn;
                string strQuery;
                DataRow[] drFinds;
                DataRow drNew;
                object objValue1;
                object objValue2;
                double dValue1;
                double dValue2;

                foreach (DataRow dr in dt.Rows)
                {
                    // ToString turns a DBNull value into an empty string.
                    strKeyPJT = dr["KEY_PJT"].ToString();
                    strCdDeptEmp = dr["CD_DEPTEMP"].ToString();

                    //사업부문 코드 변경
                    objReturn = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_PJTCGPJT", "KEY_PJT", strKeyPJT);
                    // A null return means no change is recorded for this code, so the original
                    // code is kept.
                    if (objReturn != null)
                        strKeyPJT = objReturn.ToString();

                    //사원/부서 코드 변경
                    objReturn = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", strCdDeptEmp);
                    if (objReturn != null)
                        strCdDeptEmp = objReturn.ToString();

                    // KEY_PJT is unquoted, so it is compared as a number, while CD_DEPTEMP is
                    // quoted as text. For example, KEY_PJT 7 and CD_DEPTEMP D01 give the filter
                    // KEY_PJT = 7 AND CD_DEPTEMP = 'D01'.
                    strQuery = "KEY_PJT = " + strKeyPJT;
                    strQuery = strQuery + " AND CD_DEPTEMP = '" + strCdDeptEmp + "'";

                    // Rows appended earlier in this loop are already in dtSource, so two incoming
                    // rows that remap to the same pair end up summed into one row.
                    drFinds = dtSource.Select(strQuery);
                    if (drFinds.Length == 0)
                    {
                        // NewRow takes dtSource's schema, CopyDataRow fills it from dr, and the
                        // remapped codes then overwrite the copied ones.
                        drNew = dtSource.NewRow();
                        CopyDataRow(dr, ref drNew);
                        drNew["KEY_PJT"] = strKeyPJT;
                        drNew["CD_DEPTEMP"] = strCdDeptEmp;

                        dtSource.Rows.Add(drNew);
                    }
                    else
                    {
                        // Only the first match gets the amount. A null or DBNull value counts as
                        // 0, so 150 plus DBNull stores 150.
                        objValue1 = drFinds[0]["MN_AMT"];
                        objValue2 = dr["MN_AMT"];

                        dValue1 = 0;
                        dValue2 = 0;

                        if (objValue1 != null && objValue1 != DBNull.Value)
                            dValue1 = Convert.ToDouble(objValue1);
                        if (objValue2 != null && objValue2 != DBNull.Value)
                            dValue2 = Convert.ToDouble(objValue2);

                        drFinds[0]["MN_AMT"] = dValue1 + dValue2;
                    }


                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 회계단위별 일자별 편성집행 Merge - Merge_FTA_FFTRADE()
        /// <summary>
        /// Folds the parent server's FTA_FFTRADE rows for one company code and gisu into the shared
        /// output table.
        /// </summary>
        private void Merge_FTA_FFTRADE(string strCorpCode, string strGisu)
        {
            try
            {
                // Copies the parent dataset's table into the output only when the output has none
                // yet.
                if (!m_dsOutput.ContainsKey("FTA_FFTRADE"))
                {
                    if (m_dsParent.ContainsKey("FTA_FFTRADE"))
                        m_dsOutput.Add(m_dsParent["FTA_FFTRADE"]);
                }

                // The DatabaseType global picks the query helper, with 3 selecting the
                // QueryStringHelper_SDB text.
                string strQuery = string.Empty;
                //2015.05.04 그룹사 전환(Oracle -> Ace)
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_FFTRADE(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_FFTRADE(null);

                // Loaded from the parent server for the caller's company code and gisu.
                DataTable dtSource = LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, strCorpCode, strGisu, "FTA_FFTRADE", strQuery);
                DataTable dtTarget = m_dsOutput["FTA_FFTRADE"];
                // The loaded rows are merged into the output table, so new KEY_MANAGE values are
                // counted up from the output table's largest key.
                Merge_FTA_FFTRADE(ref dtSource, ref dtTarget, strCorpCode, strGisu, false);
            }
            catch
            {
                // Rethrows as is, leaving any partial merge in the output table.
                throw;
            }
        }

        /// <summary>
        /// Reverse pass for FTA_FFTRADE: the output rows go into the table loaded from the current
        /// server, which then becomes the output.
        /// </summary>
        private void Merge_FTA_FFTRADE_Ex()
        {
            try
            {
                string strQuery = string.Empty;
                //2015.05.04 그룹사 전환(Oracle -> Ace)
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_FFTRADE(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_FFTRADE(null);
                // Returns when the output never received this table.
                if (!m_dsOutput.ContainsKey("FTA_FFTRADE"))
                    return;

                // Loads with the dialog's own server address, port, company code and gisu.
                DataTable dtSource = LoadDataTable(this.m_strServerIP, this.m_strServerPort, this.m_strCorpCode, this.m_strGisu, "FTA_FFTRADE", strQuery);
                DataTable dtTarget = m_dsOutput["FTA_FFTRADE"];
                // An empty load leaves the output untouched.
                if (dtSource.Rows.Count > 0)
                {
                    // bRe is true here, so each incoming KEY_MANAGE is traced back through
                    // GetOldValue_Str before a change is recorded.
                    Merge_FTA_FFTRADE(ref dtTarget, ref dtSource, "", "", true);

                    // Swaps the merged, freshly loaded table in as the output.
                    m_dsOutput.Remove("FTA_FFTRADE");
                    m_dsOutput.Add(dtSource);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Merges dt into dtSource on KEY_BSFTYPE plus CD_TRADE and sums MN_TRADE on a match.
        /// Unmatched rows get a new KEY_MANAGE above the current largest one. Every incoming
        /// KEY_MANAGE that ends up under a different key is recorded under FTA_FFTRADE/KEY_MANAGE.
        /// </summary>
        private void Merge_FTA_FFTRADE(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // Sorts a copy of dtSource by KEY_MANAGE and takes the last row's key as the
                // starting point. For example, keys 3, 8 and 12 give 12, so the next appended row
                // gets 13.
                DataView dv = new DataView(dtSource, null, "KEY_MANAGE ASC", DataViewRowState.CurrentRows);
                DataTable dtSorted = dv.ToTable();
                // An empty dtSource leaves this at 0, so the first new key is 1. The counter runs
                // across the whole loop, so keys issued in one call are all different.
                int iMakeKey = 0;
                if (dtSorted.Rows.Count > 0)
                    iMakeKey = Convert.ToInt32(dtSorted.Rows[dtSorted.Rows.Count - 1]["KEY_MANAGE"]);

                string strKeyManage;
                string strBsfType;
                object objCdTrade;
                object objReturn;
                string strQuery;
                DataRow[] drFinds;
                DataRow drNew;

                object objValue1;
                object objValue2;
                double dValue1;
                double dValue2;


                foreach (DataRow dr in dt.Rows)
                {
                    // Holds the incoming key, which is used only as the old side of a recorded
                    // change.
                    strKeyManage = dr["KEY_MANAGE"].ToString();
                    strBsfType = dr["KEY_BSFTYPE"].ToString();
                    // Kept as an object, so a DBNull CD_TRADE is written back unchanged to a new
                    // row when no remap applies.
                    objCdTrade = dr["CD_TRADE"];

                    //예산항목 코드 변경
                    objReturn = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_BSFTYPE", "KEY_BSFTYPE", strBsfType);
                    // Budget-item codes are looked up in the FTA_BSFTYPE mappings.
                    if (objReturn != null)
                        strBsfType = objReturn.ToString();

                    //대체거래처코드 변경
                    objReturn = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", objCdTrade.ToString());
                    // A remapped trade code replaces the object with its string form.
                    if (objReturn != null)
                        objCdTrade = objReturn.ToString();

                    // KEY_BSFTYPE is compared as a number. An empty CD_TRADE, including DBNull,
                    // matches either '' or NULL. For example, KEY_BSFTYPE 4 with no trade code
                    // gives KEY_BSFTYPE = 4 AND (CD_TRADE = '' OR CD_TRADE IS NULL).
                    strQuery = "KEY_BSFTYPE = " + strBsfType;
                    if (!string.IsNullOrEmpty(objCdTrade.ToString()))
                        strQuery = strQuery + " AND CD_TRADE = '" + objCdTrade.ToString() + "'";
                    else
                        strQuery += " AND (CD_TRADE = '' OR CD_TRADE IS NULL)";

                    // The search also covers rows appended earlier in this loop, so later
                    // duplicates add to those rows.
                    drFinds = dtSource.Select(strQuery);
                    if (drFinds.Length == 0)
                    {
                        // Incremented before use, so each new row takes the next number after the
                        // starting key.
                        iMakeKey++;

                        drNew = dtSource.NewRow();
                        CopyDataRow(dr, ref drNew);
                        drNew["KEY_MANAGE"] = iMakeKey.ToString();
                        drNew["KEY_BSFTYPE"] = strBsfType;
                        drNew["CD_TRADE"] = objCdTrade;

                        dtSource.Rows.Add(drNew);

                        // When bRe is set, the incoming key is replaced by what GetOldValue_Str
                        // returns for it (a null return keeps it), and that value becomes the old
                        // side of the change.
                        if (bRe)
                        {
                            objReturn = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_FFTRADE", "KEY_MANAGE", strKeyManage);
                            if (objReturn != null)
                                strKeyManage = objReturn.ToString();
                        }

                        // Records that the incoming key now maps to the newly issued key.
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_FFTRADE", "KEY_MANAGE", strKeyManage, iMakeKey.ToString());

                    }
                    else
                    {
                        // Adds the incoming MN_TRADE to the first match, with null and DBNull
                        // counted as 0.
                        objValue1 = drFinds[0]["MN_TRADE"];
                        objValue2 = dr["MN_TRADE"];

                        dValue1 = 0;
                        dValue2 = 0;

                        if (objValue1 != null && objValue1 != DBNull.Value)
                            dValue1 = Convert.ToDouble(objValue1);
                        if (objValue2 != null && objValue2 != DBNull.Value)
                            dValue2 = Convert.ToDouble(objValue2);

                        drFinds[0]["MN_TRADE"] = dValue1 + dValue2;

                        // If the matched row has a different key, the incoming key was folded into
                        // an existing row, so that mapping is recorded. An equal key records
                        // nothing.
                        if (drFinds[0]["KEY_MANAGE"].ToString() != strKeyManage)
                        {
                            if (bRe)
                            {
                                objReturn = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_FFTRADE", "KEY_MANAGE", strKeyManage);
                                if (objReturn != null)
                                    strKeyManage = objReturn.ToString();
                            }

                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_FFTRADE", "KEY_MANAGE", strKeyManage, drFinds[0]["KEY_MANAGE"].ToString());

                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 회계단위별 기발행품의서 Merge - Merge_FTA_HJCHOGIA()
        /// <summary>
        /// Folds the parent server's FTA_HJCHOGIA rows for one company code and gisu into the
        /// shared output table.
        /// </summary>
        private void Merge_FTA_HJCHOGIA(string strCorpCode, string strGisu)
        {
            try
            {
                // The first call seeds the output from m_dsParent, and later calls merge into that
                // same table.
                if (!m_dsOutput.ContainsKey("FTA_HJCHOGIA"))
                {
                    if (m_dsParent.ContainsKey("FTA_HJCHOGIA"))
                        m_dsOutput.Add(m_dsParent["FTA_HJCHOGIA"]);
                }

                // DatabaseType 3 uses the QueryStringHelper_SDB query, and any other type uses
                // QueryStringHelper.
                string strQuery = string.Empty;
                //2015.05.04 그룹사 전환(Oracle -> Ace)
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_HJCHOGIA(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_HJCHOGIA(null);


                // Uses the parent server with the caller's company code and gisu.
                DataTable dtSource = LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, strCorpCode, strGisu, "FTA_HJCHOGIA", strQuery);
                DataTable dtTarget = m_dsOutput["FTA_HJCHOGIA"];
                // Merging here records FTA_HJCHOGIA/KEY_HJ changes, which the FTA_HJCHOGIB merge
                // later looks up.
                Merge_FTA_HJCHOGIA(ref dtSource, ref dtTarget, strCorpCode, strGisu, false);
            }
            catch
            {
                // Rethrows the original exception.
                throw;
            }
        }

        /// <summary>
        /// Reverse pass for FTA_HJCHOGIA against the current server.
        /// </summary>
        private void Merge_FTA_HJCHOGIA_Ex()
        {
            try
            {
                string strQuery = string.Empty;
                //2015.05.04 그룹사 전환(Oracle -> Ace)
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_HJCHOGIA(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_HJCHOGIA(null);

                // Skips the pass when the output lacks this table.
                if (!m_dsOutput.ContainsKey("FTA_HJCHOGIA"))
                    return;

                // Loads with the dialog's own connection, company code and gisu.
                DataTable dtSource = LoadDataTable(this.m_strServerIP, this.m_strServerPort, this.m_strCorpCode, this.m_strGisu, "FTA_HJCHOGIA", strQuery);
                DataTable dtTarget = m_dsOutput["FTA_HJCHOGIA"];
                // With no rows loaded, the accumulated output table stays in place.
                if (dtSource.Rows.Count > 0)
                {
                    // Output rows are merged into the loaded table, with empty company code and
                    // gisu and with bRe true.
                    Merge_FTA_HJCHOGIA(ref dtTarget, ref dtSource, "", "", true);

                    // The loaded table, now holding the merge, replaces the output entry.
                    m_dsOutput.Remove("FTA_HJCHOGIA");
                    m_dsOutput.Add(dtSource);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Matches on TY_YY plus the remapped KEY_ACCTIT and CD_ACCTIT, and sums MN_CST on a match.
        /// Unmatched rows get a new KEY_HJ. Key changes are recorded under FTA_HJCHOGIA/KEY_HJ.
        /// </summary>
        private void Merge_FTA_HJCHOGIA(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // The starting key is the last KEY_HJ after an ascending sort, or 0 for an empty
                // table.
                DataView dv = new DataView(dtSource, null, "KEY_HJ ASC", DataViewRowState.CurrentRows);
                DataTable dtSorted = dv.ToTable();
                int iMakeKey = 0;
                if (dtSorted.Rows.Count > 0)
                    iMakeKey = Convert.ToInt32(dtSorted.Rows[dtSorted.Rows.Count - 1]["KEY_HJ"]);

                string strKeyHj;
                string strTyYy;
                string strKeyAcctit;
                string strCdAcctit;
                object objCdField;
                object objReturn;
                string strQuery;
                DataRow[] drFinds;
                DataRow drNew;

                object objValue1;
                object objValue2;
                double dValue1;
                double dValue2;


                foreach (DataRow dr in dt.Rows)
                {
                    strKeyHj = dr["KEY_HJ"].ToString();
                    strTyYy = dr["TY_YY"].ToString();
                    strKeyAcctit = dr["KEY_ACCTIT"].ToString();
                    strCdAcctit = dr["CD_ACCTIT"].ToString();
                    // CD_FIELD is remapped but is not part of the match.
                    objCdField = dr["CD_FIELD"];

                    //회계단위코드 변경
                    objReturn = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", strKeyAcctit);
                    // Both account columns are looked up in the FTB_ACCTCD mappings, each under
                    // its own column name.
                    if (objReturn != null)
                        strKeyAcctit = objReturn.ToString();

                    //회계단위코드 변경
                    objReturn = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", strCdAcctit);
                    if (objReturn != null)
                        strCdAcctit = objReturn.ToString();

                    //대체필드코드 변경
                    objReturn = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_FIELD", "CD_FIELD", objCdField.ToString());
                    if (objReturn != null)
                        objCdField = objReturn.ToString();

                    // TY_YY is unquoted and compared as a number, and the account codes are
                    // quoted. An empty code here is matched only against '', not NULL. For
                    // example, TY_YY 2 gives TY_YY = 2 AND KEY_ACCTIT = '10' AND CD_ACCTIT =
                    // '1101'.
                    strQuery = "TY_YY = " + strTyYy;
                    strQuery += " AND KEY_ACCTIT = '" + strKeyAcctit + "' AND CD_ACCTIT = '" + strCdAcctit + "'";

                    drFinds = dtSource.Select(strQuery);
                    if (drFinds.Length == 0)
                    {
                        iMakeKey++;

                        drNew = dtSource.NewRow();
                        CopyDataRow(dr, ref drNew);
                        drNew["KEY_HJ"] = iMakeKey.ToString();
                        drNew["KEY_ACCTIT"] = strKeyAcctit;
                        drNew["CD_ACCTIT"] = strCdAcctit;
                        // The remapped CD_FIELD goes onto new rows only, and a matched row keeps
                        // its own CD_FIELD.
                        drNew["CD_FIELD"] = objCdField;
                        dtSource.Rows.Add(drNew);

                        // In the reverse pass the incoming KEY_HJ is first passed through
                        // GetOldValue_Str, and a non-null result takes its place.
                        if (bRe)
                        {
                            objReturn = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_HJCHOGIA", "KEY_HJ", strKeyHj);
                            if (objReturn != null)
                                strKeyHj = objReturn.ToString();
                        }

                        // Maps the incoming KEY_HJ to the newly issued key.
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_HJCHOGIA", "KEY_HJ", strKeyHj, iMakeKey.ToString());

                    }
                    else
                    {
                        // Sums MN_CST into the first match, treating null and DBNull as 0.
                        objValue1 = drFinds[0]["MN_CST"];
                        objValue2 = dr["MN_CST"];

                        dValue1 = 0;
                        dValue2 = 0;

                        if (objValue1 != null && objValue1 != DBNull.Value)
                            dValue1 = Convert.ToDouble(objValue1);
                        if (objValue2 != null && objValue2 != DBNull.Value)
                            dValue2 = Convert.ToDouble(objValue2);

                        drFinds[0]["MN_CST"] = dValue1 + dValue2;

                        // A different key on the matched row means the incoming KEY_HJ now maps to
                        // that row's key, so the change is recorded.
                        if (drFinds[0]["KEY_HJ"].ToString() != strKeyHj)
                        {
                            if (bRe)
                            {
                                objReturn = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_HJCHOGIA", "KEY_HJ", strKeyHj);
                                if (objReturn != null)
                                    strKeyHj = objReturn.ToString();
                            }

                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_HJCHOGIA", "KEY_HJ", strKeyHj, drFinds[0]["KEY_HJ"].ToString());

                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 회계단위별 기발행품의서 코드 Merge - Merge_FTA_HJCHOGIB()
        /// <summary>
        /// Folds the parent server's FTA_HJCHOGIB rows for one company code and gisu into the
        /// output table.
        /// </summary>
        private void Merge_FTA_HJCHOGIB(string strCorpCode, string strGisu)
        {
            try
            {
                // Seeds from m_dsParent only when the output lacks the table.
                if (!m_dsOutput.ContainsKey("FTA_HJCHOGIB"))
                {
                    if (m_dsParent.ContainsKey("FTA_HJCHOGIB"))
                        m_dsOutput.Add(m_dsParent["FTA_HJCHOGIB"]);
                }

                // The query text comes from the helper that matches DatabaseType.
                string strQuery = string.Empty;
                //2015.05.04 그룹사 전환(Oracle -> Ace)
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_HJCHOGIB(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_HJCHOGIB(null);

                // Loaded from the parent server for the given company code and gisu.
                DataTable dtSource = LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, strCorpCode, strGisu, "FTA_HJCHOGIB", strQuery);
                DataTable dtTarget = m_dsOutput["FTA_HJCHOGIB"];
                // KEY_HJ values are translated through changes recorded by Merge_FTA_HJCHOGIA, so
                // that merge must run first for the same company code and gisu, or the keys are
                // not translated.
                Merge_FTA_HJCHOGIB(ref dtSource, ref dtTarget, strCorpCode, strGisu, false);
            }
            catch
            {
                // Rethrows as is.
                throw;
            }
        }

        /// <summary>
        /// Reverse pass for FTA_HJCHOGIB against the current server.
        /// </summary>
        private void Merge_FTA_HJCHOGIB_Ex()
        {
            try
            {
                //2015.05.04 그룹사 전환(Oracle -> Ace)
                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_HJCHOGIB(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_HJCHOGIB(null);

                // Nothing to fold when the output never got this table.
                if (!m_dsOutput.ContainsKey("FTA_HJCHOGIB"))
                    return;

                // Uses the dialog's own server, company code and gisu.
                DataTable dtSource = LoadDataTable(this.m_strServerIP, this.m_strServerPort, this.m_strCorpCode, this.m_strGisu, "FTA_HJCHOGIB", strQuery);
                DataTable dtTarget = m_dsOutput["FTA_HJCHOGIB"];
                // An empty result leaves the output table unchanged.
                if (dtSource.Rows.Count > 0)
                {
                    // The output rows are iterated and merged into the loaded rows.
                    Merge_FTA_HJCHOGIB(ref dtTarget, ref dtSource, "", "", true);

                    // The merged, loaded table becomes the output entry.
                    m_dsOutput.Remove("FTA_HJCHOGIB");
                    m_dsOutput.Add(dtSource);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Matches on the remapped KEY_HJ plus CD_TRADE and sums MN_CST on a match. New rows keep
        /// the remapped KEY_HJ, and no keys are issued or recorded.
        /// </summary>
        private void Merge_FTA_HJCHOGIB(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                string strKeyHj;
                string strCdTrade;
                object objReturn;
                string strQuery;
                DataRow[] drFinds;
                DataRow drNew;
                object objValue1;
                object objValue2;
                double dValue1;
                double dValue2;

                foreach (DataRow dr in dt.Rows)
                {
                    strKeyHj = dr["KEY_HJ"].ToString();
                    strCdTrade = dr["CD_TRADE"].ToString();

                    //기발행품의서 코드 변경
                    objReturn = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_HJCHOGIA", "KEY_HJ", strKeyHj);
                    // KEY_HJ is looked up in the FTA_HJCHOGIA/KEY_HJ mappings recorded when the
                    // header rows were merged.
                    if (objReturn != null)
                        strKeyHj = objReturn.ToString();

                    //거래처 코드 변경
                    objReturn = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade);
                    // Trade codes are remapped through the FTB_TRADE mappings.
                    if (objReturn != null)
                        strCdTrade = objReturn.ToString();

                    // KEY_HJ is compared as a number and CD_TRADE as text. For example, KEY_HJ 13
                    // with trade T05 gives KEY_HJ = 13 AND CD_TRADE = 'T05'.
                    strQuery = "KEY_HJ = " + strKeyHj;
                    strQuery = strQuery + " AND CD_TRADE = '" + strCdTrade + "'";

                    // The search includes rows appended earlier in this loop.
                    drFinds = dtSource.Select(strQuery);
                    if (drFinds.Length == 0)
                    {
                        // The copied row takes the translated KEY_HJ and CD_TRADE in place of the
                        // originals.
                        drNew = dtSource.NewRow();
                        CopyDataRow(dr, ref drNew);
                        drNew["KEY_HJ"] = strKeyHj;
                        drNew["CD_TRADE"] = strCdTrade;

                        dtSource.Rows.Add(drNew);
                    }
                    else
                    {
                        // Only the first match is summed, with null and DBNull counted as 0.
                        objValue1 = drFinds[0]["MN_CST"];
                        objValue2 = dr["MN_CST"];

                        dValue1 = 0;
                        dValue2 = 0;

                        if (objValue1 != null && objValue1 != DBNull.Value)
                            dValue1 = Convert.ToDouble(objValue1);
                        if (objValue2 != null && objValue2 != DBNull.Value)
                            dValue2 = Convert.ToDouble(objValue2);

                        drFinds[0]["MN_CST"] = dValue1 + dValue2;
                    }


                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 예산집행 금액 Merge - Merge_FTA_BUDGET()
        /// <summary>
        /// Folds the parent server's FTA_BUDGET rows for one company code and gisu into the shared
        /// output table.
        /// </summary>
        private void Merge_FTA_BUDGET(string strCorpCode, string strGisu)
        {
            try
            {

                // Seeds the output from m_dsParent only on first use.
                if (!m_dsOutput.ContainsKey("FTA_BUDGET"))
                {
                    if (m_dsParent.ContainsKey("FTA_BUDGET"))
                        m_dsOutput.Add(m_dsParent["FTA_BUDGET"]);
                }

                // Only rows with TY_BUDGET 1, 2 or 3 are loaded, so other budget types never reach
                // the merge.
                string strQuery = string.Empty;
                //2015.05.04 그룹사 전환(Oracle -> Ace)
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_BUDGET("WHERE TY_BUDGET IN (1, 2, 3)");
                else
                    strQuery = QueryStringHelper.Get_FTA_BUDGET("WHERE TY_BUDGET IN (1, 2, 3)");


                // Parent server, with the caller's company code and gisu.
                DataTable dtSource = LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, strCorpCode, strGisu, "FTA_BUDGET", strQuery);
                DataTable dtTarget = m_dsOutput["FTA_BUDGET"];
                // Merges the loaded rows into the output, issuing KEY_BUDGET values above the
                // output's current largest key.
                Merge_FTA_BUDGET(ref dtSource, ref dtTarget, strCorpCode, strGisu, false);
            }
            catch
            {
                // Rethrows unchanged.
                throw;
            }
        }

        /// <summary>
        /// Reverse pass for FTA_BUDGET against the current server, using the same TY_BUDGET 1 to 3
        /// filter.
        /// </summary>
        private void Merge_FTA_BUDGET_Ex()
        {
            try
            {
                string strQuery = string.Empty;
                //2015.05.04 그룹사 전환(Oracle -> Ace)
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_BUDGET("WHERE TY_BUDGET IN (1, 2, 3)");
                else
                    strQuery = QueryStringHelper.Get_FTA_BUDGET("WHERE TY_BUDGET IN (1, 2, 3)");

                // Returns when the output holds no FTA_BUDGET table.
                if (!m_dsOutput.ContainsKey("FTA_BUDGET"))
                    return;

                // Uses the dialog's own server, company code and gisu.
                DataTable dtSource = LoadDataTable(this.m_strServerIP, this.m_strServerPort, this.m_strCorpCode, this.m_strGisu, "FTA_BUDGET", strQuery);
                DataTable dtTarget = m_dsOutput["FTA_BUDGET"];
                // If no rows come back, the output keeps its accumulated table.
                if (dtSource.Rows.Count > 0)
                {
                    // Output rows merge into the loaded table, with bRe true and an empty company
                    // code and gisu.
                    Merge_FTA_BUDGET(ref dtTarget, ref dtSource, "", "", true);

                    // The loaded table, now merged, replaces the output entry.
                    m_dsOutput.Remove("FTA_BUDGET");
                    m_dsOutput.Add(dtSource);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Merges dt into dtSource, matching on TY_USE, TY_GISU, TY_BUDGET and the five remapped codes
        /// CD_DEPTEMP, CD_PJT, CD_GOODS, KEY_ACCTIT and CD_ACCTIT. An added row gets a fresh
        /// KEY_BUDGET, and key changes are recorded under FTA_BUDGET/KEY_BUDGET.
        /// </summary>
        private void Merge_FTA_BUDGET(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // The last KEY_BUDGET after an ascending sort is the starting key, and 0 if the
                // table is empty. For example, keys 1 and 9 give 9, so the first new row gets 10.
                DataView dv = new DataView(dtSource, null, "KEY_BUDGET ASC", DataViewRowState.CurrentRows);
                DataTable dtSorted = dv.ToTable();
                int iMakeKey = 0;
                if (dtSorted.Rows.Count > 0)
                    iMakeKey = Convert.ToInt32(dtSorted.Rows[dtSorted.Rows.Count - 1]["KEY_BUDGET"]);

                string strKeyBudget;
                string strTyUse;
                string strTyGisu;
                string strTyBudget;
                object objDeptEmp;
                object objPjt;
                object objGoods;
                object objKeyAcctit;
                object objCdAcctit;
                object objReturn;
                string strQuery;
                DataRow[] drFinds;
                DataRow drNew;

                object objValue1;
                object objValue2;
                double dValue1;
                double dValue2;
                bool bFlag;


                foreach (DataRow dr in dt.Rows)
                {
                    // The incoming key, used only as the old side of a recorded change.
                    strKeyBudget = dr["KEY_BUDGET"].ToString();
                    strTyUse = dr["TY_USE"].ToString();
                    strTyGisu = dr["TY_GISU"].ToString();
                    strTyBudget = dr["TY_BUDGET"].ToString();
                    // The codes stay as objects, so a DBNull code is copied back to a new row
                    // unchanged unless it is remapped.
                    objDeptEmp = dr["CD_DEPTEMP"];
                    objPjt = dr["CD_PJT"];
                    objGoods = dr["CD_GOODS"];
                    objKeyAcctit = dr["KEY_ACCTIT"];
                    objCdAcctit = dr["CD_ACCTIT"];

                    //회계단위코드 변경
                    objReturn = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", objKeyAcctit.ToString());
                    // KEY_ACCTIT and CD_ACCTIT both look up the FTB_ACCTCD mappings, each under
                    // its own column name.
                    if (objReturn != null)
                        objKeyAcctit = objReturn.ToString();

                    //대체회계단위코드 변경
                    objReturn = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", objCdAcctit.ToString());
                    if (objReturn != null)
                        objCdAcctit = objReturn.ToString();

                    //사원/부서 코드 변경
                    objReturn = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", objDeptEmp.ToString());
                    if (objReturn != null)
                        objDeptEmp = objReturn.ToString();

                    //사업부문 코드 변경
                    objReturn = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_PJT", "CD_PROJECT", objPjt.ToString());
                    // The project code is looked up under FTB_PJT/CD_PROJECT, while the row column
                    // is CD_PJT.
                    if (objReturn != null)
                        objPjt = objReturn.ToString();

                    //품목코드 변경
                    objReturn = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTH_GOODS", "CD_GOODS", objGoods.ToString());
                    if (objReturn != null)
                        objGoods = objReturn.ToString();

                    // TY_USE, TY_GISU and TY_BUDGET are unquoted and compared as numbers. Each empty code
                    // matches '' or NULL.
                    strQuery = "TY_USE = " + strTyUse + " AND TY_GISU = " + strTyGisu + " AND TY_BUDGET = " + strTyBudget;
                    if (!string.IsNullOrEmpty(objDeptEmp.ToString()))
                        strQuery = strQuery + " AND CD_DEPTEMP = '" + objDeptEmp.ToString() + "'";
                    else
                        strQuery += " AND (CD_DEPTEMP = '' OR CD_DEPTEMP IS NULL)";

                    if (!string.IsNullOrEmpty(objPjt.ToString()))
                        strQuery = strQuery + " AND CD_PJT = '" + objPjt.ToString() + "'";
                    else
                        strQuery += " AND (CD_PJT = '' OR CD_PJT IS NULL)";

                    if (!string.IsNullOrEmpty(objGoods.ToString()))
                        strQuery = strQuery + " AND CD_GOODS = '" + objGoods.ToString() + "'";
                    else
                        strQuery += " AND (CD_GOODS = '' OR CD_GOODS IS NULL)";

                    if (!string.IsNullOrEmpty(objKeyAcctit.ToString()))
                        strQuery = strQuery + " AND KEY_ACCTIT = '" + objKeyAcctit.ToString() + "'";
                    else
                        strQuery += " AND (KEY_ACCTIT = '' OR KEY_ACCTIT IS NULL)";

                    if (!string.IsNullOrEmpty(objCdAcctit.ToString()))
                        strQuery = strQuery + " AND CD_ACCTIT = '" + objCdAcctit.ToString() + "'";
                    else
                        strQuery += " AND (CD_ACCTIT = '' OR CD_ACCTIT IS NULL)";

                    // The search also covers rows appended in this loop, so repeated incoming
                    // combinations collapse into one row.
                    drFinds = dtSource.Select(strQuery);
                    if (drFinds.Length == 0)
                    {
                        // The next key is issued only when no match exists.
                        iMakeKey++;

                        drNew = dtSource.NewRow();
                        // The copied row gets the remapped codes written over the copied ones.
                        CopyDataRow(dr, ref drNew);
                        drNew["KEY_BUDGET"] = iMakeKey.ToString();
                        drNew["CD_DEPTEMP"] = objDeptEmp;
                        drNew["CD_PJT"] = objPjt;
                        drNew["CD_GOODS"] = objGoods;
                        drNew["KEY_ACCTIT"] = objKeyAcctit;
                        drNew["CD_ACCTIT"] = objCdAcctit;
                        dtSource.Rows.Add(drNew);

                        // In the reverse pass, GetOldValue_Str may replace the incoming key before
                        // the change is recorded.
                        if (bRe)
                        {
                            objReturn = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_BUDGET", "KEY_BUDGET", strKeyBudget);
                            if (objReturn != null)
                                strKeyBudget = objReturn.ToString();
                        }

                        // Records that the incoming KEY_BUDGET maps to the new key.
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_BUDGET", "KEY_BUDGET", strKeyBudget, iMakeKey.ToString());
                    }
                    else
                    {
                        // There are nineteen amount columns: twelve months, four quarters, two
                        // halves and the total, and each one is summed on its own.
                        string[] FieldName = { "MN_MONTH01", "MN_MONTH02", "MN_MONTH03", "MN_MONTH04", "MN_MONTH05", "MN_MONTH06", "MN_MONTH07",
                                                "MN_MONTH08", "MN_MONTH09", "MN_MONTH10", "MN_MONTH11", "MN_MONTH12",
                                                "MN_QUARTER1", "MN_QUARTER2", "MN_QUARTER3", "MN_QUARTER4", "MN_HALF1", "MN_HALF2", "MN_TOTAL" };
                        foreach (string s in FieldName)
                        {
                            objValue1 = drFinds[0][s];
                            objValue2 = dr[s];

                            dValue1 = 0;
                            dValue2 = 0;
                            // bFlag is set when either side has a value, so a column that is null
                            // on both sides stays DBNull instead of becoming 0. For example,
                            // DBNull plus 250 stores 250, and DBNull plus DBNull leaves the cell
                            // alone.
                            bFlag = false;

                            if (objValue1 != null && objValue1 != DBNull.Value)
                            {
                                dValue1 = Convert.ToDouble(objValue1);
                                bFlag = true;
                            }
                            if (objValue2 != null && objValue2 != DBNull.Value)
                            {
                                dValue2 = Convert.ToDouble(objValue2);
                                bFlag = true;
                            }

                            if (bFlag)
                                drFinds[0][s] = dValue1 + dValue2;
                        }

                        // If the matched row's key differs, the incoming KEY_BUDGET now maps to
                        // that row's key and is recorded.
                        if (drFinds[0]["KEY_BUDGET"].ToString() != strKeyBudget)
                        {
                            if (bRe)
                            {
                                objReturn = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_BUDGET", "KEY_BUDGET", strKeyBudget);
                                if (objReturn != null)
                                    strKeyBudget = objReturn.ToString();
                            }

                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_BUDGET", "KEY_BUDGET", strKeyBudget, drFinds[0]["KEY_BUDGET"].ToString());
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 품의전표 Merge - Merge_SBPNL()
        /// <summary>
        /// Folds the parent server's FTA_SBPNL rows for one company code and gisu into the shared
        /// output table.
        /// </summary>
        private void Merge_FTA_SBPNL(string strCorpCode, string strGisu)
        {
            try
            {
                // Seeds the output from m_dsParent only when the table is not there yet.
                if (!m_dsOutput.ContainsKey("FTA_SBPNL"))
                {
                    if (m_dsParent.ContainsKey("FTA_SBPNL"))
                        m_dsOutput.Add(m_dsParent["FTA_SBPNL"]);
                }
                // DatabaseType 3 selects the QueryStringHelper_SDB text, and other values select
                // QueryStringHelper.
                string strQuery = string.Empty;
                //2015.05.04 그룹사 전환(Oracle -> Ace)
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_SBPNL(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_SBPNL(null);
                // Loaded from the parent server for the caller's company code and gisu.
                DataTable dtSource = LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, strCorpCode, strGisu, "FTA_SBPNL", strQuery);
                DataTable dtTarget = m_dsOutput["FTA_SBPNL"];
                // Hands the loaded rows and the output table to the ref-pair overload, in the same
                // order as the other tables, with bRe false.
                Merge_FTA_SBPNL(ref dtSource, ref dtTarget, strCorpCode, strGisu, false);
            }
            catch
            {
                // Rethrows unchanged.
                throw;
            }
        }

        /// <summary>
        /// Reverse pass for FTA_SBPNL: output rows go into the table loaded from the current
        /// server, which then replaces the output.
        /// </summary>
        private void Merge_FTA_SBPNL_Ex()
        {
            try
            {
                string strQuery = string.Empty;
                //2015.05.04 그룹사 전환(Oracle -> Ace)
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_SBPNL(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_SBPNL(null);

                // Returns early when the output never received this table.
                if (!m_dsOutput.ContainsKey("FTA_SBPNL"))
                    return;

                // Uses the dialog's own server, company code and gisu.
                DataTable dtSource = LoadDataTable(this.m_strServerIP, this.m_strServerPort, this.m_strCorpCode, this.m_strGisu, "FTA_SBPNL", strQuery);
                DataTable dtTarget = m_dsOutput["FTA_SBPNL"];
                // An empty load keeps the output as it stands.
                if (dtSource.Rows.Count > 0)
                {
                    // The arguments are reversed, with empty company code and gisu and with bRe
                    // true.
                    Merge_FTA_SBPNL(ref dtTarget, ref dtSource, "", "", true);

                    // The loaded table, now holding the merged rows, becomes the output entry.
                    m_dsOutput.Remove("FTA_SBPNL");
                    m_dsOutput.Add(dtSource);
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
    
    }
}
