/*
 * Copies tax-invoice, voucher and fund tables from the parent database named by the m_strParent*
 * fields into the target database named by m_strServerIP, m_strCorpCode and m_strGisu, uploading
 * as Postgre. Each MoveData method loads rows with LoadDataTable, rewrites keys or text columns,
 * sometimes truncates the target table, and calls UploadData. SimpleModifyHelper objects passed by
 * ref carry old-to-new key maps. MoveData_FTA_ACTTAX1 fills the SQ_ACTTAX1 map that the TAXBILL
 * and ACTTAX2 movers read, and MoveData_FTA_ACTTAX2 fills the SQ_ACTTAX2 map that
 * MoveData_FTA_TAXACT_SABK0102 reads, so the writers must run first. LoadAccountTable gathers
 * parent tables into m_dsParent through the LoadDataTable_Bon_* readers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.BizOn.SmartA.ExpansionPack.Data;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.BizOn.SmartA.ExpansionPack.Objects;

using Melralia.Interface.Business.DB;
using Melralia.Fuzzy.Framework;
using System.Text;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.Interface;


namespace FORM.SADM0109
{
    public partial class DzMergeAllDlg_NEW : SmartADialog
    {
        /// <summary>
        /// Renumbers the SQ_ACTTAX1 reference of each source FTA_TAXBILLUP row through modifyHelper
        /// and replaces the target table with the rows that still have a key. The helper must
        /// already hold the map built by MoveData_FTA_ACTTAX1, and a row whose old key is missing
        /// from it gets DBNull and is dropped. For example, with "1052" mapped to 7 and "1053" not
        /// mapped, the first row is uploaded with SQ_ACTTAX1 = 7 and the second is discarded.
        /// </summary>
        private void MoveData_FTA_TAXBILLUP(ref SimpleModifyHelper modifyHelper)
        {
            string strQuery = string.Empty;
            // The query text is chosen before the try block, and int.Parse throws if the
            // DatabaseType setting is not an integer string.
            int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
            // Query
            if (nDBType == 3) strQuery = Logics.QueryStringHelper_SDB.Get_FTA_TAXBILLUP(null);
            else strQuery = QueryStringHelper.Get_FTA_TAXBILLUP(null);
            try
            {
                // Load
                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu,
                    "FTA_TAXBILLUP", strQuery);

                // An empty or missing source table returns here, before TruncateGisuTable, so the
                // target FTA_TAXBILLUP keeps its current rows.
                if (dt == null || dt.Rows.Count == 0) return;

                // 수정
                object objValue;
                foreach (DataRow row in dt.Rows)
                {
                    // Rows without an SQ_ACTTAX1 value are left untouched here and are filtered
                    // out further down by the IS NOT NULL selection.
                    if (row["SQ_ACTTAX1"] != DBNull.Value && row["SQ_ACTTAX1"] != null && row["SQ_ACTTAX1"].ToString().Length > 0)
                    {
                        // Lookup is by the string form of the old key, matching the strings
                        // MoveData_FTA_ACTTAX1 stores with AddChangeValue.
                        objValue = modifyHelper.GetChangeValue(row["SQ_ACTTAX1"].ToString());
                        if (objValue != null) row["SQ_ACTTAX1"] = objValue;
                        else
                        {
                            // Clearing the key is what removes the row, because the Select below
                            // keeps only rows whose SQ_ACTTAX1 is not null.
                            row["SQ_ACTTAX1"] = DBNull.Value;
                            Console.WriteLine("Oops!!");
                        }
                    }
                }

                // SQ_ACTTAX1 값이 NULL 이 아닌 행만 추출
                DataTable dt2 = dt.Clone();
                // dt2 shares dt's schema through Clone but starts empty, and only the rows
                // returned by this filter are copied into it, so the uploaded set is exactly the
                // rows with a mapped key.
                DataRow[] rows = dt.Select("SQ_ACTTAX1 IS NOT NULL");
                if (rows.Length > 0)
                {
                    // ImportRow copies each row into dt2, because a DataRow cannot belong to two
                    // tables at once.
                    foreach (DataRow row in rows) dt2.ImportRow(row);
                }

                // Truncate
                TruncateGisuTable("FTA_TAXBILLUP");

                // Upload
                UploadData(m_strServerIP, m_strServerPort, "FTA_TAXBILLUP", m_strCorpCode, m_strGisu,
                    DatabaseTypeEnum.Postgre, dt2, false);

                dt2.Dispose();
                dt2 = null;

            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Runs the same load-and-remap pass as MoveData_FTA_TAXBILLUP, but rows whose SQ_ACTTAX1
        /// has no mapping are kept with a null key and uploaded anyway. The MN_GOODS1 and
        /// ADD_SUPPLY text columns are passed through DeleteTrashCharacters before upload. As in
        /// that method, an empty source returns before the target table is truncated.
        /// </summary>
        private void MoveData_FTA_TAXBILLRCV(ref SimpleModifyHelper modifyHelper)
        {
            string strQuery = string.Empty;
            int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
            // Query
            if (nDBType == 3) strQuery = Logics.QueryStringHelper_SDB.Get_FTA_TAXBILLRCV(null);
            else strQuery = QueryStringHelper.Get_FTA_TAXBILLRCV(null);
            try
            {
                // Load
                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu,
                    "FTA_TAXBILLRCV", strQuery);

                if (dt == null || dt.Rows.Count == 0) return;

                // 수정
                object objValue;
                foreach (DataRow row in dt.Rows)
                {
                    // Only non-null keys are looked up, so a null SQ_ACTTAX1 stays null.
                    if (row["SQ_ACTTAX1"] != DBNull.Value && row["SQ_ACTTAX1"] != null && row["SQ_ACTTAX1"].ToString().Length > 0)
                    {
                        objValue = modifyHelper.GetChangeValue(row["SQ_ACTTAX1"].ToString());
                        if (objValue != null) row["SQ_ACTTAX1"] = objValue;
                        else
                        {
                            // Unlike the TAXBILLUP mover, the row is not filtered afterwards, so
                            // it is uploaded with SQ_ACTTAX1 empty.
                            row["SQ_ACTTAX1"] = DBNull.Value;
                            Console.WriteLine("Oops!!");
                        }
                    }
                }

                // Truncate
                TruncateGisuTable("FTA_TAXBILLRCV");

                //CHECK VALUE를 체크.
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // Null values are skipped because DBNull.ToString gives an empty string,
                        // which would replace the null with text.
                        if (row["MN_GOODS1"] != DBNull.Value) row["MN_GOODS1"] = DeleteTrashCharacters(row["MN_GOODS1"].ToString());
                        if (row["ADD_SUPPLY"] != DBNull.Value) row["ADD_SUPPLY"] = DeleteTrashCharacters(row["ADD_SUPPLY"].ToString());
                    }                   
                }

                // Upload
                UploadData(m_strServerIP, m_strServerPort, "FTA_TAXBILLRCV", m_strCorpCode, m_strGisu,
                    DatabaseTypeEnum.Postgre, dt, false);

            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Renumbers the parent's FTA_ACTTAX1 rows dated between m_strAccDateBegin and
        /// m_strAccDateEnd to 1, 2, 3 and so on, in ascending order of their old SQ_ACTTAX1. Each
        /// old-to-new pair is recorded in modifyHelper, and the rows are uploaded page by page
        /// without truncating the target. Rows carrying CD_ELCMDRSN also move their matching
        /// FTA_SAAA0001 FABK0103 row to the new key, and that table is replaced in the target at
        /// the end.
        /// </summary>
        void MoveData_FTA_ACTTAX1(ref SimpleModifyHelper modifyHelper)
        {
            string strQuery = string.Empty;
            try
            {
                // Count
                string strCount = string.Format("select count(sq_acttax1) from fta_acttax1 where da_date between '{0}' and '{1}'", m_strAccDateBegin, m_strAccDateEnd);
                // The count is read from the parent through SDBProvider with DatabaseTypeExEnum
                // value 3 whatever the DatabaseType setting, and the page queries below likewise
                // always use the SDB query builder.
                int nCount = int.Parse(SDBProvider.GetProvider((DatabaseTypeExEnum)3, m_strParentServerIP, int.Parse(m_strParentServerPort), m_strParentCorpCode, m_strParentGisu).Scalar(strCount).ToString());
                // Gives the number of pages, rounded up. For 2,500 rows and a CNT_SELECT of 1,000
                // this is ceiling(2.5) = 3, read at offsets 0, 1,000 and 2,000. A count of zero
                // gives no pages, so nothing is uploaded.
                int nLoop = (int)Math.Ceiling((double)nCount / (double)CNT_SELECT);

                // Setting
                int nKey = 0;
                // Loaded lazily on the first row that has a CD_ELCMDRSN value and then kept for
                // every later page. It stays null if no such row exists.
                DataTable dtSAAA0001 = null;
                // Holds the FTA_SAAA0001 rows already given a new REF in this run, so a row is
                // never remapped twice when a later old key equals a new key handed out earlier.
                HashSet<DataRow> remappedSAAA0001 = new HashSet<DataRow>();

                for (int i = 0; i < nLoop; i++)
                {
                    // The progress text shows the one-based page number over the page count with
                    // thousands separators, for example 1/3.
                    DisplayDesc(string.Format("FTA_ACTTAX1 를 읽는 중입니다. {0}/{1}", (i + 1).ToString("#,##0"), nLoop.ToString("#,##0")));

                    string strScope = "WHERE DA_DATE BETWEEN '" + m_strAccDateBegin + "' AND '" + m_strAccDateEnd + "'";
                    // ORDER BY SQ_ACTTAX1 keeps LIMIT/OFFSET paging consistent between pages and
                    // gives the ascending order that the sequential numbering follows.
                    strScope += string.Format(" ORDER BY SQ_ACTTAX1 LIMIT {0} OFFSET {1}", CNT_SELECT, CNT_SELECT * i);
                    strQuery = Logics.QueryStringHelper_SDB.Get_FTA_ACTTAX1(strScope);

                    // Load
                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu,
                        "FTA_ACTTAX1", strQuery);

                    // 키 증가
                    foreach (DataRow row in dt.Rows)
                    {
                        // The counter is incremented before use, so the first row gets key 1. It
                        // runs on across pages, so page two continues where page one stopped.
                        nKey += 1;

                        // 수정
                        string strOldKey = row["SQ_ACTTAX1"].ToString();
                        // The old key is recorded before the column is overwritten, and the other
                        // movers look it up by this string.
                        modifyHelper.AddChangeValue(row["SQ_ACTTAX1"].ToString(), nKey);
                        row["SQ_ACTTAX1"] = nKey;
                        // Every moved row is stamped with the dialog's m_strNO_COMPANY.
                        row["NO_COMPANY"] = m_strNO_COMPANY;

                        // SQ_PACTTAX1 is looked up among the keys already renumbered. It changes
                        // only if its value was mapped earlier in this run, which needs that old
                        // key to sort no later than this row and to lie inside the date range.
                        // Otherwise the old value stays.
                        if (Validator.IsSafeValue(row["SQ_PACTTAX1"]))
                        {
                            object objValue = modifyHelper.GetChangeValue(row["SQ_PACTTAX1"].ToString());
                            if (objValue != null) row["SQ_PACTTAX1"] = objValue;
                            else
                            {
                                Console.WriteLine("Oops..!");
                            }
                        }

                        if (Validator.IsSafeValue(row["CD_ELCMDRSN"]))
                        {
                            // The lookup table is read once from the parent, restricted to form
                            // FABK0103, and reused for every later row and page.
                            if (dtSAAA0001 == null)
                                dtSAAA0001 = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu,
                                    "FTA_SAAA0001", "SELECT * FROM FTA_SAAA0001 WHERE FORM = 'FABK0103'");
                            // 양식[FABK0103], 조회구분[전표조회] 인 경우에만 테이블에 키가 들어간다.
                            DataRow[] rows = dtSAAA0001.Select(string.Format("FORM = 'FABK0103' AND REF = {0}", strOldKey));
                            // Only the first matching FABK0103 row not yet given a new key in this run is moved to the new key.
                            DataRow target = Array.Find(rows, r => !remappedSAAA0001.Contains(r));
                            // Example: old key 5 becomes 2 and its FABK0103 row's REF is set to 2.
                            // When old key 2 is reached later, Select finds both that row and the
                            // original REF 2 row, and the HashSet makes sure only the original one
                            // is moved. If there is no unmoved match, nothing changes.
                            if (target != null)
                            {
                                target["REF"] = nKey;
                                remappedSAAA0001.Add(target);
                            }
                        }
                    }

                    // Upload
                    UploadData(m_strServerIP, m_strServerPort, "FTA_ACTTAX1", m_strCorpCode, m_strGisu,
                         DatabaseTypeEnum.Postgre, dt, false);
                }

                // The whole FABK0103 table loaded from the parent, including rows whose REF was
                // not changed, is written to the target. RemoveData first deletes target rows
                // sharing a REF or STR_1 value with the loaded rows, then UploadData inserts the
                // loaded set.
                if (Validator.IsSafeDataTable(dtSAAA0001, ValidateType.OnlyExistsRow))
                {
                    RemoveData(m_strServerIP, m_strServerPort, "FTA_SAAA0001", m_strCorpCode, m_strGisu, DatabaseTypeEnum.Postgre, dtSAAA0001);
                    UploadData(m_strServerIP, m_strServerPort, "FTA_SAAA0001", m_strCorpCode, m_strGisu, DatabaseTypeEnum.Postgre, dtSAAA0001, false);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <param name="modifyHelper1">SQ_ACTTAX1</param>
        /// <param name="modifyHelper2">SQ_ACTTAX2 (FTA_TAXACT.MN_1)</param>
        private void MoveData_FTA_TAXACT_SABK0102(ref SimpleModifyHelper modifyHelper1, ref SimpleModifyHelper modifyHelper2)
        {
            // KEY_AUTO
            DataTable dt = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "",
                "SELECT COALESCE(MAX(KEY_AUTO),0) FROM FTA_TAXACT");

            // Loads the parent's SABK0102 rows of FTA_TAXACT and rewrites MN_1 through
            // modifyHelper2, the map filled by MoveData_FTA_ACTTAX2, so that mover must run first.
            // The rows are uploaded without truncating the target table.
            string strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_TAXACT_SABK0102(string.Empty);
            dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_TAXACT", strQuery);

            // If there are no rows, nothing is uploaded and the method returns.
            if (!Validator.IsSafeDataTable(dt, ValidateType.OnlyExistsRow)) return;

            string strKey;
            object objValue;
            foreach (DataRow row in dt.Rows)
            {
                // MN_1 is cast to decimal, so a null or non-decimal value throws here. Formatting
                // with "0" drops the fraction part, so 1234.00 becomes "1234" and matches the
                // integer strings that MoveData_FTA_ACTTAX2 recorded.
                strKey = ((decimal)row["MN_1"]).ToString("0");
                objValue = modifyHelper2.GetChangeValue(strKey);
                // A value with no mapping leaves MN_1 unchanged.
                if (Validator.IsSafeValue(objValue)) row["MN_1"] = int.Parse(objValue.ToString());
            }

            // Upload
            UploadData(m_strServerIP, m_strServerPort, "FTA_TAXACT", m_strCorpCode, m_strGisu,
                DatabaseTypeEnum.Postgre, dt, false);
        }

        /// <summary>
        /// Moves the parent's FTA_ACTTAX2 rows one calendar month at a time, from the month of
        /// m_strAccDateBegin to the month of m_strAccDateEnd, both included. Each row gets a new
        /// SQ_ACTTAX2 that continues after the target's current maximum. Its SQ_ACTTAX1 is remapped
        /// through modifyHelper1 when a mapping exists, and the new SQ_ACTTAX2 is recorded in
        /// modifyHelper2. The target table is not truncated.
        /// </summary>
        private void MoveData_FTA_ACTTAX2(ref SimpleModifyHelper modifyHelper1, ref SimpleModifyHelper modifyHelper2)
        {
            Write("# Start MoveData_FTA_ACTTAX2");

            string strTerm = "";
            string strQuery = "";
            try
            {
                // The first six characters of each date are read as yyyyMM, so both dates must
                // start with a four-digit year and a two-digit month. For example, "20231105"
                // gives year 2023, month 11.
                int nBeginYear = int.Parse(m_strAccDateBegin.Substring(0, 4));
                int nBeginMonth = int.Parse(m_strAccDateBegin.Substring(4, 2));
                int nEndYear = int.Parse(m_strAccDateEnd.Substring(0, 4));
                int nEndMonth = int.Parse(m_strAccDateEnd.Substring(4, 2));

                // 불공제사유 사용여부
                int nUse192 = GetOptionValue("109", m_nAllMonth, 1);

                int nKey = 0;
                Write("# Load Start dtMax2");
                // 최대값
                DataTable dtMax2 = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "",
                    "SELECT MAX(SQ_ACTTAX2) FROM FTA_ACTTAX2");
                Write("# End dtMax2");
                // An empty target returns a null maximum, whose string is empty, so nKey stays 0
                // and numbering starts at 1. Otherwise numbering continues from the existing
                // maximum plus one.
                if (dtMax2.Rows.Count > 0 && !string.IsNullOrEmpty(dtMax2.Rows[0][0].ToString()))
                    nKey = int.Parse(dtMax2.Rows[0][0].ToString());

                while (true)
                {
                    // Each month is bounded by day 01 and day 31 as text, which covers every day
                    // of shorter months too when DA_DATE compares as a yyyyMMdd string.
                    strTerm = "WHERE DA_DATE BETWEEN '" + nBeginYear.ToString("0000") + nBeginMonth.ToString("00") + "01'" +
                        " AND '" + nBeginYear.ToString("0000") + nBeginMonth.ToString("00") + "31'";

                    string strTermViewString = string.Format("{0}/{1}/01 ~ {0}/{1}/31", nBeginYear.ToString("0000"), nBeginMonth.ToString("00"));
                    DisplayDesc(string.Format("FTA_ACTTAX2 를 읽는 중입니다. <{0}>", strTermViewString));

                    // Query
                    if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3) strQuery = Logics.QueryStringHelper_SDB.Get_FTA_ACTTAX2(strTerm);
                    else strQuery = QueryStringHelper.Get_FTA_ACTTAX2(strTerm);

                    Write("# Query : " + strTerm);

                    // Load
                    Write("# Load Start dt");
                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu,
                        "FTA_ACTTAX2", strQuery);
                    // With the "#,###" format, a count of zero is written as an empty string.
                    Write("# dt Count is " + dt.Rows.Count.ToString("#,###"));
                    Write("# End dt");

                    // 키 증가
                    string strSQ_ACTTAX1;
                    string strCD_BJOH;
                    foreach (DataRow row in dt.Rows)
                    {
                        nKey += 1;

                        // Both values are read before the row is changed, so CD_BJOH is tested
                        // against its original text below.
                        strSQ_ACTTAX1 = row["SQ_ACTTAX1"].ToString();
                        strCD_BJOH = row["CD_BJOH"].ToString();

                        // An SQ_ACTTAX1 with no mapping keeps its old value, unlike
                        // MoveData_FTA_TAXBILLUP, where it is cleared.
                        if (modifyHelper1.IsExistChangeValue(strSQ_ACTTAX1))
                            row["SQ_ACTTAX1"] = Convert.ToInt32(modifyHelper1.GetChangeValue(strSQ_ACTTAX1));

                        // The old SQ_ACTTAX2 string is recorded before it is replaced, and
                        // MoveData_FTA_TAXACT_SABK0102 looks up MN_1 against these keys.
                        modifyHelper2.AddChangeValue(row["SQ_ACTTAX2"].ToString(), nKey);
                        row["SQ_ACTTAX2"] = nKey;
                        row["NO_COMPANY"] = m_strNO_COMPANY;

                        // 불공제사유공제
                        if (nUse192 == 2)
                        {
                            // When option 109 evaluates to 2, every CD_BJOH other than "32" is
                            // cleared. With any other option value the code is copied as is.
                            if (strCD_BJOH != "32") row["CD_BJOH"] = DBNull.Value;
                        }

                        // DBNull remarks are left null, and only real text is passed to
                        // DeleteTrashCharacters.
                        if (row["NM_REMARK"] != DBNull.Value) row["NM_REMARK"] = DeleteTrashCharacters(row["NM_REMARK"].ToString());
                    }

                    Write("# Start Upload");
                    // Upload
                    UploadData(m_strServerIP, m_strServerPort, "FTA_ACTTAX2", m_strCorpCode, m_strGisu,
                        DatabaseTypeEnum.Postgre, dt, false);
                    Write("# End Upload");

                    // 증가
                    if (dt != null)
                    {
                        dt.Dispose();
                        dt = null;
                    }

                    // The end test runs after the month is uploaded, so the end month itself is
                    // processed. For example, 202311 to 202402 processes months 11 and 12 of 2023,
                    // the December branch below then resets to month 1 of 2024, and months 1 and 2
                    // follow. The begin month must not be later than the end month, since the loop
                    // stops only on an exact match.
                    if (nBeginYear == nEndYear && nBeginMonth == nEndMonth)
                    {
                        break;
                    }
                    else
                    {
                        if (nBeginMonth < 12) nBeginMonth += 1;
                        else
                        {
                            nBeginMonth = 1;
                            nBeginYear += 1;
                        }
                    }
                }

                if (dtMax2 != null)
                {
                    dtMax2.Dispose();
                    dtMax2 = null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces the target FTA_DAYFUNDS with the full parent table by loading, truncating and
        /// uploading, with no key changes. Unlike the TAXBILL movers there is no empty check, so
        /// truncation happens even when the source returns no rows.
        /// </summary>
        void MoveData_FTA_DAYFUNDS()
        {
            string strQuery = string.Empty;
            int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
            // Query
            if (nDBType == 3) strQuery = Logics.QueryStringHelper_SDB.Get_FTA_DAYFUNDS(null);
            else strQuery = QueryStringHelper.Get_FTA_DAYFUNDS(null);
            try
            {
                // Load
                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode,
                    m_strParentGisu, "FTA_DAYFUNDS", strQuery);

                // Truncate
                TruncateGisuTable("FTA_DAYFUNDS");

                // Upload
                UploadData(m_strServerIP, m_strServerPort, "FTA_DAYFUNDS", m_strCorpCode, m_strGisu,
                    DatabaseTypeEnum.Postgre, dt);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Applies the same load, truncate and upload sequence as MoveData_FTA_DAYFUNDS to
        /// FTA_DAYFUNDF, again with no empty check before truncation.
        /// </summary>
        void MoveData_FTA_DAYFUNDF()
        {
            string strQuery = string.Empty;
            int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
            // Query
            if (nDBType == 3) strQuery = Logics.QueryStringHelper_SDB.Get_FTA_DAYFUNDF(null);
            else strQuery = QueryStringHelper.Get_FTA_DAYFUNDF(null);
            try
            {
                // Load
                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu,
                    "FTA_DAYFUNDF", strQuery);

                // Truncate
                TruncateGisuTable("FTA_DAYFUNDF");

                // Upload
                UploadData(m_strServerIP, m_strServerPort, "FTA_DAYFUNDF", m_strCorpCode, m_strGisu, DatabaseTypeEnum.Postgre, dt);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Adds the parent-side tables to m_dsParent in a fixed order. The FTA_TAXACT SABK0102
        /// extract is added only when option 111 is non-zero. The bill and loan tables are added
        /// only when option 109 is not 2, the same option that makes MoveData_FTA_ACTTAX2 clear
        /// CD_BJOH. A load error is logged with its message and rethrown, and tables added before
        /// it stay in m_dsParent.
        /// </summary>
        private void LoadAccountTable()
        {
            try
            {
                // 세금계산서(분개)
                m_dsParent.Add(LoadDataTable_Bon_FTA_ACTTAX1());
                // 세금계산서(항목분개)
                m_dsParent.Add(LoadDataTable_Bon_FTA_ACTTAX2());
                // 부가세신고서     ※ SDB 에 PK가 없음. 데이터 무결성 체크 불가능
                int chk251 = GetOptionValue("111", m_nAllMonth, 0);

                if (chk251 != 0)
                {
                    // 본지사간 부가가치세 데이터 이관
                    m_dsParent.Add(LoadDataTable_Bon_FTA_TAXACT_SABK0102());
                }

                // 증빙 장부 입력 데이터
                m_dsParent.Add(LoadDataTable_Bon_FTA_ACTBOKSU());
                // 거래처별 채권/채무    ※ SDB 에 PK가 없음. 데이터 무결성 체크 불가능
                m_dsParent.Add(LoadDataTable_Bon_FTA_SUPPLY());
                // 불공제사유없는 미지급금    ※ SDB 에 PK가 없음. 데이터 무결성 체크 불가능
                m_dsParent.Add(LoadDataTable_Bon_FTA_UNPAYRVF());
                // 불공제사유있는 미지급금    ※ SDB 에 PK가 없음. 데이터 무결성 체크 불가능
                m_dsParent.Add(LoadDataTable_Bon_FTA_UNPAYRVS());

                // 불공제사유관리(경영지원)
                int chk252 = GetOptionValue("109", m_nAllMonth, 1);
                // Option 109 equal to 2 leaves out all seven bill and loan tables below.
                if (chk252 != 2)
                {
                    // 관계사당좌대월용 어음    ※ SDB 에 PK가 없음. 데이터 무결성 체크 불가능
                    m_dsParent.Add(LoadDataTable_Bon_FTA_RCVBILL());
                    // 관계사당좌대월용 어음수불부  ※ SDB 에 PK가 없음. 데이터 무결성 체크 불가능
                    m_dsParent.Add(LoadDataTable_Bon_FTA_RCVBILL2());
                    // 제조사당좌대월용 어음 ※ SDB 에 PK가 없음. 데이터 무결성 체크 불가능
                    m_dsParent.Add(LoadDataTable_Bon_FTA_PRDBILL());
                    // 제조사당좌대월용 어음수불부  ※ SDB 에 PK가 없음. 데이터 무결성 체크 불가능
                    m_dsParent.Add(LoadDataTable_Bon_FTA_PRDBILL2());
                    // 차입금
                    m_dsParent.Add(LoadDataTable_Bon_FTA_LOANMN());
                    // 차입금상환스케줄
                    m_dsParent.Add(LoadDataTable_Bon_FTA_LOANPLAN());
                    // 차입금상환이력
                    m_dsParent.Add(LoadDataTable_Bon_FTA_LOANLOG());
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("전표 데이터 로드 오류 : " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Deletes rows from a target table with the business layer's WC_NONQUERY call. It uses a
        /// cloned workspace context whose connection is set to the given server, port, company
        /// code, gisu and database type. A delete statement is built only for FTA_SAAA0001, and for
        /// any other table name the query stays empty. Errors from Execute are caught and only
        /// written to the console, so the caller carries on.
        /// </summary>
        private void RemoveData(string strServerIP, string strPort, string strTableName, string strCorpCode,
            string strWorkCode, DatabaseTypeEnum enum_type, DataTable dt)
        {
            FADM0109BusinessObject obj = new FADM0109BusinessObject();
            Melralia.Interface.Business.IWorkspaceContext WorkspaceContext = base.WorkspaceContext.Clone();
            WorkspaceContext.Connection.서버IP = strServerIP;
            WorkspaceContext.Connection.서버Port = strPort;
            WorkspaceContext.Connection.회사 = strCorpCode;
            WorkspaceContext.Connection.기수 = strWorkCode;
            WorkspaceContext.Connection.DBType = enum_type;

            // An empty table returns before any statement is built or run.
            if (dt.Rows.Count == 0) return;
            string strQuery = string.Empty;
            if (strTableName == "FTA_SAAA0001")
            {
                // Example: rows with REF 3 and 8 and STR_1 values A'B and C give REF IN (3,8) OR
                // STR_1 IN('A''B','C'). REF is inserted as raw text, while STR_1 is quoted with
                // embedded quotes doubled.
                StringBuilder sbREF = new StringBuilder();
                StringBuilder sbSTR_1 = new StringBuilder();
                foreach (DataRow row in dt.Rows)
                {
                    if (sbREF.Length > 0) sbREF.Append(",");
                    sbREF.Append(row["REF"].ToString());

                    if (sbSTR_1.Length > 0) sbSTR_1.Append(",");
                    sbSTR_1.Append("'" + row["STR_1"].ToString().Replace("'", "''") + "'");
                }

                // The statement deletes FABK0103 rows matching either list, so a target row that
                // shares only its STR_1 with a loaded row is removed too.
                strQuery = string.Format("DELETE FROM FTA_SAAA0001 WHERE FORM = 'FABK0103' AND (REF IN ({0}) OR STR_1 IN({1}))",
                    sbREF.ToString(), sbSTR_1.ToString());
                sbREF.Clear();
                sbSTR_1.Clear();
            }

            try
            {
                this.BusinessProcessLayer.Execute("WC_NONQUERY", new object[] { WorkspaceContext, strQuery });
            }
            catch
            {
                Console.WriteLine("111");
            }
        }

        /// <summary>
        /// Reads only the key, date and account columns of every parent FTA_ACTTAX1 row, with no
        /// date range, for m_dsParent.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_ACTTAX1()
        {
            string strQuery = "SELECT SQ_ACTTAX1, DA_DATE, NO_ACCT FROM FTA_ACTTAX1";
            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu,
                    "FTA_ACTTAX1", strQuery);
            }
            catch
            {
                throw;
            }
        }

        private DataTable LoadDataTable_Bon_FTA_ACTTAX2()
        {
            // Works the same way as the FTA_ACTTAX1 reader and adds the SQ_ACTTAX1 column of each
            // FTA_ACTTAX2 row.
            string strQuery = "SELECT SQ_ACTTAX2, DA_DATE, NO_ACCT, SQ_ACTTAX1 FROM FTA_ACTTAX2";
            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu,
                    "FTA_ACTTAX2", strQuery);
            }
            catch
            {
                throw;
            }
        }

        private DataTable LoadDataTable_Bon_FTA_TAXACT()
        {
            // Uses a fixed filter on form SABK0102 with page, group and code equal to 1, built
            // inline rather than through a query builder.
            string strQuery = "SELECT * FROM FTA_TAXACT WHERE FORM = 'SABK0102' AND PAGE = 1 AND GRP = 1 AND CODE = 1";

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu,
                    "FTA_TAXACT", strQuery);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 증빙 장부 입력 데이터
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_ACTBOKSU()
        {
            string strQuery = string.Empty;
            int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
            // Query
            if (nDBType == 3) strQuery = Logics.QueryStringHelper_SDB.Get_FTA_ACTBOKSU(null);
            else strQuery = QueryStringHelper.Get_FTA_ACTBOKSU(null);
            try
            {
                // Load
                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode,
                    m_strParentGisu, "FTA_ACTBOKSU", strQuery);

                if (dt != null)
                {
                    // The YN_CHECK column is added even when the table is empty, and every
                    // existing row starts at false. Columns.Add throws if the query already
                    // returns a YN_CHECK column.
                    dt.Columns.Add("YN_CHECK", typeof(bool));
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow row in dt.Rows) row["YN_CHECK"] = false;
                    }
                }

                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 거래처별 채권/채무
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_SUPPLY()
        {
            string strQuery = string.Empty;
            // Reads the whole FTA_SUPPLY table with no scope, choosing the query builder by the
            // DatabaseType setting.
            int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
            // Query
            if (nDBType == 3) strQuery = Logics.QueryStringHelper_SDB.Get_FTA_SUPPLY(null);
            else strQuery = QueryStringHelper.Get_FTA_SUPPLY(null);
            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu,
                    "FTA_SUPPLY", strQuery);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 불공제사유없는 미지급금
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_UNPAYRVF()
        {
            string strQuery = string.Empty;
            // Reads FTA_UNPAYRVF the same way as FTA_SUPPLY, as a whole-table read with the
            // builder chosen by DatabaseType.
            int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
            // Query
            if (nDBType == 3) strQuery = Logics.QueryStringHelper_SDB.Get_FTA_UNPAYRVF(null);
            else strQuery = QueryStringHelper.Get_FTA_UNPAYRVF(null);
            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu,
                    "FTA_UNPAYRVF", strQuery);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 불공제사유있는 미지급금
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_UNPAYRVS()
        {
            string strQuery = string.Empty;
            // Reads FTA_UNPAYRVS the same way, as a whole-table read with the builder chosen by
            // DatabaseType.
            int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
            // Query
            if (nDBType == 3) strQuery = Logics.QueryStringHelper_SDB.Get_FTA_UNPAYRVS(null);
            else strQuery = QueryStringHelper.Get_FTA_UNPAYRVS(null);
            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu,
                    "FTA_UNPAYRVS", strQuery);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ※ 대손금(경영지원)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_TAXACT_SABC0109()
        {
            string strQuery = string.Empty;
            // This reader and the FTA_TAXACT and FTA_SAAA readers after it always use the SDB
            // query builder, whatever the DatabaseType setting.
            strQuery = Logics.QueryStringHelper_SDB.Get_FTA_TAXACT_SABC0109(null);
            try
            {
                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode,
                    m_strParentGisu, "FTA_TAXACT_SABC0109", strQuery);
                // The name is set on the returned table whatever LoadDataTable assigned, so it
                // carries the suffixed name rather than plain FTA_TAXACT.
                dt.TableName = "FTA_TAXACT_SABC0109";
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ※ 부속자료(경영지원)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_TAXACT_SABK0102()
        {
            string strQuery = string.Empty;
            strQuery = Logics.QueryStringHelper_SDB.Get_FTA_TAXACT_SABK0102(null);
            try
            {
                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode,
                    m_strParentGisu, "FTA_TAXACT_SABK0102", strQuery);
                // Renamed in the same way as the SABC0109 extract, so LoadAccountTable adds this
                // table to m_dsParent under its own suffixed name.
                dt.TableName = "FTA_TAXACT_SABK0102";
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ※ 구분자(경영지원)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_SAAA0002()
        {
            string strQuery = string.Empty;
            strQuery = Logics.QueryStringHelper_SDB.Get_FTA_SAAA0002(null);
            try
            {
                // Unlike the neighbouring SDB-only readers, this one returns the table without
                // setting TableName afterwards.
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode,
                    m_strParentGisu, "FTA_SAAA0002", strQuery);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ※ 구분자(경영지원)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_SAAA0002_SAAM0117()
        {
            string strQuery = string.Empty;
            strQuery = Logics.QueryStringHelper_SDB.Get_FTA_SAAA0002_SAAM0117(null);
            try
            {
                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu,
                    "FTA_SAAA0002_SAAM0117", strQuery);
                // Renamed so this FTA_SAAA0002 extract carries a name distinct from the table
                // returned by LoadDataTable_Bon_FTA_SAAA0002.
                dt.TableName = "FTA_SAAA0002_SAAM0117";
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ※ 구분자항목(경영지원)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_SAAA0001_SAAM0119()
        {
            string strQuery = string.Empty;
            strQuery = Logics.QueryStringHelper_SDB.Get_FTA_SAAA0001_SAAM0119(null);
            try
            {
                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu,
                    "FTA_SAAA0001_SAAM0119", strQuery);
                // Renamed like the other suffixed extracts, so it keeps the FTA_SAAA0001_SAAM0119
                // name whatever LoadDataTable assigned.
                dt.TableName = "FTA_SAAA0001_SAAM0119";
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ※ 관계사당좌대월용 어음(SDB 에 PK가 없음. 데이터 무결성 체크 불가능)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_RCVBILL()
        {
            string strQuery = string.Empty;
            // Reads the whole FTA_RCVBILL table from the parent, choosing the query builder by the
            // DatabaseType setting.
            int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
            // Query
            if (nDBType == 3) strQuery = Logics.QueryStringHelper_SDB.Get_FTA_RCVBILL(null);
            else strQuery = QueryStringHelper.Get_FTA_RCVBILL(null);
            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode,
                    m_strParentGisu, "FTA_RCVBILL", strQuery);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ※ 관계사당좌대월용 어음수불부(SDB 에 PK가 없음. 데이터 무결성 체크 불가능)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_RCVBILL2()
        {
            string strQuery = string.Empty;
            // Reads the whole FTA_RCVBILL2 table, with the builder chosen by DatabaseType like
            // FTA_RCVBILL.
            int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
            // Query
            if (nDBType == 3) strQuery = Logics.QueryStringHelper_SDB.Get_FTA_RCVBILL2(null);
            else strQuery = QueryStringHelper.Get_FTA_RCVBILL2(null);
            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode,
                    m_strParentGisu, "FTA_RCVBILL2", strQuery);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ※ 제조사당좌대월용 어음 ※ SDB 에 PK가 없음. 데이터 무결성 체크 불가능
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_PRDBILL()
        {
            string strQuery = string.Empty;
            // Reads the whole FTA_PRDBILL table, with the builder chosen by DatabaseType.
            int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
            // Query
            if (nDBType == 3) strQuery = Logics.QueryStringHelper_SDB.Get_FTA_PRDBILL(null);
            else strQuery = QueryStringHelper.Get_FTA_PRDBILL(null);
            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode,
                    m_strParentGisu, "FTA_PRDBILL", strQuery);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ※ 제조사당좌대월용 어음수불부  ※ SDB 에 PK가 없음. 데이터 무결성 체크 불가능
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_PRDBILL2()
        {
            string strQuery = string.Empty;
            // Reads the whole FTA_PRDBILL2 table, with the builder chosen by DatabaseType.
            int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
            // Query
            if (nDBType == 3) strQuery = Logics.QueryStringHelper_SDB.Get_FTA_PRDBILL2(null);
            else strQuery = QueryStringHelper.Get_FTA_PRDBILL2(null);
            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode,
                    m_strParentGisu, "FTA_PRDBILL2", strQuery);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ※ 차입금
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_LOANMN()
        {
            string strQuery = string.Empty;
            // Reads the whole FTA_LOANMN table, with the builder chosen by DatabaseType.
            int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
            // Query
            if (nDBType == 3) strQuery = Logics.QueryStringHelper_SDB.Get_FTA_LOANMN(null);
            else strQuery = QueryStringHelper.Get_FTA_LOANMN(null);
            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu,
                    "FTA_LOANMN", strQuery);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ※ 차입금상환스케줄
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_LOANPLAN()
        {
            string strQuery = string.Empty;
            // Reads the whole FTA_LOANPLAN table, with the builder chosen by DatabaseType.
            int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
            // Query
            if (nDBType == 3) strQuery = Logics.QueryStringHelper_SDB.Get_FTA_LOANPLAN(null);
            else strQuery = QueryStringHelper.Get_FTA_LOANPLAN(null);
            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode,
                    m_strParentGisu, "FTA_LOANPLAN", strQuery);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ※ 차입금상환이력
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_LOANLOG()
        {
            string strQuery = string.Empty;
            // Reads the whole FTA_LOANLOG table, the last of the seven tables LoadAccountTable
            // adds only when option 109 is not 2.
            int nDBType = int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());
            // Query
            if (nDBType == 3) strQuery = Logics.QueryStringHelper_SDB.Get_FTA_LOANLOG(null);
            else strQuery = QueryStringHelper.Get_FTA_LOANLOG(null);
            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu,
                    "FTA_LOANLOG", strQuery);
            }
            catch
            {
                throw;
            }
        }
    }
}
