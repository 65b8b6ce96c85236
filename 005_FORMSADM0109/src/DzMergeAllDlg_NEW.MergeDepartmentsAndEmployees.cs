using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Melralia.Common.Util;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using FORM.SADM0109.Logics;
using System.Data.Common;
using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Data;
using Melralia.Fuzzy.Data.OleDb;
using Melralia.Fuzzy.Windows.Interface;

namespace FORM.SADM0109
{
	public partial class DzMergeAllDlg_NEW : SmartADialog
	{
        #region 상대거래처 - FTB_RTRADE
        /// <summary>
        /// Matches each incoming supplier row in dt against dtSource by business number and/or
        /// name. A match that carries a different code is mapped to the first match's code, and a
        /// row with no match, or with neither name nor number, is copied into dtSource under the
        /// first free five-digit code. With bRe set, the code recorded as the old side is first
        /// translated through GetOldValue_Str. The ref parameters are never reassigned here, so the
        /// caller's references stay the same.
        /// </summary>
        private void Merge_FTB_RTRADE(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                string strCodeName = "CD_SUPPLIER";
                foreach (DataRow row in dt.Rows)
                {
                    bool bAdd = false;
                    // ToString turns a DBNull cell into an empty string, so a missing name or
                    // number counts as empty in the checks below.
                    string strCode = row[strCodeName].ToString();
                    string strName = row["NM_SUPPLIER"].ToString();
                    string strNo = row["NO_BIZ"].ToString();
                    // A row with neither name nor business number has nothing to match on, so it
                    // is always added as a new supplier.
                    if (string.IsNullOrEmpty(strName) && string.IsNullOrEmpty(strNo))
                    {
                        bAdd = true;
                    }
                    else
                    {
                        // The filter joins whichever keys are present, e.g. number 123 and name A
                        // give NO_BIZ = '123' AND NM_SUPPLIER = 'A'. Only the name passes through
                        // GetFilterString. Select is never called with an empty filter, because
                        // this branch is reached only when at least one key is present.
                        string strFilter = "";
                        if (!string.IsNullOrEmpty(strNo))
                            strFilter = "NO_BIZ = '" + strNo + "'";
                        if (!string.IsNullOrEmpty(strName))
                        {
                            if (!string.IsNullOrEmpty(strFilter))
                                strFilter += " AND ";
                            strFilter += "NM_SUPPLIER = '" + GetFilterString(strName) + "'";
                        }
                        DataRow[] rows = dtSource.Select(strFilter);
                        if (rows.Length == 0)
                        {
                            bAdd = true;
                        }
                        else
                        {
                            // If any match already has the incoming code, nothing is recorded;
                            // otherwise the row is mapped to the code of rows[0], the first row
                            // Select returned.
                            bool bFind = false;
                            foreach (DataRow r in rows)
                            {
                                if (r[strCodeName].ToString() == strCode)
                                {
                                    bFind = true;
                                    break;
                                }
                            }
                            if (!bFind)
                            {
                                // In the re-merge pass the incoming code is replaced, for the
                                // record only, by the value GetOldValue_Str returns for it, when
                                // it returns one.
                                if (bRe)
                                {
                                    object oCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_RTRADE", strCodeName, strCode);
                                    if (oCode != null)
                                        strCode = oCode.ToString();
                                }
                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_RTRADE", strCodeName, strCode, rows[0][strCodeName].ToString());
                            }
                        }
                    }
                    if (bAdd)
                    {
                        // Candidates run from i = 101 to 99999, and D5 pads them, e.g. 101 becomes
                        // 00101. The first candidate not found in dtSource is used. If every
                        // candidate is taken, the row is neither inserted nor recorded.
                        for (int i = 101; i <= 99999; i++)
                        {
                            string strNewCode = string.Format("{0:D5}", i);
                            if (dtSource.Select(strCodeName + " = " + strNewCode).Length == 0)
                            {
                                // 새로 추가하는 데이터.
                                DataRow newRow = dt.NewRow();
                                // The new row is built from dt's schema, filled from the incoming
                                // row, and gets the generated code before InsertDataRow places it
                                // into dtSource.
                                CopyDataRow(row, ref newRow);
                                newRow[strCodeName] = strNewCode;

                                InsertDataRow(dtSource, ref newRow, -1);
                                if (bRe)
                                {
                                    object oCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_RTRADE", strCodeName, strCode);
                                    if (oCode != null)
                                        strCode = oCode.ToString();
                                }
                                // The pair of incoming (or old) code and generated code is
                                // recorded, and break stops at the first free code.
                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_RTRADE", strCodeName, strCode, strNewCode);
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
                // The bare throw rethrows the exception with its original stack trace, so any
                // failure ends the merge and reaches the caller unchanged.
                throw;
            }
        }
        #endregion

        #region 부서 - 사원 - FTA_DEPTEMP
        /// <summary>
        /// Department and employee wrapper. It makes sure m_dsOutput holds FTA_DEPTEMP, copying the
        /// parent's table when needed. When option 103 is 1 it loads the parent server's rows for
        /// strCorpCode and strGisu and merges them, departments first and then employees.
        /// </summary>
        private void Merge_FTA_DEPTEMP(string strCorpCode, string strGisu)
        {
            try
            {
                // Option 103 is read before the table is ensured, so the parent's table is copied
                // in even when the option later stops the merge.
                int nOption = GetOptionValue("103", m_nAllMonth, 1);
                // The parent's table is only added when m_dsOutput has none yet, so a table left
                // by an earlier step is kept and merged into.
                if (!m_dsOutput.ContainsKey("FTA_DEPTEMP"))
                {
                    if (m_dsParent.ContainsKey("FTA_DEPTEMP"))
                        m_dsOutput.Add(m_dsParent["FTA_DEPTEMP"]);
                }

                if (nOption == 1)
                {
                    string strQuery = string.Empty;
                    // DatabaseType 3 selects QueryStringHelper_SDB and any other value selects
                    // QueryStringHelper, both with the same ORDER BY clause. int.Parse throws when
                    // the global value is not an integer string.
                    if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                        strQuery = QueryStringHelper_SDB.Get_FTA_DEPTEMP("ORDER BY YN_EMP ASC, CD_DEPTEMP ASC");
                    else
                        strQuery = QueryStringHelper.Get_FTA_DEPTEMP("ORDER BY YN_EMP ASC, CD_DEPTEMP ASC");

                    int nDeptOption = GetOptionValue("104", m_nAllMonth, 1);
                    int nGroupOption = GetOptionValue("105", m_nAllMonth, 1);
                    DataTable dtT = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_DEPTEMP", strQuery);
                    DataTable dtSource = m_dsOutput["FTA_DEPTEMP"];
                    // Each DataView filters by YN_EMP and sorts by code, and ToTable copies the
                    // view into a separate table, so each pass iterates a copy rather than dtT.
                    DataView dv1 = new DataView(dtT, "YN_EMP = 0", "CD_DEPTEMP ASC", DataViewRowState.CurrentRows);
                    DataTable dt1 = dv1.ToTable();
                    DataView dv2 = new DataView(dtT, "YN_EMP = 1", "CD_DEPTEMP ASC", DataViewRowState.CurrentRows);
                    DataTable dt2 = dv2.ToTable();
                    // Departments (YN_EMP = 0) must run first: the employee pass derives each
                    // employee's department from the codes recorded in this pass.
                    Merge_FTA_DEPTEMP(ref dt1, ref dtSource, strCorpCode, strGisu, false);
                    Merge_FTA_DEPTEMP(ref dt2, ref dtSource, strCorpCode, strGisu, false);
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Second stage for FTA_DEPTEMP. When the output already holds the table and option 103 is
        /// 1, it loads the company's own rows from m_strServerIP with m_strCorpCode and m_strGisu.
        /// If that table has rows, it merges the accumulated output table into it with the argument
        /// roles swapped, using bRe = true and empty company and period keys. The loaded table then
        /// replaces the output table.
        /// </summary>
        private void Merge_FTA_DEPTEMP_Ex()
        {
            try
            {
                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = QueryStringHelper_SDB.Get_FTA_DEPTEMP("ORDER BY YN_EMP ASC, CD_DEPTEMP ASC");
                else
                    strQuery = QueryStringHelper.Get_FTA_DEPTEMP("ORDER BY YN_EMP ASC, CD_DEPTEMP ASC");

                // Returns without loading anything when no earlier step put FTA_DEPTEMP into
                // m_dsOutput.
                if (!m_dsOutput.ContainsKey("FTA_DEPTEMP"))
                    return;

                int nOption = GetOptionValue("103", m_nAllMonth, 1);
                if (nOption == 1)
                {
                    DataTable dt = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_DEPTEMP", strQuery);
                    DataTable dtSource = m_dsOutput["FTA_DEPTEMP"];
                    // An empty own table leaves the output table as it is.
                    if (dt.Rows.Count > 0)
                    {
                        // The output table is passed as the incoming side and the freshly loaded
                        // table as the target, so the output rows are the ones renumbered or
                        // mapped.
                        Merge_FTA_DEPTEMP(ref dtSource, ref dt, "", "", true);
                        m_dsOutput.Remove("FTA_DEPTEMP");
                        m_dsOutput.Add(dt);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Core department and employee merge. Option 104 governs department rows and option 105
        /// governs employee rows. Each row is either matched by name against rows of the same kind
        /// or forced in as a new row. Added rows keep their code when it is free and otherwise get
        /// a generated one; every assignment, including an unchanged code, is recorded.
        /// </summary>
        private void Merge_FTA_DEPTEMP(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                int nDeptOption = GetOptionValue("104", m_nAllMonth, 1);
                int nGroupOption = GetOptionValue("105", m_nAllMonth, 1);
                foreach (DataRow row in dt.Rows)
                {
                    bool bAdd = false;
                    string strCode = row["CD_DEPTEMP"].ToString();
                    string strName = row["NM_DEPTEMP"].ToString();
                    // Convert.ToInt32 throws on a DBNull or non-numeric YN_EMP, and that ends the
                    // whole merge through the rethrowing catch.
                    int nYn = Convert.ToInt32(row["YN_EMP"]);
                    // Department rows are forced in when option 104 is 2. Employee rows are forced
                    // in when option 105 is 2, or when both options are 1, in which case the name
                    // check happens later against the department's code prefix.
                    if (nYn == 0)
                    {
                        if (nDeptOption == 2)
                            bAdd = true;
                    }
                    else
                    {
                        if (nGroupOption == 2 || (nDeptOption == 1 && nGroupOption == 1))
                            bAdd = true;
                    }

                    if (!bAdd)
                    {
                        // Name matching is limited to rows of the same kind, e.g. YN_EMP = 1 AND
                        // NM_DEPTEMP = 'X'.
                        string strFilter = "YN_EMP = " + nYn.ToString();
                        strFilter += " AND NM_DEPTEMP = '" + GetFilterString(strName) + "'";
                        DataRow[] rows = dtSource.Select(strFilter);
                        if (rows.Length == 0)
                        {
                            bAdd = true;
                        }
                        else
                        {
                            // A match with the same code leaves nothing recorded. Otherwise the
                            // incoming code is mapped to the code of the first match.
                            bool bFind = false;
                            foreach (DataRow r in rows)
                            {
                                if (r["CD_DEPTEMP"].ToString() == strCode)
                                {
                                    bFind = true;
                                    break;
                                }
                            }
                            if (!bFind)
                            {
                                if (bRe)
                                {
                                    object oCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", strCode);
                                    if (oCode != null)
                                        strCode = oCode.ToString();
                                }
                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", strCode, rows[0]["CD_DEPTEMP"].ToString());
                            }
                        }
                    }
                    if (bAdd)
                    {
                        if (nYn == 0)
                        {
                            // A new department keeps its own code when dtSource lacks it. It still
                            // records the code mapped to itself, ignoring bRe, so later
                            // GetChangedValue_Str lookups for that code have a record.
                            DataRow[] workRow = dtSource.Select(string.Format("CD_DEPTEMP = '{0}'", strCode));
                            if (workRow.Length == 0)
                            {
                                //기준코드 추가
                                DataRow newRow = dt.NewRow();
                                CopyDataRow(row, ref newRow);
                                newRow["CD_DEPTEMP"] = strCode;

                                InsertDataRow(dtSource, ref newRow, -1);
                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", strCode, strCode);
                            }
                            else
                            {
                                // Otherwise the department takes the first free multiple of 100,
                                // formatted to four digits: 1000, 1100, up to 9800, because the
                                // loop stops before 9900. If all 89 candidates are taken, the row
                                // is neither inserted nor recorded.
                                for (int i = 1000; i < 9900; i += 100)
                                {
                                    string strNewCode = string.Format("{0:D4}", i);
                                    if (dtSource.Select("CD_DEPTEMP = '" + strNewCode + "'").Length == 0)
                                    {
                                        DataRow newRow = dt.NewRow();
                                        CopyDataRow(row, ref newRow);
                                        newRow["CD_DEPTEMP"] = strNewCode;

                                        InsertDataRow(dtSource, ref newRow, -1);
                                        if (bRe)
                                        {
                                            object oCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", strCode);
                                            if (oCode != null)
                                                strCode = oCode.ToString();
                                        }
                                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", strCode, strNewCode);
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An employee's department is the first two characters of its code
                            // plus 00, e.g. 1203 gives 1200. A code shorter than two characters
                            // makes Substring throw and ends the merge. The department code is
                            // then replaced by the code recorded for it in the department pass, if
                            // there is one.
                            string strDeptCode = strCode.Substring(0, 2) + "00";
                            object oDeptCode = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", strDeptCode);
                            if (oDeptCode != null)
                                strDeptCode = oDeptCode.ToString();
                            // A department code that is not an integer skips this employee without
                            // recording anything. Codes below 1000 are lifted into four digits,
                            // e.g. 0500 parses to 500 and becomes 1500.
                            int nNewDeptCode = 0;
                            try
                            {
                                nNewDeptCode = Convert.ToInt32(strDeptCode);
                            }
                            catch
                            {
                                continue;
                            }
                            if (nNewDeptCode < 1000)
                                nNewDeptCode += 1000;

                            // With options 104 = 1 and 105 = 2, or both set to 2, an employee
                            // keeps its code when it is free and otherwise gets the next free code
                            // after its department through AddNewDeptEmp. No branch handles option
                            // 104 = 2 with 105 = 1, so an employee that arrived here after failing
                            // the name match is neither inserted nor recorded.
                            if (nDeptOption == 1 && nGroupOption == 2)
                            {
                                DataRow[] workRow = dtSource.Select(string.Format("CD_DEPTEMP = '{0}'", strCode));
                                if (workRow.Length == 0)
                                {
                                    DataRow newRow = dt.NewRow();
                                    CopyDataRow(row, ref newRow);
                                    newRow["CD_DEPTEMP"] = strCode;

                                    InsertDataRow(dtSource, ref newRow, -1);
                                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", strCode, strCode);
                                }
                                else
                                {
                                    // The employee's code is already used, so it takes the first
                                    // free number after the department code.
                                    AddNewDeptEmp(nNewDeptCode, bRe, strCorpCode, strGisu, strCode, dtSource, dt, row);
                                }
                            }
                            else if (nDeptOption == 1 && nGroupOption == 1)
                            {
                                // With both options set to 1, an existing row whose code starts
                                // with the department's first two digits and whose name matches is
                                // reused, e.g. department 1200 searches CD_DEPTEMP LIKE '12%'.
                                // This filter does not restrict YN_EMP.
                                DataRow[] workRow = dtSource.Select(string.Format("CD_DEPTEMP LIKE '{0}%' AND NM_DEPTEMP = '{1}'", nNewDeptCode.ToString().Substring(0, 2), GetFilterString(strName)));
                                if (workRow.Length > 0)
                                {
                                    // The employee is mapped to the first such row's code, and
                                    // nothing is inserted.
                                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", strCode, workRow[0]["CD_DEPTEMP"].ToString());
                                }
                                else
                                {
                                    workRow = dtSource.Select(string.Format("CD_DEPTEMP = '{0}'", strCode));
                                    if (workRow.Length == 0)
                                    {
                                        DataRow newRow = dt.NewRow();
                                        CopyDataRow(row, ref newRow);
                                        newRow["CD_DEPTEMP"] = strCode;

                                        InsertDataRow(dtSource, ref newRow, -1);
                                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", strCode, strCode);
                                    }
                                    else
                                        AddNewDeptEmp(nNewDeptCode, bRe, strCorpCode, strGisu, strCode, dtSource, dt, row);
                                }
                            }
                            else if (nDeptOption == 2 && nGroupOption == 2)
                            {
                                // Both options at 2 behave like 104 = 1 with 105 = 2: keep the
                                // code if free, otherwise number it after the department.
                                DataRow[] workRow = dtSource.Select(string.Format("CD_DEPTEMP = '{0}'", strCode));
                                if (workRow.Length == 0)
                                {
                                    DataRow newRow = dt.NewRow();
                                    CopyDataRow(row, ref newRow);
                                    newRow["CD_DEPTEMP"] = strCode;

                                    InsertDataRow(dtSource, ref newRow, -1);
                                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", strCode, strCode);
                                }
                                else
                                    AddNewDeptEmp(nNewDeptCode, bRe, strCorpCode, strGisu, strCode, dtSource, dt, row);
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
        /// Gives an employee the first free code after its department code, trying nDeptCode + 1
        /// through nDeptCode + 99 as plain integer strings, e.g. department 1200 tries 1201 to
        /// 1299. The copied row gets dt's schema, goes into dtSource, and is recorded from strCode
        /// (translated through GetOldValue_Str when bRe is set) to the new code. When all 99 codes
        /// are taken, it returns without inserting or recording.
        /// </summary>
        private void AddNewDeptEmp(int nDeptCode, bool bRe, string strCorpCode, string strGisu, string strCode, DataTable dtSource, DataTable dt, DataRow dr)
        {
            for (int i = nDeptCode + 1; i <= nDeptCode + 99; i++)
            {
                string strNewCode = i.ToString();
                if (dtSource.Select("CD_DEPTEMP = '" + strNewCode + "'").Length == 0)
                {
                    DataRow newRow = dt.NewRow();
                    CopyDataRow(dr, ref newRow);
                    newRow["CD_DEPTEMP"] = strNewCode;
                    InsertDataRow(dtSource, ref newRow, -1);
                    if (bRe)
                    {
                        object oCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", strCode);
                        if (oCode != null)
                            strCode = oCode.ToString();
                    }
                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", strCode, strNewCode);
                    return;
                }
            }
        }
        #endregion

        #region 부서적요사원-FTA_SAAA0003_SABC0103 (#명칭타입 : 001|003)
        /// <summary>
        /// Copies every incoming row into dtSource without matching or de-duplication. STR_1 is
        /// rewritten to the department or employee code recorded for it under strCorpCode and
        /// strGisu, so Merge_FTA_DEPTEMP has to have run first for the same company and period.
        /// </summary>
        private void Merge_FTA_SAAA0003_SABC0103(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                foreach (DataRow row in dt.Rows)
                {
                    object oCode = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", row["STR_1"].ToString());
                    DataRow newRow = dtSource.NewRow();
                    CopyDataRow(row, ref newRow);
                    // When no change is recorded for STR_1, the copied value stays as it came from
                    // the parent.
                    if (oCode != null)
                        newRow["STR_1"] = oCode;
                    InsertDataRow(dtSource, ref newRow, -1);
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Ensures the output table exists and, when option 103 is 1, loads the parent's rows and
        /// appends them with rewritten STR_1 values.
        /// </summary>
        private void Merge_FTA_SAAA0003_SABC0103(string strCorpCode, string strGisu)
        {
            try
            {
                int nOption1 = GetOptionValue("103", m_nAllMonth, 1);
                int nOption2 = GetOptionValue("105", m_nAllMonth, 1);
                if (!m_dsOutput.ContainsKey("FTA_SAAA0003_SABC0103"))
                {
                    if (m_dsParent.ContainsKey("FTA_SAAA0003_SABC0103"))
                        m_dsOutput.Add(m_dsParent["FTA_SAAA0003_SABC0103"]);
                }

                if (nOption1 == 1)
                {
                    string strQuery = string.Empty;
                    // Only DatabaseType 3 gets a query from QueryStringHelper_SDB. For any other
                    // type the empty query string is passed to LoadDataTable as is.
                    if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                        strQuery = QueryStringHelper_SDB.Get_FTA_SAAA0003_SABC0103();

                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_SAAA0003_SABC0103", strQuery);
                    DataTable dtSource = m_dsOutput["FTA_SAAA0003_SABC0103"];
                    Merge_FTA_SAAA0003_SABC0103(ref dt, ref dtSource, strCorpCode, strGisu, false);
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 적요부서사원-FTA_SAAA0001_SABC0104 (#명칭타입 : 001|004)
        /// <summary>
        /// Works like the 0103 copy, but STR_1 is translated through the changes recorded for
        /// FTB_TRADE.CD_TRADE, so it relies on the trade merge having recorded them for the same
        /// company and period.
        /// </summary>
        private void Merge_FTA_SAAA0001_SABC0104(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                foreach (DataRow row in dt.Rows)
                {
                    object oCode = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", row["STR_1"].ToString());
                    DataRow newRow = dtSource.NewRow();
                    CopyDataRow(row, ref newRow);
                    if (oCode != null)
                        newRow["STR_1"] = oCode;
                    InsertDataRow(dtSource, ref newRow, -1);
                }
            }
            catch
            {
                throw;
            }
        }
        private void Merge_FTA_SAAA0001_SABC0104(string strCorpCode, string strGisu)
        {
            try
            {
                // Option 001 at 0 stops the call after the output table has been ensured, so the
                // parent's copy may still be added even when nothing is merged.
                int nOption = GetOptionValue("001", m_nAllMonth, 0);
                if (!m_dsOutput.ContainsKey("FTA_SAAA0001_SABC0104"))
                {
                    if (m_dsParent.ContainsKey("FTA_SAAA0001_SABC0104"))
                        m_dsOutput.Add(m_dsParent["FTA_SAAA0001_SABC0104"]);
                }

                if (nOption == 0)
                    return;
                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = QueryStringHelper_SDB.Get_FTA_SAAA0001_SABC0104();

                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_SAAA0001_SABC0104", strQuery);
                DataTable dtSource = m_dsOutput["FTA_SAAA0001_SABC0104"];
                Merge_FTA_SAAA0001_SABC0104(ref dt, ref dtSource, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 사원 - FTA_EMP
        /// <summary>
        /// Employee wrapper. When option 103 is 1 it loads the parent's FTA_EMP and appends its
        /// rows, with codes translated through the FTA_DEPTEMP changes.
        /// </summary>
        private void Merge_FTA_EMP(string strCorpCode, string strGisu)
        {
            try
            {
                int nEmp = GetOptionValue("103", m_nAllMonth, 1);
                int nDept = GetOptionValue("105", m_nAllMonth, 1);
                if (!m_dsOutput.ContainsKey("FTA_EMP"))
                {
                    if (m_dsParent.ContainsKey("FTA_EMP"))
                        m_dsOutput.Add(m_dsParent["FTA_EMP"]);
                }

                if (nEmp == 1)
                {
                    string strQuery = string.Empty;
                    if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                        strQuery = QueryStringHelper_SDB.Get_FTA_EMP(null);
                    else
                        strQuery = QueryStringHelper.Get_FTA_EMP(null);

                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_EMP", strQuery);
                    DataTable dtSource = m_dsOutput["FTA_EMP"];
                    Merge_FTA_EMP(ref dt, ref dtSource, strCorpCode, strGisu, false);
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Second stage for FTA_EMP. When the output already holds the table and option 103 is 1,
        /// it loads the company's own FTA_EMP from m_strServerIP. If that table has rows, it
        /// appends the output rows into it with empty company and period keys and then replaces the
        /// output table with it.
        /// </summary>
        private void Merge_FTA_EMP_Ex()
        {
            try
            {
                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = QueryStringHelper_SDB.Get_FTA_EMP(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_EMP(null);

                if (!m_dsOutput.ContainsKey("FTA_EMP"))
                    return;
                int nEmp = GetOptionValue("103", m_nAllMonth, 1);
                if (nEmp == 1)
                {
                    DataTable dt = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_EMP", strQuery);
                    DataTable dtSource = m_dsOutput["FTA_EMP"];
                    if (dt.Rows.Count > 0)
                    {
                        // The lookups in this call use the empty company and period keys, so only
                        // changes recorded under those keys are found.
                        Merge_FTA_EMP(ref dtSource, ref dt, "", "", true);
                        m_dsOutput.Remove("FTA_EMP");
                        m_dsOutput.Add(dt);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Carries over only employees whose CD_EMP has a recorded FTA_DEPTEMP change, where
        /// employee rows (YN_EMP = 1) are recorded, including records of a code mapped to itself.
        /// Rows without a record are skipped entirely.
        /// </summary>
        private void Merge_FTA_EMP(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                foreach (DataRow row in dt.Rows)
                {
                    object oCode = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", row["CD_EMP"].ToString());
                    if (oCode == null)
                    {
                        continue;
                    }

                    // CD_DEPT is translated only when a change was recorded for it; otherwise the
                    // copied department code stays.
                    object oDept = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", row["CD_DEPT"].ToString());
                    DataRow newRow = dtSource.NewRow();
                    CopyDataRow(row, ref newRow);
                    newRow["CD_EMP"] = oCode;
                    if (oDept != null)
                        newRow["CD_DEPT"] = oDept;

                    // YN_CEO is reset to 0 on every merged employee, whatever the incoming value.
                    newRow["YN_CEO"] = 0;
                    InsertDataRow(dtSource, ref newRow, -1);
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 거래처분류 - FTB_TRADECD
        /// <summary>
        /// Trade-category wrapper. Option 001 = 0 or option 006 = 3 ends the call after the output
        /// table is ensured. Otherwise the parent's FTB_TRADECD is loaded and merged.
        /// </summary>
        private void Merge_FTB_TRADECD(string strCorpCode, string strGisu)
        {
            try
            {
                int nOption = GetOptionValue("001", m_nAllMonth, 0);
                if (!m_dsOutput.ContainsKey("FTB_TRADECD"))
                {
                    if (m_dsParent.ContainsKey("FTB_TRADECD"))
                        m_dsOutput.Add(m_dsParent["FTB_TRADECD"]);
                }

                if (nOption == 0)
                    return;
                // nOption is reused for option 006. The core reads 006 again to choose between
                // name matching and forced insertion.
                nOption = GetOptionValue("006", m_nAllMonth, 0);
                if (nOption == 3)
                    return;
                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = QueryStringHelper_SDB.Get_FTB_TRADECD(null);
                else
                    strQuery = QueryStringHelper.Get_FTB_TRADECD(null);

                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTB_TRADECD", strQuery);
                DataTable dtSource = m_dsOutput["FTB_TRADECD"];
                Merge_FTB_TRADECD(ref dt, ref dtSource, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Second stage for FTB_TRADECD under the same 001 and 006 checks. The company's own table
        /// is loaded from m_strServerIP, the output rows are merged into it with bRe = true and
        /// empty keys, and it then replaces the output table.
        /// </summary>
        private void Merge_FTB_TRADECD_Ex()
        {
            try
            {
                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = QueryStringHelper_SDB.Get_FTB_TRADECD(null);
                else
                    strQuery = QueryStringHelper.Get_FTB_TRADECD(null);

                if (!m_dsOutput.ContainsKey("FTB_TRADECD"))
                    return;

                int nOption = GetOptionValue("001", m_nAllMonth, 0);
                if (nOption == 0)
                    return;
                nOption = GetOptionValue("006", m_nAllMonth, 0);
                if (nOption == 3)
                    return;

                DataTable dt = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTB_TRADECD", strQuery);
                DataTable dtSource = m_dsOutput["FTB_TRADECD"];
                if (dt.Rows.Count > 0)
                {
                    Merge_FTB_TRADECD(ref dtSource, ref dt, "", "", true);
                    m_dsOutput.Remove("FTB_TRADECD");
                    m_dsOutput.Add(dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Each category code's first digit picks a block of 100 codes. Inside that block, option
        /// 006 decides whether a row is matched by name or always added. Added rows take the first
        /// free code of the block.
        /// </summary>
        private void Merge_FTB_TRADECD(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                int nOption2 = GetOptionValue("006", m_nAllMonth, 0);

                foreach (DataRow row in dt.Rows)
                {
                    // The block defaults to 100–199 and changes only when the first digit is 2, 3
                    // or 4, e.g. 305 gives 3 × 100 = 300, so the block is 300–399. A first digit
                    // of 0, 1 or 5–9 keeps 100–199.
                    int nStart = 100, nEnd = 199;
                    string strCode = row["CD_TRDTYP"].ToString();
                    string strName = row["NM_TRDTYP"].ToString();
                    int nC = 0;
                    // An empty code or a non-digit first character throws inside this inner try,
                    // and the row is skipped without a record.
                    try
                    {
                        nC = Convert.ToInt32(strCode.Substring(0, 1)) * 100;
                    }
                    catch
                    {
                        continue;
                    }
                    if (nC >= 200 && nC <= 299)
                    {
                        nStart = 200;
                        nEnd = 299;
                    }
                    else if (nC >= 300 && nC <= 399)
                    {
                        nStart = 300;
                        nEnd = 399;
                    }
                    else if (nC >= 400 && nC <= 499)
                    {
                        nStart = 400;
                        nEnd = 499;
                    }

                    // Option 006 = 2 forces every row in, and 1 looks for a same-name row inside
                    // the block. Any other value leaves bAdd false and runs no match, so the row
                    // is neither added nor recorded.
                    bool bAdd = false;
                    if (nOption2 == 2)
                        bAdd = true;
                    if (nOption2 == 1)
                    {
                        // The bounds are written as quoted literals, e.g. NM_TRDTYP = 'X' AND
                        // CD_TRDTYP >= '300' AND CD_TRDTYP <= '399'.
                        string strFilter = "NM_TRDTYP = '" + GetFilterString(strName) + "' AND CD_TRDTYP >= '" + nStart.ToString() + "' AND CD_TRDTYP <= '" + nEnd.ToString() + "'";
                        DataRow[] rows = dtSource.Select(strFilter);
                        if (rows.Length == 0)
                        {
                            bAdd = true;
                        }
                        else
                        {
                            bool bFind = false;
                            foreach (DataRow r in rows)
                            {
                                if (r["CD_TRDTYP"].ToString() == strCode)
                                {
                                    bFind = true;
                                    break;
                                }
                            }
                            if (!bFind)
                            {
                                if (bRe)
                                {
                                    object oCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_TRADECD", "CD_TRDTYP", strCode);
                                    if (oCode != null)
                                        strCode = oCode.ToString();
                                }
                                // A same-name row in the block with a different code gets the
                                // mapping to the first match's code.
                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_TRADECD", "CD_TRDTYP", strCode, rows[0]["CD_TRDTYP"].ToString());
                            }
                        }
                    }
                    if (bAdd)
                    {
                        // New codes are the block's integers as strings, tried in order from
                        // nStart. If all 100 are taken, the row is dropped without a record.
                        for (int i = nStart; i <= nEnd; i++)
                        {
                            string strNewCode = i.ToString();
                            if (dtSource.Select("CD_TRDTYP = '" + strNewCode + "'").Length == 0)
                            {
                                DataRow newRow = dt.NewRow();
                                CopyDataRow(row, ref newRow);
                                newRow["CD_TRDTYP"] = strNewCode;

                                InsertDataRow(dtSource, ref newRow, -1);
                                if (bRe)
                                {
                                    object oCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_TRADECD", "CD_TRDTYP", strCode);
                                    if (oCode != null)
                                        strCode = oCode.ToString();
                                }
                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_TRADECD", "CD_TRDTYP", strCode, strNewCode);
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

        #region 금융기관마스터 - FTB_TRADEBK
        /// <summary>
        /// Bank wrapper. Option 001 = 0 or option 007 = 3 ends the call after the output table is
        /// ensured. Otherwise the parent's FTB_TRADEBK is loaded and merged.
        /// </summary>
        private void Merge_FTB_TRADEBK(string strCorpCode, string strGisu)
        {
            try
            {
                int nOption = GetOptionValue("001", m_nAllMonth, 0);
                if (!m_dsOutput.ContainsKey("FTB_TRADEBK"))
                {
                    if (m_dsParent.ContainsKey("FTB_TRADEBK"))
                        m_dsOutput.Add(m_dsParent["FTB_TRADEBK"]);
                }

                if (nOption == 0)
                    return;
                nOption = GetOptionValue("007", m_nAllMonth, 0);
                if (nOption == 3)
                    return;
                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = QueryStringHelper_SDB.Get_FTB_TRADEBK(null);
                else
                    strQuery = QueryStringHelper.Get_FTB_TRADEBK(null);

                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTB_TRADEBK", strQuery);
                DataTable dtSource = m_dsOutput["FTB_TRADEBK"];
                Merge_FTB_TRADEBK(ref dt, ref dtSource, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Second stage for FTB_TRADEBK under the same 001 and 007 checks. The company's own table
        /// is loaded, the output rows are merged into it with bRe = true and empty keys, and it
        /// then replaces the output table.
        /// </summary>
        private void Merge_FTB_TRADEBK_Ex()
        {
            try
            {
                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = QueryStringHelper_SDB.Get_FTB_TRADEBK(null);
                else
                    strQuery = QueryStringHelper.Get_FTB_TRADEBK(null);

                if (!m_dsOutput.ContainsKey("FTB_TRADEBK"))
                    return;

                int nOption = GetOptionValue("001", m_nAllMonth, 0);
                if (nOption == 0)
                    return;
                nOption = GetOptionValue("007", m_nAllMonth, 0);
                if (nOption == 3)
                    return;

                DataTable dt = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTB_TRADEBK", strQuery);
                DataTable dtSource = m_dsOutput["FTB_TRADEBK"];
                if (dt.Rows.Count > 0)
                {
                    Merge_FTB_TRADEBK(ref dtSource, ref dt, "", "", true);
                    m_dsOutput.Remove("FTB_TRADEBK");
                    m_dsOutput.Add(dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Banks are matched by NM_BANK alone when option 007 is 1 and always added when it is 2.
        /// Under any other value a row is neither added nor recorded. Added banks take the first
        /// free three-digit CD_BANK2.
        /// </summary>
        private void Merge_FTB_TRADEBK(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                int nOption2 = GetOptionValue("007", m_nAllMonth, 0);

                foreach (DataRow row in dt.Rows)
                {
                    string strCode = row["CD_BANK2"].ToString();
                    string strName = row["NM_BANK"].ToString();

                    bool bAdd = false;
                    if (nOption2 == 2)
                        bAdd = true;
                    if (nOption2 == 1)
                    {
                        // Only the name takes part in the match. A same-name bank with a different
                        // code is mapped to the first match's code.
                        string strFilter = "NM_BANK = '" + GetFilterString(strName) + "'";
                        DataRow[] rows = dtSource.Select(strFilter);
                        if (rows.Length == 0)
                        {
                            bAdd = true;
                        }
                        else
                        {
                            bool bFind = false;
                            foreach (DataRow r in rows)
                            {
                                if (r["CD_BANK2"].ToString() == strCode)
                                {
                                    bFind = true;
                                    break;
                                }
                            }
                            if (!bFind)
                            {
                                if (bRe)
                                {
                                    object oCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_TRADEBK", "CD_BANK2", strCode);
                                    if (oCode != null)
                                        strCode = oCode.ToString();
                                }
                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_TRADEBK", "CD_BANK2", strCode, rows[0]["CD_BANK2"].ToString());
                            }
                        }
                    }
                    if (bAdd)
                    {
                        // D3 pads the candidate, e.g. 7 becomes 007. Candidates run from 001 to
                        // 999, and if all are taken the row is dropped without a record.
                        for (int i = 1; i <= 999; i++)
                        {
                            string strNewCode = string.Format("{0:D3}", i);
                            if (dtSource.Select("CD_BANK2 = '" + strNewCode + "'").Length == 0)
                            {
                                // 새로 추가하는 데이터.
                                DataRow newRow = dt.NewRow();
                                CopyDataRow(row, ref newRow);
                                newRow["CD_BANK2"] = strNewCode;

                                InsertDataRow(dtSource, ref newRow, -1);
                                if (bRe)
                                {
                                    object oCode = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_TRADEBK", "CD_BANK2", strCode);
                                    if (oCode != null)
                                        strCode = oCode.ToString();
                                }
                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_TRADEBK", "CD_BANK2", strCode, strNewCode);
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

        #region 계정과목 - FTB_ACCTCD
        /// <summary>
        /// Account wrapper. Any option 108 value other than 1 stops the call after the output table
        /// is ensured. Otherwise the parent's FTB_ACCTCD for strCorpCode and strGisu is loaded and
        /// passed to the FTB_ACCTCD merge overload with bRe = false.
        /// </summary>
        private void Merge_FTB_ACCTCD(string strCorpCode, string strGisu)
        {
            try
            {
                int nOption = GetOptionValue("108", m_nAllMonth, 1);
                if (!m_dsOutput.ContainsKey("FTB_ACCTCD"))
                {
                    if (m_dsParent.ContainsKey("FTB_ACCTCD"))
                        m_dsOutput.Add(m_dsParent["FTB_ACCTCD"]);
                }

                if (nOption != 1)
                    return;

                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strQuery = QueryStringHelper_SDB.Get_FTB_ACCTCD(null);
                else
                    strQuery = QueryStringHelper.Get_FTB_ACCTCD(null);

                DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTB_ACCTCD", strQuery);
                DataTable dtSource = m_dsOutput["FTB_ACCTCD"];
                Merge_FTB_ACCTCD(ref dt, ref dtSource, strCorpCode, strGisu, false);
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
