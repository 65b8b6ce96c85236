using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Melralia.BizOn.SmartA.ExpansionPack.Forms;

using Melralia.BizOn.Windows;
using Melralia.BizOn.Windows.Forms;

using Melralia.Fuzzy.Framework;
using Melralia.BizOn;

namespace FORM.SADM0109
{
    public partial class DzMergeAllDlg_NEW : SmartADialog
    {
        /// <summary>
        /// Merges each row of dt into dtSource, matching on CD_FIELD plus CD_INDEX after both codes
        /// are translated through m_ModifyHelper. An unmatched row is copied in with KEY_INDEX set
        /// to one more than the highest so far, and its mapping is always recorded. A matched row
        /// adds its MN_FORW into the existing row and records a mapping only when the two KEY_INDEX
        /// values differ. The ref parameters are never reassigned, so the caller sees the changes
        /// only as rows added to or edited in dtSource.
        /// </summary>
        private void Merge_FTA_ICFIDXMN(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // The highest KEY_INDEX is taken from the last row of a copy sorted in ascending
                // order. For example, existing keys 1, 2 and 5 give MaxIndex 5, so the next added
                // row gets 6. An empty dtSource leaves MaxIndex at 0, so the first added row gets
                // 1.
                DataView dvIndex = new DataView(dtSource, null, "KEY_INDEX ASC", DataViewRowState.CurrentRows);
                DataTable dtSort = dvIndex.ToTable();
                int MaxIndex = 0;
                if (dtSort.Rows.Count > 0)
                    MaxIndex = System.Convert.ToInt32(dtSort.Rows[dtSort.Rows.Count - 1]["KEY_INDEX"]);
                // Maps the string "CD_FIELD||CD_INDEX" to the position of the first dtSource row
                // holding that pair; for example, field A and index B give the key "A||B". The map
                // is built from dtSource as it stands before the loop below starts.
                Dictionary<string, int> dicIdx = new Dictionary<string, int>();
                for (int i = 0; i < dtSource.Rows.Count; i++)
                {
                    DataRow dr = dtSource.Rows[i];
                    string cdFieldDest = dr["CD_FIELD"].ToString();
                    string cdIndexDest = dr["CD_INDEX"].ToString();
                    string strKey = cdFieldDest + "||" + cdIndexDest;
                    if (!dicIdx.ContainsKey(strKey))
                        dicIdx.Add(strKey, i);
                }
                foreach (DataRow dr in dt.Rows)
                {
                    string strKey;
                    // KEY_INDEX keeps the incoming row's own key, which is used as the source side
                    // of the recorded mapping.
                    string KEY_INDEX = dr["KEY_INDEX"].ToString();
                    string CD_FIELD = dr["CD_FIELD"].ToString();
                    string CD_INDEX = dr["CD_INDEX"].ToString();

                    object objCgVal;
                    // CD_FIELD is translated with the changes recorded for FTA_ICFORW, and
                    // CD_INDEX with those recorded for FTA_ICFINDEX. A null result leaves the code
                    // as it was read.
                    objCgVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_ICFORW", "CD_FIELD", CD_FIELD);
                    if (objCgVal != null)
                        CD_FIELD = objCgVal.ToString();

                    objCgVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_ICFINDEX", "CD_INDEX", CD_INDEX);
                    if (objCgVal != null)
                        CD_INDEX = objCgVal.ToString();

                    // The key is rebuilt from the translated codes, so an incoming row matches a
                    // target row that already uses the new codes.
                    strKey = CD_FIELD + "||" + CD_INDEX;
                    if (!dicIdx.ContainsKey(strKey))
                    {
                        // MaxIndex grows by one for each added row. Three unmatched rows after a
                        // maximum of 5 therefore receive 6, 7 and 8.
                        MaxIndex++;

                        DataRow newRow = dtSource.NewRow();
                        // CopyDataRow fills the new row from dr first. The key and code columns
                        // are then overwritten with the new key and the translated codes.
                        CopyDataRow(dr, ref newRow);

                        newRow["KEY_INDEX"] = System.Convert.ToString(MaxIndex);
                        newRow["CD_FIELD"] = CD_FIELD;
                        newRow["CD_INDEX"] = CD_INDEX;

                        dtSource.Rows.Add(newRow);

                        // When bRe is true, an old value recorded for this KEY_INDEX is looked up
                        // and, if one exists, the mapping is stored against it instead of the
                        // incoming key.
                        if (bRe)
                        {
                            object objOldVal;
                            objOldVal = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_ICFIDXMN", "KEY_INDEX", KEY_INDEX);
                            if (objOldVal != null)
                                KEY_INDEX = objOldVal.ToString();
                        }
                        // Records, under this corp code and gisu, that the incoming key now
                        // corresponds to MaxIndex in FTA_ICFIDXMN. Merge_FTA_ICFACCMN reads these
                        // records when it translates KEY_INDEX.
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_ICFIDXMN", "KEY_INDEX", KEY_INDEX, MaxIndex.ToString());
                    }
                    else
                    {
                        // dicIdx already holds an int, so the conversion returns the stored row
                        // position unchanged.
                        int iExistsIndex = System.Convert.ToInt32(dicIdx[strKey]); 
                        object objMNFORWBase = dtSource.Rows[iExistsIndex]["MN_FORW"];

                        object objMNFORWCurrent = dr["MN_FORW"];

                        // Missing or DBNull amounts count as 0, so MN_FORW is never left DBNull
                        // after a match. For example, 100 plus DBNull stores 100.
                        double dMNFORWBase = 0;
                        double dMNFORWCurrent = 0;

                        if (objMNFORWBase != null && objMNFORWBase != System.DBNull.Value)
                            dMNFORWBase = System.Convert.ToDouble(objMNFORWBase);

                        if (objMNFORWCurrent != null && objMNFORWCurrent != System.DBNull.Value)
                            dMNFORWCurrent = System.Convert.ToDouble(objMNFORWCurrent);

                        dtSource.Rows[iExistsIndex]["MN_FORW"] = dMNFORWBase + dMNFORWCurrent;
                        // The comparison uses the untranslated key taken from dr. A row that
                        // merges onto a row with the same KEY_INDEX leaves no record.
                        if (dtSource.Rows[iExistsIndex]["KEY_INDEX"].ToString() != dr["KEY_INDEX"].ToString())
                        {
                            if (bRe)
                            {
                                object objOldVal;
                                objOldVal = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_ICFIDXMN", "KEY_INDEX", KEY_INDEX);
                                if (objOldVal != null)
                                    KEY_INDEX = objOldVal.ToString();
                            }
                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_ICFIDXMN", "KEY_INDEX", KEY_INDEX, dtSource.Rows[iExistsIndex]["KEY_INDEX"].ToString());
                        }
                    }
                }
            }
            catch
            {
                // throw; rethrows with the original stack trace, so callers see the same failure
                // they would see without the try block.
                throw;
            }
        }
        /// <summary>
        /// Merges the FTA_ICFACCMN rows for one corp code and gisu from the parent server into the
        /// output set, without any old-value lookup (bRe false).
        /// </summary>
        private void Merge_FTA_ICFACCMN(string strCorpCode, string strGisu)
        {
            try
            {
                // When the output set has no FTA_ICFACCMN table yet, the parent set's table is
                // added to act as the merge target.
                if (!m_dsOutput.ContainsKey("FTA_ICFACCMN"))
                {
                    if (m_dsParent.ContainsKey("FTA_ICFACCMN"))
                        m_dsOutput.Add(m_dsParent["FTA_ICFACCMN"]);
                }

                string dbCommandText = string.Empty;
                // A DatabaseType of 3 selects the query text from QueryStringHelper_SDB, and any
                // other value uses QueryStringHelper. int.Parse throws if the global value is not
                // a whole number.
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    dbCommandText = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_ICFACCMN(null);
                }
                else
                {
                    dbCommandText = QueryStringHelper.Get_FTA_ICFACCMN(null);
                }
                // Rows are read from the parent server address and port, filtered to the given
                // corp code and gisu.
                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort,
                    strCorpCode, strGisu, "FTA_ICFACCMN", dbCommandText) as DataTable;
                DataTable dtSource = m_dsOutput["FTA_ICFACCMN"];
                Merge_FTA_ICFACCMN(ref dt, ref dtSource, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Folds the accumulated FTA_ICFACCMN output rows into the same table as it exists on the
        /// dialog's own server, using m_strServerIP, m_strServerPort, m_strCorpCode and m_strGisu.
        /// </summary>
        private void Merge_FTA_ICFACCMN_Ex()
        {
            try
            {
                string dbCommandText = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    dbCommandText = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_ICFACCMN(null);
                }
                else
                {
                    dbCommandText = QueryStringHelper.Get_FTA_ICFACCMN(null);
                }
                // Returns without loading when no earlier merge left an FTA_ICFACCMN table in the
                // output set.
                if (!m_dsOutput.ContainsKey("FTA_ICFACCMN"))
                    return;
                DataTable dt = LoadDataTable(m_strServerIP, m_strServerPort,
                    m_strCorpCode, m_strGisu, "FTA_ICFACCMN", dbCommandText) as DataTable;
                DataTable dtSource = m_dsOutput["FTA_ICFACCMN"];
                // If the own server returns no rows, the output table is kept as it is. Otherwise
                // the roles swap: the loaded table becomes the target and the output rows are
                // merged into it, with an empty corp code and gisu and bRe true.
                if (dt.Rows.Count > 0)
                {
                    Merge_FTA_ICFACCMN(ref dtSource, ref dt, "", "", true);
                    // The output entry is replaced by the loaded table, which now holds its own
                    // rows plus the merged ones.
                    m_dsOutput.Remove("FTA_ICFACCMN");
                    m_dsOutput.Add(dt);
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Merges dt into dtSource, matching on KEY_INDEX, KEY_ACCTIT and CD_ACCTIT after all three
        /// are translated. An unmatched row is added with KEY_MANAGE set to one more than the
        /// highest so far. A matched row adds MN_FORW into the first dtSource row with that key,
        /// and its KEY_MANAGE mapping is recorded in FTA_ICFACCMN whenever the two keys differ.
        /// </summary>
        private void Merge_FTA_ICFACCMN(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // The highest KEY_MANAGE becomes the starting point for new keys. An empty
                // dtSource gives 0, so the first added row gets 1.
                DataView dvIndex = new DataView(dtSource, null, "KEY_MANAGE ASC", DataViewRowState.CurrentRows);
                DataTable dtSort = dvIndex.ToTable();
                int MaxIndex = 0;
                if (dtSort.Rows.Count > 0)
                    MaxIndex = System.Convert.ToInt32(dtSort.Rows[dtSort.Rows.Count - 1]["KEY_MANAGE"]);
                // Maps "KEY_INDEX||KEY_ACCTIT||CD_ACCTIT" to the position of the first dtSource
                // row holding that triple. The map is built once, before any rows are added.
                Dictionary<string, int> dicIdx = new Dictionary<string, int>();
                for (int i = 0; i < dtSource.Rows.Count; i++)
                {
                    DataRow dr = dtSource.Rows[i];
                    string strKeyIdxDest = dr["KEY_INDEX"].ToString();
                    string strKeyAcctitDest = dr["KEY_ACCTIT"].ToString();
                    string strCdAcctitDest = dr["CD_ACCTIT"].ToString();
                    string strKey = strKeyIdxDest + "||" + strKeyAcctitDest + "||" + strCdAcctitDest;
                    if (!dicIdx.ContainsKey(strKey))
                        dicIdx.Add(strKey, i);
                }
                foreach (DataRow dr in dt.Rows)
                {
                    string strKeyManage = dr["KEY_MANAGE"].ToString();
                    string strKeyIdx = dr["KEY_INDEX"].ToString();
                    string strKeyAcctit = dr["KEY_ACCTIT"].ToString();
                    string strCdAcctit = dr["CD_ACCTIT"].ToString();
                    // This key is rebuilt after translation and is not used before then.
                    string strKey = strKeyIdx + "||" + strKeyAcctit + "||" + strCdAcctit;

                    object objCgVal;
                    // KEY_ACCTIT and CD_ACCTIT are translated with the FTB_ACCTCD changes.
                    // KEY_INDEX is translated with the FTA_ICFIDXMN mappings that
                    // Merge_FTA_ICFIDXMN records, so that merge has to run first for the same corp
                    // code and gisu if index keys are to change.
                    objCgVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", strKeyAcctit);
                    if (objCgVal != null)
                        strKeyAcctit = objCgVal.ToString();
                    objCgVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", strCdAcctit);
                    if (objCgVal != null)
                        strCdAcctit = objCgVal.ToString();
                    objCgVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_ICFIDXMN", "KEY_INDEX", strKeyIdx);
                    if (objCgVal != null)
                        strKeyIdx = objCgVal.ToString();
                    // For example, KEY_INDEX 3 mapped to 7, with KEY_ACCTIT 12 and CD_ACCTIT 101,
                    // gives the key "7||12||101".
                    strKey = strKeyIdx + "||" + strKeyAcctit + "||" + strCdAcctit;

                    if (!dicIdx.ContainsKey(strKey))
                    {
                        MaxIndex++;

                        DataRow newRow = dtSource.NewRow();
                        CopyDataRow(dr, ref newRow);

                        // The new row takes the next KEY_MANAGE and the translated index and
                        // account values; all other columns come from dr.
                        newRow["KEY_MANAGE"] = System.Convert.ToString(MaxIndex);
                        newRow["KEY_INDEX"] = strKeyIdx;
                        newRow["KEY_ACCTIT"] = strKeyAcctit;
                        newRow["CD_ACCTIT"] = strCdAcctit;

                        dtSource.Rows.Add(newRow);

                        // When bRe is true, the mapping is stored against the old value recorded
                        // for this KEY_MANAGE, if one exists.
                        if (bRe)
                        {
                            object objOldVal;
                            objOldVal = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_ICFACCMN", "KEY_MANAGE", strKeyManage);
                            if (objOldVal != null)
                                strKeyManage = objOldVal.ToString();
                        }
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_ICFACCMN", "KEY_MANAGE", strKeyManage, MaxIndex.ToString());
                    }
                    else
                    {
                        // DBNull amounts on either side count as 0, so the first matching row
                        // always ends with a numeric MN_FORW.
                        int iExistsIndex = System.Convert.ToInt32(dicIdx[strKey]);
                        object objMNFORWBase = dtSource.Rows[iExistsIndex]["MN_FORW"];

                        object objMNFORWCurrent = dr["MN_FORW"];

                        double dMNFORWBase = 0;
                        double dMNFORWCurrent = 0;

                        if (objMNFORWBase != null && objMNFORWBase != System.DBNull.Value)
                            dMNFORWBase = System.Convert.ToDouble(objMNFORWBase);

                        if (objMNFORWCurrent != null && objMNFORWCurrent != System.DBNull.Value)
                            dMNFORWCurrent = System.Convert.ToDouble(objMNFORWCurrent);

                        dtSource.Rows[iExistsIndex]["MN_FORW"] = dMNFORWBase + dMNFORWCurrent;
                        // The check uses the untranslated KEY_MANAGE of dr. Equal keys leave no
                        // record.
                        if (dtSource.Rows[iExistsIndex]["KEY_MANAGE"].ToString() != strKeyManage)
                        {
                            if (bRe)
                            {
                                object objOldVal;
                                objOldVal = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_ICFACCMN", "KEY_MANAGE", strKeyManage);
                                if (objOldVal != null)
                                    strKeyManage = objOldVal.ToString();
                            }
                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_ICFACCMN", "KEY_MANAGE", strKeyManage, dtSource.Rows[iExistsIndex]["KEY_MANAGE"].ToString());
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
        /// Merges the FTA_DEPTRADE rows for one corp code and gisu from the parent server into the
        /// output set. The output table is seeded from m_dsParent when it is missing.
        /// </summary>
        private void Merge_FTA_DEPTRADE(string strCorpCode, string strGisu)
        {
            try
            {
                if (!m_dsOutput.ContainsKey("FTA_DEPTRADE"))
                {
                    if (m_dsParent.ContainsKey("FTA_DEPTRADE"))
                        m_dsOutput.Add(m_dsParent["FTA_DEPTRADE"]);
                }

                string dbCommandText = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    dbCommandText = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_DEPTRADE(null);
                }
                else
                {
                    dbCommandText = QueryStringHelper.Get_FTA_DEPTRADE(null);
                }
                // Rows are read from the parent server for the corp code and gisu passed in, not
                // from the dialog's own fields.
                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort,
                    strCorpCode, strGisu, "FTA_DEPTRADE", dbCommandText) as DataTable;
                DataTable dtSource = m_dsOutput["FTA_DEPTRADE"];
                Merge_FTA_DEPTRADE(ref dt, ref dtSource, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Merges the accumulated FTA_DEPTRADE output rows into the own server's table, then stores
        /// that table in the output set. Nothing changes when the output table is missing or the
        /// own server returns no rows.
        /// </summary>
        private void Merge_FTA_DEPTRADE_Ex()
        {
            try
            {
                string dbCommandText = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    dbCommandText = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_DEPTRADE(null);
                }
                else
                {
                    dbCommandText = QueryStringHelper.Get_FTA_DEPTRADE(null);
                }
                if (!m_dsOutput.ContainsKey("FTA_DEPTRADE"))
                    return;
                DataTable dt = LoadDataTable(m_strServerIP, m_strServerPort,
                    m_strCorpCode, m_strGisu, "FTA_DEPTRADE", dbCommandText) as DataTable;
                DataTable dtSource = m_dsOutput["FTA_DEPTRADE"];
                if (dt.Rows.Count > 0)
                {
                    // The arguments are swapped, so the loaded table is the target. Mappings are
                    // recorded with an empty corp code and gisu and with old-value lookup.
                    Merge_FTA_DEPTRADE(ref dtSource, ref dt, "", "", true);
                    m_dsOutput.Remove("FTA_DEPTRADE");
                    m_dsOutput.Add(dt);
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Merges dt into dtSource by calling DataTable.Select with a filter on KEY_BSFTYPE and
        /// CD_TRADE instead of using a prebuilt map. An unmatched row is added with KEY_MANAGE set
        /// to one more than the maximum. A matched row adds MN_TRADE into the first match and
        /// records a KEY_MANAGE mapping when the keys differ.
        /// </summary>
        private void Merge_FTA_DEPTRADE(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // The highest KEY_MANAGE in dtSource seeds MaxIndex, and an empty table gives 0.
                DataView dvIndex = new DataView(dtSource, null, "KEY_MANAGE ASC", DataViewRowState.CurrentRows);
                DataTable dtSort = dvIndex.ToTable();
                int MaxIndex = 0;
                if (dtSort.Rows.Count > 0)
                    MaxIndex = System.Convert.ToInt32(dtSort.Rows[dtSort.Rows.Count - 1]["KEY_MANAGE"]);

                foreach (DataRow dr in dt.Rows)
                {

                    string KEY_MANAGE = dr["KEY_MANAGE"].ToString();
                    string KEY_BSFTYPE = dr["KEY_BSFTYPE"].ToString();
                    object CD_TRADE = dr["CD_TRADE"];
                    object objCgVal = null;

                    // CD_TRADE is translated through FTB_TRADE only when it is present. A DBNull
                    // value stays DBNull and later takes the IS NULL branch, because
                    // DBNull.ToString() returns an empty string.
                    if (!(CD_TRADE == System.DBNull.Value))
                    {
                        objCgVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", CD_TRADE.ToString());
                        if (objCgVal != null)
                            CD_TRADE = objCgVal.ToString();
                    }

                    // KEY_BSFTYPE is always translated with the FTA_BSFTYPE changes, and a null
                    // result keeps the value as read.
                    objCgVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_BSFTYPE", "KEY_BSFTYPE", KEY_BSFTYPE);
                    if (objCgVal != null)
                        KEY_BSFTYPE = objCgVal.ToString();

                    // KEY_BSFTYPE is compared unquoted, as a number, while CD_TRADE is quoted.
                    // KEY_BSFTYPE 4 with CD_TRADE T01 gives "KEY_BSFTYPE = 4 AND CD_TRADE =
                    // 'T01'". An empty trade code gives "KEY_BSFTYPE = 4 AND (CD_TRADE IS NULL OR
                    // CD_TRADE = '')".
                    string strFilter = "KEY_BSFTYPE = " + KEY_BSFTYPE;
                    if (!string.IsNullOrEmpty(CD_TRADE.ToString()))
                        strFilter += " AND CD_TRADE = '" + CD_TRADE.ToString() + "'";
                    else
                        strFilter += " AND (CD_TRADE IS NULL OR CD_TRADE = '')";

                    // Select also sees rows added earlier in this loop. Two incoming rows with the
                    // same pair therefore add one row, and the second sums into it.
                    DataRow[] dr2 = dtSource.Select(strFilter);
                    if (dr2.Length == 0)
                    {
                        MaxIndex++;

                        DataRow newRow = dtSource.NewRow();
                        CopyDataRow(dr, ref newRow);

                        newRow["KEY_MANAGE"] = System.Convert.ToString(MaxIndex);
                        newRow["KEY_BSFTYPE"] = KEY_BSFTYPE;
                        // CD_TRADE is stored as translated, or as DBNull when the source had none.
                        newRow["CD_TRADE"] = CD_TRADE;

                        dtSource.Rows.Add(newRow);

                        if (bRe)
                        {
                            object objOldVal;
                            objOldVal = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_DEPTRADE", "KEY_MANAGE", KEY_MANAGE);
                            if (objOldVal != null)
                                KEY_MANAGE = objOldVal.ToString();
                        }
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_DEPTRADE", "KEY_MANAGE", KEY_MANAGE, MaxIndex.ToString());
                    }
                    else
                    {
                        // Only the first matching row receives the amount, and DBNull on either
                        // side counts as 0. For example, 50 plus 20 stores 70.
                        object objMNFORWBase = dr2[0]["MN_TRADE"];
                        object objMNFORWCurrent = dr["MN_TRADE"];

                        double dMNFORWBase = 0;
                        double dMNFORWCurrent = 0;

                        if (objMNFORWBase != null && objMNFORWBase != System.DBNull.Value)
                            dMNFORWBase = System.Convert.ToDouble(objMNFORWBase);

                        if (objMNFORWCurrent != null && objMNFORWCurrent != System.DBNull.Value)
                            dMNFORWCurrent = System.Convert.ToDouble(objMNFORWCurrent);

                        dr2[0]["MN_TRADE"] = dMNFORWBase + dMNFORWCurrent;
                        // The match's KEY_MANAGE is compared with the untranslated key of dr, and
                        // a mapping is recorded only when the two differ.
                        if (dr2[0]["KEY_MANAGE"].ToString() != KEY_MANAGE)
                        {
                            if (bRe)
                            {
                                object objOldVal;
                                objOldVal = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_DEPTRADE", "KEY_MANAGE", KEY_MANAGE);
                                if (objOldVal != null)
                                    KEY_MANAGE = objOldVal.ToString();
                            }
                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_DEPTRADE", "KEY_MANAGE", KEY_MANAGE, dr2[0]["KEY_MANAGE"].ToString());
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
        /// Merges the FTA_SBIZCONF rows for one corp code and gisu from the parent server into the
        /// output set, with bRe false.
        /// </summary>
        private void Merge_FTA_SBIZCONF(string strCorpCode, string strGisu)
        {
            try
            {
                if (!m_dsOutput.ContainsKey("FTA_SBIZCONF"))
                {
                    if (m_dsParent.ContainsKey("FTA_SBIZCONF"))
                        m_dsOutput.Add(m_dsParent["FTA_SBIZCONF"]);
                }

                string dbCommandText = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    dbCommandText = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_SBIZCONF(null);
                }
                else
                {
                    dbCommandText = QueryStringHelper.Get_FTA_SBIZCONF(null);
                }
                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort,
                    strCorpCode, strGisu, "FTA_SBIZCONF", dbCommandText) as DataTable;
                DataTable dtSource = m_dsOutput["FTA_SBIZCONF"];
                Merge_FTA_SBIZCONF(ref dt, ref dtSource, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reverse pass for FTA_SBIZCONF: the output rows are merged into the own server's table,
        /// which then replaces the output entry when it had any rows.
        /// </summary>
        private void Merge_FTA_SBIZCONF_Ex()
        {
            try
            {
                string dbCommandText = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    dbCommandText = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_SBIZCONF(null);
                }
                else
                {
                    dbCommandText = QueryStringHelper.Get_FTA_SBIZCONF(null);
                }
                if (!m_dsOutput.ContainsKey("FTA_SBIZCONF"))
                    return;
                DataTable dt = LoadDataTable(m_strServerIP, m_strServerPort,
                    m_strCorpCode, m_strGisu, "FTA_SBIZCONF", dbCommandText) as DataTable;
                DataTable dtSource = m_dsOutput["FTA_SBIZCONF"];
                if (dt.Rows.Count > 0)
                {
                    Merge_FTA_SBIZCONF(ref dtSource, ref dt, "", "", true);
                    m_dsOutput.Remove("FTA_SBIZCONF");
                    m_dsOutput.Add(dt);
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Merges dt into dtSource, matching on TY_YEAR, TY_CONF and either the department or the
        /// project code. An unmatched row is added with KEY_CONF set to one more than the highest
        /// so far. A matched row takes no amounts and only records a KEY_CONF mapping.
        /// Merge_FTA_PNLFORW translates KEY_STOPBIZ with the mappings recorded here.
        /// </summary>
        private void Merge_FTA_SBIZCONF(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // The highest KEY_CONF in dtSource seeds MaxIndex, and an empty table gives 0.
                DataView dvIndex = new DataView(dtSource, null, "KEY_CONF ASC", DataViewRowState.CurrentRows);
                DataTable dtSort = dvIndex.ToTable();
                int MaxIndex = 0;
                if (dtSort.Rows.Count > 0)
                    MaxIndex = System.Convert.ToInt32(dtSort.Rows[dtSort.Rows.Count - 1]["KEY_CONF"]);

                foreach (DataRow dr in dt.Rows)
                {
                    string KEY_CONF = dr["KEY_CONF"].ToString();
                    string TY_YEAR = dr["TY_YEAR"].ToString();
                    string TY_CONF = dr["TY_CONF"].ToString();
                    object CD_DEPTEMP = dr["CD_DEPTEMP"];
                    object CD_PJT = dr["CD_PJT"];

                    object objCgVal = null;

                    // CD_DEPTEMP is translated through FTA_DEPTEMP and CD_PJT through the
                    // CD_PROJECT changes of FTB_PJT, each only when the value is not DBNull.
                    if (!(CD_DEPTEMP == System.DBNull.Value))
                    {
                        objCgVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", CD_DEPTEMP.ToString());
                        if (objCgVal != null)
                            CD_DEPTEMP = objCgVal.ToString();
                    }
                    if (!(CD_PJT == System.DBNull.Value))
                    {
                        objCgVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_PJT", "CD_PROJECT", CD_PJT.ToString());
                        if (objCgVal != null)
                            CD_PJT = objCgVal.ToString();
                    }

                    // TY_CONF 1 adds CD_DEPTEMP to the filter and TY_CONF 2 adds CD_PJT. Any other
                    // TY_CONF, or an empty code where one is needed, skips the row entirely, so it
                    // is neither copied nor mapped. For example, TY_YEAR 0, TY_CONF 1 and
                    // department D10 give "TY_YEAR = 0 AND TY_CONF = 1 AND CD_DEPTEMP = 'D10'".
                    string strFilter = "TY_YEAR = " + TY_YEAR + " AND TY_CONF = " + TY_CONF;
                    if (TY_CONF == "1" && !string.IsNullOrEmpty(CD_DEPTEMP.ToString()))
                        strFilter += " AND CD_DEPTEMP = '" + CD_DEPTEMP.ToString() + "'";
                    else if (TY_CONF == "2" && !string.IsNullOrEmpty(CD_PJT.ToString()))
                        strFilter += " AND CD_PJT = '" + CD_PJT.ToString() + "'";
                    else
                        continue;
                    DataRow[] dr2 = dtSource.Select(strFilter);
                    if (dr2.Length == 0)
                    {
                        MaxIndex++;

                        DataRow newRow = dtSource.NewRow();
                        CopyDataRow(dr, ref newRow);

                        // The new row gets the next KEY_CONF and both translated codes. TY_YEAR
                        // and TY_CONF come unchanged from dr.
                        newRow["KEY_CONF"] = System.Convert.ToString(MaxIndex);
                        newRow["CD_DEPTEMP"] = CD_DEPTEMP;
                        newRow["CD_PJT"] = CD_PJT;

                        dtSource.Rows.Add(newRow);

                        if (bRe)
                        {
                            object objOldVal;
                            objOldVal = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_SBIZCONF", "KEY_CONF", KEY_CONF);
                            if (objOldVal != null)
                                KEY_CONF = objOldVal.ToString();
                        }
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_SBIZCONF", "KEY_CONF", KEY_CONF, MaxIndex.ToString());
                    }
                    else
                    {
                        // No mapping is recorded if any matching row already carries the incoming
                        // KEY_CONF. Otherwise the incoming key maps to the KEY_CONF of the first
                        // match.
                        bool bFind = false;
                        foreach (DataRow dr3 in dr2)
                        {
                            if (dr3["KEY_CONF"].ToString() == dr["KEY_CONF"].ToString())
                            {
                                bFind = true;
                                break;
                            }
                        }

                        if (!bFind)
                        {
                            // When bRe is true, the mapping is stored against the old value
                            // recorded for this KEY_CONF, if one exists.
                            if (bRe)
                            {
                                object objOldVal;
                                objOldVal = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_SBIZCONF", "KEY_CONF", KEY_CONF);
                                if (objOldVal != null)
                                    KEY_CONF = objOldVal.ToString();
                            }
                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_SBIZCONF", "KEY_CONF", KEY_CONF, dr2[0]["KEY_CONF"].ToString());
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
        /// Merges the FTA_PNLFORW rows for one corp code and gisu from the parent server into the
        /// output set, seeding the output table from m_dsParent when it is missing.
        /// </summary>
        private void Merge_FTA_PNLFORW(string strCorpCode, string strGisu)
        {
            try
            {
                if (!m_dsOutput.ContainsKey("FTA_PNLFORW"))
                {
                    if (m_dsParent.ContainsKey("FTA_PNLFORW"))
                        m_dsOutput.Add(m_dsParent["FTA_PNLFORW"]);
                }

                string dbCommandText = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    dbCommandText = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_PNLFORW(null);
                }
                else
                {
                    dbCommandText = QueryStringHelper.Get_FTA_PNLFORW(null);
                }
                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort,
                    strCorpCode, strGisu, "FTA_PNLFORW", dbCommandText) as DataTable;
                DataTable dtSource = m_dsOutput["FTA_PNLFORW"];
                Merge_FTA_PNLFORW(ref dt, ref dtSource, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reverse pass for FTA_PNLFORW: the output rows are folded into the own server's table,
        /// which then replaces the output entry. Nothing changes when either side is missing or
        /// empty.
        /// </summary>
        private void Merge_FTA_PNLFORW_Ex()
        {
            try
            {
                string dbCommandText = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    dbCommandText = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_PNLFORW(null);
                }
                else
                {
                    dbCommandText = QueryStringHelper.Get_FTA_PNLFORW(null);
                }
                if (!m_dsOutput.ContainsKey("FTA_PNLFORW"))
                    return;
                DataTable dt = LoadDataTable(m_strServerIP, m_strServerPort,
                    m_strCorpCode, m_strGisu, "FTA_PNLFORW", dbCommandText) as DataTable;
                DataTable dtSource = m_dsOutput["FTA_PNLFORW"];
                if (dt.Rows.Count > 0)
                {
                    Merge_FTA_PNLFORW(ref dtSource, ref dt, "", "", true);
                    m_dsOutput.Remove("FTA_PNLFORW");
                    m_dsOutput.Add(dt);
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Merges dt into dtSource, matching on TY_YEAR, KEY_ACCTIT, CD_ACCTIT, ORD_SCATE and
        /// CD_PJT. An unmatched row is added with KEY_FORW set to one more than the highest so far.
        /// A matched row adds MN_FORW and the twelve month amounts into the first match, and
        /// records a KEY_FORW mapping when the keys differ.
        /// </summary>
        private void Merge_FTA_PNLFORW(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // The highest KEY_FORW in dtSource seeds MaxIndex, and an empty table gives 0.
                DataView dvIndex = new DataView(dtSource, null, "KEY_FORW ASC", DataViewRowState.CurrentRows);
                DataTable dtSort = dvIndex.ToTable();
                int MaxIndex = 0;
                if (dtSort.Rows.Count > 0)
                    MaxIndex = System.Convert.ToInt32(dtSort.Rows[dtSort.Rows.Count - 1]["KEY_FORW"]);

                foreach (DataRow dr in dt.Rows)
                {
                    string KEY_FORW = dr["KEY_FORW"].ToString();
                    string TY_YEAR = dr["TY_YEAR"].ToString();
                    object KEY_ACCTIT = dr["KEY_ACCTIT"];
                    object CD_ACCTIT = dr["CD_ACCTIT"];
                    string KEY_INDEX = dr["KEY_INDEX"].ToString();
                    object ORD_SCATE = dr["ORD_SCATE"];
                    string KEY_STOPBIZ = dr["KEY_STOPBIZ"].ToString();
                    object CD_PJT = dr["CD_PJT"];
                    string YN_SUM = dr["YN_SUM"].ToString();
                    string CNT_LEVEL = dr["CNT_LEVEL"].ToString();
                    string TY_USE = dr["TY_USE"].ToString();

					// Rows whose CD_ACCTIT is "00010", compared before translation, are skipped.
					// They are neither copied nor mapped.
					if (CD_ACCTIT.ToString() == "00010")
					{
						continue;
					}

                    object objCgVal = null;

                    // KEY_ACCTIT and CD_ACCTIT are translated with the FTB_ACCTCD changes, each
                    // only when the value is not DBNull.
                    if (!(KEY_ACCTIT == System.DBNull.Value))
                    {
                        objCgVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", KEY_ACCTIT.ToString());
                        if (objCgVal != null)
                            KEY_ACCTIT = objCgVal.ToString();
                    }
                    if (!(CD_ACCTIT == System.DBNull.Value))
                    {
                        objCgVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", CD_ACCTIT.ToString());
                        if (objCgVal != null)
                            CD_ACCTIT = objCgVal.ToString();
                    }

                        // KEY_STOPBIZ is translated with the FTA_SBIZCONF KEY_CONF mappings that
                        // Merge_FTA_SBIZCONF records. It needs no DBNull check because it is
                        // already a string, and an empty value is looked up as well.
                        objCgVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_SBIZCONF", "KEY_CONF", KEY_STOPBIZ);
                        if (objCgVal != null)
                            KEY_STOPBIZ = objCgVal.ToString();

                    // CD_PJT is translated through the CD_PROJECT changes of FTB_PJT when it is
                    // present.
                    if (!(CD_PJT == System.DBNull.Value))
                    {
                        objCgVal = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_PJT", "CD_PROJECT", CD_PJT.ToString());
                        if (objCgVal != null)
                            CD_PJT = objCgVal.ToString();
                    }

                    // TY_YEAR is compared unquoted, and the other four columns are quoted. An
                    // empty or DBNull value matches NULL or '' instead. For example: "TY_YEAR = 1
                    // AND KEY_ACCTIT = '55' AND CD_ACCTIT = '40100' AND (ORD_SCATE IS NULL OR
                    // ORD_SCATE = '') AND (CD_PJT IS NULL OR CD_PJT = '')".
                    string strFilter = "TY_YEAR = " + TY_YEAR;
                    if (!string.IsNullOrEmpty(KEY_ACCTIT.ToString()))
                        strFilter += " AND KEY_ACCTIT = '" + KEY_ACCTIT.ToString() + "'";
                    else
                        strFilter += " AND (KEY_ACCTIT IS NULL OR KEY_ACCTIT = '')";

                    if (!string.IsNullOrEmpty(CD_ACCTIT.ToString()))
                        strFilter += " AND CD_ACCTIT = '" + CD_ACCTIT.ToString() + "'";
                    else
                        strFilter += " AND (CD_ACCTIT IS NULL OR CD_ACCTIT = '')";

                    if (!string.IsNullOrEmpty(ORD_SCATE.ToString()))
                        strFilter += " AND ORD_SCATE = '" + ORD_SCATE.ToString() + "'";
                    else
                        strFilter += " AND (ORD_SCATE IS NULL OR ORD_SCATE = '')";

                    if (!string.IsNullOrEmpty(CD_PJT.ToString()))
                        strFilter += " AND CD_PJT = '" + CD_PJT.ToString() + "'";
                    else
                        strFilter += " AND (CD_PJT IS NULL OR CD_PJT = '')";

                    // Select sees rows added earlier in this loop, so repeated incoming
                    // combinations sum into the row that the first of them added.
                    DataRow[] dr2 = dtSource.Select(strFilter);
                    if (dr2.Length == 0)
                    {
                        MaxIndex++;

                        DataRow newRow = dtSource.NewRow();
                        CopyDataRow(dr, ref newRow);

                        // The new row gets the next KEY_FORW and the translated account and
                        // project values. ORD_SCATE and the amounts come straight from dr.
                        newRow["KEY_FORW"] = System.Convert.ToString(MaxIndex);
                        newRow["KEY_ACCTIT"] = KEY_ACCTIT;
                        newRow["CD_ACCTIT"] = CD_ACCTIT;
                        // KEY_STOPBIZ is written as an integer only when it is not empty, and
                        // otherwise keeps the value copied from dr. Convert.ToInt32 throws if the
                        // value is not numeric.
                        if (!string.IsNullOrEmpty(KEY_STOPBIZ))
                            newRow["KEY_STOPBIZ"] = System.Convert.ToInt32(KEY_STOPBIZ);
                        newRow["CD_PJT"] = CD_PJT;

                        dtSource.Rows.Add(newRow);

                        if (bRe)
                        {
                            object objOldVal;
                            objOldVal = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_PNLFORW", "KEY_FORW", KEY_FORW);
                            if (objOldVal != null)
                                KEY_FORW = objOldVal.ToString();
                        }
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_PNLFORW", "KEY_FORW", KEY_FORW, MaxIndex.ToString());
                    }
                    else
                    {
                        // MN_FORW stays DBNull when both sides are DBNull. When either side has a
                        // value, the sum is stored and the missing side counts as 0.
                        object objMNFORWBase = dr2[0]["MN_FORW"];
                        object objMNFORWCurrent = dr["MN_FORW"];

                        double dMNFORWBase = 0;
                        double dMNFORWCurrent = 0;
                        bool bFind = false;
                        if (objMNFORWBase != null && objMNFORWBase != System.DBNull.Value)
                        {
                            dMNFORWBase = System.Convert.ToDouble(objMNFORWBase);
                            bFind = true;
                        }
                        if (objMNFORWCurrent != null && objMNFORWCurrent != System.DBNull.Value)
                        {
                            dMNFORWCurrent = System.Convert.ToDouble(objMNFORWCurrent);
                            bFind = true;
                        }
                        if(bFind)
                            dr2[0]["MN_FORW"] = dMNFORWBase + dMNFORWCurrent;
                        // The same rule is applied to the month columns MN_MONTH01 through
                        // MN_MONTH12, where {0:D2} pads 3 to "03". For example, a DBNull base with
                        // an incoming 150 stores 150, and two DBNull values leave DBNull.
                        for (int iMonth = 1; iMonth <= 12; iMonth++)
                        {
                            bFind = false;
                            string strColM = string.Format("MN_MONTH{0:D2}", iMonth);
                            dMNFORWBase = 0;
                            dMNFORWCurrent = 0;

                            objMNFORWBase = dr2[0][strColM];
                            objMNFORWCurrent = dr[strColM];
                            if (objMNFORWBase != null && objMNFORWBase != System.DBNull.Value)
                            {
                                dMNFORWBase = System.Convert.ToDouble(objMNFORWBase);
                                bFind = true;
                            }
                            if (objMNFORWCurrent != null && objMNFORWCurrent != System.DBNull.Value)
                            {
                                dMNFORWCurrent = System.Convert.ToDouble(objMNFORWCurrent);
                                bFind = true;
                            }
                            if (bFind)
                                dr2[0][strColM] = dMNFORWBase + dMNFORWCurrent;
                        }
                        // The match's KEY_FORW is compared with the untranslated key of dr, and a
                        // mapping is recorded only when the two differ.
                        if (dr2[0]["KEY_FORW"].ToString() != KEY_FORW)
                        {
                            // When bRe is true, the mapping is stored against the old value
                            // recorded for this KEY_FORW, if one exists.
                            if (bRe)
                            {
                                object objOldVal;
                                objOldVal = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_PNLFORW", "KEY_FORW", KEY_FORW);
                                if (objOldVal != null)
                                    KEY_FORW = objOldVal.ToString();
                            }
                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_PNLFORW", "KEY_FORW", KEY_FORW, dr2[0]["KEY_FORW"].ToString());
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
        /// Merges the FTA_OTFORW rows for one corp code and gisu from the parent server. It follows
        /// the same steps as the other wrappers and passes the loaded and output tables to the
        /// five-argument Merge_FTA_OTFORW overload with bRe false.
        /// </summary>
        private void Merge_FTA_OTFORW(string strCorpCode, string strGisu)
        {
            try
            {
                if (!m_dsOutput.ContainsKey("FTA_OTFORW"))
                {
                    if (m_dsParent.ContainsKey("FTA_OTFORW"))
                        m_dsOutput.Add(m_dsParent["FTA_OTFORW"]);
                }

                string dbCommandText = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    dbCommandText = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_OTFORW(null);
                }
                else
                {
                    dbCommandText = QueryStringHelper.Get_FTA_OTFORW(null);
                }
                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort,
                    strCorpCode, strGisu, "FTA_OTFORW", dbCommandText) as DataTable;
                DataTable dtSource = m_dsOutput["FTA_OTFORW"];
                Merge_FTA_OTFORW(ref dt, ref dtSource, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reverse pass for FTA_OTFORW: it returns early when there is no output table. Otherwise
        /// it loads the own server's rows and, when there are any, merges the output rows into them
        /// and stores the result in the output set.
        /// </summary>
        private void Merge_FTA_OTFORW_Ex()
        {
            try
            {
                string dbCommandText = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    dbCommandText = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_OTFORW(null);
                }
                else
                {
                    dbCommandText = QueryStringHelper.Get_FTA_OTFORW(null);
                }
                if (!m_dsOutput.ContainsKey("FTA_OTFORW"))
                    return;
                DataTable dt = LoadDataTable(m_strServerIP, m_strServerPort,
                    m_strCorpCode, m_strGisu, "FTA_OTFORW", dbCommandText) as DataTable;
                DataTable dtSource = m_dsOutput["FTA_OTFORW"];
                if (dt.Rows.Count > 0)
                {
                    // The loaded table is passed as the target, and the output rows as the
                    // incoming rows.
                    Merge_FTA_OTFORW(ref dtSource, ref dt, "", "", true);
                    m_dsOutput.Remove("FTA_OTFORW");
                    m_dsOutput.Add(dt);
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
