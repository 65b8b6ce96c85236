/*
 * Shows a one-button notice dialog whose only outcome is OK, with text labels and two images
 * loaded from the form's resources. The Tab key closes it just like the button and is caught in
 * two places: key-up on the form itself, and key-down messages previewed on their way to child
 * controls. Both key paths call the click handler directly with null arguments, which it never
 * reads.
 */
using System.Windows.Forms;
using Melralia.Framework.Windows.Interfaces;

namespace FORM.SABM0117
{
    public class DialogOP : Melralia.Fuzzy.Windows.UI.Forms.DzSpDialog
    {
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnOk;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel2;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel3;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel5;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpPictureBox dzSpPictureBox1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpPictureBox dzSpPictureBox2;
        private System.ComponentModel.Container components = null;

		#region 생성자        
		public DialogOP()
		{
			InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Fires when Tab is released while the form itself receives the key; the base call still
        /// runs so other KeyUp handling is kept.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                btnOk_Click(null, null);
            }

            base.OnKeyUp(e);
        }

        protected override bool ProcessKeyPreview(ref Message m)
        {
            // 0x0100 is the Windows key-down message; its WParam holds the virtual-key code, which
            // is compared here against Tab.
            if (m.Msg == 0x0100)
            {
                if ((int)m.WParam == (int)Keys.Tab)
                {
                    btnOk_Click(null, null);
                }
            }

            return base.ProcessKeyPreview(ref m);
        }

        #region 버튼 클릭
        private void btnOk_Click(object sender, DzMouseEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region Dispose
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
        #endregion

        #region 자동생성 코드
        #region Component Designer generated code
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 변경하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogOP));
            this.btnOk = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzSpLabel2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel5 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpPictureBox1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpPictureBox();
            this.dzSpPictureBox2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpPictureBox();
            this.panel_비즈니스버튼영역.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dzSpPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dzSpPictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Controls.Add(this.btnOk);
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 114);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(423, 41);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.Focusable = false;
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            this.btnOk.GuideKey = null;
            this.btnOk.Location = new System.Drawing.Point(174, 9);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 22);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "확인(Tab)";
            this.btnOk.TextKey = "";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnOk_Click);
            // 
            // dzSpLabel2
            // 
            this.dzSpLabel2.CurrentForeColor = System.Drawing.Color.Black;
            this.dzSpLabel2.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel2.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel2.Font = new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel2.ForeColor = System.Drawing.Color.Black;
            this.dzSpLabel2.LabelToolTip = false;
            this.dzSpLabel2.Location = new System.Drawing.Point(119, 34);
            this.dzSpLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.dzSpLabel2.Name = "dzSpLabel2";
            this.dzSpLabel2.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel2.Size = new System.Drawing.Size(241, 20);
            this.dzSpLabel2.Text = "버전으로 업그레이드한 고객입니다.";
            this.dzSpLabel2.TextKey = "";
            // 
            // dzSpLabel3
            // 
            this.dzSpLabel3.CurrentForeColor = System.Drawing.Color.Black;
            this.dzSpLabel3.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel3.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel3.Font = new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel3.ForeColor = System.Drawing.Color.Black;
            this.dzSpLabel3.LabelToolTip = false;
            this.dzSpLabel3.Location = new System.Drawing.Point(14, 59);
            this.dzSpLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.dzSpLabel3.Name = "dzSpLabel3";
            this.dzSpLabel3.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel3.Size = new System.Drawing.Size(395, 20);
            this.dzSpLabel3.Text = "SmartA에서는 해당 기수(작업년도)로는 마감 후 이월할 수 없습니다.";
            this.dzSpLabel3.TextKey = "";
            // 
            // dzSpLabel5
            // 
            this.dzSpLabel5.CurrentForeColor = System.Drawing.Color.Black;
            this.dzSpLabel5.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel5.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel5.Font = new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel5.ForeColor = System.Drawing.Color.Black;
            this.dzSpLabel5.LabelToolTip = false;
            this.dzSpLabel5.Location = new System.Drawing.Point(116, 86);
            this.dzSpLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.dzSpLabel5.Name = "dzSpLabel5";
            this.dzSpLabel5.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel5.Size = new System.Drawing.Size(151, 21);
            this.dzSpLabel5.Text = "로 작업하시기 바랍니다.";
            this.dzSpLabel5.TextKey = "";
            // 
            // dzSpPictureBox1
            // 
            this.dzSpPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("dzSpPictureBox1.Image")));
            this.dzSpPictureBox1.Location = new System.Drawing.Point(16, 34);
            this.dzSpPictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.dzSpPictureBox1.Name = "dzSpPictureBox1";
            this.dzSpPictureBox1.Size = new System.Drawing.Size(100, 20);
            this.dzSpPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.dzSpPictureBox1.TabIndex = 8;
            this.dzSpPictureBox1.TabStop = false;
            // 
            // dzSpPictureBox2
            // 
            this.dzSpPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("dzSpPictureBox2.Image")));
            this.dzSpPictureBox2.Location = new System.Drawing.Point(16, 85);
            this.dzSpPictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.dzSpPictureBox2.Name = "dzSpPictureBox2";
            this.dzSpPictureBox2.Size = new System.Drawing.Size(100, 20);
            this.dzSpPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.dzSpPictureBox2.TabIndex = 13;
            this.dzSpPictureBox2.TabStop = false;
            // 
            // DialogOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(427, 157);
            this.Controls.Add(this.dzSpPictureBox2);
            this.Controls.Add(this.dzSpPictureBox1);
            this.Controls.Add(this.dzSpLabel5);
            this.Controls.Add(this.dzSpLabel3);
            this.Controls.Add(this.dzSpLabel2);
            this.Name = "DialogOP";
            this.Text = "OptionDialog";
            this.Title = "[중요알림]";
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.dzSpLabel2, 0);
            this.Controls.SetChildIndex(this.dzSpLabel3, 0);
            this.Controls.SetChildIndex(this.dzSpLabel5, 0);
            this.Controls.SetChildIndex(this.dzSpPictureBox1, 0);
            this.Controls.SetChildIndex(this.dzSpPictureBox2, 0);
            this.panel_비즈니스버튼영역.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dzSpPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dzSpPictureBox2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
	}
}
