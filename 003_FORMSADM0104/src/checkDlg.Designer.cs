namespace FORM.SADM0104
{
    partial class checkDlg
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton Btn_TAB;
        Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btn_TXT;
        Melralia.Fuzzy.Windows.UI.UIElements.DzSpEditedText txt_Msg;
        Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton Btn_ESC;
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.Btn_TAB = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.btn_TXT = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.txt_Msg = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpEditedText();
            this.Btn_ESC = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.panel_비즈니스버튼영역.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Controls.Add(this.Btn_ESC);
            this.panel_비즈니스버튼영역.Controls.Add(this.btn_TXT);
            this.panel_비즈니스버튼영역.Controls.Add(this.Btn_TAB);
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 374);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(515, 41);
            // 
            // Btn_TAB
            // 
            this.Btn_TAB.BackColor = System.Drawing.Color.Transparent;
            this.Btn_TAB.Focusable = false;
            this.Btn_TAB.ForeColor = System.Drawing.Color.Black;
            this.Btn_TAB.GuideKey = null;
            this.Btn_TAB.Location = new System.Drawing.Point(237, 9);
            this.Btn_TAB.Name = "Btn_TAB";
            this.Btn_TAB.Size = new System.Drawing.Size(75, 22);
            this.Btn_TAB.TabIndex = 5;
            this.Btn_TAB.Text = "확인";
            this.Btn_TAB.TextKey = "";
            this.Btn_TAB.UseVisualStyleBackColor = true;
            this.Btn_TAB.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.Btn_TAB_Click);
            // 
            // btn_TXT
            // 
            this.btn_TXT.BackColor = System.Drawing.Color.Transparent;
            this.btn_TXT.Focusable = false;
            this.btn_TXT.ForeColor = System.Drawing.Color.Black;
            this.btn_TXT.GuideKey = null;
            this.btn_TXT.Location = new System.Drawing.Point(124, 9);
            this.btn_TXT.Name = "btn_TXT";
            this.btn_TXT.Size = new System.Drawing.Size(110, 22);
            this.btn_TXT.TabIndex = 6;
            this.btn_TXT.Text = "문서파일로 보기";
            this.btn_TXT.TextKey = "";
            this.btn_TXT.UseVisualStyleBackColor = true;
            this.btn_TXT.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btn_TXT_Click);
            // 
            // txt_Msg
            // 
            this.txt_Msg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txt_Msg.BindText = "MEMO_DEC";
            this.txt_Msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_Msg.GuideKey = null;
            this.txt_Msg.Location = new System.Drawing.Point(12, 38);
            this.txt_Msg.MaxLength = 1000;
            this.txt_Msg.MultiLines = true;
            this.txt_Msg.Name = "txt_Msg";
            this.txt_Msg.ReadOnly = true;
            this.txt_Msg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Msg.Size = new System.Drawing.Size(496, 326);
            this.txt_Msg.TabIndex = 11;
            this.txt_Msg.TabStop = false;
            this.txt_Msg.Tag = "MEMO_DEC";
            // 
            // Btn_ESC
            // 
            this.Btn_ESC.BackColor = System.Drawing.Color.Transparent;
            this.Btn_ESC.Focusable = false;
            this.Btn_ESC.ForeColor = System.Drawing.Color.Black;
            this.Btn_ESC.GuideKey = null;
            this.Btn_ESC.Location = new System.Drawing.Point(315, 9);
            this.Btn_ESC.Name = "Btn_ESC";
            this.Btn_ESC.Size = new System.Drawing.Size(75, 22);
            this.Btn_ESC.TabIndex = 7;
            this.Btn_ESC.Text = "취소";
            this.Btn_ESC.TextKey = "";
            this.Btn_ESC.UseVisualStyleBackColor = true;
            this.Btn_ESC.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.Btn_ESC_Click);
            // 
            // checkDlg
            // 
            this.ClientSize = new System.Drawing.Size(519, 417);
            this.Controls.Add(this.txt_Msg);
            this.Name = "checkDlg";
            this.Title = "※ 변환 후 계정과목에 적요코드가 없는 내용 확인";
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.txt_Msg, 0);
            this.panel_비즈니스버튼영역.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
