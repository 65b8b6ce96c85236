/*
 * Drives a closing-and-carry-forward screen in which four check-box grids list carry-forward items
 * read by SELECT_FTS_EAF, split by ID_GROUP, and the user picks which of them to run for the next
 * term. OnInitLoadData builds the grid tables, OnInitGrid declares their columns, and OnLoad wires
 * the button handlers and seeds each row's CHK_AUTO and CHK_COUNT from stored properties. Checking
 * or clearing a row walks linked menus through grid_BeforeCellCheck, LinkLoop and FindLinkMenu.
 * That walk keeps a per-row count, so a row pulled in by several links is cleared only when its
 * count drops from 1. EndButton_Click turns the checked rows into Operations, asks before
 * overwriting data in the target term, runs the END dialog, uploads statement snapshots on success
 * and calls OnEAF. Product codes 16, 64 and 128 get reduced grids and no backup, carry no data,
 * and OnLoad closes the form for them.
 */
namespace FORM.SABM0117
{
    using Melralia.Framework.Windows.Shared.Common;
    using Melralia.Fuzzy.Framework;
    using Melralia.Fuzzy.Windows.Interface;
    using Melralia.Fuzzy.Windows.UI.CompositeUI;
    using Melralia.Fuzzy.Windows.UI.Configure.EAF.Link;
    using Melralia.Fuzzy.Windows.UI.Forms;
    using Melralia.Fuzzy.Windows.UI.UIElements;
    using Melralia.Interface.Business;
    using Melralia.Interface.Business.DB;
    using Melralia.Interface.Business.Object;
    using Melralia.Interface.Business.View;
    using Melralia.Interface.Data;
    using EAF.Interface;
    using FORM.SABM0117.Dialog;
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    [유지보수검증(false)]
    public class BusinessFormFA_NEW : BusinessFormBase_NEW
    {
        private IContainer components = null;
        /// <summary>
        /// Day, as yyyyMMdd, that the ChkMsg form item recorded when the pre-close notice was last
        /// suppressed. It is read once in OnInitLoadData, and EndButton_Click skips TmpMsgDialog
        /// only when it equals today's date.
        /// </summary>
        private string m_chkDate = "";

        #region 컨트롤 변수
        /// <summary>
        /// Supplies the close date, transfer date, both season numbers and the backup check box.
        /// OnPropertiesSetting copies the dates and seasons into Property, and EndButton_Click uses
        /// TransferSeason to point count queries at the target term.
        /// </summary>
        private SeasonDateTimeControl_NEW dateControl;
        /// <summary>
        /// grid1 to grid4 each show one ID_GROUP, 1 to 4, of carry-forward items. Column S is the
        /// Y/N check that OnOperationLogic reads, and LinkLoop picks among them by
        /// SpLink.GridPosition 1 to 4.
        /// </summary>
        private Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid grid1;
        private Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid grid2;
        private Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid grid3;
        private Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid grid4;
        private DzSpSplitContainer dzSplitContainer1;
        private DzSpLabel dzLabel40;
        private DzSpLabel dzLabel39;
        private DzSpLabel dzLabel38;
        private DzSpLabel dzLabel37;
        private DzSpLabel dzLabel36;
        private DzSpLabel dzLabel32;
        private DzSpLabel dzLabel1;
        private Label label1;
        private SplitContainer splitContainer1;
        #endregion

        #region 초기 스키마 정보
        /// <summary>
        /// Account list handed to the OLD_BS option dialog and turned into
        /// Property.ExceptedAccounts by GetExceptedAccounts. It comes from SELECT_InitLoadData when
        /// that returns rows, otherwise from three fixed rows, and the option dialog may replace
        /// it.
        /// </summary>
        private DataTable _accountTable = null;
        /// <summary>
        /// Sub-items of the CUSTOM option, one per ETC key, each with an S flag. CreateToolBarLogic
        /// builds it lazily, grid1_CellClick may swap in the dialog's table, and OnOperationLogic
        /// passes the keys of its S='Y' rows to the SAEX0004 operation.
        /// </summary>
        private DataTable _selectedToolbar = null;
        #endregion

        /// <summary>
        /// Designer components are released only on an explicit Dispose, not during finalization;
        /// the base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드
        /// <summary>
        /// Designer layout: splitContainer1 keeps dateControl in a fixed 67-pixel top panel and
        /// dzSplitContainer1 below it, with the four grids side by side in Panel1 and the note
        /// labels in Panel2. Every grid routes Enter, Leave and BeforeCellCheck to the shared
        /// handlers. dzLabel37's text carries a {0} placeholder that OnLoad fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.dateControl = new SeasonDateTimeControl_NEW();
            this.grid1 = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.grid2 = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.grid3 = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.grid4 = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.dzSplitContainer1 = new DzSpSplitContainer();
            this.label1 = new Label();
            this.dzLabel1 = new DzSpLabel();
            this.dzLabel40 = new DzSpLabel();
            this.dzLabel39 = new DzSpLabel();
            this.dzLabel38 = new DzSpLabel();
            this.dzLabel37 = new DzSpLabel();
            this.dzLabel36 = new DzSpLabel();
            this.dzLabel32 = new DzSpLabel();
            this.splitContainer1 = new SplitContainer();
            this.panel_Header.SuspendLayout();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            ((ISupportInitialize)(this.grid2)).BeginInit();
            ((ISupportInitialize)(this.grid3)).BeginInit();
            ((ISupportInitialize)(this.grid4)).BeginInit();
            this.dzSplitContainer1.Panel1.SuspendLayout();
            this.dzSplitContainer1.Panel2.SuspendLayout();
            this.dzSplitContainer1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Location = new Point(0, 70);
            // 
            // panel_toolbar
            // 
            this.panel_toolbar.Location = new Point(0, 70);
            // 
            // dateControl
            // 
            this.dateControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dateControl.BackColor = Color.Transparent;
            this.dateControl.Location = new Point(2, 0);
            this.dateControl.Name = "dateControl";
            this.dateControl.ReadOnly = false;
            this.dateControl.Size = new Size(996, 67);
            this.dateControl.TabIndex = 12;
            // 
            // grid1
            // 
            this.grid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.grid1.BackColor = SystemColors.AppWorkspace;
            this.grid1.BorderStyle = BorderStyle.None;
            this.grid1.FrameColor = Color.FromArgb(153, 153, 153);
            this.grid1.GuideKey = null;
            this.grid1.HScrollVisiable = true;
            this.grid1.Location = new Point(2, 0);
            this.grid1.Name = "grid1";
            this.grid1.ScrollTipFormat = "{0} / {1}";
            this.grid1.Size = new Size(245, 280);
            this.grid1.TabIndex = 13;
            this.grid1.TabStop = false;
            this.grid1.Text = "flexGrid1";
            this.grid1.VScrollVisiable = true;
            this.grid1.Leave += new EventHandler(this.grid_Leave);
            this.grid1.Enter += new EventHandler(this.grid_Enter);
            this.grid1.BeforeCellCheck += new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);
            // 
            // grid2
            // 
            this.grid2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.grid2.BackColor = SystemColors.AppWorkspace;
            this.grid2.BorderStyle = BorderStyle.None;
            this.grid2.FrameColor = Color.FromArgb(153, 153, 153);
            this.grid2.GuideKey = null;
            this.grid2.HScrollVisiable = true;
            this.grid2.Location = new Point(255, 0);
            this.grid2.Name = "grid2";
            this.grid2.ScrollTipFormat = "{0} / {1}";
            this.grid2.Size = new Size(244, 280);
            this.grid2.TabIndex = 14;
            this.grid2.TabStop = false;
            this.grid2.Text = "flexGrid1";
            this.grid2.VScrollVisiable = true;
            this.grid2.Leave += new EventHandler(this.grid_Leave);
            this.grid2.Enter += new EventHandler(this.grid_Enter);
            this.grid2.BeforeCellCheck += new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);
            // 
            // grid3
            // 
            this.grid3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.grid3.BackColor = SystemColors.AppWorkspace;
            this.grid3.BorderStyle = BorderStyle.None;
            this.grid3.FrameColor = Color.FromArgb(153, 153, 153);
            this.grid3.GuideKey = null;
            this.grid3.HScrollVisiable = true;
            this.grid3.Location = new Point(506, 0);
            this.grid3.Name = "grid3";
            this.grid3.ScrollTipFormat = "{0} / {1}";
            this.grid3.Size = new Size(245, 280);
            this.grid3.TabIndex = 15;
            this.grid3.TabStop = false;
            this.grid3.Text = "flexGrid1";
            this.grid3.VScrollVisiable = true;
            this.grid3.Leave += new EventHandler(this.grid_Leave);
            this.grid3.Enter += new EventHandler(this.grid_Enter);
            this.grid3.BeforeCellCheck += new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);
            // 
            // grid4
            // 
            this.grid4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.grid4.BackColor = SystemColors.AppWorkspace;
            this.grid4.BorderStyle = BorderStyle.None;
            this.grid4.FrameColor = Color.FromArgb(153, 153, 153);
            this.grid4.GuideKey = null;
            this.grid4.HScrollVisiable = true;
            this.grid4.Location = new Point(757, 0);
            this.grid4.Name = "grid4";
            this.grid4.ScrollTipFormat = "{0} / {1}";
            this.grid4.Size = new Size(245, 280);
            this.grid4.TabIndex = 16;
            this.grid4.TabStop = false;
            this.grid4.Text = "flexGrid3";
            this.grid4.VScrollVisiable = true;
            this.grid4.Leave += new EventHandler(this.grid_Leave);
            this.grid4.Enter += new EventHandler(this.grid_Enter);
            this.grid4.BeforeCellCheck += new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);
            // 
            // dzSplitContainer1
            // 
            this.dzSplitContainer1.Dock = DockStyle.Fill;
            this.dzSplitContainer1.InitHide = false;
            this.dzSplitContainer1.Location = new Point(0, 0);
            this.dzSplitContainer1.Name = "dzSplitContainer1";
            this.dzSplitContainer1.Panel1.BackColor = Color.Transparent;
            this.dzSplitContainer1.Panel1.Controls.Add(this.grid1);
            this.dzSplitContainer1.Panel1.Controls.Add(this.grid2);
            this.dzSplitContainer1.Panel1.Controls.Add(this.grid3);
            this.dzSplitContainer1.Panel1.Controls.Add(this.grid4);
            this.dzSplitContainer1.Panel2.BackColor = Color.Transparent;
            this.dzSplitContainer1.Panel2.Controls.Add(this.label1);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel1);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel40);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel39);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel38);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel37);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel36);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel32);
            this.dzSplitContainer1.Size = new Size(1005, 489);
            this.dzSplitContainer1.SplitterDistance = 288;
            this.dzSplitContainer1.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("굴림체", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(89, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(757, 14);
            this.label1.TabIndex = 14;
            this.label1.Text = "아래 메뉴는 반드시 해당년도의 종료월을 조회한 후에 마감을 하셔야 정확한 금액을 이월할 수 있습니다.";
            // 
            // dzLabel1
            // 
            this.dzLabel1.CurrentForeColor = Color.Blue;
            this.dzLabel1.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzLabel1.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzLabel1.Font = new Font("굴림", 9F);
            this.dzLabel1.ForeColor = Color.Blue;
            this.dzLabel1.LabelToolTip = false;
            this.dzLabel1.Location = new Point(36, 160);
            this.dzLabel1.Name = "dzLabel1";
            this.dzLabel1.OutterLIneColor = Color.Empty;
            this.dzLabel1.Size = new Size(947, 16);
            this.dzLabel1.Text = "2007년도에 기업회계기준이 개정 되어, 2006년에서 2007년도 마감후 이월은 지원하지 않습니다. 기초코드등록 이월은 2007년 메뉴에서 직접 이월 할 수 있습니다.";
            this.dzLabel1.TextKey = "";
            // 
            // dzLabel40
            // 
            this.dzLabel40.CurrentForeColor = Color.Black;
            this.dzLabel40.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzLabel40.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzLabel40.Font = new Font("굴림", 9F);
            this.dzLabel40.ForeColor = Color.Black;
            this.dzLabel40.LabelToolTip = false;
            this.dzLabel40.Location = new Point(36, 130);
            this.dzLabel40.Name = "dzLabel40";
            this.dzLabel40.OutterLIneColor = Color.Empty;
            this.dzLabel40.Size = new Size(882, 16);
            this.dzLabel40.Text = "[9. PJT(누적)손익현황, 10.PJT(누적)원가현황 ] - 각 PJT별로 회계기간 '종료월'로 조회";
            this.dzLabel40.TextKey = "";
            // 
            // dzLabel39
            // 
            this.dzLabel39.CurrentForeColor = Color.Black;
            this.dzLabel39.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzLabel39.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzLabel39.Font = new Font("굴림", 9F);
            this.dzLabel39.ForeColor = Color.Black;
            this.dzLabel39.LabelToolTip = false;
            this.dzLabel39.Location = new Point(36, 110);
            this.dzLabel39.Name = "dzLabel39";
            this.dzLabel39.OutterLIneColor = Color.Empty;
            this.dzLabel39.Size = new Size(882, 16);
            this.dzLabel39.Text = "[7. 기간별 손익계산서(세목별), 8. 기간별 원가명세서(세목별)] - 월별탭에서 회계기간 '시작월~종료월'로 조회";
            this.dzLabel39.TextKey = "";
            // 
            // dzLabel38
            // 
            this.dzLabel38.CurrentForeColor = Color.Black;
            this.dzLabel38.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzLabel38.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzLabel38.Font = new Font("굴림", 9F);
            this.dzLabel38.ForeColor = Color.Black;
            this.dzLabel38.LabelToolTip = false;
            this.dzLabel38.Location = new Point(36, 90);
            this.dzLabel38.Name = "dzLabel38";
            this.dzLabel38.OutterLIneColor = Color.Empty;
            this.dzLabel38.Size = new Size(882, 16);
            this.dzLabel38.Text = "[5. 중단사업손익계산서, 6. 중단사업제조원가명세서] - 회계기간 '종료월'로 조회";
            this.dzLabel38.TextKey = "";
            // 
            // dzLabel37
            // 
            this.dzLabel37.CurrentForeColor = Color.Blue;
            this.dzLabel37.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzLabel37.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzLabel37.Font = new Font("굴림", 9F);
            this.dzLabel37.ForeColor = Color.Blue;
            this.dzLabel37.LabelToolTip = false;
            this.dzLabel37.Location = new Point(36, 70);
            this.dzLabel37.Name = "dzLabel37";
            this.dzLabel37.OutterLIneColor = Color.FromArgb(120, 120, 120);
            this.dzLabel37.Size = new Size(882, 16);
            this.dzLabel37.Text = "[2. 손익계산서(세목별), 3. 이익잉여금 처분계산서, 4. {0}] - 회계기간 '종료월'로 조회";
            this.dzLabel37.TextKey = "";
            // 
            // dzLabel36
            // 
            this.dzLabel36.CurrentForeColor = Color.Blue;
            this.dzLabel36.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzLabel36.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzLabel36.Font = new Font("굴림", 9F);
            this.dzLabel36.ForeColor = Color.Blue;
            this.dzLabel36.LabelToolTip = false;
            this.dzLabel36.Location = new Point(36, 50);
            this.dzLabel36.Name = "dzLabel36";
            this.dzLabel36.OutterLIneColor = Color.FromArgb(120, 120, 120);
            this.dzLabel36.Size = new Size(882, 16);
            this.dzLabel36.Text = "[1. 제조원가명세서(세목별)]";
            this.dzLabel36.TextKey = "";
            // 
            // dzLabel32
            // 
            this.dzLabel32.CurrentForeColor = Color.FromArgb(0, 0, 0);
            this.dzLabel32.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzLabel32.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzLabel32.DzLabelType = DzSpLabel.LabelType.Title;
            this.dzLabel32.DzTitleLabelType = DzSpLabel.TitleLabelType.Small;
            this.dzLabel32.Font = new Font("굴림", 9F);
            this.dzLabel32.ForeColor = Color.FromArgb(0, 0, 0);
            this.dzLabel32.LabelToolTip = false;
            this.dzLabel32.Location = new Point(19, 13);
            this.dzLabel32.Name = "dzLabel32";
            this.dzLabel32.OutterLIneColor = Color.Empty;
            this.dzLabel32.Size = new Size(973, 21);
            this.dzLabel32.Text = "참고 사항 : ";
            this.dzLabel32.TextKey = "";
            this.dzLabel32.TitleLabel = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(9, 106);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dateControl);
            this.splitContainer1.Panel2.Controls.Add(this.dzSplitContainer1);
            this.splitContainer1.Size = new Size(1005, 564);
            this.splitContainer1.SplitterDistance = 67;
            this.splitContainer1.SplitterWidth = 8;
            this.splitContainer1.TabIndex = 21;
            // 
            // BusinessFormFA_NEW
            // 
            base._DzTitle = "BusinessFormFA_NEW";
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1024, 713);
            this.Controls.Add(this.splitContainer1);
            this.Name = "BusinessFormFA_NEW";
            this.Text = "BusinessFormFA_NEW";
            this.Controls.SetChildIndex(this.panel_Header, 0);
            this.Controls.SetChildIndex(this.panel_title, 0);
            this.Controls.SetChildIndex(this.panel_toolbar, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel_Header.ResumeLayout(false);
            ((ISupportInitialize)(this.grid1)).EndInit();
            ((ISupportInitialize)(this.grid2)).EndInit();
            ((ISupportInitialize)(this.grid3)).EndInit();
            ((ISupportInitialize)(this.grid4)).EndInit();
            this.dzSplitContainer1.Panel1.ResumeLayout(false);
            this.dzSplitContainer1.Panel2.ResumeLayout(false);
            this.dzSplitContainer1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        public BusinessFormFA_NEW()
        {
            InitializeComponent();
        }

        protected override void OnRegisterControl()
        {
            base.OnRegisterControl();
        }

        /// <summary>
        /// Builds the four grid tables in a fixed order: account list, schema check, item query,
        /// working columns, then a per-group split into four cloned tables. For product codes 16,
        /// 64 and 128, groups 1 and 2 are narrowed to fixed menu lists and groups 3 and 4 stay
        /// empty. An invalid item query returns early and leaves every grid without a data source.
        /// </summary>
        protected override void OnInitLoadData()
        {
            base.OnInitLoadData();

            try
            {
                // The query gets a one-element array holding null. Only a result with a first
                // table that has at least one row is taken; a null result or empty table falls to
                // the fixed default rows.
                IDataResult dataResult1 = base.BusinessProcessLayer.Execute("SELECT_InitLoadData", new object[1]);
                if ((dataResult1 != null) && (dataResult1.ResultDataSet.Tables.Count > 0) && (dataResult1.ResultDataSet.Tables[0].Rows.Count > 0))
                {
                    this._accountTable = dataResult1.ResultDataSet.Tables[0];
                }
                else
                {
                    // Fallback table with the CD_ACCTIT column that GetExceptedAccounts reads and
                    // a name column. It holds three fixed rows, so ExceptedAccounts gets three
                    // codes in this case.
                    this._accountTable = new DataTable("ACCOUNTTABLE");
                    this._accountTable.Columns.Add("CD_ACCTIT", typeof(string));
                    this._accountTable.Columns.Add("NM_ACCTIT", typeof(string));
                    DataRow m = this._accountTable.NewRow();
                    m["CD_ACCTIT"] = "10100";
                    m["NM_ACCTIT"] = "현금";
                    this._accountTable.Rows.Add(m);
                    m = this._accountTable.NewRow();
                    m["CD_ACCTIT"] = "13500";
                    m["NM_ACCTIT"] = "부가세대급금";
                    this._accountTable.Rows.Add(m);
                    m = this._accountTable.NewRow();
                    m["CD_ACCTIT"] = "25500";
                    m["NM_ACCTIT"] = "부가세예수금";
                    this._accountTable.Rows.Add(m);
                }
            }
            catch
            {
                // If the query throws, _accountTable keeps its previous value, which is null on a
                // first load, and GetExceptedAccounts then returns null.
                Console.WriteLine("Oops!");
            }

            //이월 결과 스키마 파일 정보 확인 후 없을 시 생성
            FTS_EAF_NEW new_eaf = new FTS_EAF_NEW(base.WorkspaceContext, ProductType.SmartA, ModuleType.FA);
            // Creates the header and the items only when they are reported missing, so opening the
            // screen again leaves an existing schema in place.
            if (!new_eaf.IsValidate())
            {
                if (!new_eaf.IsExistsHeader) new_eaf.CreateHeader();
                if (!new_eaf.IsExistsAllItems) new_eaf.CreateItems();
            }

            DataTable _initDataTable = null;
            // Item list for module SA. IsValidData guards the Tables[0] access below; failing it
            // shows a notice and stops the load before any grid is bound.
            IDataResult dataResult = base.BusinessProcessLayer.Execute("SELECT_FTS_EAF", new object[] { "SA" });

            if (!IsValidData(dataResult))
            {
                DzSpMessageBox.Show("마감후이월 대상 목록을 표시할 수 없습니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Exclamation);
                return;
            }

            // Works on a copy, so the added columns do not touch the query result. S is the Y/N
            // check, CHK_AUTO marks a row checked by a link, and CHK_COUNT counts how many linked
            // items hold it checked.
            _initDataTable = dataResult.ResultDataSet.Tables[0].Copy();
            _initDataTable.Columns.Add("S", typeof(string));
            _initDataTable.Columns.Add("CHK_AUTO", typeof(bool));
            _initDataTable.Columns.Add("CHK_COUNT", typeof(uint));

            // For fiscal years starting in 2010 or later, the SQ_EAF=11 item of module SA gets a
            // new display name. Only the first match is renamed. OnLoad uses the same 2010 cutoff
            // for the label text.
            if (int.Parse(base.CompInfo.회계기간시작년월일.Substring(0, 4)) >= 2010)
            {
                DataRow[] rows = _initDataTable.Select("SQ_EAF=11 AND ID_MODULE='SA'");
                if (rows.Length > 0)
                    rows[0]["NM_MENU"] = "전기분 재무상태표";
            }

            // Clone copies the schema without rows, so each group table starts empty but already
            // has S, CHK_AUTO and CHK_COUNT; ImportRow fills it below.
            DataTable baseDataTable1 = _initDataTable.Clone();
            DataTable baseDataTable2 = _initDataTable.Clone();
            DataTable baseDataTable3 = _initDataTable.Clone();
            DataTable baseDataTable4 = _initDataTable.Clone();
            DataRow[] selectedRows;

            if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
                AllowBaseCodeTransfer = false;

            selectedRows = null;
            if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
            {
                // Rows come back sorted by SQ_EAF. Grid order, and with it the fixed row numbers
                // that base-code transfer mode checks in grid1, therefore follow SQ_EAF.
                selectedRows = _initDataTable.Select("ID_GROUP=1 AND ID_MENU IN('SABC0101','SABC0104','SABC0103','SABC0108','SAAS0101')", "SQ_EAF ASC");
            }
            else
            {
                selectedRows = _initDataTable.Select("ID_GROUP=1", "SQ_EAF ASC");
            }
            // newRow is the same object as row, not a copy, so the flags and the reformatted
            // NM_MENU are written into _initDataTable before ImportRow copies the values into the
            // group table. Every row starts checked (S=Y) with CHK_AUTO false and CHK_COUNT 0.
            foreach (DataRow row in selectedRows)
            {
                DataRow newRow = row;
                newRow["S"] = "Y";
                newRow["CHK_AUTO"] = false;
                newRow["CHK_COUNT"] = 0;
                newRow["NM_MENU"] = CheckUtil.MakeInsertSpace(23, newRow["NM_MENU"].ToString());
                baseDataTable1.ImportRow(newRow);
            }
            // The option columns are added after the import, so every imported row starts with
            // NM_OPTION and MN_OPTION null until the loop after SetDataSource fills them.
            baseDataTable1.Columns.Add("NM_OPTION", typeof(string));
            baseDataTable1.Columns.Add("MN_OPTION", typeof(int));

            if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
            {
                // Group 2 mirrors group 1: five fixed menu ids for product codes 16, 64 and 128,
                // otherwise every group-2 row sorted by SQ_EAF.
                selectedRows = _initDataTable.Select("ID_GROUP=2 AND ID_MENU IN('SABM0101','SABM0102','SABM0103','SABM0104','SABM0109')", "SQ_EAF ASC");
            }
            else
            {
                selectedRows = _initDataTable.Select("ID_GROUP=2", "SQ_EAF ASC");
            }
            foreach (DataRow row in selectedRows)
            {
                DataRow newRow = row;
                newRow["S"] = "Y";
                newRow["CHK_AUTO"] = false;
                newRow["CHK_COUNT"] = 0;
                newRow["NM_MENU"] = CheckUtil.MakeInsertSpace(23, newRow["NM_MENU"].ToString());
                baseDataTable2.ImportRow(newRow);
            }
            baseDataTable2.Columns.Add("NM_OPTION", typeof(string));
            baseDataTable2.Columns.Add("MN_OPTION", typeof(int));

            // Groups 3 and 4 are filled only for other product codes; otherwise baseDataTable3 and
            // baseDataTable4 stay empty and are never bound. Group 3 is selected with no sort
            // argument, unlike the other groups, and its names are formatted with width 32 instead
            // of 23.
            if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
            {
                selectedRows = _initDataTable.Select(" ID_GROUP = 3 ");
                foreach (DataRow row in selectedRows)
                {
                    DataRow newRow = row;
                    newRow["S"] = "Y";
                    newRow["CHK_AUTO"] = false;
                    newRow["CHK_COUNT"] = 0;
                    newRow["NM_MENU"] = CheckUtil.MakeInsertSpace(32, newRow["NM_MENU"].ToString());
                    baseDataTable3.ImportRow(newRow);
                }

                selectedRows = _initDataTable.Select("ID_GROUP=4", "SQ_EAF ASC");
                foreach (DataRow row in selectedRows)
                {
                    DataRow newRow = row;
                    newRow["S"] = "Y";
                    newRow["CHK_AUTO"] = false;
                    newRow["CHK_COUNT"] = 0;
                    newRow["NM_MENU"] = CheckUtil.MakeInsertSpace(32, newRow["NM_MENU"].ToString());
                    baseDataTable4.ImportRow(newRow);
                }
            }

            // After binding, each grid1 row's option columns are filled from TY_OPTION. Rows with
            // a null, DBNull or empty TY_OPTION are skipped and keep null option values. DATE,
            // CCTR, CD_PJT and TRTY_ETAX show "전체" and CUSTOM shows "선택", each with MN_OPTION 1.
            // Any other type shows "-" with MN_OPTION -1, which grid1_CellClick still passes to
            // the dialog.
            this.grid1.SetDataSource(baseDataTable1, false);
            foreach (C1.Win.C1FlexGrid.Row row in grid1.Rows)
            {
                if (row["TY_OPTION"] == DBNull.Value) continue;
                if (row["TY_OPTION"] == null) continue;
                if (row["TY_OPTION"].ToString().Length <= 0) continue;

                switch ((OptionType)Convert.ToInt32(row["TY_OPTION"]))
                {
                    case OptionType.DATE:
                        row["NM_OPTION"] = "전체";
                        row["MN_OPTION"] = 1;
                        break;
                    case OptionType.CCTR:
                        row["NM_OPTION"] = "전체";
                        row["MN_OPTION"] = 1;
                        break;
                    case OptionType.CD_PJT:
                        row["NM_OPTION"] = "전체";
                        row["MN_OPTION"] = 1;
                        break;
                    case OptionType.CUSTOM:
                        row["NM_OPTION"] = "선택";
                        row["MN_OPTION"] = 1;
                        break;
                    case OptionType.TRTY_ETAX:
                        row["NM_OPTION"] = "전체";
                        row["MN_OPTION"] = 1;
                        break;
                    default:
                        row["NM_OPTION"] = "-";
                        row["MN_OPTION"] = -1;
                        break;
                }
            }

            // grid2 recognizes only CUSTOM and OLD_BS, both shown as "선택" with MN_OPTION 1. Every
            // other type becomes "-" and -1, including types that grid1 accepts.
            this.grid2.SetDataSource(baseDataTable2, false);
            foreach (C1.Win.C1FlexGrid.Row row in grid2.Rows)
            {
                if (row["TY_OPTION"] == DBNull.Value) continue;
                if (row["TY_OPTION"] == null) continue;
                if (row["TY_OPTION"].ToString().Length <= 0) continue;

                switch ((OptionType)Convert.ToInt32(row["TY_OPTION"]))
                {
                    case OptionType.CUSTOM:
                        row["NM_OPTION"] = "선택";
                        row["MN_OPTION"] = 1;
                        break;
                    case OptionType.OLD_BS:
                        row["NM_OPTION"] = "선택";
                        row["MN_OPTION"] = 1;
                        break;
                    default:
                        row["NM_OPTION"] = "-";
                        row["MN_OPTION"] = -1;
                        break;
                }
            }

            // For product codes 16, 64 and 128, grid3 and grid4 never get a data source, so
            // InitialCheckData finds a null DataSource for them and returns without changes.
            if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
            {
                this.grid3.SetDataSource(baseDataTable3, false);
                this.grid4.SetDataSource(baseDataTable4, false);
            }

            this.dateControl.WorkspaceContext = base.WorkspaceContext;
            this.dateControl.InitializeControl();
            // On first use this builds _selectedToolbar with every sub-item selected; any later
            // call only sets S back to Y on each existing row.
            CreateToolBarLogic();

            CreateToolBarLogic();
            AllowBaseCodeTransfer = true;

            DzFormItem _dzFormItem;
            // ChkMsg's Data1 holds the last day the notice was suppressed. When it is null,
            // m_chkDate stays empty and EndButton_Click shows the notice.
            _dzFormItem = m_Config.GetFormItem("ChkMsg");
            if (_dzFormItem.Data1 != null)
                m_chkDate = _dzFormItem.Data1;

            // The first reference line names a different statement for product codes 16, 64 and
            // 128; OnLoad adjusts dzLabel37 by the same split.
            if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
                dzLabel36.Text = "[1. 제조원가명세서(세목별)]";
            else
                dzLabel36.Text = "[1. 이익잉여금 처분계산서]";
        }

        /// <summary>
        /// Deselects every sub-item so that no ETC key reaches SAEX0004. It needs _selectedToolbar
        /// to exist already; CreateToolBarLogic builds it near the end of OnInitLoadData.
        /// </summary>
        private void DeleteToolBarLogic()
        {
            foreach (DataRow row in _selectedToolbar.Rows)
                row["S"] = "N";
        }

        /// <summary>
        /// The first call creates the CUSTOM option's table with nine rows, all S=Y and sharing one
        /// group and one assembly name. Later calls keep whatever rows the table has, including a
        /// table the option dialog swapped in, and mark each of them S=Y again.
        /// </summary>
        private void CreateToolBarLogic()
        {
            if (_selectedToolbar == null)
            {
                _selectedToolbar = new DataTable("ETCTOOLBAR");
                _selectedToolbar.Columns.Add("S", typeof(string));
                _selectedToolbar.Columns.Add("NM_MENU", typeof(string));
                _selectedToolbar.Columns.Add("NM_ASSEMBLY", typeof(string));
                _selectedToolbar.Columns.Add("NM_GROUP", typeof(string));
                _selectedToolbar.Columns.Add("KEY", typeof(string));

                DataRow row = _selectedToolbar.NewRow();
                row["S"] = "Y";
                row["NM_MENU"] = "품명 등록 [매입매출전표]";
                // KEY is the value OnOperationLogic collects into SAEX0004's Parameters.
                // EndButton_Click looks for ETC11 in particular to check the target term for
                // existing mail data.
                row["KEY"] = "ETC01";
                row["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                row["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(row);

                row = _selectedToolbar.NewRow();
                row["S"] = "Y";
                row["NM_MENU"] = "화면 구성 [매입매출전표]";
                row["KEY"] = "ETC02";
                row["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                row["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(row);

                row = _selectedToolbar.NewRow();
                row["S"] = "Y";
                row["NM_MENU"] = "자동 분개 [매입매출전표/일반전표]";
                row["KEY"] = "ETC03";
                row["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                row["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(row);

                row = _selectedToolbar.NewRow();
                row["S"] = "Y";
                row["NM_MENU"] = "분류 수정 [합계 잔액 시산표]";
                row["KEY"] = "ETC04";
                row["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                row["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(row);

                row = _selectedToolbar.NewRow();
                row["S"] = "Y";
                row["NM_MENU"] = "분개 설정 [통장거래정리입력]";
                row["KEY"] = "ETC05";
                row["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                row["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(row);

                row = _selectedToolbar.NewRow();
                row["S"] = "Y";
                row["NM_MENU"] = "적요 합산 [적요별원장]";
                row["KEY"] = "ETC08";
                row["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                row["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(row);

                row = _selectedToolbar.NewRow();
                row["S"] = "Y";
                row["NM_MENU"] = "출력 등록 [결산부속명세서]";
                row["KEY"] = "ETC09";
                row["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                row["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(row);

                row = _selectedToolbar.NewRow();
                row["S"] = "Y";
                row["NM_MENU"] = "명세서 등록 [결산부속명세서]";
                row["KEY"] = "ETC10";
                row["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                row["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(row);

                row = _selectedToolbar.NewRow();
                row["S"] = "Y";
                row["NM_MENU"] = "이메일 등록 [전자세금계산서발행]";
                row["KEY"] = "ETC11";
                row["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                row["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(row);
            }
            else
            {
                foreach (DataRow row in _selectedToolbar.Rows)
                    row["S"] = "Y";
            }
        }
        /// <summary>
        /// Declares each grid's columns. Grids 1 and 2 get the S check column, the menu name, a
        /// clickable option column, and two width-0 columns, MN_OPTION and TY_OPTION, that carry
        /// the option state grid1_CellClick reads. Grids 3 and 4 get only S and the name, or just
        /// the name for product codes 16, 64 and 128.
        /// </summary>
        protected override void OnInitGrid()
        {
            base.OnInitGrid();

            string[] headers;

            #region 1.1 그리드 설정
            headers = new string[] { "S", "기초코드 등록", "옵션", "", "" };

            grid1.SetStart(1, 1, 6, 1, false);
            grid1.SetColHeadName(headers);
            grid1.SetColStyle(1, true, "Y;N");
            grid1.SetColStyle(2, "NM_MENU", 150, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            grid1.SetColStyle(3, "NM_OPTION", 60, true, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            // MN_OPTION and TY_OPTION get width 0 but stay bound, so handlers read them by column
            // name.
            grid1.SetColStyle(4, "MN_OPTION", 0, false, typeof(int), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            grid1.SetColStyle(5, "TY_OPTION", 0, false, typeof(int), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            grid1.Cols["NM_MENU"].AllowEditing = false;
            grid1.Cols["NM_OPTION"].AllowEditing = false;
            grid1.Cols["NM_MENU"].AutoSize = true;
            grid1.AllowAddRow = false;
            // Every grid starts in ReadOnly layout mode; grid_Enter switches the entered grid to
            // Edit and puts the others back to ReadOnly.
            grid1.SetEnd(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.ReadOnly);

            grid1.CellClick += new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpCellClickEventHandler(this.grid1_CellClick);
            grid1.Enter += new EventHandler(this.grid_Enter);

            // grid1은 선택 행의 위치를 전환시 마다 컨트롤들의 이벤트(셀 클릭 또는 체크)가 발생 되지 않게 하기 위함
            grid1.BeforeRowChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid1_BeforeRowChange);
            #endregion

            #region 1.2 그리드 설정
            headers = new string[] { "S", "기초정보 관리", "옵션", "", "" };

            grid2.SetStart(1, 1, 6, 1, false);
            grid2.SetColHeadName(headers);
            grid2.SetColStyle(1, true, "Y;N");
            grid2.SetColStyle(2, "NM_MENU", 155, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            grid2.SetColStyle(3, "NM_OPTION", 55, true, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            grid2.SetColStyle(4, "MN_OPTION", 0, false, typeof(int), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            grid2.SetColStyle(5, "TY_OPTION", 0, false, typeof(int), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            grid2.Cols["NM_MENU"].AutoSize = true;
            grid2.Cols["NM_MENU"].AllowEditing = false;
            grid2.Cols["NM_OPTION"].AllowEditing = false;
            grid2.AllowAddRow = false;
            grid2.SetEnd(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.ReadOnly);

            // grid2 shares grid1_CellClick. The handler takes the row from the sending grid,
            // though its CUSTOM branch sets the S check on grid2 by name.
            grid2.CellClick += new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpCellClickEventHandler(this.grid1_CellClick);
            grid2.Enter += new EventHandler(this.grid_Enter);
            #endregion

            #region 1.3 그리드 설정
            // For product codes 16, 64 and 128 grids 3 and 4 get a single untitled name column
            // with no check box; OnInitLoadData never binds data to them in that case.
            if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
            {
                headers = new string[] { "" };
            }
            else
            {
                headers = new string[] { "S", "기초정보 관리 II" };
            }
            
            // 제품코드가 16, 64, 128이면 옵션 행 없이 그리드 설정
            if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
            {
                grid3.SetStart(1, 1, 2, 1, false);
                grid3.SetColHeadName(headers);
                grid3.SetColStyle(1, "NM_MENU", 210, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
                grid3.Cols["NM_MENU"].AutoSize = true;
            }
            else
            {
                grid3.SetStart(1, 1, 3, 1, false);
                grid3.SetColHeadName(headers);
                grid3.SetColStyle(1, true, "Y;N");
                grid3.SetColStyle(2, "NM_MENU", 210, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            }
            grid3.Cols["NM_MENU"].AutoSize = true;
            grid3.Cols["NM_MENU"].AllowEditing = false;
            grid3.AllowAddRow = false;
            grid3.SetEnd(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.ReadOnly);

            grid3.Enter += new EventHandler(this.grid_Enter);
            #endregion

            #region 1.4 그리드 설정
            if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
            {
                headers = new string[] { "" };
            }
            else
            {
                headers = new string[] { "S", "자금/예산 관리"};
            }

            // 제품코드가 16, 64, 128이면 옵션 행 없이 그리드 설정
            if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
            {
                grid4.SetStart(1, 1, 2, 1, false);
                grid4.SetColHeadName(headers);
                grid4.SetColStyle(1, "NM_MENU", 210, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
                grid4.Cols["NM_MENU"].AutoSize = true;
            }
            else
            {
                grid4.SetStart(1, 1, 3, 1, false);
                grid4.SetColHeadName(headers);
                grid4.SetColStyle(1, true, "Y;N");
                grid4.SetColStyle(2, "NM_MENU", 210, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            }
            grid4.Cols["NM_MENU"].AutoSize = true;
            grid4.AllowAddRow = false;
            grid4.Cols["NM_MENU"].AllowEditing = false;
            grid4.SetEnd(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.ReadOnly);

            grid4.Enter += new EventHandler(this.grid_Enter);
            #endregion
        }

        /// <summary>
        /// While base-code transfer mode is on (the button text contains "해제"), moving the grid1
        /// selection is allowed only onto rows 3, 5, 6 and 8. Those are the rows that mode checks
        /// for product codes other than 16, 64 and 128. Any other target row cancels the move, and
        /// outside the mode every move passes.
        /// </summary>
        private void grid1_BeforeRowChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (base.BaseCodeTransferButtonText.IndexOf("해제") > -1)
            {
                if (e.NewRange.r1 != 3 && e.NewRange.r1 != 5 && e.NewRange.r1 != 6 && e.NewRange.r1 != 8)
                {
                    e.Cancel = true;
                }
            }
        }

        protected override void OnSetInitFocus()
        {
            base.OnSetInitFocus();
            grid1.Select();
        }
        /// <summary>
        /// Opens the option dialog for a click in column 3 (NM_OPTION) of grid1 or grid2. In
        /// base-code transfer mode only rows 3, 5, 6 and 8 respond. Rows with an empty TY_OPTION,
        /// or with type NONE or ERROR, are ignored. CUSTOM edits _selectedToolbar, OLD_BS edits
        /// _accountTable, and every other type rewrites the row's NM_OPTION and MN_OPTION.
        /// </summary>
        private void grid1_CellClick(object sender, Melralia.Framework.Windows.UI.Containers.FlexGrids.SpCellClickEventArgs e)
        {
            if (e.Col != 3) return;
            if (base.BaseCodeTransferButtonText.IndexOf("해제") > -1)
            {
                if (e.Row != 3 && e.Row != 5 && e.Row != 6 && e.Row != 8) return;
            }

            C1.Win.C1FlexGrid.Row row = ((Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid)sender).Rows[e.Row];
            if (row["TY_OPTION"] == DBNull.Value) return;
            if (row["TY_OPTION"] == null) return;
            if (row["TY_OPTION"].ToString().Length <= 0) return;

            OptionType option = (OptionType)Convert.ToInt32(row["TY_OPTION"]);
            if (option == OptionType.NONE || option == OptionType.ERROR) return;

            DataTable dataTable = null;
            if (option == OptionType.CUSTOM)
                dataTable = _selectedToolbar;
            else if (option == OptionType.OLD_BS)
                dataTable = _accountTable;
            else
                dataTable = null;

            // The dialog gets the option type, the row's current MN_OPTION and the table to edit,
            // which is null for types that only yield a text and a value. Output is read only when
            // the result is OK, so a cancel changes nothing.
            if ((int)DialogResultType.OK == (int)DialogController_NEW.Show(DialogType.OPTION, new object[] { option, (int)row["MN_OPTION"], dataTable }))
            {
                if (option == OptionType.CUSTOM)
                {
                    // The dialog's table replaces _selectedToolbar, and grid2's S check on the
                    // clicked row follows it. One or more S='Y' sub-items check the row, and none
                    // uncheck it.
                    _selectedToolbar = (System.Data.DataTable)DialogController_NEW.Output["OPTION_SELECTED"];
                    DataRow[] rows = _selectedToolbar.Select("S='Y'");
                    if (rows.Length > 0)
                        this.grid2.SetCellCheck(e.Row, "S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                    else
                        this.grid2.SetCellCheck(e.Row, "S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                }
                else if (option == OptionType.OLD_BS)
                {
                    // The edited account list takes effect when EndButton_Click calls
                    // GetExceptedAccounts.
                    _accountTable = (System.Data.DataTable)DialogController_NEW.Output["OPTION_ACCOUNT"];
                }
                else
                {
                    // Other types store the chosen display text and numeric value on the row;
                    // MN_OPTION is what the dialog receives on the next click. The grid then
                    // accepts the change for that row.
                    row["NM_OPTION"] = (string)DialogController_NEW.Output["OPTION_STRING"];
                    row["MN_OPTION"] = (int)DialogController_NEW.Output["OPTION_VALUE"];
                    ((Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid)sender).AcceptChanges(e.Row);
                }
            }
        }

        protected override void OnSysQuit(int nID)
        {
            base.OnSysQuit(nID);
        }

        /// <summary>
        /// For product codes 16, 64 and 128 it shows an unsupported notice and closes the form
        /// before base.OnLoad runs. Otherwise it hooks the custom-button and toolbar handlers and
        /// loads link state for every grid. It then fills dzLabel37's {0} with one of two statement
        /// names, chosen by whether the fiscal year starts in 2010 or later.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (DesignMode) return;
            
            // 제품코드가 16, 64, 128이면 본 폼 미지원 메시지 및 폼 Close
            if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
                {
                    DzSpMessageBox.Show("응시용 프로그램에서는 지원하지 않습니다.");
                    this.Close();
                    return;
                }
            
            base.OnLoad(e);

            // 기초코드 이월 처리 이벤트 선언
            this.OnClickCustomButtonItem += new ClickCustomButtonItem(this.BusinessFormFA_NEW_OnClickCustomButtonItem);
            
            // 그리드 체크 초기화
            InitialCheckData(grid1, true);
            // With flag true each row's CHK_AUTO and CHK_COUNT come from the stored property for
            // its menu id, so link counts survive between sessions.
            InitialCheckData(grid2, true);
            InitialCheckData(grid3, true);
            InitialCheckData(grid4, true);

            // 제품코드가 16, 64, 128이면 그리드, 체크박스, 라벨 미출력
            if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
            {
                // The backup box is unchecked as well as hidden, so the ALLOW_TRANSFER_BACKUP
                // value EndButton_Click stores from it is false for these codes.
                this.dateControl.CheckTransferBackup.Checked = false;
                this.dateControl.CheckTransferBackup.Visible = false;
                if (int.Parse(base.CompInfo.회계기간시작년월일.Substring(0, 4)) >= 2010)
                    dzLabel37.Text = "[2. 재무상태표, 3. 손익계산서, 4. 제조원가명세서] - 회계기간 '종료월'로 조회";
                else
                    dzLabel37.Text = "[2. 대차대조표, 3. 손익계산서, 4. 제조원가명세서] - 회계기간 '종료월'로 조회";
                dzLabel38.Visible = false;
                dzLabel39.Visible = false;
                dzLabel40.Visible = false;
                grid3.Enabled = false;
                grid4.Enabled = false;
            }
            else
            {
                // string.Format replaces the designer's {0}; the resulting text has no placeholder
                // left, so formatting it a second time would not change it.
                if (int.Parse(base.CompInfo.회계기간시작년월일.Substring(0, 4)) >= 2010)
                    dzLabel37.Text = string.Format(dzLabel37.Text, "재무상태표");
                else
                    dzLabel37.Text = string.Format(dzLabel37.Text, "대차대조표");
            }

            // Toolbar clicks reach BusinessFormFA_NEW_OnClickToolButtonItem, which acts only on
            // SelectButton and EndButton.
            OnClickToolButtonItem += new BusinessFormBase_NEW.ClickToolButtonItem(BusinessFormFA_NEW_OnClickToolButtonItem);
        }

        private void BusinessFormFA_NEW_OnClickToolButtonItem(DzSpButton sender)
        {
            if (sender == this.SelectButton)
                SelectButton_Click();
            else if (sender == this.EndButton)
                EndButton_Click();
        }

        /// <summary>
        /// Only a Panel-category click whose control name equals BASE_CODE_SEND does anything: it
        /// toggles base-code transfer mode.
        /// </summary>
        private void BusinessFormFA_NEW_OnClickCustomButtonItem(CustomToolButtonCategory category, string controlName)
        {
            switch (category)
            {
                case CustomToolButtonCategory.Panel:
                    if (controlName == BASE_CODE_SEND)
                    {
                        BaseCodeTransferButton_Click(null, null);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Toggles base-code transfer mode; the button text is the only record of the mode.
        /// Entering it (text contains "설정") requires an OK from BaseCodeQuestionDialog, then
        /// unchecks everything and checks fixed grid1 rows. It also deselects every sub-item and
        /// disables grids 2-4 and SelectButton. Leaving it rechecks every row in all four grids,
        /// reselects the sub-items and re-enables the controls.
        /// </summary>
        private void BaseCodeTransferButton_Click(object sender, EventArgs e)
        {
            if (base.BaseCodeTransferButtonText.IndexOf("설정") > -1)
            {
                BaseCodeQuestionDialog dialog = new BaseCodeQuestionDialog();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Column 1 is the S check column. Unchecking all first leaves only the rows
                    // checked next selected, and those row numbers depend on the SQ_EAF order set
                    // in OnInitLoadData.
                    grid1.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                    grid2.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                    grid3.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                    grid4.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Unchecked);

                    // Row 3 is checked for every product code. Rows 5, 6 and 8 are added for other
                    // codes, and row 4 is added instead for codes 16, 64 and 128.
                    grid1.SetCellCheck(3, 1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                    if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
                    {
                        grid1.SetCellCheck(5, 1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                        grid1.SetCellCheck(6, 1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                    }

                    if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
                    {
                        grid1.SetCellCheck(4, 1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                    }
                    else
                    {
                        grid1.SetCellCheck(8, 1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                    }

                    // With grids 2-4 and SelectButton disabled, grid1 is the only list left, and
                    // grid_BeforeCellCheck also refuses check changes while the text contains
                    // "해제".
                    DeleteToolBarLogic();
                    grid2.Enabled = false;
                    grid3.Enabled = false;
                    grid4.Enabled = false;

                    // This text is the mode flag that grid1_BeforeRowChange, grid1_CellClick,
                    // grid_BeforeCellCheck and EndButton_Click each test for "해제".
                    base.BaseCodeTransferButtonText = "기초코드 이월 (해제)";
                    this.SelectButton.Enabled = false;
                    // Places the selection on row 3, one of the rows grid1_BeforeRowChange still
                    // lets the user reach in this mode.
                    grid1.Select(3, 0);
                }
            }
            else
            {
                // Leaving the mode restores what a fresh load shows: every row in grids 1-4
                // checked and every sub-item selected. CHK_AUTO and CHK_COUNT are left as they
                // are.
                base.BaseCodeTransferButtonText = "기초코드 이월 (설정)";
                grid2.Enabled = true;
                grid3.Enabled = true;
                grid4.Enabled = true;
                grid1.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Checked);

                grid2.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                grid3.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                grid4.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                CreateToolBarLogic();
                this.SelectButton.Enabled = true;
            }
        }

        /// <summary>
        /// Copies dateControl's dates and seasons into Property. A null CurrentDate or
        /// TransferDate, a day that does not exist, shows an error and stops before any later value
        /// is copied. Property therefore keeps whatever those later fields held before.
        /// </summary>
        protected override void OnPropertiesSetting()
        {
            base.OnPropertiesSetting();

            if (dateControl.CurrentDate == null)
            {
                DzSpMessageBox.Show("마감일자가 실제 존재하지 않는 월 또는 일 입니다. (예 : 2009년 2월 30일) 회계기간을 확인 후 재시도 하여 주시기 바랍니다. ", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Error);
            }
            else
            {
                this.Property.CurrentDateTime = dateControl.CurrentDate;
                if (dateControl.TransferDate == null)
                {
                    DzSpMessageBox.Show("이월일자가 실제 존재하지 않는 월 또는 일 입니다. (예 : 2009년 2월 30일) 회계기간을 확인 후 재시도 하여 주시기 바랍니다. ", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Error);
                }
                else
                {
                    this.Property.TransferDateTime = dateControl.TransferDate;
                    this.Property.CurrentSeason = dateControl.CurrentSeason;
                    this.Property.TransferSeason = dateControl.TransferSeason;
                }
            }
        }

        protected override void OnPropertyDialog()
        {
            base.OnPropertyDialog();
        }
        /// <summary>
        /// Builds Operations from the checked rows of grids 1 and 2, and of grids 3 and 4 for other
        /// product codes. It then stores one boolean per menu id in EAF.Framework.Global for
        /// EndButton_Click and later steps. If SAEX0004 is present and some sub-item is selected,
        /// those keys become its Parameters; with none selected its Parameters are left untouched.
        /// </summary>
        protected override void OnOperationLogic()
        {
            OnAddOperationLogic(grid1.GetCheckedDataRow("S"));
            OnAddOperationLogic(grid2.GetCheckedDataRow("S"));

            // 제품코드가 16, 64, 128이면 grid3, grid4 무시
            if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
            {

                OnAddOperationLogic(grid3.GetCheckedDataRow("S"));
                OnAddOperationLogic(grid4.GetCheckedDataRow("S"));
            }
            // When Operations is null nothing below runs, so the Global flags keep the values of
            // any earlier run.
            if (Operations == null)
                return;

            // 절차실행을 위한 기능키 설정
            if (Operations.ContainsKey("SABK0104"))
                EAF.Framework.Global["SELECTED_SABK0104"] = true;
            else
                EAF.Framework.Global["SELECTED_SABK0104"] = false;

            if (Operations.ContainsKey("SAGM0001"))
                EAF.Framework.Global["SELECTED_SAGM0001"] = true;
            else
                EAF.Framework.Global["SELECTED_SAGM0001"] = false;

            if (Operations.ContainsKey("SABA0105"))
                EAF.Framework.Global["SELECTED_SABA0105"] = true;
            else
                EAF.Framework.Global["SELECTED_SABA0105"] = false;

            // SELECTED_TRADE is driven by SABC0104; when set, EndButton_Click opens the property
            // dialog before the transfer.
            if (Operations.ContainsKey("SABC0104"))
                EAF.Framework.Global["SELECTED_TRADE"] = true;
            else
                EAF.Framework.Global["SELECTED_TRADE"] = false;

            // SAGM0001 drives two flags. EndButton_Click reads SELECTED_TRADEDM for its DM
            // overwrite prompt.
            if (Operations.ContainsKey("SAGM0001"))
                EAF.Framework.Global["SELECTED_TRADEDM"] = true;
            else
                EAF.Framework.Global["SELECTED_TRADEDM"] = false;

            if (Operations.ContainsKey("SABC0108"))
                EAF.Framework.Global["SELECTED_ACCTCD"] = true;
            else
                EAF.Framework.Global["SELECTED_ACCTCD"] = false;

            if (Operations.ContainsKey("SAAS0101"))
                EAF.Framework.Global["SELECTED_FIXAST"] = true;
            else
                EAF.Framework.Global["SELECTED_FIXAST"] = false;

            if (Operations.ContainsKey("SABC0101"))
                EAF.Framework.Global["SELECTED_ENVIRON"] = true;
            else
                EAF.Framework.Global["SELECTED_ENVIRON"] = false;

            if (Operations.ContainsKey("SAEX0004"))
            {
                // Keys are gathered in table order. EndButton_Click may later remove ETC11 from
                // this array if the user declines to overwrite mail data.
                DataRow[] rows = _selectedToolbar.Select(" S = 'Y' ");
                if (rows.Length > 0)
                {
                    string[] keys = new string[rows.Length];
                    for (int i = 0; i < rows.Length; i++)
                    {
                        keys[i] = rows[i]["KEY"].ToString();
                    }
                    Operations["SAEX0004"].Parameters = keys;
                }
            }
        }

        /// <summary>
        /// The button text picks the path. Anything other than "마감(F4)" means cancel, which after a
        /// Yes calls OnEAF(0, CurrentSeason). The close path checks the year, may show the daily
        /// notice and rebuilds Operations, then confirms and prepares the target database. It asks
        /// per item before overwriting, runs the END dialog, uploads statement snapshots on success
        /// and calls OnEAF(1, TransferSeason).
        /// </summary>
        private void EndButton_Click()
        {
            // 1.3 [마감후이월] 창 생성
            DialogController_NEW.WorkspaceContextContainer = base.WorkspaceContextContainer;
            // DialogController_NEW is used through its type, so its workspace and business-item
            // containers are set here before any of its dialogs open.
            DialogController_NEW.BusinessItemContainer = base.BusinessItemContainer;

            if (EndButton.Text != "마감(F4)")
            {
                #region 마감 취소 (기존의 마감을 취소)
                if (DialogResult.Yes == DzSpMessageBox.Show("당기 기수의 [마감] 을 정말 취소 하시겠습니까 ?", "질의", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                {
                    OnEAF(0, dateControl.CurrentSeason);
                }
                #endregion
            }
            else
            {
                #region 마감 후 이월 (후이월을 시작)

                #region 1.1 마감일자와 이월일자의 년도 체크 (2007년 이전 이월은 허용하지 않음)
                // Close dates before 2007 are refused with a notice. A null CurrentDate skips this
                // year test, and the flow continues.
                if (dateControl.CurrentDate != null && dateControl.CurrentDate[0].Year < 2007)
                {
                    DzSpMessageBox.Show("2007년도에 기업회계기준이 개정 되어 , 2006년 이전 사업연도에서는 마감후 이월을 지원 하지 않으므로 , 2007년 부터 마감 후 이월 하시기 바랍니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Exclamation);
                    return;
                }
                else
                {
                    // 제품코드가 16, 64, 128이면 프로그램별 마감후 이월 날짜 체크 X (응시용, 실무용, 교육용)
                    if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
                    {
                        // If the user ticks the notice's box (bChk), today's yyyyMMdd is written
                        // to the ChkMsg form item. OnInitLoadData reads that into m_chkDate on the
                        // next load. The date is saved even when the dialog is not confirmed, but
                        // any result other than OK ends the close.
                        string chkDateMsg = DateTime.Today.ToString("yyyyMMdd");
                        if (!m_chkDate.Equals(chkDateMsg))
                        {
                            TmpMsgDialog tmpMsg = new TmpMsgDialog();
                            tmpMsg.ParentBusinessItem = this;
                            tmpMsg.BusinessItemContainer = this;

                            DialogResult tmpResult = tmpMsg.ShowDialog();
                            if (tmpMsg.bChk)
                            {
                                DzFormItem _dzFormItem;
                                _dzFormItem = m_Config.GetFormItem("ChkMsg");
                                _dzFormItem.Data1 = chkDateMsg;
                                m_Config.Write();
                            }

                            if (DialogResult.OK != tmpResult) return;
                        }
                    }
                }
                #endregion

                #region 1.2 처리 기준이 될 OperationLogic 체크 및 처리
                // Operations is cleared before rebuilding so the previous run's items are not
                // reused. It is cleared again afterwards for product codes 16, 64 and 128, so
                // those codes take the no-items path.
                if (Operations != null)
                    Operations = null;
                OnOperationLogic();
                // 제품코드가 16, 64, 128이면 마감후이월 금지 (응시용, 실무용, 교육용)
                if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
                    Operations = null;
                #endregion

                #region 1.3.1 마감후 이월 적합 여부 체크 (처리 목록이 없을 때)
                // With nothing to carry, a message is shown and OnEAF(1, TransferSeason) still
                // runs, without a confirmation, a database step or the END dialog.
                if (Operations == null || Operations.Count == 0)
                {
                    // 제품코드가 16, 64, 128이면 다른 메시지 처리 (응시용, 실무용, 교육용)

                    if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
                        DzSpMessageBox.Show("본 기능은 실무버전에서 제공하는 기능으로,\r\n이월될 기수 및 연도에 필요한 기초 데이타를 이월/마감 해주는 메뉴입니다.\r\n교육용에서는 데이타 이월은 제공되지 않습니다.\r\n\r\n단, 재무회계 마감후이월 시 잠금 기능으로 재무회계 메뉴는 입력/변경되지 않습니다.\r\n잠금기능을 해제 하시려면 [마감취소] 하여 주십시오.", "안내", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                    else
                        DzSpMessageBox.Show("마감후 이월이 안전하게 완료 되었습니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                    
                    OnEAF(1, dateControl.TransferSeason);
                }
                #endregion

                #region 1.3.2 마감후 이월 적합 여부 체크 (처리 목록이 있을 때)
                else
                {
                    #region 1.3.2.1 Property 가져오기
                    // The backup choice goes into Global here; the backup step reads it from
                    // Global, not from the check box.
                    EAF.Framework.Global["ALLOW_TRANSFER_BACKUP"] = dateControl.CheckTransferBackup.Checked;
                    OnPropertiesSetting();
                    #endregion

                    #region 1.3.2.2 마감일자와 이월일자 체크
                    // These return without a message; OnPropertiesSetting has already shown an
                    // error for a date that does not exist.
                    if (Property.CurrentDateTime == null) return;
                    if (Property.TransferDateTime == null) return;
                    #endregion

                    #region 1.3.2.3 최종 확인 (연결로직 OperationLogic 이 있을 때에 올바른 마감일자 및 이월일자 임을 최종 체크)
                    if (DialogResult.No == DzSpMessageBox.Show("선택하신 항목의 데이터를 마감후 이월 하시겠습니까 ?", "알림",
                        DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                        return;
                    #endregion

                    #region 1.3.2.4 (본) 이월을 위한 데이터베이스 스키마 생성 및 기초코드 설정
                    // COMPLETED goes straight to validation. COMPLETED_CI first runs the overwrite
                    // prompts and the optional backup. ERROR shows a message and stops. Any other
                    // value also falls through to validation.
                    switch (OnCreateDatabase())
                    {
                        case (int)ERROR_CODE.COMPLETED: break; // 테이블이 신규로 생성됨 -> 기초코드 설정
                        case (int)ERROR_CODE.COMPLETED_CI:
                            #region 1.3.2.4.1 계정과목 이월여부 선택
                            // The prompts below share one pattern: a Global flag from
                            // OnOperationLogic says the item was selected, and answering No
                            // removes its menu id from Operations so the END dialog skips it.
                            // Accounts, environment, DM and the two bank items are asked about
                            // without first counting rows in the target term.
                            if (EAF.Framework.Global.ContainsKey("SELECTED_ACCTCD"))
                            {
                                if ((bool)EAF.Framework.Global["SELECTED_ACCTCD"])
                                {
                                    if (DialogResult.No == DzSpMessageBox.Show("계정과목 및 적요등록 데이터가 존재합니다. 그래도 이월 하시겠습니까?\r\n\r\n(이월 기수에 입력된 계정과목 및 적요등록 데이터는 삭제됩니다.)", "알림",
                                        DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                    {
                                        if (Operations.ContainsKey("SABC0108"))
                                            Operations.Remove("SABC0108");
                                    }
                                }
                            }
                            #endregion

                            #region 1.3.2.4.2 고정자산 이월여부 선택
                            if (EAF.Framework.Global.ContainsKey("SELECTED_FIXAST"))
                            {
                                if ((bool)EAF.Framework.Global["SELECTED_FIXAST"])
                                {
                                    #region 선택하려는 기수에 데이터가 존재하는지 체크
                                    // Counts fixed-asset rows in the target term through a cloned
                                    // workspace context whose connection is set to the transfer
                                    // season. The count is the first column of the first row. No
                                    // table or no row counts as zero, which skips the prompt.
                                    IWorkspaceContext wCnt = base.WorkspaceContext.Clone();
                                    wCnt.Connection.DBType = DatabaseTypeEnum.FUZZY;
                                    wCnt.Connection.기수 = dateControl.TransferSeason.ToString();
                                    int rowCnt = 0;
                                    IDataResult dr = base.BusinessProcessLayer.Execute("SELECT_FTA_FIXAST", new object[] { wCnt });
                                    if (dr.ResultDataSet.Tables.Count > 0)
                                    {
                                        if (dr.ResultDataSet.Tables[0].Rows.Count > 0)
                                        {
                                            rowCnt = Convert.ToInt32(dr.ResultDataSet.Tables[0].Rows[0][0].ToString());
                                        }
                                    }
                                    #endregion
                                    if (rowCnt > 0)
                                    {
                                        if (DialogResult.No == DzSpMessageBox.Show("고정자산 데이터가 존재합니다. 그래도 이월 하시겠습니까?\r\n\r\n(이월 기수에 입력된 고정자산 데이터는 삭제됩니다.)", "알림",
                                        DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                        {
                                            if (Operations.ContainsKey("SAAS0101"))
                                                Operations.Remove("SAAS0101");
                                        }
                                    }
                                }
                            }
                            #endregion

                            #region 환경 설정 이월여부 선택
                            if (EAF.Framework.Global.ContainsKey("SELECTED_ENVIRON"))
                            {
                                if ((bool)EAF.Framework.Global["SELECTED_ENVIRON"])
                                {
                                    if (DialogResult.No == DzSpMessageBox.Show("환경설정 데이터가 존재합니다. 이월 하시겠습니까?\r\n\r\n(이월 기수에 입력된 환경설정 데이터는 삭제됩니다.)", "알림",
                                        DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                    {
                                        if (Operations.ContainsKey("SABC0101"))
                                            Operations.Remove("SABC0101");
                                    }
                                }
                            }
                            #endregion

                            #region OLD 거래처 등록 이월여부 선택
                            if (EAF.Framework.Global.ContainsKey("SELECTED_TRADE"))
                            {
                                if ((bool)EAF.Framework.Global["SELECTED_TRADE"])
                                {
                                    #region 팝업으로 뜨는 Punch Dialog 를 그냥 생성하여 호출하여 본다.
                                    // Loads the property dialog from EAF.Library.SuperPlus.dll
                                    // with the current Property. OK takes the edited Property back
                                    // and tries WriteProperty, ignoring any error it throws; any
                                    // other result ends the whole close.
                                    IBusinessForm p = FuzzyFramework.Loader.BusinessFormLoader.LoadDirectly(this, "EAF.Library.SuperPlus.PropertyDialog",
                                        base.WorkspaceContext, "EAF.Library.SuperPlus.dll");
                                    ((IPropertyDialog)p).Property = this.Property;
                                    
                                    if (p.SystemForm.ShowDialog() == DialogResult.OK)
                                    {
                                        this.Property = ((IPropertyDialog)p).Property;
                                        try
                                        {
                                            WriteProperty();
                                        }
                                        catch { }
                                    }
                                    else
                                        return;
                                    #endregion
                                }
                            }
                            #endregion

                            #region 거래처DM 및 증명서 이월여부 선택
                            if (EAF.Framework.Global.ContainsKey("SELECTED_TRADEDM"))
                            {
                                if ((bool)EAF.Framework.Global["SELECTED_TRADEDM"])
                                {
                                    if (DialogResult.No == DzSpMessageBox.Show("거래처DM인쇄 데이타가 존재합니다. 그래도 이월하시겠습니까?\r\n\r\n(이월 기수에 입력된 거래처DM 인쇄 데이타는 삭제됩니다.)", "알림",
                                        DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                    {
                                        if (Operations.ContainsKey("SAGM0001"))
                                            Operations.Remove("SAGM0001");
                                    }
                                }
                            }
                            #endregion

                            #region 통장거래정리입력 분개설정 이월여부 선택
                            if (EAF.Framework.Global.ContainsKey("SELECTED_SABK0104"))
                            {
                                if ((bool)EAF.Framework.Global["SELECTED_SABK0104"])
                                {
                                    if (DialogResult.No == DzSpMessageBox.Show("통장거래정리입력 분개설정 데이타가 존재합니다. 그래도 이월하시겠습니까?\r\n\r\n(이월 기수에 입력된 통장거래정리입력 분개설정 데이터는 삭제됩니다.)", "알림",
                                        DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                    {
                                        if (Operations.ContainsKey("SABK0104"))
                                            Operations.Remove("SABK0104");
                                    }
                                }
                            }
                            #endregion

                            #region 통장거래내역조회 및 전표발행 계좌등록 이월여부 선택
                            if (EAF.Framework.Global.ContainsKey("SELECTED_SABA0105"))
                            {
                                if ((bool)EAF.Framework.Global["SELECTED_SABA0105"])
                                {
                                    if (DialogResult.No == DzSpMessageBox.Show("통장거래내역조회 및 전표발행(eBank) 계좌등록 데이터가 존재합니다. 이월 하시겠습니까?\r\n\r\n(이월 기수에 입력된 통장거래내역조회 및 전표발행(eBank) 계좌등록 데이터는 삭제됩니다.)", "알림",
                                        DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                    {
                                        if (Operations.ContainsKey("SABA0105"))
                                            Operations.Remove("SABA0105");
                                    }
                                }
                            }
                            #endregion

                            #region 전자세금계산서 발행 및 내역관리 이메일등록 이월여부 선택
                            // For SAEX0004 only the ETC11 sub-item is checked against the target
                            // term. If mail rows exist and the user answers No, ETC11 is dropped.
                            // When it is the only key the whole operation is removed; otherwise
                            // the other keys move to an array one shorter. For example {ETC01,
                            // ETC11, ETC03} becomes {ETC01, ETC03}.
                            if (Operations.ContainsKey("SAEX0004"))
                            {
                                if (Operations["SAEX0004"] != null &&
                                    Operations["SAEX0004"].Parameters != null)
                                {
                                    string[] selectOption = (string[])Operations["SAEX0004"].Parameters;
                                    bool isFound = false;
                                    foreach (string key in selectOption)
                                    {
                                        if (key == "ETC11")
                                            isFound = true;
                                    }
                                    if (isFound)
                                    {
                                        #region 선택하려는 기수에 데이터가 존재하는지 체크
                                        // Same target-term count as for fixed assets, using
                                        // SELECT_FTA_TRADEMAIL.
                                        IWorkspaceContext wCnt = base.WorkspaceContext.Clone();
                                        wCnt.Connection.DBType = DatabaseTypeEnum.FUZZY;
                                        wCnt.Connection.기수 = dateControl.TransferSeason.ToString();
                                        int rowCnt = 0;
                                        IDataResult dr = base.BusinessProcessLayer.Execute("SELECT_FTA_TRADEMAIL", new object[] { wCnt });
                                        if (dr.ResultDataSet.Tables.Count > 0)
                                        {
                                            if (dr.ResultDataSet.Tables[0].Rows.Count > 0)
                                            {
                                                rowCnt = Convert.ToInt32(dr.ResultDataSet.Tables[0].Rows[0][0].ToString());
                                            }
                                        }
                                        #endregion
                                        if (rowCnt > 0)
                                        {
                                            if (DialogResult.No == DzSpMessageBox.Show("[전자세금계산서 발행 및 내역관리] 의 이메일등록 데이터가 존재합니다. 그래도 이월 하시겠습니까?\r\n\r\n(이월 기수에 입력된 [전자세금계산서 발행 및 내역관리] 의 이메일등록 데이터는 삭제됩니다.)", "알림",
                                                    DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                            {
                                                if (selectOption.Length == 1)
                                                    Operations.Remove("SAEX0004");
                                                else
                                                {
                                                    string[] afterOption = new string[selectOption.Length - 1];
                                                    int tempIdx = 0;
                                                    foreach (string key in selectOption)
                                                    {
                                                        if (key == "ETC11")
                                                            continue;
                                                        else
                                                        {
                                                            afterOption[tempIdx] = key;
                                                            tempIdx++;
                                                        }
                                                    }
                                                    Operations["SAEX0004"].Parameters = afterOption;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion

                            #region 프로젝트등록 이월여부 선택
                            // Project registration is counted in the target term whenever SABC0106
                            // is selected, with no Global flag involved. When projects exist, Yes
                            // carries only added ones. No sets the extended property that deletes
                            // same-code rows and carries them anew.
                            if (Operations.ContainsKey("SABC0106"))
                            {
                                #region 선택하려는 기수에 데이터가 존재하는지 체크
                                IWorkspaceContext wCnt = base.WorkspaceContext.Clone();
                                wCnt.Connection.DBType = DatabaseTypeEnum.FUZZY;
                                wCnt.Connection.기수 = dateControl.TransferSeason.ToString();
                                int rowCnt = 0;
                                IDataResult dr = base.BusinessProcessLayer.Execute("SELECT_FTB_PJT", new object[] { wCnt });
                                if (dr.ResultDataSet.Tables.Count > 0)
                                {
                                    if (dr.ResultDataSet.Tables[0].Rows.Count > 0)
                                    {
                                        rowCnt = Convert.ToInt32(dr.ResultDataSet.Tables[0].Rows[0][0].ToString());
                                    }
                                }
                                #endregion
                                if (rowCnt > 0)
                                {
                                    string msg = "\r\n이월하려는 기수에 프로젝트등록 데이터가 존재합니다.\r\n추가된 프로젝트만 이월하시겠습니까?\r\n(아니오 선택시 기존데이터는 삭제함.)\r\n";
                                    if (DialogResult.No == DzSpMessageBox.Show(msg, "알림",
                                        DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                    {
                                        Property.ExtendedProperties.프로젝트등록이월기수동일코드삭제하여이월 = true;
                                    }
                                }
                            }
                            #endregion

                            #region 백업
                            //제품코드가 16, 64, 128이면 백업을 실행하지 않는다.       
                            if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
                            {
                                // Backup runs only on this COMPLETED_CI path and only when the box
                                // was checked. The cast relies on ALLOW_TRANSFER_BACKUP, which
                                // this method stored before OnPropertiesSetting.
                                if ((bool)EAF.Framework.Global["ALLOW_TRANSFER_BACKUP"])
                                    OnBackup(EAF.Interface.BackupType.DATABASE_IUD);
                            }
                            #endregion
                            break;
                        case (int)ERROR_CODE.ERROR: DzSpMessageBox.Show("대상 데이터베이스 생성 중 오류가 발생되었습니다.", "오류", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Error); return;
                    }
                    #endregion

                    #region 1.4 이월 유효성 체크
                    // ExceptedAccounts is null when there is no account list. The END dialog gets
                    // Property, the final Operations and this form. On OK its ERROR_LIST decides
                    // between the error dialog and the statement uploads.
                    Property.ExceptedAccounts = GetExceptedAccounts();
                    if ((int)DialogResultType.OK == (int)DialogController_NEW.Show(DialogType.END, new object[] { Property, Operations, this }))
                    {
                        Collection<ErrorEventArgs> errorList = (Collection<ErrorEventArgs>)DialogController_NEW.Output["ERROR_LIST"];
                        if (errorList.Count > 0)
                        {
                            // If the error dialog reports IS_RESTORE, the close stops with a
                            // cancel notice. Otherwise execution continues to the mode reset and
                            // OnEAF below, without the uploads.
                            DialogController_NEW.Show(DialogType.RESPONSE_ERROR, new object[] { errorList, Property });
                            if ((bool)DialogController_NEW.Output["IS_RESTORE"])
                            {
                                DzSpMessageBox.Show("마감후 이월이 취소 되었습니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Exclamation); return;
                            }
                        }
                        else
                        {
                            bool rServer = true;
                            DataTable dt = null;
                            // Each selected statement menu, SABM0101 to SABM0104, is regenerated
                            // and uploaded through the Upload_FTAM_FSDATACLO business procedure
                            // with a type tag: BS, IS, C1 to C3, or AS. A null table skips that
                            // upload.
                            if (Operations.ContainsKey("SABM0101"))
                            {
                                if (rServer)
                                {
                                    Proxy.BalanceSheet.RealTime real = new Proxy.BalanceSheet.RealTime();
                                    dt = real.GetThreeYearOfBalanceSheet(this.WorkspaceContext);
                                    if (dt != null)
                                    {
                                        IDataResult idr = this.ExcuteLogic("BP.Upload_FTAM_FSDATACLO.BusinessProcedure", "BP.Upload_FTAM_FSDATACLO.dll", new object[] { dt, "BS" });
                                    }
                                }
                            }
                            if (Operations.ContainsKey("SABM0102"))
                            {
                                if (rServer)
                                {
                                    short biz = 1;
                                    biz = ((I환경설정_회계)this.EnvInfo).손익계산서중단사업설정;
                                    // Parameters: company code; the start and end year-month, the
                                    // first six characters of each date; 1 when 법인개인구분 is "0",
                                    // otherwise 2; fixed values; biz from 손익계산서중단사업설정; and the
                                    // full start and end dates.
                                    object[] ps = new object[9] 
									    {
										    CompInfo.회사코드, 
										    CompInfo.회계기간시작년월일.Substring(0, 6), 
										    CompInfo.회계기간종료년월일.Substring(0, 6),
                                            CompInfo.법인개인구분 == "0" ? "1" : "2", 
										    1,
										    biz.ToString(),
										    0,
										    CompInfo.회계기간시작년월일,
										    CompInfo.회계기간종료년월일
									    };

                                    Proxy.StatementProfitLoss.RealTime repo = new Proxy.StatementProfitLoss.RealTime();
                                    dt = repo.GetStatementProfitLoss(this.WorkspaceContext, ps);
                                    if (dt != null)
                                    {
                                        IDataResult idr = this.ExcuteLogic("BP.Upload_FTAM_FSDATACLO.BusinessProcedure", "BP.Upload_FTAM_FSDATACLO.dll", new object[] { dt, "IS" });
                                    }
                                }
                            }
                            if (Operations.ContainsKey("SABM0103"))
                            {
                                if (rServer)
                                {
                                    // The cost report is fetched three times, REP = 1, 2 and 3,
                                    // and each result is uploaded under tag C1, C2 or C3.
                                    for (int REP = 1; REP < 4; REP++)
                                    {
                                        object[] ps = new object[8] 
							            {
								            REP,
								            CompInfo.회계기간시작년월일,
								            CompInfo.회계기간종료년월일,
								            0,
								            1,
								            1,
								            0, 0
							            };

                                        Proxy.FactoryCostReport.RealTime repo = new Proxy.FactoryCostReport.RealTime();
                                        dt = repo.GetFactoryCostReport(this.WorkspaceContext, ps, REP);
                                        if (dt != null)
                                        {
                                            IDataResult idr = this.ExcuteLogic("BP.Upload_FTAM_FSDATACLO.BusinessProcedure", "BP.Upload_FTAM_FSDATACLO.dll", new object[] { dt, "C" + REP });
                                        }
                                    }
                                }
                            }
                            if (Operations.ContainsKey("SABM0104"))
                            {
                                // 이익잉여금 처분계산서
                                if (rServer)
                                {
                                    if (rServer)
                                    {
                                        Proxy.StatementOfRetainedEarnings.RealTime repo = new Proxy.StatementOfRetainedEarnings.RealTime();
                                        dt = repo.GetStatementOfRetainedEarnings(this.WorkspaceContext);
                                        if (dt != null)
                                        {
                                            IDataResult idr = this.ExcuteLogic("BP.Upload_FTAM_FSDATACLO.BusinessProcedure", "BP.Upload_FTAM_FSDATACLO.dll", new object[] { dt, "AS" });
                                        }
                                    }
                                }
                            }
                            
                            OnCreateDatabaseProcessScripts();

                            bool bsMsg = false;
                            // The extra note is added for fiscal years starting on or after
                            // 20130101 when 법인개인구분 is not "0", or when it is "0" and 중소기업여부 is
                            // "0". Comparing the yyyyMMdd text as an integer keeps date order,
                            // e.g. 20121231 < 20130101.
                            if (int.Parse(CompInfo.회계기간시작년월일) >= 20130101)
                            {
                                if (CompInfo.법인개인구분 == "0")
                                { // 법인
                                    if (CompInfo.중소기업여부 == "0") bsMsg = true;
                                }
                                else bsMsg = true; // 개인
                            }

                            string msg2 = string.Format("마감후 이월이 안전하게 완료 되었습니다.{0}",
                                bsMsg ? "\r\n\r\n※ 중소기업회계기준 시행에 따라 대차대조표가 기본 재무제표로 이월됩니다.\r\n환경설정 내용을 확인바랍니다." :
                                string.Empty);
                            DzSpMessageBox.Show(msg2, "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                        }

                        // 체크된 메뉴의 계속 체크 유지 처리
                        if (base.BaseCodeTransferButtonText.IndexOf("해제") > -1)
                        {
                            // Unlike leaving the mode through the button, this re-enables grids
                            // 2-4 and reselects the sub-items but keeps the current row checks.
                            base.BaseCodeTransferButtonText = "기초코드 이월 (설정)";
                            grid2.Enabled = true;
                            grid3.Enabled = true;
                            grid4.Enabled = true;
                            this.CreateToolBarLogic();
                            this.SelectButton.Enabled = true;
                        }
                        // Reached after an OK from the END dialog unless a restore was chosen; any
                        // other END result skips this call.
                        OnEAF(1, dateControl.TransferSeason);
                    }
                    #endregion
                }
                #endregion

                #endregion
            }
        }

        /// <summary>
        /// 결산 부속과목명세서 계정과목 예외처리
        /// </summary>
        /// <returns></returns>
        private string[] GetExceptedAccounts()
        {
            // Returns null instead of an empty array when there is no account list. Otherwise it
            // returns one CD_ACCTIT string per row in table order; the fallback table gives three
            // codes.
            if (_accountTable == null || _accountTable.Rows.Count == 0) return null;
            string[] keyList = new string[_accountTable.Rows.Count];
            for (int i = 0; i < _accountTable.Rows.Count; i++)
                keyList[i] = _accountTable.Rows[i]["CD_ACCTIT"].ToString();
            return keyList;
        }

        /// <summary>
        /// The button text acts as the toggle. Selecting checks S in grids 1 and 2, and in 3 and 4
        /// for other product codes, reselects every sub-item and reloads CHK_AUTO and CHK_COUNT
        /// from stored properties. Clearing unchecks the same grids, deselects every sub-item and
        /// zeroes the link data. The caption then flips between the two texts.
        /// </summary>
        private void SelectButton_Click()
        {
            if (this.SelectButton.Text == "전체 선택(F7)")
            {
                grid1.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                grid2.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                
                CreateToolBarLogic();
                
                // 제품코드가 16, 64, 128이면 그리드 3, 4 무시
                if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
                {
                    grid3.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                    grid4.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                }
                
                InitialCheckData(grid1, true);
                InitialCheckData(grid2, true);

                // 제품코드가 16, 64, 128이면 그리드 3, 4 무시
                if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
                {
                    
                    InitialCheckData(grid3, true);
                    InitialCheckData(grid4, true);
                }

                this.SelectButton.Text = "선택 취소(F7)";
            }
            else
            {
                grid1.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                grid2.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);

                DeleteToolBarLogic();

                // 제품코드가 16, 64, 128이면 그리드 3, 4 무시
                if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
                {
                    grid3.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                    grid4.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                }

                InitialCheckData(grid1, false);
                InitialCheckData(grid2, false);

                // 제품코드가 16, 64, 128이면 그리드 3, 4 무시
                if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
                {
                    InitialCheckData(grid3, false);
                    InitialCheckData(grid4, false);
                }

                this.SelectButton.Text = "전체 선택(F7)";
            }
        }

        /// <summary>
        /// Resets the link bookkeeping of every row in the grid's bound table. flag false zeroes
        /// CHK_AUTO and CHK_COUNT. flag true loads Auto and Count from GetProperty("SA", ID_MENU),
        /// or zeroes them when no property exists. A grid without a data source is left alone, and
        /// AcceptChanges runs only if the table had rows.
        /// </summary>
        private void InitialCheckData(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid sender, bool flag)
        {
            DataTable dt = (DataTable)sender.DataSource;
            if (dt != null)
            {
                bool bChange = false;

                foreach (DataRow row in dt.Rows)
                {
                    if (!flag)
                    {
                        row["CHK_AUTO"] = false;
                        row["CHK_COUNT"] = 0;
                        bChange = true;
                    }
                    else
                    {
                        string id = row["ID_MENU"].ToString().Trim();
                        SpProperty property = GetProperty("SA", id);
                        if (property == null)
                        {
                            row["CHK_AUTO"] = false;
                            row["CHK_COUNT"] = 0;
                            bChange = true;
                        }
                        else
                        {
                            row["CHK_AUTO"] = property.Auto;
                            row["CHK_COUNT"] = property.Count;
                            bChange = true;
                        }
                    }
                }

                if (bChange)
                    sender.AcceptChanges();
            }
        }

        /// <summary>
        /// Only the entered grid is switched to Edit through SetEnd, and the other three get
        /// ReadOnly styling, so at most one grid is editable at a time. The switch matches on
        /// control Name, so renaming a grid requires changing its case here.
        /// </summary>
        private void grid_Enter(object sender, EventArgs e)
        {
            string name = ((Control)sender).Name;
            switch (name)
            {
                case "grid1":
                    grid1.SetEnd(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.Edit);
                    grid2.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.ReadOnly);
                    grid3.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.ReadOnly);
                    grid4.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.ReadOnly);
                    break;
                case "grid2":
                    grid2.SetEnd(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.Edit);
                    grid3.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.ReadOnly);
                    grid4.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.ReadOnly);
                    grid1.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.ReadOnly);
                    break;
                case "grid3":
                    grid3.SetEnd(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.Edit);
                    grid4.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.ReadOnly);
                    grid1.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.ReadOnly);
                    grid2.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.ReadOnly);
                    break;
                case "grid4":
                    grid4.SetEnd(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.Edit);
                    grid1.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.ReadOnly);
                    grid2.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.ReadOnly);
                    grid3.SetLayoutStyleMode(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.ReadOnly);
                    break;

                default:
                    break;
            }
        }

        private void grid_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies one link to the grid it points at. A leading S in ID_MENU becomes F before
        /// comparing with link.Id, so SABC0101 matches FABC0101. flag true checks the row, sets
        /// CHK_AUTO and adds one to CHK_COUNT. flag false subtracts one, or, when the count is 1,
        /// unchecks the row and zeroes it. A count of 0 changes nothing.
        /// </summary>
        private void FindLinkMenu(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid sender, SpLink link, bool flag)
        {
            DataTable dt = (DataTable)sender.DataSource;
            if (dt != null)
            {
                string id = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];

                    id = row["ID_MENU"].ToString().Trim();
                    if (!string.IsNullOrEmpty(id) && id.Length > 0)
                    {
                        if (id.Substring(0, 1) == "S")
                            id = "F" + id.Substring(1);
                    }

                    if (id == link.Id)
                    {
                        bool bCheck;

                        // Data row i appears as grid row i + 1, one below its table index.
                        if (flag)
                        {
                            bCheck = sender.GetCellCheck(i + 1, "S") == C1.Win.C1FlexGrid.CheckEnum.Unchecked ? true : false;
                            // The handler is detached while the check is set, so this programmatic
                            // change cannot run grid_BeforeCellCheck and start a second link walk;
                            // it is attached again right after.
                            sender.BeforeCellCheck -= new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);
                            sender.SetCellCheck(i + 1, "S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                            sender.BeforeCellCheck += new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);
                            row["CHK_AUTO"] = true;
                            row["CHK_COUNT"] = uint.Parse(row["CHK_COUNT"].ToString()) + 1;
                            // Only a row that was unchecked before propagates further, so the walk
                            // does not re-enter rows it has already checked.
                            if (bCheck)
                                LinkLoop(link.Id, true);
                        }
                        else
                        {
                            bCheck = sender.GetCellCheck(i + 1, "S") == C1.Win.C1FlexGrid.CheckEnum.Checked ? true : false;
                            uint count = uint.Parse(row["CHK_COUNT"].ToString());
                            // Worked example: a row pulled in by two checked items has CHK_COUNT
                            // 2. Releasing one drops it to 1 and the row stays checked; releasing
                            // the second finds count 1, unchecks the row and propagates if it was
                            // checked.
                            if (count == 1)
                            {
                                sender.BeforeCellCheck -= new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);
                                sender.SetCellCheck(i + 1, "S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                                sender.BeforeCellCheck += new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);
                                row["CHK_COUNT"] = 0;
                                row["CHK_AUTO"] = false;

                                if (bCheck)
                                    LinkLoop(link.Id, false);
                            }
                            else if (count > 1)
                            {
                                row["CHK_COUNT"] = uint.Parse(row["CHK_COUNT"].ToString()) - 1;
                            }
                        }

                        sender.AcceptChanges(i + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the FA menu for id and applies each of its links to the grid named by
        /// GridPosition 1 to 4. Other positions are ignored, and an id with no menu ends the walk.
        /// FindLinkMenu calls back here, so the walk follows chains of links across grids.
        /// </summary>
        private void LinkLoop(string id, bool flag)
        {
            SpMenu sp = GetMenu("FA", id);
            if (sp == null)
                return;
            else
            {
                foreach (SpLink link in sp.Links)
                {
                    if (link.GridPosition == 1)
                    {
                        FindLinkMenu(grid1, link, flag);
                    }
                    else if (link.GridPosition == 2)
                    {
                        FindLinkMenu(grid2, link, flag);
                    }
                    else if (link.GridPosition == 3)
                    {
                        FindLinkMenu(grid3, link, flag);
                    }
                    else if (link.GridPosition == 4)
                    {
                        FindLinkMenu(grid4, link, flag);
                    }
                }
            }
        }

        /// <summary>
        /// In base-code transfer mode every check change is cancelled. e.CheckState is the state
        /// before the change. Unchecked means the row is being checked, so its links are checked
        /// too, and SAEX0004 also reselects every sub-item. Checked means it is being cleared.
        /// </summary>
        private void grid_BeforeCellCheck(object sender, Melralia.Framework.Windows.UI.Containers.FlexGrids.SpBeforeCellCheckEventArgs e)
        {
            if (base.BaseCodeTransferButtonText.IndexOf("해제") > -1)
            {
                e.Cancel = true;
                return;
            }

            if (e.CheckState == C1.Win.C1FlexGrid.CheckEnum.None)
                return;

            string id = null;
            if (e.CheckState == C1.Win.C1FlexGrid.CheckEnum.Unchecked)
            {
                id = ((Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid)sender).GetDataRow(e.Row)["ID_MENU"].ToString().Trim();
                LinkLoop(id, true);
                if (id == "SAEX0004")
                {
                    CreateToolBarLogic();
                }
            } 
            else if (e.CheckState == C1.Win.C1FlexGrid.CheckEnum.Checked)
            {
                // A row checked only by links (CHK_AUTO true) just loses its link data when the
                // user clears it, without releasing its own links. A row the user checked releases
                // its links through LinkLoop, and for SAEX0004 every sub-item is deselected first.
                bool check = (bool)((Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid)sender).GetDataRow(e.Row)["CHK_AUTO"];
                id = ((Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid)sender).GetDataRow(e.Row)["ID_MENU"].ToString().Trim();
                if (check)
                {
                    ((Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid)sender).GetDataRow(e.Row)["CHK_AUTO"] = false;
                    ((Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid)sender).GetDataRow(e.Row)["CHK_COUNT"] = 0;
                }
                else
                {
                    if (!check && id == "SAEX0004") DeleteToolBarLogic();
                    LinkLoop(id, false);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }
    }
}
