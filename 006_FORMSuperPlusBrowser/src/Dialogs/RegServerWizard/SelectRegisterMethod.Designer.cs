namespace FORM.SuperPlus.Browser.Dialogs.RegServerWizard
{
    partial class SelectRegisterMethod
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.rdManual = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.rdAuto = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.topInformation1 = new FORM.SuperPlus.Browser.Temp.Controls.TopInformation();
            this.SuspendLayout();
            // 
            // rdManual
            // 
            this.rdManual.BindText = "";
            this.rdManual.Checked = true;
            this.rdManual.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdManual.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdManual.Location = new System.Drawing.Point(120, 134);
            this.rdManual.Name = "rdManual";
            this.rdManual.Size = new System.Drawing.Size(138, 22);
            this.rdManual.TabIndex = 1;
            this.rdManual.TabStop = true;
            this.rdManual.Text = "서버 수동 등록";
            this.rdManual.TextKey = "";
            this.rdManual.UseVisualStyleBackColor = true;
            this.rdManual.ValidatingField = default(Melralia.Fuzzy.Windows.Interface.ValidateionField);
            // 
            // rdAuto
            // 
            this.rdAuto.BindText = "";
            this.rdAuto.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdAuto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdAuto.Location = new System.Drawing.Point(120, 219);
            this.rdAuto.Name = "rdAuto";
            this.rdAuto.Size = new System.Drawing.Size(138, 22);
            this.rdAuto.TabIndex = 2;
            this.rdAuto.Text = "서버 자동 등록";
            this.rdAuto.TextKey = "";
            this.rdAuto.UseVisualStyleBackColor = true;
            this.rdAuto.ValidatingField = default(Melralia.Fuzzy.Windows.Interface.ValidateionField);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(137, 159);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(392, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "서버 IP 및 채널을 이미 알고 있는 경우 수동 등록을 사용할 수 있습니다.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(137, 244);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(330, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "동일 네트워크 상에서 Smart A 서버를 자동으로 검색합니다.";
            // 
            // topInformation1
            // 
            this.topInformation1.AllowImage = true;
            this.topInformation1.BackColor = System.Drawing.Color.White;
            this.topInformation1.BackgroundImage = FORM.SuperPlus.Browser.Properties.Resources.server_setting_top;
            this.topInformation1.Description = "Smart A 서버를 등록할 방법을 선택하시기 바랍니다.";
            this.topInformation1.DescriptionColor = System.Drawing.SystemColors.ControlText;
            this.topInformation1.DescriptionFont = new System.Drawing.Font("굴림", 9F);
            this.topInformation1.Dock = System.Windows.Forms.DockStyle.Top;
            this.topInformation1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.topInformation1.ForeColor = System.Drawing.Color.FromArgb(39, 92, 171);
            this.topInformation1.Image = null;
            this.topInformation1.ImageAlign = FORM.SuperPlus.Browser.Temp.Controls.ImageAlign.Left;
            this.topInformation1.Location = new System.Drawing.Point(0, 0);
            this.topInformation1.Margin = new System.Windows.Forms.Padding(0);
            this.topInformation1.Name = "topInformation1";
            this.topInformation1.Size = new System.Drawing.Size(624, 70);
            this.topInformation1.TabIndex = 0;
            this.topInformation1.TabStop = false;
            this.topInformation1.Text = "서버 등록";
            this.topInformation1.WordWrap = false;
            // 
            // SelectRegisterMethod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rdAuto);
            this.Controls.Add(this.rdManual);
            this.Controls.Add(this.topInformation1);
            this.Name = "SelectRegisterMethod";
            this.Size = new System.Drawing.Size(624, 358);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FORM.SuperPlus.Browser.Temp.Controls.TopInformation topInformation1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton rdManual;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton rdAuto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
