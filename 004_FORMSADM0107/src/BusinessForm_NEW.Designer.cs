using Melralia.BizOn.SmartA;
using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.BizOn.SmartA.ExpansionPack.Data;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;

namespace FORM.SADM0107
{
    partial class BusinessForm_NEW
    {
        /// <summary>
        ///  필수 구성자 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpToolStrip dzToolStrip1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTabControlEx MainTab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private DzDataCheckControl_NEW DzDataCheckControl1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpToolStripButton btnRunScan;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpToolStripButton btnRunRecover;

        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpProgressWnd dzProgressWnd1;
        private DzFundCheckControl_NEW dzFundCheckControl1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton dzBtnArrange;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton dzBtnTest;

        /// <summary>
        ///  사용하고 있는 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            this.Release();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 폼 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.dzToolStrip1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpToolStrip();
            this.btnRunScan = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpToolStripButton();
            this.btnRunRecover = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpToolStripButton();
            this.MainTab = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTabControlEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.DzDataCheckControl1 = new DzDataCheckControl_NEW();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dzFundCheckControl1 = new DzFundCheckControl_NEW();
            this.dzProgressWnd1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpProgressWnd();
            this.dzBtnArrange = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzBtnTest = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.panel_tooluser.SuspendLayout();
            this.panel_MenuButton.SuspendLayout();
            this.panel_Header.SuspendLayout();
            this.dzToolStrip1.SuspendLayout();
            this.MainTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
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
            // panel_tooluser
            // 
            this.panel_tooluser.Controls.Add(this.dzToolStrip1);
            this.panel_tooluser.Size = new System.Drawing.Size(822, 30);
            // 
            // panel_MenuButton
            // 
            this.panel_MenuButton.Controls.Add(this.dzBtnArrange);
            this.panel_MenuButton.Controls.Add(this.dzBtnTest);
            this.panel_MenuButton.Controls.SetChildIndex(this.dzBtnTest, 0);
            this.panel_MenuButton.Controls.SetChildIndex(this.dzBtnArrange, 0);
            // 
            // panel_Header
            // 
            this.panel_Header.Controls.SetChildIndex(this.panel_MenuButton, 0);
            // 
            // dzToolStrip1
            // 
            this.dzToolStrip1.AllowItemReorder = true;
            this.dzToolStrip1.AutoSize = false;
            this.dzToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dzToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRunScan,
            this.btnRunRecover});
            this.dzToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.dzToolStrip1.Name = "dzToolStrip1";
            this.dzToolStrip1.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.dzToolStrip1.Size = new System.Drawing.Size(822, 30);
            this.dzToolStrip1.TabIndex = 0;
            this.dzToolStrip1.Text = "dzToolStrip1";
            // 
            // btnRunScan
            // 
            this.btnRunScan.AutoSize = false;
            this.btnRunScan.BtnIcon = null;
            this.btnRunScan.Font = new System.Drawing.Font("굴림", 9F);
            this.btnRunScan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(46)))), ((int)(((byte)(48)))));
            this.btnRunScan.Image = null;
            this.btnRunScan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRunScan.IsIconButton = true;
            this.btnRunScan.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.btnRunScan.Name = "btnRunScan";
            this.btnRunScan.Size = new System.Drawing.Size(74, 23);
            this.btnRunScan.Tag = "Scanning";
            this.btnRunScan.Text = "검사시작";
            this.btnRunScan.ToolTipText = "[F3]-검사를 시작합니다.";
            this.btnRunScan.Click += new System.EventHandler(this.btnRunScan_Click);
            // 
            // btnRunRecover
            // 
            this.btnRunRecover.AutoSize = false;
            this.btnRunRecover.BtnIcon = null;
            this.btnRunRecover.Font = new System.Drawing.Font("굴림", 9F);
            this.btnRunRecover.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(46)))), ((int)(((byte)(48)))));
            this.btnRunRecover.Image = null;
            this.btnRunRecover.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRunRecover.IsIconButton = true;
            this.btnRunRecover.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.btnRunRecover.Name = "btnRunRecover";
            this.btnRunRecover.Size = new System.Drawing.Size(81, 23);
            this.btnRunRecover.Tag = "Recovery";
            this.btnRunRecover.Text = "자료정리시작";
            this.btnRunRecover.ToolTipText = "[F4]-자료정리를 시작합니다.";
            this.btnRunRecover.Click += new System.EventHandler(this.btnRunRecover_Click);
            // 
            // MainTab
            // 
            this.MainTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTab.BackColorEx = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(228)))));
            this.MainTab.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(202)))), ((int)(((byte)(202)))));
            this.MainTab.Controls.Add(this.tabPage1);
            this.MainTab.Controls.Add(this.tabPage2);
            this.MainTab.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.MainTab.GuideKey = null;
            this.MainTab.ItemSize = new System.Drawing.Size(200, 25);
            this.MainTab.Location = new System.Drawing.Point(11, 106);
            this.MainTab.Name = "MainTab";
            this.MainTab.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.MainTab.Size = new System.Drawing.Size(1002, 572);
            this.MainTab.TabIndex = 12;
            this.MainTab.SelectedIndexChanged += new System.EventHandler(this.MainTab_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.DzDataCheckControl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(994, 539);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "데이터체크/매입매출자료정리";
            // 
            // DzDataCheckControl1
            // 
            this.DzDataCheckControl1.AutoSize = true;
            this.DzDataCheckControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DzDataCheckControl1.Location = new System.Drawing.Point(0, 0);
            this.DzDataCheckControl1.Margin = new System.Windows.Forms.Padding(0);
            this.DzDataCheckControl1.Name = "DzDataCheckControl1";
            this.DzDataCheckControl1.Size = new System.Drawing.Size(994, 539);
            this.DzDataCheckControl1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.dzFundCheckControl1);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(994, 539);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "자금관리자료정리";
            // 
            // dzFundCheckControl1
            // 
            this.dzFundCheckControl1.AutoSize = true;
            this.dzFundCheckControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dzFundCheckControl1.Location = new System.Drawing.Point(0, 0);
            this.dzFundCheckControl1.Margin = new System.Windows.Forms.Padding(0);
            this.dzFundCheckControl1.Name = "dzFundCheckControl1";
            this.dzFundCheckControl1.Size = new System.Drawing.Size(994, 539);
            this.dzFundCheckControl1.TabIndex = 0;
            // 
            // dzProgressWnd1
            // 
            this.dzProgressWnd1.MarqueeMoveUnit = 5F;
            this.dzProgressWnd1.Maximum = ((long)(100));
            this.dzProgressWnd1.Minimum = ((long)(0));
            // 
            // dzBtnArrange
            // 
            this.dzBtnArrange.BackColor = System.Drawing.Color.Transparent;
            this.dzBtnArrange.Focusable = false;
            this.dzBtnArrange.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzBtnArrange.GuideKey = null;
            this.dzBtnArrange.Location = new System.Drawing.Point(785, 2);
            this.dzBtnArrange.Name = "dzBtnArrange";
            this.dzBtnArrange.Size = new System.Drawing.Size(117, 22);
            this.dzBtnArrange.TabIndex = 10;
            this.dzBtnArrange.Text = "자료정리시작(F4)";
            this.dzBtnArrange.TextKey = "";
            this.dzBtnArrange.UseVisualStyleBackColor = false;
            this.dzBtnArrange.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.dzBtnArrange_Click);
            // 
            // dzBtnTest
            // 
            this.dzBtnTest.BackColor = System.Drawing.Color.Transparent;
            this.dzBtnTest.Focusable = false;
            this.dzBtnTest.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzBtnTest.GuideKey = null;
            this.dzBtnTest.Location = new System.Drawing.Point(689, 2);
            this.dzBtnTest.Name = "dzBtnTest";
            this.dzBtnTest.Size = new System.Drawing.Size(93, 22);
            this.dzBtnTest.TabIndex = 11;
            this.dzBtnTest.Text = "검사시작(F3)";
            this.dzBtnTest.TextKey = "";
            this.dzBtnTest.UseVisualStyleBackColor = false;
            this.dzBtnTest.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.dzBtnTest_Click);
            // 
            // BusinessForm_NEW
            // 
            this._DzTitle = "BusinessForm_NEW";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 713);
            this.Controls.Add(this.MainTab);
            this.Name = "BusinessForm_NEW";
            this.ShowInTaskbar = true;
            this.Text = "BusinessForm_NEW";
            this.기능모음_Enable = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BusinessForm_NEW_KeyDown);
            this.Controls.SetChildIndex(this.panel_Header, 0);
            this.Controls.SetChildIndex(this.MainTab, 0);
            this.Controls.SetChildIndex(this.panel_title, 0);
            this.Controls.SetChildIndex(this.panel_toolbar, 0);
            this.panel_tooluser.ResumeLayout(false);
            this.panel_MenuButton.ResumeLayout(false);
            this.panel_MenuButton.PerformLayout();
            this.panel_Header.ResumeLayout(false);
            this.dzToolStrip1.ResumeLayout(false);
            this.dzToolStrip1.PerformLayout();
            this.MainTab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
}
}
