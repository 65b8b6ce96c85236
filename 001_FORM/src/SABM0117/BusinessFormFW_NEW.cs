/*
 * Drives a year-end close and carry-forward screen. OnInitLoadData makes sure the FTS_EAF header
 * and items exist for the connection year, loads the SELECT_FTS_EAF rows for "SW", splits them by
 * ID_GROUP into three check grids, and sets the year-specific notice labels and option columns.
 * Checking a row runs LinkLoop and FindLinkMenu, which check the menus linked to it in any grid.
 * Each linked row keeps a CHK_COUNT reference count and a CHK_AUTO flag. The F4 handler either
 * cancels the current close, or builds Operations from the checked rows, fills Property, creates
 * the target database and runs the process dialog.
 */
namespace FORM.SABM0117
{
	using Melralia.Fuzzy.Data.OleDb;
    using Melralia.Fuzzy.Framework;
    using Melralia.Fuzzy.History;
    using Melralia.Fuzzy.Windows.UI.Forms;
    using Melralia.Fuzzy.Windows.UI.UIElements;
    using Melralia.Framework.Windows.Interfaces;
    using Melralia.Framework.Windows.UI.Containers.FlexGrids;
    using Melralia.Interface.Business;
    using EAF.Interface;
    using FORM.SABM0117.Dialog;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// grid1, grid2 and grid3 each show one ID_GROUP of carry-forward menus, and dateControl
    /// supplies the two years. All controls are created and placed in InitializeComponent.
    /// </summary>
    [Melralia.Interface.Business.유지보수검증(false)]
    public class BusinessFormFW_NEW : BusinessFormBase_NEW
    {
        /// <summary>
        /// Supplies CurrentYear and TransferYear, which OnPropertiesSetting and EndButton_Click
        /// read. OnInitLoadData sets its WorkspaceContext before it calls InitializeControl.
        /// </summary>
        private YearDateTimeControl dateControl;
        private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpSplitContainer dzSplitContainer1;
        /// <summary>
        /// Bound to the ID_GROUP=3 rows. Its option column starts from TY_OPTION and can be changed
        /// through grid_CellClick.
        /// </summary>
        private Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid grid3;
        /// <summary>
        /// Bound to the ID_GROUP=2 rows. On product codes 16, 64 and 128 it shows only the SWBR0101
        /// rows. It has an option column like grid3.
        /// </summary>
        private Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid grid2;
        /// <summary>
        /// Bound to the ID_GROUP=1 rows. It has no option columns, so no CellClick handler is
        /// attached to it.
        /// </summary>
        private Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid grid1;
        /// <summary>
        /// dzLabel38, dzSpLabel2 and dzSpLabel4 get year-dependent text in OnInitLoadData. The
        /// other notice labels keep their designer text.
        /// </summary>
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel38;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel37;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel36;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel32;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel4;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel2;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel1;
        /// <summary>
        /// Hidden unless the connection year is 2018. OnInitLoadData shows it together with
        /// btn_Info.
        /// </summary>
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel3;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Starts hidden. OnInitLoadData shows it only for the 2018 year, and a click opens
        /// Dlg_InfoMsg.
        /// </summary>
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btn_Info;

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then defers to
        /// the base form.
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
        /// Lays out a top panel fixed at 42 pixels that holds the date control, the 2018 notice and
        /// btn_Info. Below it, a split container puts the three grids side by side in its first
        /// panel and the notice labels in its second. Layout stays suspended until every child has
        /// been added, then resumes in reverse order.
        /// </summary>
        private void InitializeComponent()
        {
            this.dateControl = new global::FORM.SABM0117.YearDateTimeControl();
            this.dzSplitContainer1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpSplitContainer();
            this.grid3 = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.grid2 = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.grid1 = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.dzSpLabel4 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel38 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel37 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel36 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel32 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btn_Info = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzSpLabel3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.panel_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dzSplitContainer1)).BeginInit();
            this.dzSplitContainer1.Panel1.SuspendLayout();
            this.dzSplitContainer1.Panel2.SuspendLayout();
            this.dzSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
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
            this.dateControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dateControl.BackColor = System.Drawing.Color.Transparent;
            this.dateControl.Location = new System.Drawing.Point(3, 0);
            this.dateControl.Name = "dateControl";
            this.dateControl.ReadOnly = false;
            this.dateControl.Size = new System.Drawing.Size(995, 42);
            this.dateControl.TabIndex = 12;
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
            this.dzSplitContainer1.Panel1.Controls.Add(this.grid3);
            this.dzSplitContainer1.Panel1.Controls.Add(this.grid2);
            this.dzSplitContainer1.Panel1.Controls.Add(this.grid1);
            // 
            // dzSplitContainer1.Panel2
            // 
            this.dzSplitContainer1.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzSpLabel4);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzSpLabel2);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzSpLabel1);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel38);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel37);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel36);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel32);
            this.dzSplitContainer1.Size = new System.Drawing.Size(1007, 526);
            this.dzSplitContainer1.SplitButton = Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpSplitContainer.SplitButtonDisplay.DrawingAndClickEvents;
            this.dzSplitContainer1.SplitterDistance = 366;
            this.dzSplitContainer1.TabIndex = 18;
            // 
            // grid3
            // 
            this.grid3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grid3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.grid3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid3.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.grid3.GuideKey = null;
            this.grid3.HScrollVisiable = true;
            this.grid3.Location = new System.Drawing.Point(675, 4);
            this.grid3.Name = "grid3";
            this.grid3.ScrollTipFormat = "{0} / {1}";
            this.grid3.Size = new System.Drawing.Size(327, 352);
            this.grid3.TabIndex = 15;
            this.grid3.TabStop = false;
            this.grid3.Text = "flexGrid2";
            this.grid3.VScrollVisiable = true;
            // 
            // grid2
            // 
            this.grid2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grid2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid2.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.grid2.GuideKey = null;
            this.grid2.HScrollVisiable = true;
            this.grid2.Location = new System.Drawing.Point(338, 4);
            this.grid2.Name = "grid2";
            this.grid2.ScrollTipFormat = "{0} / {1}";
            this.grid2.Size = new System.Drawing.Size(327, 352);
            this.grid2.TabIndex = 14;
            this.grid2.TabStop = false;
            this.grid2.Text = "flexGrid1";
            this.grid2.VScrollVisiable = true;
            // 
            // grid1
            // 
            this.grid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grid1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.grid1.GuideKey = null;
            this.grid1.HScrollVisiable = true;
            this.grid1.Location = new System.Drawing.Point(2, 4);
            this.grid1.Name = "grid1";
            this.grid1.ScrollTipFormat = "{0} / {1}";
            this.grid1.Size = new System.Drawing.Size(326, 352);
            this.grid1.TabIndex = 13;
            this.grid1.TabStop = false;
            this.grid1.Text = "flexGrid1";
            this.grid1.VScrollVisiable = true;
            // 
            // dzSpLabel4
            // 
            this.dzSpLabel4.CurrentForeColor = System.Drawing.Color.Black;
            this.dzSpLabel4.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Default;
            this.dzSpLabel4.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Default;
            this.dzSpLabel4.Font = new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel4.ForeColor = System.Drawing.Color.Black;
            this.dzSpLabel4.LabelToolTip = false;
            this.dzSpLabel4.Location = new System.Drawing.Point(36, 129);
            this.dzSpLabel4.Name = "dzSpLabel4";
            this.dzSpLabel4.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel4.Size = new System.Drawing.Size(882, 16);
            this.dzSpLabel4.TextKey = "";
            // 
            // dzSpLabel2
            // 
            this.dzSpLabel2.CurrentForeColor = System.Drawing.Color.Black;
            this.dzSpLabel2.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Default;
            this.dzSpLabel2.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Default;
            this.dzSpLabel2.Font = new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel2.ForeColor = System.Drawing.Color.Black;
            this.dzSpLabel2.LabelToolTip = false;
            this.dzSpLabel2.Location = new System.Drawing.Point(36, 111);
            this.dzSpLabel2.Name = "dzSpLabel2";
            this.dzSpLabel2.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel2.Size = new System.Drawing.Size(882, 16);
            this.dzSpLabel2.Text = "5. 사원등록의 국외근로적용여부_여, 3.300만원비과세(사용안함)는 \"2.300만원비과세\"로 이월 됩니" +
    "다.";
            this.dzSpLabel2.TextKey = "";
            // 
            // dzSpLabel1
            // 
            this.dzSpLabel1.CurrentForeColor = System.Drawing.Color.Black;
            this.dzSpLabel1.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Default;
            this.dzSpLabel1.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Default;
            this.dzSpLabel1.Font = new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel1.ForeColor = System.Drawing.Color.Black;
            this.dzSpLabel1.LabelToolTip = false;
            this.dzSpLabel1.Location = new System.Drawing.Point(36, 93);
            this.dzSpLabel1.Name = "dzSpLabel1";
            this.dzSpLabel1.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel1.Size = new System.Drawing.Size(882, 16);
            this.dzSpLabel1.Text = "4. 두루누리 신청여부가 신청이지만 적용율이 0%인 경우 미신청 상태로 이월 됩니다.";
            this.dzSpLabel1.TextKey = "";
            // 
            // dzLabel38
            // 
            this.dzLabel38.CurrentForeColor = System.Drawing.Color.Black;
            this.dzLabel38.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Default;
            this.dzLabel38.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Default;
            this.dzLabel38.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel38.ForeColor = System.Drawing.Color.Black;
            this.dzLabel38.LabelToolTip = false;
            this.dzLabel38.Location = new System.Drawing.Point(36, 73);
            this.dzLabel38.Name = "dzLabel38";
            this.dzLabel38.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel38.Size = new System.Drawing.Size(882, 16);
            this.dzLabel38.Text = "3. 사원등록 이월 시 에는 부양가족명세, 인사 관리 등록을 포함하여 이월 됩니다.";
            this.dzLabel38.TextKey = "";
            // 
            // dzLabel37
            // 
            this.dzLabel37.CurrentForeColor = System.Drawing.Color.Black;
            this.dzLabel37.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Default;
            this.dzLabel37.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Default;
            this.dzLabel37.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel37.ForeColor = System.Drawing.Color.Black;
            this.dzLabel37.LabelToolTip = false;
            this.dzLabel37.Location = new System.Drawing.Point(36, 53);
            this.dzLabel37.Name = "dzLabel37";
            this.dzLabel37.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel37.Size = new System.Drawing.Size(882, 16);
            this.dzLabel37.Text = "2. 옵션을 선택할 수 있는 메뉴는 옵션 사항을 반드시 확인하여 주십시오.";
            this.dzLabel37.TextKey = "";
            // 
            // dzLabel36
            // 
            this.dzLabel36.CurrentForeColor = System.Drawing.Color.Black;
            this.dzLabel36.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Default;
            this.dzLabel36.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Default;
            this.dzLabel36.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel36.ForeColor = System.Drawing.Color.Black;
            this.dzLabel36.LabelToolTip = false;
            this.dzLabel36.Location = new System.Drawing.Point(36, 33);
            this.dzLabel36.Name = "dzLabel36";
            this.dzLabel36.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel36.Size = new System.Drawing.Size(882, 16);
            this.dzLabel36.Text = "1. 이월될 연도의 데이터를 삭제 후 이월되므로 이월될 연도 데이터를 반드시 확인 하시기" +
    " 바랍니다.";
            this.dzLabel36.TextKey = "";
            // 
            // dzLabel32
            // 
            this.dzLabel32.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel32.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Default;
            this.dzLabel32.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Default;
            this.dzLabel32.DzLabelType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelType.Mandatory;
            this.dzLabel32.DzTitleLabelType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.TitleLabelType.LineType;
            this.dzLabel32.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel32.LabelToolTip = false;
            this.dzLabel32.Location = new System.Drawing.Point(17, 7);
            this.dzLabel32.Name = "dzLabel32";
            this.dzLabel32.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel32.Size = new System.Drawing.Size(973, 21);
            this.dzLabel32.Text = "마감 후 이월 시 주의사항";
            this.dzLabel32.TextKey = "";
            this.dzLabel32.TitleLabel = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(8, 105);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btn_Info);
            this.splitContainer1.Panel1.Controls.Add(this.dzSpLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.dateControl);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dzSplitContainer1);
            this.splitContainer1.Size = new System.Drawing.Size(1007, 572);
            this.splitContainer1.SplitterDistance = 42;
            this.splitContainer1.TabIndex = 20;
            // 
            // btn_Info
            // 
            this.btn_Info.BackColor = System.Drawing.Color.Transparent;
            this.btn_Info.Focusable = false;
            this.btn_Info.ForeColor = System.Drawing.Color.Black;
            this.btn_Info.GuideKey = null;
            this.btn_Info.Location = new System.Drawing.Point(881, 10);
            this.btn_Info.Name = "btn_Info";
            this.btn_Info.Size = new System.Drawing.Size(115, 22);
            this.btn_Info.TabIndex = 20;
            this.btn_Info.Text = "가족관계 매칭참고";
            this.btn_Info.TextKey = "";
            this.btn_Info.UseVisualStyleBackColor = true;
            this.btn_Info.Visible = false;
            this.btn_Info.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btn_Info_Click);
            // 
            // dzSpLabel3
            // 
            this.dzSpLabel3.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(103)))), ((int)(((byte)(156)))));
            this.dzSpLabel3.dZFontColor = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.eForeColor.BLUE;
            this.dzSpLabel3.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Default;
            this.dzSpLabel3.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Default;
            this.dzSpLabel3.Font = new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(103)))), ((int)(((byte)(156)))));
            this.dzSpLabel3.LabelToolTip = false;
            this.dzSpLabel3.Location = new System.Drawing.Point(513, 7);
            this.dzSpLabel3.Name = "dzSpLabel3";
            this.dzSpLabel3.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel3.Size = new System.Drawing.Size(362, 29);
            this.dzSpLabel3.Text = "※ [사원등록] 마감후이월 실행시 부양가족의 「위탁자관계」를 \r\n    2019년 가족관계코드로 변" +
    "환하여 이월합니다.";
            this.dzSpLabel3.TextKey = "";
            this.dzSpLabel3.Visible = false;
            // 
            // BusinessFormFW_NEW
            // 
            this._DzTitle = "BusinessFormFW_NEW";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 713);
            this.Controls.Add(this.splitContainer1);
            this.Name = "BusinessFormFW_NEW";
            this.SS_MsgOrMsgAdmin = Melralia.Fuzzy.Windows.UI.UIElements.SpMsgOrMsgAdmin.Msg;
            this.Text = "BusinessFormFW_NEW";
            this.Controls.SetChildIndex(this.panel_Header, 0);
            this.Controls.SetChildIndex(this.panel_title, 0);
            this.Controls.SetChildIndex(this.panel_toolbar, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel_Header.ResumeLayout(false);
            this.dzSplitContainer1.Panel1.ResumeLayout(false);
            this.dzSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dzSplitContainer1)).EndInit();
            this.dzSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer container released by Dispose. InitializeComponent adds nothing to it here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 1. 초기화
        #region - BusinessFormFW_NEW 생성자
        /// <summary>
        /// Only builds the layout. Data and grid setup come later through the base form's
        /// OnInitGrid and OnInitLoadData overrides.
        /// </summary>
        public BusinessFormFW_NEW()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// For product codes 16, 64 and 128 the form shows a message and closes before base.OnLoad
        /// runs. For any other code it loads normally, turns off AllowBaseCodeTransfer and routes
        /// toolbar clicks to BusinessFormFW_NEW_OnClickToolButtonItem.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            if (WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128")
            {
                DzSpMessageBox.Show("응시용 프로그램에서는 지원하지 않습니다.");
                this.Close();
            }
            else
            {
                base.OnLoad(e);
                AllowBaseCodeTransfer = false;
                OnClickToolButtonItem += new ClickToolButtonItem(BusinessFormFW_NEW_OnClickToolButtonItem);
            }

        }

        /// <summary>
        /// Only SelectButton (F7) and EndButton (F4) are handled here. Any other toolbar button is
        /// ignored by this handler.
        /// </summary>
        private void BusinessFormFW_NEW_OnClickToolButtonItem(DzSpButton sender)
        {
            if (sender == SelectButton) SelectButton_Click();
            else if (sender == EndButton) EndButton_Click();
        }

        #region -> OnOperationLogic() : 비지니스로직 Property 셋팅
        /// <summary>
        /// 비지니스로직 Property 셋팅
        /// </summary>
        protected override void OnOperationLogic()
        {
            // Adds one operation per row whose "S" check column is checked, taking grid1, grid2
            // and grid3 in that order.
            OnAddOperationLogic(grid1.GetCheckedDataRow("S"));
            OnAddOperationLogic(grid2.GetCheckedDataRow("S"));
            OnAddOperationLogic(grid3.GetCheckedDataRow("S"));

            // Only the SWBR0101 operation gets parameters. If nothing was added, or SWBR0101 was
            // not checked, the method stops here.
            if (Operations == null) return;
            if (!Operations.ContainsKey("SWBR0101")) return;

            DataTable dt = (DataTable)grid1.DataSource;
            DataTable dt2 = (DataTable)grid2.DataSource;
            // Both grids are filtered by checked SWBR0101 rows. grid3 is not searched, so its rows
            // never add codes.
            DataRow[] dr = dt.Select("S='Y' AND ID_MENU='SWBR0101'");
            DataRow[] dr2 = dt2.Select("S='Y' AND ID_MENU='SWBR0101'");

            Collection<string> coll = new Collection<string>();

            // Each matching NM_MENU name adds one code, and names not listed are skipped. For
            // example, checked grid1 rows 국민연금 and 부서코드 plus grid2 row 교육코드 give {"IS01", "BR01",
            // "BR13"}, in grid row order.
            foreach (DataRow row in dr)
            {
                switch (row["NM_MENU"].ToString())
                {
                    case "국민연금":
                        coll.Add("IS01");
                        break;
                    case "건강보험":
                        coll.Add("IS02");
                        break;
                    case "고용보험":
                        coll.Add("IS03");
                        break;
                    case "부서코드":
                        coll.Add("BR01");
                        break;
                    case "직급코드":
                        coll.Add("BR03");
                        break;
                    case "직종코드":
                        coll.Add("BR04");
                        break;
                    case "호봉코드":
                        coll.Add("BR05");
                        break;
                    case "은행코드":
                        coll.Add("BR06");
                        break;
                    case "직무코드":
                        coll.Add("BR09");
                        break;
                    case "인사코드":
                        coll.Add("BR10");
                        break;
                    case "고과등급코드":
                        coll.Add("BR11");
                        break;
                    case "외국어코드":
                        coll.Add("BR12");
                        break;


                }
            }

            // grid2 adds only the three education and qualification codes, after all the codes
            // from grid1.
            foreach (DataRow row in dr2)
            {
                switch (row["NM_MENU"].ToString())
                {
                    case "교육코드":
                        {
                            coll.Add("BR13");
                            break;
                        }

                    case "전공코드":
                        {
                            coll.Add("BR14");
                            break;
                        }
                    case "자격/면허코드":
                        {
                            coll.Add("BR15");
                            break;
                        }
                }
            }

            // The collection is copied into an array in the same order. If no names matched, the
            // parameter array is empty but is still assigned.
            string[] param = new string[coll.Count];
            coll.CopyTo(param, 0);

            Operations["SWBR0101"].Parameters = param;
        }
        #endregion

        #region -> OnPropertiesSetting() : Property 셋팅
        /// <summary>
        /// Property 셋팅
        /// </summary>
        protected override void OnPropertiesSetting()
        {
            // The years are read from dateControl at call time. Each season comes from
            // CommonProcedure.GETGISU for the connection's company and the year as a string.
            Property.CurrentYear = dateControl.CurrentYear;
            Property.TransferYear = dateControl.TransferYear;
            Property.CurrentSeason = CommonProcedure.GETGISU(WorkspaceContext, WorkspaceContext.Connection.회사, dateControl.CurrentYear.ToString());
            Property.TransferSeason = CommonProcedure.GETGISU(WorkspaceContext, WorkspaceContext.Connection.회사, dateControl.TransferYear.ToString());
        }
        #endregion

        #region -> EndButton_Click() : F4 마감.
        /// <summary>
        /// Button text doubles as the close state. Any text other than "마감(F4)" leads to the cancel
        /// path. Otherwise checked rows become Operations, and the steps run in order: confirm,
        /// create the database, run the process dialog, report, then OnEAF.
        /// </summary>
        private void EndButton_Click()
        {
            // The dialog controller gets the form's containers before any of the dialogs shown
            // below can use them.
            DialogController_NEW.WorkspaceContextContainer = WorkspaceContextContainer;
            DialogController_NEW.BusinessItemContainer = BusinessItemContainer;

            // Cancel path. OnEAF(0, CurrentYear) runs only on Yes, and the method returns either
            // way without building operations.
            if (EndButton.Text != "마감(F4)")
            {
                if (DialogResult.Yes == DzSpMessageBox.Show("당기 연도의 [마감] 을 정말 취소 하시겠습니까 ?", "질의", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.YesNo, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Question))
                    OnEAF(0, dateControl.CurrentYear);
                return;
            }


            // Clearing first makes OnOperationLogic start from an empty set instead of adding to
            // the last run's operations.
            if (Operations != null) Operations = null;
            OnOperationLogic();

            // On these product codes the selection is thrown away, so they always take the "no
            // operations" branch below.
            if (WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128")
                Operations = null;

            // With nothing to carry forward, the message depends on product code. OnEAF(1,
            // TransferYear) is still called without running any carry-forward process.
            if (Operations == null || Operations.Count == 0)
            {
                if (WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128")
                    DzSpMessageBox.Show("본 기능은 실무버전에서 제공하는 기능으로,\r\n이월될 기수 및 연도에 필요한 기초 데이타를 이월/마감 해주는 메뉴입니다.\r\n교육용에서는 데이타 이월은 제공되지 않습니다.\r\n\r\n단, 재무회계 마감후이월 시 잠금 기능으로 재무회계 메뉴는 입력/변경되지 않습니다.\r\n잠금기능을 해제 하시려면 [마감취소] 하여 주십시오.", "안내", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
                else DzSpMessageBox.Show("마감후 이월이 안전하게 완료 되었습니다.", "알림", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
                OnEAF(1, dateControl.TransferYear);
                return;
            }

            // No backup option here: the error dialog asks no restore.
            EAF.Framework.Global["ALLOW_TRANSFER_BACKUP"] = false;

            // Property is filled only after the operation list is known to be non-empty.
            OnPropertiesSetting();

            // No on the confirmation leaves everything untouched. No database is created and OnEAF
            // is not called.
            if (DialogResult.No == DzSpMessageBox.Show("선택하신 항목의 데이터를 마감후 이월 하시겠습니까 ?", "알림", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.YesNo, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Question)) return;

            //2014년도 연말정산 관계코드 변경내역 안내
            if (int.Parse(WorkspaceContext.Connection.년도) == 2014 && Operations.ContainsKey("SWPM0101"))
                DzSpMessageBox.Show("※ 연말정산관계코드 (사원등록, 사업소득자입력)\n\n2014년도에 입력된 관계코드가 마감후이월시 변경되니 참고하시기 바랍니다.\n\n① 7번위탁아동 -> 8번\n\n② 8번 수급자  -> 7번\n\n③ 9번 손자    -> 5번 (9.손자는 2015년도 부터 삭제됩니다.)", "", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);

            //2018년도 관계코드 안내
            if (int.Parse(WorkspaceContext.Connection.년도) == 2018 && Operations.ContainsKey("SWPM0101"))
            {
                // Shown only when the connection year is 2018 and SWPM0101 is among the selected
                // operations.
                DzSpMessageBox.Show("[사원등록] 마감후이월 안내입니다.\r\n※ 부양가족의 「위탁자관계」를 2019년 가족관계코드로 변환하여 이월합니다.\r\n  마감후이월 후 2019년 부양가족의 가족관계코드를 확인하시기 바랍니다.\r\n  - 가족관계코드는 2019년에서 수정 가능합니다.", "마감후이월 안내", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
            }

            // Only ERROR stops the run. Both completion codes, and any other returned value,
            // continue to the process dialog.
            switch (OnCreateDatabase())
            {
                case (int)ERROR_CODE.COMPLETED:
                    break;

                case (int)ERROR_CODE.COMPLETED_CI:
                    break;

                case (int)ERROR_CODE.ERROR:
                    DzSpMessageBox.Show("대상 데이터베이스 생성 중 오류가 발생되었습니다.", "오류", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Error);
                    return;
            }

            // The process dialog must return 1 for any result handling or OnEAF to happen. Other
            // results end the method silently.
            if (1 == (int)DialogController_NEW.Show(DialogType.Process, Property, Operations, this))
            {

                // The process dialog leaves its collected errors in Output["ERROR_LIST"].
                Collection<EAF.Interface.ErrorEventArgs> error_list = (Collection<EAF.Interface.ErrorEventArgs>)DialogController_NEW.Output["ERROR_LIST"];
                if (error_list.Count > 0)
                {
                    // After the error dialog, a true IS_RESTORE output returns before OnEAF. A
                    // false output falls through to OnEAF(1, TransferYear).
                    DialogController_NEW.Show(DialogType.Error, error_list, Property);
                    if ((bool)DialogController_NEW.Output["IS_RESTORE"])
                        return;
                }
                else
                {
                    // A non-null ALREADY_CANCEL global shows the CompletedFW dialog instead of
                    // running the post-process scripts and the success message.
                    if (EAF.Framework.Global["ALREADY_CANCEL"] != null)
                        DialogController_NEW.Show(DialogType.CompletedFW, null);
                    else
                    {
                        // The database scripts run before the success message, so the message
                        // appears only after they return.
                        OnCreateDatabaseProcessScripts();
                        DzSpMessageBox.Show("마감후 이월이 안전하게 완료 되었습니다.", "알림", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
                    }
                }
                // Reached after a run with no errors, or with errors but no restore, and marks the
                // transfer year.
                OnEAF(1, dateControl.TransferYear);
            }

        }
        #endregion

        #region -> SelectButton_Click() : F7 전체선택.
        /// <summary>
        /// F7 버튼 이벤트
        /// </summary>
        private void SelectButton_Click()
        {
            // The button caption is the only record of the toggle state. The captions swapped
            // below must match the strings compared here.
            if (SelectButton.Text == "전체 선택(F7)")
            {
                // Sets the "S" column in all three grids at once.
                grid1.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                grid2.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                grid3.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                SelectButton.Text = "선택 취소(F7)";
            }
            else
            {
                grid1.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                grid2.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                grid3.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                SelectButton.Text = "전체 선택(F7)";
            }
        }
        #endregion
        #endregion

        #region 3. INIT Grid / LOAD Data / Set Property
        #region -> OnInitGrid() : 그리드 초기화.
        /// <summary>
        /// 그리드 초기화.
        /// </summary>
        protected override void OnInitGrid()
        {
            // The base setup runs first, then each grid gets its columns and handlers. Columns are
            // named so later code can address them by name, such as "NM_MENU", "NM_OPTION",
            // "MN_OPTION" and "TY_OPTION".
            base.OnInitGrid();

            string[] strHead = { "S", "환경 설정 / 기초관리 코드 I" };

            grid1.SetStart(1, 1, 3, 0, false);

            grid1.SetColHeadName(strHead);
            // Column 1 is the check column, with "Y" and "N" as its checked and unchecked values.
            // The "S='Y'" filter in OnOperationLogic depends on this.
            grid1.SetColStyle(1, true, "Y;N");
            grid1.SetColStyle(2, "NM_MENU", 290, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            grid1.Cols["NM_MENU"].AutoSize = true;
            grid1.Cols["NM_MENU"].AllowEditing = false;

            grid1.AllowAddRow = false;
            grid1.SetEnd(SpGridLayoutModeEnum.Default);

            // Every grid shares the same Enter and BeforeCellCheck handlers, which tell grids
            // apart through sender or control Name.
            grid1.Enter += new EventHandler(grid_Enter);

            grid1.BeforeCellCheck += new SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);

            // grid2 and grid3 add a visible option column plus MN_OPTION and TY_OPTION columns set
            // to width 0. Those hold the chosen value and the option type.
            strHead = new string[] { "S", "기초관리 코드 II", "옵션", "" };

            grid2.SetStart(1, 1, 6, 0, false);

            grid2.SetColHeadName(strHead);
            grid2.SetColStyle(1, true, "Y;N");
            grid2.SetColStyle(2, "NM_MENU", 235, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            grid2.SetColStyle(3, "NM_OPTION", 55, true, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            grid2.SetColStyle(4, "MN_OPTION", 0, false, typeof(int), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            grid2.SetColStyle(5, "TY_OPTION", 0, false, typeof(int), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);

            grid2.AllowAddRow = false;
            grid2.Cols["NM_MENU"].AutoSize = true;
            grid2.Cols["NM_MENU"].AllowEditing = false;
            // The option text cannot be typed. It changes only through the option dialog opened by
            // grid_CellClick.
            grid2.Cols["NM_OPTION"].AllowEditing = false;

            grid2.SetEnd(SpGridLayoutModeEnum.Default);

            // Only grids with an option column get the CellClick handler.
            grid2.CellClick += new SpCellClickEventHandler(grid_CellClick);
            grid2.BeforeCellCheck += new SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);
            grid2.Enter += new EventHandler(grid_Enter);

            strHead = new string[] { "S", "소득자 입력 / 퇴직금 산정", "옵션", "" };

            grid3.SetStart(1, 1, 6, 0, false);

            grid3.SetColHeadName(strHead);
            grid3.SetColStyle(1, true, "Y;N");
            grid3.SetColStyle(2, "NM_MENU", 235, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter);
            grid3.SetColStyle(3, "NM_OPTION", 55, true, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            grid3.SetColStyle(4, "MN_OPTION", 0, false, typeof(int), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            grid3.SetColStyle(5, "TY_OPTION", 0, false, typeof(int), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);


            grid3.Cols["NM_MENU"].AutoSize = true;
            grid3.Cols["NM_MENU"].AllowEditing = false;
            grid3.Cols["NM_OPTION"].AllowEditing = false;

            grid3.AllowAddRow = false;
            grid3.SetEnd(SpGridLayoutModeEnum.Default);

            // grid3 gets the same three handlers as grid2, registered in a different order.
            grid3.CellClick += new SpCellClickEventHandler(grid_CellClick);
            grid3.Enter += new EventHandler(grid_Enter);
            grid3.BeforeCellCheck += new SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);
        }

        /// <summary>
        /// The code treats e.CheckState as the state the row is leaving. Unchecked means the row is
        /// being checked, so its linked menus get checked. Checked means it is being unchecked: an
        /// auto-checked row only clears CHK_AUTO and CHK_COUNT, while a user-checked row releases
        /// its linked menus. None is ignored.
        /// </summary>
        private void grid_BeforeCellCheck(object sender, Melralia.Framework.Windows.UI.Containers.FlexGrids.SpBeforeCellCheckEventArgs e)
        {
            if (e.CheckState == C1.Win.C1FlexGrid.CheckEnum.None) return;

            string strMenuID;
            if (e.CheckState == C1.Win.C1FlexGrid.CheckEnum.Unchecked)
            {
                strMenuID = ((SpFlexGrid)sender).GetDataRow(e.Row)["ID_MENU"].ToString().Trim();
                LinkLoop(strMenuID, true);
            }
            else if (e.CheckState == C1.Win.C1FlexGrid.CheckEnum.Checked)
            {
                // CHK_AUTO is set to false for every row at load, so this cast has a bool to read
                // on loaded rows.
                bool auto = (bool)((SpFlexGrid)sender).GetDataRow(e.Row)["CHK_AUTO"];
                strMenuID = ((SpFlexGrid)sender).GetDataRow(e.Row)["ID_MENU"].ToString().Trim();

                if (auto)
                {
                    ((SpFlexGrid)sender).GetDataRow(e.Row)["CHK_AUTO"] = false;
                    ((SpFlexGrid)sender).GetDataRow(e.Row)["CHK_COUNT"] = 0;
                }
                else
                    LinkLoop(strMenuID, false);
            }
        }
        #endregion

        #region -> InitialCheckData(SpFlexGrid sender, bool flag) : Grid 초기화.

        /// <summary>
        /// Grid 초기화
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="flag"></param>
        private void InitialCheckData(SpFlexGrid sender, bool flag)
        {
            // flag false clears CHK_AUTO and CHK_COUNT on every row. flag true copies Auto and
            // Count from the "SA" SpProperty for each ID_MENU, and clears them where no property
            // exists. AcceptChanges runs whenever the table has at least one row.
            DataTable dt = (DataTable)sender.DataSource;

            if (dt != null)
            {
                bool change = false;
                string strID;
                foreach (DataRow row in dt.Rows)
                {
                    if (!flag) // 해제
                    {
                        row["CHK_AUTO"] = false;
                        row["CHK_COUNT"] = 0;
                        change = true;
                    }
                    else
                    {
                        strID = row["ID_MENU"].ToString().Trim();

                        Melralia.Fuzzy.Windows.UI.Configure.EAF.Link.SpProperty p = GetProperty("SA", strID);
                        if (p == null)
                        {
                            row["CHK_AUTO"] = false;
                            row["CHK_COUNT"] = 0;
                            change = true;
                            continue;
                        }

                        row["CHK_AUTO"] = p.Auto;
                        row["CHK_COUNT"] = p.Count;
                        change = true;
                    }
                }

                if (change) sender.AcceptChanges();
            }
        }
        #endregion

        #region -> FindLinkMenu() : 링크 메뉴 찾기.
        /// <summary>
        /// 링크된 메뉴를 찾아 체크 박스의 정보를 변경한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="link"></param>
        /// <param name="flag"></param>
        private void FindLinkMenu(SpFlexGrid sender, Melralia.Fuzzy.Windows.UI.Configure.EAF.Link.SpLink link, bool flag)
        {
            // Updates every row of this grid whose ID matches link.Id. flag true checks the row
            // and raises its CHK_COUNT. flag false lowers the count, and unchecks the row only
            // when the count was exactly 1.
            DataTable dt = (DataTable)sender.DataSource;

            if (dt != null)
            {
                string menu_id = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];
                    menu_id = row["ID_MENU"].ToString().Trim();
                    // IDs beginning with "S" are compared in "F" form. For example, "SWBR0101"
                    // becomes "FWBR0101". One-character IDs are left unchanged.
                    if (menu_id.Length > 1)
                    {
                        if (menu_id.Substring(0, 1) == "S") menu_id = "F" + menu_id.Substring(1);
                    }
                    if (menu_id == link.Id)
                    {
                        bool check = false;
                        if (flag)
                        {
                            // Grid row i + 1 pairs with data row i. check records whether this
                            // call is the one that newly checks the row.
                            check = sender.GetCellCheck(i + 1, "S") == C1.Win.C1FlexGrid.CheckEnum.Unchecked ? true : false;
                            // The handler is detached around the programmatic check so
                            // grid_BeforeCellCheck does not run again for it.
                            sender.BeforeCellCheck -= new SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);
                            sender.SetCellCheck(i + 1, "S", C1.Win.C1FlexGrid.CheckEnum.Checked);
                            sender.BeforeCellCheck += new SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);
                            row["CHK_AUTO"] = true;
                            // Each linking menu adds one. For example, two checked menus linking
                            // here leave CHK_COUNT at 2. Unchecking one of them brings it to 1,
                            // and unchecking the other unchecks this row.
                            row["CHK_COUNT"] = uint.Parse(row["CHK_COUNT"].ToString()) + 1;

                            // Recursion happens only for a newly checked row. In a cycle A→B→A, A
                            // is already checked when reached again, so it only gains a count and
                            // the loop stops.
                            if (check) LinkLoop(link.Id, true);
                        }
                        else
                        {
                            check = sender.GetCellCheck(i + 1, "S") == C1.Win.C1FlexGrid.CheckEnum.Checked ? true : false;
                            uint count = uint.Parse(row["CHK_COUNT"].ToString());
                            // A count of 0 means the row was checked by the user, not by a link,
                            // so it stays checked and its count is not lowered.
                            if (count == 1)
                            {
                                sender.BeforeCellCheck -= new SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);
                                sender.SetCellCheck(i + 1, "S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                                sender.BeforeCellCheck += new SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);
                                row["CHK_COUNT"] = 0;
                                row["CHK_AUTO"] = false;

                                // The release carries on to this row's own links only if it was
                                // still checked before this call.
                                if (check) LinkLoop(link.Id, false);
                            }
                            else if (count > 1)
                            {
                                row["CHK_COUNT"] = uint.Parse(row["CHK_COUNT"].ToString()) - 1;
                            }
                        }

                        // Commits only this grid row so the CHK_AUTO and CHK_COUNT edits do not
                        // show as pending changes.
                        sender.AcceptChanges(i + 1);
                    }
                }
            }
        }
        #endregion

        #region -> LinkLoop(string id, bool flag) : 연계 메뉴 찾기 loop.
        /// <summary>
        /// 연계 메뉴 찾기 loop.
        /// </summary>
        /// <param name="id"></param>
        private void LinkLoop(string id, bool flag)
        {
            // Uses the same "S" to "F" rewrite as FindLinkMenu so the ID matches the "FW" menu
            // configuration.
            if (id.Length > 1)
            {
                if (id.Substring(0, 1) == "S") id = "F" + id.Substring(1);
            }

            // A menu with no configuration has no links, so nothing else changes.
            Melralia.Fuzzy.Windows.UI.Configure.EAF.Link.SpMenu m = GetMenu("FW", id);
            if (m == null) return;

            foreach (Melralia.Fuzzy.Windows.UI.Configure.EAF.Link.SpLink link in m.Links)
            {
                // GridPosition picks the grid that holds the linked menu. Positions other than 1
                // to 3 are skipped.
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
            }
        }
        #endregion

        #region -> grid_Enter(object sender, EventArgs e) : 그리드 Row 색 변경.
        /// <summary>
        /// The grid that gains focus goes into Editing layout, and the other two go back to
        /// Default. This relies on the designer names grid1, grid2 and grid3.
        /// </summary>
        private void grid_Enter(object sender, EventArgs e)
        {
            switch (((Control)sender).Name)
            {
                case "grid1":
                    {
                        grid1.SetEnd(SpGridLayoutModeEnum.Editing);
                        grid2.SetLayoutStyleMode(SpGridLayoutModeEnum.Default);
                        grid3.SetLayoutStyleMode(SpGridLayoutModeEnum.Default);
                        break;
                    }
                case "grid2":
                    {
                        grid2.SetEnd(SpGridLayoutModeEnum.Editing);
                        grid3.SetLayoutStyleMode(SpGridLayoutModeEnum.Default);
                        grid1.SetLayoutStyleMode(SpGridLayoutModeEnum.Default);
                        break;
                    }
                case "grid3":
                    {
                        grid3.SetEnd(SpGridLayoutModeEnum.Editing);
                        grid1.SetLayoutStyleMode(SpGridLayoutModeEnum.Default);
                        grid2.SetLayoutStyleMode(SpGridLayoutModeEnum.Default);
                        break;
                    }
            }
        }
        #endregion

        #region -> grid_CellClick(object sender, SpCellClickEventArgs e) : 그리드 CellClick
        /// <summary>
        /// Reacts only to column 3, the option text, and only for rows whose TY_OPTION holds a
        /// value.
        /// </summary>
        private void grid_CellClick(object sender, SpCellClickEventArgs e)
        {
            if (e.Col != 3) return;

            C1.Win.C1FlexGrid.Row row = ((SpFlexGrid)sender).Rows[e.Row];

            if (row["TY_OPTION"] == System.DBNull.Value) return;
            if (row["TY_OPTION"] == null) return;
            if (row["TY_OPTION"].ToString().Length == 0) return;

            int typ = 0;
            // If the text does not parse, typ stays 0 before the cast. OptionType.Null or -1 ends
            // the method without opening a dialog.
            int.TryParse(row["TY_OPTION"].ToString(), out typ);
            OptionType ot = (OptionType)typ;

            if (ot == OptionType.Null || (int)ot == -1) return;

            // The dialog opens with the row's current MN_OPTION. Only a result of 1 writes the
            // returned text and value back to the row.
            if (1 == (int)DialogController_NEW.Show(DialogType.Option, ot, (int)row["MN_OPTION"]))
            {
                row["NM_OPTION"] = (string)DialogController_NEW.Output["OPTION_STRING"];
                row["MN_OPTION"] = (int)DialogController_NEW.Output["OPTION_VALUE"];
                ((SpFlexGrid)sender).AcceptChanges(e.Row);
            }
        }
        #endregion
        #region -> OnInitLoadData() : Grid 에 데이터를 셋팅한다.
        /// <summary>
        /// Grid 에 데이터를 셋팅한다.
        /// </summary>
        protected override void OnInitLoadData()
        {
            // Runs after the grids are set up. The order is: make sure the table is ready, adjust
            // the notices, load and split the rows, bind and set defaults, initialise dateControl,
            // then check everything.
            base.CustomToolButtonVisible = false;
            base.OnInitLoadData();


            // 2018년부터는 FTS_EAF_2018 테이블 만들어서 사용!
            if (int.Parse(WorkspaceContext.Connection.년도) > 2017)
            {
                // Connection years after 2017 use FTS_EAF_2018, earlier years use FTS_EAF_NEW. In
                // both cases the header and items are created only when validation fails and they
                // are missing.
                FTS_EAF_2018 eaf = new FTS_EAF_2018(WorkspaceContext, ProductType.SmartA, ModuleType.FW);
                if (!eaf.IsValidate())
                {
                    if (!eaf.IsExistsHeader) eaf.CreateHeader();
                    if (!eaf.IsExistsAllItems) eaf.CreateItems();
                }
            }
            else
            {
                FTS_EAF_NEW eaf = new FTS_EAF_NEW(WorkspaceContext, ProductType.SmartA, ModuleType.FW);
                if (!eaf.IsValidate())
                {
                    if (!eaf.IsExistsHeader) eaf.CreateHeader();
                    if (!eaf.IsExistsAllItems) eaf.CreateItems();
                }
            }


			// 2019년에 추가된 건강보험료 설명 추가
			if (int.Parse(WorkspaceContext.Connection.년도) >= 2019)
			{
				// The text names the next year, padded to four digits. For example, a 2019
				// connection shows "2020년 보험료율".
				this.dzLabel38.Text = "3. 사원등록 이월 시 에는 부양가족명세, 인사 관리 등록을 포함하여 이월되며 건강보험료는 " + (int.Parse(WorkspaceContext.Connection.년도) + 1).ToString("0000") + "년 보험료율로 반영되어 이월됩니다.";
			}


            // 중소기업 취업청년 소득세 감면 → 2019년 종료 건에 대해 안내
            if (int.Parse(WorkspaceContext.Connection.년도) >= 2020)
            {
                // Years from 2020 replace only notice 5. 2019 sets notices 3, 5 and 6. 2018 sets
                // notice 5 and clears notice 6. Years before 2018 keep the designer text.
                this.dzSpLabel2.Text = "5. 직계존속의 나이가 부양가족에 해당되나,  '부'로 설정한 경우 이월시 '부'로 이월됩니다. (소득자(배우자)의 직계존속).";
            }
            else if (int.Parse(WorkspaceContext.Connection.년도) == 2019)
			{
				this.dzSpLabel2.Text = "5. 급여자료입력의 수당및 공제등록 : 2019년부터 T10-중소기업취업청년 소득세 감면(100%)은 삭제됨에 따라 과세수당으로 이월 됩니다.";
				this.dzLabel38.Text = "3. 사원등록 이월 시 에는 부양가족명세, 인사 관리 등록을 포함하여 이월되며 건강보험료는 " + (int.Parse(WorkspaceContext.Connection.년도) + 1).ToString("0000") + "년 보험료율로 반영되어 이월됩니다.";
                this.dzSpLabel4.Text = "6. 직계존속의 나이가 부양가족에 해당되나,  '부'로 설정한 경우 이월시 '부'로 이월됩니다. (소득자(배우자)의 직계존속).";
            }
            else if(int.Parse(WorkspaceContext.Connection.년도) > 2017)
            {
                this.dzSpLabel2.Text = "5. 당해년도 부양가족 중 1.소득자의 직계존속, 2.배우자의직계존속의 기본공제 대상 여부가 '부' 인 경우에는 해당 기본공제는 '부'로 이월됩니다.";
                this.dzSpLabel4.Text = "";
            }

            // The 2018 notice and its info button appear only for that exact year.
            if (int.Parse(WorkspaceContext.Connection.년도) == 2018)
            {
                dzSpLabel3.Visible = true;
                btn_Info.Visible = true;

            }


            DataTable dt = null;
            // A null or failed result stops loading with an exception, before any grid is bound.
            var dtResult = BusinessProcessLayer.Execute("SELECT_FTS_EAF", new object[] { "SW" });
            if (dtResult == null || !dtResult.Result) throw new Exception("FTS_EAF 테이블이 존재하지 않습니다.");
            // Working on a copy keeps the added columns and edits out of the returned data set.
            dt = dtResult.ResultDataSet.Tables[0].Copy();

            // The helper columns are added before Clone so each of the three grid tables gets
            // them.
            dt.Columns.Add("S", typeof(string));
            dt.Columns.Add("CHK_AUTO", typeof(bool));
            dt.Columns.Add("CHK_COUNT", typeof(uint));
            // 1번 그리드 ========================================
            DataTable dtGrid1 = dt.Clone();
            // 2번 그리드 ========================================
            DataTable dtGrid2 = dt.Clone();
            // 3번 그리드 ========================================
            DataTable dtGrid3 = dt.Clone();


            // Group 1 is taken in the order Select returns it. Group 2 is sorted by SQ_EAF.
            DataRow[] CurRow = dt.Select("ID_GROUP=1");

            foreach (DataRow row in CurRow)
            {
                // dr is the same row as in dt, so the defaults are written to dt, and ImportRow
                // then copies the row into the grid table.
                DataRow dr = row;
                dr["S"] = "N";
                dr["CHK_AUTO"] = false;
                dr["CHK_COUNT"] = 0;
                dtGrid1.ImportRow(dr);
            }


            // These product codes keep only the SWBR0101 row in group 2.
            if (WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128")
                CurRow = dt.Select("ID_GROUP=2 AND ID_MENU IN('SWBR0101')", "SQ_EAF ASC");
            else
                CurRow = dt.Select("ID_GROUP=2", "SQ_EAF ASC");


            foreach (DataRow row in CurRow)
            {
                DataRow dr = row;
                dr["S"] = "N";
                dr["CHK_AUTO"] = false;
                dr["CHK_COUNT"] = 0;
                dtGrid2.ImportRow(dr);
            }

            // The option columns are added after the import, so they exist only in the grid2 and
            // grid3 tables and stay null until the loops below fill them.
            dtGrid2.Columns.Add("NM_OPTION", typeof(string));
            dtGrid2.Columns.Add("MN_OPTION", typeof(int));


            CurRow = dt.Select("ID_GROUP=3");

            foreach (DataRow row in CurRow)
            {
                DataRow dr = row;
                dr["S"] = "N";
                dr["CHK_AUTO"] = false;
                dr["CHK_COUNT"] = 0;
                dtGrid3.ImportRow(dr);
            }
            dtGrid3.Columns.Add("NM_OPTION", typeof(string));
            dtGrid3.Columns.Add("MN_OPTION", typeof(int));


            // grid1 is bound as loaded, with no option defaults to set.
            grid1.SetDataSource(dtGrid1, false);


            grid2.SetDataSource(dtGrid2, false);


            // Rows with an empty TY_OPTION are skipped. Both selection types start as "전체" with
            // value 1. Every other type gets "-" and -1.
            foreach (C1.Win.C1FlexGrid.Row row in grid2.Rows)
            {
                if (row["TY_OPTION"] == System.DBNull.Value) continue;
                if (row["TY_OPTION"] == null) continue;
                if (row["TY_OPTION"].ToString().Length == 0) continue;

                switch ((OptionType)System.Convert.ToInt32(row["TY_OPTION"]))
                {
                    case OptionType.SelectLevelItems:
                        row["NM_OPTION"] = "전체";
                        row["MN_OPTION"] = 1;
                        break;

                    case OptionType.SelectItems:
                        row["NM_OPTION"] = "전체";
                        row["MN_OPTION"] = 1;
                        break;

                    default:
                        row["NM_OPTION"] = "-";
                        row["MN_OPTION"] = -1;
                        break;
                }
            }


            grid3.SetDataSource(dtGrid3, false);


            // YesNo_Option5 starts as "이월 여" with value 7. Any other type gets "-" and -1.
            foreach (C1.Win.C1FlexGrid.Row row in grid3.Rows)
            {
                if (row["TY_OPTION"] == System.DBNull.Value) continue;
                if (row["TY_OPTION"] == null) continue;
                if (row["TY_OPTION"].ToString().Length == 0) continue;

                OptionType type = (OptionType)System.Convert.ToInt32(row["TY_OPTION"]);
                switch (type)
                {
                    case OptionType.YesNo_Option5:

                        row["NM_OPTION"] = "이월 여";
                        row["MN_OPTION"] = 7;
                        break;

                    default:

                        row["NM_OPTION"] = "-";
                        row["MN_OPTION"] = -1;
                        break;
                }
            }


            // The control reads WorkspaceContext inside InitializeControl, so the context is set
            // first.
            dateControl.WorkspaceContext = WorkspaceContext;
            dateControl.InitializeControl();

            // Every menu starts checked, so an immediate F4 carries forward all of them.
            grid1.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Checked);
            grid2.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Checked);
            grid3.SetCellCheckAll("S", C1.Win.C1FlexGrid.CheckEnum.Checked);

        }
        #endregion
        #endregion

        #region -> 가족관계 매칭 Infomation
        /// <summary>
        /// Opens Dlg_InfoMsg as a modal dialog and changes nothing on the form.
        /// </summary>
        private void btn_Info_Click(object sender, DzMouseEventArgs e)
        {
            FORM.SABM0117.Dialog.Dlg_InfoMsg _Info = new Dlg_InfoMsg();
            _Info.ShowDialog();
        }
        #endregion
    }
}
