/*
 * A user control that paints its own white, framed background and a caption image, then builds a
 * list of content thumbnails on its first paint. CreateInstance picks the caption through the
 * ContentType setter. The first Paint event unsubscribes itself and loads items from
 * ContentDataService into a ThumbnailView that fills the padded area. It then reveals the close
 * button and repaints without the loading message. Item clicks are re-raised through
 * ClickThumbnailItem. Exceptions are stored as text and painted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using MELRALIA.BIZON.IPLUS.MainContentsToolBar.Service.Contents;

namespace FORM.SuperPlus.Browser.Dialog
{
    /// <summary>
    /// 썸네일뷰 컨텐츠
    /// </summary>
    internal partial class ThumbnailViewContent : DlgProcessContentBase
    {
        /// <summary>
        /// Raised with the thumbnail view's sender and event args passed through unchanged.
        /// </summary>
        public event EventHandler ClickThumbnailItem;

        private Image _ImgBorderBottom;
        private Image _ImgBorderBottomLeft;
        private Image _ImgBorderBottomRight;
        private Image _ImgBorderTop;
        private Image _ImgBorderTopLeft;
        private Image _ImgBorderTopRight;
        private Image _ImgBorderLeft;
        private Image _ImgBorderRight;

        /// <summary>
        /// Drawn at (9,16) by DrawCaption; null skips drawing.
        /// </summary>
        private Image _ImgCaption;

        /// <summary>
        /// Passed to CreateProcessSnap along with the loaded items.
        /// </summary>
        private MELRALIA.BIZON.IPLUS.MainContentsToolBar.Service.Contents.ContentType _LoadContentType;
        /// <summary>
        /// Stays false until the thumbnail view is built. While false, OnPaint draws the loading
        /// message.
        /// </summary>
        private bool _IsCreatedContents = false;
        /// <summary>
        /// Empty means no error. The constructor stores the full exception text, the paint handler
        /// only the message.
        /// </summary>
        private string _ErrorMsg = string.Empty;

        /// <summary>
        /// 컨텐츠 인스턴스 생성
        /// </summary>
        /// <param name="loadContentType"></param>
        /// <returns></returns>
        public static ThumbnailViewContent CreateInstance(ContentType loadContentType)
        {
            // The private constructor runs first and sets the default caption; the setter in the
            // initializer then replaces it for known types.
            return new ThumbnailViewContent { ContentType = loadContentType };
        }

        /// <summary>
        /// 컨텐츠 타입
        /// </summary>
        internal ContentType ContentType
        {
            // Write-only. Business, All and Personal each pick a caption image; any other value
            // keeps the previous caption.
            set
            {
                _LoadContentType = value;

                if (_LoadContentType == ContentType.Business)
                {
                    _ImgCaption = Properties.Resources.pre_process_business_title;
                }
                else if (_LoadContentType == ContentType.All)
                {
                    _ImgCaption = Properties.Resources.pre_process_title;
                }
                else if (_LoadContentType == ContentType.Personal)
                {
                    _ImgCaption = Properties.Resources.pre_business_title;
                }
            }
        }

        /// <summary>
        /// 기본생성자
        /// </summary>
        private ThumbnailViewContent()
        {
            try
            {
                // The padding of 25, 72, 10 and 15 keeps the Dock Fill thumbnail view clear of the
                // caption and frame.
                InitializeComponent();

                // 테두리 설정
                this.Padding = new Padding(25, 72, 10, 15);

                // 커서 설정
                this.Cursor = Cursors.WaitCursor;

                // 배경색을 투명색으로 설정
                this.BackColor = Color.Transparent;

                // 테두리 이미지 설정
                _ImgBorderBottom = Properties.Resources.Pre_Process_Bottom;
                _ImgBorderBottomLeft = Properties.Resources.Pre_Process_BottomLeft;
                _ImgBorderBottomRight = Properties.Resources.Pre_Process_BottomRight;
                _ImgBorderLeft = Properties.Resources.Pre_Process_Left;
                _ImgBorderRight = Properties.Resources.Pre_Process_Right;
                _ImgBorderTop = Properties.Resources.Pre_Process_Top;
                _ImgBorderTopLeft = Properties.Resources.Pre_Process_TopLeft;
                _ImgBorderTopRight = Properties.Resources.Pre_Process_TopRight;

                // 캡션 이미지 설정
                _ImgCaption = Properties.Resources.pre_process_title;

                // 버튼 이미지 설정
                _BtnClose.ImgNormal = Properties.Resources.btn_close;
                _BtnClose.ImgOver = Properties.Resources.btn_close_over;
                _BtnClose.ImgClick = Properties.Resources.btn_close_over;
                _BtnClose.ImgDisable = Properties.Resources.btn_close;

                // Hidden until the thumbnails exist; the paint handler shows it.
                _BtnClose.Visible = false;

                // 폼이 그려진 후에 스냅뷰 생성
                this.Paint += new PaintEventHandler(OnSnapViewContent_Paint);
            }
            catch (Exception ex_)
            {
                // On failure the full exception text is shown by DrawErrorMessage.
                _ErrorMsg = ex_.ToString();
            }
            finally
            {
                // 커서 설정
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 폼이 그려진 후에 스냅뷰 생성
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSnapViewContent_Paint(object sender, PaintEventArgs e)
        {
            // Unsubscribing first means later repaints, including the Invalidate calls below,
            // never rebuild the list. A failed build is not retried. A new delegate works for
            // removal because delegates compare by target and method.
            this.Paint -= new PaintEventHandler(OnSnapViewContent_Paint);

            try
            {
                // 커서 설정
                this.Cursor = Cursors.WaitCursor;
                CreateThumbnailView();
                // Reached even when no items were loaded, so the close button appears and the
                // loading message goes away over an empty area.
                _BtnClose.Visible = true;
                _IsCreatedContents = true;
                this.Invalidate();

                // 커서 설정
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex_)
            {
                // Here _IsCreatedContents stays false and the close button stays hidden, so the
                // loading message keeps being painted together with the error text.
                _ErrorMsg = ex_.Message;
                this.Invalidate();
            }
            finally
            {
                // 커서 설정
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 프로세스 스냅뷰 생성
        /// </summary>
        private void CreateThumbnailView()
        {
            List<ContentItem> oContents = ContentDataService.GetContents(true);

            // With no items, no view is added and the control only repaints.
            if (oContents == null || oContents.Count == 0)
            {
                this.Invalidate();
            }
            else
            {
                SuspendLayout();

                ThumbnailView oThumbnailView = new ThumbnailView();
                oThumbnailView.SuspendLayout();
                oThumbnailView.AutoScroll = true;
                oThumbnailView.BackColor = Color.Transparent;
                oThumbnailView.Dock = DockStyle.Fill;
                // Dock Fill overrides this location and size, so the view takes the client area
                // inside Padding.
                oThumbnailView.Location = new Point(25, 68);
                oThumbnailView.Name = "_SnapView";
                oThumbnailView.Size = new Size(539, 322);
                oThumbnailView.TabIndex = 0;
                // The removal is a no-op on a new instance. Together with the addition, it keeps
                // the handler attached only once.
                oThumbnailView.ClickThumbnailItem -= new EventHandler(OnThumbnailView_ClickThumbnailItem);
                oThumbnailView.ClickThumbnailItem += new EventHandler(OnThumbnailView_ClickThumbnailItem);

                // Filled before it is added, while both layouts are suspended.
                oThumbnailView.CreateProcessSnap(oContents, _LoadContentType);

                this.Controls.Add(oThumbnailView);

                oThumbnailView.ResumeLayout(false);

                ResumeLayout(false);
                PerformLayout();
            }
        }

        /// <summary>
        /// 썸네일뷰에서 이벤트 발생시 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnThumbnailView_ClickThumbnailItem(object sender, EventArgs e)
        {
            if (ClickThumbnailItem != null) this.ClickThumbnailItem(sender, e);
        }

        /// <summary>
        /// 컨텐츠 다시 그려지게끔 함수 오버라이딩
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The background is painted first over the whole control, then the caption, then the
            // messages. base.OnPaint comes last and raises the Paint event that starts the
            // one-time build.
            DrawBackground(e.Graphics);
            DrawCaption(e.Graphics);

            if (!_IsCreatedContents) DrawCreatingMessage(e.Graphics);
            DrawErrorMessage(e.Graphics);

            base.OnPaint(e);
        }

        private void DrawBackground(Graphics gp)
        {
            int cw_ = this.Width;
            int ch_ = this.Height;

            #region 테두리 선 그리기

            #region 백그라운드 그리기

            Rectangle rec_ = new Rectangle(0, 0, cw_, ch_);
            using (Brush br = new SolidBrush(Color.White))
                gp.FillRectangle(br, rec_);

            #endregion

            // Four nested 1 px rectangles inset 0 to 3 px form a 4 px frame. For a width of 642
            // the right edges fall at x 641, 640, 639 and 638.
            using (Pen ps_ = new Pen(Color.FromArgb(89, 145, 193), 1))
            {
                gp.DrawRectangle(ps_, 0, 0, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1);
                gp.DrawRectangle(ps_, 1, 1, this.ClientRectangle.Width - 3, this.ClientRectangle.Height - 3);
                gp.DrawRectangle(ps_, 2, 2, this.ClientRectangle.Width - 5, this.ClientRectangle.Height - 5);
                gp.DrawRectangle(ps_, 3, 3, this.ClientRectangle.Width - 7, this.ClientRectangle.Height - 7);
            }
            #endregion
        }
        private void DrawCaption(Graphics gp)
        {
            if (_ImgCaption != null)
            {
                gp.DrawImage(_ImgCaption, new Point(9, 16));
            }


        }
        /// <summary>
        /// 컨텐츠를 생성 중일 때 메세지 그리기
        /// </summary>
        /// <param name="gp"></param>
        private void DrawCreatingMessage(Graphics gp)
        {
            if (!_IsCreatedContents)
            {
                string message = "데이터를 불러오는 중입니다.";

                SolidBrush brush = new SolidBrush(this.ForeColor);
                Font font = new Font(this.Font.FontFamily, 10f, FontStyle.Bold);

                SizeF size = gp.MeasureString(message, font);

                // 가운데
                int w_ = (this.Width - (int)size.Width) / 2;
                int h_ = 250;

                gp.DrawString(message, font, brush, new PointF(w_, h_));
            }
        }

        /// <summary>
        /// 에러 메세지 그리기
        /// </summary>
        /// <param name="gp"></param>
        private void DrawErrorMessage(Graphics gp)
        {
            if (!_ErrorMsg.Equals(string.Empty))
            {
                // The text wraps within Width - 60 starting at (30,270). The rectangle is Height -
                // 60 tall, so for 522 px it reaches past the bottom and the rest is clipped.
                Rectangle rec_ = new Rectangle(30, 270, this.Width - 60, this.Height - 60);

                string msg_ = _ErrorMsg;

                SolidBrush brush = new SolidBrush(this.ForeColor);

                gp.DrawString(msg_, this.Font, brush, rec_);
            }
        }

        /// <summary>
        /// 컨텐츠 실행
        /// </summary>
        /// <param name="control"></param>
        public void SetContent(System.Windows.Forms.Control control)
        {
        }
        /// <summary>
        /// Closes whichever form contains this control. Inside ProcessPopUpForm, that form's
        /// closing removes this control before the form goes away.
        /// </summary>
        private void _BtnClose_Click(object sender, EventArgs e)
        {
            ((Form)this.TopLevelControl).Close();
        }

    }

    partial class ThumbnailViewContent
    {

        #region Component Designer generated code

        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스가 삭제되어야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-placed at (607,20); the constructor assigns its images.
        /// </summary>
        private MELRALIA.BIZON.IPLUS.MainContentsToolBar.Controls.ImageButton _BtnClose;

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this._BtnClose = new MELRALIA.BIZON.IPLUS.MainContentsToolBar.Controls.ImageButton();
            this.SuspendLayout();
            // 
            // _BtnClose
            // 
            this._BtnClose.BackColor = System.Drawing.Color.Transparent;
            this._BtnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this._BtnClose.EnabledToolTip = false;
            this._BtnClose.Location = new System.Drawing.Point(607, 20);
            this._BtnClose.Name = "_BtnClose";
            this._BtnClose.Size = new System.Drawing.Size(28, 25);
            this._BtnClose.TabIndex = 1;
            this._BtnClose.Text = "button1";
            this._BtnClose.ToolTipText = null;
            this._BtnClose.Click += new System.EventHandler(this._BtnClose_Click);
            // 
            // ThumbnailViewContent
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._BtnClose);
            this.Name = "ThumbnailViewContent";
            this.Size = new System.Drawing.Size(642, 522);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
