/*
 * Builds one in-memory set of tables for the group merge screen by reading each branch company's
 * tables and folding them into the shared m_dsOutput collection, which is seeded from m_dsParent.
 * LoadDataSet checks one company's accounting period and two database-existence checks, then runs
 * the per-table Merge_ methods in a fixed sequence. Option codes read through GetOptionValue
 * decide whether each group of tables is merged row by row, copied whole from m_dsParent, or left
 * out. LoadDataSetEx runs the _Ex variants against the current server, corporation and period
 * fields for a re-merge. The supplier tables are matched on business number and name, unmatched
 * rows get the first free five-digit code from 00101 upward, and each code change is recorded in
 * m_ModifyHelper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Fuzzy.Framework;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Data;

using FORM.SADM0109.Logics;

namespace FORM.SADM0109
{
    /// <summary>
    /// 설 명 : 그룹사 병합 화면
    /// </summary>
    public partial class DzMergeAllDlg_NEW : SmartADialog
    {
       

         #region LoadDataSet (메모리에서 사용할 하나의 DataSet을 작성한다)
        /// <summary>
        /// 메모리에서 사용할 하나의 DataSet을 작성한다
        /// </summary>
        /// <param name="strCorpCode">회사코드</param>
        /// <param name="strGisu">회기</param>
        private void LoadDataSet(string strCorpCode, string strGisu)
        {
            // Reads one company's base tables from the parent server and merges them into
            // m_dsOutput. It returns without any signal when the company's period falls outside
            // the target range or a database check fails, so the caller cannot tell a skipped
            // company from a merged one.
            IDataResult result;
            string strAcctBegin;
            string strAcctEnd;

            try
            {
            
                

                // DisplayUnit names the stage, and each DisplayDesc call sets the progress text
                // just before the step it names.
                DisplayUnit("지점 기초 테이블 읽기");
                    DisplayDesc("회사 정보를 읽고 있습니다.");
                    // Company information is fetched from the parent server, with the SYSTEM
                    // database type selected for the call.
                    result = this.ExecuteProcedure(m_strParentServerIP, m_strParentServerPort, "SP.USP_BC_MR_CORPINFO", strCorpCode, null,
                                                    DatabaseTypeEnum.SYSTEM, strCorpCode);

                    // Only the first row of the first result table is read. An empty result fails
                    // on Rows[0] and reaches the catch below, which logs and rethrows.
                    strAcctBegin = result.ResultDataSet.Tables[0].Rows[0]["DA_ACCBEGIN"].ToString();
                    strAcctEnd = result.ResultDataSet.Tables[0].Rows[0]["DA_ACCEND"].ToString();

                    // Skips the company when its accounting period does not overlap the target
                    // range, that is, when it ends before m_strAccDateBegin or starts after
                    // m_strAccDateEnd. The test is a plain string comparison, so both sides must
                    // share one fixed-width, most-significant-first format for the order to be
                    // chronological. This return and the next two leave before the connection
                    // cleanup at the end of the method.
                    if (string.Compare(strAcctEnd, m_strAccDateBegin) < 0 || string.Compare(strAcctBegin, m_strAccDateEnd) > 0)
                        return;

                    DisplayDesc("FUZZY1.DDF 존재 여부를 확인 중 입니다.");
                    // The first existence check passes the company only, with the trailing flag 1.
                    // Anything other than the text "1" in the first cell stops the load.
                    result = this.ExecuteProcedure(m_strParentServerIP, m_strParentServerPort, "SP.USP_FSYS0000_SR_CHECKDBEXIST", strCorpCode, null,
                                                    DatabaseTypeEnum.SYSTEM, strCorpCode, null, 1);
                    if (result.ResultDataSet.Tables[0].Rows[0][0].ToString() != "1")
                        return;

                    DisplayDesc("FUZZY2.DDF 존재 여부를 확인 중 입니다.");
                    // The second check adds the period and flag 2. Unlike the first check, it
                    // stops only on an exact "0", so any other reply lets the load continue.
                    result = this.ExecuteProcedure(m_strParentServerIP, m_strParentServerPort, "SP.USP_FSYS0000_SR_CHECKDBEXIST", strCorpCode, strGisu,
                                                    DatabaseTypeEnum.SYSTEM, strCorpCode, strGisu, 2);
                    if (result.ResultDataSet.Tables[0].Rows[0][0].ToString() == "0")
                        return;

                    // Each call below changes the shared m_dsOutput that later calls read. The
                    // shown supplier merges add the parent's table when m_dsOutput lacks it and
                    // append renumbered rows to it, so keep the sequence when adding tables.
                    DisplayDesc("FTB_GTRADE 를 읽는 중입니다.");
                    Merge_FTB_GTRADE(strCorpCode, strGisu);

                    DisplayDesc("FTB_RTRADE 를 읽는 중입니다.");
                    Merge_FTB_RTRADE(strCorpCode, strGisu);

                    DisplayDesc("FTA_DEPTEMP 를 읽는 중입니다.");
                    Merge_FTA_DEPTEMP(strCorpCode, strGisu);

                    DisplayDesc("FTA_EMP 를 읽는 중입니다.");
                    Merge_FTA_EMP(strCorpCode, strGisu);

                    DisplayDesc("FTA_SAAA0003 [SABC0103]  를 읽는 중입니다.");
                    //2012.08.24 추가
                    Merge_FTA_SAAA0003_SABC0103(strCorpCode, strGisu );

                    DisplayDesc("FTB_TRADECD 를 읽는 중입니다.");
                    Merge_FTB_TRADECD(strCorpCode, strGisu);
                    
                    DisplayDesc("FTB_TRADEBK 를 읽는 중입니다.");
                    Merge_FTB_TRADEBK(strCorpCode, strGisu);

                    DisplayDesc("FTB_ACCTCD 를 읽는 중입니다.");
                    Merge_FTB_ACCTCD(strCorpCode, strGisu);

                    DisplayDesc("FTB_ACCTRMK 를 읽는 중입니다.");
                    Merge_FTB_ACCTRMK(strCorpCode, strGisu);
                    
                    DisplayDesc("FTB_ATCONF 를 읽는 중입니다.");
                    Merge_FTB_ATCONF(strCorpCode, strGisu);

                    DisplayDesc("FTB_PJT 를 읽는 중입니다.");
                    Merge_FTB_PJT(strCorpCode, strGisu);

                    DisplayDesc("FTB_BJ 를 읽는 중입니다.");
                    Merge_FTB_BJ(strCorpCode, strGisu);

                    DisplayDesc("FTB_TRADE 를 읽는 중입니다.");
                    Merge_FTB_TRADE(strCorpCode, strGisu);

                    DisplayDesc("FTA_SAAA0001 [SABC0104] 를 읽는 중입니다.");
                    Merge_FTA_SAAA0001_SABC0104(strCorpCode, strGisu);

                    DisplayDesc("FTA_TRADEMAIL 를 읽는 중입니다.");
                    Merge_FTA_TRADEMAIL(strCorpCode, strGisu);

                    DisplayDesc("FTA_FITEM 를 읽는 중입니다.");
                    Merge_FTA_FITEM(strCorpCode, strGisu);

                    DisplayDesc("FTB_TRADEA 를 읽는 중입니다.");
                    Merge_FTB_TRADEA(strCorpCode, strGisu);

                    DisplayDesc("FTB_FIELD 를 읽는 중입니다.");
                    Merge_FTB_FIELD(strCorpCode, strGisu);

                    DisplayDesc("FTB_FLDMONEY 를 읽는 중입니다.");
                    Merge_FTB_FLDMONEY(strCorpCode, strGisu);

                    DisplayDesc("FTB_OUTRMA 를 읽는 중입니다.");
                    Merge_FTB_OUTRMA(strCorpCode, strGisu);

                    DisplayDesc("FTB_OUTRSU 를 읽는 중입니다.");
                    Merge_FTB_OUTRSU(strCorpCode, strGisu);
                    
                    DisplayDesc("FTA_FIXAST 를 읽는 중입니다.");
                    Merge_FTA_FIXAST(strCorpCode, strGisu);

                    DisplayDesc("FTA_FIXASTADD 를 읽는 중입니다.");
                    Merge_FTA_FIXASTADD(strCorpCode, strGisu);

                    DisplayDesc("FTA_FIXASTADJN 를 읽는 중입니다.");
                    Merge_FTA_FIXASTADJN(strCorpCode, strGisu);

                    DisplayDesc("FTA_FIXASTLOG 를 읽는 중입니다.");
                    Merge_FTA_FIXASTLOG(strCorpCode, strGisu);

                    DisplayDesc("FTA_SAAA0002 를 읽는 중입니다.");
                    Merge_FTA_SAAA0002(strCorpCode, strGisu);

                    // Option "111" is read with 0 as its third argument where the others pass 1.
                    // Any non-zero result adds the two merges in this block.
                    if (GetOptionValue("111", m_nAllMonth, 0) != 0)
                    {
                        DisplayDesc("FTA_TAXACT [SABC0109] 를 읽는 중입니다.");
                        //2012.08.27 추가
                        Merge_FTA_TAXACT_SABC0109(strCorpCode, strGisu);


                        DisplayDesc("FTA_SAAA0002 [SAAM0117] 를 읽는 중입니다.");
                        //2012.08.28 추가
                        Merge_FTA_SAAA0002_SAAM0117(strCorpCode, strGisu);

                    }

                    // Option "101" selects how this group of tables is handled. A value of 3
                    // merges each table through its Merge_ method, and 1 copies the parent's
                    // tables as they are. Any other value adds none of them here.
                    if (GetOptionValue("101",m_nAllMonth,1) == 3)
                    {
                        DisplayDesc("FTA_BSFORW 를 읽는 중입니다.");
                        Merge_FTA_BSFORW(strCorpCode, strGisu);

                        DisplayDesc("FTA_BSFTYPE 를 읽는 중입니다.");
                        Merge_FTA_BSFTYPE(strCorpCode, strGisu);

                        DisplayDesc("FTA_BSUSPEN 를 읽는 중입니다.");
                        Merge_FTA_BSUSPEN(strCorpCode, strGisu);

                        DisplayDesc("FTA_FTBILLP 를 읽는 중입니다.");
                        Merge_FTA_FTBILLP(strCorpCode, strGisu);

                        DisplayDesc("FTA_FTBILLR 를 읽는 중입니다.");
                        Merge_FTA_FTBILLR(strCorpCode, strGisu);

                        DisplayDesc("FTA_FTLOAN 를 읽는 중입니다.");
                        Merge_FTA_FTLOAN(strCorpCode, strGisu);

                        DisplayDesc("FTA_ICFORW 를 읽는 중입니다.");
                        Merge_FTA_ICFORW(strCorpCode, strGisu);

                        DisplayDesc("FTA_ICFINDEX 를 읽는 중입니다.");
                        Merge_FTA_ICFINDEX(strCorpCode, strGisu);

                        DisplayDesc("FTA_ICFIDXMN 를 읽는 중입니다.");
                        Merge_FTA_ICFIDXMN(strCorpCode, strGisu);

                        DisplayDesc("FTA_ICFACCMN 를 읽는 중입니다.");
                        Merge_FTA_ICFACCMN(strCorpCode, strGisu);

                        DisplayDesc("FTA_DEPTRADE 를 읽는 중입니다.");
                        Merge_FTA_DEPTRADE(strCorpCode, strGisu);

                        DisplayDesc("FTA_SBIZCONF 를 읽는 중입니다.");
                        Merge_FTA_SBIZCONF(strCorpCode, strGisu);

                        DisplayDesc("FTA_PNLFORW 를 읽는 중입니다.");
                        Merge_FTA_PNLFORW(strCorpCode, strGisu);

                        DisplayDesc("FTA_OTFORW 를 읽는 중입니다.");
                        Merge_FTA_OTFORW(strCorpCode, strGisu);

                        DisplayDesc("FTA_TCSFORW 를 읽는 중입니다.");
                        Merge_FTA_TCSFORW(strCorpCode, strGisu);

                        DisplayDesc("FTA_TCSCONF 를 읽는 중입니다.");
                        Merge_FTA_TCSCONF(strCorpCode, strGisu);

                        DisplayDesc("FTA_PJTCGPJT 를 읽는 중입니다.");
                        Merge_FTA_PJTCGPJT(strCorpCode, strGisu);

                        DisplayDesc("FTA_PJTCGTRD 를 읽는 중입니다.");
                        Merge_FTA_PJTCGTRD(strCorpCode, strGisu);

                        DisplayDesc("FTA_PFDEMP 를 읽는 중입니다.");
                        Merge_FTA_PFDEMP(strCorpCode, strGisu);

                        DisplayDesc("FTA_PJTCGBUS 를 읽는 중입니다.");
                        Merge_FTA_PJTCGBUS(strCorpCode, strGisu);

                        DisplayDesc("FTA_FFTRADE 를 읽는 중입니다.");
                        Merge_FTA_FFTRADE(strCorpCode, strGisu);

                        DisplayDesc("FTA_HJCHOGIA 를 읽는 중입니다.");
                        Merge_FTA_HJCHOGIA(strCorpCode, strGisu);

                        DisplayDesc("FTA_HJCHOGIB 를 읽는 중입니다.");
                        Merge_FTA_HJCHOGIB(strCorpCode, strGisu);
                    }
                    else if (GetOptionValue("101",m_nAllMonth,1) == 1)
                    {
                        // In copy mode, a table is taken from m_dsParent only when it exists there
                        // and m_dsOutput does not already hold one. An existing entry is therefore
                        // never overwritten, and absent tables are skipped without error. This
                        // branch also copies FTA_TAXBILLUP and FTA_TAXBILLRCV, which the value-3
                        // branch does not merge.
                        DisplayDesc("FTA_BSFORW 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_BSFORW"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_BSFORW"))
                                m_dsOutput.Add(m_dsParent["FTA_BSFORW"]);
                        }

                        DisplayDesc("FTA_BSFTYPE 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_BSFTYPE"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_BSFTYPE"))
                                m_dsOutput.Add(m_dsParent["FTA_BSFTYPE"]);
                        }

                        DisplayDesc("FTA_BSUSPEN 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_BSUSPEN"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_BSUSPEN"))
                                m_dsOutput.Add(m_dsParent["FTA_BSUSPEN"]);
                        }

                        DisplayDesc("FTA_FTBILLP 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_FTBILLP"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_FTBILLP"))
                                m_dsOutput.Add(m_dsParent["FTA_FTBILLP"]);
                        }

                        DisplayDesc("FTA_FTBILLR 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_FTBILLR"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_FTBILLR"))
                                m_dsOutput.Add(m_dsParent["FTA_FTBILLR"]);
                        }

                        DisplayDesc("FTA_FTLOAN 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_FTLOAN"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_FTLOAN"))
                                m_dsOutput.Add(m_dsParent["FTA_FTLOAN"]);
                        }

                        DisplayDesc("FTA_ICFORW 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_ICFORW"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_ICFORW"))
                                m_dsOutput.Add(m_dsParent["FTA_ICFORW"]);
                        }

                        DisplayDesc("FTA_ICFINDEX 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_ICFINDEX"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_ICFINDEX"))
                                m_dsOutput.Add(m_dsParent["FTA_ICFINDEX"]);
                        }

                        DisplayDesc("FTA_ICFIDXMN 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_ICFIDXMN"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_ICFIDXMN"))
                                m_dsOutput.Add(m_dsParent["FTA_ICFIDXMN"]);
                        }

                        DisplayDesc("FTA_ICFACCMN 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_ICFACCMN"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_ICFACCMN"))
                                m_dsOutput.Add(m_dsParent["FTA_ICFACCMN"]);
                        }

                        DisplayDesc("FTA_DEPTRADE 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_DEPTRADE"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_DEPTRADE"))
                                m_dsOutput.Add(m_dsParent["FTA_DEPTRADE"]);
                        }

                        DisplayDesc("FTA_SBIZCONF 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_SBIZCONF"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_SBIZCONF"))
                                m_dsOutput.Add(m_dsParent["FTA_SBIZCONF"]);
                        }

                        DisplayDesc("FTA_PNLFORW 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_PNLFORW"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_PNLFORW"))
                                m_dsOutput.Add(m_dsParent["FTA_PNLFORW"]);
                        }

                        DisplayDesc("FTA_OTFORW 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_OTFORW"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_OTFORW"))
                                m_dsOutput.Add(m_dsParent["FTA_OTFORW"]);
                        }

                        DisplayDesc("FTA_TCSFORW 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_TCSFORW"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_TCSFORW"))
                                m_dsOutput.Add(m_dsParent["FTA_TCSFORW"]);
                        }

                        DisplayDesc("FTA_TCSCONF 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_TCSCONF"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_TCSCONF"))
                                m_dsOutput.Add(m_dsParent["FTA_TCSCONF"]);
                        }

                        DisplayDesc("FTA_PJTCGPJT 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_PJTCGPJT"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_PJTCGPJT"))
                                m_dsOutput.Add(m_dsParent["FTA_PJTCGPJT"]);
                        }

                        DisplayDesc("FTA_PJTCGTRD 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_PJTCGTRD"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_PJTCGTRD"))
                                m_dsOutput.Add(m_dsParent["FTA_PJTCGTRD"]);
                        }

                        DisplayDesc("FTA_PFDEMP 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_PFDEMP"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_PFDEMP"))
                                m_dsOutput.Add(m_dsParent["FTA_PFDEMP"]);
                        }

                        DisplayDesc("FTA_PJTCGBUS 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_PJTCGBUS"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_PJTCGBUS"))
                                m_dsOutput.Add(m_dsParent["FTA_PJTCGBUS"]);
                        }

                        DisplayDesc("FTA_FFTRADE 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_FFTRADE"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_FFTRADE"))
                                m_dsOutput.Add(m_dsParent["FTA_FFTRADE"]);
                        }

                        DisplayDesc("FTA_HJCHOGIA 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_HJCHOGIA"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_HJCHOGIA"))
                                m_dsOutput.Add(m_dsParent["FTA_HJCHOGIA"]);
                        }

                        DisplayDesc("FTA_TAXBILLUP 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_TAXBILLUP"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_TAXBILLUP"))
                                m_dsOutput.Add(m_dsParent["FTA_TAXBILLUP"]);
                        }

                        DisplayDesc("FTA_TAXBILLRCV 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_TAXBILLRCV"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_TAXBILLRCV"))
                                m_dsOutput.Add(m_dsParent["FTA_TAXBILLRCV"]);
                        }

                        DisplayDesc("FTA_HJCHOGIB 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_HJCHOGIB"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_HJCHOGIB"))
                                m_dsOutput.Add(m_dsParent["FTA_HJCHOGIB"]);
                        }
                    }

                    // Option "110" maps its values the other way round from "101" in layout. A
                    // value of 1 copies FTA_IMRENTREP and FTA_COMPAFF from m_dsParent under the
                    // same no-overwrite rule, 3 merges them, and any other value does nothing.
                    if (GetOptionValue("110",m_nAllMonth,1) == 1)
                    {
                        DisplayDesc("FTA_IMRENTREP 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_IMRENTREP"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_IMRENTREP"))
                                m_dsOutput.Add(m_dsParent["FTA_IMRENTREP"]);
                        }

                        DisplayDesc("FTA_COMPAFF 를 병합 중 중입니다.");
                        if (m_dsParent.ContainsKey("FTA_COMPAFF"))
                        {
                            if (!m_dsOutput.ContainsKey("FTA_COMPAFF"))
                                m_dsOutput.Add(m_dsParent["FTA_COMPAFF"]);
                        }
                    }
                    else if (GetOptionValue("110",m_nAllMonth,1) == 3)
                    {
                        DisplayDesc("FTA_IMRENTREP 를 읽는 중입니다.");
                        Merge_FTA_IMRENTREP(strCorpCode, strGisu);

                        DisplayDesc("FTA_COMPAFF 를 읽는 중입니다.");
                        Merge_FTA_COMPAFF(strCorpCode, strGisu);
                    }

            }
            catch (Exception ex)
            {
                // A failure in any step is logged with its message and rethrown. Tables already
                // added to or changed in m_dsOutput before the failure stay as they are.
                LogHelper.WriteLog("기초데이터(초기이월 포함) 로드 및 통합 오류 : " + ex.Message);
                throw;
            }

            // Runs only when the try block finished without an early return, and only for a
            // company other than the one the screen is working in. ctx1 is a cloned workspace
            // context pointed at that company. ctx2 is cloned from ctx1, so it keeps the company
            // and switches the database type to CORP_1. Each context is passed to RemoveCon with
            // the company code.
            if (strCorpCode != base.CompInfo.회사코드 )    
            {
                Melralia.Interface.Business.IWorkspaceContext ctx1 = WorkspaceContext.Clone();
                ctx1.Connection.회사 = strCorpCode;
                RemoveCon(ctx1, strCorpCode);

                Melralia.Interface.Business.IWorkspaceContext ctx2 = ctx1.Clone();
                ctx2.Connection.DBType = DatabaseTypeEnum.CORP_1;
                RemoveCon(ctx2, strCorpCode);
            }
        }
        #endregion

        #region 재통합 작업에 대한 DataSet을 작성한다
        /// <summary>
        /// 재통합 작업에 대한 DataSet을 작성한다
        /// </summary>
        private void LoadDataSetEx()
        {
            // Re-merge pass. Each _Ex method works on a table already in m_dsOutput and on the
            // connection in m_strServerIP, m_strServerPort, m_strCorpCode and m_strGisu, so
            // LoadDataSet must have filled m_dsOutput first. The shown _Ex methods return without
            // change when m_dsOutput lacks their table. Besides the tables LoadDataSet merges,
            // this sequence also re-merges FTA_FSUM, FTA_BUDGET, FTA_SBPNL and FTA_SBMCS.
            try
            {
                Merge_FTB_GTRADE_Ex();
                Merge_FTB_RTRADE_Ex();
                Merge_FTA_DEPTEMP_Ex();
                Merge_FTA_EMP_Ex();
                Merge_FTB_TRADECD_Ex();
                Merge_FTB_TRADEBK_Ex();
                Merge_FTB_ACCTCD_Ex();
                Merge_FTB_ACCTRMK_Ex();
                Merge_FTB_ATCONF_Ex();
                //FTB_BJ
                Merge_FTB_PJT_Ex();
                Merge_FTB_TRADE_Ex();
                Merge_FTA_FSUM_Ex();
                Merge_FTA_FITEM_Ex();
                Merge_FTB_TRADEA_Ex();
                Merge_FTB_FIELD_Ex();
                Merge_FTB_FLDMONEY_Ex();
                Merge_FTB_OUTRMA_Ex();
                Merge_FTB_OUTRSU_Ex();
                Merge_FTA_FIXAST_Ex();
                Merge_FTA_FIXASTADD_Ex();
                Merge_FTA_FIXASTADJN_Ex();
                Merge_FTA_FIXASTLOG_Ex();
                Merge_FTA_BUDGET_Ex();
                Merge_FTA_SBPNL_Ex();
                Merge_FTA_SBMCS_Ex();
                // Option "101" is checked again here. Only value 3 re-merges this group; with
                // value 1, the copies LoadDataSet made are left as they are.
                if ( GetOptionValue("101",m_nAllMonth,1) == 3 )
                {
                    Merge_FTA_BSFORW_Ex();
                    Merge_FTA_BSFTYPE_Ex();
                    Merge_FTA_BSUSPEN_Ex();
                    Merge_FTA_FTBILLP_Ex();
                    Merge_FTA_FTBILLR_Ex();
                    Merge_FTA_FTLOAN_Ex();
                    Merge_FTA_ICFORW_Ex();
                    //FTA_ICFINDEX
                    Merge_FTA_ICFIDXMN_Ex();
                    Merge_FTA_ICFACCMN_Ex();
                    Merge_FTA_DEPTRADE_Ex();
                    Merge_FTA_SBIZCONF_Ex();
                    Merge_FTA_PNLFORW_Ex();
                    Merge_FTA_OTFORW_Ex();
                    Merge_FTA_TCSFORW_Ex();
                    Merge_FTA_TCSCONF_Ex();
                    Merge_FTA_PJTCGPJT_Ex();
                    Merge_FTA_PJTCGTRD_Ex();
                    Merge_FTA_PFDEMP_Ex();
                    Merge_FTA_PJTCGBUS_Ex();
                    Merge_FTA_FFTRADE_Ex();
                    Merge_FTA_HJCHOGIA_Ex();
                    Merge_FTA_HJCHOGIB_Ex();
                    //FTA_TAXBILLUP
                    //FTA_TAXBILLRCV
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("재통합 오류 : " + ex.Message);
                throw;
            }
        }
        #endregion

        #region Merge_FTB_GTRADE
        /// <summary>
        /// DataTable로 읽어온 데이터를 Merge한다
        /// </summary>
        /// <param name="strCorpCode"></param>
        /// <param name="strGisu"></param>
        private void Merge_FTB_GTRADE(string strCorpCode, string strGisu)
        {
            // Adds the parent's FTB_GTRADE to m_dsOutput when it has none. When option "102"
            // equals 1, it then loads this company's FTB_GTRADE from the parent server and merges
            // those rows into the m_dsOutput table. Any other option value keeps only the seeded
            // copy.
            try
            {
                int nOption = GetOptionValue("102",m_nAllMonth,1);

                if (!m_dsOutput.ContainsKey("FTB_GTRADE"))
                {
                    if (m_dsParent.ContainsKey("FTB_GTRADE"))
                        m_dsOutput.Add(m_dsParent["FTB_GTRADE"]);
                }

                if (nOption == 1)
                {
                    //2012.08.22 거래처 MERGE SP 수정
                    string sQuery = string.Empty;
                    // A DatabaseType global of 3 selects the QueryStringHelper_SDB query text, and
                    // every other value uses QueryStringHelper; both order by CD_SUPPLIER. A
                    // setting that is not integer text makes int.Parse throw, and the catch passes
                    // the exception on.
                    if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                        sQuery = QueryStringHelper_SDB.Get_FTB_GTRADE("ORDER BY CD_SUPPLIER ASC");
                    else sQuery = QueryStringHelper.Get_FTB_GTRADE("ORDER BY CD_SUPPLIER ASC");

                    DataTable dtParent = LoadDataTable( m_strParentServerIP, m_strParentServerPort , strCorpCode
                                                     , strGisu, "FTB_GTRADE", sQuery);

                    DataTable dt = m_dsOutput["FTB_GTRADE"];

                    // The table read from the company is the incoming side and the m_dsOutput
                    // table is the target. New suppliers are therefore added to the output table,
                    // and change entries carry this company's code and period. bRe is false
                    // because no earlier codes are looked up on a first load.
                    Merge_FTB_GTRADE(ref dtParent, ref dt, strCorpCode, strGisu, false);
                }
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// DataTable로 읽어온 데이터를 Merge한다 (재병합시)
        /// </summary>
        private void Merge_FTB_GTRADE_Ex()
        {
            
            // For a re-merge the roles are swapped. The table just read from the current server
            // becomes the target, every row already in m_dsOutput is matched against it, and the
            // result replaces the m_dsOutput entry.
            try
            {
                //FTB_GTRADE

                string sQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    sQuery = QueryStringHelper_SDB.Get_FTB_GTRADE("ORDER BY CD_SUPPLIER ASC");
                else sQuery = QueryStringHelper.Get_FTB_GTRADE("ORDER BY CD_SUPPLIER ASC");
                // Returns before any server read when m_dsOutput has no FTB_GTRADE, so this method
                // never creates the table.
                if (!m_dsOutput.ContainsKey("FTB_GTRADE"))
                    return;

                if (GetOptionValue("102",m_nAllMonth,1) == 1)
                {
                    
                    DataTable dt = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode
                                                     , m_strGisu, "FTB_GTRADE", sQuery);
                    DataTable dtParent = m_dsOutput["FTB_GTRADE"];
                    // An empty read leaves m_dsOutput untouched. Otherwise the old entry is
                    // removed before the merged table is added, so only one FTB_GTRADE entry
                    // remains.
                    if (dt.Rows.Count > 0)
                    {
                        // Blank corporation and period arguments are passed. bRe true makes each
                        // renumbering look up a stored old value for the code first.
                        Merge_FTB_GTRADE(ref dtParent, ref dt, "", "", true);
                        m_dsOutput.Remove("FTB_GTRADE");
                        m_dsOutput.Add(dt);
                    }
                }
            }
            catch
            {
             
                throw;
            }
        }
        #endregion

        #region Merge_FTB_GTRADE(ref DataTable dt)
        /// <summary>
        /// DataTable로 읽어온 데이터를 Merge한다
        /// </summary>
        /// <param name="dt">읽어온 데이터</param>
        private void Merge_FTB_GTRADE(ref DataTable dt, ref DataTable dtSource , string strCorpCode, string strGisu, bool bRe)
        {
            // Matches each row of dt against dtSource by business number and supplier name. If a
            // match has the same CD_SUPPLIER, nothing happens. If matches exist only under other
            // codes, the first match's code is recorded as the row's new code and nothing is
            // inserted. If nothing matches, the row is copied into dtSource under the first free
            // code. Here bExist being true means the row takes a new code.
            DataRow[] rows;
            DataRow dtRow;
            bool bExist;
            string strNextCode;
            string Query;

            try
            {
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    bExist = false;
                    
                    string strCode = row["CD_SUPPLIER"].ToString();
                    string strName = row["NM_SUPPLIER"].ToString();
                    string strCorpNO = row["NO_BIZ"].ToString();
                    if (string.IsNullOrEmpty(strName) && string.IsNullOrEmpty(strCorpNO))
                        bExist = true;  // 사업자등록번호, 회사명 둘다 비어있을경우.. 무조건 일치하지 않는 코드로 처리하기 위함..
                    else
                    {
                        Query = "";

                        // The filter uses whichever keys are present: business number only, name
                        // only, or both joined with AND.
                        if (!string.IsNullOrEmpty(strCorpNO))
                            Query = "NO_BIZ = '" + strCorpNO + "'";

                        if (!string.IsNullOrEmpty(strName))
                        {
                            if (!string.IsNullOrEmpty(Query)) Query += " AND ";

                            Query += "NM_SUPPLIER = '" + GetFilterString(strName) + "'";
                        }

                        // For example, a row with NO_BIZ 1234567890 and name Alpha builds NO_BIZ =
                        // '1234567890' AND NM_SUPPLIER = 'Alpha' (the name after GetFilterString).
                        // Any dtSource row with both values counts as a match, whatever its code.
                        rows = dtSource.Select(Query);

                        if (rows.Length == 0)
                            bExist = true;
                        else
                        {
                            // A match with the same CD_SUPPLIER means the row already exists under
                            // its own code. No change is recorded and no row is inserted.
                            bool isCodeMatch = false;
                            foreach (DataRow rowTemp in rows)
                            {
                                if (rowTemp["CD_SUPPLIER"].ToString() == strCode)
                                {
                                    isCodeMatch = true;
                                    break;
                                }
                            }
                            // With no same-code match, the row is mapped to the code of rows[0],
                            // the first row in Select's result order. When several dtSource rows
                            // share the name and number, the others are ignored.
                            if (!isCodeMatch)
                            {
                                // On a re-merge, when m_ModifyHelper returns a stored old value
                                // for this code, that value replaces strCode as the "from" side of
                                // the entry recorded next.
                                if (bRe)
                                {
                                    object objOrg = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu
                                                                        , "FTB_GTRADE", "CD_SUPPLIER", strCode);
                                    if (objOrg != null) strCode = objOrg.ToString();
                                }

                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu
                                                             , "FTB_GTRADE", "CD_SUPPLIER"
                                                             , strCode, rows[0]["CD_SUPPLIER"].ToString());
                            }
                        }
                    }

                    if (bExist)  // 일치하는 데이터가 없다면.., 다음 코드로...
                    {
                        // Searches for the first code from 00101 to 99999, written as five digits,
                        // that dtSource does not yet hold. Example: with 00101 and 00102 taken, a
                        // row whose code was 00007 is inserted as 00103, and the change 00007 to
                        // 00103 is recorded. If every code is taken, the loop ends without
                        // inserting the row or recording a change.
                        for (int i = 101; i <= 99999; i++)
                        {
                            strNextCode = string.Format("{0:D5}", i);
                            
                            if (dtSource.Select("CD_SUPPLIER = " + strNextCode).Length == 0)
                            {
                                // The new row is built from dt's schema, filled by CopyDataRow,
                                // given the new code, and passed to InsertDataRow with dtSource as
                                // the target. A row placed in dtSource this way is found by the
                                // Select calls made for later rows.
                                dtRow = dt.NewRow();
                                CopyDataRow(row, ref dtRow);
                                dtRow["CD_SUPPLIER"] = strNextCode;
                                InsertDataRow(dtSource, ref dtRow, -1);

                                // The same old-value lookup as in the matched case applies before
                                // the new code is recorded.
                                if (bRe)
                                {
                                    object objOrg = m_ModifyHelper.GetOldValue_Str(strCorpCode, strGisu
                                                                        , "FTB_GTRADE", "CD_SUPPLIER", strCode);
                                    if (objOrg != null) strCode = objOrg.ToString();
                                }

                                m_ModifyHelper.AddChangeInfo(strCorpCode, strGisu
                                                                , "FTB_GTRADE", "CD_SUPPLIER"
                                                                , strCode, strNextCode);
                                // break ends the search at the first free code, so each unmatched
                                // row gets at most one new code.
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

        #region Merge_FTB_RTRADE
        /// <summary>
        /// DataTable로 읽어온 데이터를 Merge한다
        /// </summary>
        /// <param name="strCorpCode"></param>
        /// <param name="strGisu"></param>
        private void Merge_FTB_RTRADE(string strCorpCode, string strGisu)
        {
            // Same flow as the FTB_GTRADE loader, for FTB_RTRADE. It adds the parent's table to
            // m_dsOutput when missing, then, when option "102" equals 1, reads the company's rows
            // from the parent server. Those rows are passed together with the output table to the
            // five-argument Merge_FTB_RTRADE. Both supplier tables follow the same option code.
            try
            {
                int nOption = GetOptionValue("102",m_nAllMonth,1);

                if (!m_dsOutput.ContainsKey("FTB_RTRADE"))
                {
                    if (m_dsParent.ContainsKey("FTB_RTRADE"))
                        m_dsOutput.Add(m_dsParent["FTB_RTRADE"]);
                }

                if (nOption == 1)
                {
                    //2012.08.22 거래처 MERGE SP 수정
                    string sQuery = string.Empty;
                    if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                        sQuery = QueryStringHelper_SDB.Get_FTB_RTRADE("ORDER BY CD_SUPPLIER ASC");
                    else sQuery = QueryStringHelper.Get_FTB_RTRADE("ORDER BY CD_SUPPLIER ASC");

                    DataTable dtParent = LoadDataTable( m_strParentServerIP, m_strParentServerPort , strCorpCode
                                                     , strGisu, "FTB_RTRADE", sQuery);

                    DataTable dt = m_dsOutput["FTB_RTRADE"];

                    // Incoming rows come first and the m_dsOutput table second, with bRe false on
                    // this first load.
                    Merge_FTB_RTRADE(ref dtParent, ref dt, strCorpCode, strGisu, false);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// DataTable로 읽어온 데이터를 Merge한다 (재병합시)
        /// </summary>
        private void Merge_FTB_RTRADE_Ex()
        {

            // Re-merge for FTB_RTRADE, mirroring Merge_FTB_GTRADE_Ex. It returns when m_dsOutput
            // has no FTB_RTRADE; otherwise it reads the current server's table and, when that read
            // is non-empty, merges the output rows into it and puts it in place of the old entry.
            try
            {
                string sQuery = string.Empty;
                if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                    sQuery = QueryStringHelper_SDB.Get_FTB_RTRADE("ORDER BY CD_SUPPLIER ASC");
                else sQuery = QueryStringHelper.Get_FTB_RTRADE("ORDER BY CD_SUPPLIER ASC");
                if (!m_dsOutput.ContainsKey("FTB_RTRADE"))
                    return;

                if (GetOptionValue("102",m_nAllMonth,1) == 1)
                {

                    DataTable dt = LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode
                                                     , m_strGisu, "FTB_RTRADE", sQuery);
                    DataTable dtParent = m_dsOutput["FTB_RTRADE"];
                    // An empty read keeps the existing m_dsOutput table rather than replacing it
                    // with an empty one.
                    if (dt.Rows.Count > 0)
                    {
                        // These rows go through the matching and renumbering for FTB_RTRADE.
                        Merge_FTB_RTRADE(ref dtParent, ref dt, "", "", true);
                        m_dsOutput.Remove("FTB_RTRADE");
                        m_dsOutput.Add(dt);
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
