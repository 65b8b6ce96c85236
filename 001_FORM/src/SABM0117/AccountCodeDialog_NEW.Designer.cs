namespace FORM.SABM0117
{
    partial class AccountCodeDialog_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartADialog
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid gridControl;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnCodeHelp;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnDelete;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnESC;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.btnCodeHelp = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.btnDelete = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.btnESC = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_비즈니스버튼영역.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Controls.Add(this.btnESC);
            this.panel_비즈니스버튼영역.Controls.Add(this.btnCodeHelp);
            this.panel_비즈니스버튼영역.Controls.Add(this.btnDelete);
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 362);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(287, 41);
            // 
            // gridControl
            // 
            this.gridControl.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.gridControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridControl.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.gridControl.GuideKey = null;
            this.gridControl.HScrollVisiable = true;
            this.gridControl.Location = new System.Drawing.Point(12, 38);
            this.gridControl.Name = "gridControl";
            this.gridControl.ScrollTipFormat = "{0} / {1}";
            this.gridControl.Size = new System.Drawing.Size(267, 265);
            this.gridControl.TabIndex = 14;
            this.gridControl.TabStop = false;
            this.gridControl.Text = "flexGrid1";
            this.gridControl.VScrollVisiable = true;
            // 
            // btnCodeHelp
            // 
            this.btnCodeHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnCodeHelp.CodeHelpID = "FTB_ACCTCD";
            this.btnCodeHelp.Focusable = false;
            this.btnCodeHelp.ForeColor = System.Drawing.Color.Black;
            this.btnCodeHelp.GuideKey = null;
            this.btnCodeHelp.Location = new System.Drawing.Point(35, 9);
            this.btnCodeHelp.Name = "btnCodeHelp";
            this.btnCodeHelp.Size = new System.Drawing.Size(68, 22);
            this.btnCodeHelp.TabIndex = 17;
            this.btnCodeHelp.Text = "코드(F2)";
            this.btnCodeHelp.TextKey = "";
            this.btnCodeHelp.UseVisualStyleBackColor = true;
            this.btnCodeHelp.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnCodeHelp_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.Focusable = false;
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.GuideKey = null;
            this.btnDelete.Location = new System.Drawing.Point(106, 9);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(68, 22);
            this.btnDelete.TabIndex = 18;
            this.btnDelete.Text = "삭제(F5)";
            this.btnDelete.TextKey = "";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnDelete_Click);
            // 
            // btnESC
            // 
            this.btnESC.BackColor = System.Drawing.Color.Transparent;
            this.btnESC.Focusable = false;
            this.btnESC.ForeColor = System.Drawing.Color.Black;
            this.btnESC.GuideKey = null;
            this.btnESC.Location = new System.Drawing.Point(177, 9);
            this.btnESC.Name = "btnESC";
            this.btnESC.Size = new System.Drawing.Size(75, 22);
            this.btnESC.TabIndex = 19;
            this.btnESC.Text = "종료(Esc)";
            this.btnESC.TextKey = "";
            this.btnESC.UseVisualStyleBackColor = true;
            this.btnESC.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnESC_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(13, 310);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(266, 44);
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(23, 320);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(246, 25);
            this.label1.TabIndex = 21;
            this.label1.Text = "등록된 계정은 이월시  거래처별 잔액이 아닌 계정 잔액으로 이월합니다.";
            // 
            // AccountCodeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(291, 405);
            this.CloseShow = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.gridControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AccountCodeDialog";
            this.Text = "AccountCodeDialog";
            this.Title = "거래처별 제외 계정과목 등록";
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.panel_비즈니스버튼영역.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
