/*
 * Merges rows of eight FTA_ tables, loaded for one corp code and Gisu, into the DataTables held in
 * m_dsOutput. Each Merge_ method first seeds its output table from m_dsParent when m_dsOutput
 * lacks it. It then loads the origin rows and shifts their period columns by parent Gisu minus
 * source Gisu, dropping rows whose shifted period is not positive. Code and key columns are
 * rewritten through m_ModifyHelper, the row key is renumbered past the current maximum, and the
 * old-to-new key is recorded back into m_ModifyHelper. Detail tables look up keys their header
 * tables recorded, so FTA_RCVBILL must merge before FTA_RCVBILL2, FTA_PRDBILL before FTA_PRDBILL2,
 * and FTA_LOANMN before FTA_LOANPLAN and FTA_LOANLOG.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Melralia.BizOn.SmartA.ExpansionPack.Forms;

using Melralia.Common.Util;

using Melralia.Windows.Print;

using Melralia.Fuzzy.Data;
using Melralia.Fuzzy.Data.OleDb;
using Melralia.Fuzzy.Framework;

using FORM.SADM0109.Logics;

namespace FORM.SADM0109
{
    public partial class DzMergeAllDlg_NEW : SmartADialog
    {
        /// <summary>
        /// Merges FTA_UNPAYRVS without reading option 109, unlike every other method here.
        /// modifyHelper serves only the one-time SQ_ACTTAX2 remap of rows seeded from the parent;
        /// origin rows are translated through the m_ModifyHelper field instead.
        /// </summary>
        private void Merge_FTA_UNPAYRVS(string strCorpCode, string strGisu, ref SimpleModifyHelper modifyHelper)
        {
            try
            {
                // Seeding and its remap run only on the first call that finds no FTA_UNPAYRVS in
                // m_dsOutput, so rows merged by earlier calls are not remapped a second time.
                if (!m_dsOutput.ContainsKey("FTA_UNPAYRVS"))
                {
                    // Seeds straight from m_dsParent; the table object is added as is, so its
                    // existing rows become the starting content of the output.
                    if(m_dsParent.ContainsKey("FTA_UNPAYRVS"))  m_dsOutput.Add(m_dsParent["FTA_UNPAYRVS"]);
                    foreach (DataRow dr in m_dsOutput["FTA_UNPAYRVS"].Rows)
                    {
                        // The lookup key is the parsed integer's decimal text rather than the raw
                        // column text. A value that is not numeric throws here, and the exception
                        // leaves the method.
                        Int32 nPQ_SQ = System.Convert.ToInt32(dr["SQ_ACTTAX2"]);
                        // Only keys that modifyHelper reports as changed are rewritten; all other
                        // rows keep the value they had in the parent.
                        if (modifyHelper.IsExistChangeValue(nPQ_SQ.ToString())) dr["SQ_ACTTAX2"] = System.Convert.ToInt32(modifyHelper.GetChangeValue(nPQ_SQ.ToString()));
                    }
                }

                string strQuery = string.Empty;
                // A DatabaseType of 3 takes the query text from QueryStringHelper_SDB; any other
                // value uses QueryStringHelper. The setting has to parse as an int or int.Parse
                // throws.
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3) strQuery = QueryStringHelper_SDB.Get_FTA_UNPAYRVS();
                else strQuery = QueryStringHelper.Get_FTA_UNPAYRVS();

                //원본테이블 로드
                DataTable dtOrigin = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_UNPAYRVS", strQuery);
                // dtTarget is the DataTable returned by m_dsOutput, so the rows added below land
                // directly in the output.
                DataTable dtTarget = m_dsOutput["FTA_UNPAYRVS"];

                Int32 nCurPQ = 0;
                // Compute on an empty table, or on one whose SQ_UNPAYRVS values are all null,
                // returns DBNull; the counter then stays 0 and new keys start at 1. Otherwise
                // numbering continues after the current maximum.
                object oMax = dtTarget.Compute("Max(SQ_UNPAYRVS)", null);
                if (!(oMax == System.DBNull.Value)) nCurPQ = System.Convert.ToInt32(oMax);

                //차이 계산
                Int32 nGisu = System.Convert.ToInt32(strGisu);
                Int32 nParentGisu = System.Convert.ToInt32(m_strParentGisu);
                // Period columns are moved by this offset. Example: parent Gisu 12 and source Gisu
                // 10 give 2, so PRD_ACCOUNTS 3 becomes 5; parent 10 and source 12 give -2, so
                // PRD_ACCOUNTS 2 becomes 0 and the row is dropped.
                Int32 nDifferenceGisu = nParentGisu - nGisu;
                foreach (DataRow dr in dtOrigin.Rows)
                {
                    // The original key is captured before any edit, because it is needed to record
                    // the old-to-new mapping once the row has been renumbered.
                    String strPQ_SQ = dr["SQ_UNPAYRVS"].ToString();
                    String strPRD_ACCOUNTS = dr["PRD_ACCOUNTS"].ToString();
                    String strSQ_ACTTAX2 = dr["SQ_ACTTAX2"].ToString();
                    String strPRD_ACCSLIP = dr["PRD_ACCSLIP"].ToString();
                    String strSQ_UNPAYRCV = dr["SQ_UNPAYRCV"].ToString();
                    String strPRD_ACCUNPAY = dr["PRD_ACCUNPAY"].ToString();
                    String strCD_TRADE = dr["CD_TRADE"].ToString();
                    Int32 nResult = 0;

                    // An empty period yields 0, so a row without PRD_ACCOUNTS is always dropped. A
                    // value that is not numeric throws instead.
                    if (string.IsNullOrEmpty(strPRD_ACCOUNTS)) nResult = 0;
                    else nResult = System.Convert.ToInt32(strPRD_ACCOUNTS) + nDifferenceGisu;
                    // A dropped row gets no new key and no recorded mapping. Columns already
                    // rewritten on it change only the local dtOrigin.
                    if (nResult <= 0) continue;
                    else dr["PRD_ACCOUNTS"] = nResult;

                    // The lookup is scoped by corp code and Gisu. A null result means there is no
                    // mapping, and the source value is kept.
                    object oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_ACTTAX2", "SQ_ACTTAX2", strSQ_ACTTAX2);
                    if (oRet != null) dr["SQ_ACTTAX2"] = oRet.ToString();

                    // Each of the three period checks can drop the row, so a row is kept only if
                    // PRD_ACCOUNTS, PRD_ACCSLIP and PRD_ACCUNPAY all stay positive after the
                    // shift.
                    if (string.IsNullOrEmpty(strPRD_ACCSLIP)) nResult = 0;
                    else nResult = System.Convert.ToInt32(strPRD_ACCSLIP) + nDifferenceGisu;
                    if (nResult <= 0) continue;
                    else dr["PRD_ACCSLIP"] = nResult;

                    // SQ_UNPAYRCV is looked up under the table name FTA_UNPAYRVF with the column
                    // name SQ_UNPAYRCV; a mapping recorded under any other pair is not found.
                    oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_UNPAYRVF", "SQ_UNPAYRCV", strSQ_UNPAYRCV);
                    if (oRet != null) dr["SQ_UNPAYRCV"] = oRet.ToString();

                    if (string.IsNullOrEmpty(strPRD_ACCUNPAY)) nResult = 0;
                    else nResult = System.Convert.ToInt32(strPRD_ACCUNPAY) + nDifferenceGisu;
                    if (nResult <= 0) continue;
                    else dr["PRD_ACCUNPAY"] = nResult;

                    oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCD_TRADE);
                    if (oRet != null) dr["CD_TRADE"] = oRet.ToString();

                    // The counter advances only for kept rows, so the new keys have no gaps. With
                    // a maximum of 40 and three origin rows of which the second is dropped, the
                    // kept rows get 41 and 42.
                    nCurPQ += 1;

                    DataRow drNew = dtTarget.NewRow();
                    // CopyDataRow fills drNew from the edited origin row, and the key is
                    // overwritten afterwards, so the origin key never reaches the output.
                    CopyDataRow(dr, ref drNew);
                    drNew["SQ_UNPAYRVS"] = nCurPQ.ToString();
                    dtTarget.Rows.Add(drNew);
                    // Recording under FTA_UNPAYRVS and SQ_UNPAYRVS lets later lookups with those
                    // names translate an old key to its new number. No AcceptChanges is called in
                    // this method, so its added rows keep the Added state here.
                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_UNPAYRVS", "SQ_UNPAYRVS", strPQ_SQ, nCurPQ.ToString());
                }

            }
            catch
            {
                // A bare throw keeps the original stack trace; nothing is handled or logged on the
                // way out.
                throw;
            }
        }

        /// <summary>
        /// Merges FTA_RCVBILL. Merge_FTA_RCVBILL2 reads the SQ_RCVBILL mapping recorded here, so
        /// this has to run first for the same corp code and Gisu.
        /// </summary>
        private void Merge_FTA_RCVBILL(string strCorpCode, string strGisu)
        {
            try
            {
                //회사코드 옵션 테이블 로드 및 
                int nIsMonth = GetOptionValue("109", m_nAllMonth, 1);
                // Option 109 sets three behaviours. A value of 2 does nothing at all. A value of 3
                // seeds the table from m_dsParent and then merges the origin rows. Any other
                // value, such as 1, only seeds.
                if (nIsMonth != 2)
                {
                    if (!m_dsOutput.ContainsKey("FTA_RCVBILL"))
                    {
                        if(m_dsParent.ContainsKey("FTA_RCVBILL")) m_dsOutput.Add(m_dsParent["FTA_RCVBILL"]);
                    }
                }
                // Only option 3 gets past this point to load and merge the origin rows.
                if (nIsMonth != 3) return;

                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3) strQuery = QueryStringHelper_SDB.Get_FTA_RCVBILL();
                else strQuery = QueryStringHelper.Get_FTA_RCVBILL();

                //원본테이블 로드
                DataTable dtOrigin = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_RCVBILL", strQuery);
                DataTable dtTarget = m_dsOutput["FTA_RCVBILL"];

                int nCurSEQ = 0;
                // Only an empty table is guarded, so the maximum is read whenever at least one row
                // exists; new keys continue after it.
                if (dtTarget.Rows.Count > 0) nCurSEQ = System.Convert.ToInt32(dtTarget.Compute("Max(SQ_RCVBILL)", null));

                //차이 계산
                int nGisu = System.Convert.ToInt32(strGisu);
                int nParentGisu = System.Convert.ToInt32(m_strParentGisu);
                int nDifferenceGisu = nParentGisu - nGisu;
                foreach (DataRow dr in dtOrigin.Rows)
                {
                    String strPQ_SQ = dr["SQ_RCVBILL"].ToString();

                    String strPRD_ACCOUNTS = dr["PRD_ACCOUNTS"].ToString(),
                        strCD_BAL = dr["CD_BAL"].ToString(),
                        strCD_BANK2 = dr["CD_BANK2"].ToString(),
                        strCD_DISBANK = dr["CD_DISBANK"].ToString(),
                        strCD_JIGTRAD = dr["CD_JIGTRAD"].ToString(),
                        strCD_SUBANK = dr["CD_SUBANK"].ToString(),
                        strCD_TRADE = dr["CD_TRADE"].ToString();

                    Int32 nResult = 0;
                    if (string.IsNullOrEmpty(strPRD_ACCOUNTS)) nResult = 0;
                    else nResult = System.Convert.ToInt32(strPRD_ACCOUNTS) + nDifferenceGisu;
                    // Only PRD_ACCOUNTS is shifted in this table. The row is dropped when the
                    // result is 0 or less, which includes an empty source period.
                    if (nResult <= 0) continue;
                    else dr["PRD_ACCOUNTS"] = nResult;

                    // CD_BAL is translated through the FTB_TRADE/CD_TRADE map, as are CD_DISBANK,
                    // CD_JIGTRAD, CD_SUBANK and CD_TRADE below. Only CD_BANK2 uses the
                    // FTB_TRADEBK/CD_BANK2 map.
                    object oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCD_BAL);
                    if (oRet != null) dr["CD_BAL"] = oRet.ToString();
                    oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADEBK", "CD_BANK2", strCD_BANK2);
                    if (oRet != null) dr["CD_BANK2"] = oRet.ToString();
                    oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCD_DISBANK);
                    if (oRet != null) dr["CD_DISBANK"] = oRet.ToString();
                    oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCD_JIGTRAD);
                    if (oRet != null) dr["CD_JIGTRAD"] = oRet.ToString();
                    oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCD_SUBANK);
                    if (oRet != null) dr["CD_SUBANK"] = oRet.ToString();
                    oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCD_TRADE);
                    if (oRet != null) dr["CD_TRADE"] = oRet.ToString();

                    nCurSEQ += 1;

                    DataRow drNew = dtTarget.NewRow();
                    CopyDataRow(dr, ref drNew);
                    drNew["SQ_RCVBILL"] = nCurSEQ.ToString();
                    dtTarget.Rows.Add(drNew);
                    // AcceptChanges commits every row in dtTarget, including rows seeded from the
                    // parent, so their RowState becomes Unchanged after each add.
                    dtTarget.AcceptChanges();
                    // This FTA_RCVBILL/SQ_RCVBILL mapping is the one Merge_FTA_RCVBILL2 uses to
                    // point its SQ_RCVBILL column at the renumbered bills.
                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_RCVBILL", "SQ_RCVBILL", strPQ_SQ, nCurSEQ.ToString());
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Merges FTA_RCVBILL2, whose rows carry keys of FTA_ACTTAX2, FTA_RCVBILL, FTB_TRADE and
        /// FTA_FTBILLR. Those columns are rewritten only if mappings under those names were already
        /// recorded.
        /// </summary>
        private void Merge_FTA_RCVBILL2(string strCorpCode, string strGisu, ref SimpleModifyHelper modifyHelper)
        {
            try
            {
                //회사코드 옵션 테이블 로드 및 
                int nIsMonth = GetOptionValue("109", m_nAllMonth, 1);
                if (nIsMonth != 2)
                {
                    if (!m_dsOutput.ContainsKey("FTA_RCVBILL2"))
                    {
                        if(m_dsParent.ContainsKey("FTA_RCVBILL2")) m_dsOutput.Add(m_dsParent["FTA_RCVBILL2"]);
                        // Seeded rows have SQ_ACTTAX2 remapped only under option 1. Option 3 seeds
                        // the same rows but leaves SQ_ACTTAX2 as it was in the parent.
                        if (nIsMonth == 1)
                        {
                            foreach (DataRow dr in m_dsOutput["FTA_RCVBILL2"].Rows)
                            {
                                string strKEY_ACTTAX2 = dr["SQ_ACTTAX2"].ToString();
                                // DBNull and empty text both give an empty string, so those rows
                                // are skipped before Convert.ToInt32 could reject them.
                                if (!string.IsNullOrEmpty(strKEY_ACTTAX2))
                                {
                                    Int32 nPQ_SQ = System.Convert.ToInt32(dr["SQ_ACTTAX2"]);
                                    if (modifyHelper.IsExistChangeValue(nPQ_SQ.ToString())) dr["SQ_ACTTAX2"] = System.Convert.ToInt32(modifyHelper.GetChangeValue(nPQ_SQ.ToString()));
                                }

                            }
                        }
                    }
                }
                if (nIsMonth != 3) return;

                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3) strQuery = QueryStringHelper_SDB.Get_FTA_RCVBILL2();
                else strQuery = QueryStringHelper.Get_FTA_RCVBILL2();

                //원본테이블 로드
                DataTable dtOrigin = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_RCVBILL2", strQuery);
                DataTable dtTarget = m_dsOutput["FTA_RCVBILL2"];

                int nCurSEQ = 0;
                // KEY_SBILL is the key renumbered in this table, starting after the largest value
                // already in the output.
                if (dtTarget.Rows.Count > 0) nCurSEQ = System.Convert.ToInt32(dtTarget.Compute("Max(KEY_SBILL)", null));

                //차이 계산
                int nGisu = System.Convert.ToInt32(strGisu);
                int nParentGisu = System.Convert.ToInt32(m_strParentGisu);
                int nDifferenceGisu = nParentGisu - nGisu;
                foreach (DataRow dr in dtOrigin.Rows)
                {
                    string strKEY_SBILL = dr["KEY_SBILL"].ToString();

                    String strPRD_ACCOUNTS = dr["PRD_ACCOUNTS"].ToString(),
                        strSQ_ACTTAX2 = dr["SQ_ACTTAX2"].ToString(),
                        strPRD_ACCSLIP = dr["PRD_ACCSLIP"].ToString(),
                        strSQ_RCVBILL = dr["SQ_RCVBILL"].ToString(),
                        strPRD_ACCBILL = dr["PRD_ACCBILL"].ToString(),
                        strCD_TRADE = dr["CD_TRADE"].ToString(),
                        strKEY_BILL = dr["KEY_BILL"].ToString(),
                        strCD_DISBANK2 = dr["CD_DISBANK2"].ToString();

                    Int32 nResult = 0;
                    if (string.IsNullOrEmpty(strPRD_ACCOUNTS)) nResult = 0;
                    else nResult = System.Convert.ToInt32(strPRD_ACCOUNTS) + nDifferenceGisu;
                    if (nResult <= 0) continue;
                    else dr["PRD_ACCOUNTS"] = nResult;

                    object oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_ACTTAX2", "SQ_ACTTAX2", strSQ_ACTTAX2);
                    if (oRet != null) dr["SQ_ACTTAX2"] = oRet.ToString();

                    // Three periods are shifted here: PRD_ACCOUNTS, PRD_ACCSLIP and PRD_ACCBILL.
                    // If any of them ends at 0 or below, the row is dropped, even though earlier
                    // columns on it were already rewritten.
                    if (string.IsNullOrEmpty(strPRD_ACCSLIP)) nResult = 0;
                    else nResult = System.Convert.ToInt32(strPRD_ACCSLIP) + nDifferenceGisu;
                    if (nResult <= 0) continue;
                    else dr["PRD_ACCSLIP"] = nResult;

                    // These are the same table and column names that Merge_FTA_RCVBILL passes to
                    // AddChangeInfo, so bills renumbered there are followed here.
                    oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_RCVBILL", "SQ_RCVBILL", strSQ_RCVBILL);
                    if (oRet != null) dr["SQ_RCVBILL"] = oRet.ToString();

                    if (string.IsNullOrEmpty(strPRD_ACCBILL)) nResult = 0;
                    else nResult = System.Convert.ToInt32(strPRD_ACCBILL) + nDifferenceGisu;
                    if (nResult <= 0) continue;
                    else dr["PRD_ACCBILL"] = nResult;
                    
                    oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCD_TRADE);
                    if (oRet != null) dr["CD_TRADE"] = oRet.ToString();

                    // KEY_BILL is translated through the FTA_FTBILLR/KEY_BILL map.
                    oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_FTBILLR", "KEY_BILL", strKEY_BILL);
                    if (oRet != null) dr["KEY_BILL"] = oRet.ToString();

                    oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCD_TRADE);
                    if (oRet != null) dr["CD_TRADE"] = oRet.ToString();
                    
                    // CD_DISBANK2 is looked up only when it has a value, so an empty code stays
                    // empty.
                    if (!string.IsNullOrEmpty(strCD_DISBANK2))
                    {
                        oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCD_DISBANK2);
                        if (oRet != null) dr["CD_DISBANK2"] = oRet.ToString();
                    }

                    nCurSEQ += 1;

                    DataRow drNew = dtTarget.NewRow();
                    CopyDataRow(dr, ref drNew);
                    drNew["KEY_SBILL"] = nCurSEQ.ToString();
                    dtTarget.Rows.Add(drNew);
                    dtTarget.AcceptChanges();
                    // Records each KEY_SBILL change under FTA_RCVBILL2 for lookups made later.
                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_RCVBILL2", "KEY_SBILL", strKEY_SBILL, nCurSEQ.ToString());
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Merges FTA_PRDBILL under the same option 109 rules as Merge_FTA_RCVBILL.
        /// Merge_FTA_PRDBILL2 reads the SQ_PRDBILL mapping recorded here, so this must run before
        /// it.
        /// </summary>
        private void Merge_FTA_PRDBILL(string strCorpCode, string strGisu)
        {
            try
            {
                //회사코드 옵션 테이블 로드 및 
                int nIsMonth = GetOptionValue("109", m_nAllMonth, 1);
                if (nIsMonth != 2)
                {
                    if (!m_dsOutput.ContainsKey("FTA_PRDBILL"))
                    {
                        if(m_dsParent.ContainsKey("FTA_PRDBILL")) m_dsOutput.Add(m_dsParent["FTA_PRDBILL"]);
                    }
                }
                if (nIsMonth != 3) return;

                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3) strQuery = QueryStringHelper_SDB.Get_FTA_PRDBILL();
                else strQuery = QueryStringHelper.Get_FTA_PRDBILL();

                //원본테이블 로드
                DataTable dtOrigin = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_PRDBILL", strQuery);
                DataTable dtTarget = m_dsOutput["FTA_PRDBILL"];

                Int32 nCurSeq = 0;
                // New SQ_PRDBILL values start after the current MAX(SQ_PRDBILL) of the output
                // table, or at 1 when the table is empty.
                if (dtTarget.Rows.Count > 0) nCurSeq = System.Convert.ToInt32(dtTarget.Compute("MAX(SQ_PRDBILL)", null));

                //차이 계산
                int nGisu = System.Convert.ToInt32(strGisu);
                int nParentGisu = System.Convert.ToInt32(m_strParentGisu);
                int nDifferenceGisu = nParentGisu - nGisu;
                foreach (DataRow dr in dtOrigin.Rows)
                {
                    String strPQ_SQ = dr["SQ_PRDBILL"].ToString();

                    String strPRD_ACCOUNTS = dr["PRD_ACCOUNTS"].ToString(),
                        strCD_DISBANK = dr["CD_DISBANK"].ToString(),
                        strCD_SUTRD = dr["CD_SUTRD"].ToString(),
                        strCD_DEPTEMP = dr["CD_DEPTEMP"].ToString();

                    Int32 nResult = 0;
                    if (string.IsNullOrEmpty(strPRD_ACCOUNTS)) nResult = 0;
                    else nResult = System.Convert.ToInt32(strPRD_ACCOUNTS) + nDifferenceGisu;
                    // A row is kept only when PRD_ACCOUNTS shifted by the Gisu offset is still
                    // positive.
                    if (nResult <= 0) continue;
                    else dr["PRD_ACCOUNTS"] = nResult;

                    // CD_DISBANK and CD_SUTRD both use the FTB_TRADE/CD_TRADE map. CD_DEPTEMP uses
                    // the FTA_DEPTEMP/CD_DEPTEMP map.
                    object oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCD_DISBANK);
                    if (oRet != null) dr["CD_DISBANK"] = oRet.ToString();
                    oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCD_SUTRD);
                    if (oRet != null) dr["CD_SUTRD"] = oRet.ToString();
                    oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", strCD_DEPTEMP);
                    if (oRet != null) dr["CD_DEPTEMP"] = oRet.ToString();

                    nCurSeq += 1;
                    DataRow drNew = dtTarget.NewRow();
                    CopyDataRow(dr, ref drNew);
                    drNew["SQ_PRDBILL"] = nCurSeq.ToString();
                    dtTarget.Rows.Add(drNew);
                    dtTarget.AcceptChanges();
                    // Merge_FTA_PRDBILL2 later resolves its SQ_PRDBILL column through this entry.
                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_PRDBILL", "SQ_PRDBILL", strPQ_SQ, nCurSeq.ToString());
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Merges FTA_PRDBILL2 the same way Merge_FTA_RCVBILL2 merges its table, but keyed on
        /// KEY_PBILL and pointing at FTA_PRDBILL and FTA_FTBILLP.
        /// </summary>
        private void Merge_FTA_PRDBILL2(string strCorpCode, string strGisu, ref SimpleModifyHelper modifyHelper)
        {
            try
            {
                //회사코드 옵션 테이블 로드 및 
                int nIsMonth = GetOptionValue("109", m_nAllMonth, 1);
                if (nIsMonth != 2)
                {
                    if (!m_dsOutput.ContainsKey("FTA_PRDBILL2"))
                    {
                        if(m_dsParent.ContainsKey("FTA_PRDBILL2")) m_dsOutput.Add(m_dsParent["FTA_PRDBILL2"]);
                        // As in Merge_FTA_RCVBILL2, seeded rows have SQ_ACTTAX2 remapped only
                        // under option 1.
                        if (nIsMonth == 1)
                        {
                            foreach (DataRow dr in m_dsOutput["FTA_PRDBILL2"].Rows)
                            {
                                // An empty or DBNull SQ_ACTTAX2 is skipped, so only numeric values
                                // reach the integer parse.
                                if (!string.IsNullOrEmpty(dr["SQ_ACTTAX2"].ToString()))
                                {
                                    Int32 nPQ_SQ = System.Convert.ToInt32(dr["SQ_ACTTAX2"]);
                                    if (modifyHelper.IsExistChangeValue(nPQ_SQ.ToString())) dr["SQ_ACTTAX2"] = System.Convert.ToInt32(modifyHelper.GetChangeValue(nPQ_SQ.ToString()));
                                }

                            }
                        }
                    }
                }
                if (nIsMonth != 3) return;

                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3) strQuery = QueryStringHelper_SDB.Get_FTA_PRDBILL2();
                else strQuery = QueryStringHelper.Get_FTA_PRDBILL2();

                //원본테이블 로드
                DataTable dtOrigin = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_PRDBILL2", strQuery);
                DataTable dtTarget = m_dsOutput["FTA_PRDBILL2"];

                Int32 nCurSeq = 0;
                // KEY_PBILL numbering continues after the largest key already in the output.
                if (dtTarget.Rows.Count > 0) nCurSeq = System.Convert.ToInt32(dtTarget.Compute("MAX(KEY_PBILL)", null));

                //차이 계산
                int nGisu = System.Convert.ToInt32(strGisu);
                int nParentGisu = System.Convert.ToInt32(m_strParentGisu);
                int nDifferenceGisu = nParentGisu - nGisu;
                foreach (DataRow dr in dtOrigin.Rows)
                {
                    String strPQ_SQ = dr["KEY_PBILL"].ToString();

                    String strPRD_ACCOUNTS = dr["PRD_ACCOUNTS"].ToString(),
                        strSQ_ACTTAX2 = dr["SQ_ACTTAX2"].ToString(),
                        strPRD_ACCSLIP = dr["PRD_ACCSLIP"].ToString(),
                        strSQ_PRDBILL = dr["SQ_PRDBILL"].ToString(),
                        strPRD_ACCBILL = dr["PRD_ACCBILL"].ToString(),
                        strCD_TRADE = dr["CD_TRADE"].ToString(),
                        strKEY_BILL = dr["KEY_BILL"].ToString();

                    Int32 nResult = 0;
                    if (string.IsNullOrEmpty(strPRD_ACCOUNTS)) nResult = 0;
                    else nResult = System.Convert.ToInt32(strPRD_ACCOUNTS) + nDifferenceGisu;
                    if (nResult <= 0) continue;
                    else dr["PRD_ACCOUNTS"] = nResult;

                    object oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_ACTTAX2", "SQ_ACTTAX2", strSQ_ACTTAX2);
                    if (oRet != null) dr["SQ_ACTTAX2"] = oRet.ToString();

                    // A row is kept only if PRD_ACCOUNTS, PRD_ACCSLIP and PRD_ACCBILL all stay
                    // positive after the shift.
                    if (string.IsNullOrEmpty(strPRD_ACCSLIP)) nResult = 0;
                    else nResult = System.Convert.ToInt32(strPRD_ACCSLIP) + nDifferenceGisu;
                    if (nResult <= 0) continue;
                    else dr["PRD_ACCSLIP"] = nResult;

                    // SQ_PRDBILL follows the renumbering that Merge_FTA_PRDBILL recorded.
                    oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_PRDBILL", "SQ_PRDBILL", strSQ_PRDBILL);
                    if (oRet != null) dr["SQ_PRDBILL"] = oRet.ToString();

                    if (string.IsNullOrEmpty(strPRD_ACCBILL)) nResult = 0;
                    else nResult = System.Convert.ToInt32(strPRD_ACCBILL) + nDifferenceGisu;
                    if (nResult <= 0) continue;
                    else dr["PRD_ACCBILL"] = nResult;
                    
                    oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCD_TRADE);
                    if (oRet != null) dr["CD_TRADE"] = oRet.ToString();

                    // KEY_BILL here uses the FTA_FTBILLP map, not FTA_FTBILLR as in
                    // Merge_FTA_RCVBILL2.
                    oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_FTBILLP", "KEY_BILL", strKEY_BILL);
                    if (oRet != null) dr["KEY_BILL"] = oRet.ToString();

                    nCurSeq += 1;
                    DataRow drNew = dtTarget.NewRow();
                    CopyDataRow(dr, ref drNew);
                    drNew["KEY_PBILL"] = nCurSeq.ToString();
                    dtTarget.Rows.Add(drNew);
                    dtTarget.AcceptChanges();
                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_PRDBILL2", "KEY_PBILL", strPQ_SQ, nCurSeq.ToString());
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Merges FTA_LOANMN. Merge_FTA_LOANPLAN and Merge_FTA_LOANLOG both read the KEY_LOAN
        /// mapping recorded here, so this must run before them.
        /// </summary>
        private void Merge_FTA_LOANMN(string strCorpCode, string strGisu)
        {
            try
            {
                //회사코드 옵션 테이블 로드 및 
                int nIsMonth = GetOptionValue("109", m_nAllMonth, 1);
                if (nIsMonth != 2)
                {
                    if (!m_dsOutput.ContainsKey("FTA_LOANMN"))
                    {
                        if(m_dsParent.ContainsKey("FTA_LOANMN")) m_dsOutput.Add(m_dsParent["FTA_LOANMN"]);
                    }
                }
                if (nIsMonth != 3) return;

                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3) strQuery = QueryStringHelper_SDB.Get_FTA_LOANMN();
                else strQuery = QueryStringHelper.Get_FTA_LOANMN();

                //원본테이블 로드
                DataTable dtOrigin = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_LOANMN", strQuery);
                DataTable dtTarget = m_dsOutput["FTA_LOANMN"];

                Int32 nCurSeq = 0;
                // New KEY_LOAN values continue from the output table's current maximum.
                if (dtTarget.Rows.Count > 0) nCurSeq = System.Convert.ToInt32(dtTarget.Compute("MAX(KEY_LOAN)", null));

                //차이 계산
                int nGisu = System.Convert.ToInt32(strGisu);
                int nParentGisu = System.Convert.ToInt32(m_strParentGisu);
                int nDifferenceGisu = nParentGisu - nGisu;
                foreach (DataRow dr in dtOrigin.Rows)
                {
                    String strPQ_SQ = dr["KEY_LOAN"].ToString();

                    String strPRD_ACCOUNTS = dr["PRD_ACCOUNTS"].ToString(),
                        strCD_TRADE = dr["CD_TRADE"].ToString(),
                        strCD_TRDTRAN = dr["CD_TRDTRAN"].ToString();
                    Int32 nResult = 0;
                    if (string.IsNullOrEmpty(strPRD_ACCOUNTS)) nResult = 0;
                    else nResult = System.Convert.ToInt32(strPRD_ACCOUNTS) + nDifferenceGisu;
                    if (nResult <= 0) continue;
                    else dr["PRD_ACCOUNTS"] = nResult;

                    // CD_TRADE and CD_TRDTRAN are both translated through the FTB_TRADE/CD_TRADE
                    // map.
                    object oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCD_TRADE);
                    if (oRet != null) dr["CD_TRADE"] = oRet.ToString();
                    oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCD_TRDTRAN);
                    if (oRet != null) dr["CD_TRDTRAN"] = oRet.ToString();

                    nCurSeq += 1;
                    DataRow drNew = dtTarget.NewRow();
                    CopyDataRow(dr, ref drNew);
                    drNew["KEY_LOAN"] = nCurSeq.ToString();
                    dtTarget.Rows.Add(drNew);
                    dtTarget.AcceptChanges();
                    // This KEY_LOAN entry is what the plan and log merges use to follow renumbered
                    // loans.
                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_LOANMN", "KEY_LOAN", strPQ_SQ, nCurSeq.ToString());
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Merges FTA_LOANPLAN, renumbering KEY_PLAN and pointing KEY_LOAN at the loans renumbered
        /// by Merge_FTA_LOANMN.
        /// </summary>
        private void Merge_FTA_LOANPLAN(string strCorpCode, string strGisu)
        {
            try
            {
                //회사코드 옵션 테이블 로드 및 
                int nIsMonth = GetOptionValue("109", m_nAllMonth, 1);
                if (nIsMonth != 2)
                {
                    if (!m_dsOutput.ContainsKey("FTA_LOANPLAN"))
                    {
                        if(m_dsParent.ContainsKey("FTA_LOANPLAN")) m_dsOutput.Add(m_dsParent["FTA_LOANPLAN"]);
                    }
                }
                if (nIsMonth != 3) return;

                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3) strQuery = QueryStringHelper_SDB.Get_FTA_LOANPLAN();
                else strQuery = QueryStringHelper.Get_FTA_LOANPLAN();

                //원본테이블 로드
                DataTable dtOrigin = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_LOANPLAN", strQuery);
                DataTable dtTarget = m_dsOutput["FTA_LOANPLAN"];

                Int32 nCurSeq = 0;
                if (dtTarget.Rows.Count > 0) nCurSeq = System.Convert.ToInt32(dtTarget.Compute("MAX(KEY_PLAN)", null));

                //차이 계산
                int nGisu = System.Convert.ToInt32(strGisu);
                int nParentGisu = System.Convert.ToInt32(m_strParentGisu);
                int nDifferenceGisu = nParentGisu - nGisu;
                foreach (DataRow dr in dtOrigin.Rows)
                {
                    String strPQ_SQ = dr["KEY_PLAN"].ToString();

                    String strKEY_LOAN = dr["KEY_LOAN"].ToString(),
                        strPRD_ACCLOAN = dr["PRD_ACCLOAN"].ToString();

                    // KEY_LOAN is rewritten before the period check. Only PRD_ACCLOAN is tested in
                    // this table; PRD_ACCOUNTS is not read.
                    object oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_LOANMN", "KEY_LOAN", strKEY_LOAN);
                    if (oRet != null) dr["KEY_LOAN"] = oRet.ToString();

                    Int32 nResult = 0;
                    if (string.IsNullOrEmpty(strPRD_ACCLOAN)) nResult = 0;
                    else nResult = System.Convert.ToInt32(strPRD_ACCLOAN) + nDifferenceGisu;
                    // Example: PRD_ACCLOAN 1 with an offset of -1 becomes 0, and the plan row is
                    // dropped.
                    if (nResult <= 0) continue;
                    else dr["PRD_ACCLOAN"] = nResult;
                    
                    nCurSeq += 1;
                    DataRow drNew = dtTarget.NewRow();
                    CopyDataRow(dr, ref drNew);
                    drNew["KEY_PLAN"] = nCurSeq.ToString();
                    dtTarget.Rows.Add(drNew);
                    dtTarget.AcceptChanges();
                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_LOANPLAN", "KEY_PLAN", strPQ_SQ, nCurSeq.ToString());
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Merges FTA_LOANLOG. Unlike the two bill detail merges, the SQ_ACTTAX2 remap of seeded
        /// rows here runs for every option value other than 2, not only for 1.
        /// </summary>
        private void Merge_FTA_LOANLOG(string strCorpCode, string strGisu, ref SimpleModifyHelper modifyHelper)
        {
            try
            {
                //회사코드 옵션 테이블 로드 및 
                int nIsMonth = GetOptionValue("109", m_nAllMonth, 1);
                if (nIsMonth != 2)
                {
                    if (!m_dsOutput.ContainsKey("FTA_LOANLOG"))
                    {
                        if(m_dsParent.ContainsKey("FTA_LOANLOG")) m_dsOutput.Add(m_dsParent["FTA_LOANLOG"]);
                        foreach (DataRow dr in m_dsOutput["FTA_LOANLOG"].Rows)
                        {
                            // Rows whose SQ_ACTTAX2 is empty or DBNull are skipped before the
                            // integer parse.
                            if (!string.IsNullOrEmpty(dr["SQ_ACTTAX2"].ToString()))
                            {
                                Int32 nPQ_SQ = System.Convert.ToInt32(dr["SQ_ACTTAX2"]);
                                if (modifyHelper.IsExistChangeValue(nPQ_SQ.ToString())) dr["SQ_ACTTAX2"] = System.Convert.ToInt32(modifyHelper.GetChangeValue(nPQ_SQ.ToString()));
                            }

                        }
                    }
                }
                if (nIsMonth != 3) return;

                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3) strQuery = QueryStringHelper_SDB.Get_FTA_LOANLOG();
                else strQuery = QueryStringHelper.Get_FTA_LOANLOG();

                //원본테이블 로드
                DataTable dtOrigin = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_LOANLOG", strQuery);
                DataTable dtTarget = m_dsOutput["FTA_LOANLOG"];

                Int32 nCurSeq = 0;
                // KEY_LOG numbering continues after the largest key already in the output.
                if (dtTarget.Rows.Count > 0) nCurSeq = System.Convert.ToInt32(dtTarget.Compute("MAX(KEY_LOG)", null));

                //차이 계산
                int nGisu = System.Convert.ToInt32(strGisu);
                int nParentGisu = System.Convert.ToInt32(m_strParentGisu);
                int nDifferenceGisu = nParentGisu - nGisu;
                foreach (DataRow dr in dtOrigin.Rows)
                {
                    String strPQ_SQ = dr["KEY_LOG"].ToString();

                    String strPRD_ACCOUNTS = dr["PRD_ACCOUNTS"].ToString(),
                        strSQ_ACTTAX2 = dr["SQ_ACTTAX2"].ToString(),
                        strPRD_ACCSLIP = dr["PRD_ACCSLIP"].ToString(),
                        strKEY_LOAN = dr["KEY_LOAN"].ToString(),
                        strPRD_ACCLOAN = dr["PRD_ACCLOAN"].ToString();

                    Int32 nResult = 0;
                    if (string.IsNullOrEmpty(strPRD_ACCOUNTS)) nResult = 0;
                    else nResult = System.Convert.ToInt32(strPRD_ACCOUNTS) + nDifferenceGisu;
                    if (nResult <= 0) continue;
                    else dr["PRD_ACCOUNTS"] = nResult;

                    object oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_ACTTAX2", "SQ_ACTTAX2", strSQ_ACTTAX2);
                    if (oRet != null) dr["SQ_ACTTAX2"] = oRet.ToString();

                    // A row is kept only if PRD_ACCOUNTS, PRD_ACCSLIP and PRD_ACCLOAN all stay
                    // positive after the shift.
                    if (string.IsNullOrEmpty(strPRD_ACCSLIP)) nResult = 0;
                    else nResult = System.Convert.ToInt32(strPRD_ACCSLIP) + nDifferenceGisu;
                    if (nResult <= 0) continue;
                    else dr["PRD_ACCSLIP"] = nResult;

                    // KEY_LOAN uses the FTA_LOANMN mapping, the same one Merge_FTA_LOANPLAN reads.
                    oRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_LOANMN", "KEY_LOAN", strKEY_LOAN);
                    if (oRet != null) dr["KEY_LOAN"] = oRet.ToString();

                    if (string.IsNullOrEmpty(strPRD_ACCLOAN)) nResult = 0;
                    else nResult = System.Convert.ToInt32(strPRD_ACCLOAN) + nDifferenceGisu;
                    if (nResult <= 0) continue;
                    else dr["PRD_ACCLOAN"] = nResult;

                    nCurSeq += 1;
                    DataRow drNew = dtTarget.NewRow();
                    CopyDataRow(dr, ref drNew);
                    drNew["KEY_LOG"] = nCurSeq.ToString();
                    dtTarget.Rows.Add(drNew);
                    dtTarget.AcceptChanges();
                    // Records each KEY_LOG change under FTA_LOANLOG.
                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_LOANLOG", "KEY_LOG", strPQ_SQ, nCurSeq.ToString());
                }

            }
            catch
            {
                // The exception is rethrown unchanged to the caller.
                throw;
            }
        }
        
        
    }
}
