/*
 * Folds rows from several corporations' tables into one accumulated table per table name in
 * m_dsOutput. New rows get fresh sequential keys, and amount columns are added into rows that
 * already match. For each table, a per-corporation method loads that corporation's rows from the
 * parent server and merges them into the output. An _Ex method then folds the accumulated output
 * into the rows loaded from m_strServerIP for m_strCorpCode and m_strGisu, and puts that result in
 * the output's place. Each key change and foreign-key lookup goes through m_ModifyHelper, so a
 * mapping recorded by one merge is what a later merge reads to translate its references.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Melralia.Windows.Print;
using Melralia.Common.Util;
using System.Data.OleDb;

using Melralia.Framework.Windows.Interface;
using FORM.SADM0109.Logics;
using Melralia.Interface.Data;
using Melralia.Interface.Business;
using Melralia.BizOn.AppVirtualzation;
using Melralia.Digital.SystemRepository;
using System.IO.Compression;
using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.History;
using Melralia.Fuzzy.Windows.Interface;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;


namespace FORM.SADM0109
{
    /// <summary>
    /// 전기승인이월 merge (각 법인별 -> 본사법인)
    /// </summary>
    public partial class DzMergeAllDlg_NEW : SmartADialog
    {
        #region ### Merge인서트 리턴키 필드 변경을 위한 함수

        /// <summary>
        /// 전기승인이월(FTA_OTFORW)
        /// </summary>
        private void Merge_FTA_OTFORW(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // Sorting a copy of the target by KEY_FORW, without deleted rows, lets the last
                // row give the highest key in use. For example, keys 1, 2 and 5 start the counter
                // at 5, so the next two new rows get 6 and 7.
                DataView dv = new DataView(dtSource, "", "KEY_FORW ASC", DataViewRowState.CurrentRows);
                DataTable dt2 = dv.ToTable();

                // An empty target starts the counter at 0, so its first new row gets key 1. The
                // counter is read once here, and new rows below are numbered from it in turn
                // without sorting again.
                int nKeyValue = 0;
                if (dt2.Rows.Count > 0)
                    nKeyValue = Convert.ToInt32(dt2.Rows[dt2.Rows.Count - 1]["KEY_FORW"]);

                // dt is the incoming side and dtSource the target. Rows added to dtSource in this
                // loop are seen by later Select calls, so two incoming rows with the same TY_YEAR
                // and KEY_OUT end up in one new row with summed amounts.
                foreach (DataRow dr in dt.Rows)
                {
                    string strKEY_FORW = dr["KEY_FORW"].ToString();
                    string strTY_YEAR = dr["TY_YEAR"].ToString();
                    string strKEY_OUT = dr["KEY_OUT"].ToString();

                    // KEY_OUT refers to FTB_OUTRMA, so it is replaced by the value the helper
                    // returns for that table and column under this corporation and period; when
                    // nothing is returned the incoming value is kept.
                    object objRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_OUTRMA", "KEY_OUT", strKEY_OUT);
                    if (objRet != null)
                        strKEY_OUT = objRet.ToString();

                    // A match needs the same year and the translated KEY_OUT; both values go into
                    // the filter expression without quotes.
                    string strFind = "TY_YEAR = " + strTY_YEAR + " AND KEY_OUT = " + strKEY_OUT;
                    DataRow[] dr2 = dtSource.Select(strFind);

                    // No match: the incoming row is copied into the target under the next free
                    // key, with KEY_OUT set to its translated value so the new row points at the
                    // target's FTB_OUTRMA key.
                    if (dr2.Length == 0)
                    {
                        // The counter moves only when a row is added, so incoming rows that fold
                        // into existing rows never use up a key.
                        nKeyValue++;

                        DataRow drNew = dtSource.NewRow();
                        // CopyDataRow fills the new row from the incoming one first, and the key
                        // and reference assignments after it overwrite what it copied.
                        CopyDataRow(dr, ref drNew);
                        drNew["KEY_FORW"] = nKeyValue.ToString();
                        drNew["KEY_OUT"] = strKEY_OUT;

                        dtSource.Rows.Add(drNew);

                        // With bRe set, the incoming key is passed through GetOldValue_Str, and a
                        // returned value replaces it as the key the change is recorded from.
                        if (bRe)
                        {
                            objRet = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_OTFORW", "KEY_FORW", strKEY_FORW);
                            if (objRet != null)
                                strKEY_FORW = objRet.ToString();
                        }

                        // Records the pair incoming key and new key under this corporation,
                        // period, table and column, so the helper can later translate references
                        // to the incoming key.
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_OTFORW", "KEY_FORW", strKEY_FORW, nKeyValue.ToString());
                    }
                    else
                    {
                        // Match found: instead of adding a row, the three amount columns of the
                        // incoming row are added into the first matching row.
                        string[] arrCol = { "MN_CONTRACT", "MN_PREPAY", "MN_OUTORDER" };
                        foreach (string str in arrCol)
                        {
                            object objTemp = dr2[0][str];
                            object objTemp2 = dr[str];

                            double dData1 = 0, dData2 = 0;
                            bool bSet = false;
                            // A null or DBNull side counts as 0, and the column is written only if
                            // at least one side has a value. Existing 100 and incoming 50 give
                            // 150, existing DBNull and incoming 30 give 30, and two DBNulls leave
                            // the column DBNull.
                            if (objTemp != null && objTemp != DBNull.Value)
                            {
                                dData1 = Convert.ToDouble(objTemp);
                                bSet = true;
                            }

                            if (objTemp2 != null && objTemp2 != DBNull.Value)
                            {
                                dData2 = Convert.ToDouble(objTemp2);
                                bSet = true;
                            }

                            if (bSet) dr2[0][str] = dData1 + dData2;
                        }

                        // A mapping is needed only when the incoming key differs from the key of
                        // the row it was folded into. For example, incoming KEY_FORW 3 folded into
                        // existing row 7 records 3 to 7, while equal keys record nothing.
                        if (dr2[0]["KEY_FORW"].ToString() != strKEY_FORW)
                        {

                            if (bRe)
                            {
                                objRet = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_OTFORW", "KEY_FORW", strKEY_FORW);
                                if (objRet != null)
                                    strKEY_FORW = objRet.ToString();
                            }

                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_OTFORW", "KEY_FORW", strKEY_FORW, dr2[0]["KEY_FORW"].ToString());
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
        /// 손익대체승인이월(FTA_TCSFORW)
        /// </summary>
        private void Merge_FTA_TCSFORW(string strCorpCode, string strGisu)
        {
            try
            {
                // Per-corporation step: when the output has no FTA_TCSFORW table yet, it is seeded
                // with the parent's table so the first corporation has a target to merge into.
                if (m_dsOutput.ContainsKey("FTA_TCSFORW") == false)
                {
                    if (m_dsParent.ContainsKey("FTA_TCSFORW"))
                        m_dsOutput.Add(m_dsParent["FTA_TCSFORW"]);
                }

                string strQuery = string.Empty;
                // A DatabaseType global of 3 selects the query from QueryStringHelper_SDB, and any
                // other value uses QueryStringHelper; int.Parse throws if the setting is not an
                // integer string.
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = QueryStringHelper_SDB.Get_FTA_TCSFORW(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_TCSFORW(null);

                // Rows for this corporation and period come from the parent server address and
                // port.
                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_TCSFORW", strQuery);
                DataTable dtSource = m_dsOutput["FTA_TCSFORW"];

                // The loaded rows are the incoming side and the output table the target, with bRe
                // false. Keys already in the output are kept, and this corporation's new rows are
                // numbered after them.
                Merge_FTA_TCSFORW(ref dt, ref dtSource, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Final pass: the accumulated output becomes the incoming side, and the FTA_TCSFORW rows
        /// loaded from m_strServerIP for m_strCorpCode and m_strGisu become the target. The call
        /// uses bRe set and an empty corporation and period. The target, now holding both sets,
        /// takes the output table's place.
        /// </summary>
        private void Merge_FTA_TCSFORW_Ex()
        {
            try
            {
                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = QueryStringHelper_SDB.Get_FTA_TCSFORW(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_TCSFORW(null);

                // Nothing was accumulated for this table, so the method returns before loading;
                // the query built above goes unused in that case.
                if (m_dsOutput.ContainsKey("FTA_TCSFORW") == false)
                    return;

                // The local rows are loaded with the dialog's own server, corporation and period,
                // not the parent's.
                DataTable dt = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_TCSFORW", strQuery);
                DataTable dtSource = m_dsOutput["FTA_TCSFORW"];

                // With no local rows, the output table is kept as it is rather than being replaced
                // by an empty table.
                if (dt.Rows.Count > 0)
                {
                    // The ref arguments are swapped relative to the per-corporation call:
                    // dtSource, the output, is read row by row, and dt, the loaded rows, receives
                    // new rows and summed amounts.
                    Merge_FTA_TCSFORW(ref dtSource, ref dt, "", "", true);

                    // Removing the old entry first leaves room for the merged local table to be
                    // added in its place.
                    m_dsOutput.Remove("FTA_TCSFORW");
                    m_dsOutput.Add(dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Core merge for FTA_TCSFORW: keys are numbered and amounts summed as in the FTA_OTFORW
        /// merge. A match needs the same TY_YEAR, account key and code, KEY_STOPBIZ, project,
        /// TY_SUB and TY_USE, with each reference translated first.
        /// </summary>
        private void Merge_FTA_TCSFORW(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                DataView dv = new DataView(dtSource, "", "KEY_FORW ASC", DataViewRowState.CurrentRows);
                DataTable dt2 = dv.ToTable();

                int nKeyValue = 0;
                if (dt2.Rows.Count > 0)
                    nKeyValue = Convert.ToInt32(dt2.Rows[dt2.Rows.Count - 1]["KEY_FORW"]);

                foreach (DataRow dr in dt.Rows)
                {
                    string strKEY_FORW = dr["KEY_FORW"].ToString();
                    string strTY_YEAR = dr["TY_YEAR"].ToString();
                    // The reference columns are kept as objects so that a DBNull can be written
                    // back into a new row unchanged.
                    object obj_KEY_ACCTIT = dr["KEY_ACCTIT"];
                    object obj_CD_ACCTIT = dr["CD_ACCTIT"];
                    object obj_KEY_STOPBIZ = dr["KEY_STOPBIZ"];
                    object obj_CD_PJT = dr["CD_PJT"];
                    string strTY_SUB = dr["TY_SUB"].ToString();
                    string strTY_USE = dr["TY_USE"].ToString();

                    // The filter gets one condition per column, and an absent value becomes a
                    // condition matching NULL or empty. A row without an account or project
                    // therefore only matches target rows that also lack one.
                    string strFind = "TY_YEAR = " + strTY_YEAR;
                    object objRet;
                    // KEY_ACCTIT counts as absent when its text is empty, which covers DBNull
                    // because DBNull.ToString() returns an empty string.
                    if (!string.IsNullOrEmpty(obj_KEY_ACCTIT.ToString()))
                    {
                        objRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", obj_KEY_ACCTIT.ToString());
                        if (objRet != null)
                            obj_KEY_ACCTIT = objRet.ToString();

                        strFind += " AND KEY_ACCTIT = '" + obj_KEY_ACCTIT.ToString() + "'";
                    }
                    else
                        strFind += " AND (KEY_ACCTIT IS NULL OR KEY_ACCTIT = '')";

                    // CD_ACCTIT is tested only against DBNull, so an empty string takes this
                    // branch and is matched with CD_ACCTIT = ''.
                    if (obj_CD_ACCTIT != DBNull.Value)
                    {
                        objRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", obj_CD_ACCTIT.ToString());
                        if (objRet != null)
                            obj_CD_ACCTIT = objRet.ToString();

                        strFind += " AND CD_ACCTIT = '" + obj_CD_ACCTIT.ToString() + "'";
                    }
                    else
                        strFind += " AND (CD_ACCTIT IS NULL OR CD_ACCTIT = '')";

                    // KEY_STOPBIZ is translated through the FTA_SBIZCONF KEY_CONF mapping and
                    // compared without quotes. When it is absent, a target row matches if its
                    // KEY_STOPBIZ is NULL or below 1, so 0 also counts as no value.
                    if (obj_KEY_STOPBIZ != DBNull.Value)
                    {
                        objRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_SBIZCONF", "KEY_CONF", obj_KEY_STOPBIZ.ToString());
                        if (objRet != null)
                            obj_KEY_STOPBIZ = objRet.ToString();

                        strFind += " AND KEY_STOPBIZ = " + obj_KEY_STOPBIZ.ToString();
                    }
                    else
                        strFind += " AND (KEY_STOPBIZ IS NULL OR KEY_STOPBIZ < 1)";

                    // CD_PJT is translated through the FTB_PJT CD_PROJECT mapping before it is
                    // compared.
                    if (obj_CD_PJT != DBNull.Value)
                    {
                        objRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_PJT", "CD_PROJECT", obj_CD_PJT.ToString());
                        if (objRet != null)
                            obj_CD_PJT = objRet.ToString();

                        strFind += " AND CD_PJT = '" + obj_CD_PJT.ToString() + "'";
                    }
                    else
                        strFind += " AND (CD_PJT IS NULL OR CD_PJT = '')";

                    // TY_SUB and TY_USE are compared without quotes, and an empty value matches
                    // only NULL, not an empty string.
                    if (string.IsNullOrEmpty(strTY_SUB))
                        strFind += " AND TY_SUB IS NULL";
                    else
                        strFind += " AND TY_SUB = " + strTY_SUB;

                    if (string.IsNullOrEmpty(strTY_USE))
                        strFind += " AND TY_USE IS NULL";
                    else
                        strFind += " AND TY_USE = " + strTY_USE;

                    // For a row with a stop-business key S, a sub type T and no project, the
                    // filter reads TY_YEAR = Y AND KEY_ACCTIT = 'K' AND CD_ACCTIT = 'C' AND
                    // KEY_STOPBIZ = S AND (CD_PJT IS NULL OR CD_PJT = '') AND TY_SUB = T AND
                    // TY_USE = U.
                    DataRow[] dr2 = dtSource.Select(strFind);

                    if (dr2.Length == 0)
                    {
                        nKeyValue++;

                        DataRow drNew = dtSource.NewRow();
                        CopyDataRow(dr, ref drNew);
                        drNew["KEY_FORW"] = nKeyValue.ToString();
                        // The translated references replace the copied ones, so the new row points
                        // at keys as numbered in the target.
                        drNew["KEY_ACCTIT"] = obj_KEY_ACCTIT;
                        drNew["CD_ACCTIT"] = obj_CD_ACCTIT;
                        // KEY_STOPBIZ is written only when present; otherwise the new row keeps
                        // what CopyDataRow gave it.
                        if (!string.IsNullOrEmpty(obj_KEY_STOPBIZ.ToString()))
                            drNew["KEY_STOPBIZ"] = obj_KEY_STOPBIZ;

                        drNew["CD_PJT"] = obj_CD_PJT;

                        dtSource.Rows.Add(drNew);

                        // In the _Ex call, the incoming row comes from the accumulated output, so
                        // its key is passed through GetOldValue_Str, and a returned value is what
                        // the change is recorded from.
                        if (bRe)
                        {
                            objRet = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_TCSFORW", "KEY_FORW", strKEY_FORW);
                            if (objRet != null)
                                strKEY_FORW = objRet.ToString();
                        }

                        // Records the incoming key against the new key; in the _Ex call, the
                        // corporation and period recorded are the empty strings that method
                        // passes.
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_TCSFORW", "KEY_FORW", strKEY_FORW, nKeyValue.ToString());
                    }
                    else
                    {
                        // The carry-forward amount and the twelve monthly amounts are added into
                        // the matched row, and a column that is DBNull on both sides stays DBNull.
                        string[] arrCol = { "MN_FORW", "MN_MONTH01", "MN_MONTH02", "MN_MONTH03", "MN_MONTH04", "MN_MONTH05",
                                            "MN_MONTH06", "MN_MONTH07", "MN_MONTH08", "MN_MONTH09", "MN_MONTH10", "MN_MONTH11", "MN_MONTH12" };
                        foreach (string str in arrCol)
                        {
                            object objTemp = dr2[0][str];
                            object objTemp2 = dr[str];

                            double dData1 = 0, dData2 = 0;
                            bool bSet = false;
                            if (objTemp != null && objTemp != DBNull.Value)
                            {
                                dData1 = Convert.ToDouble(objTemp);
                                bSet = true;
                            }

                            if (objTemp2 != null && objTemp2 != DBNull.Value)
                            {
                                dData2 = Convert.ToDouble(objTemp2);
                                bSet = true;
                            }

                            if (bSet) dr2[0][str] = dData1 + dData2;
                        }

                        // A mapping is recorded only when the matched row's key differs from the
                        // incoming one.
                        if (dr2[0]["KEY_FORW"].ToString() != strKEY_FORW)
                        {
                            if (bRe)
                            {
                                objRet = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_TCSFORW", "KEY_FORW", strKEY_FORW);
                                if (objRet != null)
                                    strKEY_FORW = objRet.ToString();
                            }

                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_TCSFORW", "KEY_FORW", strKEY_FORW, dr2[0]["KEY_FORW"].ToString());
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
        /// 손익대체승인이월항목(FTA_TCSCONF)
        /// </summary>
        private void Merge_FTA_TCSCONF(string strCorpCode, string strGisu)
        {
            try
            {
                // Per-corporation step for FTA_TCSCONF: the output is seeded from the parent's
                // table when absent, then this corporation's rows from the parent server are
                // merged into it with bRe false.
                if (m_dsOutput.ContainsKey("FTA_TCSCONF") == false)
                {
                    if (m_dsParent.ContainsKey("FTA_TCSCONF"))
                        m_dsOutput.Add(m_dsParent["FTA_TCSCONF"]);
                }

                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = QueryStringHelper_SDB.Get_FTA_TCSCONF(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_TCSCONF(null);

                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_TCSCONF", strQuery);
                DataTable dtSource = m_dsOutput["FTA_TCSCONF"];

                Merge_FTA_TCSCONF(ref dt, ref dtSource, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Final pass for FTA_TCSCONF: the accumulated output is folded into the locally loaded
        /// rows, which then take the output table's place when there are any.
        /// </summary>
        private void Merge_FTA_TCSCONF_Ex()
        {
            try
            {
                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = QueryStringHelper_SDB.Get_FTA_TCSCONF(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_TCSCONF(null);

                if (m_dsOutput.ContainsKey("FTA_TCSCONF") == false)
                    return;

                DataTable dt = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_TCSCONF", strQuery);
                DataTable dtSource = m_dsOutput["FTA_TCSCONF"];

                if (dt.Rows.Count > 0)
                {
                    Merge_FTA_TCSCONF(ref dtSource, ref dt, "", "", true);

                    m_dsOutput.Remove("FTA_TCSCONF");
                    m_dsOutput.Add(dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Core merge for FTA_TCSCONF: rows match on TY_YEAR, KEY_ACCTIT and CD_ACCTIT, and new
        /// rows get the next KEY_CONF. Matched rows have no amounts to sum, so only a key mapping
        /// can result.
        /// </summary>
        private void Merge_FTA_TCSCONF(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // The counter starts from the highest KEY_CONF; keys 4 and 9 make the first new
                // row 10.
                DataView dv = new DataView(dtSource, "", "KEY_CONF ASC", DataViewRowState.CurrentRows);
                DataTable dt2 = dv.ToTable();

                int nKeyValue = 0;
                if (dt2.Rows.Count > 0)
                    nKeyValue = Convert.ToInt32(dt2.Rows[dt2.Rows.Count - 1]["KEY_CONF"]);

                foreach (DataRow dr in dt.Rows)
                {
                    string strKEY_CONF = dr["KEY_CONF"].ToString();
                    string strTY_YEAR = dr["TY_YEAR"].ToString();
                    string strKEY_ACCTIT = dr["KEY_ACCTIT"].ToString();
                    string strCD_ACCTIT = dr["CD_ACCTIT"].ToString();

                    // Both account references are always translated through the FTB_ACCTCD
                    // mappings, with a DBNull value passed on as an empty string.
                    object objRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", strKEY_ACCTIT);
                    if (objRet != null)
                        strKEY_ACCTIT = objRet.ToString();

                    objRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", strCD_ACCTIT);
                    if (objRet != null)
                        strCD_ACCTIT = objRet.ToString();

                    // Unlike the FTA_TCSFORW filter, an empty account key becomes KEY_ACCTIT = ''
                    // and does not match a NULL in the target.
                    string strFind = "TY_YEAR = " + strTY_YEAR;
                    strFind += " AND KEY_ACCTIT = '" + strKEY_ACCTIT + "' AND CD_ACCTIT = '" + strCD_ACCTIT + "'";
                    DataRow[] dr2 = dtSource.Select(strFind);

                    if (dr2.Length == 0)
                    {
                        nKeyValue++;

                        DataRow drNew = dtSource.NewRow();
                        CopyDataRow(dr, ref drNew);
                        drNew["KEY_CONF"] = nKeyValue.ToString();
                        drNew["KEY_ACCTIT"] = strKEY_ACCTIT;
                        drNew["CD_ACCTIT"] = strCD_ACCTIT;

                        dtSource.Rows.Add(drNew);

                        if (bRe)
                        {
                            objRet = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_TCSCONF", "KEY_CONF", strKEY_CONF);
                            if (objRet != null)
                                strKEY_CONF = objRet.ToString();
                        }

                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_TCSCONF", "KEY_CONF", strKEY_CONF, nKeyValue.ToString());
                    }
                    else
                    {
                        // With one or more matches, no mapping is needed if any of them already
                        // has the incoming KEY_CONF.
                        bool bExist = false;
                        foreach (DataRow dr3 in dr2)
                        {
                            if (dr3["KEY_CONF"].ToString() == dr["KEY_CONF"].ToString())
                            {
                                bExist = true;
                                break;
                            }
                        }

                        if (!bExist)
                        {
                            if (bRe)
                            {
                                objRet = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_TCSCONF", "KEY_CONF", strKEY_CONF);
                                if (objRet != null)
                                    strKEY_CONF = objRet.ToString();
                            }

                            // Otherwise the incoming key is mapped to the first match's KEY_CONF;
                            // for example, incoming 2 against matches keyed 5 and 8 records 2 to
                            // 5.
                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_TCSCONF", "KEY_CONF", strKEY_CONF, dr2[0]["KEY_CONF"].ToString());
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
		
		#region 프로젝트 승인

        private void Merge_FTA_PJTCGPJT(string strCorpCode, string strGisu)
        {
            try
            {
                // Per-corporation step for FTA_PJTCGPJT: the output is seeded from the parent's
                // table when absent, then this corporation's rows from the parent server are
                // merged into it.
                if (m_dsOutput.ContainsKey("FTA_PJTCGPJT") == false)
                {
                    if (m_dsParent.ContainsKey("FTA_PJTCGPJT"))
                        m_dsOutput.Add(m_dsParent["FTA_PJTCGPJT"]);
                }

                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = QueryStringHelper_SDB.Get_FTA_PJTCGPJT(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_PJTCGPJT(null);

                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_PJTCGPJT", strQuery);
                DataTable dtSource = m_dsOutput["FTA_PJTCGPJT"];

                Merge_FTA_PJTCGPJT(ref dt, ref dtSource, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Final pass for FTA_PJTCGPJT: the accumulated output is folded into the local rows, which
        /// take the output table's place when there are any. The mappings this records under an
        /// empty corporation and period are what the FTA_PJTCGTRD final pass reads.
        /// </summary>
        private void Merge_FTA_PJTCGPJT_Ex()
        {
            try
            {
                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = QueryStringHelper_SDB.Get_FTA_PJTCGPJT(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_PJTCGPJT(null);

                if (m_dsOutput.ContainsKey("FTA_PJTCGPJT") == false)
                    return;

                DataTable dt = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_PJTCGPJT", strQuery);
                DataTable dtSource = m_dsOutput["FTA_PJTCGPJT"];

                if (dt.Rows.Count > 0)
                {
                    Merge_FTA_PJTCGPJT(ref dtSource, ref dt, "", "", true);

                    m_dsOutput.Remove("FTA_PJTCGPJT");
                    m_dsOutput.Add(dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Core merge for FTA_PJTCGPJT: rows match on TY_YY and the translated account key, account
        /// code and project code. New rows get the next KEY_PJT, and matched rows add MN_AMT.
        /// </summary>
        private void Merge_FTA_PJTCGPJT(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // The highest KEY_PJT in the target seeds the counter, so an empty target gives
                // the first new row key 1.
                DataView dv = new DataView(dtSource, "", "KEY_PJT ASC", DataViewRowState.CurrentRows);
                DataTable dt2 = dv.ToTable();

                int nKeyValue = 0;
                if (dt2.Rows.Count > 0)
                    nKeyValue = Convert.ToInt32(dt2.Rows[dt2.Rows.Count - 1]["KEY_PJT"]);

                foreach (DataRow dr in dt.Rows)
                {
                    string strKEY_PJT = dr["KEY_PJT"].ToString();
                    string strTY_YY = dr["TY_YY"].ToString();
                    object obj_KEY_ACCTIT = dr["KEY_ACCTIT"];
                    object obj_CD_ACCTIT = dr["CD_ACCTIT"];
                    object obj_CD_PROJECT = dr["CD_PROJECT"];

                    // All three references are translated before matching, whether or not they are
                    // empty.
                    object objRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", obj_KEY_ACCTIT.ToString());
                    if (objRet != null)
                        obj_KEY_ACCTIT = objRet.ToString();

                    objRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", obj_CD_ACCTIT.ToString());
                    if (objRet != null)
                        obj_CD_ACCTIT = objRet.ToString();

                    objRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_PJT", "CD_PROJECT", obj_CD_PROJECT.ToString());
                    if (objRet != null)
                        obj_CD_PROJECT = objRet.ToString();

                    // Each empty reference matches target rows where that column is empty or NULL,
                    // so DBNull and '' are treated alike.
                    string strFind = "TY_YY = " + strTY_YY;
                    if (!string.IsNullOrEmpty(obj_KEY_ACCTIT.ToString()))
                        strFind += " AND KEY_ACCTIT = '" + obj_KEY_ACCTIT.ToString() + "'";
                    else
                        strFind += " AND (KEY_ACCTIT = '' OR KEY_ACCTIT IS NULL)";

                    if (!string.IsNullOrEmpty(obj_CD_ACCTIT.ToString()))
                        strFind += " AND CD_ACCTIT = '" + obj_CD_ACCTIT.ToString() + "'";
                    else
                        strFind += " AND (CD_ACCTIT = '' OR CD_ACCTIT IS NULL)";

                    if (!string.IsNullOrEmpty(obj_CD_PROJECT.ToString()))
                        strFind += " AND CD_PROJECT = '" + obj_CD_PROJECT.ToString() + "'";
                    else
                        strFind += " AND (CD_PROJECT = '' OR CD_PROJECT IS NULL)";

                    DataRow[] dr2 = dtSource.Select(strFind);
                    if (dr2.Length == 0)
                    {
                        nKeyValue++;

                        DataRow drNew = dtSource.NewRow();
                        CopyDataRow(dr, ref drNew);
                        drNew["KEY_PJT"] = nKeyValue.ToString();
                        drNew["KEY_ACCTIT"] = obj_KEY_ACCTIT;
                        drNew["CD_ACCTIT"] = obj_CD_ACCTIT;
                        drNew["CD_PROJECT"] = obj_CD_PROJECT;

                        dtSource.Rows.Add(drNew);

                        if (bRe)
                        {
                            objRet = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_PJTCGPJT", "KEY_PJT", strKEY_PJT);
                            if (objRet != null)
                                strKEY_PJT = objRet.ToString();
                        }

                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_PJTCGPJT", "KEY_PJT", strKEY_PJT, nKeyValue.ToString());
                    }
                    else
                    {
                        // MN_AMT is always written here, with missing values counted as 0, so two
                        // DBNulls become 0, unlike the FTA_OTFORW and FTA_TCSFORW merges. For
                        // example, 200 and DBNull give 200.
                        object objTemp = dr2[0]["MN_AMT"];
                        object objTemp2 = dr["MN_AMT"];

                        double dData1 = 0, dData2 = 0;
                        if (objTemp != null && objTemp != DBNull.Value)
                            dData1 = Convert.ToDouble(objTemp);

                        if (objTemp2 != null && objTemp2 != DBNull.Value)
                            dData2 = Convert.ToDouble(objTemp2);

                        dr2[0]["MN_AMT"] = dData1 + dData2;

                        // A differing key is mapped to the matched row's KEY_PJT, which is the
                        // mapping the FTA_PJTCGTRD merge reads when it translates its own KEY_PJT.
                        if (dr2[0]["KEY_PJT"].ToString() != strKEY_PJT)
                        {
                            if (bRe)
                            {
                                objRet = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_PJTCGPJT", "KEY_PJT", strKEY_PJT);
                                if (objRet != null)
                                    strKEY_PJT = objRet.ToString();
                            }

                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_PJTCGPJT", "KEY_PJT", strKEY_PJT, dr2[0]["KEY_PJT"].ToString());
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void Merge_FTA_PJTCGTRD(string strCorpCode, string strGisu)
        {
            try
            {
                // Per-corporation step for FTA_PJTCGTRD. Its KEY_PJT translation reads mappings
                // that Merge_FTA_PJTCGPJT records for the same corporation and period, so that
                // merge needs to have run first for the keys to be translated.
                if (m_dsOutput.ContainsKey("FTA_PJTCGTRD") == false)
                {
                    if (m_dsParent.ContainsKey("FTA_PJTCGTRD"))
                        m_dsOutput.Add(m_dsParent["FTA_PJTCGTRD"]);
                }

                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = QueryStringHelper_SDB.Get_FTA_PJTCGTRD(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_PJTCGTRD(null);

                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_PJTCGTRD", strQuery);
                DataTable dtSource = m_dsOutput["FTA_PJTCGTRD"];

                Merge_FTA_PJTCGTRD(ref dt, ref dtSource, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Final pass for FTA_PJTCGTRD: the accumulated rows are folded into the local rows, which
        /// then take the output table's place.
        /// </summary>
        private void Merge_FTA_PJTCGTRD_Ex()
        {
            try
            {
                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = QueryStringHelper_SDB.Get_FTA_PJTCGTRD(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_PJTCGTRD(null);

                if (m_dsOutput.ContainsKey("FTA_PJTCGTRD") == false)
                    return;

                DataTable dt = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_PJTCGTRD", strQuery);
                DataTable dtSource = m_dsOutput["FTA_PJTCGTRD"];

                if (dt.Rows.Count > 0)
                {
                    // With an empty corporation and period, the KEY_PJT lookup reads mappings
                    // recorded under empty strings, which Merge_FTA_PJTCGPJT_Ex records, so that
                    // pass needs to come first.
                    Merge_FTA_PJTCGTRD(ref dtSource, ref dt, "", "", true);

                    m_dsOutput.Remove("FTA_PJTCGTRD");
                    m_dsOutput.Add(dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Core merge for FTA_PJTCGTRD: no key is generated and nothing is recorded in
        /// m_ModifyHelper, so bRe plays no part. Rows are identified by translated KEY_PJT and
        /// CD_TRADE; new pairs are copied in and existing ones add MN_AMT.
        /// </summary>
        private void Merge_FTA_PJTCGTRD(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string strKEY_PJT = dr["KEY_PJT"].ToString();
                    string strCD_TRADE = dr["CD_TRADE"].ToString();

                    // KEY_PJT refers to FTA_PJTCGPJT, so it is translated through the mapping that
                    // merge recorded, and CD_TRADE goes through the FTB_TRADE mapping.
                    object objRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_PJTCGPJT", "KEY_PJT", strKEY_PJT);
                    if (objRet != null)
                        strKEY_PJT = objRet.ToString();

                    objRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCD_TRADE);
                    if (objRet != null)
                        strCD_TRADE = objRet.ToString();

                    // KEY_PJT is compared without quotes and CD_TRADE as a quoted string.
                    string strFind = "KEY_PJT = " + strKEY_PJT;
                    strFind += " AND CD_TRADE = '" + strCD_TRADE + "'";
                    DataRow[] dr2 = dtSource.Select(strFind);

                    if (dr2.Length == 0)
                    {
                        DataRow drNew = dtSource.NewRow();
                        CopyDataRow(dr, ref drNew);
                        // The new row keeps the translated references, so it points at the project
                        // row and trade code as numbered in the target.
                        drNew["KEY_PJT"] = strKEY_PJT;
                        drNew["CD_TRADE"] = strCD_TRADE;

                        dtSource.Rows.Add(drNew);
                    }
                    else
                    {
                        // Missing amounts count as 0 and MN_AMT is always written, so 300 and 120
                        // give 420 and two DBNulls give 0.
                        object objTemp = dr2[0]["MN_AMT"];
                        object objTemp2 = dr["MN_AMT"];

                        double dData1 = 0, dData2 = 0;
                        if (objTemp != null && objTemp != DBNull.Value)
                            dData1 = Convert.ToDouble(objTemp);

                        if (objTemp2 != null && objTemp2 != DBNull.Value)
                            dData2 = Convert.ToDouble(objTemp2);

                        dr2[0]["MN_AMT"] = dData1 + dData2;
                    }
                }
            }
            catch
            {
                throw;
            }
        }
		
        #endregion
		
		#region 품의서승인

        private void Merge_FTA_PFDEMP(string strCorpCode, string strGisu)
        {
            try
            {
                // Per-corporation step for FTA_PFDEMP: rows are loaded from the parent server and
                // merged into the output table, which is seeded from the parent's when absent.
                if (m_dsOutput.ContainsKey("FTA_PFDEMP") == false)
                {
                    if (m_dsParent.ContainsKey("FTA_PFDEMP"))
                        m_dsOutput.Add(m_dsParent["FTA_PFDEMP"]);
                }

                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = QueryStringHelper_SDB.Get_FTA_PFDEMP(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_PFDEMP(null);

                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_PFDEMP", strQuery);
                DataTable dtSource = m_dsOutput["FTA_PFDEMP"];

                Merge_FTA_PFDEMP(ref dt, ref dtSource, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Final pass for FTA_PFDEMP: the accumulated output is folded into the local rows, which
        /// then take the output table's place when there are any.
        /// </summary>
        private void Merge_FTA_PFDEMP_Ex()
        {
            try
            {
                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = QueryStringHelper_SDB.Get_FTA_PFDEMP(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_PFDEMP(null);

                if (m_dsOutput.ContainsKey("FTA_PFDEMP") == false)
                    return;

                DataTable dt = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_PFDEMP", strQuery);
                DataTable dtSource = m_dsOutput["FTA_PFDEMP"];

                if (dt.Rows.Count > 0)
                {
                    Merge_FTA_PFDEMP(ref dtSource, ref dt, "", "", true);

                    m_dsOutput.Remove("FTA_PFDEMP");
                    m_dsOutput.Add(dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Core merge for FTA_PFDEMP: rows match on the translated KEY_BSFTYPE and CD_DEPTEMP, new
        /// rows get the next KEY_MANAGE, and matched rows add MN_TRADE.
        /// </summary>
        private void Merge_FTA_PFDEMP(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // The highest KEY_MANAGE seeds the counter; keys 1 to 3 make the first new row 4.
                DataView dv = new DataView(dtSource, "", "KEY_MANAGE ASC", DataViewRowState.CurrentRows);
                DataTable dt2 = dv.ToTable();

                int nKeyValue = 0;
                if (dt2.Rows.Count > 0)
                    nKeyValue = Convert.ToInt32(dt2.Rows[dt2.Rows.Count - 1]["KEY_MANAGE"]);

                foreach (DataRow dr in dt.Rows)
                {
                    string strKEY_MANAGE = dr["KEY_MANAGE"].ToString();
                    string strKEY_BSFTYPE = dr["KEY_BSFTYPE"].ToString();
                    object obj_CD_DEPTEMP = dr["CD_DEPTEMP"];

                    // KEY_BSFTYPE goes through the FTA_BSFTYPE mapping and CD_DEPTEMP through the
                    // FTA_DEPTEMP mapping before matching.
                    object objRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_BSFTYPE", "KEY_BSFTYPE", strKEY_BSFTYPE);
                    if (objRet != null)
                        strKEY_BSFTYPE = objRet.ToString();

                    objRet = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", obj_CD_DEPTEMP.ToString());
                    if (objRet != null)
                        obj_CD_DEPTEMP = objRet.ToString();

                    // KEY_BSFTYPE is compared without quotes, and an empty CD_DEPTEMP matches
                    // target rows where it is empty or NULL.
                    string strFind = "KEY_BSFTYPE = " + strKEY_BSFTYPE;
                    if (!string.IsNullOrEmpty(obj_CD_DEPTEMP.ToString()))
                        strFind += " AND CD_DEPTEMP = '" + obj_CD_DEPTEMP.ToString() + "'";
                    else
                        strFind += " AND (CD_DEPTEMP = '' OR CD_DEPTEMP IS NULL)";

                    DataRow[] dr2 = dtSource.Select(strFind);
                    if (dr2.Length == 0)
                    {
                        nKeyValue++;

                        DataRow drNew = dtSource.NewRow();
                        CopyDataRow(dr, ref drNew);
                        drNew["KEY_MANAGE"] = nKeyValue.ToString();
                        drNew["KEY_BSFTYPE"] = strKEY_BSFTYPE;
                        // CD_DEPTEMP is written as its translated text, or as the original value,
                        // possibly DBNull, when no mapping was returned.
                        drNew["CD_DEPTEMP"] = obj_CD_DEPTEMP;

                        dtSource.Rows.Add(drNew);

                        if (bRe)
                        {
                            objRet = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_PFDEMP", "KEY_MANAGE", strKEY_MANAGE);
                            if (objRet != null)
                                strKEY_MANAGE = objRet.ToString();
                        }

                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_PFDEMP", "KEY_MANAGE", strKEY_MANAGE, nKeyValue.ToString());
                    }
                    else
                    {
                        // MN_TRADE is summed with missing values as 0 and always written; for
                        // example, 1000 and 250 give 1250.
                        object objTemp = dr2[0]["MN_TRADE"];
                        object objTemp2 = dr["MN_TRADE"];

                        double dData1 = 0, dData2 = 0;
                        if (objTemp != null && objTemp != DBNull.Value)
                            dData1 = Convert.ToDouble(objTemp);

                        if (objTemp2 != null && objTemp2 != DBNull.Value)
                            dData2 = Convert.ToDouble(objTemp2);

                        dr2[0]["MN_TRADE"] = dData1 + dData2;

                        // A differing key is mapped to the matched row's KEY_MANAGE so the helper
                        // can translate references to the incoming key.
                        if (dr2[0]["KEY_MANAGE"].ToString() != strKEY_MANAGE)
                        {
                            if (bRe)
                            {
                                objRet = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_PFDEMP", "KEY_MANAGE", strKEY_MANAGE);
                                if (objRet != null)
                                    strKEY_MANAGE = objRet.ToString();
                            }

                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_PFDEMP", "KEY_MANAGE", strKEY_MANAGE, dr2[0]["KEY_MANAGE"].ToString());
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
    }
}
