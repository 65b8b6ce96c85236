/*
 * Shows a confirmation dialog about re-carrying base codes after closing, with fixed explanatory
 * labels and two buttons. Each button handler sets DialogResult before closing, so a caller using
 * ShowDialog reads OK to proceed or Cancel to stop.
 */
using System.Windows.Forms;
using Melralia.Framework.Windows.Interfaces;

namespace FORM.SABM0117
{
    public class BaseCodeQuestionDialog : Melralia.Fuzzy.Windows.UI.Forms.DzSpDialog
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnGo;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnCancel;
        private Label label5;
        private Label label6;
        private Label label3;
        private System.ComponentModel.Container components = null;

		#region 생성자        
		public BaseCodeQuestionDialog()
		{
			InitializeComponent();
        }
        #endregion

        #region 버튼 클릭
        private void btnCancel_Click(object sender, DzMouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The result must be set before Close so it is already in place when ShowDialog returns to
        /// the caller.
        /// </summary>
        private void btnGo_Click(object sender, DzMouseEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer container only when called from Dispose and only if it exists,
        /// then always defers to the base dialog.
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
        #endregion

        #region 자동생성 코드
        #region Component Designer generated code
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 변경하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnGo = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.btnCancel = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel_비즈니스버튼영역.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Controls.Add(this.btnGo);
            this.panel_비즈니스버튼영역.Controls.Add(this.btnCancel);
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 196);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(673, 41);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(62, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(423, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "※ 원천 모듈에서 부서/사원코드, 프로젝트코드, 현장코드, 계정코드만 보이고";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(79, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(245, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "각 코드명이 보이지 않을 경우에 사용합니다.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(62, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(461, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "※ 각 코드를 재이월 하여도 기존에 추가로 입력한 항목에 대해서는 변동이 없습니다.";
            // 
            // btnGo
            // 
            this.btnGo.BackColor = System.Drawing.Color.Transparent;
            this.btnGo.Focusable = false;
            this.btnGo.ForeColor = System.Drawing.Color.Black;
            this.btnGo.Location = new System.Drawing.Point(270, 9);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(65, 22);
            this.btnGo.TabIndex = 16;
            this.btnGo.Text = "확인";
            this.btnGo.TextKey = "";
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnGo_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Focusable = false;
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(338, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 22);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "취소";
            this.btnCancel.TextKey = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnCancel_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(623, 12);
            this.label5.TabIndex = 18;
            this.label5.Text = "마감후이월 - 기초코드 이월 기능은 재무회계와 인사급여 모듈에서 같이 사용하는 항목들에 대해서 재 이월 합니다.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(353, 12);
            this.label6.TabIndex = 19;
            this.label6.Text = "(부서/사원등록, 프로젝트등록, 현장등록, 계정과목 및 적요등록)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(30, 163);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(259, 14);
            this.label3.TabIndex = 20;
            this.label3.Text = "기초코드 이월 설정을 하시겠습니까?";
            // 
            // BaseCodeQuestionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 239);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "BaseCodeQuestionDialog";
            this.Text = "BaseCodeQuestionDialog";
            this.Title = "기초코드이월(설정)";
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.panel_비즈니스버튼영역.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
	}

}
