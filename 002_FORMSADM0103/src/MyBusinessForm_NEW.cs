/*
 * Lets the user pick database servers and companies, either for a company conversion (source
 * server, company and 기수/year scope, plus target server and company) or for a 기수 change on one
 * company. The rdoConvertCorp and rdoConvertGisu radio buttons choose the mode by enabling
 * dzContainer1 or dzContainer2. OnInitLoadData fills the three server combos from m_dtServer, in
 * the same row order, before anything reads their SelectedIndex. The code-help handlers point the
 * workspace connection at the chosen server, look up a company and write its code and name into
 * the form. Version-mismatch errors show a message and then run a server-list query against the
 * first server. F3 runs Execute only while btn_Execute is enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Melralia.Exceptions;
using Melralia.Framework.Windows.Interfaces;
using Melralia.Fuzzy.Windows.Interface;
using Melralia.Fuzzy.Windows.UI.CompositeUI;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Digital.SystemRepository;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Business.View;
using Melralia.Interface.Collections;
using Melralia.Interface.Data;
using Melralia.BizOn.SmartA.ExpansionPack.Objects;

namespace FORM.SADM0103
{
    public partial class MyBusinessForm_NEW : SmartAForm
    {
        /// <summary>
        /// Key passed to the Repository constructor in IsServerExec when it reads the install path
        /// under which dbping.exe is looked for.
        /// </summary>
        private const string AUTH_CODE_REPOSITORY = "48F20D29-041D-4bcf-AC7B-3F50DCE07F4A";

        private DzSpContainer dzContainer_Corp_Before;
        private DzSpRadioButton rdoConvertCorp;
        private DzSpCompositeControl dzCompositeControl1;
        private DzSpRadioButton rdoConvertGisu;
        /// <summary>
        /// Holds the company-conversion inputs; rdoConvertCorp_CheckedChanged enables it and
        /// rdoConvertGisu_CheckedChanged disables it.
        /// </summary>
        private DzSpContainer dzContainer1;
        private DzSpLabel dzLabel8;
        private DzSpCompositeControl dzCompositeControl8;
        private DzSpLabel dzLabel1;
        private DzSpCompositeControl dzCompositeControl2;
        private DzSpLabel dzLabel2;
        private DzSpCompositeControl dzCompositeControl3;
        private DzSpLabel dzLabel3;
        private DzSpTextEditor dteCorp_Corpcode_Before;
        private DzSpButton btnCorpCode_Corp_Before;
        private DzSpLabel lblCorp_CorpName_Before;
        private DzSpCompositeControl dzCompositeControl4;
        private DzSpLabel dzLabel5;
        /// <summary>
        /// The code-help handlers read this text after a source company is chosen: "2" fills
        /// cboCorp_Gisu_Before, "3" fills cboCorp_Year_Before, and any other value leaves both
        /// lists empty.
        /// </summary>
        private DzSpTextEditor dteCorpOption;
        private DzSpRadioButton drbAll;
        private DzSpRadioButton droGisu;
        private DzSpRadioButton droYear;
        private DzSpCompositeControl dzCompositeControl5;
        private DzSpLabel dzLabel6;
        /// <summary>
        /// Cleared each time a new source company is picked, so entries from the previous company
        /// never remain.
        /// </summary>
        private DzSpComboBox cboCorp_Gisu_Before;
        private DzSpCompositeControl dzCompositeControl6;
        private DzSpLabel dzLabel7;
        private DzSpComboBox cboCorp_Year_Before;
        private DzSpCompositeControl dzCompositeControl7;
        private DzSpLabel dzLabel9;
        private DzSpCompositeControl dzCompositeControl9;
        private DzSpLabel dzLabel10;
        /// <summary>
        /// Gets the same entries, in the same order, as the other two server combos, so one
        /// SelectedIndex means the same m_dtServer row in each combo.
        /// </summary>
        private DzSpComboBox cboCorp_Server_After;
        private DzSpCompositeControl dzCompositeControl10;
        private DzSpButton btnCorpCode_Corp_After;
        private DzSpLabel lblCorp_CorpName_After;
        private DzSpLabel dzLabel4;
        private DzSpTextEditor dteCorp_Corpcode_After;
        /// <summary>
        /// Holds the 기수-change inputs; it is enabled only while rdoConvertGisu is the active mode.
        /// </summary>
        private DzSpContainer dzContainer2;
        private DzSpLabel dzLabel11;
        private DzSpCompositeControl dzCompositeControl11;
        private DzSpLabel dzLabel12;
        private DzSpComboBox cboGisu_Server;
        private DzSpCompositeControl dzCompositeControl12;
        private DzSpLabel dzLabel13;
        private DzSpTextEditor dteGisu_Corpcode;
        private DzSpButton btnCorpCode_Corp;
        private DzSpLabel lblGisu_CorpName;
        private DzSpCompositeControl dzCompositeControl13;
        private DzSpLabel dzLabel15;
        private DzSpCompositeControl dzCompositeControl14;
        private DzSpLabel dzLabel16;
        private DzSpTextEditor dteGisu_Gisu_Before;
        private DzSpTextEditor dteGisu_Gisu_After;
        private DzSpToolStrip dzToolStrip1;
        private DzSpToolStripButton dzToolStripCmnButton_Execute;
        private DzSpLabel dzLabel14;
        private DzSpLabel dzLabel17;
        private DzSpComboBox cboCorp_Server_Before;
        private DzSpRadioButton droSemu;
        private DzSpLabel dzLabel18;
        private DzSpTextEditor txtYn;
        private DzSpListBox ListUseYn1;
        private DzSpLabel dzLabel19;
        
        /// <summary>
        /// Its Enabled state gates the F3 shortcut in OnFunctionKeyDown.
        /// </summary>
        private DzSpButton btn_Execute; 

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Server rows with IP_MASTER and SERVER_NAME columns; row i matches item i in every server
        /// combo.
        /// </summary>
        private DataTable m_dtServer = null;

        /// <summary>
        /// Captions stay empty until OnInitLoadData loads them from MessageResources.
        /// </summary>
        private string m_strServerBefoer = "";
        private string m_strCorpCodeBefore = "";
        private string m_strConvertType = "";
        private string m_strGisu = "";
        private string m_strYear = "";
        private string m_strServerAfter = "";
        private string m_strCorpCodeAfter = "";
        private string m_strServer = "";
        private string m_strCorpCode = "";
        private string m_strGisuAfter = "";
        /// <summary>
        /// Caption built from a literal string instead of a MessageResources key.
        /// </summary>
        private string m_strGisuYn = "";

        bool _workCancel = false;
        public bool _isAlert = false;

        /// <summary>
        /// Only builds the controls; the server list and default values are loaded later, in
        /// OnInitLoadData.
        /// </summary>
        public MyBusinessForm_NEW()
        {
            InitializeComponent();
        }

        #region 폼 초기화
        protected override void OnInitToolBar()
        {
            Icon icon = (Icon)GraphicResources["IT_0113"];

            base.OnInitToolBar();
        }

        protected override void OnLoad(EventArgs e)
        {
            // For these 제품코드 values the form shows a message and closes, and base.OnLoad is not
            // called.
            if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
            {
                DzSpMessageBox.Show("응시용 프로그램에서는 지원하지 않습니다.");
                Close();
            }
            else
                base.OnLoad(e);
        }

        protected override void OnInitGrid()
        {

        }
        protected override void OnInitContainer()
        {
            base.OnInitContainer();
        }
 
        protected override void OnSetUserConfig()
        {
            base.OnSetUserConfig();
        }
        #endregion

        #region 결산조회 로딩
        protected override void OnInitLoadData()
        {            
            // Must run first so the server combos are filled before the defaults and the initial
            // focus are applied; an exception here ends the rest of this method.
            InitServerList();
            
            m_strServerBefoer = MessageResources["FADM0103_04_0001"].Message; // 서버
            m_strCorpCodeBefore = MessageResources["FADM0103_04_0002"].Message; // 회사코드
            m_strConvertType = MessageResources["FADM0103_04_0003"].Message; // 전환 대상
            m_strGisu = MessageResources["FADM0103_04_0004"].Message; // 전기
            m_strYear = MessageResources["FADM0103_04_0005"].Message; // 년도
            m_strServerAfter = MessageResources["FADM0103_04_0006"].Message; // 서버
            m_strCorpCodeAfter = MessageResources["FADM0103_04_0007"].Message; // 회사코드
            // Reuses the source-server caption rather than reading a separate resource key.
            m_strServer = m_strServerBefoer;
            m_strCorpCode = MessageResources["FADM0103_04_0008"].Message; // 회사코드
            m_strGisuAfter = MessageResources["FADM0103_04_0009"].Message; // 기수
            m_strGisuYn = "세무조정 포함여부 [ 0.부 인 경우 세무조정은 반영되지 않습니다. ]";

            // Both modes start out showing the current company from CompInfo; the 기수 field starts
            // at the current 기수.
            dteCorp_Corpcode_Before.Text = CompInfo.회사코드;
            lblCorp_CorpName_Before.Text = CompInfo.회사명;
            dteGisu_Corpcode.Text = CompInfo.회사코드;
            lblGisu_CorpName.Text = CompInfo.회사명;
            dteGisu_Gisu_Before.Text = CompInfo.기수;

            // Delete, Print and Search are disabled; if they are still invoked, their overrides
            // below only show an information message.
            SetEnableSysToolBar(SpToolButtonEnum.Delete, false);
            SetEnableSysToolBar(SpToolButtonEnum.Print, false);
            SetEnableSysToolBar(SpToolButtonEnum.Search, false);
            base.OnInitLoadData();
        }


        /// <summary>
        /// Loads the server table and adds one "[name]ip" entry per row to each of the three server
        /// combos, preselecting the row whose IP matches the current connection.
        /// </summary>
        private void InitServerList()
        {
            // 서버 정보 읽기
            try
            {
                // Any failure while reading the settings is rethrown, so the form gets no server
                // list.
                DBSettingMgr_NEW dbmgr = new DBSettingMgr_NEW();
                m_dtServer = dbmgr.DataSource;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (m_dtServer != null)
            {
                // Defaults to the first row. For IPs hostA, hostB, hostC with the current
                // connection on hostB, nSelect becomes 1. If no IP matches it stays 0, and if
                // several match, the last one wins.
                int nSelect = 0;
                for (int i = 0; i < m_dtServer.Rows.Count; i++)
                {
                    string strServIP = m_dtServer.Rows[i]["IP_MASTER"].ToString();
                    if (strServIP == this.WorkspaceContext.Connection.서버IP)
                        nSelect = i;
                    // A row with SERVER_NAME "MAIN" and IP_MASTER "hostA" gives the entry
                    // "[MAIN]hostA".
                    string strServInfo = string.Format("[{0}]{1}", m_dtServer.Rows[i]["SERVER_NAME"].ToString(), strServIP);
                    cboCorp_Server_Before.DzItems.Add(strServInfo);
                    cboCorp_Server_After.DzItemAdd(strServInfo);
                    cboGisu_Server.DzItemAdd(strServInfo);
                }
                // With zero rows, SelectedIndex 0 would be out of range, so the combos are left
                // with no selection.
                if (m_dtServer.Rows.Count > 0)
                {
                    cboCorp_Server_Before.SelectedIndex = nSelect;
                    cboCorp_Server_After.SelectedIndex = nSelect;
                    cboGisu_Server.SelectedIndex = nSelect;
                }
            }
        }


        #endregion

        #region SysToolBar & FunctionKey & 우측 마우스버튼 메뉴 클릭 처리
        protected override void OnRemoteCall(IDictionary<string, object> Parameters)
        {
            base.OnRemoteCall(Parameters);
        }

        protected override void OnSetInitFocus()
        {
            // The source server combo is the first input of the default company-conversion mode.
            cboCorp_Server_Before.Focus();
            base.OnSetInitFocus();
        }

        protected override void OnSysQuit(int nID)
        {
            base.OnSysQuit(nID);
        }

        protected override void OnSysCode(int nID)
        {
            base.OnSysCode(nID);
        }
        
        protected override void OnSysDelete(int nID)
        {
            // The toolbar button is disabled in OnInitLoadData; this message covers any call that
            // still reaches here.
            DzSpMessageBox.Show(MessageResources["COMM_04_0181"].Message, MessageResources["COMM_99_0049"].Message, DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            base.OnSysDelete(nID);
        }

        protected override void OnSysPrint(int nID)
        {
            DzSpMessageBox.Show(MessageResources["COMM_04_0182"].Message, MessageResources["COMM_99_0049"].Message, DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            base.OnSysPrint(nID);
        }

        protected override void OnSysHelp(int nID)
        {
            base.OnSysHelp(nID);
        }

        protected override void OnSysSearch(int nID)
        {
            DzSpMessageBox.Show(MessageResources["COMM_04_0183"].Message, MessageResources["COMM_99_0049"].Message, DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            base.OnSysSearch(nID);
        }

        /// <summary>
        /// F3 runs Execute only while btn_Execute is enabled, and its exceptions propagate.
        /// base.OnFunctionKeyDown still runs afterward for every key, F3 included.
        /// </summary>
        protected override void OnFunctionKeyDown(DzKeyEventArgs e)
        {
            if (btn_Execute.Enabled)
            {
                if (e.KeyCode == Keys.F3)
                {
                    try
                    {
                        Execute();
                    }
                    catch (Exception exception)
                    {
                        throw exception;
                    }
                }
            }
            base.OnFunctionKeyDown(e);
        }

        protected override bool OnSetContextMenuItem(DzSpContextMenuStrip menu, Control actionControl)
        {
            return base.OnSetContextMenuItem(menu, actionControl);
        }
        #endregion

        #region 라디오버튼 체크 처리
        /// <summary>
        /// Switches to company-conversion mode: enables the company inputs, disables the 기수 inputs,
        /// greys the 기수 company label and moves focus to the source server.
        /// </summary>
        private void rdoConvertCorp_CheckedChanged(object sender, EventArgs e)
        {
            dzContainer1.Enabled = true;
            dzContainer2.Enabled = false;
            lblCorp_CorpName_Before.LabelColor = DzSpLabel.eLabelColor.Normal;
            lblCorp_CorpName_After.LabelColor = DzSpLabel.eLabelColor.Normal;
            lblGisu_CorpName.LabelColor = DzSpLabel.eLabelColor.Disable;
            cboCorp_Server_Before.Focus();            
        }
        /// <summary>
        /// Switches to 기수 mode, the mirror of rdoConvertCorp_CheckedChanged.
        /// </summary>
        private void rdoConvertGisu_CheckedChanged(object sender, EventArgs e)
        {
            dzContainer2.Enabled = true;
            dzContainer1.Enabled = false;
            lblCorp_CorpName_Before.LabelColor = DzSpLabel.eLabelColor.Disable;
            lblCorp_CorpName_After.LabelColor = DzSpLabel.eLabelColor.Disable;
            lblGisu_CorpName.LabelColor = DzSpLabel.eLabelColor.Normal;
            cboGisu_Server.Focus();
        }
        #endregion

        /// <summary>
        /// Ctrl+1 selects company-conversion mode and Ctrl+2 selects 기수 mode. The checks skip the
        /// assignment when the button is already checked.
        /// </summary>
        private void MyBusinessForm_NEW_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.D1:
                        if (!rdoConvertCorp.Checked)
                            rdoConvertCorp.Checked = true;
                        break;
                    case Keys.D2:
                        if (!rdoConvertGisu.Checked)
                            rdoConvertGisu.Checked = true;
                        break;
                }
            }
        }
        
        /// <summary>
        /// Source-company code help: opens a lookup on the server chosen in cboCorp_Server_Before,
        /// fills the company code and name, and refills the 기수 or year list according to
        /// dteCorpOption.
        /// </summary>
        private void dzCompositeControl3_CodeHelp(object sender, DzCodeHelpEventArgs e)
        {
            int nIndex = cboCorp_Server_Before.SelectedIndex;
            // The cloned context is set to SQL on the selected row's IP and port, and 회사, 기수 and
            // 년도 are blanked so the lookup is not tied to the current company.
            IWorkspaceContext Context = e.WorkspaceContext.Clone();
            Context.Connection.DBType = DatabaseTypeEnum.SQL;
            Context.Connection.서버IP = GetServerIP(nIndex);
            Context.Connection.서버Port = GetServerPort(nIndex);
            Context.Connection.회사 = "";
            Context.Connection.기수 = "";
            Context.Connection.년도 = "";

            try
            {
                IBusinessCodeHelp bizcodeHelp = e.CodeHelp.New(Context);

                // Only an OK result is used, and only the first result row is read.
                if (bizcodeHelp.Show(false) == System.Windows.Forms.DialogResult.OK)
                {
                    cboCorp_Gisu_Before.Clear();
                    cboCorp_Year_Before.Clear();

                    DataRow dr = bizcodeHelp.Result[0];
                    dteCorp_Corpcode_Before.Text = dr["CD_COM"].ToString();
                    lblCorp_CorpName_Before.Text = dr["NM_KRCOM"].ToString();

                    // Focus moves to the option field before the lists are filled. drbAll is then
                    // checked whatever the option value is.
                    dteCorpOption.Focus();
                    if (dteCorpOption.Text == "2")
                        GisuListSetting(dteCorp_Corpcode_Before.Text);
                    else if(dteCorpOption.Text == "3")
                        YearListSetting(dteCorp_Corpcode_Before.Text);
                    drbAll.Checked = true;
                }
            }
            catch (Melralia.Exceptions.ApplicationException ex)
            {
                // Code -1 and code 1 each get a version-mismatch message; any other code shows
                // nothing.
                if (ex.Code == -1)
                    DzSpMessageBox.Show("Smart A 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
                else if (ex.Code == 1)
                    DzSpMessageBox.Show("데이터베이스 버전이 Smart A 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");

                try
                {
                    // Cancels the code help, then runs the server-list query against the first
                    // server (index 0); its result is not read and its errors are swallowed.
                    e.Cancel = true;
                    IWorkspaceContext Context1 = e.WorkspaceContext.Clone();
                    Context1.Connection.DBType = DatabaseTypeEnum.SQL;
                    Context1.Connection.서버IP = GetServerIP(0);
                    Context1.Connection.서버Port = GetServerPort(0);
                    Context1.Connection.회사 = "";
                    Context1.Connection.기수 = "";
                    Context1.Connection.년도 = "";

                    IDataResult DataResult;
                    DataResult = BusinessProcessLayer.Execute(Context1, DatabaseTypeEnum.SQL, FORM.SADM0103.Persistence.QueryConst.FADM0103_MR_SERVERLIST(), null);
                }
                catch
                { }

            }
        }



        /// <summary>
        /// Returns true only when, for a Sybase database, dbping.exe from the install path exists
        /// and exits with code 0 against the given engine name, host and port. It returns false
        /// when the path is empty or the file is missing, and true for any other database type.
        /// </summary>
        private bool IsServerExec(string m_strName, string m_strIP, string m_strPort)
        {
            if(BusinessProcessLayer.DatabaseType.Equals(DatabaseType.Sybase))
            {
                string strDbping = "";
                using (Repository config = new Repository(AUTH_CODE_REPOSITORY))
                {
                    strDbping = config.Get("Melralia/Digital/Install/iPlus", "AppPath") + @"\dblib\dbping.exe";
                }

                if (string.IsNullOrEmpty(strDbping))
                {
                    return false;
                }
                if (!File.Exists(strDbping))
                {
                    return false;
                }

                // Name "eng1", IP "hostA" and port "2638" give: -c
                // "eng=eng1;commlinks=tcpip(dobroadcast=direct;host=hostA;port=2638)".
                string cmdLine = "-c";
                cmdLine += " \"eng=" + m_strName;
                cmdLine += ";commlinks=tcpip(dobroadcast=direct;host=" + m_strIP;
                cmdLine += ";port=" + m_strPort + ")\"";

                ProcessStartInfo info = new ProcessStartInfo(strDbping, cmdLine);
                //! Hidden
                info.WindowStyle = ProcessWindowStyle.Hidden;
                info.CreateNoWindow = true;

                // WaitForExit blocks the calling thread until dbping finishes.
                using (Process p = Process.Start(info))
                {
                    p.WaitForExit();
                    return (p.ExitCode == 0);
                }
            }
            else if (BusinessProcessLayer.DatabaseType.Equals(DatabaseType.Oracle))
            {
                return true;
            }
            else return true;

        }
        /// <summary>
        /// Handles a typed source company code instead of the lookup dialog: it validates and pads
        /// the code, searches on the selected source server, and fills the fields as the code-help
        /// handler does.
        /// </summary>
        private void dzCompositeControl3_CodeSearch(object sender, DzCodeHelpEventArgs e)
        {
            int nIndex = cboCorp_Server_Before.SelectedIndex;
            string corpCode = e.SearchData;

            // An empty code cancels silently; codes shorter than three characters show an input
            // error and cancel.
            if (string.IsNullOrEmpty(corpCode))
            {
                e.Cancel = true;
            }
            else if(corpCode.Length < 3)
            {
                DzSpMessageBox.Show("유효한 회사코드가 아닙니다", "입력오류", DzSpMessageBoxButtons.OK);
                e.Cancel = true;
            }
            else
            {                
                IWorkspaceContext Context = e.WorkspaceContext.Clone();
                Context.Connection.DBType = DatabaseTypeEnum.SQL;
                Context.Connection.서버IP = GetServerIP(nIndex);
                Context.Connection.서버Port = GetServerPort(nIndex);
                Context.Connection.회사 = "";
                Context.Connection.기수 = "";
                Context.Connection.년도 = "";

                try
                {
                    IBusinessCodeHelp bizcodeHelp = e.CodeHelp.New(Context);
                    // Pads to four digits: "123" becomes "0123", while "1234" and longer codes
                    // stay unchanged. The length check above means at most one zero is added.
                    corpCode = corpCode.PadLeft(4, '0');
                    // The search is run with the parameters "S" and the padded code.
                    bizcodeHelp.Parameters = new object[] { "S", corpCode };
                    try
                    {                        
                        if (bizcodeHelp.Search())
                        {
                            // The padded code is written back, so the field shows the four-digit
                            // form that was searched.
                            dteCorp_Corpcode_Before.Text = corpCode;
                            cboCorp_Gisu_Before.Clear();
                            cboCorp_Year_Before.Clear();

                            DataRow dr = bizcodeHelp.Result[0];
                            lblCorp_CorpName_Before.Text = dr["NM_KRCOM"].ToString();

                            dteCorpOption.Focus();
                            if (dteCorpOption.Text == "2")
                                GisuListSetting(corpCode);
                            else if (dteCorpOption.Text == "3")
                                YearListSetting(corpCode);

                            drbAll.Checked = true;
                        }
                        else
                        {
                            // No match cancels the entry and leaves the current fields as they
                            // are.
                            e.Cancel = true;
                        }
                    }
                    catch
                    {
                        // Any failure during Search, ApplicationException included, is caught
                        // here: the code and name are cleared and the entry is cancelled. The
                        // outer catch therefore only sees exceptions from CodeHelp.New.
                        dteCorp_Corpcode_Before.Text = "";
                        lblCorp_CorpName_Before.Text = "";
                        e.Cancel = true;
                        return;
                    }
                    
                }
                catch (Melralia.Exceptions.ApplicationException ex)
                {
                    if (ex.Code == -1)
                        DzSpMessageBox.Show("Smart A 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
                    else if (ex.Code == 1)
                        DzSpMessageBox.Show("데이터베이스 버전이 Smart A 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");

                    // Clears the source company fields before running the same first-server query
                    // as the code-help handler, this time through the named-query overload.
                    dteCorp_Corpcode_Before.Text = "";
                    lblCorp_CorpName_Before.Text = "";
                    try
                    {
                        IWorkspaceContext Context1 = e.WorkspaceContext.Clone();
                        Context1.Connection.DBType = DatabaseTypeEnum.SQL;
                        Context1.Connection.서버IP = GetServerIP(0);
                        Context1.Connection.서버Port = GetServerPort(0);
                        Context1.Connection.회사 = "";
                        Context1.Connection.기수 = "";
                        Context1.Connection.년도 = "";
                        IDataResult DataResult;
                        DataResult = BusinessProcessLayer.Execute("FADM0103_MR_SERVERLIST"
                                                                    , Context1
                                                                    , new string[] { "" }
                                                                    , new object[0]);
                    }
                    catch
                    { }
                    // Runs after the query attempt whether that attempt succeeded or failed.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Target-company code help on the server chosen in cboCorp_Server_After. It fills only the
        /// code and name; unlike the source handlers, it refills no 기수 or year list and does not
        /// set e.Cancel on errors.
        /// </summary>
        private void dzCompositeControl10_CodeHelp(object sender, DzCodeHelpEventArgs e)
        {
            int nIndex = cboCorp_Server_After.SelectedIndex;
            IWorkspaceContext Context = e.WorkspaceContext.Clone();
            Context.Connection.DBType = DatabaseTypeEnum.SQL;
            Context.Connection.서버IP = GetServerIP(nIndex);
            Context.Connection.서버Port = GetServerPort(nIndex);
            Context.Connection.회사 = "";
            Context.Connection.기수 = "";
            Context.Connection.년도 = "";

            try
            {
                IBusinessCodeHelp bizcodeHelp = e.CodeHelp.New(Context);

                if (bizcodeHelp.Show(false) == System.Windows.Forms.DialogResult.OK)
                {
                    DataRow dr = bizcodeHelp.Result[0];
                    dteCorp_Corpcode_After.Text = dr["CD_COM"].ToString();
                    lblCorp_CorpName_After.Text = dr["NM_KRCOM"].ToString();
                }
            }
            catch (Melralia.Exceptions.ApplicationException ex)
            {
                if (ex.Code == -1)
                    DzSpMessageBox.Show("Smart A 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
                else if (ex.Code == 1)
                    DzSpMessageBox.Show("데이터베이스 버전이 Smart A 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");

                try
                {
                    // Same follow-up as the source handlers: a server-list query on the first
                    // server, with the result ignored and errors swallowed.
                    IWorkspaceContext Context1 = e.WorkspaceContext.Clone();
                    Context1.Connection.DBType = DatabaseTypeEnum.SQL;
                    Context1.Connection.서버IP = GetServerIP(0);
                    Context1.Connection.서버Port = GetServerPort(0);
                    Context1.Connection.회사 = "";
                    Context1.Connection.기수 = "";
                    Context1.Connection.년도 = "";
                    IDataResult DataResult;
                    DataResult = BusinessProcessLayer.Execute("FADM0103_MR_SERVERLIST"
                                                                , Context1
                                                                , new string[] { "" }
                                                                , new object[0]);
                }
                catch
                { }

            }
        }

    }
}
