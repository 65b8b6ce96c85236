/*
 * Shows a fixed license notice with an OK button that closes the dialog. The only runtime change
 * to the designer layout is the title and the red edition label.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FORM.SuperPlus.Browser.Dialogs
{
	public class DlgLicenseInfo : Melralia.Fuzzy.Windows.UI.Forms.DzSpDialog
	{
		public DlgLicenseInfo()
		{
			InitializeComponent();

			this.Title = "라이센스";
			// Replaces the designer placeholder in the red label that sits between label1 and
			// label2.
			labelEdition.Text = Framework._edition;
		}

		/// <summary>
		/// The button also carries DialogResult.OK from the designer, so a modal caller sees OK.
		/// </summary>
		private void dzSpButton1_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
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
            this.dzSpButton1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelEdition = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_비즈니스버튼영역.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Controls.Add(this.dzSpButton1);
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 137);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(535, 41);
            // 
            // dzSpButton1
            // 
            this.dzSpButton1.BackColor = System.Drawing.Color.Transparent;
            this.dzSpButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.dzSpButton1.Focusable = false;
            this.dzSpButton1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzSpButton1.GuideKey = null;
            this.dzSpButton1.Location = new System.Drawing.Point(194, 9);
            this.dzSpButton1.Name = "dzSpButton1";
            this.dzSpButton1.Size = new System.Drawing.Size(110, 22);
            this.dzSpButton1.TabIndex = 0;
            this.dzSpButton1.Text = "확인";
            this.dzSpButton1.TextKey = "";
            this.dzSpButton1.UseVisualStyleBackColor = false;
            this.dzSpButton1.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.dzSpButton1_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(29, 109);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(277, 12);
            this.label5.TabIndex = 14;
            this.label5.Text = "지적재산권 관련 법률 및 협정에 의해 보호 됩니다.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(471, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "* 본 프로그램은 컴퓨터 프로그램 보호법을 포함한 저작권법과 국제저작권협약 및 기타" +
                "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(365, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "본 프로그램과 관련된 권리를 양도하는 것이 아님을 알려 드립니다.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(357, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "으로 설치하거나 사용할 수 있으며, 본 프로그램저작권의 양도 등 ";
            // 
            // labelEdition
            // 
            this.labelEdition.ForeColor = System.Drawing.Color.Red;
            this.labelEdition.Location = new System.Drawing.Point(91, 39);
            this.labelEdition.Name = "labelEdition";
            this.labelEdition.Size = new System.Drawing.Size(84, 13);
            this.labelEdition.TabIndex = 10;
            this.labelEdition.Text = "출판교재용";
            this.labelEdition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "본 프로그램은 ";
            // 
            // DlgLicenseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 180);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelEdition);
            this.Controls.Add(this.label1);
            this.Name = "DlgLicenseInfo";
            this.Text = "DlgLicenseInfo";
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.labelEdition, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.panel_비즈니스버튼영역.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private System.ComponentModel.IContainer components = null;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton dzSpButton1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelEdition;
        private System.Windows.Forms.Label label1;
	}
}
