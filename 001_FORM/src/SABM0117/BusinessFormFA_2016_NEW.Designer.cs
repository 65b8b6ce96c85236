namespace FORM.SABM0117
{
    partial class BusinessFormFA_2016_NEW
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dateControl = new FORM.SABM0117.SeasonDateTimeControl_NEW();
            this.grid1 = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.grid2 = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.grid3 = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.grid4 = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.dzSplitContainer1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpSplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.dzLabel1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel40 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel39 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel38 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel37 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel36 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel32 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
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
            this.dateControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateControl.BackColor = System.Drawing.Color.Transparent;
            this.dateControl.Location = new System.Drawing.Point(2, 0);
            this.dateControl.Name = "dateControl";
            this.dateControl.ReadOnly = false;
            this.dateControl.Size = new System.Drawing.Size(1003, 67);
            this.dateControl.TabIndex = 12;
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
            this.grid1.Location = new System.Drawing.Point(2, 0);
            this.grid1.Name = "grid1";
            this.grid1.ScrollTipFormat = "{0} / {1}";
            this.grid1.Size = new System.Drawing.Size(245, 314);
            this.grid1.TabIndex = 13;
            this.grid1.TabStop = false;
            this.grid1.Text = "flexGrid1";
            this.grid1.VScrollVisiable = true;
            this.grid1.BeforeCellCheck += new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);
            this.grid1.Enter += new System.EventHandler(this.grid_Enter);
            this.grid1.Leave += new System.EventHandler(this.grid_Leave);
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
            this.grid2.Location = new System.Drawing.Point(255, 0);
            this.grid2.Name = "grid2";
            this.grid2.ScrollTipFormat = "{0} / {1}";
            this.grid2.Size = new System.Drawing.Size(244, 313);
            this.grid2.TabIndex = 14;
            this.grid2.TabStop = false;
            this.grid2.Text = "flexGrid1";
            this.grid2.VScrollVisiable = true;
            this.grid2.BeforeCellCheck += new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);
            this.grid2.Enter += new System.EventHandler(this.grid_Enter);
            this.grid2.Leave += new System.EventHandler(this.grid_Leave);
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
            this.grid3.Location = new System.Drawing.Point(506, 0);
            this.grid3.Name = "grid3";
            this.grid3.ScrollTipFormat = "{0} / {1}";
            this.grid3.Size = new System.Drawing.Size(245, 314);
            this.grid3.TabIndex = 15;
            this.grid3.TabStop = false;
            this.grid3.Text = "flexGrid1";
            this.grid3.VScrollVisiable = true;
            this.grid3.BeforeCellCheck += new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);
            this.grid3.Enter += new System.EventHandler(this.grid_Enter);
            this.grid3.Leave += new System.EventHandler(this.grid_Leave);
            // 
            // grid4
            // 
            this.grid4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grid4.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.grid4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid4.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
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
            this.grid4.BeforeCellCheck += new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpBeforeCellCheckEventHandler(this.grid_BeforeCellCheck);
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
            this.dzSplitContainer1.SplitButton = Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpSplitContainer.SplitButtonDisplay.Hide;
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
            this.dzLabel1.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel1.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel1.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel1.ForeColor = System.Drawing.Color.Blue;
            this.dzLabel1.LabelToolTip = false;
            this.dzLabel1.Location = new System.Drawing.Point(36, 147);
            this.dzLabel1.Name = "dzLabel1";
            this.dzLabel1.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel1.Size = new System.Drawing.Size(947, 16);
            this.dzLabel1.Text = "2007년도에 기업회계기준이 개정 되어, 2006년에서 2007년도 마감후 이월은 지원하지" +
                " 않습니다. 기초코드등록 이월은 2007년 메뉴에서 직접 이월 할 수 있습니다.";
            this.dzLabel1.TextKey = "";
            // 
            // dzLabel40
            // 
            this.dzLabel40.CurrentForeColor = System.Drawing.Color.Black;
            this.dzLabel40.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel40.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel40.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel40.ForeColor = System.Drawing.Color.Black;
            this.dzLabel40.LabelToolTip = false;
            this.dzLabel40.Location = new System.Drawing.Point(36, 124);
            this.dzLabel40.Name = "dzLabel40";
            this.dzLabel40.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel40.Size = new System.Drawing.Size(882, 16);
            this.dzLabel40.Text = "[9. PJT(누적)손익현황, 10.PJT(누적)원가현황 ] - 각 PJT별로 회계기간 \'종료월\'로 조" +
                "회";
            this.dzLabel40.TextKey = "";
            // 
            // dzLabel39
            // 
            this.dzLabel39.CurrentForeColor = System.Drawing.Color.Black;
            this.dzLabel39.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel39.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel39.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel39.ForeColor = System.Drawing.Color.Black;
            this.dzLabel39.LabelToolTip = false;
            this.dzLabel39.Location = new System.Drawing.Point(36, 104);
            this.dzLabel39.Name = "dzLabel39";
            this.dzLabel39.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel39.Size = new System.Drawing.Size(882, 16);
            this.dzLabel39.Text = "[7. 기간별 손익계산서(세목별), 8. 기간별 원가명세서(세목별)] - 월별탭에서 회계기간" +
                " \'시작월~종료월\'로 조회";
            this.dzLabel39.TextKey = "";
            // 
            // dzLabel38
            // 
            this.dzLabel38.CurrentForeColor = System.Drawing.Color.Black;
            this.dzLabel38.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel38.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel38.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel38.ForeColor = System.Drawing.Color.Black;
            this.dzLabel38.LabelToolTip = false;
            this.dzLabel38.Location = new System.Drawing.Point(36, 84);
            this.dzLabel38.Name = "dzLabel38";
            this.dzLabel38.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel38.Size = new System.Drawing.Size(882, 16);
            this.dzLabel38.Text = "[5. 중단사업손익계산서, 6. 중단사업제조원가명세서] - 회계기간 \'종료월\'로 조회";
            this.dzLabel38.TextKey = "";
            // 
            // dzLabel37
            // 
            this.dzLabel37.CurrentForeColor = System.Drawing.Color.Blue;
            this.dzLabel37.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel37.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel37.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel37.ForeColor = System.Drawing.Color.Blue;
            this.dzLabel37.LabelToolTip = false;
            this.dzLabel37.Location = new System.Drawing.Point(36, 64);
            this.dzLabel37.Name = "dzLabel37";
            this.dzLabel37.OutterLIneColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.dzLabel37.Size = new System.Drawing.Size(882, 16);
            this.dzLabel37.Text = "[2. 손익계산서(세목별), 3. 이익잉여금 처분계산서, 4. {0}] - 회계기간 \'종료월\'로 조" +
                "회";
            this.dzLabel37.TextKey = "";
            // 
            // dzLabel36
            // 
            this.dzLabel36.CurrentForeColor = System.Drawing.Color.Blue;
            this.dzLabel36.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel36.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel36.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel36.ForeColor = System.Drawing.Color.Blue;
            this.dzLabel36.LabelToolTip = false;
            this.dzLabel36.Location = new System.Drawing.Point(36, 44);
            this.dzLabel36.Name = "dzLabel36";
            this.dzLabel36.OutterLIneColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.dzLabel36.Size = new System.Drawing.Size(882, 16);
            this.dzLabel36.Text = "[1. 제조원가명세서(세목별)]";
            this.dzLabel36.TextKey = "";
            // 
            // dzLabel32
            // 
            this.dzLabel32.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel32.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel32.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel32.DzLabelType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelType.Custom;
            this.dzLabel32.DzTitleLabelType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.TitleLabelType.Deafult;
            this.dzLabel32.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel32.LabelToolTip = false;
            this.dzLabel32.Location = new System.Drawing.Point(19, 13);
            this.dzLabel32.Name = "dzLabel32";
            this.dzLabel32.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel32.Size = new System.Drawing.Size(973, 25);
            this.dzLabel32.Text = "참고 사항 : ";
            this.dzLabel32.TextKey = "";
            this.dzLabel32.TitleLabel = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(9, 106);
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
            this.splitContainer1.Size = new System.Drawing.Size(1005, 577);
            this.splitContainer1.SplitterDistance = 67;
            this.splitContainer1.SplitterWidth = 8;
            this.splitContainer1.TabIndex = 21;
            // 
            // BusinessFormFA_NEW
            // 
            this._DzTitle = "BusinessFormFA_NEW";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 713);
            this.Controls.Add(this.splitContainer1);
            this.Name = "BusinessFormFA_2016_NEW";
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

        #endregion


        private SeasonDateTimeControl_NEW dateControl;
        private Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid grid1;
        private Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid grid2;
        private Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid grid3;
        private Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid grid4;
        private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpSplitContainer dzSplitContainer1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel40;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel39;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel38;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel37;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel36;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel32;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
