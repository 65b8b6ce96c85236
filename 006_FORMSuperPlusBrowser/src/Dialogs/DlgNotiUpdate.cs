/*
 * Shows a notice that the customer already has the latest version for a given year, plus a
 * warning. The year is filled in through LabelRelease, and the designer placeholder "0000" stays
 * until it is set. The dialog closes on Enter, Escape or the OK button.
 */
namespace FORM.SuperPlus.Browser.Dialogs
{
    using System.Windows.Forms;
    using System.Drawing;

    using Melralia.BizOn.Windows;
    using Melralia.Windows.Forms;
    using Melralia.Framework.Win32;
    using Melralia.Framework;
    using Melralia.Framework.Windows.UI.SuperPlus;


    public class DlgNotiUpdate : Melralia.Fuzzy.Windows.UI.Forms.DzSpDialog
    {
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btn_OK;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel_YEAR;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel3;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel4;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel5;
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 생성자
        public DlgNotiUpdate(string str제품코드)
        {
            InitializeComponent();

            // Set after InitializeComponent so it wins over any colour coming from the base dialog
            // or the designer.
            this.BackColor = Color.White;
            
        }
        #endregion

        /// <summary>
        /// Write-only: it sets the red year label that sits between "현재 고객님께서는" and the sentence in
        /// dzSpLabel3.
        /// </summary>
        public string LabelRelease
        {
            set {this.dzLabel_YEAR.Text = value; }
        }

        /// <summary>
        /// The base handler runs first. KeyCode ignores modifiers, so Shift+Enter or Ctrl+Escape
        /// also close. No DialogResult is set here, unlike the OK button.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// btn_OK already has DialogResult.OK from the designer; this handler only makes sure the
        /// form closes.
        /// </summary>
        private void btn_OK_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            this.Close();
        }     
  

        #region 리소스 정리
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region 컴포넌트 디자이너에서 생성한 코드
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_OK = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzSpLabel1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel_YEAR = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel4 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel5 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.panel_비즈니스버튼영역.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Controls.Add(this.btn_OK);
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 144);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(445, 41);
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Focusable = false;
            this.btn_OK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_OK.GuideKey = null;
            this.btn_OK.Location = new System.Drawing.Point(175, 9);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(100, 22);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "확   인";
            this.btn_OK.TextKey = "";
            this.btn_OK.UseVisualStyleBackColor = false;
            this.btn_OK.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btn_OK_Click);
            // 
            // dzSpLabel1
            // 
            this.dzSpLabel1.CurrentForeColor = System.Drawing.Color.Black;
            this.dzSpLabel1.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel1.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel1.Font = new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel1.ForeColor = System.Drawing.Color.Black;
            this.dzSpLabel1.LabelToolTip = false;
            this.dzSpLabel1.Location = new System.Drawing.Point(24, 49);
            this.dzSpLabel1.Name = "dzSpLabel1";
            this.dzSpLabel1.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel1.Size = new System.Drawing.Size(110, 20);
            this.dzSpLabel1.Text = "현재 고객님께서는";
            this.dzSpLabel1.TextKey = "";
            // 
            // dzLabel_YEAR
            // 
            this.dzLabel_YEAR.CurrentForeColor = System.Drawing.Color.Red;
            this.dzLabel_YEAR.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel_YEAR.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel_YEAR.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dzLabel_YEAR.ForeColor = System.Drawing.Color.Red;
            this.dzLabel_YEAR.LabelToolTip = false;
            this.dzLabel_YEAR.Location = new System.Drawing.Point(137, 47);
            this.dzLabel_YEAR.Name = "dzLabel_YEAR";
            this.dzLabel_YEAR.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel_YEAR.Size = new System.Drawing.Size(42, 20);
            this.dzLabel_YEAR.Text = "0000";
            this.dzLabel_YEAR.TextKey = "";
            // 
            // dzSpLabel3
            // 
            this.dzSpLabel3.CurrentForeColor = System.Drawing.Color.Black;
            this.dzSpLabel3.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel3.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel3.Font = new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel3.ForeColor = System.Drawing.Color.Black;
            this.dzSpLabel3.LabelToolTip = false;
            this.dzSpLabel3.Location = new System.Drawing.Point(185, 49);
            this.dzSpLabel3.Name = "dzSpLabel3";
            this.dzSpLabel3.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel3.Size = new System.Drawing.Size(242, 20);
            this.dzSpLabel3.Text = "년 최신 버전의 제품을 사용하고 계십니다.";
            this.dzSpLabel3.TextKey = "";
            // 
            // dzSpLabel4
            // 
            this.dzSpLabel4.CurrentForeColor = System.Drawing.Color.Black;
            this.dzSpLabel4.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel4.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel4.Font = new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel4.ForeColor = System.Drawing.Color.Black;
            this.dzSpLabel4.LabelToolTip = false;
            this.dzSpLabel4.Location = new System.Drawing.Point(24, 81);
            this.dzSpLabel4.Name = "dzSpLabel4";
            this.dzSpLabel4.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel4.Size = new System.Drawing.Size(100, 20);
            this.dzSpLabel4.Text = "[주의]";
            this.dzSpLabel4.TextKey = "";
            // 
            // dzSpLabel5
            // 
            this.dzSpLabel5.CurrentForeColor = System.Drawing.Color.Black;
            this.dzSpLabel5.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel5.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel5.Font = new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel5.ForeColor = System.Drawing.Color.Black;
            this.dzSpLabel5.LabelToolTip = false;
            this.dzSpLabel5.Location = new System.Drawing.Point(24, 103);
            this.dzSpLabel5.Name = "dzSpLabel5";
            this.dzSpLabel5.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel5.Size = new System.Drawing.Size(389, 20);
            this.dzSpLabel5.Text = "본 업데이터는 표기된 해당년도 버전 까지만 업데이트가 가능 합니다.";
            this.dzSpLabel5.TextKey = "";
            // 
            // DlgNotiUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 187);
            this.Controls.Add(this.dzSpLabel5);
            this.Controls.Add(this.dzSpLabel4);
            this.Controls.Add(this.dzSpLabel3);
            this.Controls.Add(this.dzLabel_YEAR);
            this.Controls.Add(this.dzSpLabel1);
            this.Name = "DlgNotiUpdate";
            this.Text = "DlgNotiUpdate";
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.dzSpLabel1, 0);
            this.Controls.SetChildIndex(this.dzLabel_YEAR, 0);
            this.Controls.SetChildIndex(this.dzSpLabel3, 0);
            this.Controls.SetChildIndex(this.dzSpLabel4, 0);
            this.Controls.SetChildIndex(this.dzSpLabel5, 0);
            this.panel_비즈니스버튼영역.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }

}
