/*
 * Merges tax-calculation and balance-forward tables loaded from the parent server into the
 * integrated output tables held in m_dsOutput. Each parameterless-style entry method (corp code
 * and gisu only) first makes sure m_dsOutput has the table, borrowing m_dsParent's table when it
 * lacks one, then loads the branch rows with LoadDataTable and hands both tables to a ref overload
 * that does the row-level merge. The overloads either append rows under newly numbered keys or
 * fold a row into an existing match, and record each old-to-new key pair through
 * m_ModifyHelper.AddChangeInfo. Codes from other tables are translated with
 * m_ModifyHelper.GetChangedValue_Str before rows are compared, so later merges use keys registered
 * by earlier ones under the same table and column names. The _Ex variants merge in the other
 * direction, folding the current output into the table read from this server and then swapping it
 * in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using Melralia.Windows.Forms;

using Melralia.Common.Util;

using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;

using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Data.OleDb;

using FORM.SADM0109.Logics;

namespace FORM.SADM0109
{
    public partial class DzMergeAllDlg_NEW : SmartADialog
    {
        #region private - 산출세액 Merge

        /// <summary>
        /// Appends every row of dt to dtSource with no duplicate check, giving each one the next
        /// free KEY_LOG and a translated KEY_FIXAST. When bRe is true, the original key is first
        /// run through GetOldValue_Str, so the recorded change starts from that earlier key rather
        /// than from the row's current one.
        /// </summary>
        private void Merge_FTA_FIXASTLOG(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // Sorts a copy of the target by KEY_LOG so the last row holds the highest existing
                // key; dtSource itself keeps its row order.
                DataView dvT = new DataView(dtSource, string.Empty, "KEY_LOG ASC", DataViewRowState.CurrentRows);
                DataTable dtT = dvT.ToTable();

                // Numbering starts from that last key, e.g. a last KEY_LOG of 57 gives the
                // appended rows 58, 59 and so on; an empty target starts the new rows at 1.
                int nKey = 0;
                if (dtT.Rows.Count > 0)
                    nKey = Convert.ToInt32(dtT.Rows[dtT.Rows.Count - 1]["KEY_LOG"]);

                foreach (DataRow r in dt.Rows)
                {
                    string strKey_Org = r["KEY_LOG"].ToString();
                    string strKey_FIXAST = r["KEY_FIXAST"].ToString();
                    // KEY_FIXAST is looked up under FTA_FIXAST/KEY_FIXAST; a null result keeps the
                    // row's own value.
                    object oCode_FIXAST = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_FIXAST", "KEY_FIXAST", strKey_FIXAST);
                    if (oCode_FIXAST != null)
                        strKey_FIXAST = oCode_FIXAST.ToString();

                    ++nKey;

                    DataRow nrow = dtSource.NewRow();
                    // CopyDataRow fills the new row first, and the two key columns are overwritten
                    // afterwards so the copied source keys do not survive.
                    CopyDataRow(r, ref nrow);

                    nrow["KEY_LOG"] = nKey.ToString();
                    nrow["KEY_FIXAST"] = strKey_FIXAST;

                    dtSource.Rows.Add(nrow);

                    if (bRe)
                    {
                        object oKey_FTA_FIXASTLOG = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_FIXASTLOG", "KEY_LOG", strKey_Org);
                        if (oKey_FTA_FIXASTLOG != null)
                            strKey_Org = oKey_FTA_FIXASTLOG.ToString();
                    }
                    // Registers the source KEY_LOG (or its translated older key) against the new
                    // one under FTA_FIXASTLOG/KEY_LOG.
                    m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_FIXASTLOG", "KEY_LOG", strKey_Org, nKey.ToString());
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Entry point for the rate-related account rows: prepares the output table, then merges
        /// only when option 108 returns 1.
        /// </summary>
        private void Merge_FTA_SAAA0002(string strCorpCode, string strGisu)
        {
            try
            {
                // When the output set lacks the table, the parent set's table is added, so the
                // lookup of m_dsOutput["FTA_SAAA0002"] further down has a target.
                if (!m_dsOutput.ContainsKey("FTA_SAAA0002"))
                {
                    //2011버전, 2012정산 파일 생성관련하여 법인별 서버의 당해테이블이 없을 경우 지점 서버의 구조 사용할 수 있도록 수정
                    if (m_dsParent.ContainsKey("FTA_SAAA0002"))
                        m_dsOutput.Add(m_dsParent["FTA_SAAA0002"]);
                }

                // This check comes after the table is ensured, so the output table is present even
                // when the merge itself is skipped.
                if (GetOptionValue("108", m_nAllMonth, 1) != 1)
                    return;

                string strQuery = String.Empty;
                // The query comes from QueryStringHelper_SDB here, with no DatabaseType check like
                // the one the forward merges use.
                strQuery = QueryStringHelper_SDB.Get_FTA_SAAA0002(null);

                // 지점에서 추가한 항목만 넘어 올 수 있도록 수정
                DataTable dtJijum = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_SAAA0002", strQuery);
                DataTable dtIntergrate = m_dsOutput["FTA_SAAA0002"];

                // bRe is false, so the change info is recorded against the branch's own keys.
                Merge_FTA_SAAA0002(ref dtJijum, ref dtIntergrate, strCorpCode, strGisu, false);
            }
            catch { throw; }
        }

        //2011버전, 2012정산
        private void Merge_FTA_SAAA0002_SAAM0117(string strCorpCode, string strGisu)
        {
            // Same sequence as the FTA_SAAA0002 entry point, but with no option check, so the
            // merge always runs once the table is in place.
            try
            {
                if (!m_dsOutput.ContainsKey("FTA_SAAA0002_SAAM0117"))
                {
                    //2011버전, 2012정산 파일 생성관련하여 법인별 서버의 당해테이블이 없을 경우 지점 서버의 구조 사용할 수 있도록 수정
                    if (m_dsParent.ContainsKey("FTA_SAAA0002_SAAM0117"))
                        m_dsOutput.Add(m_dsParent["FTA_SAAA0002_SAAM0117"]);
                }

                string strQuery = String.Empty;
                strQuery = QueryStringHelper_SDB.Get_FTA_SAAA0002_SAAM0117(null);

                // 지점에서 추가한 항목만 넘어 올 수 있도록 수정
                DataTable dtJijum = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_SAAA0002_SAAM0117", strQuery);
                DataTable dtIntergrate = m_dsOutput["FTA_SAAA0002_SAAM0117"];

                Merge_FTA_SAAA0002_SAAM0117(ref dtJijum, ref dtIntergrate, strCorpCode, strGisu, false);
            }
            catch { throw; }
        }

        /// <summary>
        /// Imports PAGE 1 and PAGE 2 rows from the branch table into the integrated table after
        /// rewriting their code columns through m_ModifyHelper. The rewrites are made in place on
        /// the dtJijum rows before ImportRow copies them. Rows whose STR_1 fails
        /// Validator.IsSafeValue are neither rewritten nor imported. There is no duplicate check
        /// against dtIntergrate, so running it twice imports the rows twice.
        /// </summary>
        private void Merge_FTA_SAAA0002_SAAM0117(ref DataTable dtJijum, ref DataTable dtIntergrate, string strCorpCode, string strGisu, bool bRe)
        {

            // PAGE 1 rows carry STR_1, STR_3, STR_5 and STR_8 codes; PAGE 2 rows, handled below,
            // carry only STR_1 and STR_3.
            DataRow[] dr1 = dtJijum.Select("PAGE = 1");

            //모든 행을 Loop
            foreach (DataRow r1 in dr1)
            {
                string str1, str2, str3, str4;
                str1 = string.Empty; str2 = string.Empty;
                str3 = string.Empty; str4 = string.Empty;

                //데이터가 없는 경우
                if (Validator.IsSafeValue(r1["STR_1"]) == false) { }
                else
                {
                    //업태, 종목 코드를 가져온다.
                    if (Validator.IsSafeValue(r1["STR_1"])) 
                    {
                        str1 = r1["STR_1"].ToString();
                        // STR_1 is translated under FTA_TAXACT_SABC0109/STR_1, the same names
                        // Merge_FTA_TAXACT_SABC0109 passes to AddChangeInfo when it renumbers its
                        // PAGE 1 codes.
                        object oKey_STR1 = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_TAXACT_SABC0109", "STR_1", str1);
                        if (Validator.IsSafeValue(oKey_STR1))
                            r1["STR_1"] = oKey_STR1.ToString();
                    }
                    //N 회사부서코드를 가져온다.
                    if (Validator.IsSafeValue(r1["STR_3"])) 
                    {
                        str2 = r1["STR_3"].ToString();
                        // STR_3 is translated as a department code under FTA_DEPTEMP/CD_DEPTEMP;
                        // an unusable lookup result leaves the branch value in place.
                        object oKey_STR3 = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", str2);
                        if (Validator.IsSafeValue(oKey_STR3))
                            r1["STR_3"] = oKey_STR3.ToString();
                    }

                    //주된사업 업태코드 데이터생성
                    if (Validator.IsSafeValue(r1["STR_5"])) 
                    {
                        str3 = r1["STR_5"].ToString();
                        // STR_5 holds either a short number or a trade code, and the length
                        // decides which lookup applies.
                        if (str3.Length <= 2)       //2자리 이하로 들어있으면 이건 '0' , '3'
                        {
                            // Only two-digit values from 10 up are translated, through the
                            // FTA_TAXACT_SABC0109_근무지 mapping that page 2 of the SABC0109 merge
                            // fills with codes starting at 10. "0" or "3" stay as they are.
                            // int.Parse throws on a non-numeric one- or two-character value.
                            if (int.Parse(str3) > 9)
                            {
                                object oKey_STR5 = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_TAXACT_SABC0109_근무지", "STR_1", str3);
                                if (Validator.IsSafeValue(oKey_STR5))
                                    r1["STR_5"] = oKey_STR5.ToString();
                            }
                        }
                        else      //업종코드가 들어있으면 이건 '010101'
                        {
                            // Only a value exactly five characters long is looked up as a trade
                            // code under FTB_TRADE/CD_TRADE; lengths 3, 4 or 6 and more pass
                            // through unchanged.
                            if (str3.Length == 5)
                            {
                                object oKey_STR5 = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", str3);
                                if (Validator.IsSafeValue(oKey_STR5))
                                    r1["STR_5"] = oKey_STR5.ToString();
                            }
                        }

                    }

                    //그외사업장 업태코드 데이터생성
                    if (Validator.IsSafeValue(r1["STR_8"]))
                    {
                        // STR_8 follows exactly the same length rules as STR_5.
                        str4 = r1["STR_8"].ToString();
                        if (str4.Length <= 2)       //2자리 이하로 들어있으면 이건 '0' , '3'
                        {
                            if (int.Parse(str4) > 9)
                            {
                                object oKey_STR8 = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_TAXACT_SABC0109_근무지", "STR_1", str4);
                                if (Validator.IsSafeValue(oKey_STR8))
                                    r1["STR_8"] = oKey_STR8.ToString();
                            }
                        }
                        else      //업종코드가 들어있으면 이건 '010101'
                        {
                            if (str4.Length == 5)
                            {
                                object oKey_STR8 = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", str4);
                                if (Validator.IsSafeValue(oKey_STR8))
                                    r1["STR_8"] = oKey_STR8.ToString();
                            }
                        }
                    
                    }

                    // ImportRow adds a copy of r1, including the values just rewritten, to the
                    // integrated table.
                    dtIntergrate.ImportRow(r1);
                }
            }

            //다수처무지 코드를 변경
            dr1 = dtJijum.Select("PAGE = 2");
            // Second pass over PAGE 2 rows: only STR_1 and STR_3 are translated, with the same
            // lookups as page 1, and every usable row is imported.
            foreach (DataRow r1 in dr1)
            {
                string str1, str2;
                str1 = string.Empty; str2 = string.Empty;
                
                //데이터가 없는 경우
                if (Validator.IsSafeValue(r1["STR_1"]) == false) { }
                else
                {
                    //업태 코드를 가져온다.
                    if (Validator.IsSafeValue(r1["STR_1"])) 
                    {
                        str1 = r1["STR_1"].ToString();
                        object oKey_STR1 = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_TAXACT_SABC0109", "STR_1", str1);
                        if (Validator.IsSafeValue(oKey_STR1))
                            r1["STR_1"] = oKey_STR1.ToString();
                    }

                    //N 회사부서코드를 가져온다.
                    if (Validator.IsSafeValue(r1["STR_3"]))
                    {
                        str2 = r1["STR_3"].ToString();
                        object oKey_STR3 = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", str2);
                        if (Validator.IsSafeValue(oKey_STR3))
                            r1["STR_3"] = oKey_STR3.ToString();
                    }

                    dtIntergrate.ImportRow(r1);
                }
            }

        }

        /// <summary>
        /// Entry point for the SABC0109 form: ensures the output table, loads the branch rows from
        /// the parent server and merges them with bRe false.
        /// </summary>
        private void Merge_FTA_TAXACT_SABC0109(string strCorpCode, string strGisu)
        {
            try
            {
                if (!m_dsOutput.ContainsKey("FTA_TAXACT_SABC0109"))
                {
                    //2011버전, 2012정산 파일 생성관련하여 법인별 서버의 당해테이블이 없을 경우 지점 서버의 구조 사용할 수 있도록 수정
                    if (m_dsParent.ContainsKey("FTA_TAXACT_SABC0109"))
                        m_dsOutput.Add(m_dsParent["FTA_TAXACT_SABC0109"]);
                }

                string strQuery = String.Empty;
                strQuery = QueryStringHelper_SDB.Get_FTA_TAXACT_SABC0109(null);

                // 지점에서 추가한 항목만 넘어 올 수 있도록 수정
                DataTable dtJijum = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_TAXACT_SABC0109", strQuery);
                DataTable dtIntergrate = m_dsOutput["FTA_TAXACT_SABC0109"];

                Merge_FTA_TAXACT_SABC0109(ref dtJijum, ref dtIntergrate, strCorpCode, strGisu, false);
            }
            catch { throw; }
        }

        /// <summary>
        /// Merges the three pages of the branch table in order. PAGE 1 entries are matched by name
        /// and renumbered. PAGE 2 entries always get fresh codes. PAGE 3 entries are translated
        /// through the PAGE 1 and department mappings and added only when no such pair exists yet.
        /// PAGE 1 has to run first because PAGE 3 looks up the codes it registers.
        /// </summary>
        private void Merge_FTA_TAXACT_SABC0109(ref DataTable dtJijum, ref DataTable dtIntergrate, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
               #region Page 1. 산정기초-사업소득업종코드

                // Rows are taken with a filter on the branch table, so rows of other pages are
                // never touched here.
                DataRow[] dr1 = dtJijum.Select("PAGE = 1");

               //모든 행을 Loop
               foreach (DataRow r1 in dr1)
               {
                   #region 주적업종명 중복방지

                   object oKey_STR4 = null;

                   // STR_2 is the value used for matching; STR_1 is the code that may be
                   // renumbered.
                   string strSTR1 = r1["STR_1"].ToString();
                   string strSTR2 = r1["STR_2"].ToString();
                   string strSTR4 = string.Empty;
                   DataRow nRow = dtIntergrate.NewRow();
                   CopyDataRow(r1, ref nRow);

                   // The department code in STR_4 is translated on the copied row, and the
                   // translated or original value is kept in strSTR4 for the matched-row case
                   // below.
                   if (Validator.IsSafeValue(nRow["STR_4"]))
                   {
                       oKey_STR4 = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", nRow["STR_4"].ToString());
                       if (Validator.IsSafeValue(oKey_STR4))
                           nRow["STR_4"] = strSTR4 = oKey_STR4.ToString();
                       else
                           strSTR4 = nRow["STR_4"].ToString();
                   }
                   DataRow[] dr;
                   // A PAGE 1 row with the same STR_2 already in the integrated table means the
                   // entry exists: no row is added and only the code mapping is recorded. The
                   // value is inserted into the filter between single quotes.
                   dr = dtIntergrate.Select(string.Format("PAGE = 1 AND STR_2 = '{0}'", strSTR2));
                   if (dr.Length == 0)
                   {
                       #region strSTR1의 코드 있으면 새로딴다

                       // With no name match, the branch code is kept unless another integrated
                       // PAGE 1 row already uses it.
                       DataRow[] dr2 = dtIntergrate.Select(string.Format("PAGE = 1 AND STR_1 = '{0}'", strSTR1));

                       int nMax = 101;
                       if (dr2.Length > 0)
                       {
                           // On a code collision the next code is one past the current maximum,
                           // e.g. a maximum of "0107" gives 108, stored as "0108".
                           nMax = int.Parse(dtIntergrate.Compute("MAX(STR_1)", "PAGE = 1").ToString()) + 1;
                           if (nMax >= 10000)
                           {
                               // Past four digits the code is instead the first unused value from
                               // "0101" to "9999". If every one is taken, the loop ends without
                               // changing nMax, so the value of 10000 or more is used.
                               for (int n = 101; n < 10000; n++)
                               {
                                   DataRow[] dr3 = dtIntergrate.Select(string.Format("PAGE = 1 AND STR_1 = '{0}'", n.ToString("0000")));
                                   if (dr3.Length > 0)
                                       continue;
                                   else
                                   {
                                       nMax = n;
                                       break;
                                   }
                               }
                           }
                       }
                       else
                       {
                           // No collision: the branch code is reused, parsed and then re-padded,
                           // so "105" becomes "0105". A non-numeric STR_1 makes int.Parse throw.
                           nMax = int.Parse(strSTR1); ;
                       }

                       // The mapping is recorded before the row is added, under the names that
                       // page 3 and the SAAM0117 merge look up.
                       m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_TAXACT_SABC0109", "STR_1", strSTR1, nMax.ToString().PadLeft(4, '0'));
                       nRow["STR_1"] = nMax.ToString().PadLeft(4, '0');

                       // 회계년월(원장테이블기준) > 회계기수로 변경 
                       nRow["PRD_ACCOUNTS"] = m_strParentGisu;

                       dtIntergrate.Rows.Add(nRow);
                       #endregion
                   }
                   else
                   {
                       // For a name match, the branch code maps to the existing row's code, padded
                       // to four digits.
                       m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_TAXACT_SABC0109", "STR_1", strSTR1, dr[0]["STR_1"].ToString().PadLeft(4, '0'));
                       if (!string.IsNullOrEmpty(strSTR4))
                       {
                           // The branch's department code fills STR_4 on the existing row only
                           // when that row has no usable value of its own; an existing value is
                           // never overwritten.
                           if (!Validator.IsSafeValue(dr[0]["STR_4"]))
                                dr[0]["STR_4"] = strSTR4;
                       }
                   }
                   #endregion
               }

                #endregion

                #region Page 2. 산정명셀-근무지명셀

                // PAGE 2 rows are always appended; none are matched against existing rows.
                dr1 = dtJijum.Select("PAGE = 2");

               //모든 행을 Loop
                bool bFirst = false;
                // When the integrated table has no PAGE 2 rows, counting starts from 9, so the
                // first new code is 10. This is the threshold the SAAM0117 merge relies on when it
                // translates only values above 9.
                string strMax = "9";
               foreach (DataRow r1 in dr1)
               {
                   #region keyMAX값 확보

                   string strSTR1 = r1["STR_1"].ToString();
                   
                   if (bFirst == false)
                   {
                       // The maximum is read only once, before the first row; later rows just keep
                       // counting, e.g. an existing maximum of 12 gives 13, 14 and so on.
                       if (dtIntergrate.Select("PAGE = 2").Length > 0)
                            strMax = dtIntergrate.Compute("MAX(STR_1)", "PAGE = 2").ToString();
                       bFirst = true;
                   }

                   strMax = (int.Parse(strMax) + 1).ToString();

                   // Each branch code maps to its new sequential code under
                   // FTA_TAXACT_SABC0109_근무지/STR_1.
                   m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_TAXACT_SABC0109_근무지", "STR_1", strSTR1, strMax);

                   DataRow nRow = dtIntergrate.NewRow();
                   CopyDataRow(r1, ref nRow);
                   nRow["STR_1"] = strMax;
                   // STR_4 on every appended PAGE 2 row is reset to "0" rather than copied from
                   // the branch.
                   nRow["STR_4"] = "0";             //70.지방소득세 (소득세 할) - 소득세를 0으로 초기값 부여.
                    // 회계년월(원장테이블기준) > 회계기수로 변경 
                    nRow["PRD_ACCOUNTS"] = m_strParentGisu;

                   dtIntergrate.Rows.Add(nRow);
                   #endregion
               }

                #endregion

                #region Page 3. 산정내역-근무지월별소득금액들

                // PAGE 3 rows link a PAGE 1 code (STR_1) to a department code (STR_2).
                dr1 = dtJijum.Select("PAGE = 3");

               //모든 행을 Loop
               foreach (DataRow r1 in dr1)
               {
                   #region 주적업종명 중복방지

                   object oKey_STR1 = null;
                   object oKey_STR2 = null;

                   // 마스터 코드사용 등록자 중복건인 경우 continue
                   string strSTR1 = r1["STR_1"].ToString();

                   // A row is skipped when the branch table itself has no PAGE 1 row with that
                   // STR_1, since there is then no PAGE 1 mapping to translate it through.
                   if (dtJijum.Select(string.Format("PAGE = 1 AND STR_1 = '{0}'", strSTR1)).Length == 0)
                       continue;

                   string strSTR2 = r1["STR_2"].ToString();

                   // The translated values go into the copy; r1 in the branch table is left
                   // unchanged here.
                   oKey_STR1 = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_TAXACT_SABC0109", "STR_1", strSTR1);
                   DataRow nRow = dtIntergrate.NewRow();
                   CopyDataRow(r1, ref nRow);
                   if (Validator.IsSafeValue(oKey_STR1))
                       nRow["STR_1"] = oKey_STR1.ToString();

                   oKey_STR2 = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", strSTR2);
                   if (Validator.IsSafeValue(oKey_STR2))
                       nRow["STR_2"] = oKey_STR2.ToString();

                   
                   DataRow[] dr = null;
                   // The duplicate check uses the translated pair, so two branch rows that map
                   // onto the same integrated codes add only one row.
                   dr = dtIntergrate.Select(string.Format("PAGE = 3 AND STR_1 = '{0}' AND STR_2 = '{1}'", nRow["STR_1"].ToString(), nRow["STR_2"].ToString()));
                   if (dr.Length == 0)
                   {
                       // STR_3 on an added PAGE 3 row is set to "0" rather than copied from the
                       // branch.
                       nRow["STR_3"] = "0";
                       // 회계년월(원장테이블기준) > 회계기수로 변경 
                       nRow["PRD_ACCOUNTS"] = m_strParentGisu;
                       dtIntergrate.Rows.Add(nRow);

                   }
                   #endregion
               }

               #endregion
            }
            catch { throw; }
        }
         
        /// <summary>
        /// Adds StdAcc rows from dtChild whose FORM, PAGE, GRP, REF and STR_1 do not already appear
        /// in dtSource, translating STR_1 as an account code before the final check. Other FORM
        /// values are never merged here. The bRe argument is not read in this method.
        /// </summary>
        private void Merge_FTA_SAAA0002(ref DataTable dtChild, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)   // 세율관련계정과목
        {
            try
            {
                //신규데이터 추가, 중앙관리본에서 계정코드에 대한 문제점이 나올 수 있음으로 계정코드만 별도로 Merge 한다.
                DataView dvT = new DataView(dtChild);
                // The sorted copy dtT is what the query reads; dtChild itself is not modified.
                dvT.Sort = "PAGE, GRP, REF, STR_1, STR_2";

                DataTable dtT = dvT.ToTable();

                string strKey_Code = string.Empty;
                string strKey2_Code = string.Empty;

                string strFORM = string.Empty;
                string strPAGE = string.Empty;
                string strComCode = string.Empty;
                string strGRP = string.Empty;
                string strREF = string.Empty;

                DataView dvDTCode = new DataView(dtSource);
                dvT.Sort = "PAGE, GRP, REF, STR_1, STR_2";
                // dtDTCode is a snapshot of dtSource taken before any row is added, so the first
                // comparison sees only the rows present at the start.
                DataTable dtDTCode = dvDTCode.ToTable();

                DataTable dtRes = null;
                try
                {
                    // Picks child StdAcc rows with no source row matching all five fields,
                    // comparing PAGE as decimals converted to strings. CopyToDataTable throws when
                    // nothing matches, and Field<decimal> throws on a PAGE column of another type.
                    // The empty catch therefore leaves dtRes null in those cases, and nothing is
                    // added.
                    dtRes = dtT.AsEnumerable().Where(rChild => rChild.Field<string>("FORM") == "StdAcc" && !dtDTCode.AsEnumerable().Any(rSource => rSource.Field<string>("FORM") == rChild.Field<string>("FORM") && rSource.Field<decimal>("PAGE").ToString() == rChild.Field<decimal>("PAGE").ToString() && rSource.Field<string>("GRP") == rChild.Field<string>("GRP") && rSource.Field<string>("REF") == rChild.Field<string>("REF") && rSource.Field<string>("STR_1") == rChild.Field<string>("STR_1"))).CopyToDataTable();
                }
                catch (Exception) { }

                if (dtRes != null  )
                {
                    if(dtRes.Rows.Count > 0 )
                    {
                        foreach (DataRow col in dtRes.Rows)
                        {
                            string strKey_ACCTIT = col["STR_1"].ToString();

                            // dtRes is a separate table, so rewriting STR_1 here does not touch
                            // dtChild or dtT.
                            object oCode_ACCTIT = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", strKey_ACCTIT);

                            if (Validator.IsSafeValue(oCode_ACCTIT))
                                col["STR_1"] = oCode_ACCTIT;

                            // The existence test is repeated with the translated STR_1, because
                            // the account code may now equal one already in dtSource. PAGE is
                            // inserted unquoted and the text fields between single quotes.
                            DataRow[] d22r = dtSource.Select("FORM='StdAcc' AND PAGE=" + col["PAGE"].ToString() + " AND GRP = '" + col["GRP"].ToString() + "' AND REF = '" + col["REF"].ToString() + "' AND STR_1 = '" + col["STR_1"].ToString() + "'");

                            // The new row is built positionally, so dtSource must have FORM, PAGE,
                            // GRP, REF, MN_1, MN_2, STR_1 and STR_2 as its first columns in that
                            // order.
                            if (d22r.Length == 0)
                            {
                                //신규데이터 추가
                                dtSource.Rows.Add(new object[] { col["FORM"], col["PAGE"], col["GRP"],col["REF"],  col["MN_1"],col["MN_2"], col["STR_1"], col["STR_2"] });
                            }
                        }
                    }
                }
            }
            catch { throw; }
        }

        #endregion

        #region private - 선수이월금 Merge

        /// <summary>
        /// Entry point for balance-forward rows: ensures the output table, picks the query helper
        /// by DatabaseType, loads branch rows from the parent server and merges them with bRe
        /// false.
        /// </summary>
        private void Merge_FTA_BSFORW(string strCorpCode, string strGisu)
        {
            try
            {
                if (!m_dsOutput.ContainsKey("FTA_BSFORW"))
                {
                    //2011버전, 2012정산 파일 생성관련하여 법인별 서버의 당해테이블이 없을 경우 지점 서버의 구조 사용할 수 있도록 수정
                    if (m_dsParent.ContainsKey("FTA_BSFORW"))
                        m_dsOutput.Add(m_dsParent["FTA_BSFORW"]);
                }

                string strQuery = string.Empty;
                // The global DatabaseType is parsed as an int and compared with DatabaseType.SDB;
                // any other value selects QueryStringHelper.
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseType.SDB)
                    strQuery = QueryStringHelper_SDB.Get_FTA_BSFORW(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_BSFORW(null);

                // 지점에서 추가한 항목만 넘어 올 수 있도록 수정
                DataTable dtJijum = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_BSFORW", strQuery);
                DataTable dtIntergrate = m_dsOutput["FTA_BSFORW"];

                Merge_FTA_BSFORW(ref dtJijum, ref dtIntergrate, strCorpCode, strGisu, false);
            }
            catch { throw; }
        }

        /// <summary>
        /// Reverse merge: rows of this server's FTA_BSFORW receive the current output rows, with
        /// bRe true, and the result replaces the output table. Corp code and gisu are passed as
        /// empty strings, so lookups and change records inside use those empty values.
        /// </summary>
        private void Merge_FTA_BSFORW_Ex()
        {
            try
            {
                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseType.SDB)
                    strQuery = QueryStringHelper_SDB.Get_FTA_BSFORW(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_BSFORW(null);

                // Without an output table there is nothing to fold in, so the method returns
                // before loading anything.
                if (!m_dsOutput.ContainsKey("FTA_BSFORW"))
                    return;

                // The child table is read with this dialog's own server, corp code and gisu rather
                // than the parent's.
                DataTable dtChild = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_BSFORW", strQuery);
                DataTable dtParent = m_dsOutput["FTA_BSFORW"];

                if (dtChild.Rows.Count > 0)
                {
                    // The roles are swapped: output rows are merged into dtChild, which keeps its
                    // own keys and numbers the added rows after them.
                    Merge_FTA_BSFORW(ref dtParent, ref dtChild, "", "", true);
                    // The output entry is removed before the merged child is added under the same
                    // name. If the child table is empty, the output is left unchanged.
                    m_dsOutput.Remove("FTA_BSFORW");
                    m_dsOutput.Add(dtChild);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Folds rows of dt into dtSource, matching on TY_YEAR plus translated KEY_ACCTIT and
        /// CD_ACCTIT. A match adds MN_FORW into the existing row. No match appends the row under
        /// the next KEY_FORW. Either way the source key's new value is recorded for later merges
        /// that refer to KEY_FORW.
        /// </summary>
        private void Merge_FTA_BSFORW(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                // The highest existing KEY_FORW comes from the last row of a sorted copy; nKey
                // grows only when a row is appended, so matched rows use no numbers.
                DataView dvT = new DataView(dtSource, string.Empty, "KEY_FORW ASC", DataViewRowState.CurrentRows);
                DataTable dtT = dvT.ToTable();

                int nKey = 0;
                if (dtT.Rows.Count > 0)
                    nKey = Convert.ToInt32(dtT.Rows[dtT.Rows.Count - 1]["KEY_FORW"]);

                foreach (DataRow r in dt.Rows)
                {
                    string strKey_Org = r["KEY_FORW"].ToString();
                    string strTY_YEAR = r["TY_YEAR"].ToString();
                    object strKEY_ACCTIT = r["KEY_ACCTIT"];
                    object strCD_ACCTIT = r["CD_ACCTIT"];

                    // TY_YEAR goes into the filter unquoted, so it is compared as a number.
                    string strFilter = "TY_YEAR = " + strTY_YEAR;
                    object oCode_ACCTIT = null;
                    // A DBNull account key converts to an empty string, so both null and empty
                    // keys take the IS NULL OR '' branch below.
                    if (!string.IsNullOrEmpty(strKEY_ACCTIT.ToString()))
                    {
                        oCode_ACCTIT = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "KEY_ACCTIT", strKEY_ACCTIT.ToString());
                        if (oCode_ACCTIT != null)
                            strKEY_ACCTIT = oCode_ACCTIT.ToString();

                        strFilter = strFilter + " AND KEY_ACCTIT = '" + strKEY_ACCTIT.ToString() + "'";
                    }
                    else
                        strFilter += " AND (KEY_ACCTIT IS NULL OR KEY_ACCTIT = '')";

                    // CD_ACCTIT is translated and filtered the same way as KEY_ACCTIT, with its
                    // own FTB_ACCTCD column lookup.
                    if (!string.IsNullOrEmpty(strCD_ACCTIT.ToString()))
                    {
                        oCode_ACCTIT = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_ACCTCD", "CD_ACCTIT", strCD_ACCTIT.ToString());
                        if (oCode_ACCTIT != null)
                            strCD_ACCTIT = oCode_ACCTIT.ToString();

                        strFilter = strFilter + " AND CD_ACCTIT = '" + strCD_ACCTIT.ToString() + "'";
                    }
                    else
                        strFilter += " AND (CD_ACCTIT IS NULL OR CD_ACCTIT = '')";

                    DataRow[] drs = dtSource.Select(strFilter);

                    // No match: the row is copied, given the next KEY_FORW, and its translated
                    // account codes are written over the copied ones.
                    if (drs.Length == 0)
                    {
                        ++nKey;

                        DataRow nrow = dtSource.NewRow();
                        CopyDataRow(r, ref nrow);
                        nrow["KEY_FORW"] = nKey.ToString();
                        nrow["TY_YEAR"] = strTY_YEAR;
                        nrow["KEY_ACCTIT"] = strKEY_ACCTIT;
                        nrow["CD_ACCTIT"] = strCD_ACCTIT;
                        dtSource.Rows.Add(nrow);

                        if (bRe)
                        {
                            object oKey = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_BSFORW", "KEY_FORW", strKey_Org);
                            if (oKey != null)
                                strKey_Org = oKey.ToString();
                        }
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_BSFORW", "KEY_FORW", strKey_Org, nKey.ToString());
                    }
                    else
                    {
                        // Null or DBNull amounts count as 0, so 1000 merged with DBNull gives
                        // 1000.
                        object oMN_FORW = drs[0]["MN_FORW"];
                        object oNMN_FORW = r["MN_FORW"];

                        double dMN_FORW = 0;
                        double dNMN_FORW = 0;

                        if (oMN_FORW != null && oMN_FORW != System.DBNull.Value)
                            dMN_FORW = Convert.ToDouble(oMN_FORW);

                        if (oNMN_FORW != null && oNMN_FORW != System.DBNull.Value)
                            dNMN_FORW = Convert.ToDouble(oNMN_FORW);

                        // The sum is written back into the existing target row; no new row is
                        // added for a match.
                        drs[0]["MN_FORW"] = dMN_FORW + dNMN_FORW;
                        // Each YN_USE flag is kept when both rows agree and forced to "1" when
                        // they differ, e.g. "0" with "1" gives "1" and "0" with "0" stays "0".
                        drs[0]["YN_USE1"] = (drs[0]["YN_USE1"].ToString() == r["YN_USE1"].ToString() ? drs[0]["YN_USE1"].ToString() : "1");
                        drs[0]["YN_USE2"] = (drs[0]["YN_USE2"].ToString() == r["YN_USE2"].ToString() ? drs[0]["YN_USE2"].ToString() : "1");
                        drs[0]["YN_USE3"] = (drs[0]["YN_USE3"].ToString() == r["YN_USE3"].ToString() ? drs[0]["YN_USE3"].ToString() : "1");
                        drs[0]["YN_USE4"] = (drs[0]["YN_USE4"].ToString() == r["YN_USE4"].ToString() ? drs[0]["YN_USE4"].ToString() : "1");

                        // A mapping is recorded only when the matched row's key differs from the
                        // incoming key, since an identical key needs no translation.
                        if (drs[0]["KEY_FORW"].ToString() != strKey_Org)
                        {
                            if (bRe)
                            {
                                object oKey = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_BSFORW", "KEY_FORW", strKey_Org);
                                if (oKey != null)
                                    strKey_Org = oKey.ToString();
                            }
                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_BSFORW", "KEY_FORW", strKey_Org, drs[0]["KEY_FORW"].ToString());
                        }
                    }
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Same entry-point sequence as Merge_FTA_BSFORW, for the forward-type rows of FTA_BSFTYPE.
        /// </summary>
        private void Merge_FTA_BSFTYPE(string strCorpCode, string strGisu)
        {
            try
            {
                if (!m_dsOutput.ContainsKey("FTA_BSFTYPE"))
                {
                    //2011버전, 2012정산 파일 생성관련하여 법인별 서버의 당해테이블이 없을 경우 지점 서버의 구조 사용할 수 있도록 수정
                    if (m_dsParent.ContainsKey("FTA_BSFTYPE"))
                        m_dsOutput.Add(m_dsParent["FTA_BSFTYPE"]);
                }

                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseType.SDB)
                    strQuery = QueryStringHelper_SDB.Get_FTA_BSFTYPE(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_BSFTYPE(null);

                // 지점에서 추가한 항목만 넘어 올 수 있도록 수정
                DataTable dtJijum = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_BSFTYPE", strQuery);
                DataTable dtIntergrate = m_dsOutput["FTA_BSFTYPE"];

                Merge_FTA_BSFTYPE(ref dtJijum, ref dtIntergrate, strCorpCode, strGisu, false);
            }
            catch { throw; }
        }

        /// <summary>
        /// Reverse merge for FTA_BSFTYPE, following the same steps as Merge_FTA_BSFORW_Ex: the
        /// output rows are folded into this server's table, which then replaces the output entry.
        /// </summary>
        private void Merge_FTA_BSFTYPE_Ex()
        {
            try
            {
                string strQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseType.SDB)
                    strQuery = QueryStringHelper_SDB.Get_FTA_BSFTYPE(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_BSFTYPE(null);

                if (!m_dsOutput.ContainsKey("FTA_BSFTYPE"))
                    return;

                DataTable dtChild = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTA_BSFTYPE", strQuery);
                DataTable dtParent = m_dsOutput["FTA_BSFTYPE"];

                if (dtChild.Rows.Count > 0)
                {
                    Merge_FTA_BSFTYPE(ref dtParent, ref dtChild, "", "", true);
                    m_dsOutput.Remove("FTA_BSFTYPE");
                    m_dsOutput.Add(dtChild);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Folds rows of dt into dtSource, matching on the translated CD_REFER, TY_CODE and
        /// translated KEY_FORW. A match adds MN_BSFTYPE into the existing row; otherwise the row is
        /// appended with the next KEY_BSFTYPE, numbered from the current maximum as in the forward
        /// merge.
        /// </summary>
        private void Merge_FTA_BSFTYPE(ref DataTable dt, ref DataTable dtSource, string strCorpCode, string strGisu, bool bRe)
        {
            try
            {
                DataView dvT = new DataView(dtSource, string.Empty, "KEY_BSFTYPE ASC", DataViewRowState.CurrentRows);
                DataTable dtT = dvT.ToTable();

                int nKey = 0;
                if (dtT.Rows.Count > 0)
                    nKey = Convert.ToInt32(dtT.Rows[dtT.Rows.Count - 1]["KEY_BSFTYPE"]);

                foreach (DataRow r in dt.Rows)
                {
                    string strKey_Org = r["KEY_BSFTYPE"].ToString();
                    string strKEY_FORW = r["KEY_FORW"].ToString();
                    string strTY_CODE = r["TY_CODE"].ToString();
                    string strCD_REFER = "";
                    // KEY_FORW is looked up under the FTA_BSFORW/KEY_FORW names that
                    // Merge_FTA_BSFORW passes to AddChangeInfo, tying each type row to the forward
                    // key assigned there.
                    object oKEY_FORW = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_BSFORW", "KEY_FORW", strKEY_FORW);
                    if (oKEY_FORW != null)
                        strKEY_FORW = oKEY_FORW.ToString();

                    object oCD_REFER = r["CD_REFER"];
                    // A DBNull CD_REFER leaves strCD_REFER empty, and the row then matches targets
                    // whose CD_REFER is ''.
                    if (oCD_REFER != null && oCD_REFER != System.DBNull.Value)
                    {
                        strCD_REFER = oCD_REFER.ToString();
                        // TY_CODE chooses the code table: 1 trade, 2 department, 3 project, 4
                        // field. Any other code skips translation, and strCD_REFER keeps its
                        // original value.
                        if (strTY_CODE == "1")
                            oCD_REFER = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_TRADE", "CD_TRADE", strCD_REFER);
                        else if (strTY_CODE == "2")
                            oCD_REFER = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTA_DEPTEMP", "CD_DEPTEMP", strCD_REFER);
                        else if (strTY_CODE == "3")
                            oCD_REFER = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_PJT", "CD_PROJECT", strCD_REFER);
                        else if (strTY_CODE == "4")
                            oCD_REFER = m_ModifyHelper.GetChangedValue_Str(strCorpCode, strGisu, "FTB_FIELD", "CD_FIELD", strCD_REFER);
                        else
                            oCD_REFER = null;
                        
                        // A null lookup result keeps the untranslated code.
                        if (oCD_REFER != null)
                            strCD_REFER = oCD_REFER.ToString();
                    }


                    // TY_CODE and KEY_FORW go into the filter unquoted, so they must be numeric
                    // text; CD_REFER is quoted.
                    DataRow[] drs = dtSource.Select("CD_REFER = '" + strCD_REFER + "' AND TY_CODE = " + strTY_CODE + " AND KEY_FORW = " + strKEY_FORW);

                    // No match: the copied row gets the next KEY_BSFTYPE and the translated
                    // CD_REFER and KEY_FORW.
                    if (drs.Length == 0)
                    {
                        ++nKey;

                        DataRow nrow = dtSource.NewRow();
                        CopyDataRow(r, ref nrow);
                        nrow["KEY_BSFTYPE"] = nKey.ToString();
                        nrow["CD_REFER"] = strCD_REFER;
                        nrow["KEY_FORW"] = strKEY_FORW;
                        dtSource.Rows.Add(nrow);

                        if (bRe)
                        {
                            object oKey = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_BSFTYPE", "KEY_BSFTYPE", strKey_Org);
                            if (oKey != null)
                                strKey_Org = oKey.ToString();
                        }
                        m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_BSFTYPE", "KEY_BSFTYPE", strKey_Org, nKey.ToString());
                    }
                    else
                    {
                        // Null or DBNull amounts count as 0 before the two are added and stored on
                        // the matched target row.
                        object oMN_BSFTYPE = drs[0]["MN_BSFTYPE"];
                        object oNMN_BSFTYPE = r["MN_BSFTYPE"];

                        double dMN_BSFTYPE = 0;
                        double dNMN_BSFTYPE = 0;

                        if (oMN_BSFTYPE != null && oMN_BSFTYPE != System.DBNull.Value)
                            dMN_BSFTYPE = Convert.ToDouble(oMN_BSFTYPE);

                        if (oNMN_BSFTYPE != null && oNMN_BSFTYPE != System.DBNull.Value)
                            dNMN_BSFTYPE = Convert.ToDouble(oNMN_BSFTYPE);

                        drs[0]["MN_BSFTYPE"] = dMN_BSFTYPE + dNMN_BSFTYPE;

                        // As in the forward merge, a mapping is recorded only when the matched key
                        // differs from the incoming one.
                        if (drs[0]["KEY_BSFTYPE"].ToString() != strKey_Org)
                        {
                            if (bRe)
                            {
                                object oKey = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu, "FTA_BSFTYPE", "KEY_BSFTYPE", strKey_Org);
                                if (oKey != null)
                                    strKey_Org = oKey.ToString();
                            }
                            m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu, "FTA_BSFTYPE", "KEY_BSFTYPE", strKey_Org, drs[0]["KEY_BSFTYPE"].ToString());
                        }
                    }
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Same entry-point sequence for FTA_BSUSPEN: ensure the output table, choose the query by
        /// DatabaseType, load the branch rows from the parent server, then merge them with bRe
        /// false.
        /// </summary>
        private void Merge_FTA_BSUSPEN(string strCorpCode, string strGisu)
        {
            try
            {
                if (!m_dsOutput.ContainsKey("FTA_BSUSPEN"))
                {
                    //2011버전, 2012정산 파일 생성관련하여 법인별 서버의 당해테이블이 없을 경우 지점 서버의 구조 사용할 수 있도록 수정
                    if (m_dsParent.ContainsKey("FTA_BSUSPEN"))
                        m_dsOutput.Add(m_dsParent["FTA_BSUSPEN"]);
                }

                string strQuery = string.Empty;
                // The same DatabaseType comparison as the other forward tables decides between the
                // SDB and default query helpers.
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseType.SDB)
                    strQuery = QueryStringHelper_SDB.Get_FTA_BSUSPEN(null);
                else
                    strQuery = QueryStringHelper.Get_FTA_BSUSPEN(null);

                // 지점에서 추가한 항목만 넘어 올 수 있도록 수정
                DataTable dtJijum = LoadDataTable(m_strParentServerIP, m_strParentServerPort, strCorpCode, strGisu, "FTA_BSUSPEN", strQuery);
                DataTable dtIntergrate = m_dsOutput["FTA_BSUSPEN"];

                // bRe is false, so the change records start from the branch's own keys.
                Merge_FTA_BSUSPEN(ref dtJijum, ref dtIntergrate, strCorpCode, strGisu, false);
            }
            catch { throw; }
        }
        #endregion
    }
}
