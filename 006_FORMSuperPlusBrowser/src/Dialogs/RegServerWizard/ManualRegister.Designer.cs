namespace FORM.SuperPlus.Browser.Dialogs.RegServerWizard
{
    partial class ManualRegister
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
            this.btnTest = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtServer = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.comChannel = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
            this.txtIP = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.topInformation1 = new FORM.SuperPlus.Browser.Temp.Controls.TopInformation();
            this.SuspendLayout();
            // 
            // btnTest
            // 
            this.btnTest.BackColor = System.Drawing.Color.Transparent;
            this.btnTest.Focusable = false;
            this.btnTest.ForeColor = System.Drawing.Color.Black;
            this.btnTest.GuideKey = null;
            this.btnTest.Location = new System.Drawing.Point(497, 307);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(80, 22);
            this.btnTest.TabIndex = 1;
            this.btnTest.Text = "연결 테스트";
            this.btnTest.TextKey = "";
            this.btnTest.UseVisualStyleBackColor = false;
            this.btnTest.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnTest_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(276, 244);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 32;
            this.label6.Text = "채널";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(54, 244);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 12);
            this.label5.TabIndex = 31;
            this.label5.Text = "IP";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(50, 209);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 12);
            this.label4.TabIndex = 30;
            this.label4.Text = "IP 및 통신채널 지정";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(54, 166);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 12);
            this.label3.TabIndex = 29;
            this.label3.Text = "(예: 우리회사 서버)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(54, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 28;
            this.label2.Text = "서버";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(50, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 12);
            this.label1.TabIndex = 27;
            this.label1.Text = "서버명 지정";
            // 
            // txtServer
            // 
            this.txtServer.EditorStyle = default(Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType);
            this.txtServer.FontBrush = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txtServer.GuideKey = null;
            this.txtServer.HAlign = System.Drawing.StringAlignment.Near;
            this.txtServer.Location = new System.Drawing.Point(92, 134);
            this.txtServer.MaxLength = 0;
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(326, 21);
            this.txtServer.TabIndex = 25;
            this.txtServer.TabStop = false;
            // 
            // comChannel
            // 
            this.comChannel.DisplayMember = "ItemValue";
            this.comChannel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comChannel.GuideKey = null;
            this.comChannel.IntegralHeight = false;
            this.comChannel.Location = new System.Drawing.Point(314, 241);
            this.comChannel.MaxDropDownItems = 4;
            this.comChannel.MaxLength = 1;
            this.comChannel.Name = "comChannel";
            this.comChannel.SetComboType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.ComboTypes.Collection;
            this.comChannel.Size = new System.Drawing.Size(104, 21);
            this.comChannel.ValueMember = "ItemKey";
            // 
            // txtIP
            // 
            this.txtIP.EditorStyle = default(Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType);
            this.txtIP.FontBrush = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txtIP.GuideKey = null;
            this.txtIP.HAlign = System.Drawing.StringAlignment.Near;
            this.txtIP.Location = new System.Drawing.Point(92, 241);
            this.txtIP.MaxLength = 0;
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(171, 21);
            this.txtIP.TabIndex = 26;
            this.txtIP.TabStop = false;
            // 
            // topInformation1
            // 
            this.topInformation1.AllowImage = true;
            this.topInformation1.BackColor = System.Drawing.Color.White;
            this.topInformation1.BackgroundImage = FORM.SuperPlus.Browser.Properties.Resources.server_setting_top;
            this.topInformation1.Description = "서버명 및 서버 IP, 채널을 선택하시기 바랍니다.";
            this.topInformation1.DescriptionColor = System.Drawing.SystemColors.ControlText;
            this.topInformation1.DescriptionFont = new System.Drawing.Font("굴림", 9F);
            this.topInformation1.Dock = System.Windows.Forms.DockStyle.Top;
            this.topInformation1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.topInformation1.ForeColor = System.Drawing.Color.FromArgb(39, 82, 171);
            this.topInformation1.Image = null;
            this.topInformation1.ImageAlign = FORM.SuperPlus.Browser.Temp.Controls.ImageAlign.Left;
            this.topInformation1.Location = new System.Drawing.Point(0, 0);
            this.topInformation1.Name = "topInformation1";
            this.topInformation1.Size = new System.Drawing.Size(624, 70);
            this.topInformation1.TabIndex = 5;
            this.topInformation1.TabStop = false;
            this.topInformation1.Text = "서버 수동 등록";
            this.topInformation1.WordWrap = false;
            // 
            // ManualRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.comChannel);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.topInformation1);
            this.Name = "ManualRegister";
            this.Size = new System.Drawing.Size(624, 358);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FORM.SuperPlus.Browser.Temp.Controls.TopInformation topInformation1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnTest;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txtServer;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox comChannel;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txtIP;
    }
}
