/*
 * Draws a white notice over a background image: the coupon remaining-days text when
 * MainForm._cuponRemainDays is non-empty, otherwise a temporary-registration expiry message when
 * MainForm._임시_세무대리_만료일자 holds exactly eight characters.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FORM.SuperPlus.Browser.Login
{
    public class TempRegNoti : UserControl
    {
        private Font _couponFont = new System.Drawing.Font("굴림체", (float)9, System.Drawing.FontStyle.Regular);

        private IContainer components = null;

        public TempRegNoti()
        {
            InitializeComponent();
            this.Paint += new PaintEventHandler(this.TempRegNoti_Paint);
        }

        private void TempRegNoti_Paint(object sender, PaintEventArgs e)
        {
            // The coupon text takes precedence; the expiry message is considered only when the
            // coupon text is empty.
            if (MainForm._cuponRemainDays != "")
            {
                e.Graphics.DrawString(MainForm._cuponRemainDays, _couponFont, Brushes.White, (float)10, (float)20);
            }
            else
            {   // 임시등록
                // Values of any length other than 8 draw nothing.
                if (MainForm._임시_세무대리_만료일자 != "" && MainForm._임시_세무대리_만료일자.Length == 8)
                {
                    // Splits the eight characters 4/2/2, e.g. 12345678 becomes 1234.56.78; the
                    // embedded newline puts the registration request on a second line.
                    string 만료일 = string.Format("임시 프로그램 사용 만료일은 {0}.{1}.{2} 입니다.\n프로그램 사용 등록을 하시기 바랍니다.",
                        MainForm._임시_세무대리_만료일자.Substring(0, 4),
                        MainForm._임시_세무대리_만료일자.Substring(4, 2),
                        MainForm._임시_세무대리_만료일자.Substring(6, 2));

                    e.Graphics.DrawString(만료일, _couponFont, Brushes.White, (float)5, (float)20); 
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
                if (_couponFont != null)
                {
                    // The font is owned by this control and released here.
                    _couponFont.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TempRegNoti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(241, 245, 250);
            this.BackgroundImage = FORM.SuperPlus.Browser.Properties.Resources.login_btn_program_regi_comment_s;
            this.Name = "TempRegNoti";
            this.Size = new System.Drawing.Size(298, 53);
            this.ResumeLayout(false);
        }
    }
}
