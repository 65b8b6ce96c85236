/*
 * Merges one company's tables, loaded from the parent server, into the tables held in m_dsOutput,
 * using one Merge_* method per table. Each method first makes sure m_dsOutput has the table,
 * taking m_dsParent's table when it is missing. It then picks an Oracle or a general query by the
 * global DatabaseType and loads the incoming rows with LoadDataTable. Depending on the table,
 * incoming rows are appended under fresh keys, summed into matching rows, or imported only when no
 * match exists. Key remappings are recorded in m_ModifyHelper with AddChangeInfo and read back
 * with GetChangedValue_Str, so foreign keys such as account codes, CD_TRADE and SQ_ACTTAX1 can be
 * rewritten; those lookups only find mappings already recorded, so the tables they refer to need
 * to be merged first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows.Forms;
using Melralia.Framework.Windows.UI;					// Fuzzy 객체
using Melralia.Windows.Print;
using Melralia.Security;
using Melralia.Common.Util;
using System.Net.Sockets;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Data;
using Melralia.Fuzzy.Framework;
using Melralia.BizOn.SmartA.ExpansionPack;


namespace FORM.SADM0109
{
    public partial class DzMergeAllDlg_NEW : SmartADialog
    {
        /// <summary>
        /// For each row of dt, rewrites its account and stop-business keys through the recorded
        /// mappings, then looks in dtSource for a row with the same DM_FIND, KEY_ACCTIT, CD_ACCTIT,
        /// KEY_INDEX, ORD_SCATE and KEY_STOPBIZ. With no match, a copy is appended under the next
        /// KEY_DETAIL and the mapping from old to new is recorded. With a match, MN_PNL is added
        /// into the matched row, and the old key is mapped to the matched row's KEY_DETAIL when the
        /// two differ. Both tables are passed by ref but are only modified, never reassigned.
        /// </summary>
        private void Merge_FTA_SBPNL(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // The view sorts dtSource by KEY_DETAIL, so the last row of its copy holds the
                // largest key, which seeds MaxKey; with an empty dtSource MaxKey stays 0 and the
                // first appended row gets key 1.
                DataView dvKey = new DataView(dtSource, null, "KEY_DETAIL ASC", DataViewRowState.CurrentRows);
                DataTable dtKey = dvKey.ToTable();

                int MaxKey = 0;
                if (dtKey.Rows.Count > 0)
                {
                    MaxKey = Convert.ToInt32(dtKey.Rows[dtKey.Rows.Count - 1]["KEY_DETAIL"]);
                }

                foreach (DataRow dr in dt.Rows)
                {
                    // The incoming row's own KEY_DETAIL is kept as the source side of the mapping
                    // recorded below, even after the other keys are rewritten.
                    string strKeyDetail = dr["KEY_DETAIL"].ToString();
                    string strDmFind = dr["DM_FIND"].ToString();
                    object objKeyAccttit = dr["KEY_ACCTIT"];
                    object objCdAccttit = dr["CD_ACCTIT"];
                    object objKeyIndex = dr["KEY_INDEX"];
                    object objOrdScate = dr["ORD_SCATE"];
                    object objKeyStopBiz = dr["KEY_STOPBIZ"];

                    //값 변경
                    object objChangedVal = null;
                    // Each lookup returns the merged value recorded earlier for that table and
                    // column; null means no mapping exists, so the incoming value is kept. A
                    // DBNull column gives an empty string here through ToString.
                    objChangedVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", objKeyAccttit.ToString());
                    if (objChangedVal != null)
                    {
                        objKeyAccttit = objChangedVal.ToString();
                    }

                    objChangedVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", objCdAccttit.ToString());
                    if (objChangedVal != null)
                    {
                        objCdAccttit = objChangedVal.ToString();
                    }

                    objChangedVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_SBIZCONF", "KEY_CONF", objKeyStopBiz.ToString());
                    if (objChangedVal != null)
                    {
                        objKeyStopBiz = objChangedVal.ToString();
                    }

                    //자료 검색
                    string text = "DM_FIND = '" + GetFilterString(strDmFind) + "'";
                    // The filter matches DM_FIND exactly (escaped by GetFilterString) and adds one
                    // clause per key column. An empty value matches empty or null, so rows without
                    // that key still pair up. KEY_INDEX and KEY_STOPBIZ are compared unquoted, as
                    // numbers, and an empty value there matches only IS NULL. Example: KEY_ACCTIT
                    // "101" with an empty KEY_INDEX gives "... AND KEY_ACCTIT = '101' ... AND
                    // KEY_INDEX is null ...".
                    if (string.IsNullOrEmpty(objKeyAccttit.ToString())) text += " AND (KEY_ACCTIT = '' OR KEY_ACCTIT IS NULL)"; else text += " AND KEY_ACCTIT = '" + objKeyAccttit.ToString() + "'";
                    if (string.IsNullOrEmpty(objCdAccttit.ToString())) text += " AND (CD_ACCTIT = '' OR CD_ACCTIT IS NULL)"; else text += " AND CD_ACCTIT = '" + objCdAccttit.ToString() + "'";
                    if (string.IsNullOrEmpty(objKeyIndex.ToString())) text += " AND KEY_INDEX is null"; else text += " AND KEY_INDEX = " + objKeyIndex.ToString();
                    if (string.IsNullOrEmpty(objOrdScate.ToString())) text += " AND (ORD_SCATE = '' OR ORD_SCATE IS NULL)"; else text += " AND ORD_SCATE = '" + objOrdScate.ToString() + "'";
                    if (string.IsNullOrEmpty(objKeyStopBiz.ToString())) text += " AND KEY_STOPBIZ is null"; else text += " AND KEY_STOPBIZ = " + objKeyStopBiz.ToString();

                    // When several rows match, only the first is used in the summing branch below.
                    DataRow[] drSelectedRow = dtSource.Select(text);
                    if (drSelectedRow.Length == 0)
                    {
                        // MaxKey carries over between iterations, so unmatched rows get
                        // consecutive keys: if the largest key is 12, three unmatched rows get 13,
                        // 14 and 15.
                        MaxKey++;
                        DataRow drNewData = dtSource.NewRow();

                        // Every column of the incoming row is copied first; the key columns are
                        // then overwritten with the remapped values, so the appended row refers to
                        // merged keys rather than to the parent's keys.
                        this.CopyDataRow(dr, ref drNewData);

                        drNewData["KEY_DETAIL"] = Convert.ToString(MaxKey);

                        //값 변경
                        drNewData["KEY_ACCTIT"] = objKeyAccttit;
                        drNewData["CD_ACCTIT"] = objCdAccttit;
                        // When the remapped KEY_STOPBIZ is empty, the value copied from the
                        // incoming row is left as it is.
                        if (!string.IsNullOrEmpty(objKeyStopBiz.ToString()))
                            drNewData["KEY_STOPBIZ"] = objKeyStopBiz;
                        //값 변경

                        dtSource.Rows.Add(drNewData);

                        // With bRe set, strKeyDetail is replaced by whatever GetOldValue_Str
                        // returns for it, when that is not null, so the pair recorded below uses
                        // that value as its source key.
                        if (bRe)
                        {
                            objChangedVal = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_SBPNL", "KEY_DETAIL", strKeyDetail);
                            if (objChangedVal != null)
                            {
                                strKeyDetail = objChangedVal.ToString();
                            }
                        }

                        // Records incoming KEY_DETAIL to the new MaxKey, so later lookups of
                        // FTA_SBPNL KEY_DETAIL resolve to the appended row.
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_SBPNL", "KEY_DETAIL",
                                    strKeyDetail, MaxKey.ToString());
                    }
                    else
                    {
                        // MN_PNL is the only column summed; every other column of the matched row
                        // keeps its existing value.
                        string[] strFindField = new string[] { "MN_PNL" };
                        foreach (string strField in strFindField)
                        {
                            object obj1 = drSelectedRow[0][strField];
                            object obj2 = dr[strField];
                            double num1 = 0;
                            double num2 = 0;

                            bool bChanged = false;

                            // bChanged turns true when either side holds a value, so 1500 plus
                            // DBNull stores 1500, while DBNull on both sides leaves the field
                            // DBNull instead of writing 0.
                            if (obj1 != null && obj1 != DBNull.Value)
                            {
                                num1 = Convert.ToDouble(obj1);
                                bChanged = true;
                            }

                            if (obj2 != null && obj2 != DBNull.Value)
                            {
                                num2 = Convert.ToDouble(obj2);
                                bChanged = true;
                            }

                            if (bChanged)
                                drSelectedRow[0][strField] = num1 + num2;
                        }
                        //같을 경우 틀린값이 있으면 그쪽으로 변경

                        if (drSelectedRow[0]["KEY_DETAIL"].ToString() != strKeyDetail)
                        {
                            // Reached only when the matched row has a different KEY_DETAIL; the
                            // incoming key is then mapped onto the existing row's key, and equal
                            // keys record nothing.
                            if (bRe)
                            {
                                objChangedVal = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_SBPNL", "KEY_DETAIL", strKeyDetail);
                                if (objChangedVal != null)
                                {
                                    strKeyDetail = objChangedVal.ToString();
                                }
                            }

                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_SBPNL", "KEY_DETAIL",
                                     strKeyDetail, drSelectedRow[0]["KEY_DETAIL"].ToString());
                        }

                    }
                }
            }
            catch
            {
                // The bare rethrow passes any exception to the caller unchanged; the same pattern
                // is used in the other merge methods.
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_SBMCS for the given company and gisu from the parent server and merges it into
        /// m_dsOutput's table through the overload below, with bRe false.
        /// </summary>
        private void Merge_FTA_SBMCS(string strCorpCode, string strGisu)
        {
            try
            {
                //dtOutput에 "FTA_SBMCS"테이블에 없으면 dtMasterOutput에서 "FTA_SBMCS"가져옴
                if (!m_dsOutput.ContainsKey("FTA_SBMCS"))
                {
                    // m_dsParent's table is used only when m_dsOutput has none; if neither holds
                    // FTA_SBMCS, the table lookup further down is reached without one.
                    if (m_dsParent.ContainsKey("FTA_SBMCS"))
                    {
                        m_dsOutput.Add(m_dsParent["FTA_SBMCS"]);
                    }
                }

                string strQuery = string.Empty;
                // The global DatabaseType chooses the helper that builds the SELECT: Oracle uses
                // QueryStringHelper_SDB, any other value uses QueryStringHelper.
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.Oracle)
                    strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_SBMCS(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_SBMCS(null);

                //테이블 가져옴. (agent)
                DataTable dtAddedData = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_SBMCS", strQuery);

                //값 다르면 add후 소스테이블과 머지
                //값 같으면 머지 (sum), noindex 키 값 매핑시켜줌.
                DataTable dtSrc = m_dsOutput["FTA_SBMCS"];
                // The incoming parent rows are the dt argument and the output table is dtSource,
                // so new rows and summed amounts end up in m_dsOutput.
                Merge_FTA_SBMCS(ref dtAddedData, ref dtSrc, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// 필드 값 변경
        /// </summary>
        private void Merge_FTA_SBMCS_Ex()
        {
            // Reverses the roles of the first pass: the rows already in m_dsOutput's FTA_SBMCS are
            // merged into a fresh load from m_strServerIP, passing empty company and gisu values
            // and bRe true. The merged local table then replaces the output table.
            try
            {
                //KEY_DETAIL를 찾는다. 테이블 값을 가져와서 키가 맞는지 검색 해줌.
                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.Oracle)
                    strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_SBMCS(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_SBMCS(null);

                // Returns before any load when there is no output table to merge.
                if (!m_dsOutput.ContainsKey("FTA_SBMCS")) return;
                //추가된 테이블 로드
                DataTable dtAddedData = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_SBMCS", strQuery);

                DataTable dtSrc = m_dsOutput["FTA_SBMCS"];
                // When the local load returns no rows, the output table is left unchanged.
                if (dtAddedData.Rows.Count > 0)
                {
                    // Here dtSrc supplies the rows and dtAddedData receives them, so KEY_DETAIL
                    // values are numbered after the local table's largest key.
                    Merge_FTA_SBMCS(ref dtSrc, ref dtAddedData, "", "", true);

                    // Removing and then adding swaps the entry for the local table, which now
                    // holds both sets of rows.
                    m_dsOutput.Remove("FTA_SBMCS");
                    m_dsOutput.Add(dtAddedData);
                }
            }
            catch
            {
                throw;
            }
        }



        /// <summary>
        /// Works like the FTA_SBPNL merge, but matches on DM_FIND, KEY_ACCTIT, CD_ACCTIT,
        /// KEY_STOPBIZ, NO_INDEX, TY_COST and TY_CODE, sums MN_MCS, and records KEY_DETAIL mappings
        /// under FTA_SBMCS.
        /// </summary>
        private void Merge_FTA_SBMCS(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // Sorting by KEY_DETAIL puts the largest key last; an empty dtSource leaves MaxKey
                // at 0.
                DataView dvKey = new DataView(dtSource, null, "KEY_DETAIL ASC", DataViewRowState.CurrentRows);
                DataTable dtKey = dvKey.ToTable();

                int MaxKey = 0;
                if (dtKey.Rows.Count > 0)
                {
                    MaxKey = Convert.ToInt32(dtKey.Rows[dtKey.Rows.Count - 1]["KEY_DETAIL"]);
                }

                foreach (DataRow dr in dt.Rows)
                {
                    string strKeyDetail = dr["KEY_DETAIL"].ToString();
                    string strDmFind = dr["DM_FIND"].ToString();
                    object objKeyAccttit = dr["KEY_ACCTIT"];
                    object objCdAccttit = dr["CD_ACCTIT"];
                    object objKeyStopBiz = dr["KEY_STOPBIZ"];
                    // NO_INDEX, TY_COST and TY_CODE are read once from the incoming row and,
                    // unlike the account keys, are not remapped.
                    object objNoIndex = dr["NO_INDEX"];
                    string strTyCost = dr["TY_COST"].ToString();
                    string strTyCode = dr["TY_CODE"].ToString();

                    //값 변경
                    object objChangedVal = null;
                    objChangedVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", objKeyAccttit.ToString());
                    if (objChangedVal != null)
                    {
                        objKeyAccttit = objChangedVal.ToString();
                    }

                    objChangedVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", objCdAccttit.ToString());
                    if (objChangedVal != null)
                    {
                        objCdAccttit = objChangedVal.ToString();
                    }

                    objChangedVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_SBIZCONF", "KEY_CONF", objKeyStopBiz.ToString());
                    if (objChangedVal != null)
                    {
                        objKeyStopBiz = objChangedVal.ToString();
                    }

                    //자료 검색
                    string text = "DM_FIND = '" + GetFilterString(strDmFind) + "'";
                    if (string.IsNullOrEmpty(objKeyAccttit.ToString())) text += " AND (KEY_ACCTIT = '' OR KEY_ACCTIT IS NULL)"; else text += " AND KEY_ACCTIT = '" + objKeyAccttit.ToString() + "'";
                    if (string.IsNullOrEmpty(objCdAccttit.ToString())) text += " AND (CD_ACCTIT = '' OR CD_ACCTIT IS NULL)"; else text += " AND CD_ACCTIT = '" + objCdAccttit.ToString() + "'";
                    if (string.IsNullOrEmpty(objKeyStopBiz.ToString())) text += " AND KEY_STOPBIZ is null"; else text += " AND KEY_STOPBIZ = " + objKeyStopBiz.ToString();
                    // NO_INDEX is compared as quoted text, with empty matching empty or null,
                    // while TY_COST and TY_CODE are compared unquoted and only IS NULL matches an
                    // empty value.
                    if (string.IsNullOrEmpty(objNoIndex.ToString())) text += " AND (NO_INDEX = '' OR NO_INDEX IS NULL)"; else text += " AND NO_INDEX = '" + objNoIndex.ToString() + "'";
                    if (string.IsNullOrEmpty(strTyCost)) text += " AND TY_COST is null"; else text += " AND TY_COST = " + strTyCost;
                    if (string.IsNullOrEmpty(strTyCode)) text += " AND TY_CODE is null"; else text += " AND TY_CODE = " + strTyCode;

                    DataRow[] drSelectedRow = dtSource.Select(text);
                    if (drSelectedRow.Length == 0)
                    {
                        // New rows get consecutive keys above the current maximum: with 4 as the
                        // largest key, two unmatched rows get 5 and 6.
                        MaxKey++;
                        DataRow drNewData = dtSource.NewRow();

                        this.CopyDataRow(dr, ref drNewData);

                        drNewData["KEY_DETAIL"] = Convert.ToString(MaxKey);

                        //값 변경
                        drNewData["KEY_ACCTIT"] = objKeyAccttit;
                        drNewData["CD_ACCTIT"] = objCdAccttit;
                        if (!string.IsNullOrEmpty(objKeyStopBiz.ToString()))
                            drNewData["KEY_STOPBIZ"] = objKeyStopBiz;
                        //값 변경

                        dtSource.Rows.Add(drNewData);

                        // With bRe set, the source key is first replaced by the value
                        // GetOldValue_Str returns for it, when that is not null.
                        if (bRe)
                        {
                            objChangedVal = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_SBMCS", "KEY_DETAIL", strKeyDetail);
                            if (objChangedVal != null)
                            {
                                strKeyDetail = objChangedVal.ToString();
                            }
                        }

                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_SBMCS", "KEY_DETAIL",
                                    strKeyDetail, MaxKey.ToString());
                    }
                    else
                    {
                        // MN_MCS is the only column summed into the matched row.
                        string[] strFindField = new string[] { "MN_MCS" };
                        foreach (string strField in strFindField)
                        {
                            object obj1 = drSelectedRow[0][strField];
                            object obj2 = dr[strField];
                            double num1 = 0;
                            double num2 = 0;

                            bool bChanged = false;

                            if (obj1 != null && obj1 != DBNull.Value)
                            {
                                num1 = Convert.ToDouble(obj1);
                                bChanged = true;
                            }

                            if (obj2 != null && obj2 != DBNull.Value)
                            {
                                num2 = Convert.ToDouble(obj2);
                                bChanged = true;
                            }

                            // The field is written only when at least one side had a value, so two
                            // DBNull amounts stay DBNull.
                            if (bChanged)
                                drSelectedRow[0][strField] = num1 + num2;
                        }
                        //같을 경우 틀린값이 있으면 그쪽으로 변경

                        if (drSelectedRow[0]["KEY_DETAIL"].ToString() != strKeyDetail)
                        {
                            // Runs only when the matched row's KEY_DETAIL differs from the
                            // incoming one; equal keys need no mapping.
                            if (bRe)
                            {
                                objChangedVal = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_SBMCS", "KEY_DETAIL", strKeyDetail);
                                if (objChangedVal != null)
                                {
                                    strKeyDetail = objChangedVal.ToString();
                                }
                            }

                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_SBMCS", "KEY_DETAIL",
                                     strKeyDetail, drSelectedRow[0]["KEY_DETAIL"].ToString());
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
        /// Adds parent FTA_COMPAFF rows whose CD_AFFBIZ is not yet in the output table. Rows that
        /// already exist are left untouched, and no key mapping is recorded.
        /// </summary>
        private void Merge_FTA_COMPAFF(string strCorpCode, string strGisu)
        {
            try
            {
                //dtOutput에 "FTA_COMPAFF"테이블에 없으면 dtMasterOutput에서 "FTA_COMPAFF"가져옴
                if (!m_dsOutput.ContainsKey("FTA_COMPAFF"))
                {
                    if (m_dsParent.ContainsKey("FTA_COMPAFF"))
                    {
                        m_dsOutput.Add(m_dsParent["FTA_COMPAFF"]);
                    }
                }

                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.Oracle)
                    strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_COMPAFF(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_COMPAFF(null);

                DataTable dtAddedData = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_COMPAFF", strQuery);

                //키에 대한 값이 다를 경우 키(번호) 값은 merge
                DataTable dtSrc = m_dsOutput["FTA_COMPAFF"];

                foreach (DataRow dr in dtAddedData.Rows)
                {
                    // Matching uses CD_AFFBIZ alone. Imported rows become visible to later Select
                    // calls, so when the incoming data repeats a CD_AFFBIZ, only its first row is
                    // imported.
                    DataRow[] drAdded = dtSrc.Select("CD_AFFBIZ = '" + dr["CD_AFFBIZ"].ToString() + "'");
                    if (drAdded.Length > 0)
                    {
                    }
                    else
                        dtSrc.ImportRow(dr);
                }
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Copies parent FTA_TAXBILLRCV rows into the output table. An incoming row whose
        /// NO_NEOPORT already exists may instead trigger deletion of the local SQ_ACTTAX1 records
        /// and then be skipped. Every other row has CD_TRADE and SQ_ACTTAX1 rewritten to merged
        /// keys and is imported.
        /// </summary>
        private void Merge_FTA_TAXBILLRCV(string strCorpCode, string strGisu)
        {
            try
            {
                //dtOutput에 "FTA_TAXBILLRCV"테이블에 없으면 dtMasterOutput에서 "FTA_TAXBILLRCV"가져옴
                if (!m_dsOutput.ContainsKey("FTA_TAXBILLRCV"))
                {
                    if (m_dsParent.ContainsKey("FTA_TAXBILLRCV"))
                    {
                        m_dsOutput.Add(m_dsParent["FTA_TAXBILLRCV"]);
                    }
                }

                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.Oracle)
                    strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_TAXBILLRCV(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_TAXBILLRCV(null);

                DataTable dtAddedData = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_TAXBILLRCV", strQuery);

                //키에 대한 값이 다를 경우 키(번호) 값은 merge
                DataTable dtSrc = m_dsOutput["FTA_TAXBILLRCV"];


                foreach (DataRow drNPort in dtAddedData.Rows)
                {
                    // The existing-row check runs only for a non-null, non-empty NO_NEOPORT.
                    if (drNPort["NO_NEOPORT"] != DBNull.Value && drNPort["NO_NEOPORT"].ToString().Length > 0)
                    {
                        DataRow[] drRefs = dtSrc.Select("NO_NEOPORT='" + drNPort["NO_NEOPORT"].ToString() + "'");

                        if (drRefs.Length > 0)
                        {
                            object objChangedVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_ACTTAX1", "SQ_ACTTAX1", drNPort["SQ_ACTTAX1"].ToString());
                            // All four conditions must hold: SQ_ACTTAX1 has a non-empty mapping,
                            // YN_BUYSALE agrees with the existing row, and the parent company's
                            // NO_BIZ (GetCompabyBusinessNo(null) uses m_strParentCorpCode) equals
                            // strCorpCode's. Both business numbers are queried again for each row
                            // that reaches this point.
                            if (objChangedVal != DBNull.Value && objChangedVal != null && objChangedVal.ToString().Length > 0 &&
                                drNPort["YN_BUYSALE"].ToString() == drRefs[0]["YN_BUYSALE"].ToString() &&
                                GetCompabyBusinessNo(null) == GetCompabyBusinessNo(strCorpCode))
                            {
                                // 원본 삭제
                                this.ExecuteProcedure(m_strServerIP, m_strServerPort,
                                    "SP.USP_FADM0109_ZD_DELETEACTTAX1", m_strCorpCode, m_strGisu, DatabaseTypeEnum.Oracle,
                                    objChangedVal);
                                // Both procedures run against m_strServerIP with the mapped
                                // SQ_ACTTAX1, passing DatabaseTypeEnum.Oracle directly rather than
                                // the global setting.
                                this.ExecuteProcedure(m_strServerIP, m_strServerPort,
                                    "SP.USP_FADM0109_ZD_DELETEACTTAX2", m_strCorpCode, m_strGisu, DatabaseTypeEnum.Oracle,
                                    objChangedVal);
                                // Skips the key rewriting and the import for this row.
                                continue;
                            }
                        }
                    }

                    // A CD_TRADE that has no recorded mapping becomes DBNull instead of keeping
                    // the parent's code, so imported rows only carry trade codes that were mapped.
                    if (drNPort["CD_TRADE"] != DBNull.Value && drNPort["CD_TRADE"] != null && drNPort["CD_TRADE"].ToString().Length > 0)
                    {
                        object objChangedVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", drNPort["CD_TRADE"].ToString());
                        //return배서 일때만 key 값 바꿈
                        if (objChangedVal != null)
                        {
                            drNPort["CD_TRADE"] = objChangedVal;
                        }
                        else
                        {
                            drNPort["CD_TRADE"] = DBNull.Value;
                            System.Console.WriteLine("Oops!!");
                        }
                    }

                    //SQ_ACTTAX1의 key를 바꿈
                    if (drNPort["SQ_ACTTAX1"] != DBNull.Value && drNPort["SQ_ACTTAX1"] != null && drNPort["SQ_ACTTAX1"].ToString().Length > 0)
                    {
                        // SQ_ACTTAX1 is handled the same way: it takes the mapped key, or DBNull
                        // when no mapping exists.
                        object objChangedVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_ACTTAX1", "SQ_ACTTAX1", drNPort["SQ_ACTTAX1"].ToString());
                        //return일때만 key 값 바꿈
                        if (objChangedVal != null)
                        {
                            drNPort["SQ_ACTTAX1"] = objChangedVal;
                        }
                        else
                        {
                            drNPort["SQ_ACTTAX1"] = DBNull.Value;
                            System.Console.WriteLine("Oops!!");
                        }
                    }

                    // Every row not skipped above is imported, including one whose NO_NEOPORT
                    // already exists when any other delete condition failed.
                    dtSrc.ImportRow(drNPort);
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Imports parent FTA_TAXBILLUP rows whose CD_GUID is not yet present. SQ_ACTTAX1, CD_TRADE
        /// and CD_RPTRADE are rewritten through cached mappings, and rows whose SQ_ACTTAX1 ends up
        /// empty are dropped. The caches are cleared in finally even when an exception occurs.
        /// </summary>
        private void Merge_FTA_TAXBILLUP(string strCorpCode, string strGisu)
        {
            try
            {
                //dtOutput에 "FTA_TAXBILLUP"테이블에 없으면 dtMasterOutput에서 "FTA_TAXBILLUP"가져옴
                if (!m_dsOutput.ContainsKey("FTA_TAXBILLUP"))
                {
                    if (m_dsParent.ContainsKey("FTA_TAXBILLUP"))
                    {
                        m_dsOutput.Add(m_dsParent["FTA_TAXBILLUP"]);
                    }
                }

                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.Oracle)
                    strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_TAXBILLUP(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_TAXBILLUP(null);

                //추가된 테이블 로드
                DataTable dtAddedData = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_TAXBILLUP", strQuery);

                //"FTA_TAXBILLUP"테이블의 SQ_ACTTAX1 값이 "FTA_ACTTAX1"테이블의 SQ_ACTTAX1키 값과 같은지 검사 후
                //틀리면 key 변경
                DataTable dt = m_dsOutput["FTA_TAXBILLUP"];

                // colGuids holds every CD_GUID already in the output table, plus each one imported
                // below, so each GUID appears once.
                ICollection<string> colGuids = new Collection<string>();
                // GUIDs are collected only when the output table passes Validator.IsSafeDataTable
                // with ValidateType.RowCount; otherwise colGuids starts empty.
                if (Validator.IsSafeDataTable(dt, ValidateType.RowCount))
                {
                    foreach (DataRow drGuid in dt.Rows)
                    {
                        if (Validator.IsSafeValue(drGuid["CD_GUID"]))
                            colGuids.Add(drGuid["CD_GUID"].ToString());
                    }
                }

                // The caches for these two mappings are built before the loop because
                // GetChangedValue_Str_For_Cache reads from them; ClearCache in finally drops them.
                m_ModifyHelper.CreateChangedValueCache(strCorpCode, strGisu, "FTA_ACTTAX1", "SQ_ACTTAX1");
                m_ModifyHelper.CreateChangedValueCache(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE");

                foreach (DataRow dr in dtAddedData.Rows)
                {
                    if (Validator.IsSafeValue(dr["SQ_ACTTAX1"]))
                    {
                        // An unmapped SQ_ACTTAX1 is set to DBNull, which later excludes the row
                        // from the import.
                        object objChangedVal = m_ModifyHelper.GetChangedValue_Str_For_Cache(strCorpCode, strGisu, "FTA_ACTTAX1", "SQ_ACTTAX1", dr["SQ_ACTTAX1"].ToString());
                        if (objChangedVal != null)
                        {
                            dr["SQ_ACTTAX1"] = objChangedVal;
                        }
                        else
                        {
                            dr["SQ_ACTTAX1"] = DBNull.Value;
                        }
                    }
                    if (Validator.IsSafeValue(dr["CD_TRADE"]))
                    {
                        // CD_TRADE takes its mapped value, or DBNull when no mapping exists;
                        // unlike SQ_ACTTAX1, a DBNull here does not block the import.
                        object objChangedVal = m_ModifyHelper.GetChangedValue_Str_For_Cache(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", dr["CD_TRADE"].ToString());
                        if (objChangedVal != null)
                        {
                            dr["CD_TRADE"] = objChangedVal;
                        }
                        else
                        {
                            dr["CD_TRADE"] = DBNull.Value;
                        }
                    }
                    if (Validator.IsSafeValue(dr["CD_RPTRADE"]))
                    {
                        // CD_RPTRADE is rewritten through the same FTB_TRADE CD_TRADE mapping as
                        // CD_TRADE.
                        object objChangedVal = m_ModifyHelper.GetChangedValue_Str_For_Cache(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", dr["CD_RPTRADE"].ToString());
                        if (objChangedVal != null)
                        {
                            dr["CD_RPTRADE"] = objChangedVal;
                        }
                        else
                        {
                            dr["CD_RPTRADE"] = DBNull.Value;
                        }
                    }

                    // Checked after the rewrite, so a row is imported only if its SQ_ACTTAX1 was
                    // mapped and its CD_GUID is present and unseen. Example: a mapped row with
                    // GUID "g1" already in the output table is skipped.
                    if (Validator.IsSafeValue(dr["SQ_ACTTAX1"]))
                    {
                        string strValue;
                        if (Validator.IsSafeValue(dr["CD_GUID"]))
                        {
                            strValue = dr["CD_GUID"].ToString();
                            if (!colGuids.Contains(strValue))
                            {
                                dt.ImportRow(dr);
                                // Adding the GUID right away also stops duplicates that occur
                                // within the incoming rows.
                                colGuids.Add(strValue);
                            }
                        }
                    }
                }


            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs on success and on failure, so caches from this merge never leak into later
                // lookups.
                m_ModifyHelper.ClearCache();
            }
        }

        private void ExecuteCommand()
        {
        }

        /// <summary>
        /// Reads NO_BIZ from FTB_COM on the parent server for the given company code, or for
        /// m_strParentCorpCode when code is null. It returns null when the result has no rows.
        /// </summary>
        private string GetCompabyBusinessNo(string code)
        {
            IWorkspaceContext oCloneWorkspaceContext = this.WorkspaceContext.Clone();
            // The cloned context is pointed at the parent server as MSSQL, so the form's own
            // WorkspaceContext is not modified.
            oCloneWorkspaceContext.Connection.DBType = DatabaseTypeEnum.MSSQL;
            oCloneWorkspaceContext.Connection.서버IP = m_strParentServerIP;
            oCloneWorkspaceContext.Connection.서버Port = m_strParentServerPort;

            string strCode = code == null ? m_strParentCorpCode : code;
            // Single quotes in the code are doubled before it is embedded in the SQL literal.
            string strQueryText = string.Format("SELECT NO_BIZ FROM FTB_COM WHERE CD_COM='{0}'", strCode == null ? null : strCode.Replace("'", "''"));
            string strResultValue = null;

            // The business layer call receives a 500-slot argument array with a further context
            // clone in slot 499 and the query in slot 497; all other slots stay null.
            object[] oArgs = new object[500];
            oArgs[499] = oCloneWorkspaceContext.Clone();
            oArgs[497] = strQueryText;

            Melralia.Interface.Data.IDataResult oResult = this.BusinessProcessLayer.Execute("GET_NOBIZ_BY_CODE", oArgs);
            // Only the first column of the first row is returned; a null result, a null data set
            // or an empty table leaves the return value null.
            if ((oResult != null) && (oResult.ResultDataSet != null) && (oResult.ResultDataSet.Tables[0] != null) && (oResult.ResultDataSet.Tables[0].Rows.Count > 0))
                strResultValue = oResult.ResultDataSet.Tables[0].Rows[0][0].ToString();

            return strResultValue;
        }

        /// <summary>
        /// Appends every parent FTA_IMRENTREP row under a new KEY_FORM above the current maximum
        /// and records each old-to-new mapping. It then rewrites KEY_REFER on the appended rows
        /// through those mappings and removes the temporary marker column IMSI_FROM.
        /// </summary>
        private void Merge_FTA_IMRENTREP(string strCorpCode, string strGisu)
        {
            try
            {
                //dtOutput에 "FTA_IMRENTREP"테이블에 없으면 dtMasterOutput에서 "FTA_IMRENTREP"가져옴
                if (!m_dsOutput.ContainsKey("FTA_IMRENTREP"))
                {
                    if (m_dsParent.ContainsKey("FTA_IMRENTREP"))
                    {
                        m_dsOutput.Add(m_dsParent["FTA_IMRENTREP"]);
                    }
                }

                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.Oracle)
                    strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_IMRENTREP(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_IMRENTREP(null);

                DataTable dtAddedData = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_IMRENTREP", strQuery);

                DataTable dtSrc = m_dsOutput["FTA_IMRENTREP"];
                // IMSI_FROM marks existing rows with 0 and appended rows with 1, so only new rows
                // have their KEY_REFER rewritten.
                if (!dtSrc.Columns.Contains("IMSI_FROM"))
                    dtSrc.Columns.Add("IMSI_FROM", typeof(System.Int32));

                foreach (DataRow dr in dtSrc.Rows)
                    dr["IMSI_FROM"] = 0;

                int MaxKey = 0;

                // Max over an empty table gives DBNull, leaving MaxKey at 0, so the first appended
                // row gets 1.
                object object1 = dtSrc.Compute("Max(KEY_FORM)", null);
                if (object1 != DBNull.Value)
                    MaxKey = Convert.ToInt32(object1);

                foreach (DataRow dr in dtAddedData.Rows)//각 row 돌아감.
                {
                    DataRow dataRow = dr;//지금의 row

                    object object2 = dataRow["KEY_FORM"];//지금 row의 키값.

                    // No matching is done; each incoming row gets the next key. Example: with a
                    // maximum of 7 and incoming keys 3 and 5, the new keys are 8 and 9, and
                    // mappings 3→8 and 5→9 are recorded.
                    MaxKey = MaxKey + 1;

                    DataRow newRow = dtSrc.NewRow();
                    this.CopyDataRow(dataRow, ref newRow);

                    newRow["KEY_FORM"] = MaxKey;
                    newRow["IMSI_FROM"] = 1;

                    dtSrc.Rows.Add(newRow);

                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_IMRENTREP", "KEY_FORM",
                                object2.ToString(), MaxKey.ToString());

                }

                //KEY_REFER 예외 처리
                DataRow[] drTemps = dtSrc.Select("IMSI_FROM = 1 AND KEY_REFER IS NOT NULL");
                // A separate pass is needed because KEY_REFER may point to a row appended later in
                // the first loop; all mappings exist only after that loop ends. Continuing the
                // example, a KEY_REFER of 5 becomes 9.
                foreach (DataRow drTemp in drTemps)
                {
                    DataRow dataRow = drTemp;//지금의 row
                    object objOldRefer = dataRow["KEY_REFER"];
                    if (objOldRefer != DBNull.Value)
                    {
                        object objNewRefer = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_IMRENTREP", "KEY_FORM", objOldRefer.ToString());
                        // Without a mapping, KEY_REFER keeps the parent's value.
                        if (objNewRefer != null && objNewRefer != DBNull.Value)
                            dataRow["KEY_REFER"] = int.Parse(objNewRefer.ToString());
                    }
                }

                //불필요한 필드
                if (dtSrc.Columns.Contains("IMSI_FROM"))
                    dtSrc.Columns.Remove("IMSI_FROM");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Appends parent FTA_TRADEMAIL rows that have a CD_TRADE. Each row's CD_TRADE is rewritten
        /// through the FTB_TRADE mapping, and an unmapped code already present in the output table
        /// is skipped. Every added row gets a new NO_REG.
        /// </summary>
        private void Merge_FTA_TRADEMAIL(string strCorpCode, string strGisu)
        {
            try
            {
                //dtOutput에 "FTA_TRADEMAIL"테이블에 없으면 dtMasterOutput에서 "FTA_TRADEMAIL"가져옴
                if (!m_dsOutput.ContainsKey("FTA_TRADEMAIL"))
                {
                    if (m_dsParent.ContainsKey("FTA_TRADEMAIL"))
                    {
                        m_dsOutput.Add(m_dsParent["FTA_TRADEMAIL"]);
                    }
                }

                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.Oracle)
                    strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_TRADEMAIL(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_TRADEMAIL(null);

                DataTable dtAddedData = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_TRADEMAIL", strQuery);

                DataTable dtSrc = m_dsOutput["FTA_TRADEMAIL"];

                // dtPK is a snapshot taken before any rows are added, so rows added in this loop
                // do not block later rows with the same CD_TRADE.
                DataTable dtPK = dtSrc.Copy();
                dtPK.PrimaryKey = new DataColumn[] { dtPK.Columns["CD_TRADE"], dtPK.Columns["NO_REG"] };

                // NO_REG is numbered across the whole table, not per trade: with 4 as the largest
                // NO_REG, two added rows get 5 and 6, and an empty table starts at 1.
                int nNewRegNo = 1;
                object objMax = dtSrc.Compute("MAX(NO_REG)", null);
                if (objMax != DBNull.Value)
                {
                    nNewRegNo = Convert.ToInt32(objMax) + 1;
                }

                foreach (DataRow dr in dtAddedData.Rows)
                {

                    // Rows without a CD_TRADE that passes Validator.IsSafeValue are not added.
                    if (!Validator.IsSafeValue(dr["CD_TRADE"]))
                        continue;
                    DataRow drNew = dtSrc.NewRow();
                    this.CopyDataRow(dr, ref drNew);

                    //Key가 변경되는 처리
                    object objChangedVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", drNew["CD_TRADE"].ToString());

                    // A mapped CD_TRADE is always added, even when that code already has rows;
                    // only unmapped codes are checked against the snapshot.
                    if (objChangedVal != null)
                        drNew["CD_TRADE"] = objChangedVal.ToString();//key변경
                    else
                    {
                        if (dtPK.Select("CD_TRADE = '" + drNew["CD_TRADE"].ToString() + "'").Length > 0)
                        {
                            continue;
                        }
                    }

                    drNew["NO_REG"] = nNewRegNo++;//변경
                    dtSrc.Rows.Add(drNew);
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Copies each column of the source row's table into the same-named column of drTo. An
        /// exception, such as a column missing from the target, ends the copy at that column
        /// without reaching the caller.
        /// </summary>
        private void CopyDataRow(DataRow drFrom, ref DataRow drTo)
        {
            try
            {
                foreach (DataColumn dc in drFrom.Table.Columns)
                {
                    drTo[dc.ColumnName] = drFrom[dc.ColumnName];
                }
            }
            catch
            {
                Console.WriteLine("");
            }
        }

        /// <summary>
        /// An nIndex of -1 appends the copy; any other value inserts it at that position in
        /// dt.Rows.
        /// </summary>
        private void InsertDataRow(DataTable dt, ref DataRow dr, int nIndex)
        {
            DataRow drNew = dt.NewRow();
            this.CopyDataRow(dr, ref drNew);

            if (nIndex == -1)
            {
                dt.Rows.Add(drNew);
            }
            else
            {
                dt.Rows.InsertAt(drNew, nIndex);
            }
        }

        /// <summary>
        /// Counts rows with "SELECT COUNT(*) FROM " plus the table name, and appends strWhere
        /// verbatim when given, so strWhere carries its own WHERE keyword. Example: "WHERE CD_COM =
        /// 'A'" gives "SELECT COUNT(*) FROM T WHERE CD_COM = 'A'".
        /// </summary>
        private int GetRecordCount(string strServerIP, string strPort, string strCorpCode, string strWorkCode, DatabaseTypeEnum enum_type, string strTableName, string strWhere)
        {
            try
            {
                string strQuery = "SELECT COUNT(*) FROM " + strTableName;

                if (!string.IsNullOrEmpty(strWhere))
                {
                    strQuery += " " + strWhere;
                }

                // The query runs through the generic select procedure, and DatabaseTypeEnum.Oracle
                // is passed directly.
                IDataResult result = this.ExecuteProcedure(strServerIP, strPort, "SP.USP_FADM0109_MR_EXECUTESELECT", strCorpCode, strWorkCode, DatabaseTypeEnum.Oracle, strQuery);


                // The count is the first column of the first row; it is converted through its
                // string form to an int.
                string strCount = result.ResultDataSet.Tables[0].Rows[0][0].ToString();

                return Convert.ToInt32(strCount);
            }
            catch
            {
                throw;
            }
        }
    }
}
