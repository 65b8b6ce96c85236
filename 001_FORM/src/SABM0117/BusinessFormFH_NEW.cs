/*
 * Runs a season-closing and carry-over screen: it loads carry-over items from the FTS_EAF table
 * into four checkable grids grouped by ID_GROUP and transfers the checked items into the next
 * season. OnInitLoadData fills the grids, and OnInitGrid sets their columns and wires their
 * events. Checking or unchecking a row in the first grid cascades to linked menus through the
 * CHK_AUTO and CHK_COUNT columns. The close button rebuilds the base form's Operations from the
 * checked rows and records which special operations were chosen in EAF.Framework.Global flags. It
 * then creates the target database, asks follow-up questions and runs the process dialog.
 * OnOperationLogic must run before those flags are read, and OnPropertiesSetting before
 * OnCreateDatabase.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Melralia.BizOn.SmartA.ExpansionPack.Objects;
using Melralia.DBMS.Provider;
using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Windows.UI;
using Melralia.Fuzzy.Windows.UI.Configure.EAF.Link;
using Melralia.Fuzzy.Windows.UI.CompositeUI;
using Melralia.Framework.Windows.UI.Containers.FlexGrids;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Fuzzy.Windows.Interface;
using Melralia.Framework.Windows.Interface;
using Melralia.Interface;
using Melralia.Interface.Business.View;
using Melralia.Framework.Windows.Shared;
using Melralia.Interface.Windows;
using Melralia.Interface.Business;
using Melralia.Fuzzy.Windows;
using EAF.Interface;
using Melralia.Interface.Data;
using Melralia.Framework.Windows.UI.SuperPlus;
using C1.Win.C1FlexGrid;

namespace FORM.SABM0117
{
    /// <summary>
    /// Closing form for module FH: the base form supplies the toolbar buttons, Operations, Property
    /// and the create, backup and transfer steps, and this class supplies the grids, the item
    /// selection and the order of those steps.
    /// </summary>
    [유지보수검증(false)]
    public class BusinessFormFH_NEW : BusinessFormBase_NEW
    {
        #region ▶ 디자이너

        /// <summary>
        /// The split container shows the four selection grids side by side in its first panel and
        /// the fixed notice labels in its second panel.
        /// </summary>
        private DzSpSplitContainer dzSplitContainer1;
        private SpFlexGrid grid1;
        private SpFlexGrid grid2;
        private SpFlexGrid grid3;
        private SpFlexGrid grid4;
        private DzSpLabel dzLabel37;
        private DzSpLabel dzLabel32;
        private SeasonDateTimeControl_NEW dateControl;
        private SplitContainer splitContainer1;
        private DzSpLabel dzSpLabel2;
        private DzSpLabel dzSpLabel1;
        private DzSpLabel dzSpLabel3;
        private DzSpLabel dzSpLabel4;

        /// <summary>
        /// Holds designer components so that Dispose can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the upper panel is fixed at 67 pixels and holds the season date
        /// control, and the lower panel holds the grid and notice split container. Layout is
        /// suspended until every child has been added.
        /// </summary>
        private void InitializeComponent()
        {
            this.dzSplitContainer1 = new DzSpSplitContainer();
            this.grid1 = new SpFlexGrid();
            this.grid2 = new SpFlexGrid();
            this.grid3 = new SpFlexGrid();
            this.grid4 = new SpFlexGrid();
            this.dzSpLabel3 = new DzSpLabel();
            this.dzSpLabel4 = new DzSpLabel();
            this.dzSpLabel2 = new DzSpLabel();
            this.dzSpLabel1 = new DzSpLabel();
            this.dzLabel37 = new DzSpLabel();
            this.dzLabel32 = new DzSpLabel();
            this.dateControl = new SeasonDateTimeControl_NEW();
            this.splitContainer1 = new SplitContainer();
            this.panel_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dzSplitContainer1)).BeginInit();
            this.dzSplitContainer1.Panel1.SuspendLayout();
            this.dzSplitContainer1.Panel2.SuspendLayout();
            this.dzSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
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
            // dzSplitContainer1
            // 
            this.dzSplitContainer1.Dock = DockStyle.Fill;
            this.dzSplitContainer1.InitHide = false;
            this.dzSplitContainer1.Location = new Point(0, 0);
            this.dzSplitContainer1.Name = "dzSplitContainer1";
            // 
            // dzSplitContainer1.Panel1
            // 
            this.dzSplitContainer1.Panel1.Controls.Add(this.grid1);
            this.dzSplitContainer1.Panel1.Controls.Add(this.grid2);
            this.dzSplitContainer1.Panel1.Controls.Add(this.grid3);
            this.dzSplitContainer1.Panel1.Controls.Add(this.grid4);
            // 
            // dzSplitContainer1.Panel2
            // 
            this.dzSplitContainer1.Panel2.BackColor = Color.Transparent;
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzSpLabel3);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzSpLabel4);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzSpLabel2);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzSpLabel1);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel37);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel32);
            this.dzSplitContainer1.Size = new Size(1007, 495);
            this.dzSplitContainer1.SplitButton = DzSpSplitContainer.SplitButtonDisplay.Show;
            this.dzSplitContainer1.SplitterDistance = 303;
            this.dzSplitContainer1.TabIndex = 19;
            // 
            // grid1
            // 
            this.grid1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.grid1.BackColor = SystemColors.AppWorkspace;
            this.grid1.BorderStyle = BorderStyle.None;
            this.grid1.FrameColor = Color.FromArgb(153, 153, 153);
            this.grid1.GuideKey = null;
            this.grid1.HScrollVisiable = true;
            this.grid1.Location = new Point(2, 3);
            this.grid1.Name = "grid1";
            this.grid1.ScrollTipFormat = "{0} / {1}";
            this.grid1.Size = new Size(244, 293);
            this.grid1.TabIndex = 13;
            this.grid1.TabStop = false;
            this.grid1.Text = "flexGrid1";
            this.grid1.VScrollVisiable = true;
            // 
            // grid2
            // 
            this.grid2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.grid2.BackColor = SystemColors.AppWorkspace;
            this.grid2.BorderStyle = BorderStyle.None;
            this.grid2.FrameColor = Color.FromArgb(153, 153, 153);
            this.grid2.GuideKey = null;
            this.grid2.HScrollVisiable = true;
            this.grid2.Location = new Point(253, 3);
            this.grid2.Name = "grid2";
            this.grid2.ScrollTipFormat = "{0} / {1}";
            this.grid2.Size = new Size(245, 293);
            this.grid2.TabIndex = 14;
            this.grid2.TabStop = false;
            this.grid2.Text = "flexGrid1";
            this.grid2.VScrollVisiable = true;
            // 
            // grid3
            // 
            this.grid3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.grid3.BackColor = SystemColors.AppWorkspace;
            this.grid3.BorderStyle = BorderStyle.None;
            this.grid3.FrameColor = Color.FromArgb(153, 153, 153);
            this.grid3.GuideKey = null;
            this.grid3.HScrollVisiable = true;
            this.grid3.Location = new Point(505, 3);
            this.grid3.Name = "grid3";
            this.grid3.ScrollTipFormat = "{0} / {1}";
            this.grid3.Size = new Size(245, 293);
            this.grid3.TabIndex = 15;
            this.grid3.TabStop = false;
            this.grid3.Text = "flexGrid1";
            this.grid3.VScrollVisiable = true;
            // 
            // grid4
            // 
            this.grid4.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.grid4.BackColor = SystemColors.AppWorkspace;
            this.grid4.BorderStyle = BorderStyle.None;
            this.grid4.FrameColor = Color.FromArgb(153, 153, 153);
            this.grid4.GuideKey = null;
            this.grid4.HScrollVisiable = true;
            this.grid4.Location = new Point(758, 3);
            this.grid4.Name = "grid4";
            this.grid4.ScrollTipFormat = "{0} / {1}";
            this.grid4.Size = new Size(243, 293);
            this.grid4.TabIndex = 16;
            this.grid4.TabStop = false;
            this.grid4.Text = "flexGrid3";
            this.grid4.VScrollVisiable = true;
            // 
            // dzSpLabel3
            // 
            this.dzSpLabel3.CurrentForeColor = Color.Black;
            this.dzSpLabel3.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel3.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzSpLabel3.Font = new Font("굴림", 9F);
            this.dzSpLabel3.ForeColor = Color.Black;
            this.dzSpLabel3.LabelToolTip = false;
            this.dzSpLabel3.Location = new Point(51, 115);
            this.dzSpLabel3.Name = "dzSpLabel3";
            this.dzSpLabel3.OutterLIneColor = Color.Empty;
            this.dzSpLabel3.Size = new Size(864, 17);
            this.dzSpLabel3.Text = "및 사유등록(재고이동사유) 은 이월기수에 데이터가 있을 경우 삭제됩니다.";
            this.dzSpLabel3.TextKey = "";
            // 
            // dzSpLabel4
            // 
            this.dzSpLabel4.CurrentForeColor = Color.Black;
            this.dzSpLabel4.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel4.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzSpLabel4.Font = new Font("굴림", 9F);
            this.dzSpLabel4.ForeColor = Color.Black;
            this.dzSpLabel4.LabelToolTip = false;
            this.dzSpLabel4.Location = new Point(36, 99);
            this.dzSpLabel4.Name = "dzSpLabel4";
            this.dzSpLabel4.OutterLIneColor = Color.Empty;
            this.dzSpLabel4.Size = new Size(882, 16);
            this.dzSpLabel4.Text = "▶ 기계등록,조정구분등록(입출고조정),비고등록,비고등록(세금계산서,거래명세서),사유등록(가출고입력및정리)";
            this.dzSpLabel4.TextKey = "";
            // 
            // dzSpLabel2
            // 
            this.dzSpLabel2.CurrentForeColor = Color.Black;
            this.dzSpLabel2.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel2.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzSpLabel2.Font = new Font("굴림", 9F);
            this.dzSpLabel2.ForeColor = Color.Black;
            this.dzSpLabel2.LabelToolTip = false;
            this.dzSpLabel2.Location = new Point(51, 82);
            this.dzSpLabel2.Name = "dzSpLabel2";
            this.dzSpLabel2.OutterLIneColor = Color.Empty;
            this.dzSpLabel2.Size = new Size(864, 17);
            this.dzSpLabel2.Text = "(단, 이월기수에서 추가 입력 된 생산(작업)지시서는 무관함)";
            this.dzSpLabel2.TextKey = "";
            // 
            // dzSpLabel1
            // 
            this.dzSpLabel1.CurrentForeColor = Color.Black;
            this.dzSpLabel1.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel1.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzSpLabel1.Font = new Font("굴림", 9F);
            this.dzSpLabel1.ForeColor = Color.Black;
            this.dzSpLabel1.LabelToolTip = false;
            this.dzSpLabel1.Location = new Point(36, 66);
            this.dzSpLabel1.Name = "dzSpLabel1";
            this.dzSpLabel1.OutterLIneColor = Color.Empty;
            this.dzSpLabel1.Size = new Size(882, 16);
            this.dzSpLabel1.Text = "▶ 생산(작업)지시서 초기이월은 이월한 후 이월기수에서 자재출고 또는 생산입고 자료를 입력한 자료가 있는 경우 다시 이월되지 않습니다.";
            this.dzSpLabel1.TextKey = "";
            // 
            // dzLabel37
            // 
            this.dzLabel37.CurrentForeColor = Color.Black;
            this.dzLabel37.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzLabel37.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzLabel37.Font = new Font("굴림", 9F);
            this.dzLabel37.ForeColor = Color.Black;
            this.dzLabel37.LabelToolTip = false;
            this.dzLabel37.Location = new Point(36, 50);
            this.dzLabel37.Name = "dzLabel37";
            this.dzLabel37.OutterLIneColor = Color.Empty;
            this.dzLabel37.Size = new Size(882, 16);
            this.dzLabel37.Text = "▶ 품목 초기이월은 재고자산수불부가 마감 되어 있어야 이월이 가능합니다.";
            this.dzLabel37.TextKey = "";
            // 
            // dzLabel32
            // 
            this.dzLabel32.CurrentForeColor = Color.FromArgb(0, 0, 0);
            this.dzLabel32.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzLabel32.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzLabel32.DzLabelType = DzSpLabel.LabelType.Title;
            this.dzLabel32.DzTitleLabelType = DzSpLabel.TitleLabelType.Normal;
            this.dzLabel32.Font = new Font("굴림", 9F);
            this.dzLabel32.ForeColor = Color.FromArgb(0, 0, 0);
            this.dzLabel32.LabelToolTip = false;
            this.dzLabel32.Location = new Point(16, 15);
            this.dzLabel32.Name = "dzLabel32";
            this.dzLabel32.OutterLIneColor = Color.Empty;
            this.dzLabel32.Size = new Size(970, 21);
            this.dzLabel32.Text = "참고 사항";
            this.dzLabel32.TextKey = "";
            this.dzLabel32.TitleLabel = true;
            // 
            // dateControl
            // 
            this.dateControl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dateControl.BackColor = Color.Transparent;
            this.dateControl.Location = new Point(3, 0);
            this.dateControl.Name = "dateControl";
            this.dateControl.ReadOnly = false;
            this.dateControl.Size = new Size(994, 67);
            this.dateControl.TabIndex = 18;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(8, 105);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dateControl);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dzSplitContainer1);
            this.splitContainer1.Size = new Size(1007, 566);
            this.splitContainer1.SplitterDistance = 67;
            this.splitContainer1.TabIndex = 21;
            // 
            // BusinessFormFH_NEW
            // 
            this._DzTitle = "BusinessFormFH_NEW";
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1024, 713);
            this.Controls.Add(this.splitContainer1);
            this.Name = "BusinessFormFH_NEW";
            this.Text = "BusinessFormFH_NEW";
            this.Controls.SetChildIndex(this.panel_Header, 0);
            this.Controls.SetChildIndex(this.panel_title, 0);
            this.Controls.SetChildIndex(this.panel_toolbar, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel_Header.ResumeLayout(false);
            this.dzSplitContainer1.Panel1.ResumeLayout(false);
            this.dzSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dzSplitContainer1)).EndInit();
            this.dzSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid4)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region ▶ 생성자

        public BusinessFormFH_NEW()
        {
            // Only the layout is built here; grids and data are set up later through the base
            // form's OnInitGrid and OnInitLoadData overrides.
            InitializeComponent();
        }

        #endregion

        #region ▶ EAF 초기화

        protected override void OnLoad(EventArgs e)
        {
            // The three product codes are rejected before base.OnLoad, so none of the base
            // initialization runs for them and the form closes right after the message.
            if (this.WorkspaceContext.제품코드 == "16" || this.WorkspaceContext.제품코드 == "64" || this.WorkspaceContext.제품코드 == "128") //응시용
            {
                DzSpMessageBox.Show("응시용 프로그램에서는 지원하지 않습니다.");
                this.Close();
                return;
            }
            base.OnLoad(e);
            // Turns off the base form's base-code transfer for this screen.
            this.AllowBaseCodeTransfer = false;
            // Routes toolbar clicks to this form. The handler is added after base.OnLoad, so it is
            // attached once the base form has built its buttons.
            base.OnClickToolButtonItem += new BusinessFormBase_NEW.ClickToolButtonItem(this.BusinessFormFW_OnClickToolButtonItem);
        }

        /// <summary>
        /// 상단 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        private void BusinessFormFW_OnClickToolButtonItem(DzSpButton sender)
        {
            // Only the select and close buttons are handled; any other toolbar button is ignored
            // here.
            if (sender == this.SelectButton) SelectButton_Click();
            else if (sender == this.EndButton) EndButton_Click();
        }

        /// <summary>
        /// 선택 버튼 클릭
        /// </summary>
        private void SelectButton_Click()
        {
            // The button caption is the only toggle state: the select-all caption checks column S
            // in every grid and switches to the cancel caption, and the cancel caption does the
            // reverse.
            if (this.SelectButton.Text == "전체 선택(F7)")
            {
                this.grid1.SetCellCheckAll("S", CheckEnum.Checked);
                this.grid2.SetCellCheckAll("S", CheckEnum.Checked);
                this.grid3.SetCellCheckAll("S", CheckEnum.Checked);
                this.grid4.SetCellCheckAll("S", CheckEnum.Checked);
                this.SelectButton.Text = "선택 취소(F7)";
            }
            else
            {
                this.grid1.SetCellCheckAll("S", CheckEnum.Unchecked);
                this.grid2.SetCellCheckAll("S", CheckEnum.Unchecked);
                this.grid3.SetCellCheckAll("S", CheckEnum.Unchecked);
                this.grid4.SetCellCheckAll("S", CheckEnum.Unchecked);
                this.SelectButton.Text = "전체 선택(F7)";
            }
        }

        /// <summary>
        /// 마감 설정
        /// </summary>
        protected override void OnPropertiesSetting()
        {
            // Copies the current and transfer dates and seasons from the date control into
            // Property, which is passed to the database creation, property and process dialogs
            // later on.
            base.OnPropertiesSetting();

            this.Property.CurrentDateTime = this.dateControl.CurrentDate;
            this.Property.TransferDateTime = this.dateControl.TransferDate;
            this.Property.CurrentSeason = this.dateControl.CurrentSeason;
            this.Property.TransferSeason = this.dateControl.TransferSeason;
        }

        /// <summary>
        /// OperationLogic 초기화
        /// </summary>
        protected override void OnOperationLogic()
        {
            // Each grid's checked rows are passed to the base form, which builds Operations from
            // them, in grid order 1 to 4.
            base.OnAddOperationLogic(this.grid1.GetCheckedDataRow("S"));
            base.OnAddOperationLogic(this.grid2.GetCheckedDataRow("S"));
            base.OnAddOperationLogic(this.grid3.GetCheckedDataRow("S"));
            base.OnAddOperationLogic(this.grid4.GetCheckedDataRow("S"));

            // When nothing was added, the global flags are left at their previous values.
            if (this.Operations == null) return;

            // Every key below sets its flag to true or false, so after a non-null Operations all
            // four flags exist for EndButton_Click to read.
            if (this.Operations.ContainsKey("SABC0104")) EAF.Framework.Global["SELECTED_TRADE"] = true;
            else EAF.Framework.Global["SELECTED_TRADE"] = false;

            if (this.Operations.ContainsKey("SABC0101")) EAF.Framework.Global["SELECTED_ENVIRON"] = true;
            else EAF.Framework.Global["SELECTED_ENVIRON"] = false;

            if (this.Operations.ContainsKey("SHMD0010")) EAF.Framework.Global["SELECTED_SHMD0010"] = true;
            else EAF.Framework.Global["SELECTED_SHMD0010"] = false;

            if (this.Operations.ContainsKey("SHMD0040")) EAF.Framework.Global["SELECTED_SHMD0040"] = true;
            else EAF.Framework.Global["SELECTED_SHMD0040"] = false;
        }

        /// <summary>
        /// 팝업창 초기화
        /// </summary>
        protected override void OnPropertyDialog()
        {
            base.OnPropertyDialog();	
        }

        #endregion

        #region ▶ EAF 실행

        /// <summary>
        /// Runs either the cancel of the current season's closing or the full close and carry-over,
        /// depending on the close button's caption.
        /// </summary>
        private void EndButton_Click()
        {
            // The dialog controller is static, so it is given this form's containers before any
            // dialog is shown.
            DialogController_NEW.WorkspaceContextContainer = this.WorkspaceContextContainer;
            DialogController_NEW.BusinessItemContainer = this.BusinessItemContainer;

            // Any caption other than the close caption means the season is already closed; a Yes
            // answer calls OnEAF with 0 and the current season.
            if (this.EndButton.Text != "마감(F4)")
            {
                if (DialogResult.Yes == DzSpMessageBox.Show("당기 기수의 [마감] 을 정말 취소 하시겠습니까 ?", "질의", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                    OnEAF(0, dateControl.CurrentSeason);
            }
            else
            {
                // Operations is cleared so that it is rebuilt only from rows that are checked now,
                // not from rows chosen in an earlier run.
                if (this.Operations != null)
                    this.Operations = null;

                this.OnOperationLogic();

                // With nothing selected, the completion message is shown and OnEAF is called with
                // 1 and the transfer season, skipping database creation.
                if (((this.Operations == null) || (this.Operations.Count == 0)))
                {
                    DzSpMessageBox.Show("마감후 이월이 안전하게 완료 되었습니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                    this.OnEAF(1, dateControl.TransferSeason);
                    return;
                }

                // The backup checkbox is read now and stored globally; it is checked again only in
                // the COMPLETED_CI branch.
                EAF.Framework.Global["ALLOW_TRANSFER_BACKUP"] = ((CheckBox)this.dateControl.CheckTransferBackup).Checked;
                // Property must hold the date control's seasons before OnCreateDatabase and the
                // dialogs use it.
                this.OnPropertiesSetting();

                // A No answer stops here, before anything is created; Operations stays filled
                // until the next run clears it.
                if (DialogResult.No == DzSpMessageBox.Show("선택하신 항목의 데이터를 마감후 이월 하시겠습니까 ?", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                    return;

                // Only COMPLETED_CI leads to the follow-up questions and the optional backup;
                // COMPLETED goes straight to the process dialog, and ERROR stops.
                switch (this.OnCreateDatabase())
                {
                    case (int)ERROR_CODE.COMPLETED: break;
                    case (int)ERROR_CODE.COMPLETED_CI:

                        // For each data kind that was selected, a No answer removes its operation
                        // so that only that item is not carried over; a Yes keeps it, and the
                        // message warns that its data in the target season will be deleted.
                        if ((bool)EAF.Framework.Global["SELECTED_ENVIRON"])
                        {
                            if (DialogResult.No == DzSpMessageBox.Show("환경설정 데이터가 존재합니다. 이월 하시겠습니까?\r\n\r\n(이월 기수에 입력된 환경설정 데이터는 삭제됩니다.)", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                            {
                                if (this.Operations.ContainsKey("SABC0101"))
                                    this.Operations.Remove("SABC0101");
                            }
                        }

                        // These two flags are looked up with ContainsKey first, while the
                        // environment flag above is read directly.
                        if (EAF.Framework.Global.ContainsKey("SELECTED_SHMD0010"))
                        {
                            if ((bool)EAF.Framework.Global["SELECTED_SHMD0010"])
                            {
                                if (DialogResult.No == DzSpMessageBox.Show("창고 등록 데이터가 존재합니다. 그래도 이월 하시겠습니까?\r\n\r\n(이월 기수에 입력된 창고 등록 데이터는 삭제됩니다.)", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                {
                                    if (this.Operations.ContainsKey("SHMD0010"))
                                        this.Operations.Remove("SHMD0010");
                                }
                            }
                        }

                        if (EAF.Framework.Global.ContainsKey("SELECTED_SHMD0040"))
                        {
                            if ((bool)EAF.Framework.Global["SELECTED_SHMD0040"])
                            {
                                if (DialogResult.No == DzSpMessageBox.Show("품목별 단가 등록 데이터가 존재합니다. 그래도 이월 하시겠습니까?\r\n\r\n(이월 기수에 입력된 품목별 단가 등록 데이터는 삭제됩니다.)", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question))
                                {
                                    if (this.Operations.ContainsKey("SHMD0040"))
                                        this.Operations.Remove("SHMD0040");
                                }
                            }
                        }

                        // When the trade operation was selected, the property dialog is loaded
                        // from EAF.Library.SuperPlus.dll with a copy of the current Property; OK
                        // takes its edited Property, and any other result stops the whole run.
                        if ((bool)EAF.Framework.Global["SELECTED_TRADE"])
                        {
                            EAF.Interface.IPropertyDialog pd = (EAF.Interface.IPropertyDialog)FuzzyFramework.Loader.BusinessFormLoader.LoadDirectly(this, "EAF.Library.SuperPlus.PropertyDialog", this.WorkspaceContext, "EAF.Library.SuperPlus.dll");
                            pd.Property = this.Property;
                            if (pd.SystemForm.ShowDialog() == DialogResult.OK) this.Property = pd.Property; else return;
                        }

                        // A file backup runs only after all the questions above are answered and
                        // only in this branch.
                        if ((bool)EAF.Framework.Global["ALLOW_TRANSFER_BACKUP"])
                            this.OnBackup(BackupType.File);

                        break;
                    // A database creation error stops the run with no backup and no transfer.
                    case (int)ERROR_CODE.ERROR:
                        DzSpMessageBox.Show("대상 데이터베이스 생성 중 오류가 발생되었습니다.", "오류", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Error);
                        return;
                }


                // The process dialog runs the remaining Operations; when it does not return OK,
                // nothing further happens and OnEAF is not called.
                if ((int)DialogResult.OK == (int)DialogController_NEW.Show(DialogType.ProcessView, this.Property, this.Operations, this))
                {
                    // The process dialog reports errors through the controller's Output dictionary
                    // under ERROR_LIST.
                    Collection<ErrorEventArgs> list = (Collection<ErrorEventArgs>)DialogController_NEW.Output["ERROR_LIST"];

                    if (list.Count > 0)
                    {
                        DialogController_NEW.Show(DialogType.ErrorView, list, this.Property);

                        // When the error view reports a restore, the method returns without
                        // calling OnEAF; otherwise it falls through to OnEAF even though errors
                        // were listed.
                        if ((bool)DialogController_NEW.Output["IS_RESTORE"])
                            return;
                    }
                    else
                    {
                        // The post-creation scripts run only when the process finished with no
                        // errors.
                        this.OnCreateDatabaseProcessScripts();
                        DzSpMessageBox.Show("마감후 이월이 안전하게 완료 되었습니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                    }

                    // Called both after a clean run and after errors without a restore.
                    this.OnEAF(1, dateControl.TransferSeason);
                }
            }
        }

        #endregion

        #region ▶ Grid 초기화

        /// <summary>
        /// Sets the column layout of the four grids. Column S is the Y/N checkbox that
        /// GetCheckedDataRow and SetCellCheckAll use in the other methods.
        /// </summary>
        protected override void OnInitGrid()
        {
            base.OnInitGrid();

            string[] headName =
            {
                "S", "기준 정보 관리 I","옵션", "", ""
            };
            // Grid 1 has five data columns because its rows carry an option: NM_OPTION is shown,
            // while MN_OPTION and TY_OPTION are kept with width 0 for grid_CellClick and the
            // carry-over logic.
            this.grid1.SetStart(1, 1, 6, 1, false);
            this.grid1.SetColHeadName(headName);
            this.grid1.SetColStyle(1, true, "Y;N");
            this.grid1.SetColStyle(2, "NM_MENU", 155, false, typeof(string),TextAlignEnum.LeftCenter);
            this.grid1.SetColStyle(3, "NM_OPTION", 55, true, typeof(string),TextAlignEnum.CenterCenter);
            this.grid1.SetColStyle(4, "MN_OPTION", 0, false, typeof(int), TextAlignEnum.CenterCenter);
            this.grid1.SetColStyle(5, "TY_OPTION", 0, false, typeof(int), TextAlignEnum.CenterCenter);
            this.grid1.Cols["NM_MENU"].AutoSize = true;
            this.grid1.Cols["NM_MENU"].AllowEditing = false;
            this.grid1.Cols["NM_OPTION"].AllowEditing = false;
            this.grid1.AllowAddRow = false;
            this.grid1.SetEnd(SpGridLayoutModeEnum.DefaultLayout);
            // Only grid 1 gets the cell click handler for options and the before-check handler
            // that cascades link checks; grids 2 to 4 only switch layout on enter.
            this.grid1.Enter += new EventHandler(this.grid_Enter);
            this.grid1.CellClick += new SpCellClickEventHandler(this.grid_CellClick);
            this.grid1.BeforeCellCheck += new SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);

            headName = new string[]
			{
				"S","기준 정보 관리 II"
			};
            this.grid2.SetStart(1, 1, 3, 1, false);
            this.grid2.SetColHeadName(headName);
            this.grid2.SetColStyle(1, true, "Y;N");
            this.grid2.SetColStyle(2, "NM_MENU", 210, false, typeof(string), TextAlignEnum.LeftCenter);
            this.grid2.Cols["NM_MENU"].AutoSize = true;
            this.grid2.Cols["NM_MENU"].AllowEditing = false;
            this.grid2.AllowAddRow = false;
            this.grid2.SetEnd(SpGridLayoutModeEnum.DefaultLayout);
            this.grid2.Enter += new EventHandler(this.grid_Enter);

            headName = new string[]
			{
				"S","기초 정보 관리"
			};
            this.grid3.SetStart(1, 1, 3, 1, false);
            this.grid3.SetColHeadName(headName);
            this.grid3.SetColStyle(1, true, "Y;N");
            this.grid3.SetColStyle(2, "NM_MENU", 210, false, typeof(string), TextAlignEnum.LeftCenter);
            this.grid3.Cols["NM_MENU"].AutoSize = true;
            this.grid3.Cols["NM_MENU"].AllowEditing = false;
            this.grid3.AllowAddRow = false;
            this.grid3.SetEnd(SpGridLayoutModeEnum.DefaultLayout);
            this.grid3.Enter += new EventHandler(this.grid_Enter);

            headName = new string[]
			{
				"S","참조 문서 관리"
			};
            this.grid4.SetStart(1, 1, 3, 1, false);
            this.grid4.SetColHeadName(headName);
            this.grid4.SetColStyle(1, true, "Y;N");
            this.grid4.SetColStyle(2, "NM_MENU", 210, false, typeof(string), TextAlignEnum.LeftCenter);
            this.grid4.Cols["NM_MENU"].AllowEditing = false;
            this.grid4.AllowAddRow = false;
            this.grid4.SetEnd(SpGridLayoutModeEnum.DefaultLayout);
            this.grid4.Enter += new EventHandler(this.grid_Enter);
        }

        #endregion

        #region ▶ Grid 이벤트

        /// <summary>
        /// Keeps linked menus in step with the row whose check is changing, using the state the
        /// event reports; None means no checkbox and is ignored.
        /// </summary>
        private void grid_BeforeCellCheck(object sender, SpBeforeCellCheckEventArgs e)
        {
            if (e.CheckState == CheckEnum.None)
                return;

            if (e.CheckState == CheckEnum.Unchecked)
            {
                // A row reported as unchecked marks the menus it links to as checked, through
                // LinkLoop with true.
                string id = ((SpFlexGrid)sender).GetDataRow(e.Row)["ID_MENU"].ToString().Trim();
                this.LinkLoop(id, true);
            }
            else if (e.CheckState == CheckEnum.Checked)
            {
                // A row reported as checked that was checked by a link only has its link flag and
                // count cleared, without touching other rows. A row checked by the user instead
                // releases its links through LinkLoop with false.
                bool auto = (bool)((SpFlexGrid)sender).GetDataRow(e.Row)["CHK_AUTO"];
                string id = ((SpFlexGrid)sender).GetDataRow(e.Row)["ID_MENU"].ToString().Trim();

                if (auto)
                {
                    ((SpFlexGrid)sender).GetDataRow(e.Row)["CHK_AUTO"] = false;
                    ((SpFlexGrid)sender).GetDataRow(e.Row)["CHK_COUNT"] = 0;
                }
                else this.LinkLoop(id, false);

            }
        }

        /// <summary>
        /// Looks in one grid for the rows whose normalized ID_MENU equals the link's id and checks
        /// or releases them. CHK_COUNT counts how many link checks hold a row; for example, two
        /// checks that both link to row X raise its count to 2, and releasing one leaves it checked
        /// at 1.
        /// </summary>
        private void FindLinkMenu(SpFlexGrid sender, SpLink link, bool flag)
        {
            DataTable dt = (DataTable)sender.DataSource;
            if (dt != null)
            {
                string id = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];
                    id = row["ID_MENU"].ToString().Trim();

                    // Ids longer than one character that start with S are compared in their F
                    // form, for example S123 as F123; this matches the rewrite LinkLoop does
                    // before looking the menu up.
                    if (id.Length > 1)
                    {
                        if (id.Substring(0, 1) == "S")
                            id = "F" + id.Substring(1);
                    }

                    if (id == link.Id)
                    {
                        if (flag)
                        {
                            // Notes whether the row was unchecked before, so that only a newly
                            // checked row passes the cascade on to its own links.
                            bool auto = sender.GetCellCheck(i + 1, "S") == CheckEnum.Unchecked ? true : false;

                            // The handler is detached while the check is set in code so that
                            // grid_BeforeCellCheck does not run again for this row, then it is
                            // attached again.
                            sender.BeforeCellCheck -= new SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);
                            sender.SetCellCheck(i + 1, "S", CheckEnum.Checked);
                            sender.BeforeCellCheck += new SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);

                            row["CHK_AUTO"] = true;
                            // Grid row i + 1 is DataTable row i. The count is raised even when the
                            // row was already checked by the user.
                            row["CHK_COUNT"] = uint.Parse(row["CHK_COUNT"].ToString()) + 1;

                            if (auto)
                                this.LinkLoop(link.Id, true);
                        }
                        else
                        {
                            bool auto = sender.GetCellCheck(i + 1, "S") == CheckEnum.Checked ? true : false;
                            // A count of 0 means no link holds the row, so nothing changes for it.
                            uint num = uint.Parse(row["CHK_COUNT"].ToString());

                            // The last link holding the row unchecks it and resets its flags, and
                            // if it was checked, its own links are released in turn.
                            if (num == 1)
                            {
                                sender.BeforeCellCheck -= new SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);
                                sender.SetCellCheck(i + 1, "S", CheckEnum.Unchecked);
                                sender.BeforeCellCheck += new SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);

                                row["CHK_COUNT"] = 0;
                                row["CHK_AUTO"] = false;

                                if (auto)
                                    this.LinkLoop(link.Id, false);
                            }
                            else if (num > 1)
                            {
                                // While other links still hold the row, it stays checked and only
                                // the count is lowered by one.
                                row["CHK_COUNT"] = uint.Parse(row["CHK_COUNT"].ToString()) - 1;
                            }
                        }

                        // Commits the changed row values to the grid after the check and the count
                        // were updated.
                        sender.AcceptChanges(i + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up menu id under module FH and applies the check or release to each of its links
        /// in grids 1 to 3; links with any other grid position are skipped.
        /// </summary>
        private void LinkLoop(string id, bool flag)
        {
            if (id.Length > 1)
            {
                if (id.Substring(0, 1) == "S")
                    id = "F" + id.Substring(1);
            }

            // An id with no menu has no links, so nothing cascades from it.
            SpMenu sp = this.GetMenu("FH", id);

            if (sp == null)
                return;

            foreach (SpLink l in sp.Links)
            {
                if (l.GridPosition == 1)
                {
                    this.FindLinkMenu(this.grid1, l, flag);
                }
                else if (l.GridPosition == 2)
                {
                    this.FindLinkMenu(this.grid2, l, flag);
                }
                else if (l.GridPosition == 3)
                {
                    this.FindLinkMenu(this.grid3, l, flag);
                }
                else
                {
                    continue;
                }
            }

            return;
        }

        /// <summary>
        /// Opens the option dialog when the NM_OPTION column, column 3, is clicked on a row whose
        /// TY_OPTION holds a usable value.
        /// </summary>
        private void grid_CellClick(object sender, SpCellClickEventArgs e)
        {
            if (e.Col != 3)
                return;

            Row row = ((SpFlexGrid)sender).Rows[e.Row];

            if (row["TY_OPTION"] == DBNull.Value)
                return;

            if (row["TY_OPTION"] == null)
                return;

            if (row["TY_OPTION"].ToString().Length == 0)
                return;

            int enum_option = 0;
            // A value that does not parse leaves enum_option at 0, and the OptionType None check
            // below then rejects it.
            int.TryParse(((object)row["TY_OPTION"]).ToString(), out enum_option);

            OptionType type = (OptionType)enum_option;
            if (type == OptionType.None || (int)type == -1)
            {
                return;
            }

            // The dialog starts from the row's current MN_OPTION; OK writes back the chosen
            // display text and value, and the row is committed to the grid.
            if ((int)DialogResult.OK == (int)DialogController_NEW.Show(DialogType.SelectedDialog, type, (int)row["MN_OPTION"]))
            {
                row["NM_OPTION"] = (string)DialogController_NEW.Output["OPTION_STRING"];
                row["MN_OPTION"] = (int)DialogController_NEW.Output["OPTION_VALUE"];
                ((SpFlexGrid)sender).AcceptChanges(e.Row);
            }
        }

        /// <summary>
        /// Puts the grid that receives focus into the Option layout and returns the other three to
        /// the default layout, so only one grid shows it at a time.
        /// </summary>
        private void grid_Enter(object sender, EventArgs e)
        {
            switch (((Control)sender).Name)
            {
                case "grid1":
                    this.grid1.SetEnd(SpGridLayoutModeEnum.Option);
                    this.grid2.SetLayoutStyleMode(SpGridLayoutModeEnum.DefaultLayout);
                    this.grid3.SetLayoutStyleMode(SpGridLayoutModeEnum.DefaultLayout);
                    this.grid4.SetLayoutStyleMode(SpGridLayoutModeEnum.DefaultLayout);
                    break;
                case "grid2":
                    this.grid2.SetEnd(SpGridLayoutModeEnum.Option);
                    this.grid3.SetLayoutStyleMode(SpGridLayoutModeEnum.DefaultLayout);
                    this.grid4.SetLayoutStyleMode(SpGridLayoutModeEnum.DefaultLayout);
                    this.grid1.SetLayoutStyleMode(SpGridLayoutModeEnum.DefaultLayout);
                    break;
                case "grid3":
                    this.grid3.SetEnd(SpGridLayoutModeEnum.Option);
                    this.grid4.SetLayoutStyleMode(SpGridLayoutModeEnum.DefaultLayout);
                    this.grid1.SetLayoutStyleMode(SpGridLayoutModeEnum.DefaultLayout);
                    this.grid2.SetLayoutStyleMode(SpGridLayoutModeEnum.DefaultLayout);
                    break;
                case "grid4":
                    this.grid4.SetEnd(SpGridLayoutModeEnum.Option);
                    this.grid1.SetLayoutStyleMode(SpGridLayoutModeEnum.DefaultLayout);
                    this.grid2.SetLayoutStyleMode(SpGridLayoutModeEnum.DefaultLayout);
                    this.grid3.SetLayoutStyleMode(SpGridLayoutModeEnum.DefaultLayout);
                    break;
            }
        }

        #endregion

        #region ▶ 초기 데이터 정리

        /// <summary>
        /// Loads the carry-over items and splits them into the four grids. All rows start checked,
        /// with no link hold, before the date control is set up last.
        /// </summary>
        protected override void OnInitLoadData()
        {
            base.OnInitLoadData();
            this.CustomToolButtonVisible = false;

            FTS_EAF_NEW instance_f = new FTS_EAF_NEW(this.WorkspaceContext, ProductType.SmartA, ModuleType.FH);

            // When the FTS_EAF data fails validation, the header and the items are created only
            // where they are missing, before the select is run.
            if (!instance_f.IsValidate())
            {
                if (!instance_f.IsExistsHeader) instance_f.CreateHeader();
                if (!instance_f.IsExistsAllItems) instance_f.CreateItems();
            }

            DataTable dt = null;
            IDataResult ir = this.BusinessProcessLayer.Execute("SELECT_FTS_EAF", "SH");

            // A null result or a failed result means the item table is missing, and loading stops
            // with an exception.
            if (ir == null || !ir.Result)
                throw new Exception("FTS_EAF 테이블이 존재하지 않습니다.");

            // Works on a copy of the result table and adds the selection column S and the
            // link-tracking columns CHK_AUTO and CHK_COUNT, which FindLinkMenu reads.
            dt = ir.ResultDataSet.Tables[0].Copy();
            dt.Columns.Add("S", typeof(string));
            dt.Columns.Add("CHK_AUTO", typeof(bool));
            dt.Columns.Add("CHK_COUNT", typeof(uint));

            // Clones give four empty tables with the extended schema, one for each grid.
            DataTable newdt_1 = dt.Clone();
            DataTable newdt_2 = dt.Clone();
            DataTable newdt_3 = dt.Clone();
            DataTable newdt_4 = dt.Clone();

            // 기준 정보 1
            DataRow[] rows = dt.Select("ID_GROUP=1");
            // Default values are written on the row of dt itself and then imported into the group
            // table. Groups 2 and 4 are ordered by SQ_EAF, while groups 1 and 3 keep the order
            // that Select returns.
            foreach (DataRow row in rows)
            {
                DataRow newrow = row;
                newrow["S"] = "Y";
                newrow["CHK_AUTO"] = false;
                newrow["CHK_COUNT"] = 0;
                newdt_1.ImportRow(newrow);
            }

            // The option columns are added only to grid 1's table, after the import, so they start
            // empty until the loop below fills them.
            newdt_1.Columns.Add("NM_OPTION", typeof(string));
            newdt_1.Columns.Add("MN_OPTION", typeof(int));

            // 기준 정보 2
            rows = dt.Select("ID_GROUP=2", "SQ_EAF ASC");
            foreach (DataRow row in rows)
            {
                DataRow newrow = row;
                newrow["S"] = "Y";
                newrow["CHK_AUTO"] = false;
                newrow["CHK_COUNT"] = 0;
                newdt_2.ImportRow(newrow);
            }

            // 기초 정보
            rows = dt.Select("ID_GROUP=3");
            foreach (DataRow row in rows)
            {
                DataRow newrow = row;
                newrow["S"] = "Y";
                newrow["CHK_AUTO"] = false;
                newrow["CHK_COUNT"] = 0;
                newdt_3.ImportRow(newrow);
            }

            // 참조문서
            rows = dt.Select("ID_GROUP=4", "SQ_EAF ASC");
            foreach (DataRow row in rows)
            {
                DataRow newrow = row;
                newrow["S"] = "Y";
                newrow["CHK_AUTO"] = false;
                newrow["CHK_COUNT"] = 0;
                newdt_4.ImportRow(newrow);
            }

            this.grid1.SetDataSource(newdt_1, false);


            // Option defaults are filled in after binding, through the grid rows; rows whose
            // TY_OPTION is empty are left untouched.
            foreach (Row r in this.grid1.Rows)
            {
                if (r["TY_OPTION"] == DBNull.Value) continue;
                if (r["TY_OPTION"] == null) continue;
                if (r["TY_OPTION"].ToString().Length == 0) continue;

                // TY_OPTION values 1, 2 and 3 all start with the all-items text and value 1.
                switch (Convert.ToInt32(r["TY_OPTION"]))
                {
                    case 1:
                        r["NM_OPTION"] = "전체";
                        r["MN_OPTION"] = 1;
                        break;
                    case 3:
                        r["NM_OPTION"] = "전체";
                        r["MN_OPTION"] = 1;
                        break;
                    case 2:
                        r["NM_OPTION"] = "전체";
                        r["MN_OPTION"] = 1;
                        break;
                    // Any other type shows "-" with value -1, the value that grid_CellClick treats
                    // as having no option dialog.
                    default:
                        r["NM_OPTION"] = "-";
                        r["MN_OPTION"] = -1;
                        break;
                }
            }

            this.grid2.SetDataSource(newdt_2, false);
            this.grid3.SetDataSource(newdt_3, false);
            this.grid4.SetDataSource(newdt_4, false);

            // The date control receives the workspace context before it is initialized;
            // OnPropertiesSetting later reads its seasons.
            this.dateControl.WorkspaceContext = this.WorkspaceContext;
            dateControl.InitializeControl();
        }

        #endregion

    }

}
