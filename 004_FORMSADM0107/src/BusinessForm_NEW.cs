/*
 * Runs "check" and "cleanup" passes over two data areas, shown as two outer tabs: tab 0 hosts
 * DzDataCheckControl1 and tab 1 hosts dzFundCheckControl1, and each control has an inner check tab
 * (0) and recovery tab (1). Toolbar buttons, header buttons, F3/F4 and the framework search action
 * all end in one of four workers (ScanData1, RecoverData1, ScanData2, RecoverData2). Each worker
 * reads the checked nodes from the static DataCheckSetting_NEW.SettingRoot, runs one checker
 * object per checked item and sums their RunCheck results. OnInitLoadData must run before any
 * pass: it loads the settings, builds both trees and stores EnvInfo in the static
 * BPMain전표_NEW.m_envInfo, which Release clears when the form is disposed. Recovery passes first
 * need a confirmation dialog and a database backup, and printing binds a copy of the current tab's
 * grid table to a print controller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


using Melralia.Windows.Print;

using Melralia.Interface.Business;
using Melralia.Interface.Business.Object;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Data;
using Melralia.Fuzzy.Data.OleDb;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Framework.Windows.Interfaces;

using Melralia.BizOn.SmartA;
using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.BizOn.SmartA.ExpansionPack.Data;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;


namespace FORM.SADM0107
{
    internal partial class BusinessForm_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartAForm
    {
        /// <summary>
        /// Names the four pairings of outer tab and inner tab, plus a catch-all. The values are
        /// only compared and never stored, so their numbers carry no meaning outside this form.
        /// </summary>
        private enum CHECK_MODE
        {
            전표체크 = 0,
            전표복구 = 1,
            자금체크 = 2,
            자금복구 = 3,
            그외체크 = 4,
        }

        /// <summary>
        /// Computed on every read from MainTab.SelectedIndex and the inner tab index of the
        /// matching control. For example, outer 1 with inner 1 gives 자금복구. Any other pair, such as
        /// an inner index of 2 or an outer index of -1, gives 그외체크; OnSysSearch does nothing for it
        /// and PrintProc returns early.
        /// </summary>
        private CHECK_MODE m_CheckMode
        {
            get
            {
                if (MainTab.SelectedIndex == 0 && DzDataCheckControl1.dzTabControlEx1.SelectedIndex == 0)
                    return CHECK_MODE.전표체크;
                else if (MainTab.SelectedIndex == 1 && dzFundCheckControl1.dzTabControlEx1.SelectedIndex == 0)
                    return CHECK_MODE.자금체크;
                else if (MainTab.SelectedIndex == 0 && DzDataCheckControl1.dzTabControlEx1.SelectedIndex == 1)
                    return CHECK_MODE.전표복구;
                else if (MainTab.SelectedIndex == 1 && dzFundCheckControl1.dzTabControlEx1.SelectedIndex == 1)
                    return CHECK_MODE.자금복구;
                else
                    return CHECK_MODE.그외체크;
            }
        }

        /// <summary>
        /// Starts as null and is created on the first OnSysPrint, then reused for the life of the
        /// form. Its two event handlers are attached only at that one creation.
        /// </summary>
        public Melralia.Windows.Print.Common.IController m_prnHelper = null;

        /// <summary>
        /// Both controls raise ExecuteMenuEvent into the same handler, which uses only the event
        /// data and not the sender. OnSysQuit detaches both subscriptions again.
        /// </summary>
        internal BusinessForm_NEW()
        {
            InitializeComponent();
            DzDataCheckControl1.ExecuteMenuEvent += new EventHandler<NodeEventArgs_NEW>(dzDataCheckControl_ExecuteMenuEvent);
            dzFundCheckControl1.ExecuteMenuEvent += new EventHandler<NodeEventArgs_NEW>(dzDataCheckControl_ExecuteMenuEvent);
        }

        /// <summary>
        /// Chooses which menu to open. When the event carries no menu code, the handler looks up
        /// the node by e.strNodeId in the settings tree and takes that node's Code and Title.
        /// Otherwise it takes the code and name straight from the event. The menu is then opened in
        /// the current business module.
        /// </summary>
        private void dzDataCheckControl_ExecuteMenuEvent(object sender, NodeEventArgs_NEW e)
        {
            string strMenuCode = null;
            string strTitle = null;

            if (string.IsNullOrEmpty(e.strMenuCode))
            {
                CheckNode_NEW node = DataCheckSetting_NEW.SettingRoot.GetCheckNode(e.strNodeId);
                strMenuCode = node.Code;
                strTitle = node.Title;
            }
            else
            {
                strMenuCode = e.strMenuCode;
                strTitle = e.strMenuName;
            }

            // A node or event without a code opens nothing. This covers tree nodes that only group
            // other nodes and carry an empty Code.
            if (string.IsNullOrEmpty(strMenuCode))
                return;

            this.ExecuteMenu(this.WorkspaceContext.Business.ModuleID, this.WorkspaceContext.Business.ModuleName, strMenuCode, strTitle);
        }

        #region 툴바처리
        /// <summary>
        /// Hides the custom tool buttons and turns off Query, Delete and New before the base
        /// toolbar setup runs. Searching is still reachable through OnSysSearch and the buttons on
        /// this form.
        /// </summary>
        protected override void OnInitToolBar()
        {
            this.CustomToolButtonVisible = false;

            this.SetEnableSysToolBar(SpToolButtonEnum.Query, false);        // 조회 툴바 비활성화
            this.SetEnableSysToolBar(SpToolButtonEnum.Delete, false);       // 삭제 툴바 비활성화            
            this.SetEnableSysToolBar(SpToolButtonEnum.New, false);       // 신규 툴바 비활성화

            base.OnInitToolBar();
        }     
        #endregion

        #region 폼이 최초 열릴 때 발생하는 부분
        /// <summary>
        /// For product codes 16, 64 and 128, the form shows a notice and closes itself. In that
        /// branch base.OnLoad is never called, so none of the base load steps run for those
        /// products.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
            {
                DzSpMessageBox.Show("응시용 프로그램에서는 지원하지 않습니다.");
                this.Close();
            }
            else
                base.OnLoad(e);
        }
        #endregion

        #region 그리드초기화
        /// <summary>
        /// Left empty, because the grids belong to the two hosted controls and are set up through
        /// their InitGridData calls.
        /// </summary>
        protected override void OnInitGrid()
        {
        }
        #endregion

        #region 컨테이너 초기화
        /// <summary>
        /// Query is switched off here once more after base.OnInitContainer, in addition to the same
        /// call in OnInitToolBar.
        /// </summary>
        protected override void OnInitContainer()
        {
            base.OnInitContainer();

            //조회버튼 비활성화
            base.SetEnableSysToolBar(SpToolButtonEnum.Query, false);
        }
        #endregion

        #region 해당화면 사용자정의 환경설정값 반영처리
        protected override void OnSetUserConfig()
        {
            base.OnSetUserConfig();
        }
        #endregion

        #region 컨테이너 데이터 만드는 샘플
        /// <summary>
        /// Order of setup: build the startup folder path, pass it to SetEnv together with the
        /// fiscal period start and end dates, load the settings, build both trees, fill both
        /// controls, then publish EnvInfo to the static field. The settings are loaded before
        /// either tree is built.
        /// </summary>
        protected override void OnInitLoadData()
        {
            string AINetRemote = System.Windows.Forms.Application.StartupPath;
            // A trailing backslash is added only to a non-empty path. For example, a startup path
            // of C:\Prog becomes C:\Prog\. An empty path is passed on empty.
            if (!String.IsNullOrEmpty(AINetRemote))
            {
                AINetRemote += "\\";
            }
            
            DataCheckSetting_NEW.SetEnv(AINetRemote, base.CompInfo.회계기간시작년월일, base.CompInfo.회계기간종료년월일);
            DataCheckSetting_NEW.LoadSettings();

            DzDataCheckControl1.TreeMenuInitialize();
            dzFundCheckControl1.TreeMenuInitialize();

            DzDataCheckControl1.InitData();
            dzFundCheckControl1.InitData();
            // This static field is shared with the checker classes rather than passed to them. It
            // stays set until Release runs.
            BPMain전표_NEW.m_envInfo = base.EnvInfo;

            base.OnInitLoadData();
        }

        #region Release
        /// <summary>
        /// Called from Dispose in the designer part of this class. It resets the static env
        /// reference, so the next form instance starts from null until its own OnInitLoadData runs.
        /// </summary>
        public void Release()
        {
            if (BPMain전표_NEW.m_envInfo != null)
                BPMain전표_NEW.m_envInfo = null;
        }
        #endregion

        #endregion

        #region 브라우저 폼에 넘어온 파라미터 처리
        protected override void OnRemoteCall(IDictionary<string, object> Parameters)
        {
            base.OnRemoteCall(Parameters);
        }
        #endregion

        #region 폼상에서 메뉴 또는 사용자 동작에 따라 특정 컨트롤에 포커스를 맞추고자 하실 경우
        /// <summary>
        /// Always focuses the voucher-side control, whichever outer tab is selected.
        /// </summary>
        protected override void OnSetInitFocus()
        {
            DzDataCheckControl1.InitFocus();
            base.OnSetInitFocus();
        }
        #endregion

        #region 도킹되었을 경우 발생하는 소스 작성 부분
        protected override void OnDockChanged(EventArgs e)
        {
            base.OnDockChanged(e);
        }
        #endregion

        #region 종료
        /// <summary>
        /// Runs the base quit first, then unhooks both ExecuteMenuEvent subscriptions made in the
        /// constructor, then closes. The Escape key reaches this method with 1000.
        /// </summary>
        protected override void OnSysQuit(int nID)
        {
            base.OnSysQuit(nID);

            DzDataCheckControl1.ExecuteMenuEvent -= dzDataCheckControl_ExecuteMenuEvent;
            dzFundCheckControl1.ExecuteMenuEvent -= dzDataCheckControl_ExecuteMenuEvent;

            this.Close();
        }
        #endregion

        #region 삭제
        /// <summary>
        /// Delete is disabled in OnInitToolBar. If the delete action is invoked anyway, only a
        /// resource message is shown before the base handling.
        /// </summary>
        protected override void OnSysDelete(int nID)
        {
            DzSpMessageBox.Show(MessageResources["COMM_04_0181"].Message, MessageResources["COMM_99_0049"].Message, DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            base.OnSysDelete(nID);
        }
        #endregion

        #region 인쇄
        /// <summary>
        /// The print controller is created and wired once. After that, printing goes ahead only
        /// when the current tab has a data table with at least one row; otherwise a notice is shown
        /// and neither PrintProc nor base.OnSysPrint runs.
        /// </summary>
        protected override void OnSysPrint(int nID)
        {
            if (m_prnHelper == null)
            {
                m_prnHelper = Melralia.Windows.Print.Factory.StaticCreateFactory.CreateFactory().CreateControllerSuperPlus();
                m_prnHelper.OnPrintDialogEventProc += new Melralia.Windows.Print.Common.PrintDialogEventHandler(m_prnHelper_OnPrintDialogEventProc);
                m_prnHelper.OnPrintEventProc += new Melralia.Windows.Print.Common.PrintEventHandler(m_prnHelper_OnPrintEventProc);
            }

            // GetCurDataSource returns null when MainTab has no selection (index -1), and that
            // case is reported the same way as an empty table.
            if (this.GetCurDataSource() == null || this.GetCurDataSource().Rows.Count == 0)
            {
                DzSpMessageBox.Show(this.MessageResources["COMM_04_0182"].Message, MessageResources["COMM_99_0049"].Message, DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            }
            else
            {
                PrintProc(nID);
                base.OnSysPrint(nID);
            }
        }
        #endregion

        #region 도움말 물음표 화면 불러오기
        protected override void OnSysHelp(int nID)
        {
            base.OnSysHelp(nID);
        }
        #endregion

        #region 조회
        /// <summary>
        /// Dispatches on the current tab pair without switching inner tabs, unlike ScanData and
        /// RecoverData. So searching from a recovery tab runs that recovery, including its
        /// confirmation dialog and backup. In 그외체크 no worker runs, but base.OnSysSearch is still
        /// called.
        /// </summary>
        protected override void OnSysSearch(int nID)
        {
            switch (this.m_CheckMode)
            {
                case CHECK_MODE.전표체크:
                    ScanData1();
                    break;
                case CHECK_MODE.전표복구:
                    RecoverData1();
                    break;
                case CHECK_MODE.자금체크:
                    ScanData2();
                    break;
                case CHECK_MODE.자금복구:
                    RecoverData2();
                    break;
                default:
                    break;
            }


            base.OnSysSearch(nID);
        }
        #endregion

        #region 펑션키 설정
        /// <summary>
        /// F3 and F4 go through ScanData and RecoverData, so they first move the active control to
        /// its check or recovery tab. This matches the [F3]/[F4] tooltips on the toolbar buttons.
        /// </summary>
        protected override void OnFunctionKeyDown(DzKeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F3:
                    ScanData();
                    break;
                case Keys.F4:
                    RecoverData();
                    break;
                default:
                    break;
            }

            base.OnFunctionKeyDown(e);
        }
        #endregion

        #region 마우스 우 도움창사용시 발생되는 부분
        protected override bool OnSetContextMenuItem(DzSpContextMenuStrip menu, Control actionControl)
        {
            bool bRtn = base.OnSetContextMenuItem(menu, actionControl);

            return bRtn;
        }
        #endregion

        #region 그외 사용자함수 정의

        #region 버튼처리
        /// <summary>
        /// Toolbar button; does the same as F3 and the header test button.
        /// </summary>
        private void btnRunScan_Click(object sender, EventArgs e)
        {
            ScanData();
        }

        /// <summary>
        /// Selects inner tab 0 of the active outer tab before scanning, so m_CheckMode reads as a
        /// check mode while the pass runs and when its result is printed later. If no outer tab is
        /// selected, nothing runs.
        /// </summary>
        private void ScanData()
        {
            if (MainTab.SelectedIndex == 0)
            {
                DzDataCheckControl1.SelectTab(0);
                ScanData1();
            }
            else if (MainTab.SelectedIndex == 1)
            {
                dzFundCheckControl1.SelectTab(0);
                ScanData2();
            }
        }

        /// <summary>
        /// Toolbar button; does the same as F4 and the header arrange button.
        /// </summary>
        private void btnRunRecover_Click(object sender, EventArgs e)
        {
            RecoverData();
        }

        /// <summary>
        /// Selects inner tab 1 before recovering, so m_CheckMode and the printed titles match a
        /// recovery pass. As with scanning, an outer index other than 0 or 1 runs nothing.
        /// </summary>
        private void RecoverData()
        {
            if (MainTab.SelectedIndex == 0)
            {
                DzDataCheckControl1.SelectTab(1);
                RecoverData1();
            }
            else if (MainTab.SelectedIndex == 1)
            {
                dzFundCheckControl1.SelectTab(1);
                RecoverData2();
            }
        }
        #endregion

        /// <summary>
        /// Runs the voucher checks. The progress maximum is the number of checked items in the
        /// check menu. Unchecked items are skipped before StepIt, and each checked item steps once,
        /// even when its case does no work, so the bar ends at its maximum.
        /// </summary>
        private void ScanData1()
        {

            dzProgressWnd1.Title = "데이터체크";
            dzProgressWnd1.Minimum = 0;
            dzProgressWnd1.Style = ProgressBarStyle.Continuous;
            dzProgressWnd1.Maximum = DataCheckSetting_NEW.SettingRoot.매입매출자료정리.CheckMenu.GetCheckedCount();
            dzProgressWnd1.Show(this);

            DzDataCheckControl1.InitGridData();

            #region 데이터 체크 항목
            // When CT1 is checked, its trace flag is passed to the CT2 and CT3 checkers.
            bool m_bDataCheckTrace = false;
            {
                CheckNode_NEW cn = DataCheckSetting_NEW.SettingRoot.매입매출자료정리.GetCheckNode("CT1");
                if (cn.Checked)
                    m_bDataCheckTrace = true;
            }

            // The duplicate voucher-number check runs only when CT1 is checked and neither CT2 nor
            // CT3 is. For example, with CT1 and CT2 both checked this flag is false, so CT1 does
            // no work of its own, and CT2 instead runs with tracing on.
            bool m_bDataCheckVoucherNo = false;
            if (!DataCheckSetting_NEW.SettingRoot.매입매출자료정리.GetCheckNode("CT2").Checked && !DataCheckSetting_NEW.SettingRoot.매입매출자료정리.GetCheckNode("CT3").Checked
                && DataCheckSetting_NEW.SettingRoot.매입매출자료정리.GetCheckNode("CT1").Checked)
                m_bDataCheckVoucherNo = true;

            #endregion

            // Sum of every checker's RunCheck return. The "no errors" notice depends only on this
            // sum being zero, so a nonzero total shows nothing here and the results are left in
            // the grid.
            int nErrCode = 0;
            for (int a = 0; a < DataCheckSetting_NEW.SettingRoot.매입매출자료정리.CheckMenu.Count; a++)
            {
                CheckNode_NEW node = DataCheckSetting_NEW.SettingRoot.매입매출자료정리.CheckMenu[a];

                // The static node id is set before the Checked test, so unchecked items overwrite
                // it too. After the loop it holds the id of the last menu item, checked or not.
                BPMain전표_NEW.strCheckNodeId = node.Id;

                if (!node.Checked) continue;
                switch (node.Id)
                {
                    case "CT1": // 선행전표체크
                        // 전표번호 중복 (일반전표, 매입매출전표)
                        if (m_bDataCheckVoucherNo)
                        {
                            dzProgressWnd1.Msg = "전표번호 중복 체크중입니다...";

                            전표번호중복_NEW bp = new 전표번호중복_NEW(this, this);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        break;

                    case "CT2": // 일반전표
                        {
                            dzProgressWnd1.Msg = "일반전표 데이터를 체크중입니다...";

                            // Joins the YearMonth values of the checked months with commas, in
                            // menu order. For example, checked months A and B give "A,B". With no
                            // month checked the string stays empty and is passed to the checker as
                            // it is.
                            string strCheckMonth = "";
                            foreach (CheckMonth_NEW month in node.CheckMonth)
                            {
                                CheckMonth_NEW month1 = month;
                                if (!month1.Checked) continue;
                                if (!string.IsNullOrEmpty(strCheckMonth))
                                    strCheckMonth += ",";
                                strCheckMonth += month1.YearMonth;
                            }

                            일반전표_NEW bp = new 일반전표_NEW(this, this, m_bDataCheckTrace, strCheckMonth);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        break;

                    case "CT3": // 매입매출전표
                        {
                            dzProgressWnd1.Msg = "매입매출전표 데이터를 체크중입니다...";

                            string strCheckMonth = "";
                            foreach (CheckMonth_NEW month in node.CheckMonth)
                            {
                                CheckMonth_NEW month1 = month;
                                if (!month1.Checked) continue;
                                if (!string.IsNullOrEmpty(strCheckMonth))
                                    strCheckMonth += ",";
                                strCheckMonth += month1.YearMonth;
                            }

                            매입매출전표_NEW bp = new 매입매출전표_NEW(this, this, m_bDataCheckTrace, strCheckMonth);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        break;

                    case "CT4": // 계정과목
                        {
                            dzProgressWnd1.Msg = "계정과목 데이터를 체크중입니다...";

                            계정과목및적요등록_NEW bp = new 계정과목및적요등록_NEW(this, this);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        break;

                    case "CT5": // 전기분대차차액
                        {
                            dzProgressWnd1.Msg = "전기분대차차액 데이터를 체크중입니다...";

                            전기분대차차액_NEW bp = new 전기분대차차액_NEW(this, this);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        break;

                    case "CT6": // 거래처별초기이월
                        {
                            dzProgressWnd1.Msg = "거래처별초기이월 데이터를 체크중입니다...";

                            거래처별초기이월_NEW bp = new 거래처별초기이월_NEW(this, this);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        break;

                    case "CT7": // 부서사원별초기이월
                        {
                            dzProgressWnd1.Msg = "부서사원별초기이월 데이터를 체크중입니다...";

                            부서사원별초기이월_NEW bp = new 부서사원별초기이월_NEW(this, this);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        break;

                    case "CT8": // 현장거래처별초기이월
                        {
                            dzProgressWnd1.Msg = "현장거래처별초기이월 데이터를 체크중입니다...";

                            현장거래처별초기이월_NEW bp = new 현장거래처별초기이월_NEW(this, this);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        break;

                    case "CT9": // 프로젝트별초기이월
                        {
                            dzProgressWnd1.Msg = "프로젝트별초기이월 데이터를 체크중입니다...";

                            프로젝트별초기이월_NEW bp = new 프로젝트별초기이월_NEW(this, this);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        break;

                    case "CT10": // 계좌관리
                        {
                            dzProgressWnd1.Msg = "계좌관리 데이터를 체크중입니다...";

                            계좌관리_NEW bp = new 계좌관리_NEW(this, this);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        break;

                    default:
                        break;
                }

                dzProgressWnd1.StepIt();

            }

            // The grid is refreshed from the checkers' results before the progress window is
            // hidden. Any exception from Hide is swallowed, so the summary below still appears.
            DzDataCheckControl1.RefreshGridData();

            if (dzProgressWnd1 != null)
            {
                try { dzProgressWnd1.Hide(); }
                catch { }
            }

            if (nErrCode == 0)
            {
                DzSpMessageBox.Show("현재 데이터상에 발견된 오류가 없습니다.", "매입매출 자료체크", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs the voucher cleanup. The warning dialog must return OK before anything happens.
        /// Then the form repaints, BackupData runs (and ends this method if it throws), and pending
        /// window messages are pumped before the progress window opens.
        /// </summary>
        private void RecoverData1()
        {
            FORM.SADM0107.Dialogs.DlgWarning_NEW dlgMessage = new FORM.SADM0107.Dialogs.DlgWarning_NEW();
            if (dlgMessage.ShowDialog() != DialogResult.OK) return;

            this.Refresh();

            BackupData();

            Application.DoEvents();

            #region 데이터 복구 항목

            dzProgressWnd1.Title = "데이터체크 - 복구";
            dzProgressWnd1.Minimum = 0;
            dzProgressWnd1.Style = ProgressBarStyle.Continuous;
            dzProgressWnd1.Maximum = DataCheckSetting_NEW.SettingRoot.매입매출자료정리.RecoveryMenu.GetCheckedCount();
            dzProgressWnd1.Show(this);

            DzDataCheckControl1.InitGridData();

            int nErrCode = 0;
            // Same loop pattern as the scan: unchecked nodes are skipped without a step, and each
            // checked node, known or not, steps the bar once.
            for (int a = 0; a < DataCheckSetting_NEW.SettingRoot.매입매출자료정리.RecoveryMenu.Count; a++)
            {
                CheckNode_NEW node = DataCheckSetting_NEW.SettingRoot.매입매출자료정리.RecoveryMenu[a];

                BPMain전표_NEW.strCheckNodeId = node.Id;

                if (!node.Checked) continue;

                // Reset on every pass so that a month list from one node never reaches another
                // node.
                String strCheckMonth = string.Empty;
                string strQuery;
                object scalar;

                switch (node.Id)
                {
                    case "RT1": // 매입매출전표
                        {
                            dzProgressWnd1.Msg = "데이터정리 중입니다...";
                            strCheckMonth = string.Empty;
                            foreach (CheckMonth_NEW month in node.CheckMonth)
                            {
                                CheckMonth_NEW month1 = month;
                                if (!month1.Checked) continue;
                                if (!string.IsNullOrEmpty(strCheckMonth))
                                    strCheckMonth += ",";
                                strCheckMonth += month1.YearMonth;
                            }

                            // Counts FTA_ACTTAX2 rows whose CD_BJOH is non-blank but has no FTB_BJ
                            // row with the same KEY_ACCTIT, limited to NO_ACCT 50001–99999 and
                            // dates whose first six characters are in the month list. Single
                            // quotes are doubled, then commas become quote-comma-quote, so "A,B"
                            // becomes 'A','B'. An empty list becomes '', and the query still runs.
                            strQuery = string.Format(@"
                            SELECT 
                                COUNT(*)
                            FROM 
                                FTA_ACTTAX2 T2
                                LEFT OUTER JOIN FTB_BJ B ON T2.KEY_ACCTIT = B.KEY_ACCTIT AND T2.CD_BJOH = B.CD_BJOH
                            WHERE 
                                COALESCE(T2.CD_BJOH,'') <> '' AND B.CD_BJOH IS NULL AND T2.NO_ACCT BETWEEN 50001 AND 99999 AND SUBSTR(T2.DA_DATE,1,6) IN ({0})
                            GROUP BY 
                                T2.DA_DATE, T2.SQ_ACTTAX1, T2.NO_ACCT, T2.CD_BJOH", "'" + strCheckMonth.Replace("'", "''").Replace(",", "','") + "'");

                            // Runs against the season database chosen by company and by 기수, which
                            // is parsed as an int. A non-numeric 기수 throws here.
                            scalar = SDBProvider.GetSeason(this.WorkspaceContext.Connection.회사, int.Parse(WorkspaceContext.Connection.기수)).Scalar(strQuery);
                            bool deleteCustomItemCheck = false;

                            // Whenever IsSafeValue(true) is false for the scalar, it is replaced
                            // by 0, so the parse below reads "0" and no prompt appears.
                            if (!scalar.IsSafeValue(true)) scalar = 0;
                            // With a positive count, the user is asked whether to delete that many
                            // items, shown with thousands separators (1234 shows as 1,234). Only a
                            // Yes answer sets the flag. The recovery below runs whatever the
                            // answer is.
                            if (int.Parse(scalar.ToString()) > 0)
                            {
                                if (DialogResult.Yes == DzSpMessageBox.Show(string.Format("매입매출 전표의 계정과목의 관린항목 {0} 건을 삭제하시겠습니까 ?\r\n\r\n※ 데이터체크 검사 내역의 전표 내용을 확인 후 진행 하시기 바랍니다.", int.Parse(scalar.ToString()).ToString("#,##0")), "질의", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                    deleteCustomItemCheck = true;
                            }

                            // The recovery gets the same month list as the count query, and 관리항목삭제
                            // is set before RunCheck.
                            매입매출전표복구_NEW bp = new 매입매출전표복구_NEW(this, this, strCheckMonth);
                            bp.관리항목삭제 = deleteCustomItemCheck;
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        break;

                    // Account cleanup takes no month list and asks nothing; it just runs its
                    // recovery object once.
                    case "RT2": // 계좌관리
                        dzProgressWnd1.Msg = "데이터정리 중입니다...";
                        계좌관리복구_NEW bp1 = new 계좌관리복구_NEW(this, this);
                        nErrCode += bp1.RunCheck();
                        bp1.Dispose();
                        break;
                    // Uses the same count-and-confirm steps as RT1, but with the NO_ACCT range
                    // 1–50000 and no GROUP BY. The whole case is skipped when no month is checked,
                    // yet the progress bar still steps for it.
                    case "RT3": // 일반전표
                        {
                            dzProgressWnd1.Msg = "데이터정리 중입니다...";
                            strCheckMonth = string.Empty;
                            foreach (CheckMonth_NEW month in node.CheckMonth)
                            {
                                CheckMonth_NEW month1 = month;
                                if (!month1.Checked) continue;
                                if (!string.IsNullOrEmpty(strCheckMonth))
                                    strCheckMonth += ",";
                                strCheckMonth += month1.YearMonth;
                            }

                            if (strCheckMonth != string.Empty)
                            {
                                strQuery = string.Format(@"
                                SELECT
                                    COUNT(*)
                                FROM 
                                    FTA_ACTTAX2 T2
                                    LEFT OUTER JOIN FTB_BJ B ON T2.KEY_ACCTIT = B.KEY_ACCTIT AND T2.CD_BJOH = B.CD_BJOH
                                WHERE 
                                    COALESCE(T2.CD_BJOH,'') <> '' AND B.CD_BJOH IS NULL AND T2.NO_ACCT BETWEEN 1 AND 50000 AND SUBSTR(T2.DA_DATE,1,6) IN ({0})", "'" + strCheckMonth.Replace("'", "''").Replace(",", "','") + "'");

                                scalar = SDBProvider.GetSeason(this.WorkspaceContext.Connection.회사, int.Parse(WorkspaceContext.Connection.기수)).Scalar(strQuery);
                                bool deleteCustomItemCheck = false;

                                if (!scalar.IsSafeValue(true)) scalar = 0;
                                if (int.Parse(scalar.ToString()) > 0)
                                {
                                    if (DialogResult.Yes == DzSpMessageBox.Show(string.Format("일반 전표의 계정과목의 관린항목 {0} 건을 삭제하시겠습니까 ?\r\n\r\n※ 데이터체크 검사 내역의 전표 내용을 확인 후 진행 하시기 바랍니다.", int.Parse(scalar.ToString()).ToString("#,##0")), "질의", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                        deleteCustomItemCheck = true;
                                }

                                일반전표복구_NEW bp = new 일반전표복구_NEW(this, this, strCheckMonth);
                                bp.관리항목삭제 = deleteCustomItemCheck;
                                nErrCode += bp.RunCheck();
                                bp.Dispose();
                            }

                            break;
                        }

                    default:
                        break;
                }

                dzProgressWnd1.StepIt();
            }

            // Refresh, hide and the zero-error notice follow the same steps as in ScanData1.
            DzDataCheckControl1.RefreshGridData();

            if (dzProgressWnd1 != null)
            {
                try { dzProgressWnd1.Hide(); }
                catch { }
            }

            if (nErrCode == 0)
            {
                DzSpMessageBox.Show("현재 데이터상에 발견된 오류가 없습니다.", "매입매출 자료복구", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            }

            #endregion
        }

        /// <summary>
        /// Backs up the company and 기수 database before a cleanup. A splash window stays up for the
        /// whole backup and is always closed in finally. Exceptions are rethrown to the recovery
        /// method, which then stops before changing any data.
        /// </summary>
        private void BackupData()
        {
            base.SplashWindowShow("데이터체크 - 복구 준비중입니다.");
            Application.DoEvents();

            try
            {
                string strDirectoryPath = string.Empty;

                // 폴더처리
                string strDirName = @"BACKUP\DATA_LAYER\SADM0107\" + this.CompInfo.회사코드 + @"\" + this.CompInfo.기수;

                // The backup works on a cloned context, and the DBType change further down is made
                // on that clone.
                IWorkspaceContext context = this.WorkspaceContext.Clone();
                IDataServer server = CommonProcedure.GetDataServer(context);

                // 전체경로만 분리한다.
                string[] strArrayData = server.GetDatabaseRootPath().Split('\\');
                Array.Clear(strArrayData, strArrayData.Length - 1, 1);
                for (int iCnt = 0; iCnt < strArrayData.Length; iCnt++)
                {
                    if (iCnt == 0)
                        strDirectoryPath = strArrayData[iCnt];
                    else if (!string.IsNullOrEmpty(strArrayData[iCnt]))
                        strDirectoryPath += @"\" + strArrayData[iCnt];
                }
                // The backup folder is appended under that parent, for example
                // D:\Data\BACKUP\DATA_LAYER\SADM0107\ followed by the company code and 기수.
                strDirectoryPath += @"\" + strDirName;

                // The cloned connection is marked as SQLServer before the existence check. The
                // backup is taken only when DBFileExists returns true for this company and 기수 with
                // argument 2; otherwise no backup is made and the cleanup still goes ahead.
                context.Connection.DBType = DatabaseTypeEnum.SQLServer;
                if (server.DBFileExists(context.Connection.회사, context.Connection.기수, 2))
                    CommonProcedure.BackupDatabase(context, strDirectoryPath);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                base.SplashWindowClose();
            }
        }

        /// <summary>
        /// Runs the fund checks over the checked items only. Unlike ScanData1, an unknown id
        /// reaches continue and skips StepIt, so the bar can stop short of its maximum.
        /// </summary>
        private void ScanData2()
        {
            #region 데이터 체크 항목

            CheckType_NEW ct = DataCheckSetting_NEW.SettingRoot.자금관리자료정리;

            // Both values stay at an empty string and zero, and are passed unchanged to every 전표
            // checker under CF1.
            string CheckStDate = "";
            int chckDate = 0;
            int chckDate2 = 0;
            // Builds a bit mask from the five CF2 boxes: 1, 2, 4, 8 and 16. For example, with
            // CF2_2 and CF2_4 checked it is 2 + 8 = 10. Then CF1 runs only the 받을어음 and 차입금
            // voucher checks, and CF3 runs only the 받을어음 and 차입금 carry-over checks.
            if (ct.GetCheckNode("CF2_1").Checked) chckDate2 += 1; //당좌예금 항목 체크 여부
            if (ct.GetCheckNode("CF2_2").Checked) chckDate2 += 2; //받을어음 항목 체크 여부
            if (ct.GetCheckNode("CF2_3").Checked) chckDate2 += 4; //지급어음 항목 체크 여부
            if (ct.GetCheckNode("CF2_4").Checked) chckDate2 += 8; //차입금 항목 체크 여부
            if (ct.GetCheckNode("CF2_5").Checked) chckDate2 += 16; //미불관리 항목 체크 여부
            #endregion

            dzProgressWnd1.Title = "데이터체크";
            dzProgressWnd1.Minimum = 0;
            dzProgressWnd1.Style = ProgressBarStyle.Continuous;
            dzProgressWnd1.Maximum = ct.CheckMenu.GetCheckedCount();
            dzProgressWnd1.Show(this);

            dzFundCheckControl1.InitGridData();

            int nErrCode = 0;
            foreach (CheckNode_NEW node in ct.CheckMenu.GetCheckedMenus())
            {
                BPMain자금_NEW.strCheckNodeId = node.Id;

                switch (node.Id)
                {
                    // Only updates the progress message; no checker runs, but the bar still steps
                    // for it.
                    case "CF0":
                        #region 항목 기간
                        dzProgressWnd1.Msg = "기간 체크중입니다...";
                        #endregion
                        break;
                    // One pass per set bit of the mask, in ascending bit order, all adding to the
                    // same error total. With a mask of 0, CF1 runs nothing but still counts as a
                    // step.
                    case "CF1":
                        #region 전표당좌예금
                        dzProgressWnd1.Msg = "전표 데이터를 체크중입니다...";
                        if ((chckDate2 & 1) == 1)
                        {
                            전표당좌예금체크_NEW bp = new 전표당좌예금체크_NEW(this, this, CheckStDate, chckDate);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        #endregion
                        #region 전표받을어음
                        if ((chckDate2 & 2) == 2)
                        {
                            전표받을어음체크_NEW bp = new 전표받을어음체크_NEW(this, this, CheckStDate, chckDate);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        #endregion
                        #region 전표지급어음
                        if ((chckDate2 & 4) == 4)
                        {
                            전표지급어음체크_NEW bp = new 전표지급어음체크_NEW(this, this, CheckStDate, chckDate);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        #endregion
                        #region 전표차입금
                        if ((chckDate2 & 8) == 8)
                        {
                            전표차입금체크_NEW bp = new 전표차입금체크_NEW(this, this, CheckStDate, chckDate);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        #endregion
                        #region 전표미불관리
                        if ((chckDate2 & 16) == 16)//미불관리 16
                        {
                            전표미불관리체크_NEW bp = new 전표미불관리체크_NEW(this, this, CheckStDate, chckDate);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        #endregion                      
                        break;
                    // The CF2 items run their own checker whenever they are checked; the mask only
                    // affects CF1 and CF3.
                    case "CF2_1":
                        #region 당좌예금
                        dzProgressWnd1.Msg = "당좌예금 데이터를 체크중입니다...";

                        당좌예금체크_NEW bp1 = new 당좌예금체크_NEW(this, this);
                        nErrCode += bp1.RunCheck();
                        bp1.Dispose();                        
                        #endregion
                        break;
                    case "CF2_2":
                        #region 받을어음
                        dzProgressWnd1.Msg = "받을어음 데이터를 체크중입니다...";

                        받을어음체크_NEW bp2 = new 받을어음체크_NEW(this, this);
                        nErrCode += bp2.RunCheck();
                        bp2.Dispose();
                        #endregion
                        break;
                    case "CF2_3":
                        #region 지급어음
                        dzProgressWnd1.Msg = "지급어음 데이터를 체크중입니다...";

                        지급어음체크_NEW bp3 = new 지급어음체크_NEW(this, this);
                        nErrCode += bp3.RunCheck();
                        bp3.Dispose();
                        #endregion
                        break;
                    case "CF2_4":
                        #region 차입금
                        dzProgressWnd1.Msg = "차입금 데이터를 체크중입니다...";

                        차입금체크_NEW bp4 = new 차입금체크_NEW(this, this);
                        nErrCode += bp4.RunCheck();
                        bp4.Dispose();
                        #endregion
                        break;
                    case "CF2_5":
                        #region 미불관리
                        dzProgressWnd1.Msg = "미불관리 데이터를 체크중입니다...";

                        미불관리체크_NEW bp5 = new 미불관리체크_NEW(this, this);
                        nErrCode += bp5.RunCheck();
                        bp5.Dispose();
                        #endregion
                        break;
                    // Carry-over checks use only bits 2, 4 and 8; bits 1 (당좌예금) and 16 (미불관리) have
                    // no carry-over branch here.
                    case "CF3":
                        #region 초기이월
                        dzProgressWnd1.Msg = "초기이월 데이터를 체크중입니다...";
                        if ((chckDate2 & 2) == 2) //초기이월받을어음 2
                        {
                            초기이월받을어음체크_NEW bp = new 초기이월받을어음체크_NEW(this, this);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        if ((chckDate2 & 4) == 4) //초기이월지급어음 4
                        {
                            초기이월지급어음체크_NEW bp = new 초기이월지급어음체크_NEW(this, this);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        if ((chckDate2 & 8) == 8) //초기이월차입금 8
                        {
                            초기이월차입금체크_NEW bp = new 초기이월차입금체크_NEW(this, this);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }                        
                        #endregion
                        break;

                    default:
                        continue;
                }
                dzProgressWnd1.StepIt();
            }

            dzFundCheckControl1.RefreshGridData();

            if (dzProgressWnd1 != null)
            {
                try { dzProgressWnd1.Hide(); }
                catch { }
            }

            if (nErrCode == 0)
            {
                DzSpMessageBox.Show("현재 데이터상에 발견된 오류가 없습니다.", "자금관리 자료체크", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Fund cleanup: after the warning dialog is confirmed, the form repaints and takes a
        /// backup. Unlike RecoverData1, it does not pump messages before the progress window opens.
        /// </summary>
        private void RecoverData2()
        {
            FORM.SADM0107.Dialogs.DlgWarning_NEW dlgMessage = new FORM.SADM0107.Dialogs.DlgWarning_NEW();
            if (dlgMessage.ShowDialog() != DialogResult.OK) return;

            this.Refresh();
            BackupData();

            #region 데이터 체크 항목
            CheckType_NEW ct = DataCheckSetting_NEW.SettingRoot.자금관리자료정리;
            string CheckStDate = "";
            int chckDate = 0;
            // The same bit mask as in ScanData2, rebuilt here from the recovery boxes.
            int chckDate2 = 0;
            if (ct.GetCheckNode("RF2_1").Checked) chckDate2 += 1;
            if (ct.GetCheckNode("RF2_2").Checked) chckDate2 += 2;
            if (ct.GetCheckNode("RF2_3").Checked) chckDate2 += 4;
            if (ct.GetCheckNode("RF2_4").Checked) chckDate2 += 8;
            if (ct.GetCheckNode("RF2_5").Checked) chckDate2 += 16;
            #endregion

            dzProgressWnd1.Title = "데이터체크 - 복구";
            dzProgressWnd1.Minimum = 0;
            dzProgressWnd1.Style = ProgressBarStyle.Continuous;
            // The maximum counts checked recovery nodes, while steps are skipped for mapped ids
            // the switch does not know.
            dzProgressWnd1.Maximum = ct.RecoveryMenu.GetCheckedCount();
            dzProgressWnd1.Show(this);

            dzFundCheckControl1.InitGridData();

            int nErrCode = 0;
            foreach (CheckNode_NEW recoveryNode in ct.RecoveryMenu.GetCheckedMenus())
            {
                // A recovery item runs as the check item whose name matches after the first
                // letter, so RF2_1 runs CF2_1.
                CheckNode_NEW node = ct.GetCheckNode("C" + recoveryNode.Id.Substring(1));
                // Only the mapped node's Id is used. Its own Checked state is not consulted, so a
                // recovery item runs even when the matching check item is unchecked.
                BPMain자금_NEW.strCheckNodeId = node.Id;

                switch (node.Id)
                {
                    case "CF0":
                        #region 항목 기간
                        dzProgressWnd1.Msg = "기간 체크중입니다...";
                        #endregion
                        break;
                    // Runs 자금_전표복구_NEW once for each set bit, passing the matching 자금관리_NEW value.
                    // For example, a mask of 5 runs the 당좌예금 and 지급어음 passes, in that order.
                    case "CF1":
                        #region 전표복구
                        dzProgressWnd1.Msg = "전표 데이터를 데이터정리중입니다...";
                        if ((chckDate2 & 1) == 1)
                        {
                            자금_전표복구_NEW bp = new 자금_전표복구_NEW(this, this, 자금관리_NEW.당좌예금, CheckStDate, chckDate);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        #endregion
                        #region 항목 받을어음
                        if ((chckDate2 & 2) == 2)
                        {
                            자금_전표복구_NEW bp = new 자금_전표복구_NEW(this, this, 자금관리_NEW.받을어음, CheckStDate, chckDate);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        #endregion
                        #region 항목 지급어음
                        if ((chckDate2 & 4) == 4)
                        {
                            자금_전표복구_NEW bp = new 자금_전표복구_NEW(this, this, 자금관리_NEW.지급어음, CheckStDate, chckDate);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        #endregion
                        #region 항목 차입금
                        if ((chckDate2 & 8) == 8)
                        {
                            자금_전표복구_NEW bp = new 자금_전표복구_NEW(this, this, 자금관리_NEW.차입금, CheckStDate, chckDate);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        #endregion
                        #region 항목 미불관리
                        if ((chckDate2 & 16) == 16)//미불관리 16
                        {
                            자금_전표복구_NEW bp = new 자금_전표복구_NEW(this, this, 자금관리_NEW.미불관리, CheckStDate, chckDate);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        #endregion                      
                        break;
                    // Each CF2 recovery runs 자금_자금복구_NEW with its own 자금관리_NEW value, whatever the
                    // mask holds.
                    case "CF2_1":
                        #region 당좌예금
                        dzProgressWnd1.Msg = "당좌예금 데이터를 데이터정리중입니다...";

                        자금_자금복구_NEW bp1 = new 자금_자금복구_NEW(this, this, 자금관리_NEW.당좌예금);
                        nErrCode += bp1.RunCheck();
                        bp1.Dispose();
                        #endregion
                        break;
                    case "CF2_2":
                        #region 받을어음
                        dzProgressWnd1.Msg = "받을어음 데이터를 데이터정리중입니다...";

                        자금_자금복구_NEW bp2 = new 자금_자금복구_NEW(this, this, 자금관리_NEW.받을어음);
                        nErrCode += bp2.RunCheck();
                        bp2.Dispose();
                        #endregion
                        break;
                    case "CF2_3":
                        #region 지급어음
                        dzProgressWnd1.Msg = "지급어음 데이터를 데이터정리중입니다...";

                        자금_자금복구_NEW bp3 = new 자금_자금복구_NEW(this, this, 자금관리_NEW.지급어음);
                        // 기수 is parsed with Int32.Parse, so a non-numeric value throws before
                        // RunCheck.
                        bp3.m_nGisu = Int32.Parse(this.CompInfo.기수);  // 지급어음 초기이월 복구에서 필요
                        nErrCode += bp3.RunCheck();
                        bp3.Dispose();
                        #endregion
                        break;
                    case "CF2_4":
                        #region 차입금
                        dzProgressWnd1.Msg = "차입금 데이터를 데이터정리중입니다...";

                        자금_자금복구_NEW bp4 = new 자금_자금복구_NEW(this, this, 자금관리_NEW.차입금);
                        nErrCode += bp4.RunCheck();
                        bp4.Dispose();
                        #endregion
                        break;
                    case "CF2_5":
                        #region 미불관리
                        dzProgressWnd1.Msg = "미불관리 데이터를 데이터정리중입니다...";

                        자금_자금복구_NEW bp5 = new 자금_자금복구_NEW(this, this, 자금관리_NEW.미불관리);
                        nErrCode += bp5.RunCheck();
                        bp5.Dispose();
                        #endregion
                        break;
                    // Carry-over recovery mirrors the carry-over check: only bits 2, 4 and 8 have
                    // a branch, each with its own 자금관리_NEW value.
                    case "CF3":
                        #region 초기이월
                        dzProgressWnd1.Msg = "초기이월 데이터를 데이터정리중입니다...";
                        if ((chckDate2 & 2) == 2) //초기이월받을어음 2
                        {
                            자금_초기이월복구_NEW bp = new 자금_초기이월복구_NEW(this, this, 자금관리_NEW.받을어음);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        if ((chckDate2 & 4) == 4) //초기이월지급어음 4
                        {
                            자금_초기이월복구_NEW bp = new 자금_초기이월복구_NEW(this, this, 자금관리_NEW.지급어음);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }
                        if ((chckDate2 & 8) == 8) //초기이월차입금 8
                        {
                            자금_초기이월복구_NEW bp = new 자금_초기이월복구_NEW(this, this, 자금관리_NEW.차입금);
                            nErrCode += bp.RunCheck();
                            bp.Dispose();
                        }  
                        #endregion
                        break;

                    default:
                        continue;
                }
                dzProgressWnd1.StepIt();
            }

            // Ends like RecoverData1: refresh the fund grid, hide the progress window (ignoring
            // errors) and show a notice only when the summed result is zero.
            dzFundCheckControl1.RefreshGridData();

            if (dzProgressWnd1 != null)
            {
                try { dzProgressWnd1.Hide(); }
                catch { }
            }

            if (nErrCode == 0)
            {
                DzSpMessageBox.Show("현재 데이터상에 발견된 오류가 없습니다.", "매입매출 자료복구", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Maps the outer tab to the grid table of its control. This is the single source for both
        /// the empty check in OnSysPrint and the data bound at print time.
        /// </summary>
        private DataTable GetCurDataSource()
        {
            switch (MainTab.SelectedIndex)
            {
                case 0:
                    return DzDataCheckControl1.GetDataSource();
                case 1:
                    return dzFundCheckControl1.GetDataSource();
                default:
                    return null;
            }
        }
        #endregion

        #region 인쇄미리보기
        /// <summary>
        /// Sets up the controller, then picks the report title by mode. Both check modes and both
        /// recovery modes use the same layout file, and 그외체크 returns before any print call. Only
        /// nID 4001 and 4000 reach Print, both with the preview flag and 0; any other id prints
        /// nothing here.
        /// </summary>
        private void PrintProc(int nID)
        {
            m_prnHelper.SetInit(Melralia.Windows.Print.IPrintModule.PrintDialogOptionType.ExecutePrint, 1, "SADM0107");

            if (this.m_CheckMode == CHECK_MODE.전표체크 || this.m_CheckMode == CHECK_MODE.자금체크)
            {
                string odf = "SADM0107_01.drf";
                m_prnHelper.AddContentsString("데이터체크 오류리스트", odf); //제목
            }
            else if( this.m_CheckMode == CHECK_MODE.전표복구 || this.m_CheckMode == CHECK_MODE.자금복구 )
            {
                string odf = "SADM0107_01.drf";
                m_prnHelper.AddContentsString("데이터정리 오류리스트", odf); //제목
            }
            else
                return;

            // Portrait orientation is set on every call, because the controller is reused between
            // prints.
            m_prnHelper.PrinterSettings.Landscape = false;
            if (nID == 4001)       //A4용지 인쇄용
            {
                m_prnHelper.Print(Melralia.Windows.Print.IPrintModule.PrintFlags.ShowPreview, 0);
            }
            else if (nID == 4000)  //A4용지 미리보기용
            {
                m_prnHelper.Print(Melralia.Windows.Print.IPrintModule.PrintFlags.ShowPreview, 0);
            }
        }

        bool m_prnHelper_OnPrintEventProc(object sender, Melralia.Windows.Print.IPrintModule.PrintArgs args)
        {
            if (args.Action == Melralia.Windows.Print.IPrintModule.PrintActionEnum.PageEventBeforePrint)
            {
                #region
                switch (this.m_CheckMode)
                {
                    case CHECK_MODE.전표체크:
                        m_prnHelper.SetStringData("@@TITLE", "데이터체크 오류리스트");
                        m_prnHelper.SetStringData("@@COLNAME", "데이터 검색 결과 (전표번호) [코드] <분개>");
                        break;
                    case CHECK_MODE.자금체크:
                        m_prnHelper.SetStringData("@@TITLE", "데이터체크 오류리스트");
                        m_prnHelper.SetStringData("@@COLNAME", "데이터 체크 내역 (전표번호) [자금내용]");
                        break;
                    case CHECK_MODE.전표복구:
                        m_prnHelper.SetStringData("@@TITLE", "데이터정리 오류리스트");
                        m_prnHelper.SetStringData("@@COLNAME", "오류수정내역");
                        break;
                    case CHECK_MODE.자금복구:
                        m_prnHelper.SetStringData("@@TITLE", "데이터정리 오류리스트");
                        m_prnHelper.SetStringData("@@COLNAME", "오류수정내역");
                        break;
                }

                DataTable dt = GetCurDataSource();
                m_prnHelper.SetDataTable("DataTable", dt.Copy());
                #endregion
            }
            else if (args.Action == Melralia.Windows.Print.IPrintModule.PrintActionEnum.DocumentEventAfterPrint)
            {
            }

            return true;
        }

        void m_prnHelper_OnPrintDialogEventProc(object sender, Melralia.Windows.Print.IPrintModule.PrintDialogArgs args)
        {

        }
        #endregion

        /// <summary>
        /// Ctrl+E asks the voucher control to show error codes, even when the fund tab is selected.
        /// Escape goes through OnSysQuit, which detaches the handlers and closes the form.
        /// </summary>
        private void BusinessForm_NEW_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.E:
                    if (e.Control == true)
                    {
                        DzDataCheckControl1.ShowErrCode();
                    }
                    break;
                case Keys.Escape:
                    this.OnSysQuit(1000);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// For product codes 16, 64 and 128, leaving tab 0 shows a notice and forces tab 0 back.
        /// That assignment raises this event again, but the index is 0 by then, so it stops there.
        /// </summary>
        private void MainTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
            {
                if (MainTab.SelectedIndex != 0)
                {
                    string strMessage = "\r\n본 기능은 실무버전에서 제공하는 기능입니다.\r\n받을어음, 지급어음, 차입금, 미불 자금항목을 체크하며, 검사합니다.\r\n";
                    DzSpMessageBox.Show(strMessage);
                    MainTab.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Header button; does the same as F3.
        /// </summary>
        private void dzBtnTest_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            ScanData();
        }

        /// <summary>
        /// Header button; does the same as F4.
        /// </summary>
        private void dzBtnArrange_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            RecoverData();
        }
    }
}
