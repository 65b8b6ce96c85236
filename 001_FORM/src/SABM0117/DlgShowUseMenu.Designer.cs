namespace FORM.SABM0117
{
    partial class DlgShowUseMenu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btOK = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.btShowNotepad = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_비즈니스버튼영역.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Controls.Add(this.btShowNotepad);
            this.panel_비즈니스버튼영역.Controls.Add(this.btOK);
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 468);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(468, 41);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(395, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "■  [업무용 승용차등록] 등록한 차량중 동일한 차량번호가 존재합니다.  ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 76);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(441, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "※ 차량등록시 차량번호당 구분값이(0.회사차 등)동일하게 입력하실 수 없습니다.";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 133);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(441, 327);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // btOK
            // 
            this.btOK.BackColor = System.Drawing.Color.Transparent;
            this.btOK.Focusable = false;
            this.btOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btOK.GuideKey = null;
            this.btOK.Location = new System.Drawing.Point(258, 10);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(65, 22);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "확인";
            this.btOK.TextKey = "";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btOK_Click);
            // 
            // btShowNotepad
            // 
            this.btShowNotepad.BackColor = System.Drawing.Color.Transparent;
            this.btShowNotepad.Focusable = false;
            this.btShowNotepad.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btShowNotepad.GuideKey = null;
            this.btShowNotepad.Location = new System.Drawing.Point(145, 10);
            this.btShowNotepad.Margin = new System.Windows.Forms.Padding(3, 3, 50, 3);
            this.btShowNotepad.Name = "btShowNotepad";
            this.btShowNotepad.Size = new System.Drawing.Size(110, 22);
            this.btShowNotepad.TabIndex = 1;
            this.btShowNotepad.Text = "문서파일로 보기";
            this.btShowNotepad.TextKey = "";
            this.btShowNotepad.UseVisualStyleBackColor = true;
            this.btShowNotepad.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btShowNotepad_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 95);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(435, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "(법인조정 신고 서식 및 차량관련 서식 메뉴의 내용이 잘못 반영될 수 있습니다.)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(11, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(403, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "※ 마감후 이월시 동일한 차량번호의 동일 명의 구분 1개만 있어야 합니다.";
            // 
            // DlgShowUseMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 511);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Name = "DlgShowUseMenu";
            this.Tag = "동일 차량코드 삭제 안내창";
            this.Text = "마감후이월[업무용승용차등록] 오류 안내";
            this.Title = "동일 차량코드 삭제 안내창";
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.panel_비즈니스버튼영역.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btOK;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btShowNotepad;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

    }
}
