/*
 * Folds rows of several tables into the dialog's output table set m_dsOutput, with FTA_ICFINDEX
 * only carried over from m_dsParent. The wrappers that take a corp code and gisu load a table from
 * the parent server and merge its rows into the matching m_dsOutput table. The _Ex wrappers load
 * the same table from m_strServerIP for m_strCorpCode and m_strGisu, merge m_dsOutput's rows into
 * that fresh table, and then swap it in as the new output table. The row-level merges shown first
 * remap code columns through change records kept in m_ModifyHelper. Each row is then either added
 * into a matching target row's amount or appended as a copy, and m_ModifyHelper records every
 * old-to-new key so later merges can remap references. A mapping therefore has to be recorded
 * before any merge that reads it runs, or the original codes are kept.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Common.Util;
using Melralia.Framework.Windows;
using Melralia.Fuzzy.Framework;


using FORM.SADM0109.Logics;

namespace FORM.SADM0109
{
	public partial class DzMergeAllDlg_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartADialog
	{
		#region Private Methods - 부속거래처 합산
        /// <summary>
        /// Re-bases FTA_BSUSPEN on the table loaded from m_strServerIP, folding the current output
        /// rows into it. Corp code and gisu are passed as empty strings, so every m_ModifyHelper
        /// lookup during this merge uses those empty keys. bRe is true, so recorded key changes
        /// start from the row's old key value.
        /// </summary>
        private void Merge_FTA_BSUSPEN_Ex()
        {
            try
            {
                string strSql = string.Empty;

                // A DatabaseType of 3 selects the QueryStringHelper_SDB query and any other value
                // selects QueryStringHelper. int.Parse throws if the stored value is not an
                // integer string, and the catch below passes that exception on.
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strSql = QueryStringHelper_SDB.Get_FTA_BSUSPEN(null);
                else
                    strSql = QueryStringHelper.Get_FTA_BSUSPEN(null);

                //	테이블 자체가 없으면 처리 할 필요가 없다.
                if (!m_dsOutput.ContainsKey("FTA_BSUSPEN"))
                    return;

                //	합병 테이블 로드
                DataTable dtSource = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_BSUSPEN", strSql);
                // dt is the current output table, and its rows are merged into the freshly loaded
                // dtSource, which is the reverse of the parent-side wrappers.
                DataTable dt = m_dsOutput["FTA_BSUSPEN"];

                //	합병 테이블에 데이터가 있으면 처리한다.
                if (dtSource.Rows.Count > 0)
                {
                    //	합산
                    Merge_FTA_BSUSPEN(ref dt, ref dtSource, "", "", true);

                    //	합병테이블 삭제, 변경테이블 추가
                    m_dsOutput.Remove("FTA_BSUSPEN");
                    // The replacement happens only when the loaded table had rows; otherwise
                    // m_dsOutput keeps the old table untouched and no key changes are recorded.
                    m_dsOutput.Add(dtSource);
                }
            }
            catch
            {
                // The bare rethrow keeps the original stack trace, so the caller sees the failure
                // from LoadDataTable, the query helpers or the merge itself.
                throw;
            }
        }

        /// <summary>
        /// Merges every row of dt into dtSource in place; neither ref parameter is reassigned, so
        /// the caller's tables are the ones changed. A row with a department code is matched by
        /// KEY_FORW and CD_DEPTEMP, and its MN_BSUSPEN is added into the first match. Otherwise it
        /// is appended under the next KEY_BSUSPEN, and the old-to-new key is recorded in
        /// m_ModifyHelper.
        /// </summary>
        private void Merge_FTA_BSUSPEN(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                //	테이블을 KEY_BSUSPEN 순으로 정렬
                DataView dv = new DataView(dtSource, null, "KEY_BSUSPEN ASC", DataViewRowState.CurrentRows);
                // The sorted copy is only used to read the highest existing KEY_BSUSPEN; rows are
                // still added to dtSource itself.
                DataTable dtTemp = dv.ToTable();
                //	적용원장의 가장 큰값
                int nKEY_BSUSPEN = 0;
                // The last row of the ascending view holds the largest key: for keys 1, 2 and 5
                // the counter starts at 5, so the next two appended rows get 6 and 7. An empty
                // dtSource starts the counter at 0, so the first new key is 1.
                if (dtTemp.Rows.Count > 0)
                    nKEY_BSUSPEN = Convert.ToInt32(dtTemp.Rows[dtTemp.Rows.Count - 1]["KEY_BSUSPEN"]);

                // The counter is kept locally and is not re-read from dtSource, so rows appended
                // during this loop still get consecutive, non-colliding keys.
                foreach (DataRow dr in dt.Rows)
                {
                    string strKEY_BSUSPEN = dr["KEY_BSUSPEN"].ToString();
                    string strKEY_FORW = dr["KEY_FORW"].ToString();
                    string strCD_DEPTEMP = dr["CD_DEPTEMP"].ToString();

                    // TY_CEO is set on the incoming row before any copy is made, so appended rows
                    // carry the value 2; when the row is summed into a match instead, only the
                    // incoming row is changed.
                    dr["TY_CEO"] = 2;

                    object objChanged = null;

                    //	키 변경값 취득
                    objChanged = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_BSFORW", "KEY_FORW", strKEY_FORW);
                    // A null result means no change was recorded for this KEY_FORW, and the row's
                    // own value is kept; this relies on the FTA_BSFORW merge having run earlier.
                    if (objChanged != null)
                        strKEY_FORW = objChanged.ToString();

                    // An empty department code is not looked up, because it decides below that the
                    // row is always appended.
                    if (!string.IsNullOrEmpty(strCD_DEPTEMP))
                    {
                        objChanged = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", strCD_DEPTEMP);
                        if (objChanged != null)
                            strCD_DEPTEMP = objChanged.ToString();
                    }


                    //	KEY_FORW, CD_DEPTEMP 에 해당하는 키를 찾는다.
                    bool bCreate = false;

                    // Rows without a department code are never matched, so two such rows with the
                    // same KEY_FORW become two separate rows in dtSource.
                    if (string.IsNullOrEmpty(strCD_DEPTEMP))
                        bCreate = true;
                    else
                    {
                        // KEY_FORW is compared unquoted, as a number, and CD_DEPTEMP as a quoted
                        // string; for KEY_FORW 12 and code D01 the filter reads KEY_FORW = 12 AND
                        // CD_DEPTEMP = 'D01'. Both use the remapped values.
                        DataRow[] rows = dtSource.Select("KEY_FORW = " + strKEY_FORW + " AND CD_DEPTEMP = '" + strCD_DEPTEMP + "'");

                        if (rows.Length == 0)
                            bCreate = true;
                        else
                        {
                            // Only the first matching row receives the amount, even if the filter
                            // returns several.
                            object oTemp1 = rows[0]["MN_BSUSPEN"];
                            object oTemp2 = dr["MN_BSUSPEN"];

                            // Missing or DBNull amounts count as 0, so a target of 1500 plus a
                            // null incoming amount stays 1500, and 1500 plus 300 becomes 1800. The
                            // sum is stored as a double.
                            double d1 = 0, d2 = 0;

                            if (oTemp1 != null && oTemp1 != DBNull.Value)
                                d1 = Convert.ToDouble(oTemp1);

                            if (oTemp2 != null && oTemp2 != DBNull.Value)
                                d2 = Convert.ToDouble(oTemp2);

                            rows[0]["MN_BSUSPEN"] = d1 + d2;

                            // 키 변경되었을 경우
                            if (rows[0]["KEY_BSUSPEN"].ToString() != strKEY_BSUSPEN)
                            {
                                //	원본이 경우
                                if (bRe == true)
                                {
                                    // When merging the original table (bRe), the row's key is
                                    // first translated back to the value it had before earlier
                                    // remapping, so the recorded change runs from that old key to
                                    // the matched key.
                                    objChanged = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_BSUSPEN", "KEY_BSUSPEN", strKEY_BSUSPEN);
                                    if (objChanged != null)
                                        strKEY_BSUSPEN = objChanged.ToString();
                                }

                                // Recorded only when the matched key differs from the incoming
                                // one, so a row that merges into a row with the same key leaves no
                                // change entry.
                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_BSUSPEN", "KEY_BSUSPEN", strKEY_BSUSPEN, rows[0]["KEY_BSUSPEN"].ToString());
                            }
                        }
                    }

                    //	생성
                    if (bCreate == true)
                    {
                        // The counter is bumped before use, so the new key is always one above the
                        // highest key seen so far.
                        nKEY_BSUSPEN++;
                        DataRow newDr = dtSource.NewRow();
                        // After CopyDataRow fills the new row from dr, the key and remapped
                        // reference columns are overwritten, so any values it set there are
                        // replaced.
                        CopyDataRow(dr, ref newDr);
                        newDr["KEY_BSUSPEN"] = nKEY_BSUSPEN.ToString();
                        newDr["KEY_FORW"] = strKEY_FORW;
                        if (!string.IsNullOrEmpty(strCD_DEPTEMP))
                            newDr["CD_DEPTEMP"] = strCD_DEPTEMP;
                        // The appended row becomes visible to the Select calls for later rows of
                        // dt, so a later incoming row with the same KEY_FORW and department code
                        // is summed into it.
                        dtSource.Rows.Add(newDr);

                        //	원본의 경우
                        if (bRe == true)
                        {
                            // The same old-value translation as in the matched branch, so that
                            // change entries for appended rows also start from the pre-remap key.
                            objChanged = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_BSUSPEN", "KEY_BSUSPEN", strKEY_BSUSPEN);
                            if (objChanged != null)
                                strKEY_BSUSPEN = objChanged.ToString();
                        }

                        //	키 값 변경시 저장
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_BSUSPEN", "KEY_BSUSPEN", strKEY_BSUSPEN, nKEY_BSUSPEN.ToString());
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Folds the parent server's FTA_FTBILLP for the given corp code and gisu into the output
        /// table. If the output set lacks the table, the parent set's table is added first so the
        /// merge has a target.
        /// </summary>
        private void Merge_FTA_FTBILLP(string strCorpCode, string strGisu)
        {
            try
            {
                //	테이블 자체가 없으면
                if (!m_dsOutput.ContainsKey("FTA_FTBILLP"))
                {
                    // When neither set has the table, nothing is added here, and the indexer below
                    // is still read.
                    if (m_dsParent.ContainsKey("FTA_FTBILLP"))
                        m_dsOutput.Add(m_dsParent["FTA_FTBILLP"]); 
                }

                string strSql = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strSql = QueryStringHelper_SDB.Get_FTA_FTBILLP(null);
                else
                    strSql = QueryStringHelper.Get_FTA_FTBILLP(null);

                //	합병원장 로드
                DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_FTBILLP", strSql);
                // The arguments are passed in swapped order: the parent-loaded rows are the
                // incoming side, and the m_dsOutput table is the target that receives sums and new
                // rows. bRe is false, so keys are recorded as they stand, without old-value
                // translation.
                DataTable dt = m_dsOutput["FTA_FTBILLP"];

                //	합산
                Merge_FTA_FTBILLP(ref dtSource, ref dt, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same flow as Merge_FTA_BSUSPEN_Ex for FTA_FTBILLP: the table loaded from m_strServerIP
        /// absorbs the current output rows and replaces it only when it is not empty.
        /// </summary>
        private void Merge_FTA_FTBILLP_Ex()
        {
            try
            {
                string strSql = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strSql = QueryStringHelper_SDB.Get_FTA_FTBILLP(null);
                else
                    strSql = QueryStringHelper.Get_FTA_FTBILLP(null);

                //	테이블 자체가 없으면 처리 할 필요가 없다.
                if (!m_dsOutput.ContainsKey("FTA_FTBILLP"))
                    return;

                //	합병 테이블 로드
                DataTable dtSource = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_FTBILLP", strSql);
                DataTable dt = m_dsOutput["FTA_FTBILLP"];

                //	합병 테이블에 데이터가 있으면 처리한다.
                if (dtSource.Rows.Count > 0)
                {
                    //	합산
                    Merge_FTA_FTBILLP(ref dt, ref dtSource, "", "", true);

                    //	합병테이블 삭제, 변경테이블 추가
                    m_dsOutput.Remove("FTA_FTBILLP");
                    // The merged, freshly loaded table takes the output slot, so any row-level
                    // changes made to the old dt are not kept in the output.
                    m_dsOutput.Add(dtSource);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Matches incoming rows to dtSource by remapped CD_TRADE and NO_BILL and adds MN_BILL into
        /// the first match. Rows without a NO_BILL, or with no match, are appended under the next
        /// KEY_BILL. KEY_FORW, CD_TRADE and CD_TRDBANK are remapped for appended rows only; they
        /// are not part of the match filter beyond CD_TRADE.
        /// </summary>
        private void Merge_FTA_FTBILLP(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                //	테이블을 KEY_BILL 순으로 정렬
                DataView dv = new DataView(dtSource, null, "KEY_BILL ASC", DataViewRowState.CurrentRows);
                // As in the FTA_BSUSPEN merge, the sorted copy only yields the largest KEY_BILL,
                // which seeds the local counter.
                DataTable dtTemp = dv.ToTable();
                //	적용원장의 가장 큰값
                int nKEY_BILL = 0;
                if (dtTemp.Rows.Count > 0)
                    nKEY_BILL = Convert.ToInt32(dtTemp.Rows[dtTemp.Rows.Count - 1]["KEY_BILL"]);

                foreach (DataRow dr in dt.Rows)
                {
                    string strKEY_BILL = dr["KEY_BILL"].ToString();
                    string strKEY_FORW = dr["KEY_FORW"].ToString();
                    // These are kept as objects so that DBNull survives into the appended row when
                    // no remapping applies.
                    object objCD_TRADE = dr["CD_TRADE"];
                    object objCD_TRDBANK = dr["CD_TRDBANK"];
                    object objNO_BILL = dr["NO_BILL"];

                    object objChanged = null;

                    //	키 변경값 취득
                    objChanged = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_BSFORW", "KEY_FORW", strKEY_FORW);
                    if (objChanged != null)
                        strKEY_FORW = objChanged.ToString();

                    // DBNull codes are skipped, because there is nothing to remap, and stay
                    // DBNull.
                    if (objCD_TRADE != DBNull.Value)
                    {
                        objChanged = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", objCD_TRADE.ToString());
                        if (objChanged != null)
                            objCD_TRADE = objChanged.ToString();
                    }

                    // CD_TRDBANK is remapped through the same FTB_TRADE / CD_TRADE change records
                    // as CD_TRADE, not through a bank-specific table.
                    if (objCD_TRDBANK != DBNull.Value)
                    {
                        objChanged = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", objCD_TRDBANK.ToString());
                        if (objChanged != null)
                            objCD_TRDBANK = objChanged.ToString();
                    }

                    //	KEY_FORW, CD_TRADE, NO_BILL 에 해당하는 키를 찾는다.
                    bool bCreate = false;

                    // A null or empty bill number always produces a new row, so such rows are
                    // never summed together.
                    if (objNO_BILL == DBNull.Value || string.IsNullOrEmpty(objNO_BILL.ToString()))
                        bCreate = true;
                    else
                    {
                        string strTemp = string.Empty;

                        // DBNull.ToString() returns an empty string, so a null trade code builds a
                        // filter that matches rows whose CD_TRADE is either null or empty.
                        if (!string.IsNullOrEmpty(objCD_TRADE.ToString()))
                            strTemp = "CD_TRADE = '" + objCD_TRADE.ToString() + "'";
                        else
                            strTemp = "(CD_TRADE IS NULL OR CD_TRADE = '')"; 
                        
                        if (!string.IsNullOrEmpty(objNO_BILL.ToString()))
                            strTemp += " AND NO_BILL = '" + objNO_BILL.ToString() + "'";
                        else
                            strTemp += " AND (NO_BILL IS NULL OR NO_BILL = '')";

                        // For trade code T1 and bill number B7 the filter is CD_TRADE = 'T1' AND
                        // NO_BILL = 'B7'; a null trade code gives (CD_TRADE IS NULL OR CD_TRADE =
                        // '') AND NO_BILL = 'B7'.
                        DataRow[] rows = dtSource.Select(strTemp);

                        if (rows.Length == 0)
                            bCreate = true;
                        else
                        {
                            // Null or DBNull amounts on either side count as zero before the sum
                            // is stored back into the first match.
                            object oTemp1 = rows[0]["MN_BILL"];
                            object oTemp2 = dr["MN_BILL"];

                            double d1 = 0, d2 = 0;

                            if (oTemp1 != null && oTemp1 != DBNull.Value)
                                d1 = Convert.ToDouble(oTemp1);

                            if (oTemp2 != null && oTemp2 != DBNull.Value)
                                d2 = Convert.ToDouble(oTemp2);

                            rows[0]["MN_BILL"] = d1 + d2;

                            // 키 변경되었을 경우
                            if (rows[0]["KEY_BILL"].ToString() != strKEY_BILL)
                            {
                                //	원본이 경우
                                if (bRe == true)
                                {
                                    // With bRe set, the incoming KEY_BILL is translated to its
                                    // pre-remap value before the change entry is written.
                                    objChanged = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_FTBILLP", "KEY_BILL", strKEY_BILL);
                                    if (objChanged != null)
                                        strKEY_BILL = objChanged.ToString();
                                }

                                // The change entry maps the incoming KEY_BILL to the KEY_BILL of
                                // the row it was folded into, so references to the old bill key
                                // can be redirected.
                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_FTBILLP", "KEY_BILL", strKEY_BILL, rows[0]["KEY_BILL"].ToString());
                            }
                        }
                    }

                    //	생성
                    if (bCreate == true)
                    {
                        // New keys continue from the highest key found before the loop, one per
                        // appended row.
                        nKEY_BILL++;
                        DataRow newDr = dtSource.NewRow();
                        CopyDataRow(dr, ref newDr);
                        newDr["KEY_BILL"] = nKEY_BILL.ToString();
                        newDr["KEY_FORW"] = strKEY_FORW;
                        // The remapped codes, or DBNull when the source had none, overwrite what
                        // the copy put in these columns.
                        newDr["CD_TRADE"] = objCD_TRADE;
                        newDr["CD_TRDBANK"] = objCD_TRDBANK;
                        dtSource.Rows.Add(newDr);

                        //	원본의 경우
                        if (bRe == true)
                        {
                            // The same old-value translation as in the matched branch, applied
                            // before recording the key for the appended row.
                            objChanged = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_FTBILLP", "KEY_BILL", strKEY_BILL);
                            if (objChanged != null)
                                strKEY_BILL = objChanged.ToString();
                        }

                        //	키 값 변경시 저장
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_FTBILLP", "KEY_BILL", strKEY_BILL, nKEY_BILL.ToString());
                    }
                }
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Parent-side wrapper for FTA_FTBILLR: it ensures an output table exists and then folds
        /// the parent server's rows into it, with bRe false.
        /// </summary>
        private void Merge_FTA_FTBILLR(string strCorpCode, string strGisu)
        {
            try
            {
                //	테이블 자체가 없으면
                if (!m_dsOutput.ContainsKey("FTA_FTBILLR"))
                {
                    if (m_dsParent.ContainsKey("FTA_FTBILLR"))
                        m_dsOutput.Add(m_dsParent["FTA_FTBILLR"]); 
                }

                string strSql = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strSql = QueryStringHelper_SDB.Get_FTA_FTBILLR(null);
                else
                    strSql = QueryStringHelper.Get_FTA_FTBILLR(null);

                //	합병원장 로드
                DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_FTBILLR", strSql);
                DataTable dt = m_dsOutput["FTA_FTBILLR"];

                //	합산
                Merge_FTA_FTBILLR(ref dtSource, ref dt, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Re-bases FTA_FTBILLR on the table loaded from m_strServerIP when that table has rows,
        /// using empty corp code and gisu for every m_ModifyHelper lookup.
        /// </summary>
        private void Merge_FTA_FTBILLR_Ex()
        {
            try
            {
                string strSql = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strSql = QueryStringHelper_SDB.Get_FTA_FTBILLR(null);
                else
                    strSql = QueryStringHelper.Get_FTA_FTBILLR(null);

                //	테이블 자체가 없으면 처리 할 필요가 없다.
                if (!m_dsOutput.ContainsKey("FTA_FTBILLR"))
                    return;

                //	합병 테이블 로드
                DataTable dtSource = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_FTBILLR", strSql);
                DataTable dt = m_dsOutput["FTA_FTBILLR"];

                //	합병 테이블에 데이터가 있으면 처리한다.
                if (dtSource.Rows.Count > 0)
                {
                    //	합산
                    Merge_FTA_FTBILLR(ref dt, ref dtSource, "", "", true);

                    //	합병테이블 삭제, 변경테이블 추가
                    m_dsOutput.Remove("FTA_FTBILLR");
                    m_dsOutput.Add(dtSource);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Follows the same match-or-append flow as the FTA_FTBILLP merge, keyed on remapped
        /// CD_TRADE and NO_BILL with MN_BILL summed. The only difference is that the bank code
        /// column here is CD_BANK2.
        /// </summary>
        private void Merge_FTA_FTBILLR(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                //	테이블을 KEY_BILL 순으로 정렬
                DataView dv = new DataView(dtSource, null, "KEY_BILL ASC", DataViewRowState.CurrentRows);
                DataTable dtTemp = dv.ToTable();
                //	적용원장의 가장 큰값
                int nKEY_BILL = 0;
                if (dtTemp.Rows.Count > 0)
                    nKEY_BILL = Convert.ToInt32(dtTemp.Rows[dtTemp.Rows.Count - 1]["KEY_BILL"]);

                foreach (DataRow dr in dt.Rows)
                {
                    string strKEY_BILL = dr["KEY_BILL"].ToString();
                    string strKEY_FORW = dr["KEY_FORW"].ToString();
                    object objCD_TRADE = dr["CD_TRADE"];
                    object objCD_BANK2 = dr["CD_BANK2"];
                    object objNO_BILL = dr["NO_BILL"];

                    object objChanged = null;

                    //	키 변경값 취득
                    objChanged = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_BSFORW", "KEY_FORW", strKEY_FORW);
                    if (objChanged != null)
                        strKEY_FORW = objChanged.ToString();

                    if (objCD_TRADE != DBNull.Value)
                    {
                        objChanged = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", objCD_TRADE.ToString());
                        if (objChanged != null)
                            objCD_TRADE = objChanged.ToString();
                    }

                    // CD_BANK2 is remapped through the FTB_TRADEBK / CD_BANK2 change records,
                    // unlike CD_TRDBANK in the FTA_FTBILLP merge.
                    if (objCD_BANK2 != DBNull.Value)
                    {
                        objChanged = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADEBK", "CD_BANK2", objCD_BANK2.ToString());
                        if (objChanged != null)
                            objCD_BANK2 = objChanged.ToString();
                    }

                    //	KEY_FORW, CD_TRADE, NO_BILL, CD_BANK2 에 해당하는 키를 찾는다.
                    bool bCreate = false;

                    // DBNull or empty bill numbers bypass matching and are always appended with a
                    // new KEY_BILL.
                    if (objNO_BILL == DBNull.Value || string.IsNullOrEmpty(objNO_BILL.ToString()))
                        bCreate = true;
                    else
                    {
                        string strTemp = string.Empty;

                        if (!string.IsNullOrEmpty(objCD_TRADE.ToString()))
                            strTemp = "CD_TRADE = '" + objCD_TRADE.ToString() + "'";
                        else
                            strTemp = "(CD_TRADE IS NULL OR CD_TRADE = '')";
                        
                        if (!string.IsNullOrEmpty(objNO_BILL.ToString()))
                            strTemp += " AND NO_BILL = '" + objNO_BILL.ToString() + "'";
                        else
                            strTemp += " AND (NO_BILL IS NULL OR NO_BILL = '')"; 

                        // CD_BANK2 and KEY_FORW are not part of this filter, so two bills with the
                        // same trade code and number but different banks are summed together.
                        DataRow[] rows = dtSource.Select(strTemp);

                        if (rows.Length == 0)
                            bCreate = true;
                        else
                        {
                            object oTemp1 = rows[0]["MN_BILL"];
                            object oTemp2 = dr["MN_BILL"];

                            double d1 = 0, d2 = 0;

                            if (oTemp1 != null && oTemp1 != DBNull.Value)
                                d1 = Convert.ToDouble(oTemp1);

                            if (oTemp2 != null && oTemp2 != DBNull.Value)
                                d2 = Convert.ToDouble(oTemp2);

                            // Amounts are summed as doubles with missing values counted as 0; for
                            // example, 200 plus null gives 200.
                            rows[0]["MN_BILL"] = d1 + d2;

                            // 키 변경되었을 경우
                            if (rows[0]["KEY_BILL"].ToString() != strKEY_BILL)
                            {
                                //	원본이 경우
                                if (bRe == true)
                                {
                                    objChanged = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_FTBILLR", "KEY_BILL", strKEY_BILL);
                                    if (objChanged != null)
                                        strKEY_BILL = objChanged.ToString();
                                }

                                // Records the incoming key, translated back first when bRe is set,
                                // as now pointing at the matched row's KEY_BILL.
                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_FTBILLR", "KEY_BILL", strKEY_BILL, rows[0]["KEY_BILL"].ToString());
                            }
                        }
                    }

                    //	생성
                    if (bCreate == true)
                    {
                        // Keys for appended rows come from the local counter, so the first
                        // appended row into a table whose highest key is 9 gets 10.
                        nKEY_BILL++;
                        DataRow newDr = dtSource.NewRow();
                        CopyDataRow(dr, ref newDr);
                        newDr["KEY_BILL"] = nKEY_BILL.ToString();
                        newDr["KEY_FORW"] = strKEY_FORW;
                        newDr["CD_TRADE"] = objCD_TRADE;
                        // The remapped bank code, or DBNull, replaces the copied value.
                        newDr["CD_BANK2"] = objCD_BANK2;
                        dtSource.Rows.Add(newDr);

                        //	원본의 경우
                        if (bRe == true)
                        {
                            objChanged = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_FTBILLR", "KEY_BILL", strKEY_BILL);
                            if (objChanged != null)
                                strKEY_BILL = objChanged.ToString();
                        }

                        //	키 값 변경시 저장
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_FTBILLR", "KEY_BILL", strKEY_BILL, nKEY_BILL.ToString());
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Parent-side wrapper for FTA_FTLOAN: it adds the parent table to the output set when the
        /// output set lacks it, then merges the parent server's rows into the output table.
        /// </summary>
        private void Merge_FTA_FTLOAN(string strCorpCode, string strGisu)
        {
            try
            {
                //	테이블 자체가 없으면
                if (!m_dsOutput.ContainsKey("FTA_FTLOAN"))
                {
                    if (m_dsParent.ContainsKey("FTA_FTLOAN"))
                        m_dsOutput.Add(m_dsParent["FTA_FTLOAN"]); 
                }

                string strSql = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strSql = QueryStringHelper_SDB.Get_FTA_FTLOAN(null);
                else
                    strSql = QueryStringHelper.Get_FTA_FTLOAN(null);

                //	합병원장 로드
                DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_FTLOAN", strSql);
                DataTable dt = m_dsOutput["FTA_FTLOAN"];

                //	합산
                Merge_FTA_FTLOAN(ref dtSource, ref dt, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces the output FTA_FTLOAN with the table loaded from m_strServerIP after folding
        /// the current output rows into it; an empty load leaves the output unchanged.
        /// </summary>
        private void Merge_FTA_FTLOAN_Ex()
        {
            try
            {
                string strSql = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strSql = QueryStringHelper_SDB.Get_FTA_FTLOAN(null);
                else
                    strSql = QueryStringHelper.Get_FTA_FTLOAN(null);

                //	테이블 자체가 없으면 처리 할 필요가 없다.
                if (!m_dsOutput.ContainsKey("FTA_FTLOAN"))
                    return;

                //	합병 테이블 로드
                DataTable dtSource = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_FTLOAN", strSql);
                DataTable dt = m_dsOutput["FTA_FTLOAN"];

                //	합병 테이블에 데이터가 있으면 처리한다.
                if (dtSource.Rows.Count > 0)
                {
                    //	합산
                    Merge_FTA_FTLOAN(ref dt, ref dtSource, "", "", true);

                    //	합병테이블 삭제, 변경테이블 추가
                    m_dsOutput.Remove("FTA_FTLOAN");
                    m_dsOutput.Add(dtSource);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Matches incoming rows by NO_LOAN and remapped CD_TRADE, and adds the MN_BILL column of
        /// each match. Unmatched rows, or rows without a loan number, are appended under the next
        /// KEY_LOAN with KEY_FORW, CD_TRADE and CD_TRDTRAN remapped.
        /// </summary>
        private void Merge_FTA_FTLOAN(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                //	테이블을 KEY_LOAN 순으로 정렬
                DataView dv = new DataView(dtSource, null, "KEY_LOAN ASC", DataViewRowState.CurrentRows);
                DataTable dtTemp = dv.ToTable();
                //	적용원장의 가장 큰값
                int nKEY_LOAN = 0;
                if (dtTemp.Rows.Count > 0)
                    nKEY_LOAN = Convert.ToInt32(dtTemp.Rows[dtTemp.Rows.Count - 1]["KEY_LOAN"]);

                foreach (DataRow dr in dt.Rows)
                {
                    string strKEY_LOAN = dr["KEY_LOAN"].ToString();
                    string strKEY_FORW = dr["KEY_FORW"].ToString();
                    object objCD_TRADE = dr["CD_TRADE"];
                    object objCD_TRDTRAN = dr["CD_TRDTRAN"];
                    object objNO_LOAN = dr["NO_LOAN"];

                    object objChanged = null;

                    //	키 변경값 취득
                    objChanged = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_BSFORW", "KEY_FORW", strKEY_FORW);
                    if (objChanged != null)
                        strKEY_FORW = objChanged.ToString();

                    if (objCD_TRADE != DBNull.Value)
                    {
                        objChanged = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", objCD_TRADE.ToString());
                        if (objChanged != null)
                            objCD_TRADE = objChanged.ToString();
                    }

                    // CD_TRDTRAN is remapped through the FTB_TRADE / CD_TRADE change records, the
                    // same ones used for CD_TRADE.
                    if (objCD_TRDTRAN != DBNull.Value)
                    {
                        objChanged = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", objCD_TRDTRAN.ToString());
                        if (objChanged != null)
                            objCD_TRDTRAN = objChanged.ToString();
                    }

                    //	KEY_FORW, CD_TRADE, NO_LOAN 에 해당하는 키를 찾는다.
                    bool bCreate = false;

                    // A DBNull loan number turns into an empty string here, so it also takes the
                    // always-append path.
                    if (string.IsNullOrEmpty(objNO_LOAN.ToString()))
                        bCreate = true;
                    else
                    {
                        // For loan number L3 and trade code T1 the filter is NO_LOAN = 'L3' AND
                        // CD_TRADE = 'T1'; a null trade code becomes the IS NULL OR empty test.
                        string strTemp = "NO_LOAN = '" + objNO_LOAN.ToString() + "'";
                        
                        if (!string.IsNullOrEmpty(objCD_TRADE.ToString()))
                            strTemp += " AND CD_TRADE = '" + objCD_TRADE.ToString() + "'";
                        else
                            strTemp += " AND (CD_TRADE IS NULL OR CD_TRADE = '')"; 

                        DataRow[] rows = dtSource.Select(strTemp);

                        if (rows.Length == 0)
                            bCreate = true;
                        else
                        {
                            // The amount column added together here is MN_BILL, with null or
                            // DBNull values on either side counted as zero.
                            object oTemp1 = rows[0]["MN_BILL"];
                            object oTemp2 = dr["MN_BILL"];

                            double d1 = 0, d2 = 0;

                            if (oTemp1 != null && oTemp1 != DBNull.Value)
                                d1 = Convert.ToDouble(oTemp1);

                            if (oTemp2 != null && oTemp2 != DBNull.Value)
                                d2 = Convert.ToDouble(oTemp2);

                            rows[0]["MN_BILL"] = d1 + d2;

                            // 키 변경되었을 경우
                            if (rows[0]["KEY_LOAN"].ToString() != strKEY_LOAN)
                            {
                                //	원본이 경우
                                if (bRe == true)
                                {
                                    // With bRe set, the key is translated back to its earlier
                                    // value, so the recorded change starts from the pre-remap
                                    // KEY_LOAN.
                                    objChanged = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_FTLOAN", "KEY_LOAN", strKEY_LOAN);
                                    if (objChanged != null)
                                        strKEY_LOAN = objChanged.ToString();
                                }
  
                                // Only written when the first match carries a different KEY_LOAN
                                // than the incoming row.
                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_FTLOAN", "KEY_LOAN", strKEY_LOAN, rows[0]["KEY_LOAN"].ToString());
                            }
                        }
                    }

                    //	생성
                    if (bCreate == true)
                    {
                        // The next KEY_LOAN is one above the largest key found before the loop or
                        // assigned so far.
                        nKEY_LOAN++;
                        DataRow newDr = dtSource.NewRow();
                        CopyDataRow(dr, ref newDr);
                        newDr["KEY_LOAN"] = nKEY_LOAN.ToString();
                        newDr["KEY_FORW"] = strKEY_FORW;
                        newDr["CD_TRADE"] = objCD_TRADE;
                        newDr["CD_TRDTRAN"] = objCD_TRDTRAN;
                        dtSource.Rows.Add(newDr);

                        //	원본의 경우
                        if (bRe == true)
                        {
                            objChanged = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_FTLOAN", "KEY_LOAN", strKEY_LOAN);
                            if (objChanged != null)
                                strKEY_LOAN = objChanged.ToString();
                        }

                        //	키 값 변경시 저장
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_FTLOAN", "KEY_LOAN", strKEY_LOAN, nKEY_LOAN.ToString());
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Parent-side wrapper for FTA_ICFORW: it takes the parent table when the output set lacks
        /// one, then merges the parent server's rows into the output table.
        /// </summary>
        private void Merge_FTA_ICFORW(string strCorpCode, string strGisu)
        {
            try
            {
                //	테이블 자체가 없으면
                if (!m_dsOutput.ContainsKey("FTA_ICFORW"))
                {
                    if (m_dsParent.ContainsKey("FTA_ICFORW"))
                        m_dsOutput.Add(m_dsParent["FTA_ICFORW"]); 
                }

                string strSql = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strSql = QueryStringHelper_SDB.Get_FTA_ICFORW(null);
                else
                    strSql = QueryStringHelper.Get_FTA_ICFORW(null);

                //	합병원장 로드
                DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_ICFORW", strSql);
                DataTable dt = m_dsOutput["FTA_ICFORW"];

                //	합산
                Merge_FTA_ICFORW(ref dtSource, ref dt, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Re-bases FTA_ICFORW on the table loaded from m_strServerIP when that table has rows,
        /// merging the current output rows into it and swapping it into m_dsOutput.
        /// </summary>
        private void Merge_FTA_ICFORW_Ex()
        {
            try
            {
                string strSql = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strSql = QueryStringHelper_SDB.Get_FTA_ICFORW(null);
                else
                    strSql = QueryStringHelper.Get_FTA_ICFORW(null);

                //	테이블 자체가 없으면 처리 할 필요가 없다.
                if (!m_dsOutput.ContainsKey("FTA_ICFORW"))
                    return;

                //	합병 테이블 로드
                DataTable dtSource = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_ICFORW", strSql);
                DataTable dt = m_dsOutput["FTA_ICFORW"];

                //	합병 테이블에 데이터가 있으면 처리한다.
                if (dtSource.Rows.Count > 0)
                {
                    //	합산
                    Merge_FTA_ICFORW(ref dt, ref dtSource, "", "", true);

                    //	합병테이블 삭제, 변경테이블 추가
                    m_dsOutput.Remove("FTA_ICFORW");
                    m_dsOutput.Add(dtSource);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Merges by CD_FIELD alone, with no generated keys. Each incoming row's code is remapped
        /// through the FTB_FIELD change records. Its MN_FORW is then added into the dtSource row
        /// with that code, or the row is appended under the remapped code when none exists.
        /// </summary>
        private void Merge_FTA_ICFORW(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                //	CD_FIELD 에 해당하는 인덱스를 달아놓는다.
                Dictionary<string, int> htKEY = new Dictionary<string, int>();
                // The index map keeps the first row for each CD_FIELD, so if dtSource already
                // holds duplicate codes, only the earliest one receives sums.
                for (int i = 0; i < dtSource.Rows.Count; i++)
                {
                    DataRow dr = dtSource.Rows[i];
                    string strKEY = dr["CD_FIELD"].ToString();

                    if (htKEY.ContainsKey(strKEY) == false)
                        htKEY.Add(strKEY, i);
                }

                // The map is updated as rows are appended, so later incoming rows with the same
                // code sum into the appended row instead of creating another one.
                foreach (DataRow dr in dt.Rows)
                {
                    string strCD_FIELD = dr["CD_FIELD"].ToString();
                    object objChanged = null;

                    //	키 변경값 취득
                    objChanged = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_FIELD", "CD_FIELD", strCD_FIELD);
                    // A recorded FTB_FIELD change replaces the code; a null result keeps the row's
                    // own code.
                    if (objChanged != null)
                        strCD_FIELD = objChanged.ToString();

                    //	해당하는 데이터가 없으면 원본 데이터를 추가
                    if (htKEY.ContainsKey(strCD_FIELD) == false)
                    {
                        DataRow newDr = dtSource.NewRow();
                        CopyDataRow(dr, ref newDr);
                        newDr["CD_FIELD"] = strCD_FIELD;
                        dtSource.Rows.Add(newDr);
                        // The appended row is the last one in dtSource, so its index is Count - 1.
                        htKEY.Add(strCD_FIELD, dtSource.Rows.Count - 1);
                    }
                    else	// 해당하는 데이터가 있으면 합산 처리
                    {
                        // The stored value is already an int, so the conversion only returns the
                        // same index.
                        int nIndex = Convert.ToInt32(htKEY[strCD_FIELD]);

                        object oTemp1 = dtSource.Rows[nIndex]["MN_FORW"];
                        object oTemp2 = dr["MN_FORW"];

                        double d1 = 0, d2 = 0;

                        if (oTemp1 != null && oTemp1 != DBNull.Value)
                            d1 = Convert.ToDouble(oTemp1);

                        if (oTemp2 != null && oTemp2 != DBNull.Value)
                            d2 = Convert.ToDouble(oTemp2);

                        // For a target MN_FORW of 100 and an incoming 50 the target becomes 150;
                        // null or DBNull values count as 0.
                        dtSource.Rows[nIndex]["MN_FORW"] = d1 + d2;

                        // 키 변경되었을 경우
                        if (dtSource.Rows[nIndex]["CD_FIELD"].ToString() != dr["CD_FIELD"].ToString())
                        {
                            //	원본이 경우
                            if (bRe == true)
                            {
                                // The comparison above uses the incoming row's code before
                                // remapping, so a change entry is written only when remapping
                                // moved the code. With bRe set, the remapped code is then passed
                                // to GetOldValue_Str before recording.
                                objChanged = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_ICFORW", "CD_FIELD", strCD_FIELD);
                                if (objChanged != null)
                                    strCD_FIELD = objChanged.ToString();
                            }
  
                            // The change entry maps the code under FTA_ICFORW / CD_FIELD to the
                            // code of the row that absorbed the amount.
                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_ICFORW", "CD_FIELD", strCD_FIELD, dtSource.Rows[nIndex]["CD_FIELD"].ToString());
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FTA_ICFINDEX is not loaded or summed: the parent table is added only when the output set
        /// has none, and an existing output table is left as it is.
        /// </summary>
        private void Merge_FTA_ICFINDEX(string strCorpCode, string strGisu)
        {
            //	테이블 자체가 없으면
            if (!m_dsOutput.ContainsKey("FTA_ICFINDEX"))
            {
                if (m_dsParent.ContainsKey("FTA_ICFINDEX"))
                    m_dsOutput.Add(m_dsParent["FTA_ICFINDEX"]); 
            }
        }

        /// <summary>
        /// Parent-side wrapper for FTA_ICFIDXMN: it ensures an output table exists, loads the
        /// parent server's rows, and hands them to the five-argument Merge_FTA_ICFIDXMN overload
        /// with bRe false.
        /// </summary>
        private void Merge_FTA_ICFIDXMN(string strCorpCode, string strGisu)
        {
            try
            {
                //	테이블 자체가 없으면
                if (!m_dsOutput.ContainsKey("FTA_ICFIDXMN"))
                {
                    if (m_dsParent.ContainsKey("FTA_ICFIDXMN"))
                        m_dsOutput.Add(m_dsParent["FTA_ICFIDXMN"]); 
                }

                string strSql = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strSql = QueryStringHelper_SDB.Get_FTA_ICFIDXMN(null);
                else
                    strSql = QueryStringHelper.Get_FTA_ICFIDXMN(null);

                //	합병원장 로드
                DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_ICFIDXMN", strSql);
                DataTable dt = m_dsOutput["FTA_ICFIDXMN"];

                //	합산
                Merge_FTA_ICFIDXMN(ref dtSource, ref dt, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Re-bases FTA_ICFIDXMN on the table loaded from m_strServerIP, merging through the
        /// five-argument overload with empty corp code and gisu and bRe true.
        /// </summary>
        private void Merge_FTA_ICFIDXMN_Ex()
        {
            try
            {
                string strSql = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strSql = QueryStringHelper_SDB.Get_FTA_ICFIDXMN(null);
                else
                    strSql = QueryStringHelper.Get_FTA_ICFIDXMN(null);

                //	테이블 자체가 없으면 처리 할 필요가 없다.
                if (!m_dsOutput.ContainsKey("FTA_ICFIDXMN"))
                    return;

                //	합병 테이블 로드
                DataTable dtSource = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_ICFIDXMN", strSql);
                DataTable dt = m_dsOutput["FTA_ICFIDXMN"];

                //	합병 테이블에 데이터가 있으면 처리한다.
                if (dtSource.Rows.Count > 0)
                {
                    //	합산
                    Merge_FTA_ICFIDXMN(ref dt, ref dtSource, "", "", true);

                    //	합병테이블 삭제, 변경테이블 추가
                    m_dsOutput.Remove("FTA_ICFIDXMN");
                    // As in the other _Ex wrappers, the output slot is swapped only when the
                    // loaded table had rows.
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
