/*
 * Drives a year-end closing and carry-forward screen. Four grids list the menus whose data can be
 * carried into the next fiscal season, each row with an S check column. The End button turns the
 * checked rows into Operations, asks about data that already exists in the target season, and
 * passes Operations and Property to the transfer dialog. OnInitLoadData fills the grids from
 * SELECT_FTS_EAF split by ID_GROUP, OnInitGrid lays out their columns, and OnLoad seeds each row's
 * CHK_AUTO and CHK_COUNT from link properties. Checking or unchecking a row walks menu links
 * through LinkLoop and FindLinkMenu, so dependent rows are checked with a reference count.
 * _selectedToolbar and _accountTable are shared by the option dialog, OnOperationLogic and
 * GetExceptedAccounts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

// 추가 usings
using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.BizOn.SmartA.ExpansionPack.Objects;
using Melralia.BizOn.SmartA.ExpansionPack.Data;

using FORM.SABM0117.Dialog;
using Melralia.Interface.Business;
using Melralia.Interface.Data;

using System.Collections.ObjectModel;
using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.UI.UIElements;

using Melralia.Interface.Business.Object;

using EAF.Interface;
using Melralia.Framework.Windows.UI.Containers.FlexGrids;
using Proxy.BalanceSheet;





namespace FORM.SABM0117
{
    /// <summary>
    /// <b>System</b> : SA<br />
    /// <b>Sub-System</b> : 회계<br />
    /// <b>some Description</b> : 마감후 이월<br />
    /// <b>클래스 요약</b> :<br />
    ///		마감후 이월 Form 입니다. <br />
    ///		2013/10/07 : 코드 정리 및 중단사업 손익손식 사업선택창 삭제<br />
    ///		임시테이블로 이관 속도 개선, 가변 컬럼수 지원<br />
    /// </summary>
    [유지보수검증(false)]
    public class BusinessFormFA_2017_NEW : BusinessFormBase_NEW
    {
        /// <summary>
        /// Supplies the closing and transfer dates and seasons that OnPropertiesSetting copies into
        /// Property. Its CheckTransferBackup box decides whether EndButton_Click runs a backup. It
        /// needs WorkspaceContext set before InitializeControl, which OnInitLoadData does.
        /// </summary>
        private SeasonDateTimeControl_NEW dateControl;
        /// <summary>
        /// Holds the rows with ID_GROUP 1. Its column 3 (NM_OPTION) opens the option dialog through
        /// grid1_CellClick. In base-code transfer mode, grid1_BeforeRowChange limits its row moves,
        /// and only its rows stay checked.
        /// </summary>
        private SpFlexGrid grid1;
        /// <summary>
        /// Holds the rows with ID_GROUP 2. It shares grid1_CellClick for its option column and is
        /// disabled while base-code transfer mode is on.
        /// </summary>
        private SpFlexGrid grid2;
        /// <summary>
        /// Holds the rows with ID_GROUP 3 and is bound only outside product codes 16, 64 and 128.
        /// Under those codes it has a single menu column with no check box and stays without a data
        /// source.
        /// </summary>
        private SpFlexGrid grid3;
        /// <summary>
        /// Holds the rows with ID_GROUP 4 and is laid out and bound under the same product-code
        /// rule as grid3.
        /// </summary>
        private SpFlexGrid grid4;
        private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpSplitContainer dzSplitContainer1;
        private DzSpLabel dzLabel40;
        private DzSpLabel dzLabel39;
        private DzSpLabel dzLabel38;
        /// <summary>
        /// Its designer text keeps a {0} placeholder. OnLoad fills it through string.Format with a
        /// statement name chosen by the fiscal start year.
        /// </summary>
        private DzSpLabel dzLabel37;
        private DzSpLabel dzLabel36;
        private DzSpLabel dzLabel32;
        private DzSpLabel dzLabel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DzSpLabel dzSpLabel1;
        /// <summary>
        /// Shows the largest STR_1 value that RefreshEAFTime reads for this form's carry-forward
        /// records. It keeps its designer text when no data set is accepted.
        /// </summary>
        private DzSpLabel lblEafLast;
        private DzSpLabel dzLabel2;
        /// <summary>
        /// Shows the smallest such value. RefreshEAFTime fills both labels from one query, so they
        /// change together.
        /// </summary>
        private DzSpLabel lblEafFirst;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds a day stamp in yyyyMMdd form taken from the ChkMsg config item. EndButton_Click
        /// shows TmpMsgDialog only when today's stamp differs, so the empty default means the
        /// notice shows.
        /// </summary>
        string m_chkDate = "";

        /// <summary>
        /// Holds account codes (CD_ACCTIT) with names (NM_ACCTIT). It is filled from
        /// SELECT_InitLoadData or three default rows and replaced by the option dialog for
        /// New_And_SAEX0004 rows. GetExceptedAccounts turns it into Property.ExceptedAccounts just
        /// before the transfer dialog.
        /// </summary>
        DataTable _accountTable = null;
        /// <summary>
        /// Lists the SAEX0004 sub-items keyed ETC01 to ETC11, each with an S flag of Y or N.
        /// CreateToolBarLogic builds it once; DeleteToolBarLogic and the option dialog change its
        /// flags; OnOperationLogic reads it to form the SAEX0004 parameters.
        /// </summary>
        DataTable _selectedToolbar = null;

        /// <summary>
        /// Holds the vehicle-usage dialog that ShowDuplicateError opens modelessly. The field keeps
        /// at most one instance, since each new error list closes the previous dialog first.
        /// </summary>
        DlgShowUseMenu dlgShowUseMenu = null;

        public BusinessFormFA_2017_NEW()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. splitContainer1 holds dateControl and the first and last
        /// carry-forward labels in its fixed top panel, with dzSplitContainer1 below it.
        /// dzSplitContainer1's upper panel holds the four grids side by side and its lower panel
        /// holds the note labels. Each grid gets grid_BeforeCellCheck, grid_Enter and grid_Leave
        /// here; the column layout itself is set in OnInitGrid.
        /// </summary>
        private void InitializeComponent()
        {
            this.dateControl = new SeasonDateTimeControl_NEW();
            this.grid1 = new SpFlexGrid();
            this.grid2 = new SpFlexGrid();
            this.grid3 = new SpFlexGrid();
            this.grid4 = new SpFlexGrid();
            this.dzSplitContainer1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpSplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.dzLabel1 = new DzSpLabel();
            this.dzLabel40 = new DzSpLabel();
            this.dzLabel39 = new DzSpLabel();
            this.dzLabel38 = new DzSpLabel();
            this.dzLabel37 = new DzSpLabel();
            this.dzLabel36 = new DzSpLabel();
            this.dzLabel32 = new DzSpLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dzSpLabel1 = new DzSpLabel();
            this.dzLabel2 = new DzSpLabel();
            this.lblEafLast = new DzSpLabel();
            this.lblEafFirst = new DzSpLabel();
            this.panel_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dzSplitContainer1)).BeginInit();
            this.dzSplitContainer1.Panel1.SuspendLayout();
            this.dzSplitContainer1.Panel2.SuspendLayout();
            this.dzSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Location = new System.Drawing.Point(0, 70);
            // 
            // panel_toolbar
            // 
            this.panel_toolbar.Location = new System.Drawing.Point(0, 70);
            // 
            // dateControl
            // 
            this.dateControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateControl.BackColor = System.Drawing.Color.Transparent;
            this.dateControl.Location = new System.Drawing.Point(2, 0);
            this.dateControl.Name = "dateControl";
            this.dateControl.ReadOnly = false;
            this.dateControl.Size = new System.Drawing.Size(1001, 67);
            this.dateControl.TabIndex = 12;
            // 
            // grid1
            // 
            this.grid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.grid1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.FrameColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.grid1.GuideKey = null;
            this.grid1.HScrollVisiable = true;
            this.grid1.Location = new System.Drawing.Point(2, 0);
            this.grid1.Name = "grid1";
            this.grid1.ScrollTipFormat = "{0} / {1}";
            this.grid1.Size = new System.Drawing.Size(245, 314);
            this.grid1.TabIndex = 13;
            this.grid1.TabStop = false;
            this.grid1.Text = "flexGrid1";
            this.grid1.VScrollVisiable = true;
            this.grid1.BeforeCellCheck += new SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);
            this.grid1.Enter += new System.EventHandler(this.grid_Enter);
            this.grid1.Leave += new System.EventHandler(this.grid_Leave);
            // 
            // grid2
            // 
            this.grid2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.grid2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid2.FrameColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.grid2.GuideKey = null;
            this.grid2.HScrollVisiable = true;
            this.grid2.Location = new System.Drawing.Point(255, 0);
            this.grid2.Name = "grid2";
            this.grid2.ScrollTipFormat = "{0} / {1}";
            this.grid2.Size = new System.Drawing.Size(244, 313);
            this.grid2.TabIndex = 14;
            this.grid2.TabStop = false;
            this.grid2.Text = "flexGrid1";
            this.grid2.VScrollVisiable = true;
            this.grid2.BeforeCellCheck += new SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);
            this.grid2.Enter += new System.EventHandler(this.grid_Enter);
            this.grid2.Leave += new System.EventHandler(this.grid_Leave);
            // 
            // grid3
            // 
            this.grid3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.grid3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.grid3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid3.FrameColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.grid3.GuideKey = null;
            this.grid3.HScrollVisiable = true;
            this.grid3.Location = new System.Drawing.Point(506, 0);
            this.grid3.Name = "grid3";
            this.grid3.ScrollTipFormat = "{0} / {1}";
            this.grid3.Size = new System.Drawing.Size(245, 314);
            this.grid3.TabIndex = 15;
            this.grid3.TabStop = false;
            this.grid3.Text = "flexGrid1";
            this.grid3.VScrollVisiable = true;
            this.grid3.BeforeCellCheck += new SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);
            this.grid3.Enter += new System.EventHandler(this.grid_Enter);
            this.grid3.Leave += new System.EventHandler(this.grid_Leave);
            // 
            // grid4
            // 
            this.grid4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.grid4.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.grid4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid4.FrameColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.grid4.GuideKey = null;
            this.grid4.HScrollVisiable = true;
            this.grid4.Location = new System.Drawing.Point(757, 0);
            this.grid4.Name = "grid4";
            this.grid4.ScrollTipFormat = "{0} / {1}";
            this.grid4.Size = new System.Drawing.Size(245, 314);
            this.grid4.TabIndex = 16;
            this.grid4.TabStop = false;
            this.grid4.Text = "flexGrid3";
            this.grid4.VScrollVisiable = true;
            this.grid4.BeforeCellCheck += new SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);
            this.grid4.Enter += new System.EventHandler(this.grid_Enter);
            this.grid4.Leave += new System.EventHandler(this.grid_Leave);
            // 
            // dzSplitContainer1
            // 
            this.dzSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dzSplitContainer1.InitHide = false;
            this.dzSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.dzSplitContainer1.Name = "dzSplitContainer1";
            // 
            // dzSplitContainer1.Panel1
            // 
            this.dzSplitContainer1.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.dzSplitContainer1.Panel1.Controls.Add(this.grid1);
            this.dzSplitContainer1.Panel1.Controls.Add(this.grid2);
            this.dzSplitContainer1.Panel1.Controls.Add(this.grid3);
            this.dzSplitContainer1.Panel1.Controls.Add(this.grid4);
            // 
            // dzSplitContainer1.Panel2
            // 
            this.dzSplitContainer1.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dzSplitContainer1.Panel2.Controls.Add(this.label1);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel1);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel40);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel39);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel38);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel37);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel36);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel32);
            this.dzSplitContainer1.Size = new System.Drawing.Size(1005, 502);
            this.dzSplitContainer1.SplitButton = Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpSplitContainer.SplitButtonDisplay.Visible;
            this.dzSplitContainer1.SplitterDistance = 322;
            this.dzSplitContainer1.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(89, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(757, 14);
            this.label1.TabIndex = 14;
            this.label1.Text = "아래 메뉴는 반드시 해당년도의 종료월을 조회한 후에 마감을 하셔야 정확한 금액을 이월할 수 있습니다.";
            // 
            // dzLabel1
            // 
            this.dzLabel1.CurrentForeColor = System.Drawing.Color.Blue;
            this.dzLabel1.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzLabel1.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzLabel1.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel1.ForeColor = System.Drawing.Color.Blue;
            this.dzLabel1.LabelToolTip = false;
            this.dzLabel1.Location = new System.Drawing.Point(36, 147);
            this.dzLabel1.Name = "dzLabel1";
            this.dzLabel1.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel1.Size = new System.Drawing.Size(947, 16);
            this.dzLabel1.Text = "2007년도에 기업회계기준이 개정 되어, 2006년에서 2007년도 마감후 이월은 지원하지 않습니다. 기초코드등록 이월은 2007년 메뉴에서 직접 이월 할 수 있습니다.";
            this.dzLabel1.TextKey = "";
            // 
            // dzLabel40
            // 
            this.dzLabel40.CurrentForeColor = System.Drawing.Color.Black;
            this.dzLabel40.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzLabel40.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzLabel40.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel40.ForeColor = System.Drawing.Color.Black;
            this.dzLabel40.LabelToolTip = false;
            this.dzLabel40.Location = new System.Drawing.Point(36, 124);
            this.dzLabel40.Name = "dzLabel40";
            this.dzLabel40.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel40.Size = new System.Drawing.Size(882, 16);
            this.dzLabel40.Text = "[9. PJT(누적)손익현황, 10.PJT(누적)원가현황 ] - 각 PJT별로 회계기간 '종료월'로 조회";
            this.dzLabel40.TextKey = "";
            // 
            // dzLabel39
            // 
            this.dzLabel39.CurrentForeColor = System.Drawing.Color.Black;
            this.dzLabel39.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzLabel39.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzLabel39.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel39.ForeColor = System.Drawing.Color.Black;
            this.dzLabel39.LabelToolTip = false;
            this.dzLabel39.Location = new System.Drawing.Point(36, 104);
            this.dzLabel39.Name = "dzLabel39";
            this.dzLabel39.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel39.Size = new System.Drawing.Size(882, 16);
            this.dzLabel39.Text = "[7. 기간별 손익계산서(세목별), 8. 기간별 원가명세서(세목별)] - 월별탭에서 회계기간 '시작월~종료월'로 조회";
            this.dzLabel39.TextKey = "";
            // 
            // dzLabel38
            // 
            this.dzLabel38.CurrentForeColor = System.Drawing.Color.Black;
            this.dzLabel38.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzLabel38.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzLabel38.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel38.ForeColor = System.Drawing.Color.Black;
            this.dzLabel38.LabelToolTip = false;
            this.dzLabel38.Location = new System.Drawing.Point(36, 84);
            this.dzLabel38.Name = "dzLabel38";
            this.dzLabel38.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel38.Size = new System.Drawing.Size(882, 16);
            this.dzLabel38.Text = "[5. 중단사업손익계산서, 6. 중단사업제조원가명세서] - 회계기간 '종료월'로 조회";
            this.dzLabel38.TextKey = "";
            // 
            // dzLabel37
            // 
            this.dzLabel37.CurrentForeColor = System.Drawing.Color.Blue;
            this.dzLabel37.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzLabel37.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzLabel37.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel37.ForeColor = System.Drawing.Color.Blue;
            this.dzLabel37.LabelToolTip = false;
            this.dzLabel37.Location = new System.Drawing.Point(36, 64);
            this.dzLabel37.Name = "dzLabel37";
            this.dzLabel37.OutterLIneColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.dzLabel37.Size = new System.Drawing.Size(882, 16);
            this.dzLabel37.Text = "[2. 손익계산서(세목별), 3. 이익잉여금 처분계산서, 4. {0}] - 회계기간 '종료월'로 조회";
            this.dzLabel37.TextKey = "";
            // 
            // dzLabel36
            // 
            this.dzLabel36.CurrentForeColor = System.Drawing.Color.Blue;
            this.dzLabel36.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzLabel36.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzLabel36.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel36.ForeColor = System.Drawing.Color.Blue;
            this.dzLabel36.LabelToolTip = false;
            this.dzLabel36.Location = new System.Drawing.Point(36, 44);
            this.dzLabel36.Name = "dzLabel36";
            this.dzLabel36.OutterLIneColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.dzLabel36.Size = new System.Drawing.Size(882, 16);
            this.dzLabel36.Text = "[1. 제조원가명세서(세목별)]";
            this.dzLabel36.TextKey = "";
            // 
            // dzLabel32
            // 
            this.dzLabel32.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel32.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzLabel32.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzLabel32.DzLabelType = DzSpLabel.LabelType.Title;
            this.dzLabel32.DzTitleLabelType = DzSpLabel.TitleLabelType.SubTitle;
            this.dzLabel32.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel32.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel32.LabelToolTip = false;
            this.dzLabel32.Location = new System.Drawing.Point(19, 13);
            this.dzLabel32.Name = "dzLabel32";
            this.dzLabel32.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel32.Size = new System.Drawing.Size(973, 21);
            this.dzLabel32.Text = "참고 사항 : ";
            this.dzLabel32.TextKey = "";
            this.dzLabel32.TitleLabel = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(9, 106);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dzSpLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.dzLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.lblEafLast);
            this.splitContainer1.Panel1.Controls.Add(this.lblEafFirst);
            this.splitContainer1.Panel1.Controls.Add(this.dateControl);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dzSplitContainer1);
            this.splitContainer1.Size = new System.Drawing.Size(1005, 577);
            this.splitContainer1.SplitterDistance = 67;
            this.splitContainer1.SplitterWidth = 8;
            this.splitContainer1.TabIndex = 21;
            // 
            // dzSpLabel1
            // 
            this.dzSpLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dzSpLabel1.BackColor = System.Drawing.Color.FromArgb(246, 248, 251);
            this.dzSpLabel1.CurrentBackColor = System.Drawing.Color.FromArgb(246, 248, 251);
            this.dzSpLabel1.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzSpLabel1.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel1.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzSpLabel1.Font = new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzSpLabel1.LabelToolTip = false;
            this.dzSpLabel1.Location = new System.Drawing.Point(733, 36);
            this.dzSpLabel1.Name = "dzSpLabel1";
            this.dzSpLabel1.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel1.Size = new System.Drawing.Size(113, 21);
            this.dzSpLabel1.Text = "■ 최종 마감후이월";
            this.dzSpLabel1.TextKey = "";
            // 
            // dzLabel2
            // 
            this.dzLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dzLabel2.BackColor = System.Drawing.Color.FromArgb(246, 248, 251);
            this.dzLabel2.CurrentBackColor = System.Drawing.Color.FromArgb(246, 248, 251);
            this.dzLabel2.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel2.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzLabel2.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzLabel2.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel2.LabelToolTip = false;
            this.dzLabel2.Location = new System.Drawing.Point(733, 15);
            this.dzLabel2.Name = "dzLabel2";
            this.dzLabel2.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel2.Size = new System.Drawing.Size(113, 21);
            this.dzLabel2.Text = "■ 최초 마감후이월";
            this.dzLabel2.TextKey = "";
            // 
            // lblEafLast
            // 
            this.lblEafLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEafLast.BackColor = System.Drawing.Color.FromArgb(246, 248, 251);
            this.lblEafLast.CurrentBackColor = System.Drawing.Color.FromArgb(246, 248, 251);
            this.lblEafLast.CurrentForeColor = System.Drawing.Color.Blue;
            this.lblEafLast.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.lblEafLast.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.lblEafLast.Font = new System.Drawing.Font("굴림", 9F);
            this.lblEafLast.ForeColor = System.Drawing.Color.Blue;
            this.lblEafLast.LabelToolTip = false;
            this.lblEafLast.Location = new System.Drawing.Point(854, 36);
            this.lblEafLast.Name = "lblEafLast";
            this.lblEafLast.OutterLIneColor = System.Drawing.Color.Empty;
            this.lblEafLast.Size = new System.Drawing.Size(140, 21);
            this.lblEafLast.Text = "이월 기록 없음";
            this.lblEafLast.TextKey = "";
            // 
            // lblEafFirst
            // 
            this.lblEafFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEafFirst.BackColor = System.Drawing.Color.FromArgb(246, 248, 251);
            this.lblEafFirst.CurrentBackColor = System.Drawing.Color.FromArgb(246, 248, 251);
            this.lblEafFirst.CurrentForeColor = System.Drawing.Color.Blue;
            this.lblEafFirst.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.lblEafFirst.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.lblEafFirst.Font = new System.Drawing.Font("굴림", 9F);
            this.lblEafFirst.ForeColor = System.Drawing.Color.Blue;
            this.lblEafFirst.LabelToolTip = false;
            this.lblEafFirst.Location = new System.Drawing.Point(854, 15);
            this.lblEafFirst.Name = "lblEafFirst";
            this.lblEafFirst.OutterLIneColor = System.Drawing.Color.Empty;
            this.lblEafFirst.Size = new System.Drawing.Size(140, 21);
            this.lblEafFirst.Text = "이월 기록 없음";
            this.lblEafFirst.TextKey = "";
            // 
            // BusinessFormFA_2017_NEW
            // 
            this._DzTitle = "BusinessFormFA_NEW";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 713);
            this.Controls.Add(this.splitContainer1);
            this.Name = "BusinessFormFA_2017_NEW";
            this.Text = "BusinessFormFA_NEW";
            this.Controls.SetChildIndex(this.panel_Header, 0);
            this.Controls.SetChildIndex(this.panel_title, 0);
            this.Controls.SetChildIndex(this.panel_toolbar, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel_Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid4)).EndInit();
            this.dzSplitContainer1.Panel1.ResumeLayout(false);
            this.dzSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dzSplitContainer1)).EndInit();
            this.dzSplitContainer1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void OnRegisterControl()
        {
            base.OnRegisterControl();
        }

        #region 버튼 공통 메서드 - BusinessForm에서 단순화해서 집어넣음.
        /// <summary>
        /// Routes toolbar buttons: SelectButton toggles all checks, EndButton runs the closing or
        /// its cancellation, and any other button is ignored. OnLoad subscribes this handler as its
        /// last step, so the handler is never attached for product codes 16, 64 and 128, where
        /// OnLoad closes the form earlier.
        /// </summary>
        private void BusinessFormFA_NEW_OnClickToolButtonItem(DzSpButton sender)
        {
            if (sender == this.SelectButton)
                this.SelectButton_Click();
            else if (sender == this.EndButton)
                this.EndButton_Click();
        }

        /// <summary>
        /// Reacts only to the Custom category with the control name BASE_CODE_SEND. It calls
        /// BaseCodeTransferButton_Click with a null sender and null args, which that method never
        /// reads.
        /// </summary>
        private void BusinessFormFA_NEW_OnClickCustomButtonItem(CustomToolButtonCategory category, string controlName)
        {
            switch (category)
            {
                case CustomToolButtonCategory.None:
                    break;
                case CustomToolButtonCategory.Custom:
                    if (controlName == BASE_CODE_SEND)
                    {
                        this.BaseCodeTransferButton_Click(null, null);
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 폼 초기화 리스너
        /// </summary>
        protected override void OnInitLoadData()
        {
            // Runs after the base load, in this order: the EAF time labels, the excepted-account
            // table, and the EAF header and item setup. Then come the menu list that feeds all
            // four grids, the date control, the SAEX0004 list and the daily-notice stamp.
            base.OnInitLoadData();
            DataRow newRow = null;

            // Any exception in this block is caught and only written to the console. If it happens
            // before _accountTable is assigned, the field stays null and GetExceptedAccounts
            // returns null.
            try
            {
                this.RestoreEAFTime();
                this.RefreshEAFTime();

                // 전기분 재무상태표 존재여부 조회
                IDataResult result;

                // Keeps the result only when its first table has at least one row. A null result
                // or an empty table leads to the three default accounts below.
                result = base.BusinessProcessLayer.Execute("SELECT_InitLoadData", new object[] { null });
                if(result != null && result.ResultDataSet.Tables.Count > 0 && result.ResultDataSet.Tables[0].Rows.Count > 0 )
                {
                    _accountTable = result.ResultDataSet.Tables[0];
                }
                else
                {
                    // Builds a fallback table with the same two columns as the query result.
                    // Traced through GetExceptedAccounts, these three rows give the codes 10100,
                    // 13500 and 25500, in insertion order.
                    _accountTable = new DataTable("ACCOUNTTABLE");
                    _accountTable.Columns.Add("CD_ACCTIT", typeof(string));
                    _accountTable.Columns.Add("NM_ACCTIT", typeof(string));
                    

                    newRow = _accountTable.NewRow();
                    newRow["CD_ACCTIT"] = "10100";
                    newRow["NM_ACCTIT"] = "현금";
                    _accountTable.Rows.Add(newRow);

                    newRow = _accountTable.NewRow();
                    newRow["CD_ACCTIT"] = "13500";
                    newRow["NM_ACCTIT"] = "부가세대급금";
                    _accountTable.Rows.Add(newRow);

                    newRow = _accountTable.NewRow();
                    newRow["CD_ACCTIT"] = "25500";
                    newRow["NM_ACCTIT"] = "부가세예수금";
                    _accountTable.Rows.Add(newRow);                    
                }
            }
            catch
            {Console.WriteLine("Oops!");}

            // 프로세스 추가 기능 2015.12.04 
            FTS_EAF_2016_NEW feaf = new FTS_EAF_2016_NEW(base.WorkspaceContext, ProductType.SmartA, ModuleType.FA);
            // When IsValidate reports false, only the missing pieces are created. The header is
            // created if IsExistsHeader is false and the items if IsExistsAllItems is false, so an
            // existing header is not created again.
            if (!feaf.IsValidate())
            {
                if (!feaf.IsExistsHeader)
                    feaf.CreateHeader();

                if (!feaf.IsExistsAllItems)
                    feaf.CreateItems();
            }

            DataTable dtMenu = null;
            // Loads the carry-forward menu list for module SA. If IsValidData rejects the result,
            // only a notice is shown and the whole else branch is skipped. In that case the grids
            // stay unbound, dateControl is not initialized, _selectedToolbar stays null and
            // m_chkDate stays empty.
            IDataResult eafLoadResult = base.BusinessProcessLayer.Execute("SELECT_FTS_EAF", new object[] { "SA" });

            if (!IsValidData(eafLoadResult))
            {
                DzSpMessageBox.Show("마감후이월 대상 목록을 표시할 수 없습니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Exclamation);
			}
            else
            {
                // Works on a copy, so the added columns and row edits stay off the result set. S
                // holds the Y/N check value, while CHK_AUTO and CHK_COUNT hold the link auto-check
                // state. CHK_COUNT is UInt32 because FindLinkMenu unboxes it with a (uint) cast.
                dtMenu = eafLoadResult.ResultDataSet.Tables[0].Copy();

                dtMenu.Columns.Add("S", typeof(string));
                dtMenu.Columns.Add("CHK_AUTO", typeof(bool));
				dtMenu.Columns.Add("CHK_COUNT", typeof(UInt32));

				// 2010년 이상 부터는 표시 이름을 변경한다.
				if (int.Parse(CompInfo.회계기간시작년월일.Substring(0, 4)) >= 2010)
                {
                    // When the fiscal start year (the first four characters of 회계기간시작년월일) reaches
                    // the year in the condition, the display name of the SA row with SQ_EAF 11 is
                    // replaced. No match leaves the table unchanged.
                    DataRow[] menuRows = dtMenu.Select("SQ_EAF=11 AND ID_MODULE='SA'");
                    if (menuRows.Length > 0)
                        menuRows[0]["NM_MENU"] = "전기분 재무상태표";
                }

                // Clone copies only the schema, including the three added columns, so each grid
                // table starts empty and gets its rows through ImportRow.
                DataTable dtLeft = dtMenu.Clone();
                DataTable dtCenter = dtMenu.Clone();
                DataTable dtRight = dtMenu.Clone();
                DataTable dtRight2 = dtMenu.Clone();

                // Product codes 16, 64 and 128 recur throughout this form. They narrow groups 1
                // and 2 to fixed ID_MENU lists, leave grids 3 and 4 unbound, and change several
                // labels and layouts.
                if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
                    this.AllowBaseCodeTransfer = false;

                // grid1의 설정. 기초코드 등록의 경우 기수 관계없이 독자적으로 돌아감                
                DataRow[] rows;
                if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
                    rows = dtMenu.Select("ID_GROUP=1 AND ID_MENU IN('SABC0101','SABC0104','SABC0103','SABC0108','SAAS0101')", "SQ_EAF ASC");
                else
                    rows = dtMenu.Select("ID_GROUP=1", "SQ_EAF ASC");
                // Each selected row starts checked (S = Y) with no automatic link state. ImportRow
                // copies the row's current values, so these edits on dtMenu carry into dtLeft.
                // NM_MENU goes through MakeInsertSpace with 23 here and with 32 for grids 3 and 4.
                foreach (DataRow row in rows)
                {
                    row["S"] = "Y";
                    row["CHK_AUTO"] = false;
                    row["CHK_COUNT"] = 0;
                    row["NM_MENU"] = Melralia.Framework.Windows.Shared.Common.CheckUtil.MakeInsertSpace(23, row["NM_MENU"].ToString());
                    dtLeft.ImportRow(row);
                }
                // These columns are added after the import, so every row starts with DBNull in
                // both. The TY_OPTION loop below fills them for rows that have an option type.
                dtLeft.Columns.Add("NM_OPTION", typeof(string));
                dtLeft.Columns.Add("MN_OPTION", typeof(int));


                // grid2의 설정. 기초정보 관리
                if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
                    rows = dtMenu.Select("ID_GROUP=2 AND ID_MENU IN('SABM0101','SABM0102','SABM0103','SABM0104','SABM0109')", "SQ_EAF ASC");
                else
                    rows = dtMenu.Select("ID_GROUP=2", "SQ_EAF ASC");
                foreach (DataRow row in rows)
                {
                    row["S"] = "Y";
                    row["CHK_AUTO"] = false;
                    row["CHK_COUNT"] = 0;
                    row["NM_MENU"] = Melralia.Framework.Windows.Shared.Common.CheckUtil.MakeInsertSpace(23, row["NM_MENU"].ToString());
                    dtCenter.ImportRow(row);
                }
                dtCenter.Columns.Add("NM_OPTION", typeof(string));
                dtCenter.Columns.Add("MN_OPTION", typeof(int));

                if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
                {
                    // Group 3 is selected without a sort expression, so its rows keep dtMenu
                    // order; the other groups are sorted by SQ_EAF.
                    rows = dtMenu.Select(" ID_GROUP = 3 ");
                    foreach (DataRow row in rows)
                    {
                        row["S"] = "Y";
                        row["CHK_AUTO"] = false;
                        row["CHK_COUNT"] = 0;

                        row["NM_MENU"] = Melralia.Framework.Windows.Shared.Common.CheckUtil.MakeInsertSpace(32, row["NM_MENU"].ToString());
                        dtRight.ImportRow(row);
                    }
                }

                // grid4의 설정
                if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
                {
                    rows = dtMenu.Select("ID_GROUP=4", "SQ_EAF ASC");
                    foreach (DataRow row in rows)
                    {
                        row["S"] = "Y";
                        row["CHK_AUTO"] = false;
                        row["CHK_COUNT"] = 0;
                        row["NM_MENU"] = Melralia.Framework.Windows.Shared.Common.CheckUtil.MakeInsertSpace(32, row["NM_MENU"].ToString());
                        dtRight2.ImportRow(row);
                    }
                }

                // After binding, each grid row's TY_OPTION decides its option label and value. In
                // grid1, New, New_And_Update, Update and Update_And_SAEX0004 get "전체" and SAEX0004
                // gets "선택", all with MN_OPTION 1. Any other value gets "-" and -1.
                this.grid1.SetDataSource(dtLeft, false);

                // 옵션 설정
                foreach (C1.Win.C1FlexGrid.Row dr in this.grid1.Rows)
                {
                    // Rows whose TY_OPTION is DBNull, null or an empty string are skipped and keep
                    // an empty NM_OPTION. grid1_CellClick applies the same three checks and
                    // ignores clicks on those rows.
                    if (dr["TY_OPTION"] == System.DBNull.Value)
                    {
                        continue;
                    }
                    else
                    {
                        if (dr["TY_OPTION"] == null)
                        {
                            continue;
                        }
                        else
                        {
                            if (dr["TY_OPTION"].ToString().Length == 0)
                            {
                                continue;
                            }
                            else
                            {
                                switch ((OptionType)Convert.ToInt32(dr["TY_OPTION"]))
                                {
                                    case OptionType.New:
                                        dr["NM_OPTION"] = "전체";
                                        dr["MN_OPTION"] = 1;
                                        break;
                                    case OptionType.New_And_Update:
                                        dr["NM_OPTION"] = "전체";
                                        dr["MN_OPTION"] = 1;
                                        break;
                                    case OptionType.Update:
                                        dr["NM_OPTION"] = "전체";
                                        dr["MN_OPTION"] = 1;
                                        break;
                                    case OptionType.SAEX0004:
                                        dr["NM_OPTION"] = "선택";
                                        dr["MN_OPTION"] = 1;
                                        break;
                                    case OptionType.Update_And_SAEX0004:
                                        dr["NM_OPTION"] = "전체";
                                        dr["MN_OPTION"] = 1;
                                        break;
                                    default:
                                        dr["NM_OPTION"] = "-";
                                        dr["MN_OPTION"] = -1;
                                        break;
                                }
                            }
                        }
                    }
                }

                // grid2 maps only SAEX0004 and New_And_SAEX0004 to "선택" with MN_OPTION 1. Every
                // other option type shows "-" with -1.
                this.grid2.SetDataSource(dtCenter, false);

                // 옵션 설정
                foreach (C1.Win.C1FlexGrid.Row dr in this.grid2.Rows)
                {
                    if (dr["TY_OPTION"] == System.DBNull.Value)
                    {
                        continue;
                    }
                    else
                    {
                        if (dr["TY_OPTION"] == null)
                        {
                            continue;
                        }
                        else
                        {
                            if (dr["TY_OPTION"].ToString().Length == 0)
                            {
                                continue;
                            }
                            else
                            {
                                switch ((OptionType)Convert.ToInt32(dr["TY_OPTION"]))
                                {
                                    case OptionType.SAEX0004:
                                        dr["NM_OPTION"] = "선택";
                                        dr["MN_OPTION"] = 1;
                                        break;
                                    case OptionType.New_And_SAEX0004:
                                        dr["NM_OPTION"] = "선택";
                                        dr["MN_OPTION"] = 1;
                                        break;
                                    default:
                                        dr["NM_OPTION"] = "-";
                                        dr["MN_OPTION"] = -1;
                                        break;
                                }
                            }
                        }
                    }
                }

                // Outside these product codes, grids 3 and 4 are bound here. Otherwise their
                // DataSource stays null, which InitialCheckData treats as nothing to do.
                if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
                {
                    this.grid3.SetDataSource(dtRight, false);

                    this.grid4.SetDataSource(dtRight2, false);
                }

                // DateControl 에 WORKSPACE 객체 초기화
                dateControl.WorkspaceContext = base.WorkspaceContext;

                // Runs only after the control has received WorkspaceContext on the line above.
                dateControl.InitializeControl();


                // The first call builds _selectedToolbar with every row set to S = Y. The second
                // call finds it already built and only sets every S back to Y, so the list ends
                // fully selected.
                this.CreateToolBarLogic();

                this.CreateToolBarLogic();

                // 기초코드 이월 기능 활성화
                this.AllowBaseCodeTransfer = true;

                // 마감메시지 표시 멤버 초기화
                Melralia.Fuzzy.Windows.Interface.DzFormItem item = this.m_Config.GetFormItem("ChkMsg");
                // Copies the saved day stamp from the ChkMsg config item when one exists, so the
                // once-a-day notice in EndButton_Click can be skipped on the same day.
                if (item.Data1 != null) m_chkDate = item.Data1;

                // The first note label names a different statement for product codes 16, 64 and
                // 128.
                if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
                {
                    this.dzLabel36.Text = "[1. 제조원가명세서(세목별)]";
                }
                else
                    this.dzLabel36.Text = "[1. 이익잉여금 처분계산서]";
            }
        }

        /// <summary>
        /// SAEX0004와 관련된 모든 툴바를 해제
        /// </summary>
        private void DeleteToolBarLogic()
        {
            // Sets S to N on every SAEX0004 sub-item, so OnOperationLogic passes no KEY parameters
            // for it. _selectedToolbar must already have been built by CreateToolBarLogic.
            foreach (DataRow row in _selectedToolbar.Rows)
                row["S"] = "N";
        }

        /// <summary>
        /// SAEX0004와 관련된 톨바를 설정
        /// </summary>
        private void CreateToolBarLogic()
        {
            // Builds the list only on the first call; later calls only reset S to Y. The optional
            // ETC08 row is therefore decided once, from the fiscal end date at the first build.
            if (_selectedToolbar == null)
            {
                _selectedToolbar = new DataTable("ETCTOOLBAR");
                _selectedToolbar.Columns.Add("S", typeof(string));
                _selectedToolbar.Columns.Add("NM_MENU", typeof(string));
                _selectedToolbar.Columns.Add("NM_ASSEMBLY", typeof(string));
                _selectedToolbar.Columns.Add("NM_GROUP", typeof(string));
                _selectedToolbar.Columns.Add("KEY", typeof(string));

                // Every row uses the same assembly and group. Only S and KEY matter to the rest of
                // this form: the KEY values become the SAEX0004 parameters, and ETC11 triggers the
                // e-mail data check in EndButton_Click.
                DataRow dr = _selectedToolbar.NewRow();
                dr["S"] = "Y";
                dr["NM_MENU"] = "품명 등록 [매입매출전표]";
                dr["KEY"] = "ETC01";
                dr["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                dr["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(dr);

                dr = _selectedToolbar.NewRow();
                dr["S"] = "Y";
                dr["NM_MENU"] = "화면 구성 [매입매출전표]";
                dr["KEY"] = "ETC02";
                dr["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                dr["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(dr);

                dr = _selectedToolbar.NewRow();
                dr["S"] = "Y";
                dr["NM_MENU"] = "자동 분개 [매입매출전표/일반전표]";
                dr["KEY"] = "ETC03";
                dr["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                dr["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(dr);

                dr = _selectedToolbar.NewRow();
                dr["S"] = "Y";
                dr["NM_MENU"] = "분류 수정 [합계 잔액 시산표]";
                dr["KEY"] = "ETC04";
                dr["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                dr["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(dr);

                dr = _selectedToolbar.NewRow();
                dr["S"] = "Y";
                dr["NM_MENU"] = "분개 설정 [통장거래정리입력]";
                dr["KEY"] = "ETC05";
                dr["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                dr["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(dr);

                // Parses 회계기간종료년월일 whole as an eight-digit yyyyMMdd integer, so it must hold
                // digits only. The ETC08 row is added only when the value is below the fixed
                // cutoff in the condition, which leaves eight or nine rows.
                int _CompYear = int.Parse(CompInfo.회계기간종료년월일);
                if (_CompYear < 20170101)
                {
                    dr = _selectedToolbar.NewRow();
                    dr["S"] = "Y";
                    dr["NM_MENU"] = "적요 합산 [적요별원장]";
                    dr["KEY"] = "ETC08";
                    dr["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                    dr["NM_GROUP"] = "기초 정보 관리 I";
                    _selectedToolbar.Rows.Add(dr);
                }

                dr = _selectedToolbar.NewRow();
                dr["S"] = "Y";
                dr["NM_MENU"] = "출력 등록 [결산부속명세서]";
                dr["KEY"] = "ETC09";
                dr["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                dr["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(dr);

                dr = _selectedToolbar.NewRow();
                dr["S"] = "Y";
                dr["NM_MENU"] = "명세서 등록 [결산부속명세서]";
                dr["KEY"] = "ETC10";
                dr["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                dr["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(dr);

                dr = _selectedToolbar.NewRow();
                dr["S"] = "Y";
                dr["NM_MENU"] = "이메일 등록 [전자세금계산서발행]";
                dr["KEY"] = "ETC11";
                dr["NM_ASSEMBLY"] = "EAF.FAEX0004.dll";
                dr["NM_GROUP"] = "기초 정보 관리 I";
                _selectedToolbar.Rows.Add(dr);
            }
            else
            {
                foreach (DataRow row in _selectedToolbar.Rows)
                    row["S"] = "Y";
            }
            
        }

        /// <summary>
        /// 폼 그리드 초기화 리스너
        /// </summary>
        protected override void OnInitGrid()
        {
            // Lays out the four grids after the base setup. grid1 and grid2 get five columns: the
            // S check column, NM_MENU, the NM_OPTION label, and MN_OPTION and TY_OPTION at width
            // 0. Because column 3 is NM_OPTION, grid1_CellClick reacts only to e.Col 3.
            base.OnInitGrid();

            //기초코드 등록
            string[] columnNames = { "S", "기초코드 등록", "옵션", "", "" };
            this.grid1.SetStart(1, 1, 6, 1, false);
            this.grid1.SetColHeadName(columnNames);
			// Makes column 1 a check column that stores Y or N, matching the S values written in
			// OnInitLoadData.
			this.grid1.SetColStyle(1, true, "Y;N");
            this.grid1.SetColStyle(2, "NM_MENU", 150, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this.grid1.SetColStyle(3, "NM_OPTION", 60, true, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            this.grid1.SetColStyle(4, "MN_OPTION", 0, false, typeof(int), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            this.grid1.SetColStyle(5, "TY_OPTION", 0, false, typeof(int), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);

            // Menu names and option labels cannot be typed into; options change only through the
            // dialog opened from grid1_CellClick.
            grid1.Cols["NM_MENU"].AllowEditing = false;
            grid1.Cols["NM_OPTION"].AllowEditing = false;
            grid1.Cols["NM_MENU"].AutoSize = true;

			// 추가불허로 변경 - 추가하고, S컬럼 체크를 풀면 해당 문제를 풀 수 없다.
            this.grid1.AllowAddRow = false;
            this.grid1.SetEnd(SpGridLayoutModeEnum.View);

            // Attaches the click and row-change handlers after the layout is set. BeforeRowChange
            // is attached only to grid1, because base-code transfer mode restricts rows only
            // there.
            this.grid1.CellClick += new SpCellClickEventHandler(grid1_CellClick);
            this.grid1.Enter += new EventHandler(grid_Enter);
            this.grid1.BeforeRowChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid1_BeforeRowChange);
            //기초정보
            columnNames = new string[] { "S", "기초정보 관리", "옵션", "", "" };
            this.grid2.SetStart(1, 1, 6, 1, false);
            this.grid2.SetColHeadName(columnNames);
			this.grid2.SetColStyle(1, true, "Y;N");
            this.grid2.SetColStyle(2, "NM_MENU", 155, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            this.grid2.SetColStyle(3, "NM_OPTION", 55, true, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            this.grid2.SetColStyle(4, "MN_OPTION", 0, false, typeof(int), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            this.grid2.SetColStyle(5, "TY_OPTION", 0, false, typeof(int), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);

            grid2.Cols["NM_MENU"].AutoSize = true;
            grid2.Cols["NM_MENU"].AllowEditing = false;
            grid2.Cols["NM_OPTION"].AllowEditing = false;

			// 추가불허로 변경 - 추가하고, S컬럼 체크를 풀면 해당 문제를 풀 수 없다.
            this.grid2.AllowAddRow = false;
            this.grid2.SetEnd(SpGridLayoutModeEnum.View);

            // grid2 reuses grid1_CellClick, so its option column opens the same dialog and its
            // result is written back through the same code.
            this.grid2.CellClick += new SpCellClickEventHandler(grid1_CellClick);
            this.grid2.Enter += new EventHandler(grid_Enter);


            //자금예산이월-----------------------
            if(base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
            {
                columnNames = new string[] { "" };
            }
            else
            {
                columnNames = new string[] { "S", "기초정보 관리 II" };
            }
            // 실무면
            if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
            {
                this.grid3.SetStart(1, 1, 2, 1, false);
                this.grid3.SetColHeadName(columnNames);
                this.grid3.SetColStyle(1, "NM_MENU", 210, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
                this.grid3.Cols["NM_MENU"].AutoSize = true;
            }
            else
            {
                this.grid3.SetStart(1, 1, 3, 1, false);
                this.grid3.SetColHeadName(columnNames);
				this.grid3.SetColStyle(1, true, "Y;N");
                this.grid3.SetColStyle(2, "NM_MENU", 210, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            }
            this.grid3.Cols["NM_MENU"].AutoSize = true;
            this.grid3.Cols["NM_MENU"].AllowEditing = false;

			// 추가불허로 변경 - 추가하고, S컬럼 체크를 풀면 해당 문제를 풀 수 없다.
            this.grid3.AllowAddRow = false;
            this.grid3.SetEnd(SpGridLayoutModeEnum.View);

            this.grid3.Enter += new EventHandler(grid_Enter);


            // 재무회계이월
            if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
            {
                columnNames = new string[] { "" };
            }
            else
            {
                columnNames = new string[] { "S", "자금/예산 관리" };
            }
            // grid4 follows the same two layouts as grid3, chosen by the same product codes.
            if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
            {
                this.grid4.SetStart(1, 1, 2, 1, false);
                this.grid4.SetColHeadName(columnNames);
                this.grid4.SetColStyle(1, "NM_MENU", 210, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
                this.grid4.Cols["NM_MENU"].AutoSize = true;
            }
            else
            {
                this.grid4.SetStart(1, 1, 3, 1, false);
                this.grid4.SetColHeadName(columnNames);
				this.grid4.SetColStyle(1, true, "Y;N");
                this.grid4.SetColStyle(2, "NM_MENU", 210, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            }
            this.grid4.Cols["NM_MENU"].AutoSize = true;

			// 추가불허로 변경 - 추가하고, S컬럼 체크를 풀면 해당 문제를 풀 수 없다.
            this.grid4.AllowAddRow = false;

            this.grid4.Cols["NM_MENU"].AllowEditing = false;
            this.grid4.SetEnd(SpGridLayoutModeEnum.View);

            this.grid4.Enter += new EventHandler(grid_Enter);


        }

        /// <summary>
        /// While base-code transfer mode is on (the button text contains "해제"), moving the
        /// selection to any grid1 row other than 3, 5, 6 or 8 is cancelled. Those are the rows
        /// BaseCodeTransferButton_Click checks. For example, a move to row 4 is cancelled and a
        /// move to row 5 goes through.
        /// </summary>
        private void grid1_BeforeRowChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (BaseCodeTransferButtonText.IndexOf("해제") > -1)
            {
                if (e.NewRange.r1 != 3 && e.NewRange.r1 != 5 && e.NewRange.r1 != 6 && e.NewRange.r1 != 8)
                {
                    // 아무것도 건드리지 못하게 처리
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// 폼 초기 포컥스 리스너
        /// </summary>
        protected override void OnSetInitFocus()
        {
            base.OnSetInitFocus();
            this.grid1.Select();
        }

        /// <summary>
        /// 기초코드 이월 그리드의 마감 후 이월 조건 관련 이벤트 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grid1_CellClick(object sender, SpCellClickEventArgs e)
        {
            // Only the NM_OPTION column, index 3, opens the option dialog.
            if (e.Col != 3) return;
            /* 기초코드 이월 옵션 해지상태에서 e.Row를 3 또는 5 or 6 or 8 row로 설정해서 3~8Row에 옵션버튼을 누를 경우 옵션창에 데이터 이상한 데이터 출력.
            * 문제 발생 원인@3Row부터 선택 문제로 해당부분 이월버튼해제 로직에 추가
            */

            if (BaseCodeTransferButtonText.IndexOf("해제") > -1)
            {
                // In base-code transfer mode only rows 3, 5, 6 and 8 may open the dialog, the same
                // rows that grid1_BeforeRowChange allows.
                if (e.Row != 3 && e.Row != 5 && e.Row != 6 && e.Row != 8)
                {
                    // 아무것도 건드리지 못하게 처리
                    return;
                }
            }

            // sender may be grid1 or grid2, so the row is read from whichever grid raised the
            // click.
            SpFlexGrid sender1 = (SpFlexGrid)sender;
            C1.Win.C1FlexGrid.Row dr = sender1.Rows[e.Row];
            
            if (dr["TY_OPTION"] == System.DBNull.Value)
                return;

            if (dr["TY_OPTION"] == null)
                return;

            if (dr["TY_OPTION"].ToString().Length == 0)
                return;

            // None and Error types carry no options and are ignored; every remaining type opens
            // the dialog.
            OptionType optionType = (OptionType)Convert.ToInt32(dr["TY_OPTION"]);

            if (optionType == OptionType.None || optionType == OptionType.Error)
                return;

            // The dialog's data depends on the option type. SAEX0004 edits the sub-item list,
            // New_And_SAEX0004 edits the excepted accounts, and every other type passes null and
            // works only from the current MN_OPTION value.
            System.Data.DataTable dataSource = null;
            if (optionType == OptionType.SAEX0004)
                dataSource = _selectedToolbar;
            else if (optionType == OptionType.New_And_SAEX0004)
                dataSource = _accountTable;
            else
                dataSource = null;

            // Results come back through DialogController_NEW.Output, keyed by name. Nothing
            // changes when the dialog does not return OK.
            if (DialogResult.OK == DialogController_NEW.Show(DialogType.R8_OPTION, optionType, (int)dr["MN_OPTION"], dataSource))
            {
                if (optionType == OptionType.SAEX0004)
                {
                    // The dialog's table replaces _selectedToolbar. The S cell at the same row
                    // index in grid2 is then checked when at least one sub-item is still Y, and
                    // unchecked when none are. For example, deselecting all eight or nine rows
                    // leaves it unchecked.
                    _selectedToolbar = (DataTable)DialogController_NEW.Output["OPTION_SELECTED"];
                    System.Data.DataRow[] rows = _selectedToolbar.Select("S='Y'");
                   
                    if (rows.Length > 0)
                        grid2.SetCellCheck(e.Row, "S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                    else
                        grid2.SetCellCheck(e.Row, "S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                    
                }
                else if (optionType == OptionType.New_And_SAEX0004)
                {
                    // GetExceptedAccounts reads the edited table later, when the transfer starts.
                    _accountTable = (DataTable)DialogController_NEW.Output["OPTION_ACCOUNT"];
                }
                else
                {
                    // Writes the label and value back and accepts the row's changes.
                    // GetErrCarCodeDt later reads MN_OPTION, counting the SABC0109 rows whose
                    // value is 2.
                    dr["NM_OPTION"] = (string)DialogController_NEW.Output["OPTION_STRING"];
                    dr["MN_OPTION"] = (int)DialogController_NEW.Output["OPTION_VALUE"];
                    sender1.AcceptChanges(e.Row);
                }
            }
        }

        /// <summary>
        /// 시스템메뉴에 의해 프로그램이 종료될 때 발생하는 이벤트 처리
        /// </summary>
        /// <param name="nID">시스템메뉴ID</param>
        protected override void OnSysQuit(int nID)
        {
            base.OnSysQuit(nID);
        }

        /// <summary>
        /// 폼이 로드될 때 리스너
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // In the designer nothing runs, not even base.OnLoad.
            if (this.DesignMode)
                return;

            // 실무, 응시, 교육(자체교육) 일 경우 메시지 출력하고 종료
            if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
            {
                // For product codes 16, 64 and 128, the form closes before base.OnLoad and before
                // either button handler is subscribed.
                DzSpMessageBox.Show("응시용 프로그램에서는 지원하지 않습니다.");
                this.Close();
                return;
            }

            // The custom button handler is subscribed right after base.OnLoad; the toolbar handler
            // is subscribed only at the end of this method.
            base.OnLoad(e);
            this.OnClickCustomButtonItem += new ClickCustomButtonItem(BusinessFormFA_NEW_OnClickCustomButtonItem);

            // 보조 grid의 체크 상태 초기화
            this.InitialCheckData(grid1, true);
            // Together with the grid1 call above, all four grids get CHK_AUTO and CHK_COUNT from
            // their link properties. Automatic link checks therefore start from the configured
            // state, and unbound grids are left as they are.
            this.InitialCheckData(grid2, true);
            this.InitialCheckData(grid3, true);
            this.InitialCheckData(grid4, true);

            if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
            {
                this.dateControl.CheckTransferBackup.Checked = false;
                this.dateControl.CheckTransferBackup.Visible = false;

                if (int.Parse(CompInfo.회계기간시작년월일.Substring(0, 4)) >= 2010)
                    this.dzLabel37.Text = "[2. 재무상태표, 3. 손익계산서, 4. 제조원가명세서] - 회계기간 '종료월'로 조회";
                else
                    this.dzLabel37.Text = "[2. 대차대조표, 3. 손익계산서, 4. 제조원가명세서] - 회계기간 '종료월'로 조회";

                this.dzLabel38.Visible = false;
                this.dzLabel39.Visible = false;
                this.dzLabel40.Visible = false;

                this.grid3.Enabled = false;
                this.grid4.Enabled = false;
            }
            else
            {
                // Fills dzLabel37's {0} placeholder with the statement name chosen by comparing
                // the fiscal start year with the year in the condition.
                if (int.Parse(CompInfo.회계기간시작년월일.Substring(0, 4)) >= 2010)
                    this.dzLabel37.Text = string.Format(this.dzLabel37.Text, "재무상태표");
                else
                    this.dzLabel37.Text = string.Format(this.dzLabel37.Text, "대차대조표");
            }

            this.OnClickToolButtonItem += new ClickToolButtonItem(BusinessFormFA_NEW_OnClickToolButtonItem);
        }

        /// <summary>
        /// 기초코드 이월 버튼 설정 메서드
        /// 
        /// 기초코드 이월 설정 버튼을 클릭하면, 이월에 필요한 기초코드 메뉴를 제외한 나머지 메뉴는 체크 해제한다.
        /// 
        /// 그리고 이월 여부 선택 메뉴도 해제한다. 이렇게 해서 사용자가 설정을 잘못할 여지를 줄인다.
        /// 
        /// 기초코드 이월 설정은 대상 메뉴가 한계가 있다. 예를 들어 전표 입력을 이월한다거나,
        /// 잔액을 이월한다거나, 기초 코드를 이월한다로 해버리면 결산시 치명적인 오류가 발생할 수 있다.
        /// 그래서 할 수 없이 그냥 기초코드만 이월해버리는 기능만 제공하기로 했다.
        /// 아니면 기초코드 등록 메뉴 하나만으로도 기초코드를 이월할  수는 있다.
        /// 이리 하려면, 등록된 세목은 1년간 변하지 않는다는 장점을 이용하는 방법을 쓰면 된다.
        /// </summary>
        /// <param name="sender">이벤트 Sender</param>
        /// <param name="e">이벤트 EventArgs</param>
        private void BaseCodeTransferButton_Click(object sender, EventArgs e)
        {
            // The mode follows the button text. Text containing "설정" means the mode is off, and
            // this click turns it on after BaseCodeQuestionDialog returns OK; any other text turns
            // the mode off. While the mode is on, the text contains "해제", which
            // grid_BeforeCellCheck, grid1_BeforeRowChange, grid1_CellClick and EndButton_Click
            // test.
            if (BaseCodeTransferButtonText.IndexOf("설정") > -1)
            {
                BaseCodeQuestionDialog dialog = new BaseCodeQuestionDialog();
                if (dialog.ShowDialog() == DialogResult.OK)
                {

                    // Column 1 is the S column, so these calls clear every selection in all four
                    // grids before the fixed rows are checked.
                    this.grid1.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                    this.grid2.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                    this.grid3.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                    this.grid4.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Unchecked);

                    // Row 3 is always checked. Rows 5, 6 and 8 are added outside product codes 16,
                    // 64 and 128, and row 4 under them. The button text changes only after these
                    // checks are set; from then on grid_BeforeCellCheck cancels every check
                    // change.
                    this.grid1.SetCellCheck(3, 1, C1.Win.C1FlexGrid.CheckEnum.Checked);

                    if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
                    {
                        this.grid1.SetCellCheck(5, 1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                        this.grid1.SetCellCheck(6, 1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                    }

                    if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
                    {
                        this.grid1.SetCellCheck(4, 1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                    }
                    else
                    {
                        this.grid1.SetCellCheck(8, 1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                    }

                    // Clears the SAEX0004 sub-items and disables grids 2 to 4 and SelectButton, so
                    // the selection cannot grow past the fixed rows.
                    this.DeleteToolBarLogic();

                    this.grid2.Enabled = false;
                    this.grid3.Enabled = false;
                    this.grid4.Enabled = false;

                    this.BaseCodeTransferButtonText = "기초코드 이월 (해제)";

                    this.SelectButton.Enabled = false;
                    
                    // 이월 설정해지 할떄 선택된 row로 가도록 수정.
                    grid1.Select(3, 0);
                }
            }
            else
            {
                // Turning the mode off re-enables the grids, checks every row again and restores
                // every SAEX0004 sub-item. SelectButton is enabled, but its text is left as it
                // was.
                this.BaseCodeTransferButtonText = "기초코드 이월 (설정)";
                this.grid2.Enabled = true;
                this.grid3.Enabled = true;
                this.grid4.Enabled = true;

                this.grid1.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                this.grid2.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                this.grid3.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Checked);
                this.grid4.SetCellCheckAll(1, C1.Win.C1FlexGrid.CheckEnum.Checked);

                this.CreateToolBarLogic();
                this.SelectButton.Enabled = true;
            }
        }

        /// <summary>
        /// 폼의 속성명령 리스너
        /// </summary>
        protected override void OnPropertiesSetting()
        {
            // BusinessFormBase의 메서드를 호출
            base.OnPropertiesSetting();

            // A null CurrentDate or TransferDate shows an error and returns early, leaving the
            // later Property fields with the values they already held. EndButton_Click checks
            // Property.CurrentDateTime and TransferDateTime after this call.
            if (dateControl.CurrentDate == null)
            {
                DzSpMessageBox.Show("마감일자가 실제 존재하지 않는 월 또는 일 입니다. (예 : 2009년 2월 30일) 회계기간을 확인 후 재시도 하여 주시기 바랍니다. ", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Error);
                return;
            }

            Property.CurrentDateTime = dateControl.CurrentDate;

            if (dateControl.TransferDate == null)
            {
                DzSpMessageBox.Show("이월일자가 실제 존재하지 않는 월 또는 일 입니다. (예 : 2009년 2월 30일) 회계기간을 확인 후 재시도 하여 주시기 바랍니다. ", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Error);
                return;
            }

            Property.TransferDateTime = dateControl.TransferDate;

            // Seasons are copied only when both dates exist.
            Property.CurrentSeason = dateControl.CurrentSeason;
            Property.TransferSeason = dateControl.TransferSeason;
        }

        /// <summary>
        /// 폼의 속성 다이얼로그를 띄우라는 명령 리스너
        /// </summary>
        protected override void OnPropertyDialog()
        {
            // BusinessFormBase의 메서드를 호출
            base.OnPropertyDialog();
        }

        /// <summary>
        /// 동작로직 설정 명령 리스너
        /// </summary>
        protected override void OnOperationLogic()
        {
            // Collects the checked S rows of grid1 and grid2, plus grid3 and grid4 outside product
            // codes 16, 64 and 128, through OnAddOperationLogic. The rest of this method treats
            // Operations as keyed by ID_MENU and returns early while it is null.
            this.OnAddOperationLogic(grid1.GetCheckedDataRow("S"));
            this.OnAddOperationLogic(grid2.GetCheckedDataRow("S"));
            if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
            {
                this.OnAddOperationLogic(grid3.GetCheckedDataRow("S"));
                this.OnAddOperationLogic(grid4.GetCheckedDataRow("S"));
            }

            if (Operations == null) return;

            // SABK0104(통장거래정리입력 분개설정)를 선택하면 마감후이율 하면서 법인카드 등록까지 이월하도록 수정 (2017-08-28)
            if (Operations.ContainsKey("SABK0104"))
                EAF.Framework.Global["SELECTED_SABK0104"] = true;
            else
                EAF.Framework.Global["SELECTED_SABK0104"] = false;


            // Each flag here records whether one menu is in Operations; EndButton_Click reads the
            // flags after OnCreateDatabase returns COMPLETED_CI. SAGM0001 drives two flags:
            // SELECTED_SAGM0001 here and SELECTED_TRADEDM below.
            if (Operations.ContainsKey("SAGM0001"))
                EAF.Framework.Global["SELECTED_SAGM0001"] = true;
            else
                EAF.Framework.Global["SELECTED_SAGM0001"] = false;

            //SABA0105(통장거래내역조회및전표발행(eBank))
            if (Operations.ContainsKey("SABA0105"))
                EAF.Framework.Global["SELECTED_SABA0105"] = true;
            else
                EAF.Framework.Global["SELECTED_SABA0105"] = false;
            
            // The remaining flags map SABC0104 to SELECTED_TRADE, SABC0108 to SELECTED_ACCTCD,
            // SAAS0101 to SELECTED_FIXAST, SABC0101 to SELECTED_ENVIRON and SABM0109 to
            // SELECTED_SABM0109. Every flag is written as true or false on each call with a
            // non-null Operations, so values from an earlier run do not linger.
            if (Operations.ContainsKey("SABC0104"))
                EAF.Framework.Global["SELECTED_TRADE"] = true;
            else
                EAF.Framework.Global["SELECTED_TRADE"] = false;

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
            //자금이월(예산, 미결수금 이월) 추가 작업 2012-01-16
            if (Operations.ContainsKey("SABM0109"))
                EAF.Framework.Global["SELECTED_SABM0109"] = true;
            else
                EAF.Framework.Global["SELECTED_SABM0109"] = false;

            // The KEY of every sub-item still set to Y becomes a parameter, in table order. For
            // example, selecting only ETC01 and ETC11 gives the two-element array ETC01, ETC11.
            // With none selected, Parameters keeps whatever OnAddOperationLogic set.
            if (Operations.ContainsKey("SAEX0004"))
            {
                DataRow[] rows = _selectedToolbar.Select(" S = 'Y' ");
                if (rows.Length > 0)
                {
                    string[] parameters = new string[rows.Length];
                    for (int i = 0; i < rows.Length; ++i)
                    {
                        parameters[i] = rows[i]["KEY"].ToString();
                    }
                    Operations["SAEX0004"].Parameters = parameters;
                }
            }
        }


        private void EndButton_Click()
        {
            // The dialog controller receives this form's containers before any dialog below is
            // shown through it.
            DialogController_NEW.WorkspaceContextContainer = this.WorkspaceContextContainer;
            DialogController_NEW.BusinessItemContainer = this.BusinessItemContainer;

            // Any text other than "마감(F4)" takes the cancellation path. After a Yes answer, OnEAF
            // is called with 0 and the current season, and nothing else runs.
            if (EndButton.Text != "마감(F4)")
            {
                if (DialogResult.Yes == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("당기 기수의 [마감] 을 정말 취소 하시겠습니까 ?", "질의", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                {
                    this.OnEAF(0, dateControl.CurrentSeason);
                }
            }
            else
            {
                
                //2006년도 마감이 된 사업자(사업자 등록번호)가 2007년에 이월 되는지를 확인...
                if (dateControl.CurrentDate != null && dateControl.CurrentDate[0].Year < 2007)
                {
                    // Reached when the first CurrentDate entry's year is below the year in the
                    // condition; the method stops before any operation is built.
                    Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("2007년도에 기업회계기준이 개정 되어 , 2006년 이전 사업연도에서는 마감후 이월을 지원 하지 않으므로 , 2007년 부터 마감 후 이월 하시기 바랍니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Exclamation);
                    return;
                }

                // 마감후이월 안내 메시지는 하루에 한번만 표시한다.
                if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
                {
                    // Compares today's yyyyMMdd stamp with m_chkDate and skips the notice when
                    // they match. If the user ticks the dialog's bChk box, today is saved to the
                    // ChkMsg config item. Any dialog result other than OK ends the closing here.
                    String CurDay = DateTime.Today.ToString("yyyyMMdd");
                    if (!m_chkDate.Equals(CurDay))
                    {
                        FORM.SABM0117.Dialog.TmpMsgDialog dtmpMsg = new FORM.SABM0117.Dialog.TmpMsgDialog();
                        dtmpMsg.ParentBusinessItem = this;
                        dtmpMsg.BusinessItemContainer = this;
                        DialogResult msgResult = dtmpMsg.ShowDialog();

                        if (dtmpMsg.bChk)
                        {
                            Melralia.Fuzzy.Windows.Interface.DzFormItem item = this.m_Config.GetFormItem("ChkMsg");
                            item.Data1 = CurDay;
                            this.m_Config.Write();
                        }
                        if (DialogResult.OK != msgResult) return;
                    }
                }

                // Clears Operations before OnOperationLogic, so it is rebuilt only from the
                // current checks.
                if (Operations != null)
                    Operations = null;

                this.OnOperationLogic();

                // Under product codes 16, 64 and 128, Operations is dropped after building, so
                // these codes always take the no-target branch below.
                if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
                    Operations = null;

                // With nothing to transfer, those product codes get a guidance message, and the
                // others get WriteEAFTime and a completion message. Both cases then call OnEAF
                // with 1 and the transfer season and return without calling OnCreateDatabase.
                if (Operations == null || Operations.Count == 0)
                {
                    if (base.WorkspaceContext.제품코드 == "16" || base.WorkspaceContext.제품코드 == "64" || base.WorkspaceContext.제품코드 == "128")
                        Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("본 기능은 실무버전에서 제공하는 기능으로,\r\n" +
                            "이월될 기수 및 연도에 필요한 기초 데이타를 이월/마감 해주는 메뉴입니다.\r\n" +
                            "교육용에서는 데이타 이월은 제공되지 않습니다.\r\n\r\n" +
                            "단, 재무회계 마감후이월 시 잠금 기능으로 재무회계 메뉴는 입력/변경되지 않습니다.\r\n" +
                            "잠금기능을 해제 하시려면 [마감취소] 하여 주십시오.", "안내", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                    else
                    {
                        WriteEAFTime();
                        Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("마감후 이월이 안전하게 완료 되었습니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                    }
                    // 마감후이월 대상이 존재하기 때문에 잠금은 수행된다.
                    this.OnEAF(1, dateControl.TransferSeason);
                    return;
                }
               

                // 백업여부 설정
                EAF.Framework.Global["ALLOW_TRANSFER_BACKUP"] = this.dateControl.CheckTransferBackup.Checked;

                // Copies the dates and seasons into Property. A null date has already shown its
                // message there, so the checks below only return.
                this.OnPropertiesSetting();

                if (Property.CurrentDateTime == null)
                    return;

                if (Property.TransferDateTime == null)
                    return;

				//DB Lock이 되기 전
				if (Operations.ContainsKey("SABC0109"))//차량관리
				{
					// True means at least one car code came back from GetErrCarCodeDt and the
					// usage dialog is now open, so the closing stops before the confirmation
					// question.
					if (CheckDupliacteCarCode())
						return;
				}
				// 마감하겠습니까?
				if (DialogResult.No == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("선택하신 항목의 데이터를 마감후 이월 하시겠습니까 ?", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
					return;

                // COMPLETED goes straight to the transfer, COMPLETED_CI first runs the overwrite
                // questions below, and ERROR stops with a message. Any other return value also
                // falls through to the transfer.
                switch (OnCreateDatabase())
                {
                    case (int)ERROR_CODE.COMPLETED: // 성공
                        break;
                    case (int)ERROR_CODE.COMPLETED_CI: // 성공
                        // Each block below follows one pattern. When the flag written by
                        // OnOperationLogic is present and true, the user is asked about data
                        // already in the target season. Answering No removes that menu from
                        // Operations, so it is not carried forward.
                        if (EAF.Framework.Global.ContainsKey("SELECTED_ACCTCD"))
                        {
                            if ((bool)EAF.Framework.Global["SELECTED_ACCTCD"])
                            {
                                // 계정과목 데이터가 존재합니다. 이월 하시겠습니까?
                                if (DialogResult.No == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("계정과목 및 적요등록 데이터가 존재합니다. 그래도 이월 하시겠습니까?\r\n\r\n(이월 기수에 입력된 계정과목 및 적요등록 데이터는 삭제됩니다.)", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                {
                                    if (Operations.ContainsKey("SABC0108"))
                                        Operations.Remove("SABC0108");
                                }
                            }
                        }

                        if (EAF.Framework.Global.ContainsKey("SELECTED_FIXAST"))
                        {
                            if ((bool)EAF.Framework.Global["SELECTED_FIXAST"])
                            {
                                // 고정자산 데이터가 존재하는 지를 확인 
                                Melralia.Interface.Business.IWorkspaceContext context = this.WorkspaceContext.Clone();

                                context.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Schema;
                                context.Connection.기수 = dateControl.TransferSeason.ToString();

                                int result = 0;
                                IDataResult dt_result = base.BusinessProcessLayer.Execute("SELECT_FTA_FIXAST", new object[] { context });
                                if (dt_result.ResultDataSet.Tables.Count > 0)
                                {
                                    if (dt_result.ResultDataSet.Tables[0].Rows.Count > 0)
                                    {
                                        result = Convert.ToInt32(dt_result.ResultDataSet.Tables[0].Rows[0][0].ToString());
                                    }
                                }

                                if (result > 0)
                                {
                                    // 고정자산 데이터가 존재합니다. 이월 하시겠습니까?
                                    if (DialogResult.No == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("고정자산 데이터가 존재합니다. 그래도 이월 하시겠습니까?\r\n\r\n(이월 기수에 입력된 고정자산 데이터는 삭제됩니다.)", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                    {
                                        if (Operations.ContainsKey("SAAS0101"))
                                            Operations.Remove("SAAS0101");
                                    }
                                }
                            }
                        }

                        if (EAF.Framework.Global.ContainsKey("SELECTED_ENVIRON"))
                        {
                            if ((bool)EAF.Framework.Global["SELECTED_ENVIRON"])
                            {

                                // 환경설정 데이터가 존재하는 지를 확인 
                                if (DialogResult.No == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("환경설정 데이터가 존재합니다. 이월 하시겠습니까?\r\n\r\n(이월 기수에 입력된 환경설정 데이터는 삭제됩니다.)\r\n\r\n[환경설정] 이월시 [계정과목 및 적요등록] 을 같이 선택하여 이월하는 것이 안전합니다.", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                {
                                    if (Operations.ContainsKey("SABC0101"))
                                        Operations.Remove("SABC0101");
                                }
                            }
                        }

                        if (EAF.Framework.Global.ContainsKey("SELECTED_TRADE"))
                        {
                            // 거래처 추가사항에 대한 속성다이얼로그 출력
                            if ((bool)EAF.Framework.Global["SELECTED_TRADE"])
                            {
                                // Loads a property dialog form by name from an assembly and passes
                                // Property to it. OK takes the edited Property back and tries
                                // WriteProperty, ignoring any exception. Any other result returns
                                // from EndButton_Click, so nothing is transferred even though
                                // OnCreateDatabase has already run.
                                Melralia.Interface.Business.View.IBusinessForm form = Melralia.Fuzzy.Framework.FuzzyFramework.Loader.BusinessFormLoader.LoadDirectly(this, "EAF.Library.SuperPlus.PropertyDialog", base.WorkspaceContext, "EAF.Library.SuperPlus.dll");
                                ((IPropertyDialog)form).Property = Property;

                                if (((Melralia.Interface.Windows.IForm)form).SystemForm.ShowDialog() == DialogResult.OK)
                                {
                                    Property = ((IPropertyDialog)form).Property;

                                    try
                                    {
                                        WriteProperty();
                                    }
                                    catch
                                    {
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }


                        if (EAF.Framework.Global.ContainsKey("SELECTED_TRADEDM"))
                        {
                            if ((bool)EAF.Framework.Global["SELECTED_TRADEDM"])
                            {
                                // 거래처 DM 데이터가 존재합니다. 이월 하시겠습니까?
                                if (DialogResult.No == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("거래처DM인쇄 데이타가 존재합니다. 그래도 이월하시겠습니까?\r\n\r\n(이월 기수에 입력된 거래처DM 인쇄 데이타는 삭제됩니다.)", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                {
                                    if (Operations.ContainsKey("SAGM0001"))
                                        Operations.Remove("SAGM0001");
                                }
                            }
                        }

                        if (EAF.Framework.Global.ContainsKey("SELECTED_SABK0104"))
                        {
                            if ((bool)EAF.Framework.Global["SELECTED_SABK0104"])
                            {
                                // 통장거래정리입력 데이터가 존재합니다. 이월하시겠습니까?
                                if (DialogResult.No == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("통장거래정리입력 분개설정 데이타가 존재합니다. 그래도 이월하시겠습니까?\r\n\r\n(이월 기수에 입력된 통장거래정리입력 분개설정 데이터는 삭제됩니다.)", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                {
                                    if (Operations.ContainsKey("SABK0104")) Operations.Remove("SABK0104");
                                }
                            }
                        }

                        if (EAF.Framework.Global.ContainsKey("SELECTED_SABA0105"))
                        {
                            if ((bool)EAF.Framework.Global["SELECTED_SABA0105"])
                            {
                                if (DialogResult.No == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("통장거래내역조회 및 전표발행(eBank) 계좌등록 데이터가 존재합니다. 이월 하시겠습니까?\r\n\r\n(이월 기수에 입력된 통장거래내역조회 및 전표발행(eBank) 계좌등록 데이터는 삭제됩니다.)", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                {
                                    if (Operations.ContainsKey("SABA0105"))
                                        Operations.Remove("SABA0105");
                                }
                            }
                        }

                        // 자금 이월
						if (EAF.Framework.Global.ContainsKey("SELECTED_SABM0109"))
						{
							if ((bool)EAF.Framework.Global["SELECTED_SABM0109"])
							{
								// Adds the row counts of two tables in the transfer season, read
								// through SDBProvider for this company. The scalar is compared as
								// text with "0"; for example, 2 plus 3 gives "5", and the question
								// is asked.
								string str =
										"SELECT "+
										"(SELECT COUNT(SQ_UNPAYRCV) FROM FTA_UNPAYRVF) +"+
										"(SELECT COUNT(SQ_UNPAYRCV) FROM FTA_UNPAYRVS);";


								if (Melralia.BizOn.SmartA.ExpansionPack.Data.SDBProvider.GetSeason(WorkspaceContext.Connection.회사, dateControl.TransferSeason).Scalar(str).ToString() != "0")
								{
									if (DialogResult.No == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("자금계획입력에 입력된 내용이 있습니다. 이월하시겠습니까?\r\n\r\n(이월기수에 전표에입력된 자금데이터가 있는경우 반드시 확인하시기바랍니다.)", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
									{
										if (Operations.ContainsKey("SABM0109")) Operations.Remove("SABM0109");
									}
								}
							}
						}

                        // The e-mail data of the target season is counted only when ETC11 is among
                        // the SAEX0004 parameters; a count above 0 asks whether to overwrite it.
                        if (Operations.ContainsKey("SAEX0004"))
                        {
                            if (Operations["SAEX0004"] != null)
                            {
                                if (Operations["SAEX0004"].Parameters != null)
                                {
                                    string[] _parameters = (string[])Operations["SAEX0004"].Parameters;

                                    bool _isAlive = false;

                                    foreach (string code in _parameters)
                                    {
                                        if (code == "ETC11")
                                            _isAlive = true;
                                    }

                                    if (_isAlive)
                                    {
                                        Melralia.Interface.Business.IWorkspaceContext context = WorkspaceContext.Clone();

                                        context.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Schema;
                                        context.Connection.기수 = dateControl.TransferSeason.ToString();

                                        int result = 0;
                                        IDataResult dt_result = base.BusinessProcessLayer.Execute("SELECT_FTA_TRADEMAIL", new object[] { context });
                                        if (dt_result.ResultDataSet.Tables.Count > 0)
                                        {

                                            if (dt_result.ResultDataSet.Tables[0].Rows.Count > 0)
                                            {
                                                result = Convert.ToInt32(dt_result.ResultDataSet.Tables[0].Rows[0][0].ToString());
                                            }
                                        }

                                        if (result > 0)
                                        {
                                            if (DialogResult.No == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("[전자세금계산서 발행 및 내역관리] 의 이메일등록 데이터가 존재합니다. 그래도 이월 하시겠습니까?\r\n\r\n(이월 기수에 입력된 [전자세금계산서 발행 및 내역관리] 의 이메일등록 데이터는 삭제됩니다.)", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                            {
                                                // On No, ETC11 leaves the parameters. When it was
                                                // the only parameter, the whole SAEX0004 operation
                                                // is removed; otherwise an array one shorter is
                                                // built. For example, ETC01, ETC11, ETC09 becomes
                                                // ETC01, ETC09. The length minus one holds because
                                                // each KEY appears once in _selectedToolbar.
                                                if (_parameters.Length == 1)
                                                    Operations.Remove("SAEX0004");
                                                else
                                                {
                                                    string[] _Modifyparameters = new string[_parameters.Length - 1];
                                                    int cnt = 0;

                                                    foreach (string code in _parameters)
                                                    {
                                                        if (code == "ETC11")
                                                        {
                                                            continue;
                                                        }
                                                        _Modifyparameters[cnt] = code;
                                                        ++cnt;
                                                    }
                                                    Operations["SAEX0004"].Parameters = _Modifyparameters;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // 프로젝트등록 데이터 존재 여부 확인
                        if (Operations.ContainsKey("SABC0106"))
                        {
                            // Unlike the other checks, this one never removes the project
                            // operation. When the target season has project rows, No only sets the
                            // ExtendedProperties flag on Property, and Yes leaves the flag unset.
                            Melralia.Interface.Business.IWorkspaceContext context = WorkspaceContext.Clone();

                            context.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Schema;
                            context.Connection.기수 = dateControl.TransferSeason.ToString();

                            int result = 0;
                            IDataResult dt_result = base.BusinessProcessLayer.Execute("SELECT_FTB_PJT", new object[] { context });
                            if (dt_result.ResultDataSet.Tables.Count > 0)
                            {
                                if (dt_result.ResultDataSet.Tables[0].Rows.Count > 0)
                                {
                                    result = Convert.ToInt32(dt_result.ResultDataSet.Tables[0].Rows[0][0].ToString());
                                }
                            }

                            if (result > 0)
                            {
                                string projectMessage = "\r\n이월하려는 기수에 프로젝트등록 데이터가 존재합니다.\r\n추가된 프로젝트만 이월하시겠습니까?\r\n(아니오 선택시 기존데이터는 삭제함.)\r\n";
                                if (DialogResult.No == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(projectMessage, "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                {
                                    Property.ExtendedProperties.프로젝트등록이월기수동일코드삭제하여이월 = true;
                                }
                            }
                        }

						// A transfer backup runs only outside product codes 16, 64 and 128 and
						// only when ALLOW_TRANSFER_BACKUP is true. That flag was written from
						// CheckTransferBackup earlier in this method.
						if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
						{
							// 2012.01.03 백업여부결정
							if ((bool)EAF.Framework.Global["ALLOW_TRANSFER_BACKUP"])
								OnBackup(BackupType.Transfer);
						}
						break;
                    case (int)ERROR_CODE.ERROR: // 실패
						Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("대상 데이터베이스 생성 중 오류가 발생되었습니다.", "오류", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Error);
                        return;
                }

				// Runs after the switch, so it reflects any account edits made in the option
				// dialog. A null or empty _accountTable yields null.
				Property.ExceptedAccounts = GetExceptedAccounts();

                //BackgroundController 호출을 위한 작업들
                //작업에 대한 정보를 미리 만들어 놓음
                if (DialogResult.OK == DialogController_NEW.Show(DialogType.Transfer, Property, Operations, this))
                {

                    // Sends transfer errors to the R17 dialog. When that dialog reports
                    // IS_RESTORE, the cancel message shows and the method returns before OnEAF.
                    // Otherwise execution continues after the else branch, without the statement
                    // uploads.
                    Collection<ErrorEventArgs> errorList = (Collection<ErrorEventArgs>)DialogController_NEW.Output["ERROR_LIST"];

                    if (errorList.Count > 0)
                    {
                        DialogController_NEW.Show(DialogType.R17, errorList, Property);

                        if ((bool)DialogController_NEW.Output["IS_RESTORE"] == true)
                        {
                            Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("마감후 이월이 취소 되었습니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {
                        // 이월 처리 정상 완료된 경우 재무제표 이월 처리
                        bool _isValid = true;

                        // After an error-free transfer, each selected statement menu is fetched
                        // through its real-time proxy and uploaded through the same procedure with
                        // a type code. SABM0101 uploads as BS, SABM0102 as IS, SABM0103 as C1 to
                        // C3 and SABM0104 as AS. A null table skips its upload, and upload results
                        // are not read.
                        System.Data.DataTable dtBS = null;
                        if (Operations.ContainsKey("SABM0101"))
                        {
                            if (_isValid)
                            {
                                Proxy.BalanceSheet.RealTime bRealTime = new Proxy.BalanceSheet.RealTime();

                                dtBS = bRealTime.GetThreeYearOfBalanceSheet(WorkspaceContext);

                                if (dtBS != null)
                                {
                                    //// 프로시저 수행                                
                                    IDataResult balSheetResult = this.ExcuteLogic("BP.Upload_FTAM_FSDATACLO.BusinessProcedure", "BP.Upload_FTAM_FSDATACLO.dll", new object[] { dtBS, "BS" });
                                }
                            }
                        }

                        // 2017-10-12 손익계산서 실시간 조회 관련
                        _isValid = true;

                        dtBS = null;
                        if (Operations.ContainsKey("SABM0102"))
                        {
                            if (_isValid)
                            {
                                // Reads the discontinued-operations setting from the accounting
                                // environment; it is passed on as text.
                                short _pivotChangeGubun = 1;

                                _pivotChangeGubun = ((I환경설정_회계)EnvInfo).손익계산서중단사업설정;


                                // The yyyyMM parts are the first six characters of the period
                                // dates. The company kind is "1" when 법인개인구분 is "0" and "2"
                                // otherwise.
                                object[] objParam = { CompInfo.회사코드,            // 사업자등록
											          CompInfo.회계기간시작년월일.Substring(0,6),   	// 시작년월
                                                      CompInfo.회계기간종료년월일.Substring(0,6),	    // 종료년월
											          (CompInfo.법인개인구분 == "0" ? "1" : "2"),  	// 회사구분
											          1,							// 코드
											          _pivotChangeGubun.ToString(),             // 중단사업 손익계산서 
											          0,                          // 제조원가명세서 구분
											          CompInfo.회계기간시작년월일,// 회계기간 시작
											          CompInfo.회계기간종료년월일 // 회계기간 종료
                                                    };

								Proxy.StatementProfitLoss.RealTime stateRealTime = new Proxy.StatementProfitLoss.RealTime();
                                // Swallows any exception from fetching or uploading this
                                // statement, so the remaining statements still run.
                                try
								{
									dtBS = stateRealTime.GetStatementProfitLoss(WorkspaceContext, objParam);

									if (dtBS != null)
									{
										//// 프로시저 수행                                
										IDataResult dt_result = this.ExcuteLogic("BP.Upload_FTAM_FSDATACLO.BusinessProcedure", "BP.Upload_FTAM_FSDATACLO.dll", new object[] { dtBS, "IS" });
									}
								}
								catch { }
                            }
                        }


                        //제조원가명세서
                        _isValid = true;

                        dtBS = null;

                        if (Operations.ContainsKey("SABM0103"))
                        {
                            if (_isValid)
                            {
                                // Makes three passes with _cnt 1, 2 and 3. Each pass passes _cnt
                                // inside the parameters and as the last argument, and uploads as
                                // C1, C2 and C3.
                                for (int _cnt = 1; _cnt < 4; ++_cnt)
                                {
                                    dtBS = new Proxy.FactoryCostReport.RealTime().GetFactoryCostReport(this.WorkspaceContext, new object[] { _cnt,CompInfo.회계기간시작년월일,
                                                        CompInfo.회계기간종료년월일,
                                                        0,
                                                        1,
                                                        1,
                                                        0,
                                                        0 }, _cnt);


                                    if (dtBS != null)
                                    {
                                        //// 프로시저 수행                                
                                        IDataResult dt_result = this.ExcuteLogic("BP.Upload_FTAM_FSDATACLO.BusinessProcedure", "BP.Upload_FTAM_FSDATACLO.dll", new object[] { dtBS, "C" + _cnt });
                                    }

                                }
                            }
                        }

                        //자본변동표 추가
                        _isValid = true;

                        dtBS = null;

                        if (Operations != null && Operations.ContainsKey("SABM0104"))
                        {
                            if (_isValid)
                            {
                                dtBS = new Proxy.StatementOfRetainedEarnings.RealTime().GetStatementOfRetainedEarnings(WorkspaceContext);

                                if (dtBS != null)
                                {
                                    //// 프로시저 수행                                
                                    IDataResult dt_result = this.ExcuteLogic("BP.Upload_FTAM_FSDATACLO.BusinessProcedure", "BP.Upload_FTAM_FSDATACLO.dll", new object[] { dtBS, "AS" });
                                }
                            }
                        }


                        // 실시간 이월 처리 방식으로 변경 (2017-10-12)
                        // 기존에 있던 백업 처리는 해줌.
                        this.OnCreateDatabaseProcessScripts();

						// Decides whether the completion message adds the note about the default
						// statement. It is true when the fiscal start date is at or past the
						// cutoff in the condition and the company is either individual or
						// corporate with 중소기업여부 "0". For example, a corporate company with "1"
						// gives false.
						bool _IsValid = false;
						if (int.Parse(CompInfo.회계기간시작년월일) >= 20130101)
						{
							if(CompInfo.법인개인구분 == "0")//법인
							{
								if (CompInfo.중소기업여부 == "0")
									_IsValid = true;
							}else//개인
								_IsValid = true;
						}

						// WriteEAFTime records the run and RefreshEAFTime reloads the first and
						// last labels, so both labels reflect this transfer.
						WriteEAFTime();
                        RefreshEAFTime();

                        string message = string.Format(@"마감후 이월이 안전하게 완료 되었습니다.{0}", (_IsValid ? "\r\n\r\n※ 중소기업회계기준 시행에 따라 대차대조표가 기본 재무제표로 이월됩니다.\r\n환경설정 내용을 확인바랍니다." : string.Empty));

                        Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(message, "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                    }

                    // After the transfer dialog returns OK, base-code transfer mode is switched
                    // off as in BaseCodeTransferButton_Click, except that the grid checks are not
                    // reset.
                    if (BaseCodeTransferButtonText.IndexOf("해제") > -1)
                    {
                        this.BaseCodeTransferButtonText = "기초코드 이월 (설정)";
                        this.grid2.Enabled = true;
                        this.grid3.Enabled = true;
                        this.grid4.Enabled = true;

                        this.CreateToolBarLogic();
                        this.SelectButton.Enabled = true;
                    }
                    // 마감후이월 대상이 존재하기 때문에 잠금은 수행된다.
                    this.OnEAF(1, dateControl.TransferSeason);
                }

            }
        }

        /// <summary>
        /// 폼 KeyDown 리스너
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        /// <summary>
        /// One query returns two rows through UNION ALL: the MIN and then the MAX of STR_1 among
        /// this form's records in FTA_SAAA0001. COALESCE turns an empty match into the no-record
        /// text, so both rows exist even without history. Row 0 fills lblEafFirst and row 1 fills
        /// lblEafLast; STR_1 is compared as text.
        /// </summary>
        private void RefreshEAFTime()
        {
            string Sql_Select =
            @"
            SELECT COALESCE(MIN(STR_1),'이월 기록 없음') AS STR_1 FROM FTA_SAAA0001 WHERE FORM = 'SABM0117' AND PAGE = 2 AND GRP = 1 AND REF = 1
            UNION ALL
            SELECT COALESCE(MAX(STR_1),'이월 기록 없음') AS STR_1 FROM FTA_SAAA0001 WHERE FORM = 'SABM0117' AND PAGE = 2 AND GRP = 1 AND REF = 1;";

            // Reads from the season given by the connection's 기수. The labels change only when
            // Validator accepts the data set with ValidateType.NonNullSingle.
            DataSet ds = SDBProvider.GetSeason(CompInfo.회사코드, int.Parse(WorkspaceContext.Connection.기수)).Get(Sql_Select);
            if (Validator.IsSafeDataSet(ds, ValidateType.NonNullSingle))
            {
                this.lblEafFirst.Text = ds.Tables[0].Rows[0]["STR_1"].ToString();
                this.lblEafLast.Text = ds.Tables[0].Rows[1]["STR_1"].ToString();
            }
        }

        /// <summary>
        /// Returns every CD_ACCTIT as text in row order, or null when the table is null or has no
        /// rows. For example, the three default rows give three codes.
        /// </summary>
        private string[] GetExceptedAccounts()
        {
            if ((_accountTable == null) || (_accountTable.Rows.Count == 0))
                return null;
            
            
            {
                string[] _Accounts = new string[_accountTable.Rows.Count];
                for (int _Count = 0; _Count < _accountTable.Rows.Count; ++_Count)
                    _Accounts[_Count] = _accountTable.Rows[_Count]["CD_ACCTIT"].ToString();
                return _Accounts;
            }
        }

        /// <summary>
        /// 보조 그리드의 이월 설정 체크박스 설정 메서드
        /// 
        /// 이월을 전체적으로 설정하거나, 전체적으로 해제한다.
        /// </summary>
        private void SelectButton_Click()
        {
            // The button text holds the toggle state. "전체 선택(F7)" checks every row, restores every
            // SAEX0004 sub-item and reloads CHK_AUTO and CHK_COUNT from link properties. Any other
            // text clears all checks, sub-items and link counts. Grids 3 and 4 are touched only
            // outside product codes 16, 64 and 128.
            if (SelectButton.Text == "전체 선택(F7)")
            {
                //컬럼명으로 검색하는 것이 맞는 처리방법
                this.grid1.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                this.grid2.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                this.CreateToolBarLogic();

                if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
                {
                    this.grid3.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                    this.grid4.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                }

                this.InitialCheckData(grid1, true);
                this.InitialCheckData(grid2, true);
                if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
                {
                    this.InitialCheckData(grid3, true);
                    this.InitialCheckData(grid4, true);
                }

                SelectButton.Text = "선택 취소(F7)";
            }
            else
            {
                this.grid1.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                this.grid2.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                this.DeleteToolBarLogic();
                
                if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
                {
                    this.grid3.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                    this.grid4.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                }

                this.InitialCheckData(grid1, false);
                this.InitialCheckData(grid2, false);
                if (base.WorkspaceContext.제품코드 != "16" && base.WorkspaceContext.제품코드 != "64" && base.WorkspaceContext.제품코드 != "128")
                {
                    this.InitialCheckData(grid3, false);
                    this.InitialCheckData(grid4, false);
                }

                SelectButton.Text = "전체 선택(F7)";
            }
        }

        /// <summary>
        /// 그리드 전체 선택, 해제 에서 자동 체크 로직까지 일괄 초기화 하는 메서드
        /// </summary>
        /// <param name="sender">그리드</param>
        /// <param name="flag">초기화 플래그</param>
        private void InitialCheckData(SpFlexGrid sender, bool flag)
        {
            // 전체 선택 해제 외에 자동 체크 질의도 Clear 처리해야 한다.

            System.Data.DataTable dtSource = (DataTable)sender.DataSource;
            // Leaves a grid without a data source, such as an unbound grid3 or grid4, as it is. A
            // false flag zeroes every row's link state. A true flag copies Auto and Count from the
            // SA link property of the row's ID_MENU, or zeroes them when no property exists.
            // Changes are accepted once after the loop, and an empty table accepts nothing.
            if (dtSource != null)
            {
                bool _isAccepted = false;
                
                // 하나씩 처리하느니, 정확하게 데이터 초기화 하고, 한번에 샷으로 갈겨버리기
                foreach (DataRow row in dtSource.Rows)
                {
                    if (!flag)
                    {
                        row["CHK_AUTO"] = false;
                        row["CHK_COUNT"] = 0;
                        _isAccepted = true;
                    }
                    else
                    {
                        string _id_menu = row["ID_MENU"].ToString().Trim();

                        Melralia.Fuzzy.Windows.UI.Configure.EAF.Link.SpProperty _autoLink = this.GetProperty("SA", _id_menu);
                        if (_autoLink == null)
                        {
                            row["CHK_AUTO"] = false;
                            row["CHK_COUNT"] = 0;
                            _isAccepted = true;
                        }
                        else
                        {
                            row["CHK_AUTO"] = (bool)_autoLink.Auto;
                            row["CHK_COUNT"] = (uint)_autoLink.Count;
                            _isAccepted = true;
                        }
                    }
                }

                if (_isAccepted)
                    sender.AcceptChanges();                    
            }
        }


        /// <summary>
        /// 그리드 포커스를 처리한다.
        /// </summary>
        /// <param name="sender">이벤트 Sender</param>
        /// <param name="e">이벤트 EventArgs</param>
        private void grid_Enter(object sender, EventArgs e)
        {
            // Switches the entered grid to Edit layout through SetEnd and the other three grids to
            // View. The grid is chosen by the Name set in InitializeComponent; an unknown name
            // changes nothing.
            switch (((SpFlexGrid)sender).Name)
            {
                case "grid1":
                    this.grid1.SetEnd(SpGridLayoutModeEnum.Edit);
                    this.grid2.SetLayoutStyleMode(SpGridLayoutModeEnum.View);
                    this.grid3.SetLayoutStyleMode(SpGridLayoutModeEnum.View);
                    this.grid4.SetLayoutStyleMode(SpGridLayoutModeEnum.View);
                    break;
                case "grid2":
                    this.grid2.SetEnd(SpGridLayoutModeEnum.Edit);
                    this.grid3.SetLayoutStyleMode(SpGridLayoutModeEnum.View);
                    this.grid4.SetLayoutStyleMode(SpGridLayoutModeEnum.View);
                    this.grid1.SetLayoutStyleMode(SpGridLayoutModeEnum.View);
                    break;
                case "grid3":
                    this.grid3.SetEnd(SpGridLayoutModeEnum.Edit);
                    this.grid4.SetLayoutStyleMode(SpGridLayoutModeEnum.View);
                    this.grid1.SetLayoutStyleMode(SpGridLayoutModeEnum.View);
                    this.grid2.SetLayoutStyleMode(SpGridLayoutModeEnum.View);
                    break;
                case "grid4":
                    this.grid4.SetEnd(SpGridLayoutModeEnum.Edit);
                    this.grid1.SetLayoutStyleMode(SpGridLayoutModeEnum.View);
                    this.grid2.SetLayoutStyleMode(SpGridLayoutModeEnum.View);
                    this.grid3.SetLayoutStyleMode(SpGridLayoutModeEnum.View);
                    break;
            }
        }

        /// <summary>
        /// 그리드 포커스를 잃어버릴 때의 이벤트
        /// </summary>
        /// <param name="sender">이벤트 Sender</param>
        /// <param name="e">이벤트 EventArgs</param>
        private void grid_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 링크 관계에 해당하는 메뉴를 찾는다. grid를 핸들링 한다.
        /// </summary>
        /// <param name="sender">grid</param>
        /// <param name="link">링크</param>
        /// <param name="flag">링크 자동 체크 플래그속성</param>
        private void FindLinkMenu(SpFlexGrid sender, Melralia.Fuzzy.Windows.UI.Configure.EAF.Link.SpLink link, bool flag)
        {
            // Finds the rows whose ID_MENU matches the link's menu Id and adjusts their check and
            // reference count. A leading S is swapped for F before comparing, so SABC0101 is
            // compared as FABC0101. Data row i is addressed as grid row i + 1.
            System.Data.DataTable dtSource = (DataTable)sender.DataSource;
            if (dtSource != null)
            {
                string id_menu = null;
                for (int i = 0; i < dtSource.Rows.Count; i++)
                {
                    DataRow row = dtSource.Rows[i];

                    id_menu = row["ID_MENU"].ToString().Trim();
                    if (!string.IsNullOrEmpty(id_menu) && id_menu.Length > 0)
                    {
                        if (id_menu.Substring(0, 1) == "S")
                            id_menu = "F" + id_menu.Substring(1);
                    }

                    if (id_menu == ((Melralia.Fuzzy.Windows.UI.Configure.EAF.Link.SpMenu)link).Id)
                    {
                        bool isChecked;
                        // When linking, the check is set with grid_BeforeCellCheck detached, so
                        // setting it does not re-enter that handler. CHK_AUTO is set and CHK_COUNT
                        // goes up by one. The chain continues through LinkLoop only when the row
                        // was unchecked before: count 0 and unchecked becomes count 1 and spreads,
                        // while a second link gives count 2 without spreading.
                        if (flag)
                        {
                            isChecked = ((sender.GetCellCheck(i + 1, "S"))== C1.Win.C1FlexGrid.CheckEnum.Unchecked);

                            // 체크 상태만 바꾼다. 링크되어 있다면, 반복수행 해주겠어...
                            sender.BeforeCellCheck -= new SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);
                            sender.SetCellCheck(i + 1, "S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                            sender.BeforeCellCheck += new SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);

                            // 상속 받은 상태에서 연결 시킨다..
                            row["CHK_AUTO"] = true;
                            row["CHK_COUNT"] = ((uint)row["CHK_COUNT"]) + 1;

                            /*////////////////////////////////////////////
                             * 상태 수정..P415
                             * 기존 체크되어 있으면 DataSource상 row["CHK_COUNT"] 는 1이다.
                             * 위에서 체크 해지되어 있는 상태면서 위치가 맨 위에 sender와 Data수정이 끼어들어가서 2가 되어 버림. 체크상태 처리 실패.
                             * isChecked 를 체크전에 해상 설저걍주므로 체크시에는 위에 조건을 추가한다.
                            //.................................................*/
                            if (isChecked) LinkLoop(((Melralia.Fuzzy.Windows.UI.Configure.EAF.Link.SpMenu)link).Id, true);
                        }
                        else
                        {
                            // When unlinking at count 1, the check is cleared, the link state is
                            // reset, and LinkLoop continues only if the row had been checked.
                            // Above 1, the count drops by one and the row stays checked; for
                            // example, 2 becomes 1. At count 0 nothing changes.
                            isChecked = ((sender.GetCellCheck(i + 1, "S")) == C1.Win.C1FlexGrid.CheckEnum.Checked);

                            uint count = uint.Parse(row["CHK_COUNT"].ToString());
                            if (count == 1)
                            {
                                // 체크 상태만 바꾼다. 링크되어 있다면, 반복수행 해주겠어...
                                sender.BeforeCellCheck -= new SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);
                                sender.SetCellCheck(i + 1, "S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                                sender.BeforeCellCheck += new SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);

                                // 상속에서..연결 제거한다.
                                row["CHK_COUNT"] = 0;
                                row["CHK_AUTO"] = false;

                                if (isChecked) LinkLoop(((Melralia.Fuzzy.Windows.UI.Configure.EAF.Link.SpMenu)link).Id, false);
                            }
                            else if (count > 1)
                            {
                                // 상속에서..연결 제거한다.
                                row["CHK_COUNT"] = ((uint)row["CHK_COUNT"]) - 1;
                            }
                        }

                        // Commits the row's data edits so the grid shows the new check and counts.
                        sender.AcceptChanges(i + 1);
                    }
                }
            }
        }

        /// <summary>
        /// 서브 메뉴의 공통이벤트를 처리한다.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="flag"></param>
        private void LinkLoop(string id, bool flag)
        {
            // Looks up the FA link menu for id as given: the row's ID_MENU from
            // grid_BeforeCellCheck, or the link Id when called from FindLinkMenu. It applies flag
            // to each link in the grid named by GridPosition 1 to 4; other positions and a missing
            // menu do nothing.
            Melralia.Fuzzy.Windows.UI.Configure.EAF.Link.SpMenu menu = this.GetMenu("FA", id);

            if (menu == null) return;

            foreach (Melralia.Fuzzy.Windows.UI.Configure.EAF.Link.SpLink link in menu.Links)
            {
                if (link.GridPosition == 1)
                {
                    this.FindLinkMenu(grid1, link, flag);
                }
                else if (link.GridPosition == 2)
                {
                    this.FindLinkMenu(grid2, link, flag);
                }
                else if (link.GridPosition == 3)
                {
                    this.FindLinkMenu(grid3, link, flag);
                }
                else if (link.GridPosition == 4)
                {
                    this.FindLinkMenu(grid4, link, flag);
                }
            }
        }

        /// <summary>
        /// 그리드 체크상자 처리.
        /// </summary>
        private void grid_BeforeCellCheck(object sender, SpBeforeCellCheckEventArgs e)
        {
            // In base-code transfer mode every check change is cancelled.
            if (BaseCodeTransferButtonText.IndexOf("해제") > -1)
            {
                e.Cancel = true;
                return;
            }

            if (e.CheckState == C1.Win.C1FlexGrid.CheckEnum.None) return;

            // Treats e.CheckState as the state before the click, so Unchecked means the row is
            // being checked. In that case its links are checked and, for SAEX0004, every sub-item
            // is restored. Cells with no check state were already ignored above.
            if (e.CheckState == C1.Win.C1FlexGrid.CheckEnum.Unchecked)
            {
                string id_menu = ((SpFlexGrid)sender).GetDataRow(e.Row)["ID_MENU"].ToString().Trim();

                LinkLoop(id_menu, true);

                if (id_menu == "SAEX0004")
                {
                    this.CreateToolBarLogic();
                }

            }
            else if (e.CheckState == C1.Win.C1FlexGrid.CheckEnum.Checked)
            {
                // Unchecking a row that a link checked only drops its link state, with no further
                // spread. Unchecking a row the user checked clears the sub-items when the row is
                // SAEX0004 and unlinks dependent rows through LinkLoop.
                bool isAccepted = Convert.ToBoolean(((SpFlexGrid)sender).GetDataRow(e.Row)["CHK_AUTO"]);
                string id_menu = ((SpFlexGrid)sender).GetDataRow(e.Row)["ID_MENU"].ToString().Trim();

                if (isAccepted)
                {
                    ((SpFlexGrid)sender).GetDataRow(e.Row)["CHK_AUTO"] = false;
                    ((SpFlexGrid)sender).GetDataRow(e.Row)["CHK_COUNT"] = 0;
                }
                else
                {
                    if (!isAccepted && id_menu == "SAEX0004")
                        this.DeleteToolBarLogic();

                    LinkLoop(id_menu, false);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds one UseCarInfo per car-code row returned by GetErrCarCodeDt, each with its menu
        /// usage from GetUseMenuDt. UseCodeFind always returns an object, so any returned row opens
        /// the usage dialog and yields true.
        /// </summary>
        private bool CheckDupliacteCarCode()
        {
            bool isError = false;
            DataTable dtErrInfo = GetErrCarCodeDt();

            DataTable dtUseMenuInfo = null;
            List<UseCarInfo> liResult = new List<UseCarInfo>();
            UseCarInfo oCarInfo = null;

            foreach (DataRow dr in dtErrInfo.Rows)
            {
                dtUseMenuInfo = GetUseMenuDt(dr["STR_1"].ToString());
                oCarInfo = UseCodeFind(dtUseMenuInfo, dr);
                if (oCarInfo != null)
                {
                    liResult.Add(oCarInfo);
                }

                // Disposes each per-car table once its rows have been copied into the UseCarInfo.
                dtUseMenuInfo.Dispose();
                dtUseMenuInfo = null;
            }

            if (liResult != null && liResult.Count > 0)
            {
                ShowDuplicateError(liResult);
                isError = true;
            }
            
            return isError;
        }

        /// <summary>
        /// Groups the usage rows by MENU_GUBUN. A row goes to an existing entry whose ODR equals
        /// its value; otherwise a new UseMenuInfo is created with SetData and appended. Each row
        /// becomes a UseMenuData built from DT_DATE, ITEM1 and TAB_GUBUN.
        /// </summary>
        private UseCarInfo UseCodeFind(DataTable useMenuDt, DataRow page1DtRow)
        {
            UseCarInfo oUseCarInfo = new UseCarInfo();
            UseMenuInfo oUseMenu = null;
            int val = 0;
            oUseCarInfo.UserMenuInfos = new List<UseMenuInfo>();

            oUseCarInfo.CarCode = page1DtRow["STR_1"].ToString();
            oUseCarInfo.CarName = page1DtRow["STR_2"].ToString();
            // Shows the MN_4 code as a text label through ConvertMsg_RentalType.
            oUseCarInfo.CarGubun = ConvertMsg_RentalType(page1DtRow["MN_4"].ToString());

            foreach (DataRow row in useMenuDt.Rows)
            {
                val = Convert.ToInt32(row["MENU_GUBUN"].ToString());
                oUseMenu = null;
                foreach (UseMenuInfo oLoopInfo in oUseCarInfo.UserMenuInfos)
                {
                    if (oLoopInfo.ODR == val)
                    {
                        oUseMenu = oLoopInfo;
                        break;
                    }
                        
                }
                    
                if (oUseMenu == null)
                {
                    oUseMenu = new UseMenuInfo();
                    oUseMenu.SetData(val);
                    oUseCarInfo.UserMenuInfos.Add(oUseMenu);
                }

                UseMenuData oUseData = new UseMenuData();
                oUseData.Item1 = row["DT_DATE"].ToString();
                oUseData.Item2 = row["ITEM1"].ToString();
                oUseData.Item2 = row["ITEM1"].ToString();
                oUseData.sTabGubun = row["TAB_GUBUN"].ToString();

                oUseMenu.UseMenuDatas.Add(oUseData);
            }

            return oUseCarInfo;
        }

        private DataTable GetErrCarCodeDt()
        {
            DataTable result = null;
            // Counts the SABC0109 rows in grid1 whose MN_OPTION is 2, as set by the option dialog,
            // and passes that count with the current season to the procedure.
            DataRow[] r = (grid1.GetDataSource() as DataTable).Select("ID_MENU = 'SABC0109' AND MN_OPTION = 2");

           

            object[] param;
            IDataResult re;

            param = new object[] { WorkspaceContext.Connection.기수, r.Length };
            re = base.BusinessProcessLayer.Execute("SABC0109_MR_FTA_TAXACT_PAGE1_GETERRCARCODE", param);

            // Returns the first result table only when the call reports success and has a table;
            // otherwise returns null.
            if (re.Result && re.ResultDataSet != null && re.ResultDataSet.Tables.Count > 0)
            {
                result = re.ResultDataSet.Tables[0];
            }

            return result;
        }

        /// <summary>
        /// Follows the same call pattern as GetErrCarCodeDt but is keyed by one car code. It
        /// returns null when the call fails or gives no table.
        /// </summary>
        private DataTable GetUseMenuDt(string sCarCode)
        {
            DataTable result = null;
            object[] param;
            IDataResult re;

            param = new object[] { WorkspaceContext.Connection.기수, sCarCode };
            re = base.BusinessProcessLayer.Execute("SABC0109_MR_FTA_TAXACT_PAGE1_GETUSEMENU", param);

            if (re.Result && re.ResultDataSet != null && re.ResultDataSet.Tables.Count > 0)
            {
                result = re.ResultDataSet.Tables[0];
            }

            return result;
        }

        /// <summary>
        /// Closes any earlier dialog first, then shows a new one modeless and topmost over this
        /// form. An exception is shown as its full text instead of being propagated.
        /// </summary>
        private void ShowDuplicateError(List<UseCarInfo> UseCarInfos)
        {
            try
            {

                if (dlgShowUseMenu != null)
                {
                    dlgShowUseMenu.Close();
                    dlgShowUseMenu = null;
                }

                dlgShowUseMenu = new DlgShowUseMenu(this);
                dlgShowUseMenu.SetErrorData(UseCarInfos);
                dlgShowUseMenu.TopMost = true;
                dlgShowUseMenu.StartPosition = FormStartPosition.CenterScreen;
                dlgShowUseMenu.Show(this);
            }
            catch (Exception ex)
            {
                Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Public entry point that opens a menu through ExecuteMenu; input is not used.
        /// </summary>
        public void OpenMenu(string moduleId, string moduleName, string menuCode, string menuName, IDictionary<string, object> input)
        {
            this.ExecuteMenu(moduleId, moduleName, menuCode, menuName);

        }

        /// <summary>
        /// Maps rental type codes "0" to "7" to display labels; for example, "2" gives "리스". Any
        /// other code gives an empty string.
        /// </summary>
        private string ConvertMsg_RentalType(string sRental)
        {
            string sVal = string.Empty;

            switch (sRental)
            {
                case "0":
                    sVal = "회사차";
                    break;

                case "1":
                    sVal = "렌트";
                    break;

                case "2":
                    sVal = "리스";
                    break;

                case "3":
                    sVal = "직원명의차량";
                    break;

                case "4":
                    sVal = "직원소유타인명의차량";
                    break;

                case "5":
                    sVal = "회사차(비승용차)";
                    break;

                case "6":
                    sVal = "리스(비승용차)";
                    break;

                case "7":
                    sVal = "렌트(비승용차)";
                    break;
            }

            return sVal;
        }
    }
}
