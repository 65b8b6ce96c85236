#region 유지보수용 특성
/*----------------------------------------------------------------------------**
ItemName : FD 마감 후 이월
DependencyProperty Referencing Pages : 이월 마감한 후 이월 해주는 페이지
**----------------------------------------------------------------------------**/
#endregion

#region Base Class 적용
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using Melralia.Windows.Forms;

using Melralia.Common.BpControls;
using Melralia.ERPU;

using Melralia.Fuzzy.Data.OleDb;

using EAF.Interface;

using Melralia.Interface;
using Melralia.Interface.Business;
using Melralia.Interface.Data;
using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.BizOn.SmartA.ExpansionPack.Objects;

using Melralia.Framework.Windows.UI.Containers.FlexGrids;
using Melralia.Fuzzy.Windows.UI.Configure.EAF;
using Melralia.Fuzzy.Windows.UI.Configure.EAF.Link;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Framework.Windows.UI.Containers.FlexGrids;
using Melralia.Fuzzy.Windows.UI.Configure.EAF;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Fuzzy.Windows.UI.Forms;
#endregion

namespace FORM.SABM0117
{
    /// <summary>
    /// BusinessFormFD의 요약 설명입니다.
    /// </summary>
    [유지보수검증(false)]
    public class BusinessFormFD_NEW : BusinessFormBase_NEW
    {
        #region 디자이너 내용

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Supplies CurrentYear and TransferYear, which OnPropertiesSetting and EndButton_Click
        /// read; it is initialized only at the end of OnInitLoadData, after its WorkspaceContext is
        /// assigned.
        /// </summary>
        private YearDateTimeControl		dateControl;
        private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpSplitContainer dzSplitContainer1;
        /// <summary>
        /// Holds the ID_GROUP=2 rows sorted by SQ_EAF, plus the option columns NM_OPTION, MN_OPTION
        /// and TY_OPTION; it is the only grid wired to grid_CellClick.
        /// </summary>
        private SpFlexGrid grid2;
        /// <summary>
        /// Holds the ID_GROUP=1 rows, shown as a check column and a read-only NM_MENU column.
        /// </summary>
        private SpFlexGrid grid1;
        /// <summary>
        /// These five labels only show the fixed caution texts in the lower panel; no code reads
        /// them.
        /// </summary>
        private DzSpLabel dzLabel38;
        private DzSpLabel dzLabel37;
        private DzSpLabel dzLabel36;
        private DzSpLabel dzLabel32;
        private DzSpLabel dzLabel1;
        /// <summary>
        /// The outer horizontal split keeps the 42-pixel year control fixed on top, with the grids
        /// and caution labels below.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only when disposing is true and it exists; the base form
            // always gets its own Dispose call afterwards.
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }		

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.dateControl = new YearDateTimeControl();
            this.dzSplitContainer1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpSplitContainer();
            this.grid2 = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.grid1 = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.dzLabel1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel38 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel37 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel36 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel32 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel_Header.SuspendLayout();
            this.dzSplitContainer1.Panel1.SuspendLayout();
            this.dzSplitContainer1.Panel2.SuspendLayout();
            this.dzSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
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
            // panel_MenuButton
            // 
            this.panel_MenuButton.Size = new System.Drawing.Size(1012, 25);
            // 
            // panel_Header
            // 
            this.panel_Header.Size = new System.Drawing.Size(1012, 96);
            // 
            // dateControl
            // 
            this.dateControl.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateControl.BackColor = System.Drawing.Color.Transparent;
            this.dateControl.Location = new System.Drawing.Point(2, 0);
            this.dateControl.Name = "dateControl";
            this.dateControl.ReadOnly = false;
            this.dateControl.Size = new System.Drawing.Size(990, 42);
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
            this.dzSplitContainer1.Panel1.Controls.Add(this.grid2);
            this.dzSplitContainer1.Panel1.Controls.Add(this.grid1);
            // 
            // dzSplitContainer1.Panel2
            // 
            this.dzSplitContainer1.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel1);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel38);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel37);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel36);
            this.dzSplitContainer1.Panel2.Controls.Add(this.dzLabel32);
            this.dzSplitContainer1.Size = new System.Drawing.Size(999, 434);
            this.dzSplitContainer1.SplitterDistance = 282;
            this.dzSplitContainer1.TabIndex = 18;
            // 
            // grid2
            // 
            this.grid2.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grid2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid2.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.grid2.GuideKey = null;
            this.grid2.HScrollVisiable = true;
            this.grid2.Location = new System.Drawing.Point(334, 3);
            this.grid2.Name = "grid2";
            this.grid2.ScrollTipFormat = "{0} / {1}";
            this.grid2.Size = new System.Drawing.Size(322, 273);
            this.grid2.TabIndex = 14;
            this.grid2.TabStop = false;
            this.grid2.Text = "flexGrid1";
            this.grid2.VScrollVisiable = true;
            // 
            // grid1
            // 
            this.grid1.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grid1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.grid1.GuideKey = null;
            this.grid1.HScrollVisiable = true;
            this.grid1.Location = new System.Drawing.Point(2, 3);
            this.grid1.Name = "grid1";
            this.grid1.ScrollTipFormat = "{0} / {1}";
            this.grid1.Size = new System.Drawing.Size(322, 273);
            this.grid1.TabIndex = 13;
            this.grid1.TabStop = false;
            this.grid1.Text = "flexGrid1";
            this.grid1.VScrollVisiable = true;
            // 
            // dzLabel1
            // 
            this.dzLabel1.CurrentForeColor = System.Drawing.Color.Black;
            this.dzLabel1.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel1.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel1.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel1.ForeColor = System.Drawing.Color.Black;
            this.dzLabel1.LabelToolTip = false;
            this.dzLabel1.Location = new System.Drawing.Point(36, 70);
            this.dzLabel1.Name = "dzLabel1";
            this.dzLabel1.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel1.Size = new System.Drawing.Size(882, 16);
            this.dzLabel1.Text = "2. 이월될 연도에 자료입력 데이터가 있는 경우 사원등록, 인적용역제공자등록 이월이" +
                " 안 될 수 있으니 확인 하시기 바랍니다.";
            this.dzLabel1.TextKey = "";
            // 
            // dzLabel38
            // 
            this.dzLabel38.CurrentForeColor = System.Drawing.Color.Black;
            this.dzLabel38.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel38.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel38.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel38.ForeColor = System.Drawing.Color.Black;
            this.dzLabel38.LabelToolTip = false;
            this.dzLabel38.Location = new System.Drawing.Point(36, 110);
            this.dzLabel38.Name = "dzLabel38";
            this.dzLabel38.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel38.Size = new System.Drawing.Size(882, 16);
            this.dzLabel38.Text = "4. 계약사항,해지사유(근로계약서)는 근로계약서의 [항목등록] 사항에 대한 이월 선" +
                "택사항입니다.";
            this.dzLabel38.TextKey = "";
            // 
            // dzLabel37
            // 
            this.dzLabel37.CurrentForeColor = System.Drawing.Color.Black;
            this.dzLabel37.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel37.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel37.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel37.ForeColor = System.Drawing.Color.Black;
            this.dzLabel37.LabelToolTip = false;
            this.dzLabel37.Location = new System.Drawing.Point(36, 90);
            this.dzLabel37.Name = "dzLabel37";
            this.dzLabel37.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel37.Size = new System.Drawing.Size(882, 16);
            this.dzLabel37.Text = "3. 옵션을 선택할 수 있는 메뉴는 옵션 사항을 반드시 확인하여 주십시오.";
            this.dzLabel37.TextKey = "";
            // 
            // dzLabel36
            // 
            this.dzLabel36.CurrentForeColor = System.Drawing.Color.Black;
            this.dzLabel36.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel36.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel36.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel36.ForeColor = System.Drawing.Color.Black;
            this.dzLabel36.LabelToolTip = false;
            this.dzLabel36.Location = new System.Drawing.Point(36, 50);
            this.dzLabel36.Name = "dzLabel36";
            this.dzLabel36.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel36.Size = new System.Drawing.Size(882, 16);
            this.dzLabel36.Text = "1. 이월될 연도의 데이터를 삭제 후 이월되므로 이월될 연도 데이터를 반드시 확인 " +
                "하시기 바랍니다.";
            this.dzLabel36.TextKey = "";
            // 
            // dzLabel32
            // 
            this.dzLabel32.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel32.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel32.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel32.DzLabelType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelType.Variable;
            this.dzLabel32.DzTitleLabelType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.TitleLabelType.Normal;
            this.dzLabel32.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel32.LabelToolTip = false;
            this.dzLabel32.Location = new System.Drawing.Point(16, 15);
            this.dzLabel32.Name = "dzLabel32";
            this.dzLabel32.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel32.Size = new System.Drawing.Size(964, 21);
            this.dzLabel32.Text = "마감 후 이월 시 주의사항";
            this.dzLabel32.TextKey = "";
            this.dzLabel32.TitleLabel = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(8, 105);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dateControl);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dzSplitContainer1);
            this.splitContainer1.Size = new System.Drawing.Size(999, 480);
            this.splitContainer1.SplitterDistance = 42;
            this.splitContainer1.TabIndex = 19;
            // 
            // BusinessFormFD_NEW
            // 
            this._DzTitle = "BusinessFormFW";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 624);
            this.Controls.Add(this.splitContainer1);
            this.Name = "BusinessFormFD_NEW";
            this.Text = "BusinessFormFW";
            this.Controls.SetChildIndex(this.panel_Header, 0);
            this.Controls.SetChildIndex(this.panel_title, 0);
            this.Controls.SetChildIndex(this.panel_toolbar, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel_Header.ResumeLayout(false);
            this.dzSplitContainer1.Panel1.ResumeLayout(false);
            this.dzSplitContainer1.Panel2.ResumeLayout(false);
            this.dzSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
 
		#endregion

		#region 생성자 부분
		public BusinessFormFD_NEW() : base()
		{
			// All child controls, including the grids and dateControl, exist only after this call,
			// so overrides that touch them must run later.
			InitializeComponent();
		}

		#endregion


        #region Form Load
        /// <summary>
        /// 폼이 로우되면 실행
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // For these three product codes a message is shown and the form closes before
            // base.OnLoad runs, so the toolbar handler below is never attached.
            if(WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128" )
            {
                DzSpMessageBox.Show( "응시용 프로그램에서는 지원하지 않습니다." );
                Close();
                return;
            }

            

            // The base load runs first; AllowBaseCodeTransfer is then cleared and the toolbar
            // handler is attached afterwards.
            base.OnLoad(e);
            this.AllowBaseCodeTransfer = false;
            // One handler serves every toolbar button; BusinessFormFW_OnClickToolButtonItem
            // decides by button identity.
            this.OnClickToolButtonItem += new ClickToolButtonItem(BusinessFormFW_OnClickToolButtonItem);
        }

        /// <summary>
        /// BusinessForm Base Panel 툴버튼을 눌렀을 때 RaiseEvent
        /// </summary>
        /// <param name="sender">사용자가 클릭한 버튼</param>
        void BusinessFormFW_OnClickToolButtonItem(DzSpButton sender)
        {
            // Only SelectButton and EndButton are handled; clicks on any other toolbar button do
            // nothing here.
            if( sender == SelectButton )
                SelectButton_Click();                   // 전체 선택 버튼을 눌렀을 때
            else if( sender == EndButton )
                EndButton_Click();                   // 마감 버튼을 눌렀을 때
        }


        /// <summary>
        /// 데이터 전송 전에 데이터 가공이 필요한 부분을 재정의할 것
        /// </summary>
        protected override void OnOperationLogic()
        {
            // The checked rows of both grids are passed on first; only afterwards is Operations
            // tested, so when it is still null the method adds no parameters.
            OnAddOperationLogic(grid1.GetCheckedDataRow("S"));
            OnAddOperationLogic(grid2.GetCheckedDataRow("S"));

            if(Operations == null) return;

            // One list is reused for both menus and is cleared before the second use.
            Collection<string> lst = new Collection<string>();
            DataTable dt;
            DataRow[] rows;
            DataRow drow;
            string[] col;
            DataTable dt2;
            DataRow[] rows2;
            string[] col2;
            int count;
            string nm_menu;

            // For SDBD0102, grid1 rows with S='Y' and that ID_MENU are mapped by their NM_MENU to
            // fixed codes; a name not listed adds nothing. Example: checked rows 국민연금 and 부서코드
            // give Parameters {"IS01","DR01"}, in the order returned by Select.
            if(Operations.ContainsKey("SDBD0102"))
            {
                dt = (DataTable)grid1.DataSource;
                rows = dt.Select("S='Y' AND ID_MENU='SDBD0102'");

                foreach(DataRow dr in rows)
                {
                    nm_menu = dr["NM_MENU"].ToString();
                    switch(nm_menu)
                    {
                        case "국민연금":
                            lst.Add("IS01");
                            break;
                        case "건강보험":
                            lst.Add("IS02");
                            break;
                        case "고용보험":
                            lst.Add("IS03");
                            break;
                        case "부서코드":
                            lst.Add("DR01");
                            break;
                        case "직급코드":
                            lst.Add("DR03");
                            break;
                        case "직종코드":
                            lst.Add("DR04");
                            break;
                        case "은행코드":
                            lst.Add("DR06");
                            break;
                        case "위탁자관계코드":
                            lst.Add("DR07");
                            break;
                        case "자격/면허코드":
                            lst.Add("DR15");
                            break;
                    }
                }

                // If no checked name matched, Parameters becomes an empty array rather than null.
                col = new string[lst.Count];
                lst.CopyTo(col, 0);
                Operations["SDBD0102"].Parameters = col;
            }
            if(Operations.ContainsKey("SDLM0103"))
            {
                // Without this Clear, the codes collected for SDBD0102 would also be sent as
                // SDLM0103 parameters.
                lst.Clear();
                dt2 = (DataTable)grid2.DataSource;

                // The same filter is applied to grid2, and only the two contract menu names
                // produce codes.
                rows2 = dt2.Select("S='Y' AND ID_MENU='SDLM0103'");
                foreach(DataRow dr in rows2)
                {
                    nm_menu = dr["NM_MENU"].ToString();
                    switch (nm_menu)
                    {
                        case "근로계약서":
                            lst.Add("CT01");
                            break;
                        case "계약사항,해지사유(근로계약서)":
                            lst.Add("CT02");
                            break;
                    }
                }

                // As above, an empty array results when neither contract name was checked.
                col2 = new string[lst.Count];
                lst.CopyTo(col2, 0);
                Operations["SDLM0103"].Parameters = col2;
            }
        }
        #endregion

        #region OnPropertiesSetting
        /// <summary>
		/// 각 모듈의 사용자 설정 조건 설정을 변경
		/// </summary>
		protected override void OnPropertiesSetting()
		{
			// The transfer settings come from dateControl. The season values are looked up by
			// GETGISU for the current company, with each year passed as a string.
			Property.CurrentYear = dateControl.CurrentYear;
			Property.TransferYear = dateControl.TransferYear;
			
			Property.CurrentSeason = CommonProcedure.GETGISU(WorkspaceContext, WorkspaceContext.Connection.회사, dateControl.CurrentYear.ToString());
			Property.TransferSeason = CommonProcedure.GETGISU(WorkspaceContext, WorkspaceContext.Connection.회사, dateControl.TransferYear.ToString());		
		}

		#endregion


        #region End and Cancel Botton
        /// <summary>
        /// 마감 이벤트 처리
        /// </summary>
        private void EndButton_Click()
        {
            // The dialog controller gets this form's containers before any dialog or OnEAF call
            // that follows.
            DialogController_NEW.WorkspaceContextContainer = WorkspaceContextContainer;
            DialogController_NEW.BusinessItemContainer = BusinessItemContainer;
            // The mode is chosen by exact button text: any text other than "마감(F4)" is treated as
            // cancel mode. In that mode OnEAF(0, CurrentYear) runs only after a Yes answer.
            if( EndButton.Text != "마감(F4)" )
            {
                if( DzSpMessageBox.Show( "당기 연도의 [마감] 을 정말 취소 하시겠습니까 ?", "질의", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question ) == DialogResult.Yes )
                {
                    OnEAF( 0, dateControl.CurrentYear );
                }
            }
            else
            {
                // Operations is reset so OnOperationLogic rebuilds it from the current check
                // marks, not from an earlier run.
                if( Operations != null )
                    Operations = null;

                OnOperationLogic();

                // With nothing to transfer, the completion message is still shown, and OnEAF(1,
                // TransferYear) runs without any transfer.
                if( Operations == null || Operations.Count == 0 )
                {
                    DzSpMessageBox.Show( "마감후 이월이 안전하게 완료 되었습니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information );
                    OnEAF( 1, dateControl.TransferYear );   // 마감후이관 수행을 완료하였으므로, 버튼 상태를 '이관'으로 처리함 
                }
                else
                {
                    // No backup option here: the error dialog asks no restore.
                    EAF.Framework.Global["ALLOW_TRANSFER_BACKUP"] = false;
                    // The properties are filled before the confirmation question, so answering No
                    // leaves them set but starts nothing.
                    OnPropertiesSetting();

                    if( DialogResult.No == DzSpMessageBox.Show( "선택하신 항목의 데이터를 마감후 이월 하시겠습니까 ?", "알림", DzSpMessageBoxButtons.YesNo, DzSpMessageBoxIcon.Question ) )
                        return;
                
                    // COMPLETED and COMPLETED_CI continue and ERROR stops with a message. Any
                    // other return value also falls through and continues.
                    switch( OnCreateDatabase() )
                    {
                        case (int)ERROR_CODE.COMPLETED:
                        case (int)ERROR_CODE.COMPLETED_CI:
                            break;
                        case (int)ERROR_CODE.ERROR:
                            DzSpMessageBox.Show("대상 데이터베이스 생성 중 오류가 발생되었습니다.", "오류", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Error);
                            return;
                    }

                    // The transfer runs only on an OK result from the ProcessFW dialog. Any other
                    // result leaves the method without calling OnEAF, so the button state stays
                    // unchanged.
                    if( (int)DialogResult.OK == (int)DialogController_NEW.Show(DialogType.ProcessFW, Property, Operations, this) )
                    {
                        // The error list is read from the dialog output. If it contains entries,
                        // the error view is shown, and a true IS_RESTORE ends the method before
                        // OnEAF; false continues to OnEAF.
                        Collection<ErrorEventArgs> errorMessages = (Collection<ErrorEventArgs>)DialogController_NEW.Output["ERROR_LIST"];

                        if( errorMessages.Count > 0 )
                        {
                            DialogController_NEW.Show(DialogType.DialogErrorTextView, errorMessages, Property);
                            if( (bool)DialogController_NEW.Output["IS_RESTORE"] )
                                return;
                        }
                        else
                        {
                            // When the ALREADY_CANCEL global is set, only the CompletedFW dialog
                            // is shown, and OnCreateDatabaseProcessScripts is skipped.
                            if( EAF.Framework.Global["ALREADY_CANCEL"] != null )
                                DialogController_NEW.Show(DialogType.CompletedFW, null);
                            else
                            {
                                OnCreateDatabaseProcessScripts();
                                DzSpMessageBox.Show( "마감후 이월이 안전하게 완료 되었습니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information );
                            }
                        }

                        // Every OK path reaches this call except the IS_RESTORE return, so the
                        // button moves to its transfer state even after a non-restoring error
                        // view.
                        OnEAF( 1, dateControl.TransferYear );   // 마감후이관 수행을 완료하였으므로, 버튼 상태를 '이관'으로 처리함 
                    }
                }
            }
        }
        

		#endregion


        #region 전체 선택 버튼
		/// <summary>
		/// 두 그리드의 전체 선택 / 선택 취소 처리
		/// </summary>
		private void SelectButton_Click()
		{
			// The toggle depends on the exact button text and changes both grids together. The
			// text is then flipped, so the next press does the opposite.
			if( SelectButton.Text == "전체 선택(F7)" )
			{
                grid1.SetCellCheckAll("S", CheckEnum.Checked);
                grid2.SetCellCheckAll("S", CheckEnum.Checked);
				SelectButton.Text = "선택 취소(F7)";
            }
            else
            {
                grid1.SetCellCheckAll("S", CheckEnum.Unchecked);
                grid2.SetCellCheckAll("S", CheckEnum.Unchecked);
                SelectButton.Text = "전체 선택(F7)";
            }
		}

        #endregion


        #region Grid 초기화
        /// <summary>
        /// grid 초기 상태 설정
        /// </summary>
		protected override void OnInitGrid()
		{
			// The base grid setup runs before these grid-specific columns are defined.
			base.OnInitGrid();
            string[] arrColHead;

            arrColHead = new string[] { "S", "환경 설정 / 기초관리 코드" };
            grid1.SetStart(1, 1, 3, 0, false);
            grid1.SetColHeadName(arrColHead);
            // The Y;N values of the check column match the S='Y' filter in OnOperationLogic and
            // the initial "N" set in OnInitLoadData.
            grid1.SetColStyle(1, true, "Y;N");
            grid1.SetColStyle(2, "NM_MENU", 290, false, typeof(string), TextAlignEnum.LeftCenter);
            grid1.Cols["NM_MENU"].AllowEditing = false;
            grid1.AllowAddRow = false;
            grid1.SetEnd(SpGridLayoutModeEnum.Free);
            grid1.Cols["NM_MENU"].AutoSize = true;
            // Both grids share grid_Enter and grid_BeforeCellCheck, so linked checks can cross
            // from one grid to the other.
            grid1.Enter += new EventHandler(grid_Enter);
            grid1.BeforeCellCheck += new SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);

            // grid2 has four heading names. Column 3, NM_OPTION, is the clickable option text,
            // while MN_OPTION and TY_OPTION get zero width and stay hidden.
            arrColHead = new string[] { "S", "소득자등록/기초등록", "옵션", "" };
            grid2.SetStart(1, 1, 6, 0, false);
            grid2.SetColHeadName(arrColHead);
            grid2.SetColStyle(1, true, "Y;N");
            grid2.SetColStyle(2, "NM_MENU", 235, false, typeof(string), TextAlignEnum.LeftCenter);
            grid2.SetColStyle(3, "NM_OPTION", 55, true, typeof(string), TextAlignEnum.CenterCenter);
            grid2.SetColStyle(4, "MN_OPTION", 0, false, typeof(int), TextAlignEnum.CenterCenter);
            grid2.SetColStyle(5, "TY_OPTION", 0, false, typeof(int), TextAlignEnum.CenterCenter);
            grid2.AllowAddRow = false;
            grid2.Cols["NM_MENU"].AutoSize = true;
            grid2.Cols["NM_MENU"].AllowEditing = false;
            grid2.Cols["NM_OPTION"].AllowEditing = false;
            grid2.SetEnd(SpGridLayoutModeEnum.Free);

            // Only grid2 handles cell clicks, because only it has the option columns.
            grid2.CellClick += new SpCellClickEventHandler(grid_CellClick);
            grid2.BeforeCellCheck += new SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);
            grid2.Enter += new EventHandler(grid_Enter);
		}
        #endregion


        #region Grid 공통
        // BeforeCellCheck: 그리드에서 CellCheck가 되기 전에 호출되어 CellCheck 에 대한 연결 기능을 수행한다.
        private void grid_BeforeCellCheck(object sender, SpBeforeCellCheckEventArgs e)
        {
            // In the Unchecked state, every menu linked to this row's ID_MENU is checked, and its
            // counter is raised through LinkLoop(true).
            if (e.CheckState == CheckEnum.Unchecked)
            {
                string id_menu;

                id_menu = ((SpFlexGrid)sender).GetDataRow(e.Row)["ID_MENU"].ToString().Trim();
                LinkLoop(id_menu, true);
            }
            else if (e.CheckState == CheckEnum.Checked)
            {
                // CHK_AUTO marks a row that was checked through a link. Such a row only has its
                // mark and count cleared and does not unlink its own targets; a row checked by
                // hand unlinks them through LinkLoop(false). The cast has a value because every
                // row gets false in OnInitLoadData.
                bool chk_auto = (bool)((SpFlexGrid)sender).GetDataRow(e.Row)["CHK_AUTO"];
                string id_menu = ((SpFlexGrid)sender).GetDataRow(e.Row)["ID_MENU"].ToString().Trim();
                if (chk_auto)
                {
                    ((SpFlexGrid)sender).GetDataRow(e.Row)["CHK_AUTO"] = false;
                    ((SpFlexGrid)sender).GetDataRow(e.Row)["CHK_COUNT"] = 0;                    
                }
                else
                    LinkLoop(id_menu, false);
            }     
        }

        //초기 체크 데이터를 설정한다.(불필요한 이관 데이터들을 제외시킨다. 무조건 uncheck 시킨다.)
        private void InitialCheckData(SpFlexGrid sender, bool flag)
        {
            // With flag false, every row's auto mark and count are reset. With flag true, they are
            // loaded from GetProperty("SA", ID_MENU), and rows without a property are reset.
            DataTable dt = (DataTable)sender.DataSource;
            if (dt != null)
            {
                bool chk = false;

                foreach (DataRow dr in dt.Rows)
                {
                    if (!flag)
                    {
                        dr["CHK_AUTO"] = false;
                        dr["CHK_COUNT"] = 0;
                        chk = true;
                    }
                    else
                    {
                        string id_menu = dr["ID_MENU"].ToString().Trim();

                        SpProperty property = base.GetProperty("SA", id_menu);

                        if (property == null)
                        {
                            dr["CHK_AUTO"] = false;
                            dr["CHK_COUNT"] = 0;
                            chk = true;
                            continue;
                        }

                        dr["CHK_AUTO"] = property.Auto;
                        dr["CHK_COUNT"] = property.Count;
                        chk = true;
                    }
                }

                // chk becomes true as soon as any row exists, so changes are committed unless the
                // table is empty.
                if (chk)
                    sender.AcceptChanges();
            }
        }

        //ID_MENU에 해당하는 LinkMenu를 검색하여 처리 
        private void FindLinkMenu(SpFlexGrid sender, SpLink link, bool flag)
        {
            // Scans every row of the given grid for the link target; a row may match even when the
            // link came from the other grid.
            DataTable dt = (DataTable)sender.DataSource;
            if (dt != null)
            {
                string id_menu = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow find = dt.Rows[i];
                    id_menu = find["ID_MENU"].ToString().Trim();

                    if (!string.IsNullOrEmpty(id_menu) && id_menu.Length > 0)
                    {
                        // An ID_MENU starting with "S" is compared as if it started with "F". For
                        // example, "SDBD0102" is matched against a link Id of "FDBD0102".
                        if (id_menu.Substring(0, 1) == "S")
                            id_menu = "F" + id_menu.Substring(1);
                    }

                    if (id_menu == link.Id)
                    {
                        if (flag)
                        {
                            // The cascade continues only when this row was unchecked before, so a
                            // row that is already checked just gains a count and does not cascade
                            // again.
                            bool recursive = ((sender.GetCellCheck(i + 1, "S") == CheckEnum.Unchecked) ? true : false);

                            // The handler is detached around the programmatic check so that
                            // SetCellCheck does not re-enter grid_BeforeCellCheck; the cascade is
                            // driven explicitly by LinkLoop below. Grid row i+1 corresponds to
                            // table row i.
                            sender.BeforeCellCheck -= new SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);
                            sender.SetCellCheck(i + 1, "S", CheckEnum.Checked);
                            sender.BeforeCellCheck += new SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);

                            find["CHK_AUTO"] = true;
                            // CHK_COUNT counts the linked sources holding this row checked.
                            // Example: two sources checked give 2; unchecking one gives 1 and the
                            // row stays checked; unchecking the other takes the count-1 branch and
                            // unchecks it.
                            find["CHK_COUNT"] = uint.Parse(find["CHK_COUNT"].ToString()) + 1u;

                            if (recursive)
                                LinkLoop(link.Id, true);
                        }
                        else
                        {
                            // Unlinking cascades further only if the row was still checked when it
                            // is released.
                            bool recursive = ((sender.GetCellCheck(i + 1, "S") == CheckEnum.Checked) ? true : false);
                            uint chk_count = uint.Parse(find["CHK_COUNT"].ToString());
                            if (chk_count == 1)
                            {
                                sender.BeforeCellCheck -= new SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);
                                sender.SetCellCheck(i + 1, "S", CheckEnum.Unchecked);
                                sender.BeforeCellCheck += new SpBeforeCellCheckEventHandler(grid_BeforeCellCheck);

                                find["CHK_COUNT"] = 0;
                                find["CHK_AUTO"] = false;

                                if (recursive)
                                    LinkLoop(link.Id, false);
                            }
                            else if (chk_count > 1)
                            {
                                find["CHK_COUNT"] = uint.Parse(find["CHK_COUNT"].ToString()) - 1u;
                            }
                        }

                        // Only the touched grid row is committed, after its mark and count edits.
                        sender.AcceptChanges(i + 1);
                    }
                }
            }

        }

        //link 정보에 의해 해당 메뉴를 찾아 link 처리 
        private void LinkLoop(string id, bool flag)
        {
            // The menu is looked up under "FD"; an unknown id stops the cascade.
            SpMenu menu = GetMenu("FD", id);
            if (menu == null) return;

            foreach (SpLink link in menu.Links)
            {
                // Each link is routed by GridPosition, 1 for grid1 and 2 for grid2; any other
                // value is ignored.
                if (link.GridPosition == 1)
                {
                    FindLinkMenu(grid1, link, flag);
                }
                else if (link.GridPosition == 2)
                {
                    FindLinkMenu(grid2, link, flag);
                }
            }
           
        }

        /// <summary>
        /// The switch keys on the control Name set in InitializeComponent. Entering one grid makes
        /// it Active and puts the other back to Free layout.
        /// </summary>
        private void grid_Enter(object sender, EventArgs e)
        {
            string name = ((Control)sender).Name;
            switch (name)
            {
                case "grid1":
                    grid1.SetEnd(SpGridLayoutModeEnum.Active);
                    grid2.SetLayoutStyleMode(SpGridLayoutModeEnum.Free);
                    break;
                case "grid2":
                    grid2.SetEnd(SpGridLayoutModeEnum.Active);
                    grid1.SetLayoutStyleMode(SpGridLayoutModeEnum.Free);
                    break;
                default:
                    break;
            }
        }


        #endregion

        /// <summary>
        /// Only grid2's column 3, the NM_OPTION column, opens the option dialog.
        /// </summary>
        private void grid_CellClick(object sender, SpCellClickEventArgs e)
        {
            if( e.Col == 3 && ((SpFlexGrid)sender).Name == "grid2" )
            {
                Row row = (((SpFlexGrid)sender)).Rows[e.Row];
                if( row["TY_OPTION"] == System.DBNull.Value )
                    return;
                if( row["TY_OPTION"] == null )
                    return;
                if( row["TY_OPTION"].ToString().Length == 0 )
                    return;

                // TY_OPTION is stored as text and converted through Int16. None and Error types
                // open no dialog.
                OptionType option_type = (OptionType)System.Convert.ToInt16( row["TY_OPTION"].ToString() );
                if( option_type == OptionType.None || option_type == OptionType.Error )
                    return;

                // The dialog receives the current MN_OPTION, which OnInitLoadData filled for every
                // row with a non-empty TY_OPTION, so the int cast has a value. On OK, both the
                // option text and the value are written back and the row is committed.
                if( (int)DialogResult.OK == (int)DialogController_NEW.Show( DialogType.DialogSetupOP, option_type, (int)row["MN_OPTION"] ) )
                {
                    row["NM_OPTION"] = (string)DialogController_NEW.Output[ "OPTION_STRING" ];
                    row[ "MN_OPTION" ] = (int)DialogController_NEW.Output[ "OPTION_VALUE" ];
                    ((SpFlexGrid)sender).AcceptChanges(e.Row);
                }
            }
        }


		#region 데이터 로드
        /// <summary>
        /// 폼에서 사용하는 데이타를 Loading
        /// </summary>
		protected override void OnInitLoadData()
		{
			// The base load runs before the FTS_EAF header and items are checked and created when
			// missing.
			base.OnInitLoadData();

            FTS_EAF_NEW fts = new FTS_EAF_NEW(WorkspaceContext, ProductType.SmartA, ModuleType.FD);

            if (!fts.IsValidate())
            {
                if (!fts.IsExistsHeader)
                    fts.CreateHeader();

                if (!fts.IsExistsAllItems)
                    fts.CreateItems();
            }

            DataTable table = null;
            IDataResult result = BusinessProcessLayer.Execute("SELECT_FTS_EAF", "SD");
            // A null or failed query result throws, so the grids are never bound without data.
            if (result == null || !result.Result)
                throw new Exception("FTS_EAF 테이블이 존재하지 않습니다.");

            // The added columns S, CHK_AUTO and CHK_COUNT exist before Clone, so both grid tables
            // inherit them.
            table = result.ResultDataSet.Tables[0].Copy();
            table.Columns.Add("S", typeof(string));
            table.Columns.Add("CHK_AUTO", typeof(bool));
            table.Columns.Add("CHK_COUNT", typeof(uint));

            DataTable dt1 = table.Clone();
            DataTable dt2 = table.Clone();
            DataRow row;
            
            // Each row is edited in the source table, and ImportRow copies its values into the
            // group table. Group 1 keeps Select's default order, while group 2 is sorted by
            // SQ_EAF.
            DataRow[] rows = table.Select("ID_GROUP=1");
            foreach (DataRow dr in rows)
            {
                row = dr;

                row["S"] = "N";
                row["CHK_AUTO"] = false;
                row["CHK_COUNT"] = 0;

                dt1.ImportRow(row);
            }

            rows = table.Select("ID_GROUP=2", "SQ_EAF ASC");
            foreach (DataRow dr in rows)
            {
                row = dr;

                row["S"] = "N";
                row["CHK_AUTO"] = false;
                row["CHK_COUNT"] = 0;

                dt2.ImportRow(row);
            }

            // The option columns are added only to grid2's table, after its rows were imported, so
            // they start empty until the loop below.
            dt2.Columns.Add("NM_OPTION", typeof(string));
            dt2.Columns.Add("MN_OPTION", typeof(int));

            grid1.SetDataSource( dt1, false );
            grid2.SetDataSource( dt2, false );

            foreach( Row row1 in grid2.Rows )
            {
                if( row1["TY_OPTION"] == System.DBNull.Value || row1["TY_OPTION"] == null || row1["TY_OPTION"].ToString().Length == 0 )
                    continue;

                OptionType option_type = (OptionType)System.Convert.ToInt16( row1["TY_OPTION"].ToString() );
                // Each option type gets its starting text and value. Unknown types get "-" and -1,
                // and rows with an empty TY_OPTION are skipped.
                switch( option_type )
                {
                    case OptionType.Year:	row1[ "NM_OPTION" ] = "전체";	row1[ "MN_OPTION" ] = 1;
                        break;
                    case OptionType.User:	row1[ "NM_OPTION" ] = "전체";	row1[ "MN_OPTION" ] = 1;
                        break;
                    case OptionType.TRANSFER_ENROLL:
                        row1[ "NM_OPTION" ] = "이월 여";			row1[ "MN_OPTION" ] = 7;
                        break;
                    case OptionType.CONTRACT:
                        row1[ "NM_OPTION" ] = "계약 부";			row1[ "MN_OPTION" ] = 7;
                        break;
                    default:				row1[ "NM_OPTION" ] = "-";			row1[ "MN_OPTION" ] = -1;
                        break;
                }
            }


            // The year control is initialized last, after its WorkspaceContext is assigned.
            dateControl.WorkspaceContext = WorkspaceContext;
            dateControl.InitializeControl();
			
		}
        #endregion
    }
}
