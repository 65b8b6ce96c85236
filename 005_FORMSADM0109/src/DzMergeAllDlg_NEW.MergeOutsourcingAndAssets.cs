/*
 * Merges outsourcing-power tables (FTB_OUTRMA, FTB_OUTRSU) and fixed-asset tables (FTA_FIXAST,
 * FTA_FIXASTADD, FTA_FIXASTADJN, FTA_FIXASTLOG) into the dialog's output set m_dsOutput. The
 * wrappers without a suffix load a table from the server in m_strParentServerIP and append its
 * rows to the output table. The _Ex wrappers load the same table from the server in m_strServerIP,
 * append the output rows to it, and then put it in place of the output table. Each core overload
 * continues numbering from the highest key already in its target and translates code columns
 * through m_ModifyHelper. It records every old-to-new key with AddChangeInfo so that later merges
 * can follow the renumbering, which means FTB_OUTRMA must be merged before FTB_OUTRSU and
 * FTA_FIXASTADD before FTA_FIXASTADJN. Options 106 and 107 from GetOptionValue switch the
 * outsourcing and fixed-asset merges on or off, and a DatabaseType of 3 selects the
 * QueryStringHelper_SDB query builders.
 */
using System;
using Melralia.BizOn.SmartA.ExpansionPack;
using System.Data;
using System.Windows.Forms;
using Melralia.Fuzzy.Framework;

namespace FORM.SADM0109
{
    public partial class DzMergeAllDlg_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartADialog
    {        
        /// <summary>
        /// Adds each row of dt to dtSource unless dtSource already has a row with the same
        /// translated trade code and field code. It first brings both sides to the same TY_DAN unit
        /// by multiplying amounts by 1000. Each row it adds gets a new KEY_OUT, and the change is
        /// recorded under FTB_OUTRMA/KEY_OUT, which is the only way the FTB_OUTRSU overload later
        /// picks up detail rows.
        /// </summary>
        private void Merge_FTB_OUTRMA(ref DataTable dt, ref DataTable dtSource, ref DataTable dtParentConfig, ref DataTable dtConfig, string strCorpCode, string strGisu, bool bRe)
        {
            // The catch only rethrows with the original stack, so a failure such as a Convert
            // error reaches the caller and leaves behind any rows already added or scaled in
            // dtSource.
            try
            {
                // 계수체계단위를 kWh로 변경한다.
                string strParent = "0";
                // Only the first row of each config table is read, and an empty table counts as
                // "0", so an empty table compared with one flagged "1" still counts as a
                // difference.
                string strConfig = "0";
                if (dtParentConfig.Rows.Count > 0)
                    strParent = dtParentConfig.Rows[0]["TY_DAN"].ToString();
                if (dtConfig.Rows.Count > 0)
                    strConfig = dtConfig.Rows[0]["TY_DAN"].ToString();

                // Conversion happens only when the two TY_DAN strings differ. If both are "1", or
                // both tables are empty, every amount is left as it is.
                if (strParent != strConfig)
                {
                    // If the parent side is flagged "1", the rows already in dtSource are scaled
                    // rather than the incoming rows. For example, an MN_TCON of 2.5 becomes 2500.
                    if (strParent == "1")
                    {
                        // MWh를 kWh로 변경한다.
                        DataRow dr;
                        object ob;
                        for (int i = 0; i < dtSource.Rows.Count; i++)
                        {
                            dr = dtSource.Rows[i];
                            ob = dr["MN_TCON"];

                            // Null and DBNull amounts are skipped, so an empty amount stays empty
                            // instead of turning into 0.
                            if(ob != null && ob != DBNull.Value)
                                dr["MN_TCON"] = Convert.ToDouble(ob) * 1000;
                        }

                        // The FTB_OUTRSU amounts already held in m_dsOutput are scaled by the same
                        // factor, so they stay in the same unit as the converted master amounts.
                        if (m_dsOutput.ContainsKey("FTB_OUTRSU"))
                        {
                            DataTable dtOutRsu = m_dsOutput["FTB_OUTRSU"];

                            for (int i = 0; i < dtOutRsu.Rows.Count; i++)
                            {
                                dr = dtOutRsu.Rows[i];

                                ob = dr["MN_CON"];
                                if (ob != null && ob != DBNull.Value)
                                    dr["MN_CON"] = Convert.ToDouble(ob) * 1000;
                                ob = dr["MN_SCON"];
                                if (ob != null && ob != DBNull.Value)
                                    dr["MN_SCON"] = Convert.ToDouble(ob) * 1000;
                                ob = dr["MN_ECON"];
                                if (ob != null && ob != DBNull.Value)
                                    dr["MN_ECON"] = Convert.ToDouble(ob) * 1000;
                            }
                        }

                        // Writing 0 into the first row of dtParentConfig, the same row read above,
                        // makes its flag match the unit the scaled data is now in.
                        if (dtParentConfig.Rows.Count > 0)
                            dtParentConfig.Rows[0]["TY_DAN"] = 0;
                    }
                    else
                    {
                        // MWh를 kWh로 변경한다.
                        DataRow dr;
                        // Any other differing pair, for example a parent "0" against a config "1",
                        // scales the incoming dt rows instead. Only MN_TCON is scaled here, and
                        // FTB_OUTRSU is not touched.
                        object ob;
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            dr = dt.Rows[i];
                            ob = dr["MN_TCON"];
                            if(ob != null && ob != DBNull.Value)
                                dr["MN_TCON"] = Convert.ToDouble(ob) * 1000;
                        }
                    }
                }

                // Both options default to 0. Only the combinations (1, 1) and (0, 1) below add
                // rows, so any other combination leaves dtSource without new rows.
                int nFieldValue = GetOptionValue("002", m_nAllMonth, 0);                                    // 생산분야 사용여부
                int nWonValue = GetOptionValue("001", m_nAllMonth, 0);                                      // 원가분야 사용여부

                // The DataView sorts a copy of dtSource by KEY_OUT ascending, so the last row
                // holds the highest key. For keys 3, 7 and 12 the highest is 12 and new rows get
                // 13, 14 and so on. An empty dtSource gives 0, so the first new key is 1.
                DataView dv = new DataView(dtSource, null, "KEY_OUT ASC", DataViewRowState.CurrentRows);
                DataTable dtView = dv.ToTable();
                int m_MaxKeyOut = 0;
                if (dtView.Rows.Count > 0)
                    m_MaxKeyOut = Convert.ToInt32(dtView.Rows[dtView.Rows.Count - 1]["KEY_OUT"]);
                string strKeyOut;
                string strCdTrade;
                object objCdField;          // 생산분야
                object objCdDepartment;     // 부문
                DataRow[] drFinds;
                DataRow newRow;
                object objOldKey;
                string strWhere;
                 
                // The translated codes are kept in locals and written only into the new row, so
                // the rows of dt keep their original codes.
                foreach (DataRow dr in dt.Rows)
                {
                    strKeyOut = dr["KEY_OUT"].ToString();
                    strCdTrade = dr["CD_TRADE"].ToString();
                    objCdField = dr["CD_FIELD"];
                    objCdDepartment = dr["CD_DEPTEMP"];

                    // A non-null result from GetChangedValue_Str means a replacement for this code
                    // was recorded under the given table and column by an earlier merge. A null
                    // result keeps the code as it is.
                    objOldKey = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade);
                    if (objOldKey != null)
                        strCdTrade = objOldKey.ToString();

                    objOldKey = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_FIELD", "CD_FIELD", objCdField.ToString());
                    if (objOldKey != null)
                        objCdField = objOldKey.ToString();

                    objOldKey = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", objCdDepartment.ToString());
                    if (objOldKey != null)
                        objCdDepartment = objOldKey.ToString();

                    if (nWonValue == 1 && nFieldValue == 1)
                    {
                        // When both options are on, rows match on trade plus field. An empty field
                        // matches both '' and NULL, because DBNull.ToString() gives an empty
                        // string and would otherwise never match a NULL cell.
                        strWhere = "CD_TRADE = '" + strCdTrade + "'";
                        if(string.IsNullOrEmpty(objCdField.ToString()))
                            strWhere += " AND (CD_FIELD = '' OR CD_FIELD IS NULL)";
                        else
                            strWhere += " AND CD_FIELD = '" + objCdField.ToString() + "'";

                        // Any match means an equivalent row already exists, so the incoming row is
                        // dropped without change info. Its FTB_OUTRSU detail rows are then skipped
                        // by the FTB_OUTRSU overload.
                        drFinds = dtSource.Select(strWhere);
                        if (drFinds.Length == 0)
                        {
                            // The counter is increased only when a row is added, so the keys given
                            // out in one call are consecutive and continue from the highest
                            // existing key.
                            m_MaxKeyOut++;
                            newRow = dtSource.NewRow();
                            // CopyDataRow fills the new row from dr. The key and the three codes
                            // are overwritten afterwards so that the new row carries the new key
                            // and the translated codes.
                            CopyDataRow(dr, ref newRow);
                            newRow["KEY_OUT"] = m_MaxKeyOut.ToString();
                            newRow["CD_TRADE"] = strCdTrade;
                            newRow["CD_FIELD"] = objCdField;
                            newRow["CD_DEPTEMP"] = objCdDepartment;
                            dtSource.Rows.Add(newRow);
                            // With bRe set, the incoming key is first traced back through
                            // GetOldValue_Str. If an earlier value was recorded, the change is
                            // logged from that earlier key rather than from the current one.
                            if (bRe)
                            {
                                objOldKey = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_OUTRMA", "KEY_OUT", strKeyOut);
                                if (objOldKey != null)
                                    strKeyOut = objOldKey.ToString();
                            }
                            // The table and column strings here must match the ones
                            // Merge_FTB_OUTRSU looks up, otherwise none of its detail rows would
                            // be copied.
                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_OUTRMA", "KEY_OUT", strKeyOut, m_MaxKeyOut.ToString());
                        }
                    }
                    else if (nWonValue == 0 && nFieldValue == 1)
                    {
                        // When only the field option is on, rows with an empty or null CD_FIELD
                        // are skipped entirely, and the match is on trade and field with no '' OR
                        // NULL case.
                        if (!string.IsNullOrEmpty(objCdField.ToString()))
                        {
                            drFinds = dtSource.Select("CD_TRADE = '" + strCdTrade + "' AND CD_FIELD = '" + objCdField.ToString() + "'");
                            if (drFinds.Length == 0)
                            {
                                m_MaxKeyOut++;
                                newRow = dtSource.NewRow();
                                CopyDataRow(dr, ref newRow);
                                newRow["KEY_OUT"] = m_MaxKeyOut.ToString();
                                newRow["CD_TRADE"] = strCdTrade;
                                newRow["CD_FIELD"] = objCdField;
                                newRow["CD_DEPTEMP"] = objCdDepartment;
                                dtSource.Rows.Add(newRow);
                                if (bRe)
                                {
                                    objOldKey = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_OUTRMA", "KEY_OUT", strKeyOut);
                                    if (objOldKey != null)
                                        strKeyOut = objOldKey.ToString();
                                }
                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_OUTRMA", "KEY_OUT", strKeyOut, m_MaxKeyOut.ToString());
                            }
                        }
                    }
                }
            }
            catch
            {
                // This rethrows unchanged, so callers see the original exception.
                throw;
            }
        }

        /// <summary>
        /// Brings the parent's FTB_OUTRSU rows into the output table. It pairs them with the
        /// FTB_OUTREM tables, whose first rows decide whether the amounts need converting.
        /// </summary>
        private void Merge_FTB_OUTRSU(string strCorpCode, string strGisu)
        {
            try
            {
                // The parent's tables are added when the output lacks them, and this happens
                // before the option check. The output therefore gets both tables even when option
                // 106 turns the merge off.
                if (!m_dsOutput.ContainsKey("FTB_OUTRSU"))
                {
                    if (m_dsParent.ContainsKey("FTB_OUTRSU"))
                        m_dsOutput.Add(m_dsParent["FTB_OUTRSU"]);
                }
                if (!m_dsOutput.ContainsKey("FTB_OUTREM"))
                {
                    if (m_dsParent.ContainsKey("FTB_OUTREM"))
                        m_dsOutput.Add(m_dsParent["FTB_OUTREM"]);
                }

                // Option 106 defaults to 1, so the merge runs unless the option is explicitly 0.
                int nOtherPowerValue = GetOptionValue("106", m_nAllMonth, 1);    // 계산서 사용월 옵션

                if (nOtherPowerValue == 0)
                    return;

                string strSQL = string.Empty;
                // DatabaseType is parsed with int.Parse, so a non-numeric global value throws
                // here. The value 3 selects the SQL Server 2000 query builder.
                int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
                if (nDBType == 3)   // SQLSERVER2000
                    strSQL = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTB_OUTRSU();
                else
                    strSQL = QueryStringHelper.Get_FTB_OUTRSU();
                
                // 모기업의 내역을 가져온다.
                DataTable dtParent = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTB_OUTRSU", strSQL);
                // dtConfig is the output table itself, so the merged rows are added directly into
                // m_dsOutput.
                DataTable dtConfig = m_dsOutput["FTB_OUTRSU"];
                DataTable dtOutRem = m_dsOutput["FTB_OUTREM"];      

               // The remark table is loaded ordered by KEY_NO descending, so its Rows[0], which
               // the overload reads for TY_DAN, is the row with the highest KEY_NO.
               string strRem;
               if (nDBType == 3)   // SQLSERVER2000
                   strRem = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTB_OUTREM("ORDER BY KEY_NO DESC");
               else
                   strRem = QueryStringHelper.Get_FTB_OUTREM("ORDER BY KEY_NO DESC");
               
               DataTable dtParentRem = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTB_OUTREM", strRem);
                // The output's FTB_OUTREM is passed as dtParentConfig and the parent's as
                // dtConfig. Parent rows are therefore scaled when the parent remark is "1" and the
                // output remark differs.
                Merge_FTB_OUTRSU(ref dtParent, ref dtConfig, ref dtOutRem, ref dtParentRem, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Works in the reverse direction of Merge_FTB_OUTRSU. The output rows are appended to the
        /// FTB_OUTRSU table loaded from m_strServerIP, and that table then becomes the output
        /// table.
        /// </summary>
        private void Merge_FTB_OUTRSU_Ex()
        {
            try
            {
                string strSQL = string.Empty;
                int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
                if (nDBType == 3)   // SQLSERVER2000
                    strSQL = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTB_OUTRSU();
                else
                    strSQL = QueryStringHelper.Get_FTB_OUTRSU();

                // The query is built first, but nothing is loaded when the output has no
                // FTB_OUTRSU table.
                if (!m_dsOutput.ContainsKey("FTB_OUTRSU")) return;

                int nOtherPowerValue = GetOptionValue("106", m_nAllMonth, 1);    // 계산서 사용월 옵션

                // This is the same option 106 check as the parent merge, with the same default of
                // 1.
                if (nOtherPowerValue == 0)
                    return;

                // 종속회사의 내역을 가지고 온다.
                DataTable dtMergeChild = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTB_OUTRSU", strSQL);
                // dtOutRsu supplies the rows to copy, while dtMergeChild receives them and ends up
                // as the output table.
                DataTable dtOutRsu = m_dsOutput["FTB_OUTRSU"];
                DataTable dtOutRem = m_dsOutput["FTB_OUTREM"];
                string strRem;
                if (nDBType == 3)   // SQLSERVER2000
                    strRem = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTB_OUTREM("ORDER BY KEY_NO DESC");
                else
                    strRem = QueryStringHelper.Get_FTB_OUTREM("ORDER BY KEY_NO DESC");
                // The remark rows come ordered by KEY_NO descending, so the TY_DAN read in the
                // overload comes from the row with the highest KEY_NO.
                DataTable dtChildRem = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTB_OUTREM", strRem);
                // When the loaded table is empty, the output table is kept as it is and nothing is
                // merged.
                if (dtMergeChild.Rows.Count > 0)
                {
                    // Empty corp and gisu strings are passed, so KEY_OUT changes are looked up
                    // under empty keys. The loaded remark table acts as dtParentConfig, so output
                    // rows are scaled when the output remark is "1" and the loaded one differs.
                    Merge_FTB_OUTRSU(ref dtOutRsu, ref dtMergeChild, ref dtChildRem, ref dtOutRem, "", "", true);
                    // The old output table is removed before the merged table is added in its
                    // place.
                    m_dsOutput.Remove("FTB_OUTRSU");
                    m_dsOutput.Add(dtMergeChild);
                }
            }
            catch
            {
                throw;
            }
        }            

        /// <summary>
        /// Copies into dtSource only those rows of dt whose KEY_OUT has a change recorded under
        /// FTB_OUTRMA/KEY_OUT, and gives each copy the new KEY_OUT. Rows whose master row was not
        /// added get no record and are dropped.
        /// </summary>
        private void Merge_FTB_OUTRSU(ref DataTable dt, ref DataTable dtSource, ref DataTable dtParentConfig, ref DataTable dtConfig, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // 계수체계단위를 kWh로 변경한다.
                string strParent = "0";
                // An empty remark table counts as "0", as it does in Merge_FTB_OUTRMA.
                string strConfig = "0";
                if (dtParentConfig.Rows.Count > 0)
                    strParent = dtParentConfig.Rows[0]["TY_DAN"].ToString();
                if (dtConfig.Rows.Count > 0)
                    strConfig = dtConfig.Rows[0]["TY_DAN"].ToString();

                // Scaling happens only when the flags differ and strConfig is "1". For example,
                // strConfig "1" with strParent "0" multiplies by 1000, while strParent "1" with
                // strConfig "0" changes nothing here.
                bool bChange = false;
                if (strParent != strConfig)
                {
                    if (strConfig == "1")
                    {
                        bChange = true;
                    }
                }

                string strKey;
                object objOldKey;
                DataRow newRow;
                object objValue;

                foreach (DataRow dr in dt.Rows)
                {
                    strKey = dr["KEY_OUT"].ToString();
                    // The lookup takes the key as it is in dt. The recorded value is the KEY_OUT
                    // that Merge_FTB_OUTRMA gave the matching master row.
                    objOldKey = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_OUTRMA", "KEY_OUT", strKey);
                    if (objOldKey != null)
                    {
                        newRow = dtSource.NewRow();
                        CopyDataRow(dr, ref newRow);
                        newRow["KEY_OUT"] = objOldKey.ToString();

                        // Only the copy is scaled, and the rows of dt keep their amounts. Null and
                        // DBNull amounts stay empty.
                        if (bChange)
                        {
                            objValue = newRow["MN_CON"];
                            if (objValue != null && objValue != DBNull.Value)
                                newRow["MN_CON"] = Convert.ToDouble(objValue) * 1000;

                            objValue = newRow["MN_SCON"];
                            if (objValue != null && objValue != DBNull.Value)
                                newRow["MN_SCON"] = Convert.ToDouble(objValue) * 1000;

                            objValue = newRow["MN_ECON"];
                            if (objValue != null && objValue != DBNull.Value)
                                newRow["MN_ECON"] = Convert.ToDouble(objValue) * 1000;
                        }

                        // Rows are added without checking dtSource for an existing KEY_OUT, so
                        // running the same merge twice adds the detail rows twice.
                        dtSource.Rows.Add(newRow);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Brings the parent's FTA_FIXAST rows into the output table, which is first copied from
        /// m_dsParent when missing.
        /// </summary>
        private void Merge_FTA_FIXAST(string strCorpCode, string strGisu)
        {
            try
            {
                if (!m_dsOutput.ContainsKey("FTA_FIXAST"))
                {
                    if (m_dsParent.ContainsKey("FTA_FIXAST"))
                        m_dsOutput.Add(m_dsParent["FTA_FIXAST"]);
                }

                // Option 107 defaults to 1. It gates this merge and the FIXASTADD, FIXASTADJN and
                // FIXASTLOG merges alike.
                int nLandreform = GetOptionValue("107", m_nAllMonth, 1);    // 고정자산 사용월 옵션

                if (nLandreform == 0)
                    return;

                string strSQL = string.Empty;
                int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
                if (nDBType == 3)   // SQLSERVER2000
                    strSQL = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_FIXAST();
                else
                    strSQL = QueryStringHelper.Get_FTA_FIXAST();
                
                // 모기업의 내역을 가져온다.
                DataTable dtParent = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_FIXAST", strSQL);
                // The output table is the target, so parent rows are added into m_dsOutput with
                // new KEY_FIXAST values.
                DataTable dtConfig = m_dsOutput["FTA_FIXAST"];

                Merge_FTA_FIXAST(ref dtParent, ref dtConfig, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Appends the output's fixed-asset rows to the FTA_FIXAST table loaded from m_strServerIP,
        /// then puts that table in place of the output table.
        /// </summary>
        private void Merge_FTA_FIXAST_Ex()
        {
            try
            {
                string strSQL = string.Empty;
                int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
                if (nDBType == 3)   // SQLSERVER2000
                    strSQL = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_FIXAST();
                else
                    strSQL = QueryStringHelper.Get_FTA_FIXAST();

                // With no FTA_FIXAST in the output, there is nothing to merge and nothing is
                // loaded.
                if (!m_dsOutput.ContainsKey("FTA_FIXAST")) return;

                int nLandreform = GetOptionValue("107", m_nAllMonth, 1);    // 고정자산 사용월 옵션

                if (nLandreform == 0)
                    return;

                // 종속회사의 내역을 가지고 온다.
                DataTable dtMergeChild = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_FIXAST", strSQL);
                DataTable dtConfig = m_dsOutput["FTA_FIXAST"];

                // An empty loaded table leaves the output table unchanged.
                if (dtMergeChild.Rows.Count > 0)
                {
                    // Empty corp and gisu strings are passed, and bRe is true so that keys are
                    // traced back to earlier values before the changes are recorded.
                    Merge_FTA_FIXAST(ref dtConfig, ref dtMergeChild, "", "", true);
                    m_dsOutput.Remove("FTA_FIXAST");
                    m_dsOutput.Add(dtMergeChild);
                }
            }
            catch
            {
                throw;
            }
        }           

        /// <summary>
        /// Adds every row of dt to dtSource with a new KEY_FIXAST. If the account code and asset
        /// code pair is already taken, the copy gets the lowest free six-digit CD_FIXAST under that
        /// account.
        /// </summary>
        private void Merge_FTA_FIXAST(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // The highest existing KEY_FIXAST comes from the last row of an ascending sorted
                // copy. An empty dtSource gives 0, so the first new key is 1.
                DataTable dtMax = new DataView(dtSource, null, "KEY_FIXAST ASC", DataViewRowState.CurrentRows).ToTable();
                int m_MaxKeyFixAst = 0;
                if (dtMax.Rows.Count > 0)
                    m_MaxKeyFixAst = Convert.ToInt32(dtMax.Rows[dtMax.Rows.Count - 1]["KEY_FIXAST"]);

                string strKeyFixAst;
                string strKeyAcctIt;
                string strCdAcctIt;
                string strCdPjt;
                string strCdDepartment;
                string strCdField;
                string strCdDepartment2;
                string strCdFixAst;
                object objOldKey;
                DataRow[] drFinds;
                DataRow newRow;

                // Unlike the FTB_OUTRMA merge, the translated codes are written back into dr
                // itself, so the rows of dt are changed as well as copied.
                foreach (DataRow dr in dt.Rows)
                {
                    strKeyFixAst = dr["KEY_FIXAST"].ToString();
                    strKeyAcctIt = dr["KEY_ACCTIT"].ToString();
                    strCdAcctIt = dr["CD_ACCTIT"].ToString();
                    strCdPjt = dr["CD_PJT"].ToString();
                    strCdDepartment = dr["CD_DEPTEMP1"].ToString();
                    strCdField = dr["CD_FIELD"].ToString();
                    strCdDepartment2 = dr["CD_DEPTEMP2"].ToString();
                    strCdFixAst = dr["CD_FIXAST"].ToString();
                    // Both KEY_ACCTIT and CD_ACCTIT are translated through changes recorded for
                    // FTB_ACCTCD. CD_PJT is translated through FTB_PJT/CD_PROJECT, and both
                    // department columns through FTA_DEPTEMP/CD_DEPTEMP.
                    objOldKey = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", strKeyAcctIt);
                    if (objOldKey != null)
                        dr["KEY_ACCTIT"] = objOldKey.ToString();

                    objOldKey = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", strCdAcctIt);
                    if (objOldKey != null)
                        dr["CD_ACCTIT"] = objOldKey.ToString();

                    objOldKey = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_PJT", "CD_PROJECT", strCdPjt);
                    if (objOldKey != null)
                        dr["CD_PJT"] = objOldKey.ToString();

                    objOldKey = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", strCdDepartment);
                    if (objOldKey != null)
                        dr["CD_DEPTEMP1"] = objOldKey.ToString();

                    objOldKey = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_FIELD", "CD_FIELD", strCdField);
                    if (objOldKey != null)
                        dr["CD_FIELD"] = objOldKey.ToString();

                    objOldKey = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", strCdDepartment2);
                    if (objOldKey != null)
                        dr["CD_DEPTEMP2"] = objOldKey.ToString();
                
                    // The duplicate test uses the already translated CD_ACCTIT together with the
                    // untranslated CD_FIXAST.
                    drFinds = dtSource.Select("CD_ACCTIT = '" + dr["CD_ACCTIT"].ToString() + "' AND CD_FIXAST = '" + strCdFixAst + "'");
                    if (drFinds.Length == 0)
                    {
                        // 동일코드가 없으면 바로 Merge
                        m_MaxKeyFixAst++;
                        // Without a clash, the row keeps its CD_FIXAST and only the key is
                        // renumbered.
                        newRow = dtSource.NewRow();
                        CopyDataRow(dr, ref newRow);
                        newRow["KEY_FIXAST"] = m_MaxKeyFixAst.ToString();
                        dtSource.Rows.Add(newRow);
                        if (bRe)
                        {
                            objOldKey = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_FIXAST", "KEY_FIXAST", strKeyFixAst);
                            if (objOldKey != null)
                                strKeyFixAst = objOldKey.ToString();
                        }
                        // Each added row gets a KEY_FIXAST change record, so later merges can
                        // translate references to this asset key.
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_FIXAST", "KEY_FIXAST", strKeyFixAst, m_MaxKeyFixAst.ToString());
                    }
                    else
                    {
                        // 동일코드가 있으면 코드 채번
                        for (int i = 1; i <= 999999; i++)
                        {
                            // The D6 format pads the counter to six digits, so 3 becomes "000003".
                            // Searching from 000001 upward picks the lowest free code, not the one
                            // after the highest. If 000001, 000002 and 000004 are taken, the copy
                            // gets 000003.
                            string strCode = string.Format("{0:D6}", i);

                            // Each candidate costs a full Select on dtSource. If all 999999 codes
                            // are taken under the account, the loop ends without adding the row or
                            // recording a change.
                            if (dtSource.Select("CD_ACCTIT = '" + dr["CD_ACCTIT"].ToString() + "' AND CD_FIXAST = '" + strCode + "'").Length == 0)
                            {
                                // 코드 채번후 해당 코드가 없으면 Merge
                                m_MaxKeyFixAst++;
                                newRow = dtSource.NewRow();
                                CopyDataRow(dr, ref newRow);
                                newRow["KEY_FIXAST"] = m_MaxKeyFixAst.ToString();
                                newRow["CD_FIXAST"] = strCode;
                                dtSource.Rows.Add(newRow);
                                if (bRe)
                                {
                                    objOldKey = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_FIXAST", "KEY_FIXAST", strKeyFixAst);
                                    if (objOldKey != null)
                                        strKeyFixAst = objOldKey.ToString();
                                }
                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_FIXAST", "KEY_FIXAST", strKeyFixAst, m_MaxKeyFixAst.ToString());
                                // The loop stops at the first free code, so each incoming row is
                                // added at most once.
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

        /// <summary>
        /// Brings the parent's FTA_FIXASTADD rows into the output table, which is first copied from
        /// m_dsParent when missing.
        /// </summary>
        private void Merge_FTA_FIXASTADD(string strCorpCode, string strGisu)
        {
            try
            {
                if (!m_dsOutput.ContainsKey("FTA_FIXASTADD"))
                {
                    if (m_dsParent.ContainsKey("FTA_FIXASTADD"))
                        m_dsOutput.Add(m_dsParent["FTA_FIXASTADD"]);
                }

                // This uses the same option 107 as the other fixed-asset merges. A value of 0
                // stops the merge after the table copy.
                int nLandreform = GetOptionValue("107", m_nAllMonth, 1);    // 고정자산 사용월 옵션

                if (nLandreform == 0)
                    return;

                string strSQL = string.Empty;
                int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
                if (nDBType == 3)   // SQLSERVER2000
                    strSQL = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_FIXASTADD();
                else
                    strSQL = QueryStringHelper.Get_FTA_FIXASTADD();
                
                // 모기업의 내역을 가져온다.
                DataTable dtParent = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_FIXASTADD", strSQL);
                DataTable dtConfig = m_dsOutput["FTA_FIXASTADD"];

                // bRe is false, so each change is recorded from the key as it stands in the parent
                // rows.
                Merge_FTA_FIXASTADD(ref dtParent, ref dtConfig, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Appends the output's FTA_FIXASTADD rows to the table loaded from m_strServerIP and puts
        /// that table in place of the output table when it has rows.
        /// </summary>
        private void Merge_FTA_FIXASTADD_Ex()
        {
            try
            {
                string strSQL = string.Empty;
                int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
                if (nDBType == 3)   // SQLSERVER2000
                    strSQL = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_FIXASTADD();
                else
                    strSQL = QueryStringHelper.Get_FTA_FIXASTADD();

                // Nothing is loaded when the output has no FTA_FIXASTADD table.
                if (!m_dsOutput.ContainsKey("FTA_FIXASTADD")) return;

                int nLandreform = GetOptionValue("107", m_nAllMonth, 1);    // 고정자산 사용월 옵션

                if (nLandreform == 0)
                    return;

                // 종속회사의 내역을 가지고 온다.
                DataTable dtMergeChild = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_FIXASTADD", strSQL);
                DataTable dtConfig = m_dsOutput["FTA_FIXASTADD"];

                if (dtMergeChild.Rows.Count > 0)
                {
                    // Empty corp and gisu strings are passed, with bRe true.
                    Merge_FTA_FIXASTADD(ref dtConfig, ref dtMergeChild, "", "", true);
                    m_dsOutput.Remove("FTA_FIXASTADD");
                    m_dsOutput.Add(dtMergeChild);
                }
            }
            catch
            {
                throw;
            }
        }           

        /// <summary>
        /// Adds every row of dt to dtSource without any duplicate check and renumbers KEY_ADDSLIP.
        /// The changes recorded under FTA_FIXASTADD/KEY_ADDSLIP are what Merge_FTA_FIXASTADJN uses
        /// to translate its KEY_ADDSLIP column.
        /// </summary>
        private void Merge_FTA_FIXASTADD(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // The highest existing KEY_ADDSLIP is the last value after an ascending sort. An
                // empty dtSource gives 0, so the first new key is 1.
                DataTable dtMax = new DataView(dtSource, null, "KEY_ADDSLIP ASC", DataViewRowState.CurrentRows).ToTable();
                int m_MaxKeyAddslip = 0;
                if (dtMax.Rows.Count > 0)
                    m_MaxKeyAddslip = Convert.ToInt32(dtMax.Rows[dtMax.Rows.Count - 1]["KEY_ADDSLIP"]);

                string strKeyAddslip;
                string strCdTrade;
                object objOldKey;
                DataRow newRow;

                foreach (DataRow dr in dt.Rows)
                {
                    strKeyAddslip = dr["KEY_ADDSLIP"].ToString();
                    strCdTrade = dr["CD_TRADE"].ToString();
                    // The translated trade code goes only into the new row, and dr keeps its
                    // original CD_TRADE.
                    objOldKey = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade);
                    if (objOldKey != null)
                        strCdTrade = objOldKey.ToString();

                    // The counter grows by one for each row of dt, so n incoming rows get keys
                    // max+1 through max+n.
                    m_MaxKeyAddslip++;
                    newRow = dtSource.NewRow();
                    CopyDataRow(dr, ref newRow);
                    newRow["KEY_ADDSLIP"] = m_MaxKeyAddslip.ToString();
                    newRow["CD_TRADE"] = strCdTrade;
                    dtSource.Rows.Add(newRow);
                    if (bRe)
                    {
                        objOldKey = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_FIXASTADD", "KEY_ADDSLIP", strKeyAddslip);
                        if (objOldKey != null)
                            strKeyAddslip = objOldKey.ToString();
                    }
                    // The change is logged from the original KEY_ADDSLIP, or from its earlier
                    // value when bRe is set and one was found.
                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_FIXASTADD", "KEY_ADDSLIP", strKeyAddslip, m_MaxKeyAddslip.ToString());
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Brings the parent's FTA_FIXASTADJN rows into the output table, which is first copied
        /// from m_dsParent when missing.
        /// </summary>
        private void Merge_FTA_FIXASTADJN(string strCorpCode, string strGisu)
        {
            try
            {
                if (!m_dsOutput.ContainsKey("FTA_FIXASTADJN"))
                {
                    if (m_dsParent.ContainsKey("FTA_FIXASTADJN"))
                        m_dsOutput.Add(m_dsParent["FTA_FIXASTADJN"]);
                }

                // This uses the same option 107 check as the other fixed-asset merges.
                int nLandreform = GetOptionValue("107", m_nAllMonth, 1);    // 고정자산 사용월 옵션

                if (nLandreform == 0)
                    return;

                string strSQL = string.Empty;
                int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
                if (nDBType == 3)   // SQLSERVER2000
                    strSQL = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_FIXASTADJN();
                else
                    strSQL = QueryStringHelper.Get_FTA_FIXASTADJN();
                
                // 모기업의 내역을 가져온다.
                DataTable dtParent = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_FIXASTADJN", strSQL);
                DataTable dtConfig = m_dsOutput["FTA_FIXASTADJN"];

                // bRe is false for the parent merge.
                Merge_FTA_FIXASTADJN(ref dtParent, ref dtConfig, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Appends the output's FTA_FIXASTADJN rows to the table loaded from m_strServerIP and puts
        /// that table in place of the output table when it has rows.
        /// </summary>
        private void Merge_FTA_FIXASTADJN_Ex()
        {
            try
            {
                string strSQL = string.Empty;
                int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
                if (nDBType == 3)   // SQLSERVER2000
                    strSQL = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_FIXASTADJN();
                else
                    strSQL = QueryStringHelper.Get_FTA_FIXASTADJN();

                // Nothing is loaded when the output has no FTA_FIXASTADJN table.
                if (!m_dsOutput.ContainsKey("FTA_FIXASTADJN")) return;

                int nLandreform = GetOptionValue("107", m_nAllMonth, 1);    // 고정자산 사용월 옵션

                if (nLandreform == 0)
                    return;

                // 종속회사의 내역을 가지고 온다.
                DataTable dtMergeChild = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_FIXASTADJN", strSQL);
                DataTable dtConfig = m_dsOutput["FTA_FIXASTADJN"];

                if (dtMergeChild.Rows.Count > 0)
                {
                    // Empty corp and gisu strings are passed, with bRe true.
                    Merge_FTA_FIXASTADJN(ref dtConfig, ref dtMergeChild, "", "", true);
                    m_dsOutput.Remove("FTA_FIXASTADJN");
                    m_dsOutput.Add(dtMergeChild);
                }
            }
            catch
            {
                throw;
            }
        }           

        /// <summary>
        /// Adds every row of dt to dtSource with a new KEY_JOURNAL and no duplicate check. Before
        /// copying, it rewrites the row's references to other tables with their recorded
        /// replacements.
        /// </summary>
        private void Merge_FTA_FIXASTADJN(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // The highest existing KEY_JOURNAL is read from the end of an ascending sorted
                // copy. An empty dtSource gives 0.
                DataTable dtMax = new DataView(dtSource, null, "KEY_JOURNAL ASC", DataViewRowState.CurrentRows).ToTable();
                int m_MaxKeyJournal = 0;
                if (dtMax.Rows.Count > 0)
                    m_MaxKeyJournal = Convert.ToInt32(dtMax.Rows[dtMax.Rows.Count - 1]["KEY_JOURNAL"]);

                string strKeyJournal;
                string strKeyAddslip;
                string strCdTrade;
                string strCdRm;
                string strKeyAcctIt;
                string strCdAcctIt;
                string strCdDepartment;
                string strCdField;
                string strCdPjt;
                object objOldKey;
                DataRow newRow;

                foreach (DataRow dr in dt.Rows)
                {
                    strKeyJournal = dr["KEY_JOURNAL"].ToString();
                    strKeyAddslip = dr["KEY_ADDSLIP"].ToString();
                    strCdTrade = dr["CD_TRADE"].ToString();
                    strCdRm = dr["CD_RMK"].ToString();
                    strKeyAcctIt = dr["KEY_ACCTIT"].ToString();
                    strCdAcctIt = dr["CD_ACCTIT"].ToString();
                    strCdDepartment = dr["CD_DEPT"].ToString();
                    strCdField = dr["CD_FIELD"].ToString();
                    strCdPjt = dr["CD_PROJECT"].ToString();
                    
                    // KEY_ADDSLIP is translated only through changes recorded by
                    // Merge_FTA_FIXASTADD. If that merge has not run for the same corp and gisu,
                    // the journal keeps its original KEY_ADDSLIP.
                    objOldKey = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_FIXASTADD", "KEY_ADDSLIP", strKeyAddslip);
                    if (objOldKey != null)
                        dr["KEY_ADDSLIP"] = objOldKey.ToString();

                    objOldKey = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade);
                    if (objOldKey != null)
                        dr["CD_TRADE"] = objOldKey.ToString();

                    // The remark code is translated through FTB_ACCTRMK/CD_RMK, and CD_DEPT
                    // further down through FTA_DEPTEMP/CD_DEPTEMP.
                    objOldKey = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTRMK", "CD_RMK", strCdRm);
                    if (objOldKey != null)
                        dr["CD_RMK"] = objOldKey.ToString();

                    // The account key and account code are translated in the same way as in
                    // Merge_FTA_FIXAST.
                    objOldKey = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", strKeyAcctIt);
                    if (objOldKey != null)
                        dr["KEY_ACCTIT"] = objOldKey.ToString();

                    objOldKey = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", strCdAcctIt);
                    if (objOldKey != null)
                        dr["CD_ACCTIT"] = objOldKey.ToString();

                    objOldKey = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", strCdDepartment);
                    if (objOldKey != null)
                        dr["CD_DEPT"] = objOldKey.ToString();

                    objOldKey = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_FIELD", "CD_FIELD", strCdField);
                    if (objOldKey != null)
                        dr["CD_FIELD"] = objOldKey.ToString();

                    objOldKey = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_PJT", "CD_PROJECT", strCdPjt);
                    if (objOldKey != null)
                        dr["CD_PROJECT"] = objOldKey.ToString();

                    // Every row is appended. The translated values were written into dr above, so
                    // CopyDataRow carries them into the new row.
                    m_MaxKeyJournal++;
                    newRow = dtSource.NewRow();
                    CopyDataRow(dr, ref newRow);
                    newRow["KEY_JOURNAL"] = m_MaxKeyJournal.ToString();
                    dtSource.Rows.Add(newRow);
                    if (bRe)
                    {
                        objOldKey = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_FIXASTADJN", "KEY_JOURNAL", strKeyJournal);
                        if (objOldKey != null)
                            strKeyJournal = objOldKey.ToString();
                    }
                    // The KEY_JOURNAL change is recorded so later lookups under FTA_FIXASTADJN can
                    // follow the renumbering.
                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_FIXASTADJN", "KEY_JOURNAL", strKeyJournal, m_MaxKeyJournal.ToString());
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Brings the parent's FTA_FIXASTLOG rows into the output table, which is first copied from
        /// m_dsParent when missing.
        /// </summary>
        private void Merge_FTA_FIXASTLOG(string strCorpCode, string strGisu)
        {
            try
            {
                if (!m_dsOutput.ContainsKey("FTA_FIXASTLOG"))
                {
                    if (m_dsParent.ContainsKey("FTA_FIXASTLOG"))
                        m_dsOutput.Add(m_dsParent["FTA_FIXASTLOG"]);
                }

                // This uses the same option 107 check as the other fixed-asset merges.
                int nLandreform = GetOptionValue("107", m_nAllMonth, 1);    // 고정자산 사용월 옵션

                if (nLandreform == 0)
                    return;

                string strSQL = string.Empty;
                int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
                if (nDBType == 3)   // SQLSERVER2000
                    strSQL = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_FIXASTLOG();
                else
                    strSQL = QueryStringHelper.Get_FTA_FIXASTLOG();
                
                // 모기업의 내역을 가져온다.
                DataTable dtParent = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_FIXASTLOG", strSQL);
                DataTable dtConfig = m_dsOutput["FTA_FIXASTLOG"];

                // The parent rows and the output table are passed to the Merge_FTA_FIXASTLOG
                // overload with bRe false.
                Merge_FTA_FIXASTLOG(ref dtParent, ref dtConfig, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Passes the output's FTA_FIXASTLOG rows with the table loaded from m_strServerIP and puts
        /// that table in place of the output table when it has rows.
        /// </summary>
        private void Merge_FTA_FIXASTLOG_Ex()
        {
            try
            {
                string strSQL = string.Empty;
                int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
                if (nDBType == 3)   // SQLSERVER2000
                    strSQL = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_FIXASTLOG();
                else
                    strSQL = QueryStringHelper.Get_FTA_FIXASTLOG();

                // Nothing is loaded when the output has no FTA_FIXASTLOG table.
                if (!m_dsOutput.ContainsKey("FTA_FIXASTLOG")) return;

                int nLandreform = GetOptionValue("107", m_nAllMonth, 1);    // 고정자산 사용월 옵션

                if (nLandreform == 0)
                    return;

                // 종속회사의 내역을 가지고 온다.
                DataTable dtMergeChild = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_FIXASTLOG", strSQL);
                DataTable dtConfig = m_dsOutput["FTA_FIXASTLOG"];

                if (dtMergeChild.Rows.Count > 0)
                {
                    // As in the other _Ex methods, the output table is passed first, the loaded
                    // table receives the rows, and empty corp and gisu strings are used with bRe
                    // true.
                    Merge_FTA_FIXASTLOG(ref dtConfig, ref dtMergeChild, "", "", true);
                    m_dsOutput.Remove("FTA_FIXASTLOG");
                    m_dsOutput.Add(dtMergeChild);
                }
            }
            catch
            {
                throw;
            }
        }           
    }
}
