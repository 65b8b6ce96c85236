/*
 * Draws a login-info panel with three fixed images and, once a customer name has been set, two
 * lines of text saying the product is licensed to that customer. The bold font is created with the
 * control and disposed with it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FORM.SuperPlus.Browser.Login
{
    public class LoginedInfo : UserControl
    {
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;

        private String _customerName = "";
        
        // 고객 명칭
        public String CustomerName
        {
            // Write-only; the setter does not invalidate the control, so new text appears only on
            // the next repaint.
            set { _customerName = value; }
        }

        private Font _font = new System.Drawing.Font("굴림체", (float)9, System.Drawing.FontStyle.Bold);

        private IContainer components = null;

        public LoginedInfo()
        {
            InitializeComponent();
            this.Paint += new PaintEventHandler(LoginedInfo_Paint);
        }

        void LoginedInfo_Paint(object sender, PaintEventArgs e)
        {
            // An empty name draws no text, leaving only the images.
            if (_customerName != "")
            {
                // Text starts right of pictureBox2, which spans x 20 to 82; the second line sits
                // 20 pixels lower, at y 175.
                int x = 95;
                int y = 155;

                using (Brush brush = new SolidBrush(Color.FromArgb(54, 97, 167)))
                {
                    e.Graphics.DrawString("[" + _customerName + "]에", _font, brush, (float)x, (float)(y));
                }

                using (Brush brush = new SolidBrush(Color.FromArgb(0, 0, 0)))
                {
                    SizeF sizef = e.Graphics.MeasureString("[" + _customerName + "]", _font);

                    e.Graphics.DrawString("사용이 허가된 제품입니다", _font, brush, (float)x, (float)(y + 20));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing)
            {
                // _font is created by this control, so it is disposed here along with the designer
                // container.
                if (_font != null)
                {
                    _font.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = FORM.SuperPlus.Browser.Properties.Resources.login_bi;
            this.pictureBox1.Location = new System.Drawing.Point(20, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(153, 47);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = FORM.SuperPlus.Browser.Properties.Resources.login_icon_company;
            this.pictureBox2.Location = new System.Drawing.Point(20, 139);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(62, 62);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = FORM.SuperPlus.Browser.Properties.Resources.login_line;
            this.pictureBox3.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox3.Location = new System.Drawing.Point(20, 106);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(284, 2);
            this.pictureBox3.TabIndex = 2;
            this.pictureBox3.TabStop = false;
            // 
            // LoginedInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(241, 245, 250);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Name = "LoginedInfo";
            this.Size = new System.Drawing.Size(324, 236);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
