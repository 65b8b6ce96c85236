/*
 * Runs a company database conversion on a BackgroundWorker behind a progress dialog. eGisu copies
 * one company's 기수 databases from m_strGisu1 to m_strGisu2. eCorp_Gisu and eCorp_Year copy one 기수
 * or one year of a company to a new company code, and eCorp_All copies every database listed for
 * the company. The caller sets the CC_/CG_ properties and ConvertType, then Load starts the worker
 * and DoWork picks Convert_Gisu, Convert_Corp or Convert_All. Those run named procedures through
 * the ExecuteProcedure helpers, copy files through Execute_DBDOWNLOAD, touch the UI only through
 * Invoke helpers, and on failure fill ERRORMSG and rethrow.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace FORM.SADM0103 {
    /// <summary>
    /// Besides the designer layout, relies on the base dialog for WorkspaceContext,
    /// BusinessProcessLayer, BusinessObjects, CompInfo, Title and the OnInit hooks overridden
    /// below; the constructor is internal, so instances come from this assembly only.
    /// </summary>
    internal class DzDialogSingle_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartADialog {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            // components is disposed only on an explicit Dispose call and only when a designer
            // container exists; base.Dispose runs in both cases.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 이 메서드의 내용을 
        /// 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DzDialogSingle_NEW));
            this.lblGuide = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.lblMessage = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzProgressBar1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpProgressBar();
            this.btnClose = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this._lblMD5 = new System.Windows.Forms.Label();
            this.lb_Title = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dzLabel1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 144);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(522, 41);
            // 
            // lblGuide
            // 
            this.lblGuide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGuide.CurrentForeColor = System.Drawing.Color.Red;
            this.lblGuide.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.lblGuide.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.lblGuide.dZTextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblGuide.Font = new System.Drawing.Font("굴림", 9F);
            this.lblGuide.ForeColor = System.Drawing.Color.Red;
            this.lblGuide.LabelToolTip = false;
            this.lblGuide.Location = new System.Drawing.Point(29, 44);
            this.lblGuide.MultiLine = true;
            this.lblGuide.Name = "lblGuide";
            this.lblGuide.OutterLIneColor = System.Drawing.Color.Empty;
            this.lblGuide.Size = new System.Drawing.Size(467, 21);
            this.lblGuide.Text = "이 작업은 시간이 걸릴 수 있습니다. 화면을 종료하지 마세요.";
            this.lblGuide.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblGuide.TextKey = "";
            this.lblGuide.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblMessage.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.lblMessage.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.lblMessage.Font = new System.Drawing.Font("굴림", 9F);
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblMessage.LabelColor = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.eLabelColor.이페이지서브섹션색;
            this.lblMessage.LabelToolTip = false;
            this.lblMessage.Location = new System.Drawing.Point(116, 89);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.OutterLIneColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.lblMessage.Size = new System.Drawing.Size(392, 21);
            this.lblMessage.Text = "작업 준비 중 입니다. 잠시만 기다리십시오.";
            this.lblMessage.TextKey = "";
            // 
            // dzProgressBar1
            // 
            this.dzProgressBar1.BackImageCenter = ((System.Drawing.Image)(resources.GetObject("dzProgressBar1.BackImageCenter")));
            this.dzProgressBar1.BackImageLeft = ((System.Drawing.Image)(resources.GetObject("dzProgressBar1.BackImageLeft")));
            this.dzProgressBar1.BackImageRight = ((System.Drawing.Image)(resources.GetObject("dzProgressBar1.BackImageRight")));
            this.dzProgressBar1.BarGrowth = ((System.Drawing.Image)(resources.GetObject("dzProgressBar1.BarGrowth")));
            this.dzProgressBar1.BarRotate = ((System.Drawing.Image)(resources.GetObject("dzProgressBar1.BarRotate")));
            this.dzProgressBar1.Location = new System.Drawing.Point(43, 114);
            this.dzProgressBar1.MarQueeMoveUnit = 5F;
            this.dzProgressBar1.Maximum = ((long)(100));
            this.dzProgressBar1.Minimum = ((long)(0));
            this.dzProgressBar1.Name = "dzProgressBar1";
            this.dzProgressBar1.ParentForm = null;
            this.dzProgressBar1.Size = new System.Drawing.Size(449, 25);
            this.dzProgressBar1.TabIndex = 6;
            this.dzProgressBar1.Text = "dzProgressBar1";
            this.dzProgressBar1.Value = ((long)(0));
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Focusable = false;
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.GuideKey = null;
            this.btnClose.Location = new System.Drawing.Point(246, 132);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(149, 22);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "취소(ESC)";
            this.btnClose.TextKey = "";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnClose_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // _lblMD5
            // 
            this._lblMD5.AutoSize = true;
            this._lblMD5.BackColor = System.Drawing.Color.White;
            this._lblMD5.ForeColor = System.Drawing.Color.Black;
            this._lblMD5.Location = new System.Drawing.Point(44, 161);
            this._lblMD5.Name = "_lblMD5";
            this._lblMD5.Size = new System.Drawing.Size(373, 12);
            this._lblMD5.TabIndex = 56;
            this._lblMD5.Text = "※ 주의 : 회사 코드 변환 할 데이터가 많으면 오래 걸릴 수 있습니다.";
            // 
            // lb_Title
            // 
            this.lb_Title.AutoSize = true;
            this.lb_Title.BackColor = System.Drawing.Color.White;
            this.lb_Title.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lb_Title.Location = new System.Drawing.Point(153, 46);
            this.lb_Title.Name = "lb_Title";
            this.lb_Title.Size = new System.Drawing.Size(295, 12);
            this.lb_Title.TabIndex = 55;
            this.lb_Title.Text = "회사 코드 변환에서 선택된 데이터를 변환합니다.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(1, 27);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(524, 158);
            this.pictureBox1.TabIndex = 54;
            this.pictureBox1.TabStop = false;
            // 
            // dzLabel1
            // 
            this.dzLabel1.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel1.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel1.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel1.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel1.LabelColor = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.eLabelColor.이페이지서브섹션색;
            this.dzLabel1.LabelToolTip = false;
            this.dzLabel1.Location = new System.Drawing.Point(52, 88);
            this.dzLabel1.Name = "dzLabel1";
            this.dzLabel1.OutterLIneColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.dzLabel1.Size = new System.Drawing.Size(63, 21);
            this.dzLabel1.Text = "현재작업 :";
            this.dzLabel1.TextKey = "";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(51, 34);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(84, 38);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 60;
            this.pictureBox2.TabStop = false;
            // 
            // DzDialogSingle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 187);
            this.CloseShow = false;
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lb_Title);
            this.Controls.Add(this.dzLabel1);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.dzProgressBar1);
            this.Controls.Add(this._lblMD5);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblGuide);
            this.Name = "DzDialogSingle";
            this.Text = "DB 변환";
            this.Title = "회사 코드 변환";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DzDialogSingle_FormClosed);
            this.Load += new System.EventHandler(this.DzDialogSingle_Load);
            this.Activated += new System.EventHandler(this.DzDialogSingle_Activated);
            this.Shown += new System.EventHandler(this.DzDialogSingle_Shown);
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.lblGuide, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this._lblMD5, 0);
            this.Controls.SetChildIndex(this.dzProgressBar1, 0);
            this.Controls.SetChildIndex(this.lblMessage, 0);
            this.Controls.SetChildIndex(this.dzLabel1, 0);
            this.Controls.SetChildIndex(this.lb_Title, 0);
            this.Controls.SetChildIndex(this.pictureBox2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// Designer-created controls. The worker thread reaches lblMessage, lblGuide,
        /// dzProgressBar1 and btnClose only through DisplayMessage, DisplayGuide, ProgressStepit,
        /// SetProgressRange and EnableButton, which marshal the call onto the UI thread.
        /// </summary>
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel lblGuide;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel lblMessage;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpProgressBar dzProgressBar1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnClose;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label _lblMD5;
        private System.Windows.Forms.Label lb_Title;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel1;
        private System.Windows.Forms.PictureBox pictureBox2;

        /// <summary>
        /// B-side connection settings: m_strPortB is the B port on the source server and
        /// m_strPortB2 the B port on the target, used by the ExecuteProcedureBSQL calls and the
        /// mode 4 copies; m_strEngineB is chosen in OnInitLoadData and forwarded to those copies.
        /// </summary>
        private string m_strPortB = "";
        private string m_strPortB2 = "";
        private string m_strEngineB = "";

        /// <summary>
        /// Company-code conversion settings: fields ending in 1 describe the source company and
        /// those ending in 2 the target, while m_strGisu or m_strYear gives the single work code
        /// for eCorp_Gisu or eCorp_Year. The 기수 conversion instead uses m_strServer, m_strPort and
        /// m_strCorpCode, copying from m_strGisu1 to m_strGisu2.
        /// </summary>
        private string m_strServer1 = "";
        private string m_strServer2 = "";
        private string m_strCorpCode1 = "";
        private string m_strCorpCode2 = "";
        private string m_strPort1 = "";
        private string m_strPort2 = "";
        private string m_strGisu = "";
        private string m_strYear = "";
        private string m_strNewCorpName = "";
        private string m_strEngine = "";
        private string m_strServer = "";
        private string m_strPort = "";
        private string m_strCorpCode = "";
        private string m_strGisu1 = "";
        private string m_strGisu2 = "";

        /// <summary>
        /// Message for the caller after a failure; each conversion method sets it in its catch
        /// blocks just before rethrowing, and it stays empty on success and on a
        /// ThreadAbortException.
        /// </summary>
        private string m_strErrorMsg = "";

        /// <summary>
        /// Previous 기수 read by GetCorpInfoTblArray when _convertCorpType is CORPINFOGISU; when it
        /// differs from the row's PRD_ACCOUNTS both strings go through int.Parse, so it must hold a
        /// number in that case.
        /// </summary>
        string m_cboCorpGisuBefore = "";

        private string m_CSERVERIP = null;
        private string m_CSERVERPORT = null;

        private string m_strOldCorpName = "";
        /// <summary>
        /// Defaults to eCorp_Gisu. It picks the title in Load, the branch in DoWork and, through
        /// DzMessageDlg_NEW.DB_TYPE, the prompt shown; since Load starts the worker at once, it and
        /// every other input must be assigned before the dialog is shown.
        /// </summary>
        private DBConvertType_NEW m_ConvertType = DBConvertType_NEW.eCorp_Gisu;
        /// <summary>
        /// Source B port, backed by m_strPortB: Convert_Gisu uses it on m_strServer, while
        /// Convert_Corp and Convert_All use it on m_strServer1 when checking and copying the B
        /// databases.
        /// </summary>
        public string CC_OLDPROTB {
            get { return m_strPortB; }
            set { m_strPortB = value; }
        }

        /// <summary>
        /// Target B port, backed by m_strPortB2, used with m_strServer2 for connection counts, the
        /// mode 4 copy and the ZU_CODE_CONVERT procedures.
        /// </summary>
        public string CC_NEWPORTB {
            get { return m_strPortB2; }
            set { m_strPortB2 = value; }
        }

        public string CSERVERIP {
            set { this.m_CSERVERIP = value; }
        }

        public string CSERVERPORT {
            set { this.m_CSERVERPORT = value; }
        }

        /// <summary>
        /// Engine name passed as strEngine to each primary Execute_DBDOWNLOAD call; the B copies
        /// pass m_strEngineB instead.
        /// </summary>
        public string ENGINE_NAME {
            get { return m_strEngine; }
            set { m_strEngine = value; }
        }


        public string CC_OLDSERVER {
            get { return m_strServer1; }
            set { m_strServer1 = value; }
        }

        /// <summary>
        /// Target server address: the company-code conversions write their copies and updates here.
        /// </summary>
        public string CC_NEWSERVER {
            get { return m_strServer2; }
            set { m_strServer2 = value; }
        }

        /// <summary>
        /// Source and target primary ports, paired with CC_OLDSERVER and CC_NEWSERVER in the same
        /// way.
        /// </summary>
        public string CC_OLDPORT {
            get { return m_strPort1; }
            set { m_strPort1 = value; }
        }

        public string CC_NEWPORT {
            get { return m_strPort2; }
            set { m_strPort2 = value; }
        }

        /// <summary>
        /// The write-only inputs below are read by the worker thread without any locking, so all of
        /// them must be set before the dialog loads; CC_OLDCORPCODE and CC_NEWCORPCODE are the
        /// source and target company codes.
        /// </summary>
        public string CC_OLDCORPCODE {
            set { m_strCorpCode1 = value; }
        }
        public string CC_NEWCORPCODE {
            set { m_strCorpCode2 = value; }
        }
        /// <summary>
        /// Work code for eCorp_Gisu; for eCorp_Year Convert_Corp uses CC_YEAR instead, and CC_YEAR
        /// also goes to the year overload of Convert팩스발신정보.
        /// </summary>
        public string CC_GISU {
            set { m_strGisu = value; }
        }
        public string CC_YEAR {
            set { m_strYear = value; }
        }

        /// <summary>
        /// Shown by DzMessageDlg_NEW as CORP_NAME when the target company's databases already
        /// exist.
        /// </summary>
        public string CC_NEWCORPNAME {
            set { m_strNewCorpName = value; }
        }

        /// <summary>
        /// Passed to the overwrite prompt of the 기수 conversion as CORP_MainNAME.
        /// </summary>
        public string CC_OLDCORPNAME {
            set { m_strOldCorpName = value; }
        }

        /// <summary>
        /// Inputs of the eGisu conversion: server, port and company code, with CG_OLDGISU as the
        /// source 기수 and CG_NEWGISU as the target.
        /// </summary>
        public string CG_SERVER {
            set { m_strServer = value; }
        }

        public string CG_PORT {
            set { m_strPort = value; }
        }

        public string CG_CORPCODE {
            set { m_strCorpCode = value; }
        }

        public string CG_OLDGISU {
            set { m_strGisu1 = value; }
        }

        public string CG_NEWGISU {
            set { m_strGisu2 = value; }
        }

        /// <summary>
        /// Feeds m_cboCorpGisuBefore for the CORPINFOGISU rebase in GetCorpInfoTblArray.
        /// </summary>
        public string CC_CBOCORPGISUBEFORE {
            set { m_cboCorpGisuBefore = value; }
        }

        public DBConvertType_NEW ConvertType {
            set { m_ConvertType = value; }
        }

        /// <summary>
        /// Empty unless a conversion failed; read it after the dialog closes, because
        /// RunWorkerCompleted closes the form without looking at the worker's error.
        /// </summary>
        public string ERRORMSG {
            get { return m_strErrorMsg; }
        }

        /// <summary>
        /// Of these values only CORPINFOGISU changes behaviour in this class, inside
        /// GetCorpInfoTblArray.
        /// </summary>
        public enum ConvertCorpType {
            CORPINFOGISU,
            CORPINFOYEAR,
            CORPLIST,
            ALL,
        }

        /// <summary>
        /// Public field with a write-only property over it; left unset it holds CORPINFOGISU, the
        /// enum's zero value, so the rebase in GetCorpInfoTblArray is active by default.
        /// </summary>
        public ConvertCorpType _convertCorpType;

        public ConvertCorpType CONVERTCORPTYPE {
            set {
                _convertCorpType = value;
            }
        }

        /// <summary>
        /// Builds the controls only; the data inputs arrive afterwards through the properties.
        /// </summary>
        internal DzDialogSingle_NEW() {
            InitializeComponent();
        }

        protected override void OnInitGrid() {

        }

        protected override void OnInitContainer() {
            base.OnInitContainer();
        }

        protected override void OnInitLoadData() {
            if(m_ConvertType == DBConvertType_NEW.eGisu) {
                m_strPortB = CC_OLDPROTB;
            }

            // Product codes 64 and 128 use the fixed engine name FUZZYB; other products read
            // DB.법인Engine from a repository path chosen by the global DatabaseType value, the _DS
            // path when it is "3" and the other path otherwise.
            if (base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
            {
                m_strEngineB = "FUZZYB";
            }
            else
            {
                if (Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString() == "3")
                {
                    m_strEngineB = RepositoryHelper_NEW.GetItemValue("Melralia/Digital/Application/iPlus_DS/DB", "DB.법인Engine");
                }
                else
                    m_strEngineB = RepositoryHelper_NEW.GetItemValue("Melralia/Digital/Application/iPlus/DB", "DB.법인Engine");
            }

            base.OnInitLoadData();
        }

        protected override void OnSetInitFocus() {
            base.OnSetInitFocus();
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e) {
            base.OnKeyDown(e);
        }

        protected override void OnSysDelete(int nID) {
            base.OnSysDelete(nID);
        }

        /// <summary>
        /// Writes the key to debug output before the base class handles it.
        /// </summary>
        protected override void OnFunctionKeyDown(Melralia.Framework.Windows.Interfaces.DzKeyEventArgs e) {
            System.Diagnostics.Debug.WriteLine(e.KeyData.ToString());
            base.OnFunctionKeyDown(e);
        }

        protected override bool OnSetContextMenuItem(Melralia.Fuzzy.Windows.UI.UIElements.DzSpContextMenuStrip menu, System.Windows.Forms.Control actionControl) {
            return base.OnSetContextMenuItem(menu, actionControl);
        }

        /// <summary>
        /// Hides the close button for the whole run, sets the title from m_ConvertType and starts
        /// the worker. Convert types outside the three branches keep the designer title.
        /// </summary>
        private void DzDialogSingle_Load(object sender, EventArgs e) {
            btnClose.Visible = false;
            if(m_ConvertType == DBConvertType_NEW.eGisu) {
                this.Title = "회사기수 변환";
            }else if(m_ConvertType == DBConvertType_NEW.eCorp_Gisu || m_ConvertType == DBConvertType_NEW.eCorp_Year) {
                this.Title = "회사코드 변환";
            } else if(m_ConvertType == DBConvertType_NEW.eCorp_All) {
                this.Title = "회사코드 변환";
            }

            // RunWorkerAsync returns at once, so the form finishes loading while DoWork runs; Load
            // runs once per form, which matters because RunWorkerAsync throws
            // InvalidOperationException when the worker is already busy.
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// The close button is visible only after EnableButton(true), which Convert_Gisu and
        /// Convert_All call when they succeed.
        /// </summary>
        private void btnClose_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Sets the label directly, so callers must be on the UI thread; the worker uses
        /// DisplayMessage instead.
        /// </summary>
        public void SetMessageText(string strText) {
            lblMessage.Text = strText;
        }

        private void DzDialogSingle_Activated(object sender, EventArgs e) {
        }

        private void DzDialogSingle_Shown(object sender, EventArgs e) {
        }

        /// <summary>
        /// Direct update for UI-thread callers; the worker steps the bar through ProgressStepit.
        /// </summary>
        public void StepIt() {
            dzProgressBar1.Value += 1;
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e) {
            base.OnPaint(e);
        }


        private delegate void DisplayMessageCallback(string strMessage);
        /// <summary>
        /// Called from the worker, Invoke re-enters this method on the UI thread; the else branch
        /// then does the actual update.
        /// </summary>
        private void DisplayMessage(string strMessage) {
            if(lblMessage.InvokeRequired) {
                DisplayMessageCallback d = new DisplayMessageCallback(DisplayMessage);
                // Invoke blocks the worker until the label is set, so messages appear in the same
                // order as the work they describe.
                this.Invoke(d, new object[] { strMessage });
            } else {
                lblMessage.Text = strMessage;
            }
        }

        private delegate void ProgressStepitCallback();
        /// <summary>
        /// Advances the bar by one. Convert_Gisu sets 0..8 and takes 7 or 8 steps, Convert_Corp
        /// sets 0..10 and takes 8 or 9, and Convert_All sets 0..2n+6 and takes 2n+5 for n listed
        /// databases.
        /// </summary>
        private void ProgressStepit() {
            if(dzProgressBar1.InvokeRequired) {
                ProgressStepitCallback d = new ProgressStepitCallback(ProgressStepit);
                this.Invoke(d);
            } else {
                dzProgressBar1.Value += 1;
            }
        }

        private delegate void SetProgressRangeCallback(int nLow, int nHigh);
        /// <summary>
        /// Sets Minimum, then Maximum, then rewinds Value to the low end; nRow is the low bound.
        /// Each conversion calls it once before its first step.
        /// </summary>
        private void SetProgressRange(int nRow, int nHigh) {
            if(dzProgressBar1.InvokeRequired) {
                SetProgressRangeCallback d = new SetProgressRangeCallback(SetProgressRange);
                this.Invoke(d, new object[] { nRow, nHigh });
            } else {
                dzProgressBar1.Minimum = nRow;
                dzProgressBar1.Maximum = nHigh;
                dzProgressBar1.Value = nRow;
            }
        }

        private delegate void DisplayGuideCallback(string strGuide);
        /// <summary>
        /// Marshals the same way as DisplayMessage; the conversions use it for their final
        /// completion text.
        /// </summary>
        private void DisplayGuide(string strGuide) {
            if(lblGuide.InvokeRequired) {
                DisplayGuideCallback d = new DisplayGuideCallback(DisplayGuide);
                this.Invoke(d, new object[] { strGuide });
            } else {
                lblGuide.Text = strGuide;
            }
        }

        private delegate void EnableBtnCallback(bool bEnable);
        /// <summary>
        /// Shows or hides btnClose through Visible rather than Enabled; true makes the close button
        /// available once the work has finished.
        /// </summary>
        private void EnableButton(bool bEnable) {
            if(btnClose.InvokeRequired) {
                EnableBtnCallback d = new EnableBtnCallback(EnableButton);
                this.Invoke(d, new object[] { bEnable });
            } else btnClose.Visible = bEnable;

        }

        private delegate void CloseFormCallback();
        /// <summary>
        /// Closes the form from any thread; the conversions themselves leave closing to
        /// RunWorkerCompleted.
        /// </summary>
        private void CloseForm() {
            if(this.InvokeRequired) {
                CloseFormCallback d = new CloseFormCallback(CloseForm);
                this.Invoke(d);
            } else this.Close();
        }

        private delegate DialogResult ShowMessageDlgCallback(DzMessageDlg_NEW dlg);
        /// <summary>
        /// Shows the prompt modally on the UI thread with this dialog as owner and hands its
        /// DialogResult back to the worker, which waits inside Invoke until the user answers.
        /// </summary>
        private DialogResult ShowMessageDlg(DzMessageDlg_NEW dlg) {
            if(this.InvokeRequired) {
                ShowMessageDlgCallback d = new ShowMessageDlgCallback(ShowMessageDlg);
                // Invoke returns the delegate's result as object, unboxed here to DialogResult.
                return (DialogResult)this.Invoke(d, new object[] { dlg });
            } else return dlg.ShowDialog(this);
        }

        /// <summary>
        /// Runs a named procedure against WorkspaceContext.Clone() set to the given database type,
        /// server, port and company. The work code goes to 기수 for Miprime and MIPlusB and to 년도 for
        /// Fuzzy201; other types leave both as cloned. Errors are traced and rethrown to the
        /// conversion's catch blocks.
        /// </summary>
        private Melralia.Interface.Data.IDataResult ExecuteProcedureB(string strServerIP, string strPort, string strName, string strCorpCode, string strWorkCode, Melralia.Interface.Business.DB.DatabaseTypeEnum enum_type, string[] pro_list, params object[] obj_array) {
            Melralia.Interface.Data.IDataResult resultSet = null;
            try {
                Melralia.Interface.Business.IWorkspaceContext workspaceContext = base.WorkspaceContext.Clone();
                workspaceContext.Connection.DBType = enum_type;
                workspaceContext.Connection.서버IP = strServerIP;
                workspaceContext.Connection.서버Port = strPort;
                workspaceContext.Connection.회사 = strCorpCode;
                if(enum_type == Melralia.Interface.Business.DB.DatabaseTypeEnum.Miprime)
                    workspaceContext.Connection.기수 = strWorkCode;
                else if(enum_type == Melralia.Interface.Business.DB.DatabaseTypeEnum.Fuzzy201)
                    workspaceContext.Connection.년도 = strWorkCode;
                else if(enum_type == Melralia.Interface.Business.DB.DatabaseTypeEnum.MIPlusB)
                    workspaceContext.Connection.기수 = strWorkCode;

                // Execute receives the four-element array of procedure name, context, pro_list and
                // arguments; its result, null included, goes straight back to the caller.
                resultSet = base.BusinessProcessLayer.Execute(new object[] { strName, workspaceContext, pro_list, obj_array });
                return resultSet;
            } catch(Exception ex) {
                this.WriteLine("### 1" + ex.ToString());
                throw ex;
            }
        }


        /// <summary>
        /// Same pattern on the primary master connection (Fuzzy): only type, server and port are
        /// set, except that for FADM0103_MR_DBLIST_ALL the first argument also becomes 회사, which is
        /// how Convert_All's m_strCorpCode1 reaches the context.
        /// </summary>
        private Melralia.Interface.Data.IDataResult ExecuteProcedureSQL(string strServerIP, string strPort, string strName, string[] pro_list, params object[] obj_array) {
            Melralia.Interface.Data.IDataResult resultSet = null;
            try {
                Melralia.Interface.Business.IWorkspaceContext workspaceContext = base.WorkspaceContext.Clone();
                workspaceContext.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Fuzzy;
                workspaceContext.Connection.서버IP = strServerIP;
                workspaceContext.Connection.서버Port = strPort;

                if(strName == "FADM0103_MR_DBLIST_ALL")
                    workspaceContext.Connection.회사 = obj_array[0].ToString();

                resultSet = base.BusinessProcessLayer.Execute(new object[] { strName, workspaceContext, pro_list, obj_array });
                return resultSet;
            } catch(Exception ex) {
                this.WriteLine("### 2" + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Same pattern for FuzzyB201 on a B port; 회사 and the work codes stay as cloned, so the
        /// procedure's arguments carry the company and 기수.
        /// </summary>
        private Melralia.Interface.Data.IDataResult ExecuteProcedureBSQL(string strServerIP, string strPortB, string strName, string[] pro_list, params object[] obj_array) {
            Melralia.Interface.Data.IDataResult resultSet = null;
            try {
                Melralia.Interface.Business.IWorkspaceContext workspaceContext = base.WorkspaceContext.Clone();
                workspaceContext.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.FuzzyB201;
                workspaceContext.Connection.서버IP = strServerIP;
                workspaceContext.Connection.서버Port = strPortB;

                resultSet = base.BusinessProcessLayer.Execute(new object[] { strName, workspaceContext, pro_list, obj_array });
                return resultSet;
            } catch(Exception ex) {
                this.WriteLine("### 3" + ex.ToString());
                throw ex;
            }
        }

        private void DzDialogSingle_FormClosed(object sender, FormClosedEventArgs e) {

        }

        /// <summary>
        /// Builds the argument array for FADM0103_ZU_CORPINFO from the first row of a
        /// BC_MR_CORPINFO result. Each listed column is copied by name to the same position, so the
        /// list order sets the procedure's argument order. The table needs at least one row and
        /// every listed column, or the indexers throw.
        /// </summary>
        private object[] GetCorpInfoTblArray(string strNewCorpCode, DataTable dt) {
            object[] arrParam = new object[dt.Columns.Count];

            // Positions 4, 5 and 6 hold PRD_ACCOUNTS, DA_ACCBEGIN and DA_ACCEND, which the
            // CORPINFOGISU branch below reads by index.
            string[] CD_COMs = new string[]{"CD_COM","NM_KRCOM","YN_PRIVATE","YN_DISABLED","PRD_ACCOUNTS","DA_ACCBEGIN","DA_ACCEND","NO_BIZ",
                "NO_CORPOR","TY_ADDTAX","NM_CEO","YN_FORCEO","YN_RESIDENT","NO_CEOSOC","TY_PCEO","ZIP_COM",
                "ADD_COM1","ADD_COM2","TEL_COM1","TEL_COM2","TEL_COM3","FAX_COM1","FAX_COM2","FAX_COM3",
                "ZIP_CEO","ADD_CEO1","ADD_CEO2","TEL_CEO1","TEL_CEO2","TEL_CEO3","KEY_TAXOFFCOM","CD_TAXOFFCOM",
                "KEY_TAXOFFCEO","CD_TAXOFFCEO","KEY_LAWCOM","CD_LAWCOM","KEY_LAWCEO","CD_LAWCEO","TY_INCOM","KEY_BIZTY",
                "CD_BIZTYP","NM_BIZCOND","NM_ITEM","NM_CITAXOFF","DA_BUILD","DA_START","DA_END","NM_COBK",
                "NO_BNKACCT","YN_JIJUM","CD_BON","TY_NABOO","PW_COM","ID_CPS","TY_BUBIN","YN_LARGECOM",
                "TY_BIFG","NO_MAINSOC","TY_GMAIN","NM_DTEM","CEL_DTEM1","CEL_DTEM2","CEL_DTEM3","EM_DTEM",
                "ZIP_BONCOM","KEY_BANK","CD_BANK","ADD_BONCOM1","ADD_BONCOM2","CD_JR","YN_JOIN","NM_ENCOM",
                "ADD_ENCOM","NM_ENCEO","URL_COM","NO_OK","DA_BIZBEGIN","DA_BIZEND","TY_REPORT","ADD_RPT01",
                "ADD_RPT02","ADD_RPT03","ADD_RPT04","ADD_RPT05","ADD_RPT06","ADD_RPT07","ADD_RPT08","ADD_RPT09",
                "ADD_RPT10","ADD_RPT11","ADD_RPT12","ZIP_RPT13","YN_SNGUNT","CD_AFFBIZ","CD_TRUTRADE","NM_DTEMDEPT",
                "YN_MOCORP","CD_MOCORP","CD_COMLINK","TY_PRODLINK","ADD_TAXRPT01","ADD_TAXRPT02","ADD_TAXRPT03",
                "ADD_TAXRPT04","ADD_TAXRPT05","ADD_TAXRPT06","ADD_TAXRPT07","ADD_TAXRPT08","TY_TAXRPT",
                "ADD_TAXRPT09","ADD_TAXRPT10","ADD_TAXRPT11","ADD_TAXRPT12","ADD_TAXRPT13","ADD_TAXRPT14","ADD_TAXRPT15",
                "ADD_TAXRPT16","NM_CITAXOFFCEO"
            };
            // Writes the new code into the caller's DataTable itself, so the table read afterwards
            // also shows it.
            dt.Rows[0]["CD_COM"] = strNewCorpCode;

            // Entries past the list length, when the table has more columns than the list, stay
            // null.
            for(int i = 0; i < CD_COMs.Length; i++) {
                arrParam[i] = dt.Rows[0][CD_COMs[i]];
            }

            // Rebases the period when the row's PRD_ACCOUNTS differs from m_cboCorpGisuBefore:
            // giGab is their difference, and each non-empty date drops by 10000 per 기수 of
            // difference, which moves an eight-digit yyyyMMdd value by whole years. Example:
            // PRD_ACCOUNTS 12 and before 10 give giGab 2, the dates lose 20000 and PRD_ACCOUNTS
            // becomes 10; with 9 and 10, giGab is -1 and the dates gain 10000.
            if(_convertCorpType == ConvertCorpType.CORPINFOGISU) {
                if(arrParam[4].ToString() == m_cboCorpGisuBefore) { //무시 

                } else {
                    // Both values go through int.Parse, so a non-numeric 기수 or date throws
                    // FormatException and stops the conversion.
                    int giGab = int.Parse(arrParam[4].ToString()) - int.Parse(m_cboCorpGisuBefore);

                    //시작,끝일자 변경

                    if(!string.IsNullOrEmpty(arrParam[5].ToString())) {
                        if(giGab > 0) {
                            arrParam[5] = (int.Parse(arrParam[5].ToString()) - 10000 * giGab).ToString();
                        } else {
                            arrParam[5] = (int.Parse(arrParam[5].ToString()) - 10000 * giGab).ToString();
                        }
                    }

                    if(!string.IsNullOrEmpty(arrParam[6].ToString())) {
                        if(giGab > 0) {
                            arrParam[6] = (int.Parse(arrParam[6].ToString()) - 10000 * giGab).ToString();
                        } else {
                            arrParam[6] = (int.Parse(arrParam[6].ToString()) - 10000 * giGab).ToString();
                        }
                    }


                    // Last, the record takes the previous 기수, after both dates have been moved.
                    arrParam[4] = m_cboCorpGisuBefore;

                }
            }

            return arrParam;


        }

        //CD_COM에서 PRD_ACCOUNTS으로 코드 변경함
        private object[] GetCorpInfoTblArray2(string strNewCorpCode, DataTable dt) {
            object[] arrParam = new object[dt.Columns.Count];

            string[] CD_COMs = new string[]{"CD_COM","NM_KRCOM","YN_PRIVATE","YN_DISABLED","PRD_ACCOUNTS","DA_ACCBEGIN","DA_ACCEND","NO_BIZ",
                "NO_CORPOR","TY_ADDTAX","NM_CEO","YN_FORCEO","YN_RESIDENT","NO_CEOSOC","TY_PCEO","ZIP_COM",
                "ADD_COM1","ADD_COM2","TEL_COM1","TEL_COM2","TEL_COM3","FAX_COM1","FAX_COM2","FAX_COM3",
                "ZIP_CEO","ADD_CEO1","ADD_CEO2","TEL_CEO1","TEL_CEO2","TEL_CEO3","KEY_TAXOFFCOM","CD_TAXOFFCOM",
                "KEY_TAXOFFCEO","CD_TAXOFFCEO","KEY_LAWCOM","CD_LAWCOM","KEY_LAWCEO","CD_LAWCEO","TY_INCOM","KEY_BIZTY",
                "CD_BIZTYP","NM_BIZCOND","NM_ITEM","NM_CITAXOFF","DA_BUILD","DA_START","DA_END","NM_COBK",
                "NO_BNKACCT","YN_JIJUM","CD_BON","TY_NABOO","PW_COM","ID_CPS","TY_BUBIN","YN_LARGECOM",
                "TY_BIFG","NO_MAINSOC","TY_GMAIN","NM_DTEM","CEL_DTEM1","CEL_DTEM2","CEL_DTEM3","EM_DTEM",
                "ZIP_BONCOM","KEY_BANK","CD_BANK","ADD_BONCOM1","ADD_BONCOM2","CD_JR","YN_JOIN","NM_ENCOM",
                "ADD_ENCOM","NM_ENCEO","URL_COM","NO_OK","DA_BIZBEGIN","DA_BIZEND","TY_REPORT","ADD_RPT01",
                "ADD_RPT02","ADD_RPT03","ADD_RPT04","ADD_RPT05","ADD_RPT06","ADD_RPT07","ADD_RPT08","ADD_RPT09",
                "ADD_RPT10","ADD_RPT11","ADD_RPT12","ZIP_RPT13","YN_SNGUNT","CD_AFFBIZ","CD_TRUTRADE","NM_DTEMDEPT",
                "YN_MOCORP","CD_MOCORP","CD_COMLINK","TY_PRODLINK","ADD_TAXRPT01","ADD_TAXRPT02","ADD_TAXRPT03",
                "ADD_TAXRPT04","ADD_TAXRPT05","ADD_TAXRPT06","ADD_TAXRPT07","ADD_TAXRPT08","TY_TAXRPT",
                "ADD_TAXRPT09","ADD_TAXRPT10","ADD_TAXRPT11","ADD_TAXRPT12","ADD_TAXRPT13","ADD_TAXRPT14","ADD_TAXRPT15",
                "ADD_TAXRPT16","NM_CITAXOFFCEO"
            };
            dt.Rows[0]["PRD_ACCOUNTS"] = strNewCorpCode;

            for(int i = 0; i < CD_COMs.Length; i++) {
                arrParam[i] = dt.Rows[0][CD_COMs[i]];
            }

            return arrParam;
        }

        //DDF 파일 체크
        private void CheckFiles(Melralia.Interface.Data.IDataServer iServer) {
            bool bExistDDFFile;
            bExistDDFFile = iServer.DBFileExists("1000", "4", 4);

            if(m_ConvertType == DBConvertType_NEW.eGisu) {
            } else if(m_ConvertType == DBConvertType_NEW.eGisu) {

            } else if(m_ConvertType == DBConvertType_NEW.eGisu) {

            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. An exception from the chosen conversion leaves DoWork and
        /// reaches RunWorkerCompleted as e.Error; a ConvertType outside the three branches does
        /// nothing and the dialog simply closes.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
            // iServer comes from the workspace context and is handed to whichever conversion runs.
            Melralia.Interface.Data.IDataServer iServer = Melralia.Fuzzy.Data.OleDb.CommonProcedure.GetDataServer(base.WorkspaceContext);
            int nCancel = 0;
            string oldcorp = base.WorkspaceContext.Connection.회사.ToString();
            string oldgisu = base.WorkspaceContext.Connection.기수.ToString();

            if(m_ConvertType == DBConvertType_NEW.eGisu) {
                Convert_Gisu(iServer);
            } else if(m_ConvertType == DBConvertType_NEW.eCorp_Gisu || m_ConvertType == DBConvertType_NEW.eCorp_Year) {
                Convert_Corp(iServer);
            } else if(m_ConvertType == DBConvertType_NEW.eCorp_All) {
                Convert_All(iServer);
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e) {

        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends, whether it succeeded or threw: disposes the
        /// worker, then closes and disposes the form. Failure is known only through ERRORMSG, since
        /// e.Error is not read here.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            backgroundWorker1.Dispose();
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// 기수 copy within one company: checks both 기수 databases, asks before overwriting, copies
        /// the primary database (mode 2) and, under IsSemuYn with a source B database, the B
        /// database (mode 4) with its convert procedures, then updates corp info and 기수 references
        /// and runs two follow-up conversions.
        /// </summary>
        private void Convert_Gisu(Melralia.Interface.Data.IDataServer iServer) {
            bool bOverwrite;
            try {
                SetProgressRange(0, 8);

                DisplayMessage(string.Format("선택된 데이터베이스를 검사중입니다"));

                #region DB 변환 시작기념 백업
                bOverwrite = true;

                // DB_EXIST non-zero means present: mode 2 checks the target 기수 on the primary side
                // and mode 4 the source 기수's B database. Row 0 must exist and parse as an integer.
                Melralia.Interface.Data.IDataResult cResult = ExecuteProcedureSQL(m_strServer, m_strPort, "FSYS0000_SR_CHECKDBEXIST", new string[] { }, m_strCorpCode, m_strGisu2, 2);

                int NEW_GisuEXIT = int.Parse(cResult.ResultDataSet.Tables[0].Rows[0]["DB_EXIST"].ToString());
                Melralia.Interface.Data.IDataResult cResult2 = ExecuteProcedureSQL(m_strServer, m_strPort, "FSYS0000_SR_CHECKDBEXIST", new string[] { ""}, m_strCorpCode, m_strGisu1, 4);

                int OLD_GisuEXIT = int.Parse(cResult2.ResultDataSet.Tables[0].Rows[0]["DB_EXIST"].ToString());

                // Existing target: Cancel aborts through the generic catch, which stores the
                // message in m_strErrorMsg; No clears bOverwrite; any other answer keeps it true.
                if(NEW_GisuEXIT != 0) {
                    DzMessageDlg_NEW dlg = new DzMessageDlg_NEW();
                    dlg.NEW_GISU = m_strGisu2;
                    dlg.OLD_GISU = m_strGisu1;
                    dlg.DB_TYPE = m_ConvertType;
                    dlg.CORP_MainCODE = m_strCorpCode;
                    dlg.CORP_MainNAME = m_strOldCorpName;
                    // The worker blocks here until the prompt is answered on the UI thread.
                    DialogResult flg = ShowMessageDlg(dlg);

                    if(flg == DialogResult.Cancel) {
                        this.WriteLine("### 4");
                        throw new Exception("취소되었습니다");
                    }

                    if(flg == DialogResult.No)
                        bOverwrite = false;
                }
            #endregion

                #region 여기부터 실작업
                ProgressStepit();
                DisplayMessage(string.Format("{0}기의 데이터베이스 파일을 읽고있습니다.", m_strGisu1));
                ProgressStepit();
                DisplayMessage(string.Format("{0}기에서 {1}기로 데이터베이스 파일을 기록중입니다", m_strGisu1, m_strGisu2));

                #region 파일복사.

                this.WriteLine("#1");

                // nOverwrite is 1 only after a No answer; Execute_DBDOWNLOAD then copies with
                // backup directory TEMP, and the db 변환 region below takes its nOverwrite 1 branch.
                int nOverwrite = 0;
                if(!bOverwrite)
                    nOverwrite = 1;

                this.WriteLine("#2");
                // Primary copy: same company on both sides, 기수 m_strGisu1 to m_strGisu2, source
                // and target both on m_strServer with m_strPort.
                Execute_DBDOWNLOAD(m_strServer, m_strPort, m_strCorpCode, m_strCorpCode, m_strGisu1, m_strGisu2, 2, m_strEngine, m_strServer, m_strPort, nOverwrite);

                this.WriteLine("#3");
                // The B side runs only when IsSemuYn is set and the source 기수 had a B database.
                // The copy comes first so the three procedures that follow find the new 기수: MASTER
                // on the B master, GISU inside the new 기수's MIPlusB database, MEMO on the primary
                // master.
                if(Header_NEW.IsSemuYn) {
                    if(OLD_GisuEXIT != 0) {
                        try
                        {
                            this.WriteLine("#4");
                            Execute_DBDOWNLOAD(m_strServer, m_strPortB, m_strCorpCode, m_strCorpCode, m_strGisu1, m_strGisu2, 4, m_strEngineB, m_strServer, m_strPortB, nOverwrite);
                            this.WriteLine("#5");
                            Melralia.Interface.Data.IDataResult argResult = ExecuteProcedureBSQL(m_strServer, m_strPortB, "ZU_GISU_CONVERT_MASTER", new string[] { "" }, m_strCorpCode, m_strGisu1, m_strGisu2);

                            this.WriteLine("#6");

                            argResult = ExecuteProcedureB(m_strServer, m_strPortB, "ZU_GISU_CONVERT_GISU", m_strCorpCode, m_strGisu2, Melralia.Interface.Business.DB.DatabaseTypeEnum.MIPlusB, new string[] { "" }, m_strGisu1, m_strGisu2);

                            this.WriteLine("#7");
                            Melralia.Interface.Data.IDataResult argResult2 = ExecuteProcedureSQL(m_strServer, m_strPort, "ZU_GISU_CONVERT_MEMO", new string[] { "" }, m_strCorpCode, m_strGisu1, m_strGisu2);
                        } catch(Exception e) {
                            this.WriteLine("### 5" + e.ToString());
                            throw e;
                        }
                    }
                }
                // Counts the copy step whether or not the B branch ran.
                ProgressStepit();

                #endregion

                #region db 변환

                this.WriteLine("#9");

                DisplayMessage(string.Format("기록된 {0}기의 데이터를 업데이트하고 있습니다.", m_strGisu2));

                // With nOverwrite 1 on a MIPrime layer, FADM0103_MU_ACTTAX1PROC runs in the new 기수
                // database and FADM0103_ZD_DELETETEMPDB then runs on the master; other layers skip
                // both. Each path takes two steps except nOverwrite 1 on a non-MIPrime layer,
                // which takes one.
                if(nOverwrite == 1) {
                    if(base.BusinessProcessLayer.DatabaseType.Equals(Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.MIPrime)) {
                        Melralia.Interface.Data.IDataResult argResult = ExecuteProcedureB(m_strServer, m_strPort, "FADM0103_MU_ACTTAX1PROC", m_strCorpCode, m_strGisu2, Melralia.Interface.Business.DB.DatabaseTypeEnum.Miprime, new string[] { }, m_strCorpCode);
                        ProgressStepit();
                        Melralia.Interface.Data.IDataResult argResult2 = ExecuteProcedureSQL(m_strServer, m_strPort, "FADM0103_ZD_DELETETEMPDB", new string[] { "USP_FSYS0000_SR_GETMASTERPATH" }, m_strCorpCode, 2);
                    }
                    ProgressStepit();
                } else {
                    ProgressStepit();
                    ProgressStepit();
                }
                #endregion


                // Reads corp info and writes it back with PRD_ACCOUNTS set to the new 기수. An
                // exception anywhere in this block is caught, the two progress steps are still
                // taken and the conversion carries on.
                Melralia.Interface.Data.IDataResult argResult3 = null;
                try {
                    argResult3 = ExecuteProcedureSQL(m_strServer, m_strPort, "BC_MR_CORPINFO", new string[] { "" }, m_strCorpCode);
                    DataTable dtTemp = argResult3.ResultDataSet.Tables[0];

                    Melralia.Interface.Data.IDataResult argResult = ExecuteProcedureSQL(m_strServer, m_strPort, "FADM0103_ZU_CORPINFO", new string[] { "USP_FSYS0000_ZC_INSTALLODBC", "UDF_FSYS0000_SR_GETSERVERPORT" }, GetCorpInfoTblArray2(m_strGisu2, dtTemp));
                    ProgressStepit();
                    ProgressStepit();
                } catch {
                    ProgressStepit();
                    ProgressStepit();
                }

                // Updates 기수 references inside the new 기수's Miprime database, passing the company,
                // the old and new 기수 and CompInfo.회사코드.
                argResult3 = ExecuteProcedureB(m_strServer, m_strPort, "FADM0103_ZU_GISUCHANGE", m_strCorpCode, m_strGisu2, Melralia.Interface.Business.DB.DatabaseTypeEnum.Miprime, new string[] { "" }, m_strCorpCode, m_strGisu1, m_strGisu2, base.CompInfo.회사코드);
                try {
                    ProgressStepit();
                } catch {
                    ProgressStepit();
                }
                #endregion

                // Follow-up conversions: the first takes the CC_ source and target company codes,
                // the second the old and new 기수 followed by the company code.
                Convert전자신고마스터(m_strCorpCode1, m_strCorpCode2);
                Convert업무승용차등록(m_strGisu1, m_strGisu2, m_strCorpCode);

                DisplayMessage("작업완료");

                // Only a run without exceptions reaches these lines; the guide text asks the user
                // to restart the program after the change.
                DisplayGuide("회사기수 변경작업 완료! 프로그램 종료 후 재 시작 하시기 바랍니다.");
                EnableButton(true);
            } catch(System.Threading.ThreadAbortException e) {
                this.WriteLine("### 6" + e.ToString());
                throw e;
            } catch(Melralia.Exceptions.ApplicationException ae) {
                if(ae.Code == -1)
                    m_strErrorMsg = "CyneNo 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.";
                else if(ae.Code == 1)
                    m_strErrorMsg = "데이터베이스 버전이 CyneNo 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.";
                else 
                    m_strErrorMsg = ae.Message;
                this.WriteLine("### 7" + ae.ToString());
                throw ae;
            } catch(Exception e) {
                m_strErrorMsg = e.Message;
                this.WriteLine("### 8" + e.ToString());
                throw e;
            }
        }

        /// <summary>
        /// Lists columns whose name starts with PRD_ through SP.USP_SELECT, then formats one
        /// statement per column with CNAME as column and TNAME as table, setting the first 기수
        /// argument where the column equals the second, for the given company. The parameters share
        /// the fields' names and hide them, so only the arguments are used.
        /// </summary>
        private void UpdateGisu(string m_strServer, string m_strPort, string spName, string m_strCorpCode, Melralia.Interface.Business.DB.DatabaseTypeEnum dbType, string m_strGisu1, string m_strGisu2) {
            string sqlSelect = string.Empty;
            sqlSelect = @"select * from sys.syscolumns where cname like 'PRD_%'";

            Melralia.Interface.Data.IDataResult result = ExecuteProcedureSQL(m_strServer, m_strPort, "SP.USP_SELECT", new string[] { "" }, sqlSelect);
            DataTable dt = result.ResultDataSet.Tables[0].Copy();

            for(int i = 0; i < dt.Rows.Count; i++) {
                sqlSelect = @"update set {0} = {1} from {2} where {0} = {3} and cd_com = {4}";

                sqlSelect = string.Format(sqlSelect, dt.Rows[i]["CNAME"].ToString(), m_strGisu1, dt.Rows[i]["TNAME"].ToString(), m_strGisu2, m_strCorpCode);
                result = ExecuteProcedureSQL(m_strServer, m_strPort, "SP.USP_SELECT", new string[] { "" }, sqlSelect);
            }
        }


        /// <summary>
        /// Empty body: the numbered trace strings passed throughout this class go nowhere, costing
        /// only their string building.
        /// </summary>
        private void WriteLine(string message) {
        }

        /// <summary>
        /// Company-code copy of one work database: mode 2 with m_strGisu for eCorp_Gisu, mode 3
        /// with m_strYear for eCorp_Year. It copies the company master when the target is new, then
        /// the work database and, for a 기수 under IsSemuYn with a source B database, the B database;
        /// corp info, company codes and follow-ups come last.
        /// </summary>
        private void Convert_Corp(Melralia.Interface.Data.IDataServer iServer) {
            try {
                int nTempMode = 2;
                string strTempWorkCode = m_strGisu;
                if(m_ConvertType == DBConvertType_NEW.eCorp_Year) {
                    nTempMode = 3;
                    strTempWorkCode = m_strYear;
                }

                SetProgressRange(0, 10);

                DisplayMessage(string.Format("[{0}] 회사의 데이터베이스를 검사중입니다", m_strCorpCode1));

                #region DB 변환 시작기념 백업
                // The target check reads column 0 by position and the source B check reads
                // DB_EXIST; both treat non-zero as present.
                Melralia.Interface.Data.IDataResult cResult = ExecuteProcedureSQL(m_strServer2, m_strPort2, "FSYS0000_SR_CHECKDBEXIST", new string[] { "" }, m_strCorpCode2, strTempWorkCode, nTempMode);
                int NEW_CodeExit = Convert.ToInt32(cResult.ResultDataSet.Tables[0].Rows[0][0].ToString());

                Melralia.Interface.Data.IDataResult cResult2 = ExecuteProcedureSQL(m_strServer1, m_strPort1, "FSYS0000_SR_CHECKDBEXIST", new string[] { "" }, m_strCorpCode1, strTempWorkCode, 4);
                int OLD_CodeExit = int.Parse(cResult2.ResultDataSet.Tables[0].Rows[0]["DB_EXIST"].ToString());

                ProgressStepit();
                // Existing target: FABC0102_MR_EXIST_CDCOM must not return "0", otherwise the
                // company file and registration disagree and the run stops; after that only Cancel
                // on the prompt aborts. New target: the company master is copied first (mode 1).
                if(NEW_CodeExit != 0) {
                    cResult = ExecuteProcedureSQL(m_strServer2, m_strPort2, "FABC0102_MR_EXIST_CDCOM", new string[] { "" }, m_strCorpCode2);
                    if(cResult.ResultDataSet.Tables[0].Rows[0][0].ToString() == "0") {
                        this.WriteLine("### 9");
                        throw new Exception("회사 코드 파일과 등록사항이 일치하지 않습니다." + Environment.NewLine + "확인하여 주십시오.2");
                    }

                    DzMessageDlg_NEW dlg = new DzMessageDlg_NEW();
                    dlg.DB_TYPE = m_ConvertType;
                    dlg.CORP_NAME = m_strNewCorpName;
                    dlg.CORP_CODE = m_strCorpCode2;
                    dlg.CORP_MainCODE = m_strCorpCode1;
                    DialogResult flg = ShowMessageDlg(dlg);

                    if(flg == DialogResult.Cancel) {
                        this.WriteLine("### 10");
                        throw new Exception("취소되었습니다");
                    }
                } else {
                    ProgressStepit();
                    string temp_strServer1 = "";
                    if(m_strServer1 != m_strServer2) {
                        if(m_strServer1 == "127.0.0.1") {
                            System.Net.IPAddress temp = System.Net.Dns.Resolve(System.Net.Dns.GetHostName()).AddressList[0];
                            temp_strServer1 = temp.ToString();
                        } else
                            temp_strServer1 = m_strServer1;
                    } else {
                        temp_strServer1 = m_strServer1;
                    }
                    Execute_DBDOWNLOAD(m_strServer2, m_strPort2, m_strCorpCode1, m_strCorpCode2, strTempWorkCode, strTempWorkCode, 1, m_strEngine, temp_strServer1, m_strPort1, 0);

                }
            #endregion

                #region 여기부터 실작업
                ProgressStepit();
                DisplayMessage(string.Format("[{0}] 회사의 데이터베이스 파일을 읽고있습니다", m_strCorpCode1));
                // cResult still holds the last result from the branch above: the EXIST_CDCOM row
                // when the target existed, the target CHECKDBEXIST row otherwise. Only when that
                // table is empty does the MIPrime start check run: DB_ISEXIST on the source master
                // must not return "0", then SELECT1 runs inside the source work database.
                DataTable dt = cResult.ResultDataSet.Tables[0];
                if(dt.Rows.Count > 0 == false) {
                    if(base.BusinessProcessLayer.DatabaseType.Equals(Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.MIPrime)) {
                        Melralia.Interface.Business.IWorkspaceContext ctmanager = base.WorkspaceContext.Clone();
                        ctmanager.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Fuzzy;
                        ctmanager.Connection.서버IP = m_strServer1;
                        ctmanager.Connection.서버Port = m_strPort1;
                        cResult = base.BusinessProcessLayer.Execute(new object[] { "DB_ISEXIST", ctmanager, new string[] { "" }, new object[] { m_strCorpCode1, strTempWorkCode, nTempMode } });
                        string checkResult = cResult.ResultDataSet.Tables[0].Rows[0][0].ToString();
                        if(checkResult == "0") {
                            if(nTempMode == 2) {
                                this.WriteLine("### 11");
                                throw new Exception(m_strServer1 + " 서버의 " + m_strCorpCode1 + " 회사코드의 " + strTempWorkCode + " 기수 DB를 시작할 수 없습니다.");
                            } else {
                                this.WriteLine("### 12");
                                throw new Exception(m_strServer1 + " 서버의 " + m_strCorpCode1 + " 회사코드의 " + strTempWorkCode + " 년도 DB를 시작할 수 없습니다.");
                            }
                        }
                        ctmanager.Connection.회사 = m_strCorpCode1;
                        if(nTempMode == 2) {
                            ctmanager.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Miprime;
                            ctmanager.Connection.기수 = strTempWorkCode;
                        } else {
                            ctmanager.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Fuzzy201;
                            ctmanager.Connection.년도 = strTempWorkCode;
                        }
                        ctmanager.Connection.서버IP = m_strServer1;
                        ctmanager.Connection.서버Port = m_strPort1;
                        cResult = base.BusinessProcessLayer.Execute(new object[] { "SELECT1", ctmanager, new string[] { "" }, new object[1] });
                    }

                }
                ProgressStepit();

                DisplayMessage(string.Format("[{0}]에서 [{1}]로 데이터베이스 파일을 기록중입니다", m_strCorpCode1, m_strCorpCode2));

                string temp_strServer = "";
                if(m_strServer1 != m_strServer2) {
                    if(m_strServer1 == "127.0.0.1") {
                        System.Net.IPAddress temp = System.Net.Dns.Resolve(System.Net.Dns.GetHostName()).AddressList[0];
                        temp_strServer = temp.ToString();
                    } else
                        temp_strServer = m_strServer1;
                } else {
                    temp_strServer = m_strServer1;
                }
                // Work database copy from the source company to the target company with the same
                // work code; the mode picks Miprime with 기수 or Fuzzy201 with 년도 in
                // Execute_DBDOWNLOAD.
                Execute_DBDOWNLOAD(m_strServer2, m_strPort2, m_strCorpCode1, m_strCorpCode2, strTempWorkCode, strTempWorkCode, nTempMode, m_strEngine, temp_strServer, m_strPort1, 0);
                // B databases are handled only under IsSemuYn, in 기수 mode, with a source B
                // database. On MIPrime, a positive connection count on the target B side runs
                // FSYS0003_ZD_STOPDBBYCORPCODE for the target company, and an empty count on the
                // source side triggers the same start check as above against the B master.
                if(Header_NEW.IsSemuYn) {
                    if(nTempMode == 2) {
                        if(OLD_CodeExit != 0) {
                            if(base.BusinessProcessLayer.DatabaseType.Equals(Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.MIPrime)) {
                                cResult = ExecuteProcedureBSQL(m_strServer2, m_strPortB2, "FADM0103_SR_CONNCOUNT_B", new string[] { "" }, m_strCorpCode2, strTempWorkCode, 4);
                                if(cResult != null) {
                                    DataTable dt2 = cResult.ResultDataSet.Tables[0];
                                    if(dt2.Rows.Count > 0) {
                                        int nChkCnt = int.Parse(dt2.Rows[0][0].ToString());
                                        if(nChkCnt > 0) {
                                            cResult = ExecuteProcedureSQL(m_strServer2, m_strPort2, "FSYS0003_ZD_STOPDBBYCORPCODE", new string[] { "" }, m_strCorpCode2);
                                        }
                                    }
                                }
                                cResult = ExecuteProcedureBSQL(m_strServer1, m_strPortB, FORM.SADM0103.Persistence.QueryConst.FADM0103_SR_CONNCOUNT_B(), new string[] { "" }, m_strCorpCode1, strTempWorkCode, 4);
                                if(cResult != null) {
                                    DataTable dt2 = cResult.ResultDataSet.Tables[0];
                                    if(dt2.Rows.Count <= 0) {
                                        Melralia.Interface.Business.IWorkspaceContext ctmanager = base.WorkspaceContext.Clone();
                                        ctmanager.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.FuzzyB201;
                                        ctmanager.Connection.서버IP = m_strServer1;
                                        ctmanager.Connection.서버Port = m_strPortB;
                                        cResult = base.BusinessProcessLayer.Execute(new object[] { "DB_ISEXIST", ctmanager, new string[] { "" }, new object[] { m_strCorpCode1, strTempWorkCode, 4 } });
                                        string checkResult = cResult.ResultDataSet.Tables[0].Rows[0][0].ToString();
                                        if(checkResult == "0") {
                                            this.WriteLine("### 13");
                                            throw new Exception(m_strServer1 + " 서버의 " + m_strCorpCode1 + " 회사코드의 " + strTempWorkCode + " 기수 DB를 시작할 수 없습니다.");
                                        }
                                        ctmanager.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.MIPlusB;
                                        ctmanager.Connection.서버IP = m_strServer1;
                                        ctmanager.Connection.서버Port = m_strPortB;
                                        cResult = base.BusinessProcessLayer.Execute(new object[] { "SELECT1", ctmanager, new string[] { "" }, new object[1] });
                                    }
                                }
                            }

                            // Copy first, then MASTER on the target B master, GISU inside the
                            // target 기수's MIPlusB database and MEMO on the target primary master,
                            // where this method passes 4 as the first argument.
                            try {
                                Execute_DBDOWNLOAD(m_strServer2, m_strPortB2, m_strCorpCode1, m_strCorpCode2, strTempWorkCode, strTempWorkCode, 4, m_strEngineB, temp_strServer, m_strPortB, 0);
                                Melralia.Interface.Data.IDataResult proxy_DBFiles = ExecuteProcedureBSQL(m_strServer2, m_strPortB2, "ZU_CODE_CONVERT_MASTER", new string[] { "" }, 4, m_strCorpCode1, m_strCorpCode2, strTempWorkCode);
                                this.WriteLine("#1 기수 : [" + strTempWorkCode + "]");
                                proxy_DBFiles = ExecuteProcedureB(m_strServer2, m_strPortB2, "ZU_CODE_CONVERT_GISU", m_strCorpCode2, strTempWorkCode, Melralia.Interface.Business.DB.DatabaseTypeEnum.MIPlusB, new string[] { "" }, m_strCorpCode1, m_strCorpCode2);
                                proxy_DBFiles = ExecuteProcedureSQL(m_strServer2, m_strPort2, "SP.USP_ZU_CODE_CONVERT_MEMO", new string[] { "" }, 4, m_strCorpCode1, m_strCorpCode2, strTempWorkCode);
                            } catch(Exception e) {
                                this.WriteLine("### 14" + e.ToString());
                                throw e;
                            }
                        }
                    }
                }
                ProgressStepit();
                DisplayMessage(string.Format("[{0}] 회사의 데이터를 처리중입니다", m_strCorpCode2));

                // Corp info moves from source to target: read from the source master, CD_COM
                // replaced by the new code (the period also rebased when _convertCorpType is
                // CORPINFOGISU), written on the target master.
                Melralia.Interface.Data.IDataResult argResult = ExecuteProcedureSQL(m_strServer1, m_strPort1, "BC_MR_CORPINFO", new string[] { "" }, m_strCorpCode1);
                DataTable dtTemp = argResult.ResultDataSet.Tables[0];
                ProgressStepit();
                argResult = ExecuteProcedureSQL(m_strServer2, m_strPort2, "FADM0103_ZU_CORPINFO", new string[] { "USP_FSYS0000_ZC_INSTALLODBC", "UDF_FSYS0000_SR_GETSERVERPORT" }, GetCorpInfoTblArray(m_strCorpCode2, dtTemp));
                ProgressStepit();

                DisplayMessage("마스터 데이터베이스의 설정을 업데이트중입니다");

                // Company code references change on the target master for both work types, and
                // inside the 기수 database only for eCorp_Gisu.
                argResult = ExecuteProcedureSQL(m_strServer2, m_strPort2, "FADM0103_CDCOM_CHANGE", new string[] { "" }, m_strCorpCode1, m_strCorpCode2);
                ProgressStepit();

                if(m_ConvertType == DBConvertType_NEW.eCorp_Gisu) {
                    DisplayMessage("기수 데이터베이스의 설정을 업데이트중입니다");
                    try {
                        argResult = ExecuteProcedureB(m_strServer2, m_strPort2, "FADM0103_ZU_CDCOM_CHANGE", m_strCorpCode2, strTempWorkCode, Melralia.Interface.Business.DB.DatabaseTypeEnum.Miprime, new string[] { "" }, m_strCorpCode1, m_strCorpCode2);
                    } catch(Exception e) {
                        this.WriteLine("### 15" + e.ToString());
                        throw e;
                    }
                }
                try {
                    ProgressStepit();
                } catch {
                    ProgressStepit();
                }

                // Follow-up conversions from the old to the new company code, in this fixed order;
                // the fax conversion takes the year overload here, with m_strYear.
                Convert상업등기(m_strCorpCode1, m_strCorpCode2);
                Convert부가세(m_strCorpCode1, m_strCorpCode2);
                Convert원천세(m_strCorpCode1, m_strCorpCode2);
                Convert전자신고마스터(m_strCorpCode1, m_strCorpCode2);
                Convert팩스발신정보(m_strCorpCode1, m_strCorpCode2, m_strYear);
                Convert서울시(m_strCorpCode1, m_strCorpCode2);

                // Runs on base.WorkspaceContext itself rather than on a clone.
                base.BusinessProcessLayer.Execute(new object[] { "FADM0103_ZU_SUPERBOOK", base.WorkspaceContext, new string[] { "" }, new object[] { m_strCorpCode1, m_strCorpCode2 } });
                #endregion

                DisplayMessage("작업완료");


                // This path does not call EnableButton, so the close button stays hidden until
                // RunWorkerCompleted closes the form.
                DisplayGuide("회사코드 변경작업 완료");
            } catch(System.Threading.ThreadAbortException e) {
                this.WriteLine("### 16" + e.ToString());
                throw e;
            } catch(Melralia.Exceptions.ApplicationException ae) {
                if(ae.Code == -1) {
                    m_strErrorMsg = "CyneNo 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.";
                } else if(ae.Code == 1) {
                    m_strErrorMsg = "데이터베이스 버전이 CyneNo 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.";
                } else
                    m_strErrorMsg = ae.Message;
                this.WriteLine("### 17" + ae.ToString());
                throw ae;
            } catch(Exception e) {
                m_strErrorMsg = e.Message;
                this.WriteLine("### 18" + e.ToString());
                throw e;
            }
        }

        /// <summary>
        /// Copies FTX_FXBD rows from beforeCode to afterCode. Only when FTX_FXBD_COUNT reports rows
        /// for beforeCode are afterCode's existing rows deleted and beforeCode's rows read back and
        /// inserted one by one under the new code.
        /// </summary>
        private void Convert상업등기(string beforeCode, string afterCode) {
            //상업등기(CD_COM)
            //FTX_FXBD
            Melralia.Interface.Data.IDataResult drResult = base.BusinessProcessLayer.Execute("FTX_FXBD_COUNT", beforeCode);
            try {
                if(drResult != null && drResult.ResultDataSet.Tables.Count > 0 && drResult.ResultDataSet.Tables[0].Rows.Count > 0 && int.Parse(drResult.ResultDataSet.Tables[0].Rows[0][0].ToString()) > 0) {
                    base.BusinessProcessLayer.Execute("FTX_FXBD_DELETE", afterCode);
                    Melralia.Interface.Data.IDataResult drResult2 = base.BusinessProcessLayer.Execute("FTX_FXBD_SELECT", beforeCode);

                    // The validator runs with every ValidateType flag except RowCount.
                    if(Melralia.BizOn.SmartA.ExpansionPack.Validator.IsSafeDataResult(drResult2, Melralia.BizOn.SmartA.ExpansionPack.ValidateType.All & ~Melralia.BizOn.SmartA.ExpansionPack.ValidateType.RowCount)) {
                        DataTable dt = drResult2.ResultDataSet.Tables[0];

                        foreach(DataRow row in dt.Rows) {
                            // Rows lacking CODE and PAGE, or CD_COM, are skipped. Pages 1 and 2
                            // take the new company code as CODE, so afterCode must parse as an
                            // int; other pages take one more than FTX_FXBD_MAXCODE for the row's
                            // GRP, so a maximum of 41 gives 42, and keep their old CODE when that
                            // query returns no row.
                            if((row.Table.Columns.Contains("CODE") && row.Table.Columns.Contains("PAGE"))) {
                                if(row["PAGE"].ToString() == "1" || row["PAGE"].ToString() == "2")
                                    row["CODE"] = int.Parse(afterCode);
                                else {
                                    Melralia.Interface.Data.IDataResult embededTable = base.BusinessProcessLayer.Execute("FTX_FXBD_MAXCODE", Convert.ToInt32(row["GRP"]));
                                    if(embededTable != null && embededTable.ResultDataSet.Tables.Count > 0 && embededTable.ResultDataSet.Tables[0].Rows.Count > 0)
                                        row["CODE"] = 1 + Convert.ToInt64(embededTable.ResultDataSet.Tables[0].Rows[0][0].ToString());
                                }

                            } else {
                                continue;
                            }

                            if(row.Table.Columns.Contains("CD_COM"))
                                row["CD_COM"] = afterCode;
                            else {
                                continue;
                            }

                            // The INSERT names the edited row's columns and values in the CSV form
                            // built by DataTableManager.
                            string columns = Melralia.BizOn.SmartA.ExpansionPack.Data.DataTableManager.GetCSVStyleColumns(row);
                            string values = Melralia.BizOn.SmartA.ExpansionPack.Data.DataTableManager.GetCSVStyleValues(row);
                            string query = string.Format("INSERT INTO FTX_FXBD({0}) VALUES ({1})", columns, values);
                            // One FTX_FXBD_INSERT call per row; an exception ends the loop and is
                            // rethrown from the catch below.
                            base.BusinessProcessLayer.Execute("FTX_FXBD_INSERT", query);
                        }
                    }
                }
            } catch(Exception e) {
                this.WriteLine("### 19" + e.ToString());
                throw e;
            }
        }

        /// <summary>
        /// Each wrapper below runs one named operation through BusinessProcessLayer with the two
        /// codes in before, after order.
        /// </summary>
        private void Convert부가세(string beforeCode, string afterCode) {
            base.BusinessProcessLayer.Execute("CONVERT_부가세", beforeCode, afterCode);
        }

        private void Convert원천세(string beforeCode, string afterCode) {

            base.BusinessProcessLayer.Execute("CONVERT_원천세", beforeCode, afterCode);
        }

        private void Convert전자신고마스터(string beforeCode, string afterCode) {

            base.BusinessProcessLayer.Execute("CONVERT_전자신고마스터", beforeCode, afterCode);
        }

        private void Convert서울시(string beforeCode, string afterCode) {

            base.BusinessProcessLayer.Execute("CONVERT_서울시", beforeCode, afterCode);
        }

        private void Convert팩스발신정보(string beforeCode, string afterCode) {

            base.BusinessProcessLayer.Execute("CONVERT_팩스발신정보", beforeCode, afterCode);
        }

        /// <summary>
        /// Year overload, called by Convert_Corp; Convert_All calls the two-argument form.
        /// </summary>
        private void Convert팩스발신정보(string beforeCode, string afterCode, string year) {
            base.BusinessProcessLayer.Execute("CONVERT_팩스발신정보_연도", beforeCode, afterCode, year);
        }

        private void Convert부가세_기수(string beforeCode, string afterCode, string beforeGiSu) {
            base.BusinessProcessLayer.Execute("CONVERT_부가세_기수", beforeCode, afterCode, beforeGiSu);
        }

        /// <summary>
        /// Argument order differs from the other wrappers: source 기수, target 기수, then the company
        /// code.
        /// </summary>
        private void Convert업무승용차등록(string beforeGisu, string afterGisu, string newCorpCode) {
            base.BusinessProcessLayer.Execute("CONVERT_업무승용차등록", beforeGisu, afterGisu, newCorpCode);
        }

        /// <summary>
        /// Copies every database listed for the source company to the new code: the company master
        /// once (mode 1), then each listed 기수 (mode 2) or year (mode 3) database, with its B
        /// database where one exists, then corp info, tax settings, company codes and the follow-up
        /// conversions.
        /// </summary>
        private void Convert_All(Melralia.Interface.Data.IDataServer iServer) {
            try {
                DisplayMessage(string.Format("[{0}] 회사의 데이터베이스를 검사중입니다", m_strCorpCode1));

                Melralia.Interface.Data.IDataResult argResult = null;
                // pro_list names the 기수 and year list procedures; the rows carry FILENAME and
                // DBTYPE, read in the loop below.
                argResult = ExecuteProcedureSQL(m_strServer1, m_strPort1, "FADM0103_MR_DBLIST_ALL", new string[] { "USP_FADM0103_MR_GISULIST", "USP_FADM0103_MR_YEARLIST" }, m_strCorpCode1);

                //리스트 가져오기
                DataTable dt = argResult.ResultDataSet.Tables[0];
                // n rows give a maximum of 2n + 6, so 3 rows give 12. The steps are one before and
                // one after the master copy, two per row and three at the end: 2n + 5 in all, 11
                // for 3 rows.
                int nTotalCount = dt.Rows.Count * 2 + 4 + 3 - 1;

                SetProgressRange(0, nTotalCount);

                ProgressStepit();

                // For result 2 the target code's files are removed through Delete_Folder when the
                // data server finds its DB file; for 1 the user is asked, where Cancel aborts, Yes
                // deletes the company folder and No goes on over the existing data; other values
                // go straight to copying.
                argResult = ExecuteProcedureSQL(m_strServer2, m_strPort2,"FADM0103_SR_EXIST_CDCOM", new string[] {"" },  m_strCorpCode2);

                int NEW_CodeExit = Convert.ToInt16(argResult.ResultDataSet.Tables[0].Rows[0][0].ToString());
                if (NEW_CodeExit == 2) {

                    Melralia.Interface.Business.IWorkspaceContext iws = this.WorkspaceContext.Clone();
                    Melralia.Interface.Data.IDataServer ids = Melralia.Fuzzy.Data.OleDb.CommonProcedure.GetDataServer(iws);
                    
                    if(ids.DBFileExists(m_strCorpCode2))
                        Delete_Folder(m_strCorpCode2);
                }

                if (NEW_CodeExit == 1) {//덮어쓸래?
                    DzMessageDlg_NEW dlg = new DzMessageDlg_NEW();
                    dlg.DB_TYPE = m_ConvertType;
                    dlg.CORP_NAME = m_strNewCorpName;
                    dlg.CORP_CODE = m_strCorpCode2;
                    dlg.CORP_MainCODE = m_strCorpCode1;
                    
                    DialogResult flg = ShowMessageDlg(dlg);

                    if (flg == DialogResult.Cancel)
                        throw new Exception("취소되었습니다");

                    if (flg == DialogResult.Yes) {
                        Melralia.Interface.Business.IWorkspaceContext iws = this.WorkspaceContext.Clone();
                        Melralia.Interface.Data.IDataServer ids = Melralia.Fuzzy.Data.OleDb.CommonProcedure.GetDataServer(iws);
                        this.WriteLine("m_strCorpCode2 : " + m_strCorpCode2);
                        try {
                            // Errors from DeleteCompanyFolder are swallowed and the copy proceeds.
                            ids.DeleteCompanyFolder(m_strCorpCode2);
                        } catch {

                        }
                    }
                }

                string temp_strServer = "";
                if(m_strServer1 != m_strServer2) {
                    if(m_strServer1 == "127.0.0.1") {
                        System.Net.IPAddress temp = System.Net.Dns.Resolve(System.Net.Dns.GetHostName()).AddressList[0];
                        temp_strServer = temp.ToString();
                    } else
                        temp_strServer = m_strServer1;
                } else {
                    temp_strServer = m_strServer1;
                }

                // Company master copy, mode 1. The work code arguments carry the company codes,
                // but mode 1 sets only 회사 on the two contexts, so they have no effect there.
                Execute_DBDOWNLOAD(m_strServer2, m_strPort2, m_strCorpCode1, m_strCorpCode2, m_strCorpCode1, m_strCorpCode2, 1, m_strEngine, temp_strServer, m_strPort1, 0);

                ProgressStepit();
                DisplayMessage(string.Format("[{0}] 회사의 데이터베이스를 복사중입니다", m_strCorpCode1));

                string strWorkCode = null;
                int nDBGubun = 0;
                // Each row gives a work code from FILENAME, null when empty, and a mode: 3 when
                // DBTYPE equals YEAR exactly, case included, otherwise 2.
                for(int i = 0; i < dt.Rows.Count; i++) {
                    strWorkCode = dt.Rows[i]["FILENAME"].ToString();
                    if(string.IsNullOrEmpty(strWorkCode))
                        strWorkCode = null;

                    nDBGubun = 2;
                    if(string.Compare(dt.Rows[i]["DBTYPE"].ToString(), "YEAR") == 0) {
                        nDBGubun = 3;
                    }

                    if(nDBGubun == 2)
                        DisplayMessage(string.Format("[{0}] 회사의 {1}기의 데이터베이스 상태를 체크중입니다", m_strCorpCode1, strWorkCode));
                    else
                        DisplayMessage(string.Format("[{0}] 회사의 {1}년도의 데이터베이스 상태를 체크중입니다", m_strCorpCode1, strWorkCode));

                    // On a MIPrime layer the source's connections are counted; an empty result
                    // leads to DB_ISEXIST on the source master, where a null result or "0" stops
                    // the run, and then to SELECT1 inside the source work database.
                    if(base.BusinessProcessLayer.DatabaseType.Equals(Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.MIPrime))
                        argResult = ExecuteProcedureSQL(m_strServer1, m_strPort1, "FADM0103_SR_CONNCOUNT", new string[] { "" }, m_strCorpCode1, strWorkCode, nDBGubun);

                    if(nDBGubun == 2)
                        DisplayMessage(string.Format("[{0}] 회사의 {1}기의 파일을 읽고있습니다", m_strCorpCode1, strWorkCode));
                    else
                        DisplayMessage(string.Format("[{0}] 회사의 {1}년도의 파일을 읽고있습니다", m_strCorpCode1, strWorkCode));

                    if(base.BusinessProcessLayer.DatabaseType.Equals(Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.MIPrime)) {
                        if(argResult != null && argResult.ResultDataSet.Tables[0].Rows.Count <= 0) {
                            string sql = FORM.SADM0103.Persistence.QueryConst.DB_ISEXIST();
                            Melralia.Interface.Business.IWorkspaceContext ctmanager = base.WorkspaceContext.Clone();
                            ctmanager.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Fuzzy;
                            ctmanager.Connection.서버IP = m_strServer1;
                            ctmanager.Connection.서버Port = m_strPort1;
                            argResult = base.BusinessProcessLayer.Execute(new object[] { "DB_ISEXIST", ctmanager, new string[] { "" }, new object[] { m_strCorpCode1, strWorkCode, nDBGubun } });

                            if(argResult == null) {
                                if(nDBGubun == 2) {
                                    throw new Exception(m_strServer1 + " 서버의 " + m_strCorpCode1 + " 회사코드의 " + strWorkCode + " 기수 DB를 시작할 수 없습니다.");
                                } else {
                                    throw new Exception(m_strServer1 + " 서버의 " + m_strCorpCode1 + " 회사코드의 " + strWorkCode + " 년도 DB를 시작할 수 없습니다.");
                                }
                            }
                            string checkResult = argResult.ResultDataSet.Tables[0].Rows[0][0].ToString();
                            if(checkResult == "0") {
                                if(nDBGubun == 2) {
                                    throw new Exception(m_strServer1 + " 서버의 " + m_strCorpCode1 + " 회사코드의 " + strWorkCode + " 기수 DB를 시작할 수 없습니다.");
                                } else {
                                    throw new Exception(m_strServer1 + " 서버의 " + m_strCorpCode1 + " 회사코드의 " + strWorkCode + " 년도 DB를 시작할 수 없습니다.");
                                }
                            }
                            sql = " Select 1";
                            ctmanager.Connection.회사 = m_strCorpCode1;
                            if(nDBGubun == 2) {
                                ctmanager.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Miprime;
                                ctmanager.Connection.기수 = strWorkCode;
                            } else {
                                ctmanager.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Fuzzy201;
                                ctmanager.Connection.년도 = strWorkCode;
                            }
                            ctmanager.Connection.서버IP = m_strServer1;
                            ctmanager.Connection.서버Port = m_strPort1;
                            argResult = base.BusinessProcessLayer.Execute(new object[] { "SELECT1", ctmanager, new string[] { "" }, new object[1] });
                        }
                    }
                    ProgressStepit();

                    if(nDBGubun == 2)
                        DisplayMessage(string.Format("[{0}] 회사의 {1}기의 파일을 기록중입니다.", m_strCorpCode2, strWorkCode));
                    else
                        DisplayMessage(string.Format("[{0}] 회사의 {1}년도의 파일을 기록중입니다.", m_strCorpCode2, strWorkCode));

                    // temp_strServer keeps the address chosen before the loop; this line only sets
                    // it again when both servers are the same.
                    if(m_strServer1 == m_strServer2)
                        temp_strServer = m_strServer1;
                    // Same work code on both sides; only the company codes differ.
                    Execute_DBDOWNLOAD(m_strServer2, m_strPort2, m_strCorpCode1, m_strCorpCode2, strWorkCode, strWorkCode, nDBGubun, m_strEngine, temp_strServer, m_strPort1, 0);

                    // For 기수 rows under IsSemuYn the source B database is checked with mode 4;
                    // when present, the same connection handling, copy and convert sequence as in
                    // Convert_Corp runs, except that ZU_CODE_CONVERT_MEMO is called with 1 as its
                    // first argument.
                    if(Header_NEW.IsSemuYn) {
                        if(nDBGubun == 2) {
                            Melralia.Interface.Data.IDataResult cResult_Second = ExecuteProcedureSQL(m_strServer1, m_strPort1, "FSYS0000_SR_CHECKDBEXIST", new string[] { "" }, m_strCorpCode1, strWorkCode, 4);
                            DataTable tempDT = cResult_Second.ResultDataSet.Tables[0];

                            int OLD_CodeExit4 = int.Parse(tempDT.Rows[0]["DB_EXIST"].ToString());

                            if(OLD_CodeExit4 != 0) {

                                if(base.BusinessProcessLayer.DatabaseType.Equals(Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.MIPrime)) {
                                    if(base.BusinessProcessLayer.DatabaseType.Equals(Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.MIPrime)) {
                                        cResult_Second = ExecuteProcedureBSQL(m_strServer2, m_strPortB2, "FADM0103_SR_CONNCOUNT_B", new string[] { "" }, m_strCorpCode2, strWorkCode, 4);
                                        if(cResult_Second != null) {
                                            DataTable dt2 = cResult_Second.ResultDataSet.Tables[0];
                                            if(dt2.Rows.Count > 0) {
                                                int nChkCnt = int.Parse(dt2.Rows[0][0].ToString());
                                                if(nChkCnt > 0) {
                                                    cResult_Second = ExecuteProcedureSQL(m_strServer2, m_strPort2, "FSYS0003_ZD_STOPDBBYCORPCODE", new string[] { "" }, m_strCorpCode2);
                                                }
                                            }
                                        }
                                        cResult_Second = ExecuteProcedureBSQL(m_strServer1, m_strPortB, "FADM0103_SR_CONNCOUNT_B", new string[] { "" }, m_strCorpCode1, strWorkCode, 4);
                                        if(cResult_Second != null) {
                                            DataTable dt2 = cResult_Second.ResultDataSet.Tables[0];
                                            if(dt2.Rows.Count <= 0) {
                                                Melralia.Interface.Business.IWorkspaceContext ctmanager = base.WorkspaceContext.Clone();
                                                ctmanager.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.FuzzyB201;
                                                ctmanager.Connection.서버IP = m_strServer1;
                                                ctmanager.Connection.서버Port = m_strPortB;
                                                cResult_Second = base.BusinessProcessLayer.Execute(new object[] { "DB_ISEXIST", ctmanager, new string[] { "" }, new object[] { m_strCorpCode1, strWorkCode, 4 } });
                                                string checkResult = cResult_Second.ResultDataSet.Tables[0].Rows[0][0].ToString();
                                                if(checkResult == "0") {
                                                    throw new Exception(m_strServer1 + " 서버의 " + m_strCorpCode1 + " 회사코드의 " + strWorkCode + " 기수 DB를 시작할 수 없습니다.");
                                                }
                                                ctmanager.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.MIPlusB;
                                                ctmanager.Connection.서버IP = m_strServer1;
                                                ctmanager.Connection.서버Port = m_strPortB;
                                                cResult_Second = base.BusinessProcessLayer.Execute(new object[] { "SELECT1", ctmanager, new string[] { "" }, new object[1] });
                                            }
                                        }
                                    }
                                }

                                try {
                                    Execute_DBDOWNLOAD(m_strServer2, m_strPortB2, m_strCorpCode1, m_strCorpCode2, strWorkCode, strWorkCode, 4, m_strEngineB, temp_strServer, m_strPortB, 0);
                                    cResult_Second = ExecuteProcedureBSQL(m_strServer2, m_strPortB2, "ZU_CODE_CONVERT_MASTER", new string[] { ""}, 4, m_strCorpCode1, m_strCorpCode2, strWorkCode);
                                    this.WriteLine("#2 기수 : [" + strWorkCode + "]");
                                    cResult_Second = ExecuteProcedureB(m_strServer2, m_strPortB2, "ZU_CODE_CONVERT_GISU", m_strCorpCode2, strWorkCode, Melralia.Interface.Business.DB.DatabaseTypeEnum.MIPlusB, new string[] { "" }, m_strCorpCode1, m_strCorpCode2);
                                    cResult_Second = ExecuteProcedureSQL(m_strServer2, m_strPort2, "ZU_CODE_CONVERT_MEMO", new string[] { "" }, 1, m_strCorpCode1, m_strCorpCode2, strWorkCode);
                                } catch(Exception e) {
                                    this.WriteLine("### 20" + e.ToString());
                                    throw e;
                                }
                            }
                        }
                    }
                    // Company code references inside each target 기수 database; the catch rethrows
                    // the exception unchanged.
                    if(nDBGubun == 2) {
                        DisplayMessage(string.Format("{0}기의  기수 데이터베이스의 설정을 업데이트중입니다", strWorkCode));
                        try {
                            argResult = ExecuteProcedureB(m_strServer2, m_strPort2, "FADM0103_ZU_CDCOM_CHANGE", m_strCorpCode2, strWorkCode, Melralia.Interface.Business.DB.DatabaseTypeEnum.Miprime, new string[] { }, m_strCorpCode1, m_strCorpCode2);
                        } catch {
                            throw;
                        }
                    }
                    ProgressStepit();
                }

                DisplayMessage(string.Format("[{0}] 회사의 모든 데이터를 처리중입니다", m_strCorpCode2));

                // After the loop, corp info moves to the target as in Convert_Corp, and
                // FADM0103_ZC_COMTAX also runs with both codes.
                argResult = ExecuteProcedureSQL(m_strServer1, m_strPort1, "BC_MR_CORPINFO", new string[] { "" }, m_strCorpCode1);
                DataTable dtTemp = argResult.ResultDataSet.Tables[0];

                ProgressStepit();

                argResult = ExecuteProcedureSQL(m_strServer2, m_strPort2, "FADM0103_ZU_CORPINFO", new string[] { "USP_FSYS0000_ZC_INSTALLODBC", "UDF_FSYS0000_SR_GETSERVERPORT" }, GetCorpInfoTblArray(m_strCorpCode2, dtTemp));
                argResult = ExecuteProcedureSQL(m_strServer2, m_strPort2,"FADM0103_ZC_COMTAX", new string[] { "" },  m_strCorpCode1, m_strCorpCode2);


                ProgressStepit();

                DisplayMessage("마스터 데이터베이스의 설정을 업데이트중입니다");

                argResult = ExecuteProcedureSQL(m_strServer2, m_strPort2, "FADM0103_CDCOM_CHANGE", new string[] { "" }, m_strCorpCode1, m_strCorpCode2);

                try {
                    ProgressStepit();
                } catch {
                    ProgressStepit();
                }

                // Same follow-ups as Convert_Corp, except that the fax conversion uses the
                // two-argument overload without a year.
                Convert상업등기(m_strCorpCode1, m_strCorpCode2);
                Convert부가세(m_strCorpCode1, m_strCorpCode2);
                Convert원천세(m_strCorpCode1, m_strCorpCode2);
                Convert전자신고마스터(m_strCorpCode1, m_strCorpCode2);
                Convert팩스발신정보(m_strCorpCode1, m_strCorpCode2);
                Convert서울시(m_strCorpCode1, m_strCorpCode2);

                base.BusinessProcessLayer.Execute(new object[] { "FADM0103_ZU_SUPERBOOK", base.WorkspaceContext, new string[] { "" }, new object[] { m_strCorpCode1, m_strCorpCode2 } });

                DisplayMessage("작업완료");
                DisplayGuide("회사코드 변경작업 완료");
                // Shows the close button once every step has passed.
                EnableButton(true);
            } catch(System.Threading.ThreadAbortException e) {
                this.WriteLine("### 21" + e.ToString());
                throw e;
            } catch(Melralia.Exceptions.ApplicationException ae) {
                if(ae.Code == -1) {
                    m_strErrorMsg = "CyneNo 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.";
                } else if(ae.Code == 1) {
                    m_strErrorMsg = "데이터베이스 버전이 CyneNo 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.";
                } else
                    m_strErrorMsg = ae.Message;
                throw ae;
            } catch(Exception e) {
                m_strErrorMsg = e.Message;
                this.WriteLine("### 23" + e.ToString());
                throw e;
            }
        }



        /// <summary>
        /// Copies one database between two cloned contexts: ctmanager is the source (strCorpCode
        /// and strWorkCode on strSourceServerIP and strSourceServerPort), ctmanager2 the target
        /// (strCorpCodeEx and strWorkCodeEx on strServerIP and strPort). nDBGubun picks the
        /// database type and nOption 1 selects backup directory TEMP.
        /// </summary>
        private void Execute_DBDOWNLOAD(string strServerIP, string strPort, string strCorpCode, string strCorpCodeEx, string strWorkCode, string strWorkCodeEx, int nDBGubun, string strEngine, string strSourceServerIP, string strSourceServerPort, int nOption) {
            this.WriteLine("#2.1");
            Melralia.Interface.Business.IWorkspaceContext ctmanager = base.WorkspaceContext.Clone();
            Melralia.Interface.Business.IWorkspaceContext ctmanager2 = base.WorkspaceContext.Clone();//ctmanager2는 파일이 저장될 경로

            string SourcePath = "\\";
            string TargetPath = "\\";
            string DBIdentify = "DDF";


            Melralia.Interface.Business.IWorkspaceContext iws = base.WorkspaceContext.Clone();
            Melralia.Interface.Data.IDataServer ids = Melralia.Fuzzy.Data.OleDb.CommonProcedure.GetDataServer(iws);

            this.WriteLine("#2.2");
            
            string strPath = ids.GetDatabaseRootPath();
            strPath = strPath + "\\" + strCorpCodeEx + "\\";

            
            // Mode to type: 1 FuzzyB with company only, 2 Miprime with 기수, 3 Fuzzy201 with 년도, 4
            // MIPlusB with 기수, 6 MIPlusB201 with 기수; any other value, such as 5, throws before
            // anything is copied.
            switch(nDBGubun) {
                case 1:
                    ctmanager.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.FuzzyB;
                    ctmanager2.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.FuzzyB;

                    ctmanager.Connection.회사 = strCorpCode;
                    ctmanager2.Connection.회사 = strCorpCodeEx;

                    break;
                case 2:
                    ctmanager.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Miprime;
                    ctmanager2.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Miprime;

                    ctmanager.Connection.회사 = strCorpCode;
                    ctmanager2.Connection.회사 = strCorpCodeEx;

                    ctmanager.Connection.기수 = strWorkCode;
                    ctmanager2.Connection.기수 = strWorkCodeEx;

                    break;
                case 3:
                    ctmanager.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Fuzzy201;
                    ctmanager2.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Fuzzy201;

                    ctmanager.Connection.회사 = strCorpCode;
                    ctmanager2.Connection.회사 = strCorpCodeEx;

                    ctmanager.Connection.년도 = strWorkCode;
                    ctmanager2.Connection.년도 = strWorkCodeEx;

                    break;
                case 4:
                    ctmanager.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.MIPlusB;
                    ctmanager2.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.MIPlusB;

                    ctmanager.Connection.회사 = strCorpCode;
                    ctmanager2.Connection.회사 = strCorpCodeEx;

                    ctmanager.Connection.기수 = strWorkCode;
                    ctmanager2.Connection.기수 = strWorkCodeEx;

                    break;
                case 6:
                    ctmanager.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.MIPlusB201;
                    ctmanager2.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.MIPlusB201;

                    ctmanager.Connection.회사 = strCorpCode;
                    ctmanager2.Connection.회사 = strCorpCodeEx;

                    ctmanager.Connection.기수 = strWorkCode;
                    ctmanager2.Connection.기수 = strWorkCodeEx;

                    break;
                default:
                    this.WriteLine("### 24");
                    throw new Exception("알수 없는 데이버베이스 타입으로 코드변환을 진행할 수 없습니다");
            }

            //목적지

            this.WriteLine("#2.3");
            // The target context gets the destination server and port, the source context the
            // source pair, which in the company conversions may be the resolved local address.
            ctmanager2.Connection.서버IP = strServerIP;
            ctmanager2.Connection.서버Port = strPort;

            ctmanager.Connection.서버IP = strSourceServerIP;
            ctmanager.Connection.서버Port = strSourceServerPort;

            string backupDir = "";//백업 디렉토리 있을경우만
            if(nOption == 1)
                backupDir = "TEMP";

            try {
                this.WriteLine("#2.4");
                // Both paths clear the connection pools of target and source, then call
                // CopyDatabase with the target first and the source second. On Fuzzy201, a Miprime
                // source for which CheckDbExist with argument 6 reports true is copied a second
                // time as MIPlusB201. Other layer types copy nothing and raise no error.
                if(base.BusinessProcessLayer.DatabaseType.Equals(Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.MIPrime)) {
                    this.WriteLine("#2.4.1");
                    Melralia.Fuzzy.Data.OleDb.CommonProcedure.ClearAllConnectionPools(ctmanager2);
                    Melralia.Fuzzy.Data.OleDb.CommonProcedure.ClearAllConnectionPools(ctmanager);
                    Melralia.Fuzzy.Data.OleDb.CommonProcedure.CopyDatabase(ctmanager2, ctmanager, backupDir);
                } else if(base.BusinessProcessLayer.DatabaseType.Equals(Melralia.BizOn.SmartA.ExpansionPack.DatabaseType.Fuzzy201)) {
                    this.WriteLine("#2.4.2");
                    this.WriteLine(string.Format("strBackupDir : {0}", backupDir));
                    Melralia.Fuzzy.Data.OleDb.CommonProcedure.ClearAllConnectionPools(ctmanager2);
                    Melralia.Fuzzy.Data.OleDb.CommonProcedure.ClearAllConnectionPools(ctmanager);
                    Melralia.Fuzzy.Data.OleDb.CommonProcedure.CopyDatabase(ctmanager2, ctmanager, backupDir);
                    this.WriteLine("#2.4.3");
                    this.WriteLine("#2.4.4");
                    if(ctmanager.Connection.DBType == Melralia.Interface.Business.DB.DatabaseTypeEnum.Miprime) {
                        this.WriteLine("#2.4.5");

                        bool bExist = false;
                        this.WriteLine("#2.4.6");
                        bExist = Melralia.Fuzzy.Data.OleDb.CommonProcedure.CheckDbExist(ctmanager, ctmanager.Connection.회사, ctmanager.Connection.기수, 6);
                        this.WriteLine("#2.4.7");
                        if(bExist) {
                            this.WriteLine("#2.4.8");
                            // Both contexts switch type in one assignment; the company and 기수 set
                            // by case 2 stay as they were.
                            ctmanager.Connection.DBType = ctmanager2.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.MIPlusB201;
                            Melralia.Fuzzy.Data.OleDb.CommonProcedure.ClearAllConnectionPools(ctmanager2);
                            Melralia.Fuzzy.Data.OleDb.CommonProcedure.ClearAllConnectionPools(ctmanager);
                            Melralia.Fuzzy.Data.OleDb.CommonProcedure.CopyDatabase(ctmanager2, ctmanager, backupDir);
                            this.WriteLine("#2.4.9");
                        }
                    }
                }
                this.WriteLine("#2.4.10");
            } catch(Exception e) {
                this.WriteLine("### 25" + e.ToString());
                throw e;
            }
        }

        /// <summary>
        /// Deletes a company through the business object registered under the
        /// OBJECT.CompanyDatabase key, setting COMPANY_CODE before DeleteCompany; the explicit cast
        /// throws InvalidCastException if that entry has another type.
        /// </summary>
        private void Delete_Folder(string CD_COM) {
            INTERFACE.CompanyDatabase.ICompanyDatabase comDB = (INTERFACE.CompanyDatabase.ICompanyDatabase)this.BusinessObjects["OBJECT.CompanyDatabase.BusinessObject@OBJECT.CompanyDatabase.dll"];
            comDB.COMPANY_CODE = CD_COM;
            comDB.DeleteCompany();
        }
    }
}
