/*
 * Shows a modal notice listing the statements whose year-end month must be queried before closing,
 * so that carried-forward amounts come out correct. On load, the fiscal-year start of the company
 * picks which statement name fills the placeholder in the fourth list line. The confirm button
 * copies the checkbox state into the public bChk field and closes the dialog with OK. Callers read
 * bChk after the dialog closes. Most lifecycle overrides only delegate to the base dialog.
 */
using System.Windows.Forms;
using System.Drawing;
using Melralia.Framework.Windows.Interfaces;
using Melralia.Windows.Print;

using Melralia.Common.Controls;

using System.Data.Common;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.History;
using Melralia.Fuzzy.Windows.UI;
using Melralia.Fuzzy.Windows.UI.UIElements;

using Melralia.Fuzzy.Windows.Interface;

using Melralia.ERPU;
using Melralia.Framework.Windows.UI;

namespace FORM.SABM0117.Dialog
{ 
	public class TmpMsgDialog : DzSpDialog
	{
		private DzSpButton dzButton1;
        #region ※ Windows Form Designer generated code ※

        private DzSpLabel dzLabel9;
        private DzSpLabel dzLabel8;
        private DzSpLabel dzLabel6;
        private DzSpLabel dzLabel7;
        private DzSpLabel dzLabel5;
        private DzSpLabel dzLabel4;
        private DzSpLabel dzLabel3;
        private DzSpLabel dzLabel2;
        private DzSpLabel dzLabel1;
        private Panel panel1;
        private DzSpLabel dzLabel12;
        private DzSpLabel dzLabel11;
        private Label label1;
        private DzSpCheckBox dzCheckBox1;
        /// <summary>
        /// Only the confirm button sets this field, so closing the dialog any other way leaves it
        /// false.
        /// </summary>
        public bool bChk = false;


		private System.ComponentModel.IContainer components = null;
        #region 생성자, 소멸자
		public TmpMsgDialog()
		{
			InitializeComponent();	
		}
        #endregion
        #region # 폼로드
        protected override void OnInitGrid()
        {
        }

        protected override void OnInitContainer()
        {
            base.OnInitContainer();
        }

        protected override void OnInitLoadData()
        {
            base.OnInitLoadData();
            // Takes the first four characters of the fiscal start date as the year. This throws if
            // the string is shorter than four characters or is not numeric. For example,
            // "20090101" gives 2009, which is below 2010, so the first name is used.
            if (int.Parse(base.CompInfo.회계기간시작년월일.Substring(0, 4)) < 2010)
            {
                // The label starts as "4. {0}", so formatting fills the placeholder once. A second
                // load would find no placeholder left.
                this.dzLabel5.Text = string.Format(this.dzLabel5.Text, "대차대조표");
            }
            else
            {
                this.dzLabel5.Text = string.Format(this.dzLabel5.Text, "재무상태표");
            }
        }

        protected override void OnSetInitFocus()
        {
            base.OnSetInitFocus();
        }
        #endregion

        #region # OnSysDelete(int nID)
        protected override void OnSysDelete(int nID)
        {
            base.OnSysDelete(nID);
        }
        #endregion
        #region # 키업 이벤트 처리
        protected override void OnFunctionKeyDown(DzKeyEventArgs e)
        {
            base.OnFunctionKeyDown(e);
        }
        #endregion
        #region 컨텍스트메뉴
        protected override bool OnSetContextMenuItem(DzSpContextMenuStrip menu, Control actionControl)
        {
            return base.OnSetContextMenuItem(menu, actionControl);
        }
        #endregion
        #endregion     

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dzButton1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzLabel9 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel8 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel6 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel7 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel5 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel4 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dzLabel12 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel11 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzCheckBox1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox();
            this.panel_비즈니스버튼영역.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Controls.Add(this.dzCheckBox1);
            this.panel_비즈니스버튼영역.Controls.Add(this.dzButton1);
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 248);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(787, 41);
            // 
            // dzButton1
            // 
            this.dzButton1.BackColor = System.Drawing.Color.Transparent;
            this.dzButton1.Focusable = false;
            this.dzButton1.ForeColor = System.Drawing.Color.Black;
            this.dzButton1.Location = new System.Drawing.Point(361, 9);
            this.dzButton1.Name = "dzButton1";
            this.dzButton1.Size = new System.Drawing.Size(65, 22);
            this.dzButton1.TabIndex = 25;
            this.dzButton1.Text = "확인";
            this.dzButton1.TextKey = "";
            this.dzButton1.UseVisualStyleBackColor = true;
            this.dzButton1.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.dzButton1_Click);
            // 
            // dzLabel9
            // 
            this.dzLabel9.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel9.DzLabelDeadLineType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType)(0));
            this.dzLabel9.DzLabelStepType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType)(0));
            this.dzLabel9.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel9.LabelToolTip = false;
            this.dzLabel9.Location = new System.Drawing.Point(394, 170);
            this.dzLabel9.Name = "dzLabel9";
            this.dzLabel9.OutterLIneColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.dzLabel9.Size = new System.Drawing.Size(217, 21);
            this.dzLabel9.Text = "을 반드시 확인 후 이월하기 바랍니다.";
            this.dzLabel9.TextKey = "";
            // 
            // dzLabel8
            // 
            this.dzLabel8.CurrentForeColor = System.Drawing.Color.Red;
            this.dzLabel8.DzLabelDeadLineType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType)(0));
            this.dzLabel8.DzLabelStepType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType)(0));
            this.dzLabel8.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel8.ForeColor = System.Drawing.Color.Red;
            this.dzLabel8.LabelToolTip = false;
            this.dzLabel8.Location = new System.Drawing.Point(337, 170);
            this.dzLabel8.Name = "dzLabel8";
            this.dzLabel8.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel8.Size = new System.Drawing.Size(65, 21);
            this.dzLabel8.Text = "\'참고사항\'";
            this.dzLabel8.TextKey = "";
            // 
            // dzLabel6
            // 
            this.dzLabel6.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel6.DzLabelDeadLineType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType)(0));
            this.dzLabel6.DzLabelStepType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType)(0));
            this.dzLabel6.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel6.LabelToolTip = false;
            this.dzLabel6.Location = new System.Drawing.Point(4, 170);
            this.dzLabel6.Name = "dzLabel6";
            this.dzLabel6.OutterLIneColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.dzLabel6.Size = new System.Drawing.Size(132, 21);
            this.dzLabel6.Text = "기간별 손익계산서 및";
            this.dzLabel6.TextKey = "";
            // 
            // dzLabel7
            // 
            this.dzLabel7.CurrentForeColor = System.Drawing.Color.Blue;
            this.dzLabel7.DzLabelDeadLineType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType)(0));
            this.dzLabel7.DzLabelStepType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType)(0));
            this.dzLabel7.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel7.ForeColor = System.Drawing.Color.Blue;
            this.dzLabel7.LabelToolTip = false;
            this.dzLabel7.Location = new System.Drawing.Point(3, 154);
            this.dzLabel7.Name = "dzLabel7";
            this.dzLabel7.OutterLIneColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.dzLabel7.Size = new System.Drawing.Size(577, 21);
            this.dzLabel7.Text = "[기타메뉴]";
            this.dzLabel7.TextKey = "";
            // 
            // dzLabel5
            // 
            this.dzLabel5.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel5.DzLabelDeadLineType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType)(0));
            this.dzLabel5.DzLabelStepType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType)(0));
            this.dzLabel5.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel5.LabelToolTip = false;
            this.dzLabel5.Location = new System.Drawing.Point(4, 119);
            this.dzLabel5.Name = "dzLabel5";
            this.dzLabel5.OutterLIneColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.dzLabel5.Size = new System.Drawing.Size(577, 21);
            this.dzLabel5.Text = "4. {0}";
            this.dzLabel5.TextKey = "";
            // 
            // dzLabel4
            // 
            this.dzLabel4.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel4.DzLabelDeadLineType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType)(0));
            this.dzLabel4.DzLabelStepType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType)(0));
            this.dzLabel4.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel4.LabelToolTip = false;
            this.dzLabel4.Location = new System.Drawing.Point(4, 101);
            this.dzLabel4.Name = "dzLabel4";
            this.dzLabel4.OutterLIneColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.dzLabel4.Size = new System.Drawing.Size(577, 21);
            this.dzLabel4.Text = "3. 이익잉여금 처분계산서";
            this.dzLabel4.TextKey = "";
            // 
            // dzLabel3
            // 
            this.dzLabel3.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel3.DzLabelDeadLineType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType)(0));
            this.dzLabel3.DzLabelStepType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType)(0));
            this.dzLabel3.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel3.LabelToolTip = false;
            this.dzLabel3.Location = new System.Drawing.Point(4, 83);
            this.dzLabel3.Name = "dzLabel3";
            this.dzLabel3.OutterLIneColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.dzLabel3.Size = new System.Drawing.Size(577, 21);
            this.dzLabel3.Text = "2. 손익계산서(세목별)";
            this.dzLabel3.TextKey = "";
            // 
            // dzLabel2
            // 
            this.dzLabel2.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel2.DzLabelDeadLineType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType)(0));
            this.dzLabel2.DzLabelStepType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType)(0));
            this.dzLabel2.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel2.LabelToolTip = false;
            this.dzLabel2.Location = new System.Drawing.Point(4, 65);
            this.dzLabel2.Name = "dzLabel2";
            this.dzLabel2.OutterLIneColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.dzLabel2.Size = new System.Drawing.Size(577, 21);
            this.dzLabel2.Text = "1. 제조원가명세서(세목별)";
            this.dzLabel2.TextKey = "";
            // 
            // dzLabel1
            // 
            this.dzLabel1.CurrentForeColor = System.Drawing.Color.Blue;
            this.dzLabel1.DzLabelDeadLineType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType)(0));
            this.dzLabel1.DzLabelStepType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType)(0));
            this.dzLabel1.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel1.ForeColor = System.Drawing.Color.Blue;
            this.dzLabel1.LabelToolTip = false;
            this.dzLabel1.Location = new System.Drawing.Point(3, 44);
            this.dzLabel1.Name = "dzLabel1";
            this.dzLabel1.OutterLIneColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.dzLabel1.Size = new System.Drawing.Size(577, 21);
            this.dzLabel1.Text = "[재무제표]";
            this.dzLabel1.TextKey = "";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dzLabel12);
            this.panel1.Controls.Add(this.dzLabel11);
            this.panel1.Controls.Add(this.dzLabel1);
            this.panel1.Controls.Add(this.dzLabel9);
            this.panel1.Controls.Add(this.dzLabel2);
            this.panel1.Controls.Add(this.dzLabel8);
            this.panel1.Controls.Add(this.dzLabel3);
            this.panel1.Controls.Add(this.dzLabel6);
            this.panel1.Controls.Add(this.dzLabel4);
            this.panel1.Controls.Add(this.dzLabel7);
            this.panel1.Controls.Add(this.dzLabel5);
            this.panel1.Location = new System.Drawing.Point(15, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(761, 200);
            this.panel1.TabIndex = 48;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(757, 21);
            this.label1.TabIndex = 13;
            this.label1.Text = "아래 메뉴는 반드시 해당년도의 종료월을 조회한 후에 마감을 하셔야 정확한 금액을 이월할 수 있습니다.";
            // 
            // dzLabel12
            // 
            this.dzLabel12.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel12.DzLabelDeadLineType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType)(0));
            this.dzLabel12.DzLabelStepType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType)(0));
            this.dzLabel12.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel12.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel12.LabelToolTip = false;
            this.dzLabel12.Location = new System.Drawing.Point(184, 170);
            this.dzLabel12.Name = "dzLabel12";
            this.dzLabel12.OutterLIneColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.dzLabel12.Size = new System.Drawing.Size(152, 21);
            this.dzLabel12.Text = "는 <마감후이월>메뉴 하단 ";
            this.dzLabel12.TextKey = "";
            // 
            // dzLabel11
            // 
            this.dzLabel11.CurrentForeColor = System.Drawing.Color.Blue;
            this.dzLabel11.DzLabelDeadLineType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType)(0));
            this.dzLabel11.DzLabelStepType = ((Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType)(0));
            this.dzLabel11.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel11.ForeColor = System.Drawing.Color.Blue;
            this.dzLabel11.LabelToolTip = false;
            this.dzLabel11.Location = new System.Drawing.Point(127, 170);
            this.dzLabel11.Name = "dzLabel11";
            this.dzLabel11.OutterLIneColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.dzLabel11.Size = new System.Drawing.Size(61, 21);
            this.dzLabel11.Text = "기타 메뉴";
            this.dzLabel11.TextKey = "";
            // 
            // dzCheckBox1
            // 
            this.dzCheckBox1.Location = new System.Drawing.Point(10, 10);
            this.dzCheckBox1.Name = "dzCheckBox1";
            this.dzCheckBox1.Size = new System.Drawing.Size(243, 22);
            this.dzCheckBox1.TabIndex = 49;
            this.dzCheckBox1.Text = "오늘 하루 이창을 띄우지 않음";
            this.dzCheckBox1.TextKey = "";
            this.dzCheckBox1.UseVisualStyleBackColor = true;
            // 
            // TmpMsgDialog
            // 
            this.ClientSize = new System.Drawing.Size(791, 291);
            this.Controls.Add(this.panel1);
            this.Name = "TmpMsgDialog";
            this.Title = "알림";
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel_비즈니스버튼영역.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        private void dzButton1_Click(object sender, DzMouseEventArgs e)
        {
            // The checkbox is read before Close, and callers rely on bChk afterwards.
            bChk = dzCheckBox1.Checked;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }


    }
}
