/*
 * Copies one branch company's vouchers for the target date range into the current company's
 * database. BeforeAccountMerge clears target rows in that range, and LoadAccountDataSet_SDB then
 * reads the source company from the parent server. It checks that the company's fiscal period
 * overlaps the range and that its databases exist, then reads voucher headers and lines page by
 * page into m_dsAccount, which holds tables as files. Each file is uploaded to the target server
 * and its entry is removed. The header pass must finish before Adrenaline_FTA_SAAA0001 and the
 * line pass, since both use what it produced; the supporting tables are merged afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.BizOn.SmartA.ExpansionPack.Data;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.BizOn.SmartA.ExpansionPack.Objects;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Data;

namespace FORM.SADM0109
{
    public partial class DzMergeAllDlg_NEW : SmartADialog
    {
        /// <summary>
        /// Every delete in BeforeAccountMerge calls this procedure with a table name and a WHERE
        /// condition for that table.
        /// </summary>
        private const string DeleteGisuTableProcedure = "SP.USP_FADM0109_ZD_DELETEGISUTABLE";

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; null is
        /// returned as null, and string concatenation turns it into an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Deletes in dependent-first order: the FTA_SUPPLY and FTA_ACTBOKSU conditions select keys
        /// from FTA_ACTTAX2 and FTA_ACTTAX1 rows in the date range. If the header and line rows
        /// were deleted first, those subqueries would match nothing and the dependent rows would
        /// remain.
        /// </summary>
        private void BeforeAccountMerge()
        {
            // Built once and shared by all four deletes, so every table is cut by the same DA_DATE
            // range.
            string dateCondition = "DA_DATE BETWEEN '" + EscapeSqlText(m_strAccDateBegin) + "' AND '" + EscapeSqlText(m_strAccDateEnd) + "'";

            ExecuteProcedure(m_strServerIP, m_strServerPort, DeleteGisuTableProcedure, m_strCorpCode, m_strGisu, DatabaseTypeEnum.Gisu,
                new object[] { "FTA_SUPPLY", "SQ_ACTTAX2 IN (SELECT SQ_ACTTAX2 FROM FTA_ACTTAX2 WHERE " + dateCondition + ")" });

            ExecuteProcedure(m_strServerIP, m_strServerPort, DeleteGisuTableProcedure, m_strCorpCode, m_strGisu, DatabaseTypeEnum.Gisu,
                new object[] { "FTA_ACTBOKSU", "SQ_ACTTAX1 IN (SELECT SQ_ACTTAX1 FROM FTA_ACTTAX1 WHERE " + dateCondition + ")" });

            ExecuteProcedure(m_strServerIP, m_strServerPort, DeleteGisuTableProcedure, m_strCorpCode, m_strGisu, DatabaseTypeEnum.Gisu,
                new object[] { "FTA_ACTTAX2", dateCondition });

            ExecuteProcedure(m_strServerIP, m_strServerPort, DeleteGisuTableProcedure, m_strCorpCode, m_strGisu, DatabaseTypeEnum.Gisu,
                new object[] { "FTA_ACTTAX1", dateCondition });
        }

        /// <summary>
        /// Reads one source company and fiscal term and uploads its data to the target. It returns
        /// early, uploading nothing, when the periods don't overlap or a database check fails.
        /// modifyHelper1 goes only to the FTA_ACTBOKSU merge, and modifyHelper2 goes to the other
        /// merges that take a helper.
        /// </summary>
        private void LoadAccountDataSet_SDB(string strCorpCode, string strGisu, ref DistinctStringList dsl_FTA_ACTTAX1, ref DistinctStringList dsl_FTA_ACTTAX2, ref SimpleModifyHelper modifyHelper1, ref SimpleModifyHelper modifyHelper2)
        {
            try
            {
                // Drops any dictionary left by an earlier company so tables from two companies
                // never mix.
                if (m_dsAccount != null)
                {
                    m_dsAccount.Clear();
                    m_dsAccount = null;
                }
                m_dsAccount = new DataTableDictionary2();

                IDataResult result = ExecuteProcedure(m_strParentServerIP, m_strParentServerPort, "SP.USP_BC_MR_CORPINFO", null, null, DatabaseTypeEnum.Common,
                    new object[] { strCorpCode });

                // Only the first row of the first result table is read; the procedure is expected
                // to return one row per company.
                DataRow corpInfo = result.ResultDataSet.Tables[0].Rows[0];
                string accBegin = corpInfo["DA_ACCBEGIN"].ToString();
                string accEnd = corpInfo["DA_ACCEND"].ToString();
                // The periods overlap unless the source ends before the target begins or starts
                // after it ends. The dates are compared as strings, so this relies on both sides
                // using the same fixed-width, year-first text format.
                if (string.Compare(accEnd, m_strAccDateBegin) < 0 || string.Compare(accBegin, m_strAccDateEnd) > 0)
                    return;

                // bizNo is NO_BIZ followed by NO_OK, with a null or DBNull part contributing
                // nothing. If both are missing, the value stays empty.
                string bizNo = "";
                object noBiz = corpInfo["NO_BIZ"];
                if (noBiz != null && noBiz != DBNull.Value)
                    bizNo = noBiz.ToString();
                object noOk = corpInfo["NO_OK"];
                if (noOk != null && noOk != DBNull.Value)
                    bizNo += noOk.ToString();

                result = ExecuteProcedure(m_strParentServerIP, m_strParentServerPort, "SP.USP_FSYS0000_SR_CHECKDBEXIST", null, null, DatabaseTypeEnum.Common,
                    new object[] { strCorpCode, null, 1 });
                // The first check, with mode 1 and no term, must return exactly "1". The second
                // check, with mode 2 for strGisu, stops only on "0".
                if (result.ResultDataSet.Tables[0].Rows[0][0].ToString() != "1")
                    return;

                result = ExecuteProcedure(m_strParentServerIP, m_strParentServerPort, "SP.USP_FSYS0000_SR_CHECKDBEXIST", null, null, DatabaseTypeEnum.Common,
                    new object[] { strCorpCode, strGisu, 2 });
                if (result.ResultDataSet.Tables[0].Rows[0][0].ToString() == "0")
                    return;

                // New helpers are made for each company. The header pass fills dhFTA_ACTTAX1, and
                // the line pass reads it again.
                dhFTA_ACTTAX1 = new FTA_ACTTAX1_DataHelper();
                dhFTA_ACTTAX2 = new FTA_ACTTAX2_DataHelper();
                Stopwatch stopwatch = new Stopwatch();

                string countQuery = string.Format("select count(sq_acttax1) from fta_acttax1 where da_date between '{0}' and '{1}'",
                    EscapeSqlText(m_strAccDateBegin), EscapeSqlText(m_strAccDateEnd));
                // The count runs on the source company's term database on the parent server, with
                // the same date range as the deletes.
                int headerCount = int.Parse(SDBProvider.GetProvider(DatabaseTypeExEnum.Gisu, m_strParentServerIP, int.Parse(m_strParentServerPort), strCorpCode, strGisu).Scalar(countQuery).ToString());

                if (headerCount > 0)
                {
                    // Rounds up so a final partial page is still read. For example, if CNT_SELECT
                    // were 1000, then 2500 headers would give 3 pages.
                    int pageCount = (int)Math.Ceiling((double)headerCount / CNT_SELECT);
                    DisplayUnit("지점 전표 상단 읽기");

                    for (int page = 0; page < pageCount; page++)
                    {
                        // Start, Stop and Reset wrap each page, so the debug line reports the time
                        // for that page alone.
                        stopwatch.Start();
                        DisplayDesc(string.Format("전표 상단 {0}/{1} 페이지를 읽고 있습니다.", (page + 1).ToString("#,##0"), pageCount.ToString("#,##0")));
                        // Pages are passed 1-based, so page 0 of the loop is requested as page 1.
                        Adrenaline_FTA_ACTTAX1(strCorpCode, strGisu, page + 1, CNT_SELECT, bizNo, ref dhFTA_ACTTAX1, pageCount);
                        stopwatch.Stop();
                        Debug.WriteLine(string.Format("[소요시간:{0}] {1} 회사의 상단 전표 통합 {2}/{3} 페이지 작업 중..",
                            stopwatch.Elapsed.TotalMilliseconds.ToString("#,###") + "m/sec", strCorpCode, page + 1, pageCount));
                        stopwatch.Reset();
                    }
                    // Runs after every header page is read, because it scans the stored
                    // FTA_ACTTAX1 files to remap REF values.
                    Adrenaline_FTA_SAAA0001(strCorpCode, strGisu);

                    if (m_dsAccount.ContainsKey("FTA_ACTTAX1"))
                    {
                        DisplayUnit("지점 전표 상단 쓰기");
                        // Headers may be split across several files. Each one is loaded, uploaded
                        // and disposed in turn, so only one is held in memory at a time.
                        string[] files = m_dsAccount.GetFiles("FTA_ACTTAX1");
                        for (int i = 0; i < files.Length; i++)
                        {
                            DisplayUnit(string.Format("지점 전표 상단 쓰기 ({0}/{1})", i + 1, files.Length));
                            DataTable table = m_dsAccount.LoadFile(files[i]);
                            UploadData(m_strServerIP, m_strServerPort, "FTA_ACTTAX1", m_strCorpCode, m_strGisu, DatabaseTypeEnum.Gisu, table, false);
                            table.Dispose();
                        }
                        // The entry is removed only after every file has been uploaded.
                        m_dsAccount.Remove("FTA_ACTTAX1");
                    }

                    if (m_dsAccount.ContainsKey("FTA_SAAA0001"))
                    {
                        UploadData(m_strServerIP, m_strServerPort, "FTA_SAAA0001", m_strCorpCode, m_strGisu, DatabaseTypeEnum.Gisu, m_dsAccount["FTA_SAAA0001"], false);
                        m_dsAccount.Remove("FTA_SAAA0001");
                    }
                }

                countQuery = string.Format("select count(sq_acttax2) from fta_acttax2 where da_date between '{0}' and '{1}'",
                    EscapeSqlText(m_strAccDateBegin), EscapeSqlText(m_strAccDateEnd));
                int lineCount = int.Parse(SDBProvider.GetProvider(DatabaseTypeExEnum.Gisu, m_strParentServerIP, int.Parse(m_strParentServerPort), strCorpCode, strGisu).Scalar(countQuery).ToString());

                if (lineCount > 0)
                {
                    int pageCount = (int)Math.Ceiling((double)lineCount / CNT_SELECT);
                    DisplayUnit("지점 전표 하단 읽기");

                    for (int page = 0; page < pageCount; page++)
                    {
                        stopwatch.Start();
                        DisplayDesc(string.Format("전표 하단 {0}/{1} 페이지를 읽고 있습니다.", (page + 1).ToString("#,##0"), pageCount.ToString("#,##0")));
                        // Both helpers are passed by reference, so the line pass can use the
                        // header state built in the first loop.
                        Adrenaline_FTA_ACTTAX2(strCorpCode, strGisu, page + 1, CNT_SELECT, bizNo, ref dhFTA_ACTTAX1, ref dhFTA_ACTTAX2, pageCount);
                        stopwatch.Stop();
                        Debug.WriteLine(string.Format("[소요시간:{0}] {1} 회사의 하단 전표 통합 {2}/{3} 페이지 작업 중..",
                            stopwatch.Elapsed.TotalMilliseconds.ToString("#,###") + "m/sec", strCorpCode, page + 1, pageCount));
                        stopwatch.Reset();
                    }

                    if (m_dsAccount.ContainsKey("FTA_ACTTAX2"))
                    {
                        string[] files = m_dsAccount.GetFiles("FTA_ACTTAX2");
                        for (int i = 0; i < files.Length; i++)
                        {
                            DataTable table = m_dsAccount.LoadFile(files[i]);
                            // For lines with a null or empty KEY_ACCTIT, the key is looked up in
                            // the parent FTB_ACCTCD table by CD_ACCTIT, and the first match wins.
                            // Rows whose code is missing or unmatched keep their empty key.
                            DataRow[] missingKeys = table.Select("KEY_ACCTIT IS NULL OR KEY_ACCTIT = ''");
                            if (missingKeys.Length > 0 && m_dsParent.ContainsKey("FTB_ACCTCD"))
                            {
                                DataTable accounts = m_dsParent["FTB_ACCTCD"];
                                foreach (DataRow row in missingKeys)
                                {
                                    if (Validator.IsSafeValue(row["CD_ACCTIT"]))
                                    {
                                        string accountCode = row["CD_ACCTIT"].ToString();
                                        // Quotes are doubled because the code is placed inside a
                                        // quoted DataTable filter literal.
                                        DataRow[] found = accounts.Select(string.Format("CD_ACCTIT = '{0}'", accountCode.Replace("'", "''")));
                                        if (found.Length > 0)
                                            row["KEY_ACCTIT"] = found[0]["KEY_ACCTIT"];
                                    }
                                }
                                // Writes the filled keys back to the same file before the upload.
                                // This happens only when some key was missing and the parent
                                // account table exists.
                                m_dsAccount.SaveFile(files[i], table);
                            }

                            DisplayUnit(string.Format("지점 전표 하단 쓰기 ({0}/{1})", i + 1, files.Length));
                            UploadData(m_strServerIP, m_strServerPort, "FTA_ACTTAX2", m_strCorpCode, m_strGisu, DatabaseTypeEnum.Gisu, table, false);
                            table.Dispose();
                        }

                        // Option "111" for m_nAllMonth gates the vehicle voucher table. It is
                        // reached only when line files exist, because it depends on the remapped
                        // line sequences.
                        if (GetOptionValue("111", m_nAllMonth, 0) != 0)
                        {
                            Adrenaline_FTA_TAXACT_SABK0102(strCorpCode, strGisu);
                            if (m_dsAccount.ContainsKey("FTA_TAXACT_SABK0102"))
                            {
                                DisplayUnit("업무용 승용차 전표 데이터 쓰기");
                                UploadData(m_strServerIP, m_strServerPort, "FTA_TAXACT_SABK0102", m_strCorpCode, m_strGisu, DatabaseTypeEnum.Gisu, m_dsAccount["FTA_TAXACT_SABK0102"], false);
                                m_dsAccount.Remove("FTA_TAXACT_SABK0102");
                            }
                        }
                        m_dsAccount.Remove("FTA_ACTTAX2");
                    }
                }

                // The supporting tables are merged after headers and lines, in this fixed order.
                // Some merges take a helper and others don't.
                DisplayUnit("지점 기타 테이블 읽기");
                DisplayDesc("FTA_ACTBOKSU 를 읽는 중입니다.");
                Merge_FTA_ACTBOKSU(strCorpCode, strGisu, ref modifyHelper1);
                DisplayDesc("FTA_SUPPLY 를 읽는 중입니다.");
                Merge_FTA_SUPPLY(strCorpCode, strGisu, ref modifyHelper2);
                DisplayDesc("FTA_UNPAYRVF 를 읽는 중입니다.");
                Merge_FTA_UNPAYRVF(strCorpCode, strGisu);
                DisplayDesc("FTA_UNPAYRVS 를 읽는 중입니다.");
                Merge_FTA_UNPAYRVS(strCorpCode, strGisu, ref modifyHelper2);
                DisplayDesc("FTA_RCVBILL 를 읽는 중입니다.");
                Merge_FTA_RCVBILL(strCorpCode, strGisu);
                DisplayDesc("FTA_RCVBILL2 를 읽는 중입니다.");
                Merge_FTA_RCVBILL2(strCorpCode, strGisu, ref modifyHelper2);
                DisplayDesc("FTA_PRDBILL 를 읽는 중입니다.");
                Merge_FTA_PRDBILL(strCorpCode, strGisu);
                DisplayDesc("FTA_PRDBILL2 를 읽는 중입니다.");
                Merge_FTA_PRDBILL2(strCorpCode, strGisu, ref modifyHelper2);
                DisplayDesc("FTA_LOANMN 를 읽는 중입니다.");
                Merge_FTA_LOANMN(strCorpCode, strGisu);
                DisplayDesc("FTA_LOANPLAN 를 읽는 중입니다.");
                Merge_FTA_LOANPLAN(strCorpCode, strGisu);
                DisplayDesc("FTA_LOANLOG 를 읽는 중입니다.");
                Merge_FTA_LOANLOG(strCorpCode, strGisu, ref modifyHelper2);
                DisplayDesc("FTA_TAXBILLRCV 를 읽는 중입니다.");
                Merge_FTA_TAXBILLRCV(strCorpCode, strGisu);
                DisplayDesc("FTA_TAXBILLUP 를 읽는 중입니다.");
                Merge_FTA_TAXBILLUP(strCorpCode, strGisu);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("전표 통합 오류 : " + ex.Message);
                // A bare throw rethrows the exception and keeps its stack trace; the log records
                // only the message.
                throw;
            }

            // Connection cleanup runs only when the try block completes normally. The early
            // returns and a rethrown exception both skip it, and the current company's own
            // connections are never removed.
            if (strCorpCode != CompInfo.회사코드)
            {
                // Works on clones rather than WorkspaceContext. It removes the term connection
                // first, then the company-type connection for the same company.
                IWorkspaceContext context = WorkspaceContext.Clone();
                context.Connection.회사 = strCorpCode;
                RemoveCon(context, strCorpCode);

                IWorkspaceContext companyContext = context.Clone();
                companyContext.Connection.DBType = DatabaseTypeEnum.Company;
                RemoveCon(companyContext, strCorpCode);
            }
        }

        /// <summary>
        /// Remaps the vehicle rows of FTA_TAXACT (SABK0102, page 1, group 1, code 1) to target keys
        /// and stores them under "FTA_TAXACT_SABK0102". Nothing is stored unless option "111"
        /// equals 1 and rows exist.
        /// </summary>
        private void Adrenaline_FTA_TAXACT_SABK0102(string strCorpCode, string strGisu)
        {
            if (GetOptionValue("111", m_nAllMonth, 0) != 1)
                return;

            DataTable table = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_TAXACT_SABK0102",
                "SELECT * FROM FTA_TAXACT WHERE FORM = 'SABK0102' AND PAGE = 1 AND GRP = 1 AND CODE = 1");
            if (!Validator.IsSafeDataTable(table, ValidateType.ExistRows))
                return;

            foreach (DataRow row in table.Rows)
            {
                // MN_1 must be a decimal column. Formatting with "0" drops the fraction, so 42.0
                // becomes "42", which matches the string form of the old line sequence.
                string oldSeq = ((decimal)row["MN_1"]).ToString("0");
                if (!Validator.IsSafeValue(row["STR_1"]))
                    continue;

                string carCode = row["STR_2"].ToString();
                object newSeq = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_ACTTAX2", "SQ_ACTTAX2", oldSeq);
                // A row whose line sequence has no new value is left unchanged, but it stays in
                // the table.
                if (!Validator.IsSafeValue(newSeq))
                    continue;

                row["PRD_ACCOUNTS"] = m_strParentGisu;
                // MN_1 takes the new line sequence as an int, and PRD_ACCOUNTS is set to the
                // parent term.
                row["MN_1"] = int.Parse(newSeq.ToString());
                row["STR_2"] = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_TAXACT_SABC0109", "STR_1", carCode);
                if (Validator.IsSafeValue(row["STR_5"]))
                    row["STR_5"] = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", row["STR_5"].ToString());
            }
            m_dsAccount.Add("FTA_TAXACT_SABK0102", table);
        }

        /// <summary>
        /// Remaps four independent columns in FTA_SAAA0002 rows for form SAAM0117, page 3. Each
        /// column is replaced only when it holds a usable value, and it takes whatever value the
        /// helper returns for it.
        /// </summary>
        private void Adrenaline_FTA_SAAA0002_SAAM0117(string strCorpCode, string strGisu)
        {
            if (GetOptionValue("111", m_nAllMonth, 0) != 1)
                return;

            DataTable table = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_TAXACT_SABK0102",
                "SELECT * FROM FTA_SAAA0002 WHERE FORM = 'SAAM0117' AND PAGE = 3 ORDER BY STR_3");
            if (!Validator.IsSafeDataTable(table, ValidateType.ExistRows))
                return;

            foreach (DataRow row in table.Rows)
            {
                object seq = row["MN_2"];
                object acctNo = row["MN_3"];
                object carCode = row["STR_1"];
                object deptEmp = row["STR_3"];

                if (Validator.IsSafeValue(seq))
                    row["MN_2"] = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_ACTTAX2", "SQ_ACTTAX2", seq.ToString());
                if (Validator.IsSafeValue(acctNo))
                    row["MN_3"] = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_ACTTAX2", "NO_ACCT", acctNo.ToString());
                if (Validator.IsSafeValue(carCode))
                    row["STR_1"] = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_TAXACT_SABC0109", "STR_1", carCode.ToString());
                if (Validator.IsSafeValue(deptEmp))
                    row["STR_3"] = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", deptEmp.ToString());
            }
            m_dsAccount.Add("FTA_SAAA0002_SAAM0117", table);
        }

        /// <summary>
        /// Points FORM FABK0103 rows of FTA_SAAA0001 at the new header sequences. It maps each
        /// header that has CD_ELCMDRSN back to its old sequence, finds REF rows with that old
        /// value, and writes the new sequence into them.
        /// </summary>
        private void Adrenaline_FTA_SAAA0001(string strCorpCode, string strGisu)
        {
            DataTable saaaTable = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_SAAA0001",
                "SELECT * FROM FTA_SAAA0001 WHERE FORM = 'FABK0103'");
            if (!Validator.IsSafeDataTable(saaaTable, ValidateType.ExistRows))
                return;

            string[] files = m_dsAccount.GetFiles("FTA_ACTTAX1");
            // Each REF row is rewritten at most once, so a value already set to a new sequence is
            // not matched again as another header's old sequence.
            HashSet<DataRow> remappedRows = new HashSet<DataRow>();
            foreach (string file in files)
            {
                DataTable headerTable = m_dsAccount.LoadFile(file);
                // Only headers with a CD_ELCMDRSN value can be referenced, so files with none are
                // disposed and skipped.
                DataRow[] reasonRows = headerTable.Select("CD_ELCMDRSN IS NOT NULL");
                if (reasonRows.Length == 0)
                {
                    headerTable.Dispose();
                    continue;
                }

                foreach (DataRow header in reasonRows)
                {
                    string newSeq = header["SQ_ACTTAX1"].ToString();
                    string oldSeq = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_ACTTAX1", "SQ_ACTTAX1", newSeq).ToString();
                    // For example, suppose header 5 becomes 12 and header 12 becomes 30. A REF row
                    // changed from 5 to 12 would then match old value 12 and become 30, unless the
                    // set has already recorded it.
                    DataRow[] refRows = saaaTable.Select(string.Format("FORM = 'FABK0103' AND REF = {0}", oldSeq));
                    foreach (DataRow refRow in refRows)
                        if (remappedRows.Add(refRow))
                            refRow["REF"] = newSeq;
                }
                headerTable.Dispose();
            }

            // The table is added only if no FTA_SAAA0001 entry exists. It is named FTA_SAAA0001,
            // the key the caller checks before uploading.
            if (!m_dsAccount.ContainsKey("FTA_SAAA0001"))
            {
                saaaTable.TableName = "FTA_SAAA0001";
                m_dsAccount.Add(saaaTable);
            }
        }
    }
}
