/*
 * Merges a trade-partner table (FTB_TRADE) loaded from another database into the dialog's output
 * set. Merge_FTB_TRADE_Ex checks the option gate, loads the table, and calls Merge_FTB_TRADE.
 * Merge_FTB_TRADE splits the loaded rows into snapshot tables by TY_TR1/TY_TR2 category and
 * matches each row of the current output table against the right snapshot. A match registers a
 * code mapping through m_ModifyHelper; a row with no match is appended, reserving its code in
 * m_mapTradeList. Appended rows are then relinked to other trade codes, short DA_STR dates are
 * filled in, and text columns are cleaned by DeleteTrashCharacters.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Melralia.Fuzzy.Framework;
using FORM.SADM0109.Logics;

using Melralia.BizOn.SmartA.ExpansionPack.Forms;

namespace FORM.SADM0109
{
    public partial class DzMergeAllDlg_NEW : SmartADialog
    {
        #region ▣ 거래처 코드 통합 수정(2013.08.29)

        /// <summary>
        /// 거래처 코드 통합 수정(2013.08.29)
        /// </summary>
        private void Merge_FTB_TRADE_Ex()
        {
            // The catch only rethrows, so a failure in the query, load or merge reaches the caller
            // with its original stack. In that case m_dsOutput still holds the old FTB_TRADE
            // table, although its rows may already have had their reference columns rewritten by
            // the merge.
            try
            {
                string strSQL = string.Empty;

                // DatabaseType 3 selects the query builder from QueryStringHelper_SDB, and any
                // other value uses QueryStringHelper. The global is read through int.Parse, so a
                // non-numeric value throws here before anything is loaded. Both builders receive
                // the same ORDER BY CD_TRADE suffix.
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    strSQL = QueryStringHelper_SDB.Get_FTB_TRADE(" ORDER BY CD_TRADE ASC");
                else  
                    strSQL = QueryStringHelper.Get_FTB_TRADE(" ORDER BY CD_TRADE ASC");

                // Without an FTB_TRADE table already in the output set there is nothing to merge
                // into, so the method returns before loading anything.
                if (m_dsOutput.ContainsKey("FTB_TRADE") == false)
                    return;

                // Option 001 for m_nAllMonth gates the whole trade merge: zero returns at once and
                // leaves the output table untouched.
                int nMergeBank = GetOptionValue("001", m_nAllMonth, 0);
                if (nMergeBank == 0)
                    return;

                //지점DB 조회 
                DataTable dtLoad = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTB_TRADE", strSQL);
                // dtOrigin, the table currently in the output set, is the one iterated by
                // Merge_FTB_TRADE. dtLoad receives the appended rows and later takes its place.
                DataTable dtOrigin = m_dsOutput["FTB_TRADE"];

                // An empty load skips the merge entirely, so the output keeps its current table
                // and no code changes are registered.
                if (dtLoad.Rows.Count > 0)
                {
                    // Passes an empty corp code and gisu to every m_ModifyHelper call inside. bRe
                    // is true, so each registered change uses the value GetOldValue_Str returns
                    // for the row's code as its source, when it returns one.
                    Merge_FTB_TRADE(ref dtOrigin, ref dtLoad, "", "", true);

                    //본사 Data Table에 그대로 추가한다.
                    m_dsOutput.Remove("FTB_TRADE");
                    // The old entry is removed before the loaded table is added in its place.
                    // After this, FTB_TRADE in the output set refers to dtLoad, which holds its
                    // own rows plus the appended copies.
                    m_dsOutput.Add(dtLoad);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Appends one line ending in CRLF to SADM0109.log in the application's base directory,
        /// creating the file on first use. The merge calls it when a financial-range conflict moves
        /// a row to a new code, writing "[old] name &gt; new".
        /// </summary>
        private void WriteLine(string message)
        {
            string fileName = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SADM0109.log");
            System.IO.File.AppendAllText(fileName, message + "\r\n");
        }

        /// <summary>
        /// 거래처 코드 통합
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="dtSource"></param>
        /// <param name="strCorpCode"></param>
        /// <param name="strGisu"></param>
        /// <param name="bRe"></param>
        private void Merge_FTB_TRADE(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            // For every row of dt, the method looks for a counterpart among dtSource rows using
            // keys that depend on the row's category. A match registers a mapping from the row's
            // code to the counterpart's. No match appends a copy of the row to dtSource, keeping
            // its own code or, when m_mapTradeList already holds that code, taking the next free
            // code in the category's range. Both tables are changed in place.
            try
            {
                // IMSI_FROM is a temporary marker: 0 for rows that came with dtSource and 1 for
                // rows appended below. It is removed again only on the normal path, so an
                // exception leaves the column on dtSource.
                if (dtSource.Columns.Contains("IMSI_FROM") == false)
                    dtSource.Columns.Add("IMSI_FROM", typeof(int));

                // Every existing row is reset to 0 even when the column already existed, so that
                // only rows appended in this call are later selected by IMSI_FROM = 1.
                foreach (DataRow row in dtSource.Rows)
                {
                    row["IMSI_FROM"] = 0;
                }

                // The five ToTable calls snapshot dtSource before any row is appended, so rows
                // added during the loop never become candidates in these tables. Partners (TY_TR1
                // = 1) are split by whether TY_BIZ is zero. Financial rows (TY_TR1 = 2) are split
                // by whether TY_TR2 is zero. TY_TR1 = 3 rows form one table.
                DataView dvFirstPartner = new DataView(dtSource, "TY_TR1 = 1 AND TY_BIZ = 0", null, DataViewRowState.CurrentRows);
                DataTable dtFirstPartner = dvFirstPartner.ToTable(false, "CD_TRADE", "NM_TRADE", "TY_TR1", "TY_TR2", "NO_BIZ", "TY_BIZ", "NO_SOCIAL", "NO_ACNUM", "ID_SA");

                DataView dvFirstPartnerBiz = new DataView(dtSource, "TY_TR1 = 1 AND TY_BIZ <> 0", null, DataViewRowState.CurrentRows);
                DataTable dtFirstPartnerBiz = dvFirstPartnerBiz.ToTable(false, "CD_TRADE", "NM_TRADE", "TY_TR1", "TY_TR2", "NO_BIZ", "TY_BIZ", "NO_SOCIAL", "NO_ACNUM", "ID_SA");

                DataView dvBank = new DataView(dtSource, "TY_TR1 = 2 AND TY_TR2 = 0", null, DataViewRowState.CurrentRows);
                DataTable dtBank = dvBank.ToTable(false, "CD_TRADE", "NM_TRADE", "TY_TR1", "TY_TR2", "NO_BIZ", "TY_BIZ", "NO_SOCIAL", "NO_ACNUM", "ID_SA");

                DataView dvBankInsu = new DataView(dtSource, "TY_TR1 = 2 AND TY_TR2 <> 0", null, DataViewRowState.CurrentRows);
                DataTable dtBankInsu = dvBankInsu.ToTable(false, "CD_TRADE", "NM_TRADE", "TY_TR1", "TY_TR2", "NO_BIZ", "TY_BIZ", "NO_SOCIAL", "NO_ACNUM", "ID_SA");

                DataView dvEtcPartner = new DataView(dtSource, "TY_TR1 = 3", null, DataViewRowState.CurrentRows);
                // This snapshot leaves out NO_ACNUM, which its lookups never use; they key on
                // ID_SA and TY_TR2 instead.
                DataTable dtEtcPartner = dvEtcPartner.ToTable(false, "CD_TRADE", "NM_TRADE", "TY_TR1", "TY_TR2", "NO_BIZ", "TY_BIZ", "NO_SOCIAL", "ID_SA");

                // Options 008–012 choose the matching rules. 008 = 1 matches per-business partners
                // by NO_SOCIAL. 009 = 2 matches banks by NO_BIZ instead of NO_ACNUM. 010 = 1 lets
                // banks without a key match by name. 012 and 011 allow the same name fallback for
                // TY_TR1 = 3 rows with TY_TR2 0 and 1 respectively.
                int nFirstOptionMethod = GetOptionValue("008", m_nAllMonth, 0);
                int nBankOptionMethod = GetOptionValue("009", m_nAllMonth, 0);
                int nBankCondition = GetOptionValue("010", m_nAllMonth, 0);
                int nEtcPartnerCondition = GetOptionValue("011", m_nAllMonth, 0);
                int nBizNoCondition = GetOptionValue("012", m_nAllMonth, 0);


                // nStart is the search cursor for partner codes. It persists across the rows of
                // this call, so each conflict search resumes at the last code reached instead of
                // at 101. Codes are formatted as five digits, so 101 becomes "00101".
                int nStart = 101;

                // Further cursors, each advanced like nStart: nCode1 for banks (98000–98999),
                // nCode2 for TY_TR2 = 1 financial rows (99300–99599) and nCode3 for other non-zero
                // TY_TR2 financial rows (99000–99299). nCode4 serves TY_TR1 = 3 with TY_TR2 0
                // (99700–99999) and nCode5 the other TY_TR1 = 3 rows (99600–99699). nCode6 is the
                // overflow cursor that banks and other financial rows share, scanning from 98000
                // up to 99599.
                int nCode1 = 98000;
                int nCode2 = 99300;
                int nCode3 = 99000;
                int nCode4 = 99700;
                int nCode5 = 99600;

                // 보험사 자리 빈거 있으면 이리로 이동해라
                int nCode6 = 98000;
                int nCode7 = 99999;

                // Rows are processed once each, in table order. Because the cursors and
                // m_mapTradeList carry over from row to row, the codes handed to later rows depend
                // on this order.
                foreach (DataRow row in dt.Rows)
                {
                    string strCdTrade = row["CD_TRADE"].ToString();

                    string strTy1 = row["TY_TR1"].ToString();
                    string strTy2 = row["TY_TR2"].ToString();

                    if (strCdTrade == "00101")
                        System.Console.WriteLine("00101");

                    // Before matching, the department, trade type, bank and account columns are
                    // rewritten through GetChangedValue_Str; a null result leaves the value as it
                    // is. Only mappings already registered when this row is reached are applied.
                    object ChangeValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", row["CD_DEPTEMP"].ToString());
                    if (ChangeValue != null)
                        row["CD_DEPTEMP"] = ChangeValue.ToString();

                    ChangeValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADECD", "CD_TRDTYP", row["CD_TRDTYP"].ToString());
                    if (ChangeValue != null)
                        row["CD_TRDTYP"] = ChangeValue.ToString();

                    ChangeValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADEBK", "CD_BANK2", row["CD_BANK2"].ToString());
                    if (ChangeValue != null)
                        row["CD_BANK2"] = ChangeValue.ToString();

                    // Both account columns are looked up against the same KEY_ACCTIT key of
                    // FTB_ACCTCD.
                    ChangeValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", row["KEY_ACCTIT1"].ToString());
                    if (ChangeValue != null)
                        row["KEY_ACCTIT1"] = ChangeValue.ToString();

                    ChangeValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", row["KEY_ACCTIT2"].ToString());
                    if (ChangeValue != null)
                        row["KEY_ACCTIT2"] = ChangeValue.ToString();

                    // Partner rows with TY_BIZ 0 are matched among the TY_BIZ = 0 partners, and
                    // any other TY_BIZ among the per-business partners. Convert.ToInt32 throws if
                    // TY_BIZ is DBNull.
                    if (strTy1 == "1") // 1이면 거래처
                    {
                        int nTyBiz = Convert.ToInt32(row["TY_BIZ"]);
                        string strNoBiz = row["NO_BIZ"].ToString();
                        string strNoSocial = row["NO_SOCIAL"].ToString();

                        DataRow[] rows = null;
                        bool bSame = false;

                        if (nTyBiz == 0) // 일반거래처
                        {
                            // A non-empty NO_BIZ matches on that number alone, and names are
                            // compared afterwards. Without a number, the candidates are rows with
                            // the same name and an empty or null NO_BIZ.
                            if (string.IsNullOrEmpty(strNoBiz) == false)
                            {
                                rows = dtFirstPartner.Select("NO_BIZ = '" + strNoBiz + "'");
                            }
                            else
                            {
                                string strWhere = "NM_TRADE = '" + GetFilterString(row["NM_TRADE"].ToString()) + "' " +
                                                        "AND (NO_BIZ = '' OR NO_BIZ IS NULL)";

                                rows = dtFirstPartner.Select(strWhere);
                            }
                        }
                        else // 사업장별 거래처
                        {
                            // With option 008 = 1, candidates must share TY_BIZ and NO_SOCIAL.
                            // When NO_SOCIAL is empty, they must share TY_BIZ and the name, among
                            // rows that have no NO_SOCIAL.
                            if (nFirstOptionMethod == 1)
                            {
                                if (string.IsNullOrEmpty(strNoSocial) == false)
                                {
                                    rows = dtFirstPartnerBiz.Select("TY_BIZ = " + nTyBiz.ToString() + " AND NO_SOCIAL = '" + strNoSocial + "'");
                                }
                                else
                                {
                                    rows = dtFirstPartnerBiz.Select("TY_BIZ = " + nTyBiz.ToString() +
                                                                    " AND NM_TRADE = '" + GetFilterString(row["NM_TRADE"].ToString()) + "' " +
                                                                    " AND (NO_SOCIAL = '' OR NO_SOCIAL IS NULL)");
                                }
                            }
                            else
                            {
                                // Otherwise the search runs on dtSource itself rather than on a
                                // snapshot. It matches TY_BIZ and name across every TY_TR1 value
                                // and also sees rows appended earlier in this call.
                                rows = dtSource.Select("TY_BIZ = " + nTyBiz.ToString() +
                                                       " AND NM_TRADE = '" + GetFilterString(row["NM_TRADE"].ToString()) + "' ");
                            }
                        }

                        // The first candidate whose name equals the row's name once all spaces are
                        // removed wins, so "AB Co" matches "ABCo". A differing code is registered
                        // as a mapping to the candidate's code; an equal code registers nothing.
                        if (rows != null && rows.Length > 0)
                        {
                            foreach (DataRow temprow in rows)
                            {
                                DataRow trepRow = temprow;

                                if (row["NM_TRADE"].ToString().Replace(" ", "") == trepRow["NM_TRADE"].ToString().Replace(" ", ""))
                                {
                                    // A candidate with the same code means the row already exists
                                    // under that code, so only bSame is set and no mapping is
                                    // added.
                                    if (strCdTrade != trepRow["CD_TRADE"].ToString())
                                    {
                                        // With bRe, the source of the mapping becomes the value
                                        // GetOldValue_Str returns for the current code, when it
                                        // returns one. The same substitution comes before every
                                        // AddChangeInfo call in this method.
                                        if (bRe == true)
                                        {
                                            object values = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade);
                                            if (values != null)
                                                strCdTrade = values.ToString();
                                        }

                                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade, trepRow["CD_TRADE"].ToString());
                                    }

                                    bSame = true;

                                    break;
                                }
                            }

                            // If no candidate's name matched, a single candidate is taken anyway.
                            // With several candidates the names are compared again, and if that
                            // fails the row is appended under a code of its own.
                            if (bSame == false)
                            {
                                if (bRe == true)
                                {
                                    object values = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade);
                                    if (values != null)
                                        strCdTrade = values.ToString();
                                }

                                // With exactly one candidate, its code is used even though the
                                // names differ. For example, a TY_BIZ = 0 row whose NO_BIZ is
                                // shared by one differently named row maps to that row.
                                if (rows.Length == 1)
                                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade, rows[0]["CD_TRADE"].ToString());
                                else
                                {
                                    bool brep = false;

                                    foreach (DataRow temprow in rows)
                                    {
                                        if (row["NM_TRADE"].ToString().Replace(" ", "") == temprow["NM_TRADE"].ToString().Replace(" ", ""))
                                        {
                                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade, temprow["CD_TRADE"].ToString());
                                            brep = true;
                                            break;
                                        }
                                    }

                                    if (brep == false) // 기존 거래처코드를 찾지 못했을 경우
                                    {
                                        // The row's own code is kept when it is free. Otherwise
                                        // the scan runs from 00101 up to 97999, ignoring nStart,
                                        // and takes the first code absent from m_mapTradeList. If
                                        // no code is free, strResult keeps the row's code.
                                        string strResult = strCdTrade;

                                        if (m_mapTradeList.ContainsKey(strResult) == true)
                                        {
                                            for (int nTempStart = 101; nTempStart < 98000; nTempStart++)
                                            {
                                                string strTempCode = string.Format("{0:D5}", nTempStart);

                                                if (m_mapTradeList.ContainsKey(strTempCode) == false)
                                                {
                                                    strResult = strTempCode;
                                                    break;
                                                }
                                            }
                                        }

                                        // The code is reserved before the row is appended, so
                                        // later scans in this call cannot hand it out again. Here
                                        // the mapping is registered even when the code did not
                                        // change.
                                        m_mapTradeList.Add(strResult, row["NM_TRADE"].ToString());
                                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade, strResult);

                                        // CopyDataRow fills the new dtSource row from the dt row.
                                        // The code is then overwritten, and IMSI_FROM = 1 marks
                                        // the row for the relinking pass after the loop.
                                        DataRow addRow = dtSource.NewRow();

                                        CopyDataRow(row, ref addRow);
                                        addRow["CD_TRADE"] = strResult;
                                        addRow["IMSI_FROM"] = 1;

                                        dtSource.Rows.Add(addRow);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With no candidates at all, the row is appended. Example: if 00150 is
                            // free it is kept and, with bComplete still false, no mapping is
                            // registered. If 00150 and 00101–00149 are all taken and 00151 is
                            // free, the scan from nStart stops at 00151, nStart becomes 151, and
                            // the mapping 00150 → 00151 is registered.
                            string strResult = strCdTrade;
                            bool bComplete = false;

                            if (m_mapTradeList.ContainsKey(strResult) == true)
                            {
                                for (int nTempStart = nStart; nTempStart < 98000; nTempStart++)
                                {
                                    string strTempCode = string.Format("{0:D5}", nTempStart);
                                    nStart = nTempStart;

                                    if (m_mapTradeList.ContainsKey(strTempCode) == false)
                                    {
                                        strResult = strTempCode;
                                        break;
                                    }
                                }

                                // bComplete marks that a scan ran, and with it that a mapping is
                                // registered below.
                                bComplete = true;
                            }

                            // strResult is empty only when the row's own code was empty and not
                            // yet reserved. Such a row is neither appended nor reserved.
                            if (string.IsNullOrEmpty(strResult) == false)
                            {
                                DataRow addRow = dtSource.NewRow();

                                CopyDataRow(row, ref addRow);
                                addRow["CD_TRADE"] = strResult;
                                addRow["IMSI_FROM"] = 1;

                                dtSource.Rows.Add(addRow);
                                // Reserves the code under the appended row's name, so later rows
                                // in this call cannot receive it.
                                m_mapTradeList[strResult] = addRow["NM_TRADE"].ToString();

                                if (bRe == true)
                                {
                                    object values = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade);
                                    if (values != null)
                                        strCdTrade = values.ToString();
                                }

                                if (bComplete == true)
                                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade, strResult);
                            }
                        }
                    }
                    else if (strTy1 == "2") // 2이면 금융
                    {
                        // Banks (TY_TR2 = 0) match on NO_ACNUM, or on NO_BIZ when option 009 is 2.
                        // An empty key value yields candidates only when option 010 is 1, and then
                        // by name among bank rows whose key is empty or null.
                        if (strTy2 == "0") // 은행
                        {
                            string strNoAcNum = row["NO_ACNUM"].ToString();
                            string strNoBiz = row["NO_BIZ"].ToString();

                            string strWhereFiled = "NO_ACNUM";
                            string strWhereValue = strNoAcNum;

                            if (nBankOptionMethod == 2)
                            {
                                strWhereFiled = "NO_BIZ";
                                strWhereValue = strNoBiz;
                            }

                            DataRow[] rows = null;

                            if (string.IsNullOrEmpty(strWhereValue) == false)
                            {
                                rows = dtBank.Select(strWhereFiled + " = '" + GetFilterString(strWhereValue) + "'");
                            }
                            else
                            {
                                if (nBankCondition == 1)
                                {
                                    string strWhere = "(" + strWhereFiled + " = '' OR " + strWhereFiled + " IS NULL) " +
                                                      "AND NM_TRADE = '" + GetFilterString(row["NM_TRADE"].ToString()) + "'";

                                    rows = dtBank.Select(strWhere);
                                }
                                else
                                {
                                    rows = null;
                                }
                            }

                            if (strCdTrade == "98115")
                                System.Console.WriteLine("1");

                            // Unlike partners, names here are compared exactly, spaces included.
                            // If no candidate's name matches, the first candidate's code is taken.
                            if (rows != null && rows.Length > 0)
                            {
                                bool bSame = false;
                                foreach (DataRow temprow in rows)
                                {
                                    DataRow trepRow = temprow;

                                    if (row["NM_TRADE"].ToString() == trepRow["NM_TRADE"].ToString())
                                    {
                                        if (strCdTrade != trepRow["CD_TRADE"].ToString())
                                        {
                                            if (bRe == true)
                                            {
                                                object values = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade);
                                                if (values != null)
                                                    strCdTrade = values.ToString();
                                            }

                                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade, trepRow["CD_TRADE"].ToString());
                                        }

                                        bSame = true;

                                        break;
                                    }
                                }

                                if (bSame == false)
                                {
                                    if (bRe == true)
                                    {
                                        object values = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade);
                                        if (values != null)
                                            strCdTrade = values.ToString();
                                    }

                                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade, rows[0]["CD_TRADE"].ToString());
                                }
                            }
                            else
                            {
                                // An unmatched bank keeps its code if it is free. Otherwise nCode1
                                // scans 98000–98999, then nCode6 scans from 98000 up to 99599;
                                // each takes the first code missing from m_mapTradeList and logs
                                // it through WriteLine. Example: with 98000–98999 all taken, the
                                // second scan passes over the same block and can land on 99000.
                                string strResult = strCdTrade;
                                bool bComplete = false;

                                if (m_mapTradeList.ContainsKey(strResult) == true)
                                {
                                    for (int nTempStart = nCode1; nTempStart < 99000; nTempStart++)
                                    {
                                        string strTempCode = string.Format("{0:D5}", nTempStart);
                                        // The cursor is updated before the check, so it stops on
                                        // the code just assigned. The next search starts there,
                                        // finds that code reserved, and moves one further.
                                        nCode1 = nTempStart;

                                        if (m_mapTradeList.ContainsKey(strTempCode) == false)
                                        {
                                            strResult = strTempCode;
                                            bComplete = true;

                                            string strLogMessage = "[" + strCdTrade + "] " + row["NM_TRADE"].ToString() + " > " + strResult;
                                            this.WriteLine(strLogMessage);

                                            break;
                                        }
                                    }

                                    if (bComplete == false) // 98000~98999 번호 부여가 완료되지 않은 경우 보험사가 입력할 수 있는 코드에 부여해줌
                                    {
                                        for (int nTempStart = nCode6; nTempStart < 99600; nTempStart++)
                                        {
                                            string strTempCode = string.Format("{0:D5}", nTempStart);
                                            // The overflow scan also moves nCode1, so later bank
                                            // searches start from where this scan ended.
                                            nCode1 = nTempStart;
                                            nCode6 = nTempStart;

                                            if (m_mapTradeList.ContainsKey(strTempCode) == false)
                                            {
                                                strResult = strTempCode;
                                                bComplete = true;

                                                string strLogMessage = "[" + strCdTrade + "] " + row["NM_TRADE"].ToString() + " > " + strResult;
                                                this.WriteLine(strLogMessage);

                                                break;
                                            }
                                        }
                                    }

                                    // Reached only when the bank range and the overflow range are
                                    // both exhausted. The exception passes through the catch and
                                    // the finally block, so dtSource keeps the rows appended up to
                                    // that point.
                                    if (bComplete == false)
                                    {

                                        throw new Exception("지점의 거래처코드 [" + strCdTrade + "] 부터 부여할 수 있는 거래처 코드의 범위가 초과되어 통합을 진행할 수 없습니다.");
                                    }
                                }

                                // Appended like partner rows: marked with IMSI_FROM = 1, reserved
                                // in m_mapTradeList, and given a mapping only when a new code was
                                // assigned (bComplete).
                                if (string.IsNullOrEmpty(strResult) == false)
                                {
                                    DataRow addRow = dtSource.NewRow();

                                    CopyDataRow(row, ref addRow);
                                    addRow["CD_TRADE"] = strResult;
                                    addRow["IMSI_FROM"] = 1;

                                    dtSource.Rows.Add(addRow);
                                    m_mapTradeList[strResult] = addRow["NM_TRADE"].ToString();

                                    if (bRe == true)
                                    {
                                        object values = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade);
                                        if (values != null)
                                            strCdTrade = values.ToString();
                                    }

                                    if (bComplete == true)
                                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade, strResult);
                                }
                            }
                        }
                        else // 보험
                        {
                            // Other financial rows match on NO_ACNUM together with the same
                            // TY_TR2. With no NO_ACNUM there are no candidates, so the row always
                            // goes to the append path.
                            string strNoAcNum = row["NO_ACNUM"].ToString();

                            if (strCdTrade == "98025")
                                System.Console.WriteLine("1");

                            DataRow[] rows = null;
                            if (string.IsNullOrEmpty(strNoAcNum) == false)
                            {
                                rows = dtBankInsu.Select("NO_ACNUM = '" + strNoAcNum + "' AND TY_TR2 = " + strTy2);
                            }

                            if (rows != null && rows.Length > 0)
                            {
                                bool bSame = false;
                                foreach (DataRow temprow in rows)
                                {
                                    DataRow trepRow = temprow;

                                    if (row["NM_TRADE"].ToString() == trepRow["NM_TRADE"].ToString())
                                    {
                                        if (strCdTrade != trepRow["CD_TRADE"].ToString())
                                        {
                                            if (bRe == true)
                                            {
                                                object values = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade);
                                                if (values != null)
                                                    strCdTrade = values.ToString();
                                            }

                                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade, trepRow["CD_TRADE"].ToString());
                                        }

                                        bSame = true;

                                        break;
                                    }
                                }

                                if (bSame == false)
                                {
                                    if (bRe == true)
                                    {
                                        object values = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade);
                                        if (values != null)
                                            strCdTrade = values.ToString();
                                    }

                                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade, rows[0]["CD_TRADE"].ToString());
                                }
                            }
                            else
                            {
                                // The range depends on TY_TR2: 1 uses nCode2 over 99300–99599, and
                                // any other non-zero value uses nCode3 over 99000–99299. Only the
                                // cursor of the row's own range moves during the scan.
                                int nStartTemp = nCode3;
                                int nEndTemp = 99300;

                                if (strTy2 == "1")
                                {
                                    nStartTemp = nCode2;
                                    nEndTemp = 99600;
                                }

                                string strResult = strCdTrade;
                                bool bComplete = false;

                                if (m_mapTradeList.ContainsKey(strResult) == true)
                                {
                                    // The scan starts at the range's cursor, so a search never
                                    // goes back below the last code that range reached.
                                    for (int nTempStart = nStartTemp; nTempStart < nEndTemp; nTempStart++)
                                    {
                                        string strTempCode = string.Format("{0:D5}", nTempStart);

                                        if (strTy2 == "1")
                                            nCode2 = nTempStart;
                                        else
                                            nCode3 = nTempStart;


                                        if (m_mapTradeList.ContainsKey(strTempCode) == false)
                                        {
                                            strResult = strTempCode;
                                            bComplete = true;

                                            string strLogMessage = "[" + strCdTrade + "] " + row["NM_TRADE"].ToString() + " > " + strResult;
                                            this.WriteLine(strLogMessage);

                                            break;
                                        }
                                    }

                                    // Overflow goes to nCode6 from its current position up to
                                    // 99599, the same cursor banks use, so both share whatever is
                                    // left there. The row's range cursor moves with the overflow
                                    // scan, so its next search starts at the overflow position.
                                    if (bComplete == false) // 정해진 범위에서 번호 부여가 완료되지 않은 경우 보험사가 입력할 수 있는 코드에 부여해줌
                                    {
                                        nStartTemp = nCode6;

                                        nEndTemp = 99600;

                                        for (int nTempStart = nStartTemp; nTempStart < nEndTemp; nTempStart++)
                                        {
                                            string strTempCode = string.Format("{0:D5}", nTempStart);

                                            if (strTy2 == "1")
                                                nCode2 = nTempStart;
                                            else
                                                nCode3 = nTempStart;

                                            nCode6 = nTempStart;

                                            if (m_mapTradeList.ContainsKey(strTempCode) == false)
                                            {
                                                strResult = strTempCode;
                                                bComplete = true;

                                                string strLogMessage = "[" + strCdTrade + "] " + row["NM_TRADE"].ToString() + " > " + strResult;
                                                this.WriteLine(strLogMessage);

                                                break;
                                            }
                                        }
                                    }

                                    // As with banks, exhausting both the range and the overflow
                                    // aborts the whole merge with this exception.
                                    if (bComplete == false)
                                    {

                                        throw new Exception("지점의 거래처코드 [" + strCdTrade + "] 부터 부여할 수 있는 거래처 코드의 범위가 초과되어 통합을 진행할 수 없습니다.");
                                    }
                                }

                                if (string.IsNullOrEmpty(strResult) == false)
                                {
                                    DataRow addRow = dtSource.NewRow();

                                    CopyDataRow(row, ref addRow);
                                    addRow["CD_TRADE"] = strResult;
                                    addRow["IMSI_FROM"] = 1;


                                    dtSource.Rows.Add(addRow);
                                    m_mapTradeList[strResult] = addRow["NM_TRADE"].ToString();

                                    if (bRe == true)
                                    {
                                        object values = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade);
                                        if (values != null)
                                            strCdTrade = values.ToString();
                                    }

                                    if (bComplete == true)
                                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade, strResult);
                                }
                            }
                        }
                    }
                    else if (strTy1 == "3") // 기타거래처
                    {
                        // TY_TR1 = 3 rows match on ID_SA and the same TY_TR2. Single quotes are
                        // doubled because the value sits inside a quoted Select literal, so O'NE
                        // becomes O''NE.
                        string strSaId = row["ID_SA"].ToString();

                        if (strSaId.Contains("'"))
                            strSaId = strSaId.Replace("'", "''");

                        DataRow[] rows = null;
                        if (string.IsNullOrEmpty(strSaId) == false)
                        {
                            rows = dtEtcPartner.Select("ID_SA = '" + strSaId + "' AND TY_TR2 = " + strTy2);
                        }
                        else
                        {
                            // With no ID_SA, a name match among rows whose ID_SA is empty or null
                            // is tried only for TY_TR2 0 with option 012 = 1, or for TY_TR2 1 with
                            // option 011 = 1. && binds tighter than ||, so each pair is tested as
                            // a unit.
                            if (strTy2 == "0" && nBizNoCondition == 1 || strTy2 == "1" && nEtcPartnerCondition == 1)
                            {
                                string strWhere = "(ID_SA = '' OR ID_SA IS NULL) " +
                                                  "AND TY_TR2 = " + strTy2 +
                                                  " AND NM_TRADE = '" + GetFilterString(row["NM_TRADE"].ToString()) + "'";
                                rows = dtEtcPartner.Select(strWhere);
                            }
                        }


                        if (rows != null && rows.Length > 0)
                        {
                            bool bSame = false;
                            foreach (DataRow temprow in rows)
                            {
                                DataRow trepRow = temprow;

                                if (row["NM_TRADE"].ToString() == trepRow["NM_TRADE"].ToString())
                                {
                                    if (strCdTrade != trepRow["CD_TRADE"].ToString())
                                    {
                                        if (bRe == true)
                                        {
                                            object values = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade);
                                            if (values != null)
                                                strCdTrade = values.ToString();
                                        }

                                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade, trepRow["CD_TRADE"].ToString());
                                    }

                                    bSame = true;

                                    break;
                                }
                            }

                            if (bSame == false)
                            {
                                if (bRe == true)
                                {
                                    object values = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade);
                                    if (values != null)
                                        strCdTrade = values.ToString();
                                }

                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade, rows[0]["CD_TRADE"].ToString());
                            }
                        }
                        else
                        {
                            // TY_TR2 0 uses nCode4 over 99700–99999, and any other value uses
                            // nCode5 over 99600–99699. The overflow scan continues from the range
                            // end up to 99999, so for TY_TR2 0 it covers nothing new and the
                            // exception follows once 99700–99999 is full.
                            int nStartTemp = nCode5;
                            int nEndTemp = 99700;

                            if (strTy2 == "0")
                            {
                                nStartTemp = nCode4;
                                nEndTemp = 100000;
                            }

                            string strResult = strCdTrade;
                            bool bComplete = false;

                            // Unlike the financial ranges, reassignments here are not written to
                            // the log file.
                            if (m_mapTradeList.ContainsKey(strResult) == true)
                            {
                                for (int nTempStart = nStartTemp; nTempStart < nEndTemp; nTempStart++)
                                {
                                    string strTempCode = string.Format("{0:D5}", nTempStart);
                                    if (strTy2 == "0")
                                        nCode4 = nTempStart;
                                    else
                                        nCode5 = nTempStart;

                                    if (m_mapTradeList.ContainsKey(strTempCode) == false)
                                    {
                                        strResult = strTempCode;
                                        bComplete = true;

                                        break;
                                    }
                                }


                                if (bComplete == false) // 기타거래처가 입력할 수 있는 코드 범위 넘어갔을 경우 그 다음 코드부터 부여해줌
                                {
                                    for (int nTempStart = nEndTemp; nTempStart < 100000; nTempStart++)
                                    {
                                        string strTempCode = string.Format("{0:D5}", nTempStart);
                                        if (strTy2 == "0")
                                            nCode4 = nTempStart;
                                        else
                                            nCode5 = nTempStart;

                                        nCode7 = nTempStart;

                                        if (m_mapTradeList.ContainsKey(strTempCode) == false)
                                        {
                                            strResult = strTempCode;
                                            bComplete = true;

                                            break;
                                        }
                                    }
                                }

                                if (bComplete == false)
                                {
                                    throw new Exception("지점의 거래처코드 [" + strCdTrade + "] 부터 부여할 수 있는 거래처 코드의 범위가 초과되어 통합을 진행할 수 없습니다.");
    
                                }
                            }

                            if (string.IsNullOrEmpty(strResult) == false)
                            {
                                DataRow addRow = dtSource.NewRow();

                                CopyDataRow(row, ref addRow);
                                addRow["CD_TRADE"] = strResult;
                                addRow["IMSI_FROM"] = 1;

                                dtSource.Rows.Add(addRow);
                                m_mapTradeList[strResult] = addRow["NM_TRADE"].ToString();

                                if (bRe == true)
                                {
                                    object values = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade);
                                    if (values != null)
                                        strCdTrade = values.ToString();
                                }

                                if (bComplete == true)
                                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCdTrade, strResult);
                            }
                        }
                    }
                }

                // The snapshot tables are no longer needed once every row of dt has been matched.
                dtFirstPartner.Dispose();
                dtFirstPartnerBiz.Dispose();
                dtBank.Dispose();
                dtBankInsu.Dispose();
                dtEtcPartner.Dispose();

                // In the relinking pass, rows appended in this call get CD_TRSU and CD_TRSAC
                // rewritten through the FTB_TRADE mappings. It runs after the loop so that
                // mappings registered for rows processed later are included. Rows that came with
                // dtSource (IMSI_FROM = 0) are left alone.
                DataRow[] newRows = dtSource.Select("IMSI_FROM = 1");
                foreach (DataRow trow in newRows)
                {
                    DataRow newRow = trow;

                    // Both columns are looked up as FTB_TRADE/CD_TRADE codes; a null result keeps
                    // the stored code.
                    object ChangeValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", newRow["CD_TRSU"].ToString());
                    if (ChangeValue != null)
                        newRow["CD_TRSU"] = ChangeValue.ToString();

                    ChangeValue = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", newRow["CD_TRSAC"].ToString());
                    if (ChangeValue != null)
                        newRow["CD_TRSAC"] = ChangeValue.ToString();
                }

                // The marker column is dropped once relinking is done, so the table goes back with
                // only its loaded columns.
                dtSource.Columns.Remove("IMSI_FROM");

                // DA_STR values shorter than eight characters are rebuilt. They take the first ten
                // characters of DT_INSERT with the dashes removed, so text starting "yyyy-MM-dd"
                // gives "yyyyMMdd"; otherwise they take today's date.
                DataRow[] datecheckrows = dtSource.Select("LEN(DA_STR) < 8");
                if (datecheckrows.Length > 0)
                {
                    foreach (DataRow checkrow in datecheckrows)
                    {
                        DataRow datecheckrow = checkrow;

                        // DBNull and null are both checked before ToString. A DT_INSERT shorter
                        // than ten characters would make Substring throw, so it falls back to
                        // today's date instead.
                        if (datecheckrow["DT_INSERT"] == DBNull.Value || datecheckrow["DT_INSERT"] == null || datecheckrow["DT_INSERT"].ToString().Length < 10)
                            datecheckrow["DA_STR"] = DateTime.Now.ToString("yyyyMMdd");
                        else
                            datecheckrow["DA_STR"] = datecheckrow["DT_INSERT"].ToString().Substring(0, 10).Replace("-", "");
                    }
                }
            }
            catch
            {
                // Rethrows without wrapping. The finally block below still cleans dtSource before
                // the exception leaves the method.
                throw;
            }
            finally
            {
                // Runs whether or not the merge succeeded, and covers rows appended in this call
                // as well. Thirteen text columns of every dtSource row go through
                // DeleteTrashCharacters; DBNull values are skipped.
                if (dtSource != null && dtSource.Rows.Count > 0)
                {
                    foreach (DataRow row in dtSource.Rows)
                    {
                        DataRow temp = (DataRow)row;

                        if (temp["NM_TRADE"] != DBNull.Value)
                            temp["NM_TRADE"] = DeleteTrashCharacters(temp["NM_TRADE"].ToString());

                        if (temp["NM_KRNAME"] != DBNull.Value)
                            temp["NM_KRNAME"] = DeleteTrashCharacters(temp["NM_KRNAME"].ToString());

                        if (temp["NM_BIZCOND"] != DBNull.Value)
                            temp["NM_BIZCOND"] = DeleteTrashCharacters(temp["NM_BIZCOND"].ToString());

                        if (temp["NM_ITEM"] != DBNull.Value)
                            temp["NM_ITEM"] = DeleteTrashCharacters(temp["NM_ITEM"].ToString());

                        if (temp["ADD_SAADDR1"] != DBNull.Value)
                            temp["ADD_SAADDR1"] = DeleteTrashCharacters(temp["ADD_SAADDR1"].ToString());

                        if (temp["ADD_SAADDR2"] != DBNull.Value)
                            temp["ADD_SAADDR2"] = DeleteTrashCharacters(temp["ADD_SAADDR2"].ToString());

                        if (temp["CEL_DAM1"] != DBNull.Value)
                            temp["CEL_DAM1"] = DeleteTrashCharacters(temp["CEL_DAM1"].ToString());

                        if (temp["EM_DAM"] != DBNull.Value)
                            temp["EM_DAM"] = DeleteTrashCharacters(temp["EM_DAM"].ToString());

                        if (temp["NM_BUNAME"] != DBNull.Value)
                            temp["NM_BUNAME"] = DeleteTrashCharacters(temp["NM_BUNAME"].ToString());

                        if (temp["NM_DAMNAME"] != DBNull.Value)
                            temp["NM_DAMNAME"] = DeleteTrashCharacters(temp["NM_DAMNAME"].ToString());

                        if (temp["TEL_SAT1"] != DBNull.Value)
                            temp["TEL_SAT1"] = DeleteTrashCharacters(temp["TEL_SAT1"].ToString());

                        if (temp["TEL_SAT2"] != DBNull.Value)
                            temp["TEL_SAT2"] = DeleteTrashCharacters(temp["TEL_SAT2"].ToString());

                        if (temp["TEL_SAT3"] != DBNull.Value)
                            temp["TEL_SAT3"] = DeleteTrashCharacters(temp["TEL_SAT3"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 끝의 공백을 제거하고, 보이지 않는 제어 문자가 포함되어 있으면 빈 문자열을 반환하는 함수
        /// (제거되지 않을 시, 내선 번호 수정화면에서 오류 발생)
        /// </summary>
        /// <param name="characters"></param>
        /// <returns></returns>
        private string DeleteTrashCharacters(string characters)
        {
            // Only trailing spaces are trimmed, so leading spaces and tabs remain; "AB  " gives
            // "AB". A null argument fails at TrimEnd, which is why the merge passes only
            // non-DBNull values.
            string rtnValue = characters.TrimEnd(' ');

            if (rtnValue.Length > 0)
            {
                char[] chars = rtnValue.ToCharArray();

                // Any character below 32 blanks the whole value rather than being removed on its
                // own. "AB\t" (tab is 9) returns an empty string, while "A B" is kept as it is.
                foreach (char c in chars)
                {
                    if (c < 32) //32보다 작을_경우 ASCII 문자처럼 화면에 보이지 않는 문자는 처리하지 않는다.32는 '공백'문자이다. 
                        return string.Empty;
                }
            }

            return rtnValue;
        }
        #endregion

    }
}
