/*
 * Merges cost-statement header codes, their items, the trade-to-item mappings, distribution
 * fields, field amounts and sales account changes from a parent company's database into the tables
 * held in m_dsOutput, then rebases those tables onto the current company's data. Each table has a
 * pair of entry points. The one taking a company code and period loads the parent server's table
 * and folds its rows into the output copy with bRe false. The _Ex one loads the current server's
 * table, folds the output rows into it with bRe true, and swaps the result into m_dsOutput when
 * the current table has rows. The ref-parameter overloads do the row work, and code changes they
 * record through m_ModifyHelper are read back with GetChangedValue_Str by later merges, so a
 * dependent table sees remapped codes only if the table it refers to was merged first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Fuzzy.Framework;
using System.Data.OleDb;
using System.Data.SqlClient;
using FORM.SADM0109.Logics;



namespace FORM.SADM0109
{
    public partial class DzMergeAllDlg_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartADialog
    {
        #region [ Merge_FTA_FSUM ]
        /// <summary>
        /// 적요 헤더 원가계산서 합병
        /// </summary>
        private void Merge_FTA_FSUM(string strCorpCode, string strGisu)
        {
            // Folds the parent server's FTA_FSUM rows for the given company and period into the
            // output copy, passing the same company and period to the load and to every change
            // record.
            try
            {
                // Option 001 gates the header, item and mapping merges; it is read here but only
                // tested after the seeding step, so the output receives the parent's table even
                // when the option is 0.
                int nCheck = GetOptionValue("001", m_nAllMonth, 0);

                // The merge below reads the output table by name, so it is seeded from m_dsParent
                // when missing; an existing output table is never replaced here.
                if ( !m_dsOutput.ContainsKey("FTA_FSUM") )
                {
                    if (m_dsParent.ContainsKey("FTA_FSUM"))
                        m_dsOutput.Add(m_dsParent["FTA_FSUM"]);
                }

                // With option 001 at 0 the seeded table stays as it is and nothing is loaded from
                // the server.
                if (nCheck == 0)
                    return;
                
                string strSQL = string.Empty;

                // DatabaseType 3 selects the query text from QueryStringHelper_SDB and any other
                // value selects QueryStringHelper; int.Parse throws on a non-numeric setting.
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strSQL = QueryStringHelper_SDB.Get_FTA_FSUM();
                }
                else
                {
                    strSQL = QueryStringHelper.Get_FTA_FSUM();
                }

                // Loads the header rows from the parent server address and port for the company
                // and period given as arguments.
                DataTable dtParent = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_FSUM", strSQL);
                DataTable dtTemp = m_dsOutput["FTA_FSUM"];

                // The parent rows are the ones walked and the output table is the destination, so
                // codes already in the output win; bRe false skips the old-code lookup.
                Merge_FTA_FSUM(ref dtParent, ref dtTemp, strCorpCode, strGisu, false);
            }
            catch
            {
                // The catch only rethrows and finally is empty, so any failure reaches the caller
                // unchanged, with no cleanup; every method in this file follows the same pattern.
                throw;
            }
            finally
            {

            }
        }

        private void Merge_FTA_FSUM_Ex()
        {
            // Rebases the output onto the current company: it reads the current server's table
            // using the dialog's own m_strCorpCode and m_strGisu, not arguments, and merges the
            // output rows into it.
            try
            {
                string strSQL = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strSQL = QueryStringHelper_SDB.Get_FTA_FSUM();
                }
                else
                {
                    strSQL = QueryStringHelper.Get_FTA_FSUM();
                }

                // Without an output table there is nothing to rebase, so the current data is not
                // loaded at all.
                if ( !m_dsOutput.ContainsKey("FTA_FSUM") )
                    return;

                int nCheck = GetOptionValue("001", m_nAllMonth, 0);

                if (nCheck == 0)
                    return;

                DataTable dtCurrent = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_FSUM", strSQL);
                DataTable dtTemp = m_dsOutput["FTA_FSUM"];

                // An empty current table leaves the output untouched; only a non-empty one becomes
                // the merge target and then replaces the output entry.
                if (dtCurrent.Rows.Count > 0)
                {
                    //현재 데이터를 기준으로 합병
                    Merge_FTA_FSUM(ref dtTemp, ref dtCurrent, "", "", true);

                    //기 데이터를 합병 된 데이터로 교체하기
                    m_dsOutput.Remove("FTA_FSUM");
                    // Remove followed by Add swaps in dtCurrent, which now holds its own rows plus
                    // the output rows the merge passed to InsertDataRow.
                    m_dsOutput.Add(dtCurrent);
                }

            }
            catch
            {
                throw;
            }
            finally
            {

            }
        }

        private void Merge_FTA_FSUM(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            // Walks every row of dt against dtSource. A row matched by NM_FSUM and YN_INOUT keeps
            // the destination's code and only a differing code is recorded; an unmatched row is
            // copied in under the first free code of its side. Example: a dt row with code 300,
            // name N and YN_INOUT 0 against a dtSource row named N with code 200 adds nothing and
            // records 300 to 200.
            try
            {
                foreach (DataRow drSource in dt.Rows)
                {
                    string strCD_FSUM = drSource["CD_FSUM"].ToString();
                    string strNM_FSUM = drSource["NM_FSUM"].ToString();
                    // YN_INOUT goes into the filter below unquoted, while the name is quoted and
                    // passed through GetFilterString first.
                    string strYN_INOUT = drSource["YN_INOUT"].ToString();

                    // Name and side are matched together, so the same name with the other YN_INOUT
                    // value counts as a different header.
                    DataRow[] dr = dtSource.Select("NM_FSUM = '" + GetFilterString(strNM_FSUM) + "' AND YN_INOUT = " + strYN_INOUT);

                    bool bNewFSUM = false;

                    // No row with that name and side means the row is added under a new code
                    // below.
                    if (dr.Length == 0)
                        bNewFSUM = true;
                    else
                    {
                        //바뀐 코드가 있는지 체크
                        bool bfind = false;
                        // If any one of several same-named rows carries the same code, the row
                        // counts as unchanged and nothing is recorded.
                        foreach (DataRow drDest in dr)
                        {
                            if (drDest["CD_FSUM"].ToString() == strCD_FSUM)
                            {
                                bfind = true;
                                break;
                            }
                        }

                        // The name exists under another code, so no row is added; only a mapping
                        // to the matched row's code is recorded.
                        if ( !bfind )
                        {
                            // When bRe is set, a non-null result of GetOldValue_Str replaces the
                            // source code before it is recorded, so the record starts from that
                            // value; null leaves the code as read.
                            if (bRe)
                            {
                                //본사에서 온 데이터 이므로 이전 코드로 원상복구
                                object objValue = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_FSUM", "CD_FSUM", strCD_FSUM);
                                if (objValue != null)
                                {
                                    strCD_FSUM = objValue.ToString();
                                }
                            }
                            // dr[0] is the first row returned by Select; when several same-named
                            // rows exist and none shares the code, only that row's code becomes
                            // the target.
                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_FSUM", "CD_FSUM", strCD_FSUM, dr[0]["CD_FSUM"].ToString());
                        }
                    }

                    if ( bNewFSUM )
                    {
                        bool bFind = false;

                        // Sides other than 1 search digits 1 to 5, giving candidate codes 100
                        // through 500.
                        int nMinCD_FSUM = 1;
                        int nMaxCD_FSUM = 5;

                        //차,대변에 따라
                        if (strYN_INOUT == "1")
                        {
                            // YN_INOUT 1 searches digits 6 to 9 instead, giving 600 through 900.
                            nMinCD_FSUM = 6;
                            nMaxCD_FSUM = 9;
                        }


                        // 현재 회사의 원가 계산서 항목코드가 비어 있는 것이 있으면 등록
                        for (int i = nMinCD_FSUM; i <= nMaxCD_FSUM; i++)
                        {
                            // A candidate is the digit followed by 00, e.g. i = 3 gives 300; it is
                            // checked against every dtSource row regardless of YN_INOUT.
                            string strCheckCD_FSUM = i.ToString() + "00";

                            if (dtSource.Select("CD_FSUM = '" + strCheckCD_FSUM + "'").Length == 0)
                            {
                                //적요에 등록할 원가항목
                                DataRow drInsert = dt.NewRow();
                                // The new row is built from dt's schema and filled from the source
                                // row by CopyDataRow; only CD_FSUM is then overwritten.
                                CopyDataRow(drSource, ref drInsert);
                                drInsert["CD_FSUM"] = strCheckCD_FSUM;
                                InsertDataRow(dtSource, ref drInsert, -1);

                                // Marks the numeric range as successful so the letter codes below
                                // are not tried.
                                bFind = true;

                                if (bRe)
                                {
                                    //본사에서 온 데이터 이므로 이전 코드로 원상복구
                                    object objValue = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_FSUM", "CD_FSUM", strCD_FSUM);
                                    if (objValue != null)
                                    {
                                        strCD_FSUM = objValue.ToString();
                                    }
                                }
                                // Maps the source code, or its earlier value in the bRe pass, to
                                // the assigned code, e.g. 300 to 100 when 100 was the first free
                                // one.
                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_FSUM", "CD_FSUM", strCD_FSUM, strCheckCD_FSUM);
                                // Only the first free code is taken.
                                break;
                            }
                        }

                        // All numeric codes of this side are taken, so letter codes are tried
                        // next.
                        if (!bFind)
                        {
                            //차,대변에 따라
                            string[] strCD_FSUM_DEF = null;

                            if (strYN_INOUT == "1")
                            {
                                // YN_INOUT 1 uses A00 through M00 and any other value N00 through
                                // Z00, thirteen codes each.
                                strCD_FSUM_DEF = new string[] { "A", "B", "C", "D", "E", "F", "G",
                                                                "H", "I", "J", "K", "L", "M"
                                                              };
                            }
                            else
                            {
                                strCD_FSUM_DEF = new string[] { "N", "O", "P", "Q", "R", "S", "T",
                                                                "U", "V", "W", "X", "Y", "Z"
                                                              };
                            }


                            // 사용자 정의 원가항목코드로 조회
                            foreach (string strCD_FSUM_DEF_Item in strCD_FSUM_DEF)
                            {
                                // A candidate is the letter followed by 00, e.g. C gives C00.
                                string strCheckCD_FSUM = strCD_FSUM_DEF_Item + "00";

                                // If every letter code is also taken the row is not added and no
                                // change is recorded for its code.
                                if (dtSource.Select("CD_FSUM = '" + strCheckCD_FSUM + "'").Length == 0)
                                {
                                    //적요에 등록할 원가항목
                                    DataRow drInsert = dt.NewRow();
                                    CopyDataRow(drSource, ref drInsert);
                                    drInsert["CD_FSUM"] = strCheckCD_FSUM;
                                    InsertDataRow(dtSource, ref drInsert, -1);

                                    if (bRe)
                                    {
                                        //본사에서 온 데이터 이므로 이전 코드로 원상복구
                                        object objValue = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_FSUM", "CD_FSUM", strCD_FSUM);
                                        if (objValue != null)
                                        {
                                            strCD_FSUM = objValue.ToString();
                                        }
                                    }
                                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_FSUM", "CD_FSUM", strCD_FSUM, strCheckCD_FSUM);
                                    break;
                                }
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

            }
        }
	#endregion

        #region [Merge_FTA_FITEM]
        /// <summary>
        /// 적요 차,대변 항목 합병
        /// </summary>
        private void Merge_FTA_FITEM(string strCorpCode, string strGisu)
        {
            // Same flow as the header merge, applied to FTA_FITEM for the given company and
            // period.
            try
            {
                // Shares option 001 with the header and mapping merges.
                int nCheck = GetOptionValue("001", m_nAllMonth, 0);

                if ( !m_dsOutput.ContainsKey("FTA_FITEM") )
                {
                    if ( m_dsParent.ContainsKey("FTA_FITEM") )
                        m_dsOutput.Add(m_dsParent["FTA_FITEM"]);
                }

                if ( nCheck == 0 )
                    return;


                string strSQL = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strSQL = QueryStringHelper_SDB.Get_FTA_FITEM();
                }
                else
                {
                    strSQL = QueryStringHelper.Get_FTA_FITEM();
                }

                // Loads the parent server's item rows for the company and period given as
                // arguments.
                DataTable dtParent = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_FITEM", strSQL);
                DataTable dtTemp = m_dsOutput["FTA_FITEM"];

                // Header changes recorded by the FTA_FSUM merge are read inside this call, so new
                // items land under remapped headers only if that merge ran first.
                Merge_FTA_FITEM(ref dtParent, ref dtTemp, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
            finally
            {

            }
        }

        private void Merge_FTA_FITEM_Ex()
        {
            // Rebases the output item table onto the current server's FTA_FITEM using
            // m_strCorpCode and m_strGisu.
            try
            {
                string strSQL = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strSQL = QueryStringHelper_SDB.Get_FTA_FITEM();
                }
                else
                {
                    strSQL = QueryStringHelper.Get_FTA_FITEM();
                }

                // Nothing to rebase without an output item table.
                if ( !m_dsOutput.ContainsKey("FTA_FITEM") )
                    return;

                int nCheck = GetOptionValue("001", m_nAllMonth, 0);

                if ( nCheck == 0 )
                    return;

                DataTable dtCurrent = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_FITEM", strSQL);
                DataTable dtTemp = m_dsOutput["FTA_FITEM"];

                // Only a non-empty current table becomes the merge target and replaces the output
                // entry.
                if (dtCurrent.Rows.Count > 0)
                {
                    //현재 데이터를 기준으로 합병
                    Merge_FTA_FITEM(ref dtTemp, ref dtCurrent, "", "", true);

                    //기 데이터를 합병 된 데이터로 교체하기
                    m_dsOutput.Remove("FTA_FITEM");
                    // The output entry now refers to dtCurrent with the output's rows merged into
                    // it.
                    m_dsOutput.Add(dtCurrent);
                }

            }
            catch
            {
                throw;
            }
            finally
            {

            }
        }

        private void Merge_FTA_FITEM(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            // Items are matched by NM_FITEM alone, unlike headers, which also match the side. A
            // matched name with a different code records the change; an unmatched row is added
            // with the first free item code whose leading character is its remapped header's
            // leading character.
            try
            {
                // Both locals are reused across rows; objValue always holds the most recent
                // m_ModifyHelper lookup.
                string strParentCD_FSUM;
                object objValue;

                foreach (DataRow drSource in dt.Rows)
                {
                    string strCD_FITEM = drSource["CD_FITEM"].ToString();
                    string strNM_FITEM = drSource["NM_FITEM"].ToString();
                    string strCD_FSUM = drSource["CD_FSUM"].ToString();

                    // Only the name is filtered, so a same-named item under any header counts as a
                    // match.
                    DataRow[] dr = dtSource.Select("NM_FITEM = '"+ GetFilterString(strNM_FITEM)+"'");

                    bool bNewFITEM = false;

                    if (dr.Length == 0)
                        bNewFITEM = true;
                    else
                    {
                        //바뀐 코드가 있는지 체크
                        bool bfind = false;
                        foreach (DataRow drDest in dr)
                        {
                            if (drDest["CD_FITEM"].ToString() == strCD_FITEM)
                            {
                                bfind = true;
                                break;
                            }
                        }

                        
                        // No same-named row shares the code, so the mapping to the first match's
                        // code is recorded instead of adding a row.
                        if ( !bfind )
                        {
                            // In the bRe pass a non-null GetOldValue_Str result replaces the
                            // source code before recording.
                            if (bRe)
                            {
                                //본사에서 온 데이터 이므로 이전 코드로 원상복구
                                objValue = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_FITEM", "CD_FITEM", strCD_FITEM);
                                if ( objValue != null )
                                {
                                    strCD_FITEM = objValue.ToString();
                                }
                            }
                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_FITEM", "CD_FITEM", strCD_FITEM, dr[0]["CD_FITEM"].ToString());
                        }
                    }

                    // Unmatched items are added under a new code.
                    if ( bNewFITEM )
                    {
                        // The source row's CD_FSUM is translated through changes recorded for
                        // FTA_FSUM, so an item whose header moved from 300 to 100 is attached to
                        // 100.
                        objValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_FSUM", "CD_FSUM", strCD_FSUM);
                        if ( objValue != null )
                        {
                            strCD_FSUM = objValue.ToString();
                        }

                        // 항목 추가
                        // 현재 원가계산서 코드에 속해있는 항목코드중 비어있는 것으로 추가
                        strParentCD_FSUM = strCD_FSUM.Substring(0, 1);

                        //band가 00 이상인 것중 항목코드가 비어 있는 것을 등록
                        for (string strCheckCD_FITEM = GetNext_FTA_ITEM_CD_FITEM("00"); !String.IsNullOrEmpty(strCheckCD_FITEM); strCheckCD_FITEM = GetNext_FTA_ITEM_CD_FITEM(strCheckCD_FITEM))
                        {
                            // Suffixes come from GetNext_FTA_ITEM_CD_FITEM, first called with 00
                            // and then with the previous suffix until it returns null or empty; if
                            // no candidate is free the row is skipped with nothing recorded.
                            string strTempCD_FITEM = strParentCD_FSUM + strCheckCD_FITEM;


                            // Availability is checked across all items in dtSource, not only those
                            // under this header.
                            if (dtSource.Select("CD_FITEM = '" + strTempCD_FITEM + "'").Length == 0)
                            {
                                //항목에 등록할 원가항목
                                DataRow drInsert = dt.NewRow();
                                CopyDataRow(drSource,  ref drInsert);
                                drInsert["CD_FITEM"] = strTempCD_FITEM;
                                // Both the new item code and the remapped header code are written
                                // to the copy.
                                drInsert["CD_FSUM"] = strCD_FSUM;
                                InsertDataRow(dtSource, ref drInsert, -1);

                                // In the bRe pass a non-null GetOldValue_Str result replaces the
                                // source code before recording.
                                if (bRe)
                                {
                                    //본사에서 온 데이터 이므로 이전 코드로 원상복구
                                    objValue = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_FITEM", "CD_FITEM", strCD_FITEM);
                                    if (objValue != null)
                                    {
                                        strCD_FITEM = objValue.ToString();
                                    }
                                }
                                // Records the source item code, or its earlier value, mapped to
                                // the assigned code, e.g. 3A1 to 1A1 when the header moved from
                                // 300 to 100.
                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_FITEM", "CD_FITEM", strCD_FITEM, strTempCD_FITEM);
                                // Only the first free item code is used.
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
            finally
            {

            }
        }
	#endregion

        #region [Merge_FTB_TRADEA]
        /// <summary>
        /// 적요코드의 항목 맵핑 합병
        /// </summary>
        private void Merge_FTB_TRADEA(string strCorpCode, string strGisu)
        {
            // Same flow as the header merge, applied to FTB_TRADEA for the given company and
            // period.
            try
            {
                // Shares option 001 with the header and item merges.
                int nCheck = GetOptionValue("001", m_nAllMonth, 0);

                if ( !m_dsOutput.ContainsKey("FTB_TRADEA") )
                {
                    if (m_dsParent.ContainsKey("FTB_TRADEA"))
                        m_dsOutput.Add(m_dsParent["FTB_TRADEA"]);
                }

                if (nCheck == 0)
                    return;

                string strSQL = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strSQL = QueryStringHelper_SDB.Get_FTB_TRADEA();
                }
                else
                {
                    strSQL = QueryStringHelper.Get_FTB_TRADEA();
                }

                DataTable dtParent = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTB_TRADEA", strSQL);
                DataTable dtTemp = m_dsOutput["FTB_TRADEA"];

                // The rows' codes are translated through FTB_TRADE and FTA_FITEM change records,
                // so those merges need to run before this one.
                Merge_FTB_TRADEA(ref dtParent, ref dtTemp, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
            finally
            {

            }
        }

        private void Merge_FTB_TRADEA_Ex()
        {
            // Rebases the output mapping table onto the current server's FTB_TRADEA using
            // m_strCorpCode and m_strGisu.
            try
            {
                string strSQL = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strSQL = QueryStringHelper_SDB.Get_FTB_TRADEA();
                }
                else
                {
                    strSQL = QueryStringHelper.Get_FTB_TRADEA();
                }

                // Nothing to rebase without an output mapping table.
                if ( !m_dsOutput.ContainsKey("FTB_TRADEA") )
                    return;

                int nCheck = GetOptionValue("001", m_nAllMonth, 0);

                if (nCheck == 0)
                    return;

                DataTable dtCurrent = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTB_TRADEA", strSQL);
                DataTable dtTemp = m_dsOutput["FTB_TRADEA"];

                // Only a non-empty current table becomes the merge target and replaces the output
                // entry.
                if (dtCurrent.Rows.Count > 0)
                {
                    //현재 데이터를 기준으로 합병
                    Merge_FTB_TRADEA(ref dtTemp, ref dtCurrent, "", "", true);

                    //기 데이터를 합병 된 데이터로 교체하기
                    m_dsOutput.Remove("FTB_TRADEA");
                    // The output entry now refers to dtCurrent with the output's rows merged into
                    // it.
                    m_dsOutput.Add(dtCurrent);
                }

            }
            catch
            {
                throw;
            }
            finally
            {

            }
        }

        private void Merge_FTB_TRADEA(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            // Every dt row is passed to InsertDataRow for dtSource with its three codes
            // translated. No name or duplicate check is made against dtSource rows, and bRe is not
            // read.
            try
            {
                object objValue;

                foreach (DataRow drSource in dt.Rows)
                {
                    string strCD_TRADE = drSource["CD_TRADE"].ToString();
                    string strCD_FINANCE = drSource["CD_FINANCE"].ToString();
                    string strCD_TRADE2 = drSource["CD_TRADE2"].ToString();

                    // CD_TRADE and CD_TRADE2 both look up changes recorded for FTB_TRADE.CD_TRADE;
                    // a null result keeps the code as read.
                    objValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCD_TRADE);
                    if ( objValue != null )
                    {
                        strCD_TRADE = objValue.ToString();
                    }

                    objValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCD_TRADE2);
                    if ( objValue != null )
                    {
                        strCD_TRADE2 = objValue.ToString();
                    }


                    // CD_FINANCE is looked up as an FTA_FITEM item code, so item remaps from the
                    // item merge apply to it.
                    objValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_FITEM", "CD_FITEM", strCD_FINANCE);
                    if ( objValue != null )
                    {
                        strCD_FINANCE = objValue.ToString();
                    }

                    // A fresh row from dt's schema receives the source values, then the three
                    // translated codes overwrite the originals.
                    DataRow drInsert = dt.NewRow();
                    CopyDataRow(drSource,  ref drInsert);

                    drInsert["CD_TRADE"] = strCD_TRADE;
                    drInsert["CD_FINANCE"] = strCD_FINANCE;
                    drInsert["CD_TRADE2"] = strCD_TRADE2;


                    // -1 is passed as the third argument of InsertDataRow here, as in every insert
                    // in this file.
                    InsertDataRow(dtSource, ref drInsert, -1);
                }
            }
            catch
            {
                throw;
            }
            finally
            {

            }
        }
        #endregion

        #region [Merge_FTB_FIELD]
        /// <summary>
        /// 분야 배부 분류
        /// </summary>
        private void Merge_FTB_FIELD(string strCorpCode, string strGisu)
        {
            // Same flow as the header merge, applied to FTB_FIELD for the given company and
            // period.
            try
            {
                if ( !m_dsOutput.ContainsKey("FTB_FIELD") )
                {
                    if ( m_dsParent.ContainsKey("FTB_FIELD") )
                        m_dsOutput.Add(m_dsParent["FTB_FIELD"]);
                }

                // Field and field-amount merges are gated by option 002 instead of 001.
                int nCheck = GetOptionValue("002", m_nAllMonth, 0);

                if ( nCheck == 0 )
                    return;

                string strSQL = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strSQL = QueryStringHelper_SDB.Get_FTB_FIELD();
                }
                else
                {
                    strSQL = QueryStringHelper.Get_FTB_FIELD();
                }

                // Loads the parent server's field rows for the company and period given as
                // arguments.
                DataTable dtParent = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTB_FIELD", strSQL);
                DataTable dtTemp = m_dsOutput["FTB_FIELD"];

                // Trade and CD_DEPTEMP changes recorded earlier are applied to newly added fields
                // inside this call.
                Merge_FTB_FIELD(ref dtParent, ref dtTemp, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
            finally
            {

            }
        }

        private void Merge_FTB_FIELD_Ex()
        {
            // Rebases the output field table onto the current server's FTB_FIELD using
            // m_strCorpCode and m_strGisu.
            try
            {
                string strSQL = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strSQL = QueryStringHelper_SDB.Get_FTB_FIELD();
                }
                else
                {
                    strSQL = QueryStringHelper.Get_FTB_FIELD();
                }

                // Nothing to rebase without an output field table.
                if ( !m_dsOutput.ContainsKey("FTB_FIELD") )
                    return;

                int nCheck = GetOptionValue("002", m_nAllMonth, 0);

                if (nCheck == 0)
                    return;

                DataTable dtCurrent = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTB_FIELD", strSQL);
                DataTable dtTemp = m_dsOutput["FTB_FIELD"];

                // Only a non-empty current table becomes the merge target and replaces the output
                // entry.
                if (dtCurrent.Rows.Count > 0)
                {
                    //현재 데이터를 기준으로 합병
                    Merge_FTB_FIELD(ref dtTemp, ref dtCurrent, "", "", true);

                    //기 데이터를 합병 된 데이터로 교체하기
                    m_dsOutput.Remove("FTB_FIELD");
                    // The output entry now refers to dtCurrent with the output's rows merged into
                    // it.
                    m_dsOutput.Add(dtCurrent);
                }

            }
            catch
            {
                throw;
            }
            finally
            {

            }
        }

        private void Merge_FTB_FIELD(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            // Option 003 decides whether names are matched. With value 2 every dt row is added
            // under a new code; otherwise NM_FIELD is matched as in the header merge. New codes
            // are four-digit numbers in a range chosen by TY_FIELD.
            try
            {
                // Read once for the whole table, not per row.
                int nFieldOption = GetOptionValue("003", m_nAllMonth, 0);

                foreach (DataRow drSource in dt.Rows)
                {
                    string strCD_FIELD = drSource["CD_FIELD"].ToString();
                    string strNM_FIELD = drSource["NM_FIELD"].ToString();

                    bool bNewField = false;

                    // With option 2, same-named fields are never merged and no name-match record
                    // is made.
                    if (nFieldOption == 2)
                    {
                        bNewField = true;
                    }
                    else
                    {
                        // Only the name is filtered; TY_FIELD plays no part in matching.
                        DataRow[] dr = dtSource.Select("NM_FIELD = '" + GetFilterString(strNM_FIELD) + "'");

                        if (dr.Length == 0)
                            bNewField = true;
                        else
                        {
                            //바뀐 코드가 있는지 체크
                            bool bfind = false;
                            foreach (DataRow drDest in dr)
                            {
                                if (drDest["CD_FIELD"].ToString() == strCD_FIELD)
                                {
                                    bfind = true;
                                    break;
                                }
                            }


                            // No same-named row shares the code, so the mapping to the first
                            // match's code is recorded instead of adding a row.
                            if (!bfind)
                            {
                                if (bRe)
                                {
                                    //본사에서 온 데이터 이므로 이전 코드로 원상복구
                                    object objValue = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_FIELD", "CD_FIELD", strCD_FIELD);
                                    if (objValue != null)
                                    {
                                        strCD_FIELD = objValue.ToString();
                                    }
                                }
                                // The target is dr[0], the first row returned by Select.
                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_FIELD", "CD_FIELD", strCD_FIELD, dr[0]["CD_FIELD"].ToString());
                            }
                        }
                    }

                    if (bNewField)
                    {

                        // TY_FIELD 1 searches 5001 to 9999 and any other value 101 to 5000.
                        string strTY_FIELD = drSource["TY_FIELD"].ToString();

                        int nMinCD_FIELD = 101;
                        int nMaxCD_FIELD = 5000;

                        //차,대변에 따라
                        if (strTY_FIELD == "1")
                        {
                            nMinCD_FIELD = 5001;
                            nMaxCD_FIELD = 9999;
                        }


                        // Linear search with one Select per candidate, up to 4,900 lookups in the
                        // lower range and 4,999 in the upper. If the whole range is taken the row
                        // is skipped with nothing recorded.
                        for (int i = nMinCD_FIELD; i <= nMaxCD_FIELD; i++)
                        {
                            // D4 pads to four digits, e.g. 101 becomes 0101 while 5001 stays 5001.
                            string strCheckCD_FIELD = string.Format("{0:D4}", i);

                            if (dtSource.Select("CD_FIELD = '" + strCheckCD_FIELD + "'").Length == 0)
                            {
                                //분야에 등록할 원가항목
                                DataRow drInsert = dt.NewRow();
                                CopyDataRow(drSource, ref drInsert);
                                drInsert["CD_FIELD"] = strCheckCD_FIELD;

                                object objValue;
                                // The copy's CD_TRADE is translated through FTB_TRADE changes and
                                // CD_DEPTEMP through FTA_DEPTEMP changes; a null lookup leaves the
                                // copied value.
                                objValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", drSource["CD_TRADE"].ToString());
                                if (objValue != null)
                                    drInsert["CD_TRADE"] = objValue.ToString();

                                objValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", drSource["CD_DEPTEMP"].ToString());
                                if (objValue != null)
                                    drInsert["CD_DEPTEMP"] = objValue.ToString();


                                InsertDataRow(dtSource, ref drInsert, -1);

                                // In the bRe pass a non-null GetOldValue_Str result replaces the
                                // source code before recording.
                                if (bRe)
                                {
                                    //본사에서 온 데이터 이므로 이전 코드로 원상복구
                                    objValue = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_FIELD", "CD_FIELD", strCD_FIELD);
                                    if (objValue != null)
                                    {
                                        strCD_FIELD = objValue.ToString();
                                    }
                                }
                                // Records the source field code, or its earlier value, mapped to
                                // the assigned code, e.g. 0120 to 0101 when 0101 was the first
                                // free one.
                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_FIELD", "CD_FIELD", strCD_FIELD, strCheckCD_FIELD);
                                // Only the first free field code is used.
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
            finally
            {

            }
        }
        #endregion

        #region [Merge_FTB_FLDMONEY]
        //20060622 추가 FTB_FLDMONEY 
        /// <summary>
        /// 분야별 배부차이 계정 적용
        /// </summary>
        private void Merge_FTB_FLDMONEY(string strCorpCode, string strGisu)
        {
            // Same flow as the field merge, applied to FTB_FLDMONEY for the given company and
            // period.
            try
            {
                if ( !m_dsOutput.ContainsKey("FTB_FLDMONEY") )
                {
                    if ( m_dsParent.ContainsKey("FTB_FLDMONEY") )
                        m_dsOutput.Add(m_dsParent["FTB_FLDMONEY"]);
                }

                // Shares option 002 with the field merge.
                int nCheck = GetOptionValue("002", m_nAllMonth, 0);

                if ( nCheck == 0 )
                    return;

                string strSQL = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strSQL = QueryStringHelper_SDB.Get_FTB_FLDMONEY();
                }
                else
                {
                    strSQL = QueryStringHelper.Get_FTB_FLDMONEY();
                }

                DataTable dtParent = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTB_FLDMONEY", strSQL);
                DataTable dtTemp = m_dsOutput["FTB_FLDMONEY"];

                // Field codes are translated through FTB_FIELD change records, so the field merge
                // needs to run first.
                Merge_FTB_FLDMONEY(ref dtParent, ref dtTemp, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
            finally
            {

            }
        }

        private void Merge_FTB_FLDMONEY_Ex()
        {
            // Rebases the output field-amount table onto the current server's FTB_FLDMONEY using
            // m_strCorpCode and m_strGisu.
            try
            {
                string strSQL = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strSQL = QueryStringHelper_SDB.Get_FTB_FLDMONEY();
                }
                else
                {
                    strSQL = QueryStringHelper.Get_FTB_FLDMONEY();
                }

                // Nothing to rebase without an output field-amount table.
                if ( !m_dsOutput.ContainsKey("FTB_FLDMONEY") )
                    return;

                int nCheck = GetOptionValue("002", m_nAllMonth, 0);

                if (nCheck == 0)
                    return;

                DataTable dtCurrent = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTB_FLDMONEY", strSQL);
                DataTable dtTemp = m_dsOutput["FTB_FLDMONEY"];

                // Only a non-empty current table becomes the merge target and replaces the output
                // entry.
                if (dtCurrent.Rows.Count > 0)
                {
                    //현재 데이터를 기준으로 합병
                    Merge_FTB_FLDMONEY(ref dtTemp, ref dtCurrent, "", "", true);

                    //기 데이터를 합병 된 데이터로 교체하기
                    m_dsOutput.Remove("FTB_FLDMONEY");
                    // The output entry now refers to dtCurrent with the output's rows merged into
                    // it.
                    m_dsOutput.Add(dtCurrent);
                }

            }
            catch
            {
                throw;
            }
            finally
            {

            }
        }


        private void Merge_FTB_FLDMONEY(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            // Each dt row's CD_FIELD is translated through FTB_FIELD changes, and the row is added
            // only when dtSource has no row with that code. Existing dtSource rows for a field are
            // kept, not overwritten. Afterwards, rows with an empty CD_FIELD are removed.
            try
            {
                object objValue;

                foreach (DataRow drSource in dt.Rows)
                {
                    string strCD_FIELD = drSource["CD_FIELD"].ToString();

                    // A null lookup keeps the code as read.
                    objValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_FIELD", "CD_FIELD", strCD_FIELD);
                    if (objValue != null)
                    {
                        strCD_FIELD = objValue.ToString();
                    }

                    // Presence is decided by field code alone, e.g. parent field 0120 remapped to
                    // 0101 is skipped when dtSource already has 0101.
                    if (dtSource.Select("CD_FIELD = '" + strCD_FIELD + "'").Length == 0)
                    {
                        DataRow drInsert = dt.NewRow();
                        CopyDataRow(drSource,  ref drInsert);

                        drInsert["CD_FIELD"] = strCD_FIELD;

                        InsertDataRow(dtSource, ref drInsert, -1);
                    }
                }

                // Collects dtSource rows whose CD_FIELD is an empty string, including any just
                // added.
                DataRow[] drDeleted = dtSource.Select("CD_FIELD = ''");

                if ( drDeleted.Length > 0 )
                {
                    // Delete only marks the rows; AcceptChanges then removes them from the table
                    // and sets every remaining row's state to Unchanged.
                    for ( int i = 0; i < drDeleted.Length; i++ )
                        drDeleted[i].Delete();

                    dtSource.AcceptChanges();
                }
            }
            catch
            {
                throw;
            }
            finally
            {

            }
        }
        #endregion

        #region [Merge_FTB_OUTRMA]
        //20060621 추가 FTB_OUTRMA 계정별변경 
        /// <summary>
        /// 영업 계정과목 변경
        /// </summary>
        private void Merge_FTB_OUTRMA(string strCorpCode, string strGisu)
        {
            // Seeds three output tables from the parent, FTB_OUTRMA, FTB_OUTRSU and FTB_OUTREM,
            // though only FTB_OUTRMA and FTB_OUTREM are loaded and merged here.
            try
            {
                if ( !m_dsOutput.ContainsKey("FTB_OUTRMA") )
                {
                    if ( m_dsParent.ContainsKey("FTB_OUTRMA") )
                        m_dsOutput.Add(m_dsParent["FTB_OUTRMA"]);
                }

                if ( !m_dsOutput.ContainsKey("FTB_OUTRSU") )
                {
                    if ( m_dsParent.ContainsKey("FTB_OUTRSU") )
                        m_dsOutput.Add(m_dsParent["FTB_OUTRSU"]);
                }

                if ( !m_dsOutput.ContainsKey("FTB_OUTREM") )
                {
                    if ( m_dsParent.ContainsKey("FTB_OUTREM") )
                        m_dsOutput.Add(m_dsParent["FTB_OUTREM"]);
                }

                // Option 106 is read with 1 as the third argument, where the other merges pass 0.
                int nCheck = GetOptionValue("106", m_nAllMonth, 1);

                if ( nCheck == 0 )
                    return;

                string strSQL = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strSQL = QueryStringHelper_SDB.Get_FTB_OUTRMA();
                }
                else
                {
                    strSQL = QueryStringHelper.Get_FTB_OUTRMA();
                }

                DataTable dtParent = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTB_OUTRMA", strSQL);
                DataTable dtTemp = m_dsOutput["FTB_OUTRMA"];
                // The output's FTB_OUTREM is taken by name alongside the output FTB_OUTRMA.
                DataTable dtOUTREM = m_dsOutput["FTB_OUTREM"];
                string strSQL2 = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    // FTB_OUTREM rows are requested in descending KEY_NO order through the ORDER
                    // BY clause passed to the query helper.
                    strSQL2 = QueryStringHelper_SDB.Get_FTB_OUTREM("ORDER BY KEY_NO DESC");
                }
                else
                {
                    strSQL2 = QueryStringHelper.Get_FTB_OUTREM("ORDER BY KEY_NO DESC");
                }

                DataTable dtParentOUTREM = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTB_OUTREM", strSQL2);
                // Argument roles: parent rows are walked, the output FTB_OUTRMA is the
                // destination, the output FTB_OUTREM is the destination-side table and the parent
                // FTB_OUTREM the row-side one, with bRe false.
                Merge_FTB_OUTRMA(ref dtParent, ref dtTemp, ref dtOUTREM, ref dtParentOUTREM, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
            finally
            {

            }
        }

        private void Merge_FTB_OUTRMA_Ex()
        {
            // Rebases the output FTB_OUTRMA and FTB_OUTREM onto the current server's tables using
            // m_strCorpCode and m_strGisu.
            try
            {
                string strSQL = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strSQL = QueryStringHelper_SDB.Get_FTB_OUTRMA();
                }
                else
                {
                    strSQL = QueryStringHelper.Get_FTB_OUTRMA();
                }

                // Only FTB_OUTRMA's presence is checked, although FTB_OUTREM is also read from the
                // output below.
                if ( !m_dsOutput.ContainsKey("FTB_OUTRMA") )
                    return;

                // Option 106 is read with 1 as the third argument, as in the parent pass.
                int nCheck = GetOptionValue("106", m_nAllMonth, 1);

                if ( nCheck == 0 )
                    return;

                DataTable dtCurrent = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTB_OUTRMA", strSQL);
                DataTable dtTemp = m_dsOutput["FTB_OUTRMA"];
                DataTable dtTempOUTREM = m_dsOutput["FTB_OUTREM"];
                string strSQL2 = string.Empty;

                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                {
                    strSQL2 = QueryStringHelper_SDB.Get_FTB_OUTREM("ORDER BY KEY_NO DESC");
                }
                else
                {
                    strSQL2 = QueryStringHelper.Get_FTB_OUTREM("ORDER BY KEY_NO DESC");
                }

                // Loads the current server's FTB_OUTREM in the same descending KEY_NO order.
                DataTable dtCurrentOUTREM = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTB_OUTREM", strSQL2);

                // Argument roles mirror the parent pass: output rows are walked, dtCurrent is the
                // destination, the current FTB_OUTREM is the destination-side table and the output
                // FTB_OUTREM the row-side one.
                if (dtCurrent.Rows.Count > 0)
                {
                    //현재 데이터를 기준으로 합병
                    Merge_FTB_OUTRMA(ref dtTemp, ref dtCurrent, ref dtCurrentOUTREM, ref dtTempOUTREM, "", "", true);

                    //기 데이터를 합병 된 데이터로 교체하기
                    m_dsOutput.Remove("FTB_OUTRMA");
                    m_dsOutput.Add(dtCurrent);
                    // Both FTB_OUTRMA and FTB_OUTREM are swapped for the current server's merged
                    // tables; FTB_OUTRSU keeps whatever was seeded.
                    m_dsOutput.Remove("FTB_OUTREM");
                    m_dsOutput.Add(dtCurrentOUTREM);
                }

            }
            catch
            {
                throw;
            }
            finally
            {

            }
        }
	#endregion
    }
}
