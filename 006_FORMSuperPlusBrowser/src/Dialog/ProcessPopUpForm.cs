/*
 * A borderless popup window that hosts one content control and closes itself on Escape or, when
 * shown modelessly, on losing activation. While loading it copies the screen area beneath itself
 * into its background image, so the popup looks see-through. If that capture throws, it paints a
 * filled rectangle with two outlines instead. SetContent sizes the content to the client area
 * minus Padding, once, at the time it is called. Show moves the form back onto the working area
 * before showing it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace FORM.SuperPlus.Browser.Dialog
{
    /// <summary>
    /// 프로세스 선택 공통 팝업 폼
    /// </summary>
    public partial class ProcessPopUpForm : Form
    {
        public ProcessPopUpForm()
        {
            // InitializeComponent runs first, so the designer's 361x426 client size is in place
            // before the padding is set.
            InitializeComponent();

            // 삼면체 테두리 폭 만큼 안쪽으로 배치
            this.Padding = new Padding(4);
        }

        /// <summary>
        /// 폼이 로드되기 전 배경 이미지 생성
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // Load fires before the form is first displayed, so the copied pixels are what
                // lies under the popup's future screen position.
                Point hostLocation = this.Location;
                Size size = this.Size;
                Bitmap bmp = new Bitmap(size.Width, size.Height);
                Graphics gp = Graphics.FromImage(bmp);
                gp.CopyFromScreen(hostLocation, new Point(0, 0), size);
                this.BackgroundImage = bmp;
            }
            catch (Exception)
            {
                // Fallback used when any step above throws. It draws a fill, then a 2 px outline
                // on the edge, then a 2 px outline inset by 2 px. For 361x426 the inner outline is
                // at (2,2) with size 357x422.
                Point hostLocation = this.Location;
                Size size = this.Size;
                Bitmap bmp = new Bitmap(size.Width, size.Height);
                Graphics gp = Graphics.FromImage(bmp);
                Rectangle rec_ = new Rectangle(0, 0, size.Width, size.Height);

                gp.FillRectangle(new SolidBrush(Color.FromArgb(130, 154, 181)), rec_);
                rec_ = new Rectangle(0, 0, size.Width, size.Height);
                Pen ps_ = new Pen(Color.FromArgb(143, 153, 201));
                ps_.Width = 2;
                gp.DrawRectangle(ps_, rec_);
                rec_ = new Rectangle(2, 2, size.Width - 4, size.Height - 4);
                ps_ = new Pen(Color.FromArgb(149, 184, 232));
                ps_.Width = 2;
                gp.DrawRectangle(ps_, rec_);
                this.BackgroundImage = bmp;
            }

            // Called last so that Load handlers already see the background image.
            base.OnLoad(e);
        }

        /// <summary>
        /// ESC 버튼으로 폼 닫기
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form but is still passed to the base, whose result is returned.
            if (keyData == Keys.Escape) this.Close();

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Show
        /// </summary>
        new public void Show()
        {
            // Because this method hides Form.Show with new, a call through a Form-typed reference
            // skips this repositioning. The screen is taken from the owner when there is one.
            Screen myScreen_ = this.Owner != null ? Screen.FromControl(this.Owner) : Screen.FromControl(this);
            Rectangle area_ = myScreen_.WorkingArea;

            int boundLeft = this.Left;
            int boundTop = this.Top;
            if (this.Right > area_.Right)
            {
                // Horizontal overflow is corrected only when there is an owner, by placing the
                // popup flush against the owner's left edge. Without an owner the left position is
                // kept.
                if (this.Owner != null) boundLeft = this.Owner.Left - this.Width;
            }
            // Shifts the form up by the overflow. For example, Bottom 1100 against a working-area
            // bottom of 1040 lowers Top by 60.
            if (this.Bottom > area_.Bottom)
                boundTop = this.Top - (this.Bottom - area_.Bottom);

            if (boundLeft != this.Left || boundTop != this.Top)
                this.Location = new Point(boundLeft, boundTop);

            base.Show();

        }

        /// <summary>
        /// ShowDialog
        /// </summary>
        /// <returns></returns>
        new public DialogResult ShowDialog()
        {
            return base.ShowDialog();
        }

        /// <summary>
        /// 다이얼로그인 경우 비활성화시 폼 닫기
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDeactivate(EventArgs e)
        {
            // Modal is false after Show. Controls.Clear detaches the content without disposing it,
            // so the control outlives the closed form.
            if (!this.Modal)
            {
                this.Controls.Clear();
                this.Close();
            }

            base.OnDeactivate(e);
        }

        /// <summary>
        /// 컨텐츠 연결 리스트 삭제
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Content is removed before base.OnFormClosing raises FormClosing, so it is gone even
            // if a handler then cancels the close.
            this.Controls.Clear();

            base.OnFormClosing(e);
        }

        /// <summary>
        /// 컨텐츠 제어 넣어주기
        /// </summary>
        /// <param name="content"></param>
        public void SetContent(System.Windows.Forms.Control content)
        {
            System.Windows.Forms.Control control = content;
            if (control == null) return;

            // With the constructor's Padding of 4 and a 361x426 client area, the content is placed
            // at (4,4) with size 353x418.
            control.Location = new Point(this.Padding.Left, this.Padding.Top);
            control.Size = new Size(this.ClientSize.Width - (this.Padding.Left + this.Padding.Right), this.ClientSize.Height - (this.Padding.Top + this.Padding.Bottom));
            // Each call adds another control; earlier content is not removed.
            this.Controls.Add(control);
        }
    }
    partial class ProcessPopUpForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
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
            this.SuspendLayout();
            // 
            // PopUpFormBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(361, 426);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopUpFormBase";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "PopupFormBase";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
