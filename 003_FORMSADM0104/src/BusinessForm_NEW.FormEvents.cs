/*
 * Drives a code-conversion screen that works on a company and fiscal period chosen from a server
 * list. OnLoad closes the form for certain product codes. OnInitLoadData builds the accounting
 * environment object and the DBSettingManager_NEW, fills the company and period fields from
 * CompInfo, and resets the combo boxes. OnShown then either closes the form or shows a warning.
 * The company picker clones the workspace context and points the copy at the server chosen in
 * dzComboBox1. On success it copies the company code and period into both the labels and
 * m_server.m_comp/m_prd. Changing the server combo switches m_server's workspace and clears and
 * disables the dependent inputs, so a company has to be picked again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Collections;

using Melralia.Framework.Windows.Interfaces;

using Melralia.Fuzzy.Windows.UI.Forms;

using Melralia.Fuzzy.Windows.UI.CompositeUI;
using Melralia.Fuzzy.Windows.UI.UIElements;

using Melralia.BizOn.SmartA.ExpansionPack.Forms;

using Melralia.Fuzzy.Windows.Interface;


using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Business.View;
using Melralia.Interface.Data;
using Melralia.Interface.Business.Object;
using System.Windows.Forms.Design;
using System.Security;
using System.Security.Cryptography;


namespace FORM.SADM0104
{
    partial class BusinessForm_NEW : SmartAForm
    {

        #region --- Variables and precedures not related to Business ---

        private System.ComponentModel.IContainer components = null;

        private bool _IsTargetMove = false;

        private bool bChecked = false;

        private bool m_bEarly = false;

        ArrayList monthlist = new ArrayList();

        /// <summary>
        /// Accounting environment business object, looked up by key in OnInitLoadData and set back
        /// to null in OnSysQuit.
        /// </summary>
        private I환경설정_회계 m_EnvInfo = null;

        private DataTable m_dtServer = null;

        /// <summary>
        /// Emptied at the end of the constructor, so each new form starts with no entries.
        /// </summary>
        private Dictionary<int, string> m_DicCom = new Dictionary<int, string>();

        private bool m_bNewTrade = false;

        /// <summary>
        /// Created in OnInitLoadData. Its m_comp and m_prd are kept in step with the company and
        /// period labels by OnInitLoadData and both company-picker handlers.
        /// </summary>
        private DBSettingManager_NEW m_server = null;

        public string strAcctit = null;

        public string strAcctit_After = null;

        public string keyAcctit_after = null;

        public string 변환거래처_사업자등록번호 = null;

        public string 치환거래처_사업자등록번호 = null;

        #endregion


        #region --- Constructor / Destructor ---

        internal BusinessForm_NEW()
        {
            // Must run first, because every following line touches controls created by the
            // designer code.
            InitializeComponent();

            // These editors keep their normal colours when disabled instead of taking on the
            // disabled look.
            dzTextEditor2.NotUseDisableColor = true;
            txtxSourceName.NotUseDisableColor = true;
            txtTargetName.NotUseDisableColor = true;
            dzTextEditor8.NotUseDisableColor = true;

            // The twelve numbered boxes and the three check boxes stay read-only with a white
            // background, so they look like plain display fields.
            txtOne.ReadOnlyWhiteBackColor(true);
            txtTwo.ReadOnlyWhiteBackColor(true);
            txtThree.ReadOnlyWhiteBackColor(true);
            txtFour.ReadOnlyWhiteBackColor(true);
            txtFive.ReadOnlyWhiteBackColor(true);
            txtSix.ReadOnlyWhiteBackColor(true);
            txtSeven.ReadOnlyWhiteBackColor(true);
            txtEight.ReadOnlyWhiteBackColor(true);
            txtNine.ReadOnlyWhiteBackColor(true);
            txtTen.ReadOnlyWhiteBackColor(true);
            txtEleven.ReadOnlyWhiteBackColor(true);
            txtTwelve.ReadOnlyWhiteBackColor(true);

            dzTxtChek1.ReadOnlyWhiteBackColor(true);
            dzTxtChek2.ReadOnlyWhiteBackColor(true);
            dzTxtChek3.ReadOnlyWhiteBackColor(true);
            // These composite controls start hidden.
            dzCompositeControl199.Visible  = false;
            dzCompositeControl198.Visible  = false;
            dzCompositeControl197.Visible  = false;
            dzCompositeControl196.Visible  = false;
            dzCompositeControl195.Visible  = false;
            dzCompositeControl194.Visible  = false;
            dzCompositeControl193.Visible  = false;


            m_DicCom.Clear();
        }

        #endregion


        #region --- BusinessForm event ---

        protected override void OnInitToolBar()
        {
            base.OnInitToolBar();

            // Adds a Help-category button captioned "안내" and bound to F4. OnClickCustomToolButton
            // matches on the same name, so the two strings must stay identical.
            base.AddCustomToolButton( Melralia.Fuzzy.Windows.UI.Forms.CustomToolButtonCategory.Help, "안내", "안내", new Keys[] { Keys.F4 }, true, true);
        }

        protected override void OnClickCustomToolButton(Melralia.Fuzzy.Windows.UI.Forms.CustomToolButtonCategory category, string controlName)
        {
            // Only the Help category with control name "안내" does anything. It shows the same
            // guidance message as dzToolStripButton1_Click. Any other button is ignored.
            switch (category)
            {
                case Melralia.Fuzzy.Windows.UI.Forms.CustomToolButtonCategory.Help:
                    if (controlName == "안내")
                    {
                        dzToolStripButton1_Click(this, new EventArgs());
                    }
                    break;

            }
        }
        protected override void OnInitGrid()
        {

        }

        /// <summary>
        /// The handlers are attached before base.OnInitContainer runs. Only CodeSearch is wired to
        /// the company picker here; cpCompanyCode_CodeHelp is public and is not attached in this
        /// method.
        /// </summary>
        protected override void OnInitContainer()
        {
            //container의 이벤트 핸들링
            dzContainer1.KeyDown += new DzKeyEventHandler(dzContainer1_KeyDown);

            //cp의 이벤트 핸들링
            cpCompanyCode1.CodeSearch += new DzCodeHelpEventHandler(cpCompanyCode_CodeSearch);

            this.dzComboBox1.SelectedIndexChanged += new EventHandler(dzComboBox1_SelectedIndexChanged);

            this.comCodeType.SelectedIndexChanged += new EventHandler(comCodeType_SelectedIndexChanged);
            
            base.OnInitContainer();
        }

        private void comCodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Code type index 5 needs the data that IsExistsFuzzy6 checks for. When that check
            // fails, the user is told the logistics item codes will not be converted, and the
            // selection falls back to index 0. Setting index 0 raises this event again, but that
            // index passes straight through.
            if(this.comCodeType.SelectedIndex == 5)
            {
                if (!IsExistsFuzzy6())
                {
                    DzSpMessageBox.Show("물류데이터가 없어 물류의 물품코드는 변환되지 않습니다.");
                    this.comCodeType.SelectedIndex = 0;
                    return;
                }
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // When IsEAF is set, the user is told conversion can't run until the closing is
            // released, and the form closes. Otherwise a warning lists the precautions: close
            // other open menus, run the data check, and back up first.
            if (base.IsEAF)
            {
                DzSpMessageBox.Show("마감이 되어있어서 코드변환을 할 수 없습니다\r마감을 해제한 후 다시 실행하여 주십시오", "코드변환", DzSpMessageBoxButtons.OK);
                this.Close();
            }
            else
                DzSpMessageBox.Show("            ◀◀◀◀◀◀◀ 주 의 사 항 ▶▶▶▶▶▶▶\n\n\n   ▶현재 실행되고 있는 메뉴는 모두 종료하여 주십시오.\n   (거래처 등록, 전표 메뉴 등)\n\n   ▶변환하기 전에 데이터체크를 실행하여 전표데이터의 무결성을\n   먼저 확인하십시요.\n\n   ▶변환하기전에 데이터를 백업하십시오.(권장) \n\n\n   [변경 지원메뉴]\n   거래처등록, 일반전표입력, 매입매출전표입력, 세금계산서 합계표,\n   자동전표처리(통장)\n   (단,신규 거래처로 치환하는 경우 초기이월 메뉴 지원 가능함)",
                "코드변환",
                DzSpMessageBoxButtons.OK,
                DzSpMessageBoxIcon.Warning
                );
        }

        private void dzComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {            
            // The combo text must contain ']' after its first character. The workspace name is the
            // text between the first character and the first ']'. For example, "[AB] Main" gives
            // IndexOf(']') = 3, so Substring(1, 2) is "AB". This line uses m_server, so it relies
            // on OnInitLoadData having created it.
            this.m_server.ChangeWorkspace(this.dzComboBox1.Text.Substring(1, this.dzComboBox1.Text.IndexOf(']') - 1) );
            // The company and period shown belong to the previous server, so they are cleared, and
            // the pickers that depend on them are disabled until a company is chosen again.
            this.dzTextEditor1.Text = "";
            this.dzTextEditor2.Text = "";
            this.dzLabel6.Text = "";
            this.dzLabel8.Text = "";
            this.dzLabel10.Text = "";
            this.comCodeType.Text  = "";
            this.txtSourceCode.Text = "";
            this.txtxSourceName.Text = "";
            this.txtTargetCode.Text = "";
            this.txtTargetName.Text = "";
            this.dzTextEditor21.Text = "";

            this.UnselectAll();

            cpTargetType.Enabled = false;
            cpSourceCode.Enabled = false;
            cpTargetCode.Enabled = false;

            dzSpTableLayout1.Enabled = false;
            cpSelectAll.Enabled = false;
            cpChogi.Enabled = false;

        }

        private void dzContainer1_KeyDown(object sender, DzKeyEventArgs e)
        {
            // Escape closes the form. Tab sends focus to the source code box instead of the next
            // control in tab order.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Tab)
                this.txtSourceCode.Focus();
        }


        protected override void OnLoad(EventArgs e)
        {
            // For product codes "16", "64" and "128", the user is told the program does not
            // support this screen and the form closes. base.OnLoad is skipped for them.
            if (base.WorkspaceContext.제품코드 == "16" ||
                base.WorkspaceContext.제품코드 == "64" ||
                base.WorkspaceContext.제품코드 == "128")
            {
                DzSpMessageBox.Show("응시용 프로그램에서는 지원하지 않습니다.");
                this.Close();
            }
            else
                base.OnLoad(e);
        }

        protected override void OnSetUserConfig()
        {
            base.OnSetUserConfig();
        }

        protected override void OnInitLoadData()
        {
            // Disables the APR system tool button before anything else is loaded.
            base.SetEnableSysToolBar(SpToolButtonEnum.APR, false);

            #region  화면의 초기화

            m_EnvInfo = base.BusinessObjects["Object.환경설정_회계@OBJECT.BusinessContext.dll"] as I환경설정_회계;
            
            // The manager is created and given this form as its parent and container before
            // InitServerList runs and before the base load.
            m_server = new DBSettingManager_NEW(this.WorkspaceContext,this.BusinessLogics);
            m_server.ParentBusinessItem = this;
            m_server.BusinessItemContainer = this;
            this.InitServerList();

            base.OnInitLoadData();
            #endregion


            #region DataControl
            // The initial company, period and fiscal-year range come from the current CompInfo.
            // fnDivYear needs the begin and end values as at least eight digits.
            this.dzTextEditor1.Text = base.CompInfo.회사코드.ToString();
            this.dzTextEditor2.Text = base.CompInfo.회사명.ToString();
            this.dzLabel6.Text = base.CompInfo.기수.ToString();
            this.dzLabel8.Text = fnDivYear(base.CompInfo.회계기간시작년월일.ToString());
            this.dzLabel10.Text = fnDivYear(base.CompInfo.회계기간종료년월일.ToString());
            this.comCodeType.SelectedIndex = 0;
            this.dzComboBox3.SelectedIndex = 0;
            this.dzComboBox5.SelectedIndex = 0;
            this.dzComboBox6.SelectedIndex = 0;
            this.dzComboBox9.SelectedIndex = 0;
            this.dzComboBox10.SelectedIndex = 0;
            this.dzComboBox11.SelectedIndex = 0;
            this.dzComboBox12.SelectedIndex = 0;
            this.dzComboBox13.SelectedIndex = 0;
            this.dzComboBox15.SelectedIndex = 0;

            // Only the target type and source code pickers are enabled at start. The target code
            // picker stays as the designer left it.
            cpTargetType.Enabled = true;
            cpSourceCode.Enabled = true;

            #endregion

            #region
            string[] rtnServer;

            rtnServer = m_server.GetServerList();
            // Seeds the manager with the current company and period. The company-picker handlers
            // overwrite these values when another company is chosen.
            m_server.m_comp = base.CompInfo.회사코드;
            m_server.m_prd = base.CompInfo.기수;

            this.comSubulbu.SelectedIndex = 0;
            #endregion
            base.SetEnableSysToolBar(SpToolButtonEnum.APRINT, false);
            base.SetEnableSysToolBar(SpToolButtonEnum.FIND, false);
            this.dzCombo변환조건2.SelectedIndex = 0;
        }

        private string fnDivYear(string str)
        {
            // Splits a YYYYMMDD digit string into YYYY/MM/DD. A string shorter than eight
            // characters throws from Substring.
            return str.Substring(0, 4) + '/' + str.Substring(4, 2) + '/' + str.Substring(6, 2);
        }
        protected override void OnRemoteCall(IDictionary<string, object> Parameters)
        {
            base.OnRemoteCall(Parameters);
        }

        protected override void OnSetInitFocus()
        {
            base.OnSetInitFocus();

            // Focus passes through comCodeType and ends on txtSourceCode, whose text is selected.
            this.comCodeType.Focus();
            this.txtSourceCode.Focus();
            this.txtSourceCode.Select();
        }

        protected override void OnSysQuit(int nID)
        {
            // Drops the environment object reference before the base quit handling runs.
            m_EnvInfo = null;
            base.OnSysQuit(nID);
        }

        protected override void OnSysDelete(int nID)
        {
            // Delete, Print and Search each show an information message taken from the message
            // resources, then still call the base handler.
            DzSpMessageBox.Show(base.MessageResources["COMM_04_0181"].Message, base.MessageResources["COMM_99_0049"].Message, DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            base.OnSysDelete(nID);
        }

        protected override void OnSysPrint(int nID)
        {
            DzSpMessageBox.Show(base.MessageResources["COMM_04_0182"].Message, base.MessageResources["COMM_99_0049"].Message, DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            base.OnSysPrint(nID);
        }

        protected override void OnSysHelp(int nID)
        {
            base.OnSysHelp(nID);
        }

        protected override void OnSysSearch(int nID)
        {
            DzSpMessageBox.Show(base.MessageResources["COMM_04_0184"].Message, base.MessageResources["COMM_99_0049"].Message, DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            base.OnSysSearch(nID);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // After the base key handling, F3 is routed to dzToolStripButton2_Click.
            if (e.KeyCode == Keys.F3)
            {
                dzToolStripButton2_Click(this, new EventArgs());
            }
        }

        protected override bool OnSetContextMenuItem(DzSpContextMenuStrip menu, Control actionControl)
        {
            return base.OnSetContextMenuItem(menu, actionControl);
        }

      

        public void cpCompanyCode_CodeHelp(object sender, DzCodeHelpEventArgs e)
        {
            DataRow dr;
            int iSelectIndex = this.dzComboBox1.SelectedIndex;

            // Works on a clone of the context. The copy is switched to MS SQL, pointed at the IP
            // and port of the server selected in dzComboBox1, and has its company, period and year
            // blanked before a code help is created from it.
            IWorkspaceContext tempContext = e.WorkspaceContext.Clone();
            tempContext.Connection.DBType = DatabaseTypeEnum.MsSql;
            tempContext.Connection.서버IP = GetServerIP(iSelectIndex);
            tempContext.Connection.서버Port = GetServerPort(iSelectIndex);
            tempContext.Connection.회사 = "";
            tempContext.Connection.기수 = "";
            tempContext.Connection.년도 = "";
        
            IBusinessCodeHelp tempNewHelp = null;

            try
            {
                tempNewHelp = e.CodeHelp.New(tempContext);
            }
            catch (Melralia.Exceptions.ApplicationException ex)
            {
                // Two failures are recognised by message text. A message mentioning "iStarter.exe"
                // is reported as the selected server being unreachable. The certificate message is
                // reported as this key-lock number being unable to reach that server until the
                // certificate is reissued. Both return without cancelling the event.
                if (ex.Message.IndexOf("iStarter.exe") > -1)
                {
                    DzSpMessageBox.Show(this.dzComboBox1.Text + " 의 서버 접속이 원활하지 않습니다. 확인 후 재시도 하십시오.", "안내", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                    return;
                }
                else if (ex.Message.IndexOf("서버에서 인증서를 재발급 후 다시 연결하세요") > -1)
                {
                    DzSpMessageBox.Show("본 키락번호로 해당 서버에 접근할 수 없습니다.\r\n\r\n인증서를 재발급 받으신 후 재시도 하여 주시기 바랍니다.", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
                    return; 
                }
            }

            // The selection dialog is opened only when the event comes from the company code
            // editor or its button.
            if (sender == this.dzTextEditor1 ||
                sender == this.dzButton1)
            {
                try
                {
                    if (tempNewHelp.Show(false) == DialogResult.OK)
                    {
                        // Get code help return value.
                        dr = tempNewHelp.Result[0];

                        // Asks the chosen server whether a database exists for the picked company
                        // and period, passing 2 as the third argument. If the result is null or
                        // its first table has no rows, the check is skipped and the selection goes
                        // ahead.
                        IDataResult checkResult = this.BusinessProcessLayer.Execute("FSYS0000_SR_CHECKDBEXIST",
                          new object[] { tempContext,
                                         new object[] { dr["CD_COM"]
                                             ,dr["PRD_ACCOUNTS"]
                                             ,2 }
                          });

                        if (checkResult != null)
                        {                            
                            if (checkResult.ResultDataSet.Tables[0] != null && checkResult.ResultDataSet.Tables[0].Rows.Count>0)
                            {   
                                // Any DB_EXIST value other than "1" means there is no period for
                                // the current year. The event is cancelled and nothing on screen
                                // changes.
                                if(checkResult.ResultDataSet.Tables[0].Rows[0]["DB_EXIST"].ToString() != "1")
                                {
                                    DzSpMessageBox.Show("당해년도에 해당하는 기수가 존재하지 않습니다");
                                    e.Cancel = true;
                                    return;
                                }
                            }
                        }

                        // 미리 조회된 데이터를 Dispose 한다.
                        this.OnDbClose_Other();

                        // 화면에 회사, 기수 정보 표시
                        this.OnDbAdd(dr["CD_COM"].ToString());
                        // Runs after OnDbClose_Other and OnDbAdd, so the labels only show the new
                        // company once its database has been registered.
                        this.dzTextEditor1.Text = dr["CD_COM"].ToString();
                        this.dzTextEditor2.Text = dr["NM_KRCOM"].ToString();
                        
                        this.dzLabel6.Text = dr["PRD_ACCOUNTS"].ToString();
                        this.dzLabel8.Text = fnDivYear(dr["DA_ACCBEGIN"].ToString());
                        this.dzLabel10.Text = fnDivYear(dr["DA_ACCEND"].ToString());

                        m_server.m_comp = dr["CD_COM"].ToString();
                        m_server.m_prd = dr["PRD_ACCOUNTS"].ToString();

                        this.cpSourceCode.Enabled = true;
                        cpTargetType.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while showing or applying the selection shows its message,
                    // clears the company code and name, and cancels the event. The period labels
                    // and m_server keep their earlier values.
                    DzSpMessageBox.Show(ex.Message);
                    this.dzTextEditor1.Text = "";
                    this.dzTextEditor2.Text = "";
                    e.Cancel = true;
                }
            }

        }


        /// <summary>
        /// Resolves a typed company code against the selected server. It uses the same
        /// cloned-context setup as cpCompanyCode_CodeHelp, but runs no database-existence check.
        /// </summary>
        private void cpCompanyCode_CodeSearch(object sender, DzCodeHelpEventArgs e)
        {
            DataRow dr;
            int iSelectIndex = this.dzComboBox1.SelectedIndex;

            IWorkspaceContext tempContext = e.WorkspaceContext.Clone(); 
            tempContext.Connection.DBType = DatabaseTypeEnum.MsSql;
            tempContext.Connection.서버IP = GetServerIP(iSelectIndex);
            tempContext.Connection.서버Port = GetServerPort(iSelectIndex);
            tempContext.Connection.회사 = "";
            tempContext.Connection.기수 = "";
            tempContext.Connection.년도 = "";

            IBusinessCodeHelp tempNewHelp = null;

            try
            {
                tempNewHelp = e.CodeHelp.New(tempContext);
            }
            catch (Melralia.Exceptions.ApplicationException ex)
            {
                // Apart from the unreachable-server case, which returns without cancelling, any
                // ApplicationException is shown as-is and cancels the event.
                if (ex.Message.IndexOf("iStarter.exe") > -1)
                {
                    DzSpMessageBox.Show(this.dzComboBox1.Text + " 의 서버 접속이 원활하지 않습니다. 확인 후 재시도 하십시오.", "안내", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                    return;
                }
                DzSpMessageBox.Show(ex.Message);
                e.Cancel = true;
                return;
            }

            // "S" together with the typed text runs a direct search instead of opening the
            // selection dialog. A false result tells the user to check the code and cancels the
            // event.
            tempNewHelp.Parameters = new object[] { "S", e.SearchData };
            if (tempNewHelp.Search())
            {
                try
                {
                    // Get code help return value.
                    dr = tempNewHelp.Result[0];

                    // 미리 조회된 데이터를 Dispose 한다.
                    this.OnDbClose_Other();

                    // 화면에 회사, 기수 정보 표시
                    this.OnDbAdd(dr["CD_COM"].ToString());
                    this.dzTextEditor1.Text = dr["CD_COM"].ToString();
                    this.dzTextEditor2.Text = dr["NM_KRCOM"].ToString();


                    this.dzLabel6.Text = dr["PRD_ACCOUNTS"].ToString();
                    this.dzLabel8.Text = fnDivYear(dr["DA_ACCBEGIN"].ToString());
                    this.dzLabel10.Text = fnDivYear(dr["DA_ACCEND"].ToString());
                    
                    m_server.m_comp = dr["CD_COM"].ToString();
                    m_server.m_prd = dr["PRD_ACCOUNTS"].ToString();
                }
                catch
                {
                    // A failure while applying the result clears the company code and name and
                    // cancels the event, without any message.
                    this.dzTextEditor1.Text = "";
                    this.dzTextEditor2.Text = "";
                    e.Cancel = true;
                    
                    return;
                }

                // The source code and target type pickers are enabled only after a company has
                // been applied.
                this.cpSourceCode.Enabled = true;
                cpTargetType.Enabled = true;
                                 
            }
            else
            {
                DzSpMessageBox.Show("코드를 확인하세요");
                e.Cancel = true;
            }
        }




        private void dzToolStripButton1_Click(object sender, EventArgs e)
        {
            // Explains the conversion rule with an example. Converting to a code that is not in
            // the customer register removes the old code's registration and moves its data to the
            // new code. Converting to a code that is already registered leaves the old
            // registration in place.
            DzSpMessageBox.Show("거래처코드변환시 거래처등록상에 등록 되어 있지 않은 코드번호로 변환이 가능하나\n" +
                                "변경전 거래처코드번호는 삭제됩니다.\n" +
                                "\n" +
                                "(단, 거래처등록이 되어 있는것은 제외)" +
                                "변환시 참고하시기 바랍니다.\n" +
                                "위 설명은 아래와 같습니다.\n" +
                                "\n" +
                                "거래처등록상 등록된 거래처 101 A상사, 102 B상사\n" +
                                "거래처등록상 등록되지 않은 거래처 103 C상사\n" +
                                "\n" +
                                "<변환거래처>  ==>  <치환거래처> 로 거래처 코드변환시\n" +
                                "\n" +
                                "101 A상사   =>   103 C 상사  (거래처등록 101 A상사 삭제, 103 C상사로 거래처코드변환)\n" +
                                "101 A상사   =>   102 B 상사  (거래처등록 101 A상사 존재, 102 B상사로 거래처코드변환)"
                                ,"안내",DzSpMessageBoxButtons.OK,DzSpMessageBoxIcon.Information);
        }


        /// <summary>
        /// Clears the source and target codes and names, disables the target code and cpChogi
        /// pickers, and clears all selections. Unlike a server change, it leaves the source code
        /// picker enabled.
        /// </summary>
        private void ResetControls()
        {
            // Source
            this.txtSourceCode.Text = "";
            this.txtxSourceName.Text = "";
                
            // Target
            this.txtTargetCode.Text = "";
            this.txtTargetName.Text = "";
            
            this.cpTargetCode.Enabled = false;
            this.cpChogi.Enabled = false;

            this.UnselectAll();
            
        }


        #endregion
    }
}
