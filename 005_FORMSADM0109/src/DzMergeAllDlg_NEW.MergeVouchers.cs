/*
 * Copies voucher tax headers (FTA_ACTTAX1) and their lines (FTA_ACTTAX2) from a parent server into
 * m_dsAccount one page at a time, then merges the dependent tables FTA_ACTBOKSU, FTA_SUPPLY and
 * FTA_UNPAYRVF into m_dsOutput. Each copied row gets a new sequence number and a NO_ACCT voucher
 * number, and every old-to-new pair is recorded in m_ModifyHelper or in the two DataHelper
 * objects. Later steps read those records to rewrite their references. The fields maxSequence1/2
 * and maxNoAcct1/2 carry numbering state across pages: each is seeded once from m_dsParent, and
 * the parent table is then removed. ACTTAX1 pages must run before ACTTAX2 and the merge methods,
 * because those lookups only find mappings that already exist.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;

using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.BizOn.SmartA.ExpansionPack.Data;
using Melralia.Fuzzy.Framework;
using FORM.SADM0109.Logics;
using System.Collections.Generic;

namespace FORM.SADM0109
{
	/// <summary>
	/// 회계년도 변환 작업
	/// </summary>
	public partial class DzMergeAllDlg_NEW : SmartADialog
	{
        /// <summary>
        /// Handles one page of FTA_ACTTAX1 rows. It remaps code columns through the lookup caches
        /// and gives each row the next SQ_ACTTAX1 from maxSequence1. NO_ACCT is reused from
        /// dhFTA_ACTTAX1 when that date and old voucher number were already mapped; otherwise a
        /// fresh number is drawn per date from maxNoAcct1. The rows are added to the m_dsAccount
        /// table, which is saved once at the end. dhFTA_ACTTAX1 is passed by ref so its mappings
        /// carry into later pages and into Adrenaline_FTA_ACTTAX2.
        /// </summary>
        private void Adrenaline_FTA_ACTTAX1(string strCorpCode, string strGisu, int currPage, int pagePerCount, string strNO_COMPANY,
            ref FTA_ACTTAX1_DataHelper dhFTA_ACTTAX1, int pageCount)
        {
            // The stopwatch only feeds the Debug timing lines and is restarted after each measured
            // step.
            Stopwatch sw = new Stopwatch();
            sw.Start();
            try
            {
                // 상위 시스템에서 FTA_ACTTAX1 데이터를 읽어온다.
                string queryString = QueryStringHelper_SDB.Get_FTA_ACTTAX1( "WHERE DA_DATE BETWEEN '" + m_strAccDateBegin + "' AND '" + m_strAccDateEnd + "' ORDER BY SQ_ACTTAX1 LIMIT " + pagePerCount + " OFFSET " + (pagePerCount * (currPage - 1)));
                DataTable dtChild = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_ACTTAX1", queryString);

                System.Diagnostics.Debug.WriteLine($"  [소요시간:{sw.Elapsed.TotalMilliseconds.ToString("#,##0") + "m/sec"}] {currPage} 페이지 데이터 읽기");
                sw.Restart();

                #region Sequence Parameter

                // maxSequence1 is a field shared by all pages, and 0 means it has not been seeded
                // yet. It is seeded from the highest SQ_ACTTAX1 in the m_dsParent copy and is
                // incremented before each use. With a max of 120, the first copied row gets 121.
                // If the table fails the Validator check, the value stays 0 and numbering starts
                // at 1.
                if (maxSequence1 == 0)
                {
                    try
                    {
                        DataTable dt = m_dsParent["FTA_ACTTAX1"];

                        if (Validator.IsSafeDataTable(dt))
                            maxSequence1 = int.Parse(dt.Compute("MAX(SQ_ACTTAX1)", null).ToString());
                    }
                    catch
                    {
                        throw;
                    }
                }

                #endregion

                System.Diagnostics.Debug.WriteLine($"  [소요시간:{sw.Elapsed.TotalMilliseconds.ToString("#,##0") + "m/sec"}] {currPage} 페이지 MAX 값 얻기");
                sw.Restart();

                #region No_Acct Parameter

                // maxNoAcct1 maps a DA_DATE string to the highest NO_ACCT used on that date. It is
                // built once, on the first page, and later pages keep updating the same Hashtable.
                if (maxNoAcct1 == null)
                {
                    DataTable dt = m_dsParent["FTA_ACTTAX1"];
                    maxNoAcct1 = new Hashtable();
                    // The grouping yields one row per DA_DATE, so the Add calls below never see a
                    // duplicate key. The aggregate column at index 1 is renamed so the loop can
                    // read it by name.
                    DataTable dtNoacct = DataTableManager.GroupBy(dt, "DA_DATE,MAX(NO_ACCT)", "", "DA_DATE");
                    dtNoacct.Columns[1].ColumnName = "NO_ACCT";

                    foreach (DataRow r in dtNoacct.Rows)
                    {
                        try
                        {
                            // int.Parse throws if a NO_ACCT value is not numeric. The rethrow ends
                            // the whole page.
                            maxNoAcct1.Add(r["DA_DATE"].ToString(), int.Parse(r["NO_ACCT"].ToString()));
                        } catch
                        {
                            throw;
                        }
                    }
                }

                #endregion

                // Once the seeds are taken, the parent table is dropped, so later pages depend
                // only on maxSequence1 and maxNoAcct1.
                if (m_dsParent.ContainsKey("FTA_ACTTAX1"))
                    m_dsParent.Remove("FTA_ACTTAX1");


                // 작업위치 출력용 변수.
                int currRow = 0;
                int rowCount = dtChild.Rows.Count;

                // On the first page, an empty clone of the fetched schema is registered in
                // m_dsAccount, so that GetSchema below returns a table with matching columns.
                if (!m_dsAccount.ContainsKey("FTA_ACTTAX1"))
                {
                    DataTable dt = dtChild.Clone();
                    dt.TableName = "FTA_ACTTAX1";
                    m_dsAccount.Add(dt);
                }

                // New rows are built from and added to dtAccountSchema, never to dtChild.
                DataTable dtAccountSchema = m_dsAccount.GetSchema("FTA_ACTTAX1");

                bool result = false;

                // Cache 생성.
                try
                {
                    // These calls load old-to-new code mappings for each lookup table the header
                    // columns reference. The For_Cache lookups in the loop read them, and the
                    // finally block clears them even when an exception is thrown.
                    m_ModifyHelper.CreateChangedValueCache(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE");
                    m_ModifyHelper.CreateChangedValueCache(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP");
                    m_ModifyHelper.CreateChangedValueCache(strCorpCode, strGisu, "FTH_GOODS", "CD_GOODS");
                    m_ModifyHelper.CreateChangedValueCache(strCorpCode, strGisu, "FTB_FIELD", "CD_FIELD");
                    m_ModifyHelper.CreateChangedValueCache(strCorpCode, strGisu, "FTB_PJT", "CD_PROJECT");
                }
                catch (Exception exc)
                {
                    throw exc;
                }

                foreach (DataRow r in dtChild.Rows)
                {
                    // result flips on every row, so DisplayDesc updates on rows 1, 3, 5 and so on,
                    // which halves the UI calls. currRow still counts every row.
                    if (!result)
                    {
                        DisplayDesc("전표 상단 " + currPage.ToString("#,##0") + "/" + pageCount.ToString("#,##0") + " 페이지를 읽고 있습니다. [" + (++currRow).ToString("#,##0") + "/" + rowCount.ToString("#,##0") + "]");
                        result = true;
                    }
                    else
                    {
                        currRow++;
                        result = false;
                    }

                    // 거래처에 대한 Key Regenrate 및 Bind 처리.
                    string beforeSQ_ACTTAX1 = null;
                    // The original values are captured first. An empty string, which a DBNull also
                    // gives, skips the lookup entirely, and a null lookup result keeps the
                    // original code.
                    string beforeCD_TRADE = r["CD_TRADE"].ToString();
                    string beforeCD_TRSU = r["CD_TRSU"].ToString();
                    string beforeCD_CTRADE = r["CD_CTRADE"].ToString();
                    string beforeCD_DEPTEMP = r["CD_DEPTEMP"].ToString();
                    string beforeCD_JEPUM = r["CD_JEPUM"].ToString();
                    string beforeCD_FIELD = r["CD_FIELD"].ToString();
                    string beforeCD_PJT = r["CD_PJT"].ToString();
                    object changedValue;

                    if (!string.IsNullOrEmpty(beforeCD_TRADE))
                    {
                        changedValue = m_ModifyHelper.GetChangedValue_Str_For_Cache(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", beforeCD_TRADE);
                        if (changedValue != null)
                            r["CD_TRADE"] = changedValue.ToString();
                    }
                    // CD_TRSU and CD_CTRADE hold trade codes too, so they go through the same
                    // FTB_TRADE/CD_TRADE mapping as CD_TRADE.
                    if (!string.IsNullOrEmpty(beforeCD_TRSU))
                    {
                        changedValue = m_ModifyHelper.GetChangedValue_Str_For_Cache(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", beforeCD_TRSU);
                        if (changedValue != null)
                            r["CD_TRSU"] = changedValue.ToString();
                    }
                    if (!string.IsNullOrEmpty(beforeCD_CTRADE))
                    {
                        changedValue = m_ModifyHelper.GetChangedValue_Str_For_Cache(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", beforeCD_CTRADE);
                        if (changedValue != null)
                            r["CD_CTRADE"] = changedValue.ToString();
                    }
                    if (!string.IsNullOrEmpty(beforeCD_DEPTEMP))
                    {
                        changedValue = m_ModifyHelper.GetChangedValue_Str_For_Cache(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", beforeCD_DEPTEMP);
                        if (changedValue != null)
                            r["CD_DEPTEMP"] = changedValue.ToString();
                    }
                    if (!string.IsNullOrEmpty(beforeCD_JEPUM))
                    {
                        // CD_JEPUM is translated through FTH_GOODS's CD_GOODS mapping, and CD_PJT
                        // through FTB_PJT's CD_PROJECT mapping.
                        changedValue = m_ModifyHelper.GetChangedValue_Str_For_Cache(strCorpCode, strGisu, "FTH_GOODS", "CD_GOODS", beforeCD_JEPUM);
                        if (changedValue != null)
                            r["CD_JEPUM"] = changedValue.ToString();
                    }
                    if (!string.IsNullOrEmpty(beforeCD_FIELD))
                    {
                        changedValue = m_ModifyHelper.GetChangedValue_Str_For_Cache(strCorpCode, strGisu, "FTB_FIELD", "CD_FIELD", beforeCD_FIELD);
                        if (changedValue != null)
                            r["CD_FIELD"] = changedValue.ToString();
                    }
                    if (!string.IsNullOrEmpty(beforeCD_PJT))
                    {
                        changedValue = m_ModifyHelper.GetChangedValue_Str_For_Cache(strCorpCode, strGisu, "FTB_PJT", "CD_PROJECT", beforeCD_PJT);
                        if (changedValue != null)
                            r["CD_PJT"] = changedValue.ToString();
                    }


                    // Every copied row is stamped with the caller's NO_COMPANY, whatever the
                    // source held.
                    r["NO_COMPANY"] = strNO_COMPANY;

                    // 전표상 NO_ACCT 받기.
                    string DA_DATE = r["DA_DATE"].ToString();
                    string NO_ACCT = r["NO_ACCT"].ToString();

                    // A non-null result means an earlier row with the same DA_DATE and old
                    // NO_ACCT, on this page or a previous one, already received a new voucher
                    // number. This row then joins that voucher instead of opening a new one.
                    changedValue = dhFTA_ACTTAX1.GetChangedValue_Str(DA_DATE, NO_ACCT);
                    // The increment happens in both branches, so every copied row gets a distinct
                    // SQ_ACTTAX1.
                    maxSequence1++;

                    if (changedValue != null)
                    {
                        #region Merge
                        DataRow changedRow = dtAccountSchema.NewRow();

                        // CopyDataRow fills the new row from the source row r, and the sequence
                        // and voucher columns are then overwritten.
                        CopyDataRow(r, ref changedRow);

                        beforeSQ_ACTTAX1 = r["SQ_ACTTAX1"].ToString();
                        changedRow["SQ_ACTTAX1"] = maxSequence1;
                        changedRow["NO_ACCT"] = changedValue.ToString();

                        dtAccountSchema.Rows.Add(changedRow);

                        // The date's maximum is raised to the reused number so that later fresh
                        // numbers land above it. For example, if the mapped value is 7 and the
                        // stored max is 5, the max becomes 7; a lower mapped value leaves it
                        // unchanged.
                        int sortVal = Convert.ToInt32(changedValue);


                        // check key
                        if (maxNoAcct1.ContainsKey(DA_DATE))
                        {
                            int dataSortVal = Convert.ToInt32(maxNoAcct1[DA_DATE]);
                            if (dataSortVal < sortVal)
                                maxNoAcct1[DA_DATE] = sortVal;
                        }
                        else
                            maxNoAcct1.Add(DA_DATE, sortVal);

                        #endregion

                        // Records old-to-new SQ_ACTTAX1. Adrenaline_FTA_ACTTAX2,
                        // Merge_FTA_ACTBOKSU and the SQ_PACTTAX1 translation just below read these
                        // entries through GetChangedValue_Str.
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_ACTTAX1", "SQ_ACTTAX1", beforeSQ_ACTTAX1, maxSequence1.ToString());

                        // SQ_PACTTAX1 refers to another FTA_ACTTAX1 row by its old sequence. It is
                        // translated through the mappings recorded so far, and if no mapping
                        // exists at this moment the reference is set to DBNull.
                        if (changedRow["SQ_PACTTAX1"] != DBNull.Value && changedRow["SQ_PACTTAX1"] != null)
                        {
                            if (changedRow["SQ_PACTTAX1"].ToString().Length > 0)
                            {
                                changedValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_ACTTAX1", "SQ_ACTTAX1", changedRow["SQ_PACTTAX1"].ToString());

                                if (changedValue != null)
                                    changedRow["SQ_PACTTAX1"] = changedValue;
                                else
                                    changedRow["SQ_PACTTAX1"] = DBNull.Value;
                            }
                        }
                    }
                    else
                    {
                        #region NOT Merge

                        // This branch handles the first row seen for this date and old voucher
                        // number, so a new NO_ACCT is assigned.
                        DataRow changedRow = dtAccountSchema.NewRow();
                        beforeSQ_ACTTAX1 = r["SQ_ACTTAX1"].ToString();
                        CopyDataRow(r, ref changedRow);

                        try
                        {
                            changedRow["SQ_ACTTAX1"] = maxSequence1;
                        } catch
                        {
                            throw;
                        }

                        // When the date already has a max, the row takes max+1 and that value is
                        // stored back; a max of 12 gives 13. For a date not yet in the table, the
                        // row gets 50001, which is stored, so the next new voucher on that date
                        // gets 50002.
                        int sortVal = 50000 + 1; // 신규로 생성되는 경우 추가된 일자의 Max + 1로 번호를 생성한다.
                        if (maxNoAcct1.ContainsKey(DA_DATE))
                        {
                            sortVal = Convert.ToInt32(maxNoAcct1[DA_DATE]);
                            maxNoAcct1[DA_DATE] = ++sortVal;
                        }
                        else
                            maxNoAcct1.Add(DA_DATE, sortVal);

                        changedRow["NO_ACCT"] = sortVal.ToString();

                        dtAccountSchema.Rows.Add(changedRow);
                        #endregion

                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_ACTTAX1", "SQ_ACTTAX1", beforeSQ_ACTTAX1, maxSequence1.ToString());
                        // Registering the old-to-new NO_ACCT makes later header rows of the same
                        // voucher take the merge branch. It also lets Adrenaline_FTA_ACTTAX2 give
                        // line rows their header's new number.
                        dhFTA_ACTTAX1.AddChangeInfo(DA_DATE, NO_ACCT, sortVal.ToString());

                        if (changedRow["SQ_PACTTAX1"] != DBNull.Value && changedRow["SQ_PACTTAX1"] != null)
                        {
                            if (changedRow["SQ_PACTTAX1"].ToString().Length > 0)
                            {
                                changedValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_ACTTAX1", "SQ_ACTTAX1", changedRow["SQ_PACTTAX1"].ToString());

                                if (changedValue != null)
                                    changedRow["SQ_PACTTAX1"] = changedValue;
                                else
                                    changedRow["SQ_PACTTAX1"] = DBNull.Value;
                            }
                        }
                    }
                }

                // The page's rows are saved in one call after the loop. If an exception occurs
                // before this point, nothing from the page is saved.
                m_dsAccount.Save("FTA_ACTTAX1", dtAccountSchema);
            }
            catch
            {
                throw;
            }
            finally
            {
                // The caches are cleared on success and on failure, so every call rebuilds its own
                // caches.
                m_ModifyHelper.ClearCache();
            }
        }

        /// <summary>
        /// Handles one page of FTA_ACTTAX2 rows. It remaps codes and the parent SQ_ACTTAX1, then
        /// assigns SQ_ACTTAX2 from maxSequence2. NO_ACCT comes from dhFTA_ACTTAX2 for a line
        /// voucher already mapped, otherwise from the header's mapping in dhFTA_ACTTAX1, otherwise
        /// from a counter kept per DA_DATE and SQ_ACTTAX1 pair. The page's rows are saved to
        /// m_dsAccount once at the end.
        /// </summary>
        private void Adrenaline_FTA_ACTTAX2(string strCorpCode, string strGisu, int currPage, int pagePerCount, string strNO_COMPANY,
            ref FTA_ACTTAX1_DataHelper dhFTA_ACTTAX1, ref FTA_ACTTAX2_DataHelper dhFTA_ACTTAX2, int pageCount)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            try
            {
                // 상위 시스템에서 FTA_ACTTAX2 데이터를 읽어온다.
                string queryString = QueryStringHelper_SDB.Get_FTA_ACTTAX2("WHERE DA_DATE BETWEEN '" + m_strAccDateBegin + "' AND '" + m_strAccDateEnd + "' ORDER BY SQ_ACTTAX2 LIMIT " + pagePerCount + " OFFSET " + (pagePerCount * (currPage - 1)));
                DataTable dtChild = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_ACTTAX2", queryString);

                System.Diagnostics.Debug.WriteLine($"  [소요시간:{sw.Elapsed.TotalMilliseconds.ToString("#,##0") + "m/sec"}] {currPage} 페이지 데이터 읽기");
                sw.Restart();

                #region Sequence Parameter

                // maxSequence2 is seeded once from the parent's highest SQ_ACTTAX2, in the same
                // way as maxSequence1.
                if (maxSequence2 == 0)
                {
                    DataTable dt = m_dsParent["FTA_ACTTAX2"];

                    if (Validator.IsSafeDataTable(dt))
                        maxSequence2 = int.Parse(dt.Compute("MAX(SQ_ACTTAX2)", null).ToString());
                }

                #endregion

                System.Diagnostics.Debug.WriteLine($"  [소요시간:{sw.Elapsed.TotalMilliseconds.ToString("#,##0") + "m/sec"}] {currPage} 페이지 MAX 값 얻기");
                sw.Restart();

                #region Nooacct Parameter

                if (maxNoAcct2 == null)
                {
                    DataTable dt = m_dsParent["FTA_ACTTAX2"];
                    maxNoAcct2 = new Hashtable();
                    // Unlike maxNoAcct1, this counter is keyed by DA_DATE and SQ_ACTTAX1 joined
                    // with "|", so line numbering runs separately under each header on each date.
                    DataTable dtGroupBy = DataTableManager.GroupBy(dt, "DA_DATE,SQ_ACTTAX1,MAX(NO_ACCT)", "", "DA_DATE,SQ_ACTTAX1");
                    dtGroupBy.Columns[2].ColumnName = "NO_ACCT";

                    foreach (DataRow r in dtGroupBy.Rows)
                    {
                        maxNoAcct2.Add(r["DA_DATE"].ToString() + "|" + r["SQ_ACTTAX1"].ToString(), int.Parse(r["NO_ACCT"].ToString()));
                    }
                }

                #endregion

                if (m_dsParent.ContainsKey("FTA_ACTTAX2"))
                    m_dsParent.Remove("FTA_ACTTAX2");

                // The empty schema clone is registered only on the first page, in the same way as
                // for FTA_ACTTAX1.
                if (!m_dsAccount.ContainsKey("FTA_ACTTAX2"))
                {
                    DataTable dt = dtChild.Clone();
                    dt.TableName = "FTA_ACTTAX2";
                    m_dsAccount.Add(dt);
                }
                DataTable dtAccountSchema = m_dsAccount.GetSchema("FTA_ACTTAX2");

                // 작업위치 출력용 변수.
                int currRow = 0;
                int rowCount = dtChild.Rows.Count;

                #region Cache 생성
                // Nine caches are built for this method. KEY_ACCTIT and CD_ACCTIT are two separate
                // mappings within FTB_ACCTCD. The finally block clears all of them.
                m_ModifyHelper.CreateChangedValueCache(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE");
                m_ModifyHelper.CreateChangedValueCache(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT");
                m_ModifyHelper.CreateChangedValueCache(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT");
                m_ModifyHelper.CreateChangedValueCache(strCorpCode, strGisu, "FTB_ACCTRMK", "CD_RMK");
                m_ModifyHelper.CreateChangedValueCache(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP");
                m_ModifyHelper.CreateChangedValueCache(strCorpCode, strGisu, "FTA_FITEM", "CD_FITEM");
                m_ModifyHelper.CreateChangedValueCache(strCorpCode, strGisu, "FTB_FIELD", "CD_FIELD");
                m_ModifyHelper.CreateChangedValueCache(strCorpCode, strGisu, "FTB_PJT", "CD_PROJECT");
                m_ModifyHelper.CreateChangedValueCache(strCorpCode, strGisu, "FTH_GOODS", "CD_GOODS");
                #endregion

                bool result = false;

                foreach (DataRow r in dtChild.Rows)
                {
                    // DisplayDesc is shown on alternate rows, in the same way as in the header
                    // method.
                    if (!result)
                    {
                        DisplayDesc("전표 하단 " + currPage.ToString("#,##0") + "/" + pageCount.ToString("#,##0") + " 페이지를 읽고 있습니다. [" + (++currRow).ToString("#,##0") + "/" + rowCount.ToString("#,##0") + "]");
                        result = true;
                    }
                    else
                    {
                        currRow++;
                        result = false;
                    }

                    // 거래처에 대한 Key Regenrate 및 Bind 처리.
                    string beforeSQ_ACTTAX2 = r["SQ_ACTTAX2"].ToString();
                    string beforeSQ_ACTTAX1 = r["SQ_ACTTAX1"].ToString();
                    string beforeCD_TRADE = r["CD_TRADE"].ToString();
                    string beforeCD_TRSU = r["CD_TRSU"].ToString();
                    string beforeKEY_ACCTIT = r["KEY_ACCTIT"].ToString();
                    string beforeCD_ACCTIT = r["CD_ACCTIT"].ToString();
                    string beforeCD_REMARK = r["CD_REMARK"].ToString();
                    string beforeCD_DEPTEMP = r["CD_DEPTEMP"].ToString();
                    string beforeCD_FINANCE = r["CD_FINANCE"].ToString();
                    string beforeCD_FIELD = r["CD_FIELD"].ToString();
                    string beforeCD_PJT = r["CD_PJT"].ToString();
                    string beforeCD_JEPUM = r["CD_JEPUM"].ToString();
                    // CD_BJOH stays empty unless Validator.IsSafeValue accepts the stored value.
                    // An empty value is not "32", so it is cleared when the option check below
                    // applies.
                    string beforeCD_BJOH = string.Empty;
                    if(Validator.IsSafeValue(r["CD_BJOH"]))
                        beforeCD_BJOH = r["CD_BJOH"].ToString();

                    object changedValue;

                    // The header sequence uses the non-cached lookup over the mappings that
                    // Adrenaline_FTA_ACTTAX1 recorded. No mapping leaves the old value in place.
                    if (!string.IsNullOrEmpty(beforeSQ_ACTTAX1))
                    {
                        changedValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_ACTTAX1", "SQ_ACTTAX1", beforeSQ_ACTTAX1);

                        if (changedValue != null)
                            r["SQ_ACTTAX1"] = changedValue.ToString();
                    }
                    if (!string.IsNullOrEmpty(beforeCD_TRADE))
                    {
                        changedValue = m_ModifyHelper.GetChangedValue_Str_For_Cache(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", beforeCD_TRADE);
                        if (changedValue != null)
                            r["CD_TRADE"] = changedValue.ToString();
                    }
                    if (!string.IsNullOrEmpty(beforeCD_TRSU))
                    {
                        changedValue = m_ModifyHelper.GetChangedValue_Str_For_Cache(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", beforeCD_TRSU);
                        if (changedValue != null)
                            r["CD_TRSU"] = changedValue.ToString();
                    }
                    if (!string.IsNullOrEmpty(beforeKEY_ACCTIT))
                    {
                        changedValue = m_ModifyHelper.GetChangedValue_Str_For_Cache(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", beforeKEY_ACCTIT);
                        if (changedValue != null)
                            r["KEY_ACCTIT"] = changedValue.ToString();
                    }
                    if (!string.IsNullOrEmpty(beforeCD_ACCTIT))
                    {
                        changedValue = m_ModifyHelper.GetChangedValue_Str_For_Cache(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", beforeCD_ACCTIT);
                        if (changedValue != null)
                            r["CD_ACCTIT"] = changedValue.ToString();
                    }
                    if (!string.IsNullOrEmpty(beforeCD_REMARK))
                    {
                        // CD_REMARK is translated through FTB_ACCTRMK's CD_RMK mapping, and
                        // CD_FINANCE through FTA_FITEM's CD_FITEM mapping.
                        changedValue = m_ModifyHelper.GetChangedValue_Str_For_Cache(strCorpCode, strGisu, "FTB_ACCTRMK", "CD_RMK", beforeCD_REMARK);
                        if (changedValue != null)
                            r["CD_REMARK"] = changedValue.ToString();
                    }
                    if (!string.IsNullOrEmpty(beforeCD_DEPTEMP))
                    {
                        changedValue = m_ModifyHelper.GetChangedValue_Str_For_Cache(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", beforeCD_DEPTEMP);
                        if (changedValue != null)
                            r["CD_DEPTEMP"] = changedValue.ToString();
                    }
                    if (!string.IsNullOrEmpty(beforeCD_FINANCE))
                    {
                        changedValue = m_ModifyHelper.GetChangedValue_Str_For_Cache(strCorpCode, strGisu, "FTA_FITEM", "CD_FITEM", beforeCD_FINANCE);
                        if (changedValue != null)
                            r["CD_FINANCE"] = changedValue.ToString();
                    }
                    if (!string.IsNullOrEmpty(beforeCD_FIELD))
                    {
                        changedValue = m_ModifyHelper.GetChangedValue_Str_For_Cache(strCorpCode, strGisu, "FTB_FIELD", "CD_FIELD", beforeCD_FIELD);
                        if (changedValue != null)
                            r["CD_FIELD"] = changedValue.ToString();
                    }
                    if (!string.IsNullOrEmpty(beforeCD_PJT))
                    {
                        changedValue = m_ModifyHelper.GetChangedValue_Str_For_Cache(strCorpCode, strGisu, "FTB_PJT", "CD_PROJECT", beforeCD_PJT);
                        if (changedValue != null)
                            r["CD_PJT"] = changedValue.ToString();
                    }
                    if (!string.IsNullOrEmpty(beforeCD_JEPUM))
                    {
                        changedValue = m_ModifyHelper.GetChangedValue_Str_For_Cache(strCorpCode, strGisu, "FTH_GOODS", "CD_GOODS", beforeCD_JEPUM);
                        if (changedValue != null)
                            r["CD_JEPUM"] = changedValue.ToString();
                    }


                    // 매입세액불공제유형이 32가 아니면 따라올수 없는 데이터가 넘어올수 있으므로 NULL 값으로 처리.
                    int yearMonthType = GetOptionValue("109", m_nAllMonth, 1);
                    // The option is read once per row. When it returns 1 or 2, any CD_BJOH other
                    // than "32" is set to DBNull; for any other option value the column is left as
                    // copied.
                    if (yearMonthType == 1 || yearMonthType == 2)
                    {
                        if (beforeCD_BJOH != "32")
                            r["CD_BJOH"] = DBNull.Value;
                    }

                    // NM_REMARK is passed through DeleteTrashCharacters only when it is not
                    // DBNull.
                    if (r["NM_REMARK"] != DBNull.Value)
                        r["NM_REMARK"] = DeleteTrashCharacters(r["NM_REMARK"].ToString());

                    r["NO_COMPANY"] = strNO_COMPANY;

                    // 전표상 NO_ACCT 받기.
                    string DA_DATE = r["DA_DATE"].ToString();
                    string queryNoAcct = r["NO_ACCT"].ToString();
                    // The key uses the pre-remap header sequence, such as "DA_DATE|15", so rows of
                    // the same source header share one counter.
                    string parentKeys = DA_DATE + "|" + beforeSQ_ACTTAX1;


                    // A hit means this date and old line voucher number were already mapped by an
                    // earlier ACTTAX2 row.
                    changedValue = dhFTA_ACTTAX2.GetChangedValue_Str(DA_DATE, queryNoAcct);
                    maxSequence2++;

                    if (changedValue != null)
                    {
                        DataRow changedRow = dtAccountSchema.NewRow();
                        CopyDataRow(r, ref changedRow);

                        changedRow["SQ_ACTTAX2"] = maxSequence2;
                        changedRow["NO_ACCT"] = changedValue.ToString();

                        dtAccountSchema.Rows.Add(changedRow);

                        #region NO_ACCT Parameter 추가
                        // The counter for parentKeys is raised to the reused value if that value
                        // is larger, so fresh numbers under this header stay above it.
                        int sortVal = Convert.ToInt32(changedValue);
                        if (maxNoAcct2.ContainsKey(parentKeys))
                        {
                            int dataSortVal = Convert.ToInt32(maxNoAcct2[parentKeys]);
                            if (dataSortVal < sortVal)
                                maxNoAcct2[parentKeys] = sortVal;
                        }
                        else
                            maxNoAcct2.Add(parentKeys, sortVal);
                        #endregion


                        // Records old-to-new SQ_ACTTAX2, which Merge_FTA_SUPPLY uses to relink
                        // supply rows.
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_ACTTAX2", "SQ_ACTTAX2", beforeSQ_ACTTAX2, maxSequence2.ToString());
                    }
                    else
                    {
                        DataRow changedRow = dtAccountSchema.NewRow();
                        CopyDataRow(r, ref changedRow);
                        changedRow["SQ_ACTTAX2"] = maxSequence2;

                        int sortVal = 50000 + 1; // 신규로 생성되는 경우 추가된 일자의 Max + 1로 번호를 생성한다.
                        // The header mapping is checked first, using the same date and old NO_ACCT
                        // as queryNoAcct. When the header got a new number, the line takes that
                        // same number, and maxNoAcct2 is not touched.
                        object dt1NoAcct = dhFTA_ACTTAX1.GetChangedValue_Str(DA_DATE, r["NO_ACCT"].ToString());

                        #region 키값이 tax1 상단인 경우 새로운 키를 강제로 지정처리한다.
                        if (dt1NoAcct != null)
                        {
                            sortVal = Convert.ToInt32(dt1NoAcct);
                        }
                        else
                        {
                            // 전표키 실데이터(NO_ACCT)가 상단에 존재하지 않을 경우 지정되지 않는 키값으로 처리하여 NO_ACCT 에 재애기 순번을 부여한다.
                            if (string.IsNullOrEmpty(beforeSQ_ACTTAX1)) sortVal = 1;

                            // Without a header mapping, an existing parentKeys entry gives max+1,
                            // so a max of 4 becomes 5. A new key stores the default: 1 when the
                            // row has no SQ_ACTTAX1, otherwise 50001.
                            if (maxNoAcct2.ContainsKey(parentKeys))
                            {
                                sortVal = Convert.ToInt32(maxNoAcct2[parentKeys]);
                                maxNoAcct2[parentKeys] = ++sortVal;
                            }
                            else
                                maxNoAcct2.Add(parentKeys, sortVal);
                        }

                        changedRow["NO_ACCT"] = sortVal.ToString();

                        dtAccountSchema.Rows.Add(changedRow);
                        #endregion

                        
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_ACTTAX2", "SQ_ACTTAX2", beforeSQ_ACTTAX2, maxSequence2.ToString());
                        // Registering the line mapping lets later rows with this date and old
                        // NO_ACCT take the merge branch above.
                        dhFTA_ACTTAX2.AddChangeInfo(DA_DATE, queryNoAcct, sortVal.ToString());
                    }
                }

                m_dsAccount.Save("FTA_ACTTAX2", dtAccountSchema);
            }
            catch
            {
                throw;
            }
            finally
            {
                m_ModifyHelper.ClearCache();
            }
        }

        /// <summary>
        /// Builds FTA_ACTBOKSU in m_dsOutput. On first use it takes the parent's table, and rows
        /// already there get SQ_ACTTAX1 rewritten through modifyHelper, each row only once. Every
        /// source row is then loaded and its SQ_ACTGOOD remapped. A copy is appended only when its
        /// SQ_ACTTAX1 has a mapping recorded by Adrenaline_FTA_ACTTAX1; other source rows are not
        /// copied.
        /// </summary>
        private void Merge_FTA_ACTBOKSU(string strCorpCode, string strGisu, ref SimpleModifyHelper modifyHelper)
        {
            try
            {
                if (!m_dsOutput.ContainsKey("FTA_ACTBOKSU"))
                {
                    if (m_dsParent.ContainsKey("FTA_ACTBOKSU"))
                        m_dsOutput.Add(m_dsParent["FTA_ACTBOKSU"]);
                }

                string queryString = string.Empty;
                // DatabaseType 3 selects the QueryStringHelper_SDB builder, and any other value
                // selects QueryStringHelper. Both are called with a null argument.
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    queryString = QueryStringHelper_SDB.Get_FTA_ACTBOKSU(null);
                else
                    queryString = QueryStringHelper.Get_FTA_ACTBOKSU(null);

                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_ACTBOKSU", queryString);
                DataTable dtState = m_dsOutput["FTA_ACTBOKSU"];

                // The (bool) cast needs YN_CHECK to hold a boolean on every existing row.
                foreach (DataRow r in dtState.Rows)
                {
                    // YN_CHECK marks rows already remapped so a later call does not remap them
                    // twice. Rows added below already hold new sequences, so they start as true.
                    if (!(bool)r["YN_CHECK"])
                    {
                        string SQ_ACTTAX1 = r["SQ_ACTTAX1"].ToString();
                        // The translation uses the modifyHelper passed in, a separate mapping
                        // object from m_ModifyHelper.
                        if (modifyHelper.IsExistChangeValue(SQ_ACTTAX1))
                            r["SQ_ACTTAX1"] = modifyHelper.GetChangeValue(SQ_ACTTAX1);

                        r["YN_CHECK"] = true;
                    }
                }

                foreach (DataRow r in dt.Rows)
                {
                    // SQ_ACTGOOD is rewritten on the source row before CopyDataRow, so the
                    // appended copy carries the new value.
                    string SQ_ACTTAX1 = r["SQ_ACTTAX1"].ToString();
                    string SQ_ACTGOOD = r["SQ_ACTGOOD"].ToString();
                    object changedValue;

                    changedValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_ACTGOOD", "SQ_ACTGOOD", SQ_ACTGOOD);
                    if (changedValue != null)
                        r["SQ_ACTGOOD"] = changedValue.ToString();

                    changedValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_ACTTAX1", "SQ_ACTTAX1", SQ_ACTTAX1);
                    if (changedValue != null)
                    {
                        // The copy is marked YN_CHECK true because its SQ_ACTTAX1 is already the
                        // new sequence.
                        DataRow newrow = dtState.NewRow();
                        CopyDataRow(r, ref newrow);
                        newrow["SQ_ACTTAX1"] = changedValue.ToString();
                        newrow["YN_CHECK"] = true;

                        dtState.Rows.Add(newrow);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds FTA_SUPPLY in m_dsOutput. The parent's rows are relinked through modifyHelper
        /// only on the call that first adds the table, so no check flag is needed. Each source row
        /// then has its supplier and demander trade codes remapped. A copy is appended only when
        /// its SQ_ACTTAX2 has a mapping recorded by Adrenaline_FTA_ACTTAX2.
        /// </summary>
        private void Merge_FTA_SUPPLY(string strCorpCode, string strGisu, ref SimpleModifyHelper modifyHelper)
        {
            try
            {

                if (!m_dsOutput.ContainsKey("FTA_SUPPLY"))
                {
                    if (m_dsParent.ContainsKey("FTA_SUPPLY"))
                        m_dsOutput.Add(m_dsParent["FTA_SUPPLY"]);

                    // FTA_SUPPLY 데이터는 하단에 구성한 key 가 아닌 ACTTAX2 값에 상단에 Sequnece 와 연결되어 있기 때문에 부모쪽 키값을 변경시켜줘야 된다.
                    foreach (DataRow r in m_dsOutput["FTA_SUPPLY"].Rows)
                    {
                        // Convert.ToInt32 requires a numeric SQ_ACTTAX2 on every existing row, and
                        // the mapped value is stored back as an int.
                        int SQ_ACTTAX2 = Convert.ToInt32(r["SQ_ACTTAX2"]);
                        if (modifyHelper.IsExistChangeValue(SQ_ACTTAX2.ToString()))
                            r["SQ_ACTTAX2"] = Convert.ToInt32(modifyHelper.GetChangeValue(SQ_ACTTAX2.ToString()));
                    }
                }


                string queryString = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    queryString = QueryStringHelper_SDB.Get_FTA_SUPPLY(null);
                else
                    queryString = QueryStringHelper.Get_FTA_SUPPLY(null);

                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_SUPPLY", queryString);
                DataTable dtState = m_dsOutput["FTA_SUPPLY"];

                foreach (DataRow r in dt.Rows)
                {
                    string SQ_ACTTAX2 = r["SQ_ACTTAX2"].ToString();
                    string CD_SUPPY = r["CD_SUPPY"].ToString();
                    string CD_DEMAND = r["CD_DEMAND"].ToString();
                    object changedValue;

                    // CD_SUPPY and CD_DEMAND are both trade codes, so both go through the
                    // non-cached FTB_TRADE/CD_TRADE mapping.
                    changedValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", CD_SUPPY);
                    if (changedValue != null)
                        r["CD_SUPPY"] = changedValue.ToString();

                    changedValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", CD_DEMAND);
                    if (changedValue != null)
                        r["CD_DEMAND"] = changedValue.ToString();

                    // A source row whose SQ_ACTTAX2 has no mapping is not copied.
                    changedValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_ACTTAX2", "SQ_ACTTAX2", SQ_ACTTAX2);
                    if (changedValue != null)
                    {
                        DataRow newrow = dtState.NewRow();
                        CopyDataRow(r, ref newrow);
                        newrow["SQ_ACTTAX2"] = changedValue.ToString();

                        dtState.Rows.Add(newrow);
                    }
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Appends FTA_UNPAYRVF rows from the parent server to m_dsOutput, after remapping their
        /// trade codes. Each appended row gets the next SQ_UNPAYRCV after the output table's
        /// current max, and its PRD_ACCOUNTS is shifted by the gap between the parent gisu and
        /// strGisu. Rows whose shifted PRD_ACCOUNTS is not positive are dropped. Each old-to-new
        /// SQ_UNPAYRCV pair is recorded in m_ModifyHelper.
        /// </summary>
        private void Merge_FTA_UNPAYRVF(string strCorpCode, string strGisu)
        {
            try
            {
                if (!m_dsOutput.ContainsKey("FTA_UNPAYRVF"))
                {
                    if (m_dsParent.ContainsKey("FTA_UNPAYRVF"))
                        m_dsOutput.Add(m_dsParent["FTA_UNPAYRVF"]);
                }

                string queryString = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    queryString = QueryStringHelper_SDB.Get_FTA_UNPAYRVF(null);
                else
                    queryString = QueryStringHelper.Get_FTA_UNPAYRVF(null);


                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_UNPAYRVF", queryString);
                DataTable dtState = m_dsOutput["FTA_UNPAYRVF"];

                int sortnum = 0;
                // Compute returns DBNull for an empty table, which leaves sortnum at 0, so the
                // first appended row gets 1. With a max of 40, it gets 41.
                object obj_sortnum = dtState.Compute("Max(SQ_UNPAYRCV)", null);
                if (obj_sortnum != DBNull.Value)
                    sortnum = Convert.ToInt32(obj_sortnum);


                int cur_gisu = Convert.ToInt32(strGisu);
                int prn_gisu = Convert.ToInt32(m_strParentGisu);
                // With strGisu 5 and parent gisu 6, diff_gisu is 1, so a PRD_ACCOUNTS of 3 becomes
                // 4. With a parent gisu of 4, a PRD_ACCOUNTS of 1 becomes 0 and that row is
                // skipped.
                int diff_gisu = prn_gisu - cur_gisu;

                foreach (DataRow r in dt.Rows)
                {
                    string SQ_UNPAYRCV = r["SQ_UNPAYRCV"].ToString();
                    string CD_TRADE = r["CD_TRADE"].ToString();
                    string CD_CTRADE = r["CD_CTRADE"].ToString();
                    string PRD_ACCOUNTS = r["PRD_ACCOUNTS"].ToString();
                    object changedValue;

                    changedValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", CD_TRADE);
                    if (changedValue != null)
                        r["CD_TRADE"] = changedValue.ToString();

                    changedValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", CD_CTRADE);
                    if (changedValue != null)
                        r["CD_CTRADE"] = changedValue.ToString();

                    int prd_accounts = 0;
                    // An empty PRD_ACCOUNTS leaves prd_accounts at 0, so the row is not appended.
                    if (!string.IsNullOrEmpty(PRD_ACCOUNTS))
                        prd_accounts = Convert.ToInt32(PRD_ACCOUNTS) + diff_gisu;

                    if (prd_accounts > 0)
                    {
                        sortnum++;
                        DataRow newrow = dtState.NewRow();
                        CopyDataRow(r, ref newrow);
                        newrow["SQ_UNPAYRCV"] = sortnum.ToString();
                        newrow["PRD_ACCOUNTS"] = prd_accounts;

                        dtState.Rows.Add(newrow);

                        // The old and new SQ_UNPAYRCV are recorded only for rows that were
                        // actually appended.
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_UNPAYRVF", "SQ_UNPAYRCV", SQ_UNPAYRCV, sortnum.ToString());
                    }
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
