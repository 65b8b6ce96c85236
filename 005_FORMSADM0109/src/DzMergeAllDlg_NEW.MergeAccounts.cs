/*
 * Merges account codes and several related code tables between companies for this merge dialog,
 * working on DataTables held in m_dsOutput and m_dsParent. Where a table has both entry points,
 * the (strCorpCode, strGisu) form loads the parent server's rows and folds them into the output
 * table with bRe false. The _Ex form loads the left server's rows for m_strCorpCode and m_strGisu,
 * folds the current output rows into them with bRe true, and puts the result back into m_dsOutput.
 * The folding overloads add missing rows under fresh codes, found by scanning for the first unused
 * suffix, and pass each old/new code pair to m_ModifyHelper.AddChangeInfo. The remark, link,
 * project and budget merges read FTB_ACCTCD pairs back through GetChangedValue_Str, so the account
 * merge must record its changes before they run if they are to pick up moved codes. Most steps are
 * gated by GetOptionValue results and choose their query helper from the DatabaseType global.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.Framework.Windows.UI.Containers;
using Melralia.Fuzzy.Windows;
using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy;
using Melralia.Common.Util;
using Melralia.Interface.Business;
using Melralia.Interface.Data;
using Melralia.Fuzzy.Windows.Interface;

namespace FORM.SADM0109
{
    public partial class DzMergeAllDlg_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartADialog
    {
        #region 계정과목 [FTB_ACCTCD]

        /// <summary>
        /// 좌측 회사에 적용된 계정과목의 기장계정을 우측에서 찾는 것이다.
        /// 계정필터 처리
        /// 우측에서 계정과목코드가 없을 경우는 새로 만들어 준다.
        /// 병합계정 재 설정
        /// </summary>
        private void Merge_FTB_ACCTCD_Ex()
        {
            try
            {
                string strQuery = string.Empty;
                // When the DatabaseType global parses to 3, the query text comes from
                // Logics.QueryStringHelper_SDB; any other number uses QueryStringHelper. int.Parse
                // throws on a non-numeric value, and the catch below passes that exception on.
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strQuery = Logics.QueryStringHelper_SDB.Get_FTB_ACCTCD();
                }
                else
                {
                    strQuery = QueryStringHelper.Get_FTB_ACCTCD();
                }

                // Returns early and leaves m_dsOutput as it is when no FTB_ACCTCD table has been
                // placed in the output yet.
                if (!m_dsOutput.ContainsKey("FTB_ACCTCD"))
                    return;

                // Option 108 is read for m_nAllMonth with a default argument of 1, and any result
                // other than 1 ends the merge here.
                int nAccSetup = GetOptionValue("108", m_nAllMonth, 1);
                

                if (nAccSetup != 1) //계정과목(1) 이 일부선택이 아니면 리턴
                    return;

                // The left company's accounts, loaded from m_strServerIP and m_strServerPort for
                // m_strCorpCode and m_strGisu, become the merge target. The current output table
                // only supplies the rows to add.
                DataTable dtLeftSource = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTB_ACCTCD", strQuery);
                DataTable dt = m_dsOutput["FTB_ACCTCD"];

                // An empty left table skips the merge entirely, so the output keeps its current
                // FTB_ACCTCD table unchanged.
                if ( dtLeftSource.Rows.Count > 0 )
                {
                    // The output table is passed as the child side and the left table as the
                    // target that gains rows. Passing bRe true makes each change record start from
                    // any old code already recorded for the value.
                    Merge_FTB_ACCTCD(ref dt, ref dtLeftSource, "", "", true);

                    // The merged left table replaces the output entry, so later steps see the left
                    // company's accounts plus the rows added from the output.
                    m_dsOutput.Remove("FTB_ACCTCD");
                    m_dsOutput.Add(dtLeftSource);
                }

            }
            catch
            {
                // Rethrows the original exception unchanged with its stack trace. The method
                // attempts no recovery or cleanup.
                throw;
            }
        }


        /// <summary>
        /// 좌측 회사에 적용된 계정과목의 기장계정을 우측에서 찾는 것이다.
        /// 하위계정을 찾아 처리
        /// 계정필터 처리
        /// 우측에서 계정과목코드가 없을 경우는 새로 만들어 준다.
        /// 병합계정 재 설정
        /// </summary>
        private void Merge_FTB_ACCTCD(ref DataTable dtChild, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // IMSI_FROM is a scratch flag. It is 0 for rows already in dtSource and 1 for rows
                // this call adds. The final remap pass selects on it, and the column is dropped
                // before returning.
                if (!dtSource.Columns.Contains("IMSI_FROM"))
                    dtSource.Columns.Add("IMSI_FROM", typeof(int));

                foreach (DataRow dr in dtSource.Rows)
                    dr["IMSI_FROM"]= 0;


                // Only top-level accounts, whose own key and code equal their group key and code,
                // drive the outer loop. Sub-accounts are reached later through their group.
                DataView dvData = new DataView(dtChild, "KEY_ACCTIT = KEY_GCODE AND CD_ACCTIT = CD_GCODE", null, DataViewRowState.CurrentRows);
                // Sorting by key, then code, fixes the order in which free codes are handed out.
                // Each added row takes a slot that later searches in dtSource see.
                dvData.Sort = " KEY_ACCTIT,  CD_ACCTIT ";
                DataTable dt = dvData.ToTable();

                foreach (DataRow dr in dt.Rows)
                {
                    string strAcctItemCode = dr["KEY_ACCTIT"].ToString();
                    string strCode = dr["CD_ACCTIT"].ToString();


                    // Looks for the same top-level account in the target. Both the account pair
                    // and its group pair must equal the incoming row's key and code.
                    DataRow[] ret = dtSource.Select("KEY_ACCTIT = '" + strAcctItemCode + "' AND CD_ACCTIT = '" + strCode + "'" +
                                                    " AND KEY_GCODE = '" + strAcctItemCode + "' AND CD_GCODE = '" + strCode + "'");
                    if (ret.Length == 0)
                    {
                        // Candidate codes are the first three characters times 100, plus i from 1
                        // to 99. The candidate key keeps all but its last two characters and takes
                        // i as two digits. Example: code 10850 with key K1050 gives PNo 10800 and
                        // first candidates 10801 and K1001. The first pair absent from dtSource
                        // wins.
                        int PNo = Convert.ToInt32(strCode.Substring(0, 3)) * 100;
                        // If all 99 candidates are taken, the original code and key stay in these
                        // variables, and the row is added with them unchanged.
                        string strNewCode = strCode;
                        string strNewAcctItemCode = strAcctItemCode;

                        #region 자신의 계정과목 처리
                        for (int i = 1; i < 100; i++)
                        {
                            string strTempCode = string.Format("{0}", PNo + i);
                            string strTempAcctItemCode = strAcctItemCode.Substring(0, strAcctItemCode.Length - 2) + string.Format("{0:D2}", i);

                            if (dtSource.Select("KEY_ACCTIT = '" + strTempAcctItemCode + "' AND CD_ACCTIT = '" + strTempCode + "'").Length == 0)
                            {
                                strNewCode = strTempCode;
                                strNewAcctItemCode = strTempAcctItemCode;

                                break;
                            }
                        }

                        // The code and key pairs are recorded together, and only when the chosen
                        // code differs from the incoming one.
                        if (strNewCode != strCode)
                        {
                            // With bRe set, the code may itself come from an earlier recorded
                            // change. Any old value m_ModifyHelper holds for it is used instead, so
                            // the record runs from that older code. The child lookup below still
                            // searches with the codes as read.
                            string strRecCode = strCode;
                            string strRecAcctItemCode = strAcctItemCode;
                            if (bRe)
                            {
                                object oOldCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", strCode);
                                if (oOldCode != null)
                                    strRecCode = oOldCode.ToString();

                                oOldCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", strAcctItemCode);
                                if (oOldCode != null)
                                    strRecAcctItemCode = oOldCode.ToString();
                            }

                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", strRecCode, strNewCode);
                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", strRecAcctItemCode, strNewAcctItemCode);
                        }

                        // The new top-level row copies every column of the incoming row. It then
                        // points its group key and code at its own new values, so it stays a
                        // top-level account.
                        DataRow drSource = dtSource.NewRow();

                        CopyDataRow(dr, ref drSource);
                        drSource["KEY_ACCTIT"] = strNewAcctItemCode;
                        drSource["CD_ACCTIT"] = strNewCode;

                        drSource["KEY_GCODE"] = strNewAcctItemCode;
                        drSource["CD_GCODE"] = strNewCode;
                        drSource["IMSI_FROM"] = 1;

                        dtSource.Rows.Add(drSource);

                        #endregion

                        #region 하위 계정과목 처리
                        // Sub-accounts are looked up in dtChild by the original key and code, not
                        // the new ones, because the child rows still carry the incoming group
                        // codes.
                        DataRow[] rets = dtChild.Select("CD_ACCTIT <> CD_GCODE AND KEY_GCODE = '" + strAcctItemCode + "' AND CD_GCODE = '" + strCode + "'");
                        foreach (DataRow row in rets)
                        {
                            DataRow drChild = row;
                            string strNM_ACCTIT = drChild["NM_ACCTIT"].ToString();		// 계정명

                            // Sub-account slots start just after the new parent code's last two
                            // digits. Example: new code 10803 gives nNo 4, so 10804 to 10899 are
                            // tried. A parent code ending in 99 gives nNo 100, the loop does not
                            // run, and the sub-account is skipped.
                            int nNo = (Convert.ToInt32(strNewCode.Substring(strNewCode.Length - 2, 2))) + 1;

                            string strKEY_ACCTIT = drChild["KEY_ACCTIT"].ToString();
                            string strCD_ACCTIT = drChild["CD_ACCTIT"].ToString();
                            string strNewCD_ACCTIT = "";
                            string strNewKEY_ACCTIT = "";

                            for (int i = nNo; i <= 99; i++)
                            {
                                string strTempCode = strNewCode.Substring(0, strNewCode.Length - 2) + string.Format("{0:D2}", i);
                                string strTempAcctItemCode = strNewAcctItemCode.Substring(0, strNewAcctItemCode.Length - 2) + string.Format("{0:D2}", i);

                                // Only the key is checked for uniqueness here. Rows added earlier
                                // in this call count too, so sub-accounts added in this call never
                                // share a key.
                                if (dtSource.Select("KEY_ACCTIT = '" + strTempAcctItemCode + "'").Length == 0)
                                {
                                    strNewCD_ACCTIT = strTempCode;
                                    strNewKEY_ACCTIT = strTempAcctItemCode;
                                    break;
                                }
                            }

                            if (!string.IsNullOrEmpty(strNewCD_ACCTIT))
                            {
                                DataRow drSourceRow = dtSource.NewRow();

                                CopyDataRow(drChild, ref drSourceRow);
                                drSourceRow["KEY_ACCTIT"] = strNewKEY_ACCTIT;
                                drSourceRow["CD_ACCTIT"] = strNewCD_ACCTIT;

                                // The sub-account is attached under the new parent pair rather
                                // than its original group, so it follows the renumbered parent.
                                drSourceRow["KEY_GCODE"] = strNewAcctItemCode;
                                drSourceRow["CD_GCODE"] = strNewCode;
                                drSourceRow["IMSI_FROM"] = 1;

                                dtSource.Rows.Add(drSourceRow);

                                // Key and code moves are recorded separately, each only when that
                                // value changed. With bRe, any recorded old value replaces the
                                // incoming one first.
                                if (strKEY_ACCTIT != strNewKEY_ACCTIT)
                                {
                                    if (bRe)
                                    {
                                        object oOldCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", strKEY_ACCTIT);
                                        if (oOldCode != null)
                                            strKEY_ACCTIT = oOldCode.ToString();
                                    }

                                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", strKEY_ACCTIT, strNewKEY_ACCTIT);
                                }

                                if (strCD_ACCTIT != strNewCD_ACCTIT)
                                {
                                    if (bRe)
                                    {
                                        object oOldCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", strCD_ACCTIT);
                                        if (oOldCode != null)
                                            strCD_ACCTIT = oOldCode.ToString();
                                    }

                                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", strCD_ACCTIT, strNewCD_ACCTIT);
                                }

                            }
                        }
                        #endregion
                    }
                    else
                    {
                        //회사설정계정과목에 대한 사용자계정과목 보호
                        if (ret[0]["NM_ACCTIT"].ToString() == "회사설정계정과목")
                            ret[0]["NM_ACCTIT"] = dr["NM_ACCTIT"].ToString();

                        #region 하위 계정과목 처리
                        // The top-level account already exists in the target, so its sub-accounts
                        // keep their original group codes and are matched by name instead of being
                        // renumbered with the parent.
                        DataRow[] rets = dtChild.Select("CD_ACCTIT <> CD_GCODE AND KEY_GCODE = '" + strAcctItemCode + "' AND CD_GCODE = '" + strCode + "'");
                        foreach (DataRow row in rets)
                        {
                            DataRow drChild = row;

                            //계정코드가 우측(부모회사)에서 삭제되고 다른 기초회사보유하지 않으면 신규추가 할 수 있도록 처리 한다.
                            string strGCode = drChild["CD_GCODE"].ToString();
                            string strGAcctItemCode = drChild["KEY_GCODE"].ToString();
                            string strNewCD_ACCTIT = drChild["CD_ACCTIT"].ToString();
                            string strKEY_ACCTIT = drChild["KEY_ACCTIT"].ToString();
                            string strNM_ACCTIT = drChild["NM_ACCTIT"].ToString();

                            // The incoming sub-account's name is passed through GetFilterString
                            // before it goes into the filter text, and is matched against target
                            // rows carrying the same group code and group key.
                            DataRow[] retss = dtSource.Select("CD_GCODE <> KEY_GCODE AND CD_GCODE = '" + strGCode + "'" +
                                                              " AND KEY_GCODE = '" + strGAcctItemCode + "'" +
                                                              " AND NM_ACCTIT = '" + GetFilterString(strNM_ACCTIT) + "'");
                            // With no same-named sub-account in the target, a new slot is searched
                            // after the group code's last two digits. Example: group 10800 gives
                            // nNo 1, so 10801 to 10899 are tried, and the first key not yet in
                            // dtSource wins.
                            if (retss.Length == 0)
                            {
                                string strOldCode = strCode;
                                string strOldAcctItemCode = strAcctItemCode;

                                string strNewCode = "";					//새로운 계정코드
                                string strNewAcctItemCode = "";			//새로운 계정설정코드

                                int nNo = (Convert.ToInt32(strGCode.Substring(strGCode.Length - 2, 2))) + 1;
                                for (int i = nNo; i <= 99; i++)
                                {
                                    string strTempCode = strGCode.Substring(0, strGCode.Length - 2) + string.Format("{0:D2}", i);
                                    string strTempAcctItemCode = strGAcctItemCode.Substring(0, strGAcctItemCode.Length - 2) + string.Format("{0:D2}", i);

                                    if (dtSource.Select("KEY_ACCTIT = '" + strTempAcctItemCode + "'").Length == 0)
                                    {
                                        strNewCode = strTempCode;
                                        strNewAcctItemCode = strTempAcctItemCode;
                                        break;
                                    }
                                }

                                // If no slot is found between nNo and 99, nothing is added and no
                                // change is recorded for this sub-account.
                                if (!string.IsNullOrEmpty(strNewAcctItemCode))
                                {
                                    if (bRe)
                                    {
                                        object oOldCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", strKEY_ACCTIT);
                                        if (oOldCode != null)
                                            strKEY_ACCTIT = oOldCode.ToString();
                                    }
                                    // strNewCD_ACCTIT still holds the incoming sub-account's code,
                                    // or under bRe its earlier recorded old value. That code is
                                    // what gets recorded as moving to strNewCode.
                                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", strKEY_ACCTIT, strNewAcctItemCode);

                                    if (bRe)
                                    {
                                        object oOldCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", strNewCD_ACCTIT);
                                        if (oOldCode != null)
                                            strNewCD_ACCTIT = oOldCode.ToString();
                                    }

                                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", strNewCD_ACCTIT, strNewCode);

                                    DataRow drSourceRow = dtSource.NewRow();
                                    CopyDataRow(drChild, ref drSourceRow);
                                    drSourceRow["KEY_ACCTIT"] = strNewAcctItemCode;
                                    drSourceRow["CD_ACCTIT"] = strNewCode;

                                    // This row keeps the incoming group pair, because that group
                                    // already exists in the target as a top-level account.
                                    drSourceRow["KEY_GCODE"] = strGAcctItemCode;
                                    drSourceRow["CD_GCODE"] = strGCode;
                                    drSourceRow["IMSI_FROM"] = 1;

                                    dtSource.Rows.Add(drSourceRow);

                                }
                            }
                            else
                            {
                                // Same-named sub-accounts exist. If none of them has this key and
                                // code, the incoming codes are mapped to the first match's key and
                                // code, and no row is added.
                                bool bFind = false;

                                foreach (DataRow row1 in retss)
                                {
                                    string drtmp = row1["KEY_ACCTIT"].ToString();
                                    string strCodetmp = row1["CD_ACCTIT"].ToString();

                                    if (drtmp == strKEY_ACCTIT && strCodetmp == strNewCD_ACCTIT)
                                    {
                                        bFind = true;
                                        break;
                                    }
                                }

                                if (!bFind)
                                {
                                    if (bRe)
                                    {
                                        object oOldCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", strKEY_ACCTIT);
                                        if (oOldCode != null)
                                            strKEY_ACCTIT = oOldCode.ToString();
                                    }

                                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", strKEY_ACCTIT, retss[0]["KEY_ACCTIT"].ToString());

                                    if (bRe)
                                    {
                                        object oOldCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", strNewCD_ACCTIT);
                                        if (oOldCode != null)
                                            strNewCD_ACCTIT = oOldCode.ToString();
                                    }

                                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", strNewCD_ACCTIT, retss[0]["CD_ACCTIT"].ToString());
                                }
                            }
                        }
                        #endregion
                    }
                }

                //계정과목코드변경 적용
                DataRow[] rett = dtSource.Select("IMSI_FROM = 1");
                // Runs only after every row has been added, so all changes are recorded by then.
                // Each row added in this call gets its group key and code replaced by their
                // recorded changed values, but only when both lookups return a value. Otherwise
                // the group pair stays as written.
                foreach (DataRow drr in rett)
                {
                    string strCdGCODE = drr["CD_GCODE"].ToString();
                    string strKeyGCODE = drr["KEY_GCODE"].ToString();
                    object oNewCdGcode = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", strCdGCODE);
                    object oNewKeyGcode = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", strKeyGCODE);
                    if (oNewCdGcode != null && oNewKeyGcode != null)
                    {
                        drr["CD_GCODE"] = oNewCdGcode;
                        drr["KEY_GCODE"] = oNewKeyGcode;
                    }
                }

                // Drops the scratch flag column before dtSource is handed back to the caller.
                if (dtSource.Columns.Contains("IMSI_FROM"))
                    dtSource.Columns.Remove("IMSI_FROM");
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 계정과목조정 [FTB_ACCTRMK]
        /// <summary>
        /// 부모회사 정보로 계정과목 조정을 재정의 한다. 
        /// 계정과목에 대해서 가지지 않고, 회사에 대해서 전송 중에 있기 때문에 신규적용인지를 판단하지 못한 상황에서 데이터가 만들어 지고 있다.
        /// </summary>
        private void Merge_FTB_ACCTRMK(string strCorpCode, string strGisu)
        {
            try
            {
                // When the output lacks FTB_ACCTRMK, the parent's table is added. This happens
                // before the option check, so it occurs even when the merge itself is skipped.
                if (!m_dsOutput.ContainsKey("FTB_ACCTRMK"))
                {
                    if (m_dsParent.ContainsKey("FTB_ACCTRMK"))
                        m_dsOutput.Add(m_dsParent["FTB_ACCTRMK"]);
                }

                // Option 108 gates the parent merge, as in the account merge, so remarks are
                // merged only under the same setting as accounts.
                int nAccSetup = GetOptionValue("108", m_nAllMonth, 1);

                if (nAccSetup != 1) //계정과목(1) 이 일부선택이 아니면 리턴
                    return;

                string strQuery = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strQuery = Logics.QueryStringHelper_SDB.Get_FTB_ACCTRMK();
                }
                else
                {
                    strQuery = QueryStringHelper.Get_FTB_ACCTRMK();
                }

                // Parent rows come from m_strParentServerIP and m_strParentServerPort for the
                // given company and term. They are folded into the output table with bRe false, so
                // incoming codes are recorded exactly as read.
                DataTable dtParentSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTB_ACCTRMK", strQuery);
                DataTable dtSource = m_dsOutput["FTB_ACCTRMK"];

                Merge_FTB_ACCTRMK(ref dtParentSource, ref dtSource, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// 좌측 회사에 적용된 계정과목의 기장계정을 우측에서 찾는 것이다.
        /// 계정필터에 따라서 만들어진 신규 계정과 과목코드와의 데이터를 재처리 한다.
        /// </summary>
        private void Merge_FTB_ACCTRMK_Ex()
        {
            try
            {
                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strQuery = Logics.QueryStringHelper_SDB.Get_FTB_ACCTRMK();
                }
                else
                {
                    strQuery = QueryStringHelper.Get_FTB_ACCTRMK();
                }

                // Nothing to rework when no FTB_ACCTRMK table has reached the output.
                if (!m_dsOutput.ContainsKey("FTB_ACCTRMK"))
                    return;

                int nAccSetup = GetOptionValue("108", m_nAllMonth, 1);

                if (nAccSetup != 1) //계정과목(1) 이 일부선택이 아니면 리턴
                    return;

                // As with accounts, the left company's remarks become the target, the output rows
                // are folded into them, and the left table then replaces the output entry.
                DataTable dtLeftSource = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTB_ACCTRMK", strQuery);
                DataTable dt = m_dsOutput["FTB_ACCTRMK"];

                // An empty left table leaves the output's FTB_ACCTRMK table in place, unchanged.
                if (dtLeftSource.Rows.Count > 0)
                {
                    Merge_FTB_ACCTRMK(ref dt, ref dtLeftSource, "", "", true);

                    m_dsOutput.Remove("FTB_ACCTRMK");
                    m_dsOutput.Add(dtLeftSource);
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Adds each remark row of dt to dtSource unless an equal one exists, keyed by account key,
        /// account code, TY_GG and CD_RMK. Account codes are first translated through FTB_ACCTCD
        /// change records, so the account merge must run first. A match on account and TY_GG with a
        /// different CD_RMK records a CD_RMK change to the first match instead of adding a row.
        /// </summary>
        private void Merge_FTB_ACCTRMK(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string strAcctItemCode = dr["KEY_ACCTIT"].ToString();
                    string strCode = dr["CD_ACCTIT"].ToString();
                    string strCDrmk = dr["CD_RMK"].ToString();

                    // A recorded FTB_ACCTCD change, when present, replaces the key and the code,
                    // so the remark lands under the account's new codes.
                    object oNewAcctITCode = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", strAcctItemCode);
                    if (oNewAcctITCode != null)
                        strAcctItemCode = oNewAcctITCode.ToString();


                    object oNewAcctCode = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", strCode);
                    if (oNewAcctCode != null)
                        strCode = oNewAcctCode.ToString();

                    // Candidates share the translated account pair and TY_GG. CD_RMK is compared
                    // in the loop that follows.
                    DataRow[] ret = dtSource.Select("KEY_ACCTIT = '" + strAcctItemCode + "' AND CD_ACCTIT = '" + strCode + "'" +
                                                    " AND TY_GG = '" + dr["TY_GG"].ToString() + "'");
                    bool AddRow = false;
                    if (ret.Length == 0)
                        AddRow = true;
                    else
                    {
                        bool bFind = false;

                        foreach (DataRow row in ret)
                        {
                            if (row["CD_RMK"].ToString() == strCDrmk)
                            {
                                bFind = true;
                                break;
                            }
                        }

                        // Rows exist, but none has this CD_RMK. The incoming CD_RMK is mapped to
                        // the first candidate's value, and no row is added.
                        if (!bFind)
                        {
                            if (bRe)
                            {
                                object oOldCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_ACCRMK", "CD_RMK", strCDrmk);
                                if (oOldCode != null)
                                    strCDrmk = oOldCode.ToString();
                            }
                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_ACCRMK", "CD_RMK", strCDrmk, ret[0]["CD_RMK"].ToString());
                        }
                    }

                    if (AddRow)
                    {
                        // Uses the first free two-digit CD_RMK from 01 to 99 for this account and
                        // TY_GG. For example, if 01 and 02 exist, 03 is used. If all 99 are taken,
                        // no row is added and nothing is recorded.
                        for (int i = 1; i <= 99; i++)
                        {
                            string strTempCode = string.Format("{0:D2}", i);

                            if (dtSource.Select("KEY_ACCTIT = '" + strAcctItemCode + "' AND CD_ACCTIT = '" + strCode + "'" +
                                                " AND  CD_RMK = '" + strTempCode + "'" +
                                                " AND TY_GG = '" + dr["TY_GG"].ToString() + "'").Length == 0)
                            {
                                DataRow drSource = dtSource.NewRow();

                                CopyDataRow(dr, ref drSource);
                                drSource["KEY_ACCTIT"] = strAcctItemCode;
                                drSource["CD_ACCTIT"] = strCode;
                                drSource["CD_RMK"] = strTempCode;

                                dtSource.Rows.Add(drSource);

                                if (bRe)
                                {
                                    object oOldCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_ACCRMK", "CD_RMK", strCDrmk);
                                    if (oOldCode != null)
                                        strCDrmk = oOldCode.ToString();
                                }

                                // The mapping is recorded even when the chosen CD_RMK equals the
                                // incoming one.
                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_ACCRMK", "CD_RMK", strCDrmk, strTempCode);

                                break;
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
        #endregion

        #region 계정연결 [FTB_ATCONF]

        /// <summary>
        /// 부모회사 정보로 계정연결을 재정의 한다. 
        /// 계정과목에 대해서 가지지 않고, 회사에 대해서 전송 중에 있기 때문에 신규적용인지를 판단하지 못한 상황에서 데이터가 만들어 지고 있다.
        /// </summary>
        private void Merge_FTB_ATCONF(string strCorpCode, string strGisu)
        {
            try
            {
                // When the output lacks FTB_ATCONF, the parent's table is added. This happens
                // before the option check, so it occurs even when the merge is skipped.
                if (!m_dsOutput.ContainsKey("FTB_ATCONF"))
                {
                    if (m_dsParent.ContainsKey("FTB_ATCONF"))
                        m_dsOutput.Add(m_dsParent["FTB_ATCONF"]);
                }

                int nAccSetup = GetOptionValue("108", m_nAllMonth, 1);

                if (nAccSetup != 1) //계정과목(1) 이 일부선택이 아니면 리턴
                    return;

                string strQuery = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strQuery = Logics.QueryStringHelper_SDB.Get_FTB_ATCONF();
                }
                else
                {
                    strQuery = QueryStringHelper.Get_FTB_ATCONF();
                }

                // Parent link rows for the given company and term are folded into the output table
                // with bRe false.
                DataTable dtParentSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTB_ATCONF", strQuery);
                DataTable dtSource = m_dsOutput["FTB_ATCONF"];

                Merge_FTB_ATCONF(ref dtParentSource, ref dtSource, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// 좌측 회사에 적용된 계정과목의 기장계정을 우측에서 찾는 것이다.
        /// 계정필터에 따라서 만들어진 신규 계정과 과목코드와의 데이터를 재처리 한다.
        /// </summary>
        private void Merge_FTB_ATCONF_Ex()
        {
            try
            {
                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strQuery = Logics.QueryStringHelper_SDB.Get_FTB_ATCONF();
                }
                else
                {
                    strQuery = QueryStringHelper.Get_FTB_ATCONF();
                }

                if (!m_dsOutput.ContainsKey("FTB_ATCONF"))
                    return;

                int nAccSetup = GetOptionValue("108", m_nAllMonth, 1);

                if (nAccSetup != 1) //계정과목(1) 이 일부선택이 아니면 리턴
                    return;

                // The left company's link rows become the target. Output rows are folded into
                // them, and the left table then replaces the output entry.
                DataTable dtLeftSource = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTB_ATCONF", strQuery);
                DataTable dt = m_dsOutput["FTB_ATCONF"];

                // An empty left table leaves the output's FTB_ATCONF table unchanged.
                if (dtLeftSource.Rows.Count > 0)
                {
                    Merge_FTB_ATCONF(ref dt, ref dtLeftSource, "", "", true);

                    m_dsOutput.Remove("FTB_ATCONF");
                    m_dsOutput.Add(dtLeftSource);
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Copies each link row of dt into dtSource when no row has the same account key and code
        /// after translation through FTB_ACCTCD changes. Existing rows are left as they are, and
        /// this method records no changes of its own.
        /// </summary>
        private void Merge_FTB_ATCONF(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // New rows get KEY_CONF numbers after the current maximum. Max over an empty table
                // yields DBNull, so numbering then starts at 1. Example: a maximum of 7 gives 8, 9
                // and so on to successive added rows.
                object oMaxKEY_CONF = dtSource.Compute("Max(KEY_CONF)", null);

                int nKEY_CONF = 1;
                if (oMaxKEY_CONF != null && oMaxKEY_CONF != DBNull.Value)
                    nKEY_CONF = Convert.ToInt32(oMaxKEY_CONF) + 1;

                foreach (DataRow dr in dt.Rows)
                {
                    string strAcctItemCode = dr["KEY_ACCTIT"].ToString();
                    string strCode = dr["CD_ACCTIT"].ToString();

                    // Translating the account key and code first makes links follow accounts that
                    // the account merge renumbered.
                    object oNewAcctITCode = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", strAcctItemCode);
                    if (oNewAcctITCode != null)
                        strAcctItemCode = oNewAcctITCode.ToString();


                    object oNewAcctCode = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", strCode);
                    if (oNewAcctCode != null)
                        strCode = oNewAcctCode.ToString();

                    // This lookup sees rows added earlier in the loop, so two dt rows that
                    // translate to the same account pair add only one row.
                    if (dtSource.Select("KEY_ACCTIT = '" + strAcctItemCode + "' AND CD_ACCTIT = '" + strCode + "'").Length == 0)
                    {
                        DataRow drSource = dtSource.NewRow();

                        CopyDataRow(dr, ref drSource);
                        drSource["KEY_CONF"] = nKEY_CONF++;
                        drSource["KEY_ACCTIT"] = strAcctItemCode;
                        drSource["CD_ACCTIT"] = strCode;

                        dtSource.Rows.Add(drSource);
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 프로젝트코드 [FTB_PJT]

        private void Merge_FTB_PJT(string strCorpCode, string strGisu)
        {
            try
            {
                // When the output lacks FTB_PJT, the parent's table is added. This happens before
                // the option check, so it occurs even when the merge is skipped.
                if (!m_dsOutput.ContainsKey("FTB_PJT"))
                {
                    if (m_dsParent.ContainsKey("FTB_PJT"))
                        m_dsOutput.Add(m_dsParent["FTB_PJT"]);
                }

                // Option 004 is read with a default argument of 0, unlike the account option's 1.
                int nProjectSetup = GetOptionValue("004", m_nAllMonth, 0);

                if (nProjectSetup != 1) //프로젝트설정이 부모회사 선택이 아니면 넘어간다.
                    return;

                string strQuery = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strQuery = Logics.QueryStringHelper_SDB.Get_FTB_PJT();
                }
                else
                {
                    strQuery = QueryStringHelper.Get_FTB_PJT();
                }

                // Parent projects for the given company and term are folded into the output table
                // with bRe false.
                DataTable dtParentSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTB_PJT", strQuery);
                DataTable dtSource = m_dsOutput["FTB_PJT"];

                Merge_FTB_PJT(ref dtParentSource, ref dtSource, strCorpCode, strGisu, false);
                

                
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 좌측 회사에 적용된 프로젝트코드 ->우측에서 프로젝트코드 찾는 것이다.
        /// </summary>
        private void Merge_FTB_PJT_Ex()
        {
            try
            {
                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strQuery = Logics.QueryStringHelper_SDB.Get_FTB_PJT();
                }
                else
                {
                    strQuery = QueryStringHelper.Get_FTB_PJT();
                }

                if (!m_dsOutput.ContainsKey("FTB_PJT"))
                    return;

                int nProjectSetup = GetOptionValue("004", m_nAllMonth, 0);

                if (nProjectSetup != 1) //프로젝트설정이 부모회사 선택이 아니면 넘어간다.
                    return;

                // The left company's projects become the target. Output rows are folded into them,
                // and the left table then replaces the output entry if it has any rows.
                DataTable dtLeftSource = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTB_PJT", strQuery);
                DataTable dt = m_dsOutput["FTB_PJT"];

                if (dtLeftSource.Rows.Count > 0)
                {
                    Merge_FTB_PJT(ref dt, ref dtLeftSource, "", "", true);

                    m_dsOutput.Remove("FTB_PJT");
                    m_dsOutput.Add(dtLeftSource);
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Folds project rows from dt into dtSource, matching by name and type unless option 005 is
        /// 2. Each inserted project gets the first free four-digit CD_PROJECT. Every move of a
        /// project code is recorded under FTB_PJT CD_PROJECT, and a final pass rewrites CD_PJTSUM
        /// on inserted rows through those records.
        /// </summary>
        private void Merge_FTB_PJT(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // Same scratch flag as in the account merge. Existing rows are set to 0, rows
                // inserted here to 1, and the column is removed at the end.
                if (!dtSource.Columns.Contains("IMSI_FROM"))
                    dtSource.Columns.Add("IMSI_FROM", typeof(int));

                foreach (DataRow dr in dtSource.Rows)
                    dr["IMSI_FROM"] = 0;

                // Option 005 is read here, separately from option 004, which gates both callers.
                int nProjectSetup = GetOptionValue("005", m_nAllMonth, 0);

                foreach (DataRow dr in dt.Rows)
                {
                    string strPJTNo = dr["CD_PROJECT"].ToString();
                    string strPJTName = dr["NM_PROJECT"].ToString();
                    string strPJTType = dr["TY_PJT"].ToString();

                    bool bInsert = false;

                    if (nProjectSetup == 2)         //수동 선택이면 항상 새로 추가한다.
                        bInsert = true;
                    else
                    {
                        // Matches by project name, passed through GetFilterString, and TY_PJT. The
                        // project code itself is compared in the loop below.
                        DataRow[] rets = dtSource.Select("NM_PROJECT = '" + GetFilterString(strPJTName) + "' AND TY_PJT = " + strPJTType);
                        if (rets.Length == 0)
                            bInsert = true;
                        else
                        {
                            bool bFind = false;

                            foreach (DataRow row in rets)
                            {
                                if (row["CD_PROJECT"].ToString() == strPJTNo)
                                {
                                    bFind = true;
                                    break;
                                }
                            }


                            // Same name and type but a different code: the incoming code is mapped
                            // to the first match's code, and nothing is inserted.
                            if (!bFind)
                            {
                                if (bRe)
                                {
                                    object oOldCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_PJT", "CD_PROJECT", strPJTNo);
                                    if (oOldCode != null)
                                        strPJTNo = oOldCode.ToString();
                                }

                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_PJT", "CD_PROJECT", strPJTNo, rets[0]["CD_PROJECT"].ToString());
                            }
                        }
                    }

                    if (bInsert)
                    {
                        // Scans 0001 to 9999 for the first CD_PROJECT absent from dtSource,
                        // including rows inserted earlier in this loop. For example, with 0001 and
                        // 0002 taken, 0003 is used. If all are taken, the project is not inserted
                        // and no change is recorded.
                        for (int i = 1; i <= 9999; i++)
                        {
                            string strNewProjectNo = string.Format("{0:D4}", i);

                            if (dtSource.Select("CD_PROJECT = '" + strNewProjectNo + "'").Length == 0)
                            {
                                // CD_DEPTEMP is translated through any recorded FTA_DEPTEMP
                                // change, so department codes remapped before this call carry into
                                // the new row. Without a record, the copied value stays.
                                object oCD_DEPTEMP = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", dr["CD_DEPTEMP"].ToString());

                                DataRow drSource = dtSource.NewRow();

                                CopyDataRow(dr, ref drSource);
                                drSource["CD_PROJECT"] = strNewProjectNo;

                                if ( oCD_DEPTEMP != null )
                                    drSource["CD_DEPTEMP"] = oCD_DEPTEMP.ToString();

                                drSource["IMSI_FROM"] = 1;
                                
                                InsertDataRow(dtSource, ref drSource, -1);

                                if (bRe)
                                {
                                    object oOldCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_PJT", "CD_PROJECT", strPJTNo);
                                    if (oOldCode != null)
                                        strPJTNo = oOldCode.ToString();
                                }

                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_PJT", "CD_PROJECT", strPJTNo, strNewProjectNo);

                                break;
                            }
                        }
                    }
                }

                // Runs only after every insert, so summary links also follow projects renumbered
                // later in the same loop. Each inserted row's non-empty CD_PJTSUM is replaced by
                // the changed code recorded for it under FTB_PJT, when there is one.
                DataRow[] rett = dtSource.Select("IMSI_FROM = 1");
                foreach (DataRow drr in rett)
                {
                    string strPJTNo = drr["CD_PROJECT"].ToString();

                    string strPJTSum = drr["CD_PJTSUM"].ToString();
                    if (!string.IsNullOrEmpty(strPJTSum))
                    {
                        object oNewCD_PJTSUM = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_PJT", "CD_PROJECT", strPJTSum);
                        if (oNewCD_PJTSUM != null)
                        {
                            drr["CD_PJTSUM"] = oNewCD_PJTSUM.ToString();
                        }
                    }
                }
                

                // The column was ensured at the start of this method, so it exists here and is
                // removed unconditionally.
                dtSource.Columns.Remove("IMSI_FROM");
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 예산항목 [FTB_BJ]
        private void Merge_FTB_BJ(string strCorpCode, string strGisu)
        {
            try
            {
                // The option is read first, but the parent table is still copied into an output
                // that lacks FTB_BJ before the option can stop the merge.
                int nAccSetup = GetOptionValue("108", m_nAllMonth, 1);

                if (!m_dsOutput.ContainsKey("FTB_BJ"))
                {
                    if (m_dsParent.ContainsKey("FTB_BJ"))
                        m_dsOutput.Add(m_dsParent["FTB_BJ"]);
                }

                if (nAccSetup != 1)     //계정과목(1) 이 일부선택이 아니면 리턴
                    return;

                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strQuery = Logics.QueryStringHelper_SDB.Get_FTB_BJ();
                }
                else
                {
                    strQuery = QueryStringHelper.Get_FTB_BJ();
                }

                // Parent budget rows for the given company and term are compared against the
                // output table dt, which receives the missing rows.
                DataTable dtParentSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTB_BJ", strQuery);
                DataTable dt = m_dsOutput["FTB_BJ"];

                //계정과목코드 5번째 자리가 '0'이 아닌 자료만 조사한다.
                DataRow[] retss = dtParentSource.Select("SUBSTRING(CD_ACCTIT,5,1) <> '0'");
                // SUBSTRING in a DataColumn filter expression is 1-based, so this tests the fifth
                // character of CD_ACCTIT. For example, 10801 is kept and 10800 is skipped. With no
                // such rows, there is nothing to import.
                if (retss.Length == 0)
                    return;

                foreach (DataRow dr in retss)
                {
                    string strOldAcctITCode = dr["CD_ACCTIT"].ToString();
                    string strOldKeyAcctIT = dr["KEY_ACCTIT"].ToString();
                    string strCD_BJOH = dr["CD_BJOH"].ToString();            //예산항목
 
                    // Account code and key are translated through FTB_ACCTCD changes. Each one
                    // falls back to its own value when no change is recorded.
                    object oNewAcctITCode = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", strOldAcctITCode);
                    object oNewKeyAcctIT = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", strOldKeyAcctIT);


                    object strNewAcctITCode = oNewAcctITCode == null ? strOldAcctITCode : oNewAcctITCode;
                    object strNewKeyAcctIT = oNewKeyAcctIT == null ? strOldKeyAcctIT : oNewKeyAcctIT;


                    // A row is imported only when dt has no row with the same translated code, key
                    // and CD_BJOH. Imported rows are visible to later checks, so duplicates among
                    // parent rows are added once.
                    if (dt.Select(string.Format("CD_ACCTIT = '{0}' AND KEY_ACCTIT = '{1}' AND CD_BJOH ='{2}'", strNewAcctITCode, strNewKeyAcctIT, strCD_BJOH)).Length == 0)
                    {
                        // The parent row itself is overwritten with the translated codes before
                        // ImportRow copies it, so dtParentSource also ends up holding the new
                        // values.
                        dr["CD_ACCTIT"] = strNewAcctITCode;
                        dr["KEY_ACCTIT"] = strNewKeyAcctIT;
                        dt.ImportRow(dr);
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion


        #region 거래처그룹 [FTB_TRADE]
        /// <summary>
        /// 부모회사 정보로 거래처그룹 재처리 
        /// </summary>
        /// <param name="strCorpCode"></param>
        /// <param name="strGisu"></param>
        private void Merge_FTB_TRADE(string strCorpCode, string strGisu)
        {
            try
            {
                // Option 001 is read with a default argument of 0. It only decides whether the
                // parent rows are merged; the table copy below happens either way.
                int nTradeSetup = GetOptionValue("001", m_nAllMonth, 0);
                
                // When the output lacks FTB_TRADE, the parent's table is added, even if the option
                // then ends the method.
                if (!m_dsOutput.ContainsKey("FTB_TRADE"))
                {
                    if (m_dsParent.ContainsKey("FTB_TRADE"))
                        m_dsOutput.Add(m_dsParent["FTB_TRADE"]);
                }

                if (nTradeSetup == 0 )  //최초생성이면 리턴
                    return;

                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    // Both query helpers receive an ORDER BY CD_TRADE ASC clause, so parent rows
                    // arrive in ascending trade code order.
                    strQuery = Logics.QueryStringHelper_SDB.Get_FTB_TRADE(" ORDER BY CD_TRADE ASC");
                }
                else
                {
                    strQuery = QueryStringHelper.Get_FTB_TRADE(" ORDER BY CD_TRADE ASC");
                }

                // Parent trade rows for the given company and term are folded into the output
                // table through the four-argument Merge_FTB_TRADE, with bRe false.
                DataTable dtSrc = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTB_TRADE", strQuery);
                DataTable dt = m_dsOutput["FTB_TRADE"];

                Merge_FTB_TRADE(ref dtSrc, ref dt, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
		}
        #endregion
    }
}
