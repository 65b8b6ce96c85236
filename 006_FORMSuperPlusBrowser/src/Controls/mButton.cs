/*
 * A flat Button subclass that, once any image is supplied, draws one of four state images at their
 * native size, with optional text. It can also overlay an animated image. Images come from the
 * individual setters, from SetBitMap (a resource name plus a frame size) or from BitmapSource,
 * which splits a four-frame strip. Enabled-change and mouse overrides set _state and invalidate,
 * and OnPaint maps _state to an image. ChaneStatus forces a state; with UseLastClickImage, a
 * forced MouseDown survives hover, release and leave. ImageAnimator callbacks invalidate the
 * control so OnPaint can advance the animation frames.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace FORM.SuperPlus.Browser.Controls
{
    /// <summary>
    /// description : this is a image button
    /// </summary>
    public class mButton : Button
    {

        /// <summary>
        /// Frame size used when slicing a strip. The default constructor sets it from the control
        /// size, and SetBitMap and BitmapSource overwrite it.
        /// </summary>
        private int _width;
        private int _height;
        /// <summary>
        /// The only input OnPaint uses to pick among the four images.
        /// </summary>
        private BUTTON_STATE _state = BUTTON_STATE.Normal;
        private bool _showText = false;
        private bool _useLastClickImage = false;
        /// <summary>
        /// Set only by ChaneStatus(MouseDown). Together with UseLastClickImage it keeps the pressed
        /// image after the pointer moves away.
        /// </summary>
        private bool _curClick = false;
        /// <summary>
        /// _image1 to _image4 are the normal, over, down and disabled frames, matching the
        /// BUTTON_STATE order.
        /// </summary>
        private Image _image1;
        private Image _image2;
        private Image _image3;
        private Image _image4;
        private Font _font;

        private bool _animateButton = false;
        /// <summary>
        /// Gates image drawing in OnPaint. Any image setter turns it on, and setting BitmapSource
        /// to null turns it off.
        /// </summary>
        private bool _imgButton = false;
        private Image _animateImage;

        private string _url = null;

        private Bitmap _bitmapSource;

        private System.ComponentModel.IContainer components = null;

        #region public Property

        public bool ImgButton
        {
            set { _imgButton = value; }
            get { return _imgButton; }
        }

        public string URL
        {
            set { _url = value; }
            get { return _url; }
        }

        public bool ShowText
        {
            set { _showText = value; }
            get { return _showText; }
        }

        public Font TextFont
        {
            set { _font = value; }
            get { return _font; }
        }

        public bool UseLastClickImage
        {
            set { _useLastClickImage = value; }
            get { return _useLastClickImage; }
        }
        #endregion

        #region 构造函数
        public mButton()
        {
            InitializeComponent();
            // A non-selectable button does not take focus when clicked. The flat style with a zero
            // border removes the chrome, so only the images show.
            this.SetStyle(System.Windows.Forms.ControlStyles.Selectable, false);
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            // Captures the designer default size as the frame size until a strip is loaded.
            _width = this.Width;
            _height = this.Height;
            this.DoubleBuffered = true;
            
        }
        public mButton(System.ComponentModel.IContainer container)
        {
            container.Add(this);

            InitializeComponent();
            this.SetStyle(System.Windows.Forms.ControlStyles.Selectable, false);
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
        }
        #endregion


        #region public function
        //Change button status by user
        public void ChaneStatus(BUTTON_STATE state)
        {
            // Any state other than MouseDown also clears the pinned-click flag, so a later release
            // or leave returns to hover or normal.
            _state = state;
            if (state == BUTTON_STATE.MouseDown)
                _curClick = true;
            else
                _curClick = false;
            this.Invalidate();
        }

        /// <summary>
        /// normal image
        /// </summary>
        public Image NormalImage
        {
            set
            {
                // A null value is ignored, so these setters cannot clear an image. None of them
                // invalidates, so the new image appears on the next repaint.
                if (value != null)
                {
                    this.ImgButton = true;
                    this._image1 = value;
                }
            }
        }

        /// <summary>
        /// mouseover iamge
        /// </summary>
        public Image OverImage
        {
            set
            {
                if (value != null)
                {
                    this.ImgButton = true;
                    this._image2 = value;
                }
            }
        }

        /// <summary>
        /// mouse down image
        /// </summary>
        public Image ClickImage
        {
            set
            {
                if (value != null)
                {
                    this.ImgButton = true;
                    this._image3 = value;
                }
            }
        }

        /// <summary>
        /// disable image
        /// </summary>
        public Image DisableImage
        {
            set
            {
                if (value != null)
                {
                    this.ImgButton = true;
                    this._image4 = value;
                }
            }
        }

        /// <summary>
        /// set bitmap image
        /// </summary>
        /// <param name="resource"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public void SetBitMap(string resource, int width, int height)
        {
            // Example: width 60 and height 30 take four 60x30 frames starting at x = 0, 60, 120
            // and 180 of the named resource.
            _width = width;
            _height = height;
            // The resource is copied into a temporary bitmap, which is disposed once the four
            // frames have been cut from it.
            using (Bitmap tiu = new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(resource)))
            {
                _image1 = MakeCurrentImage(tiu, new Rectangle(0, 0, this._width, this._height));
                _image2 = MakeCurrentImage(tiu, new Rectangle(this._width, 0, this._width, this._height));
                _image3 = MakeCurrentImage(tiu, new Rectangle(this._width * 2, 0, this._width, this._height));
                _image4 = MakeCurrentImage(tiu, new Rectangle(this._width * 3, 0, this._width, this._height));
            }
            this.ImgButton = true;
        }

        public Bitmap BitmapSource
        {
            set
            {
                if (value == null)
                {
                    _bitmapSource = null;
                    this.ImgButton = false;
                }
                else
                {
                    // A private copy is kept, so the caller may dispose its own bitmap. Example: a
                    // 240x30 source gives 60x30 frames.
                    _bitmapSource = new Bitmap(value);
                    _width = _bitmapSource.Size.Width / 4;
                    _height = _bitmapSource.Size.Height;
                    _image1 = MakeCurrentImage(_bitmapSource, new Rectangle(0, 0, this._width, this._height));
                    _image2 = MakeCurrentImage(_bitmapSource, new Rectangle(this._width, 0, this._width, this._height));
                    _image3 = MakeCurrentImage(_bitmapSource, new Rectangle(this._width * 2, 0, this._width, this._height));
                    _image4 = MakeCurrentImage(_bitmapSource, new Rectangle(this._width * 3, 0, this._width, this._height));
                    this.ImgButton = true;
                }
            }
            get
            {
                return _bitmapSource;
            }
        }
        #endregion

        #region Override method

        protected override void OnEnabledChanged(EventArgs e)
        {
            // Re-enabling resets to Normal, which also drops a pinned pressed look until
            // ChaneStatus is called again.
            if (this.Enabled)
                _state = BUTTON_STATE.Normal;
            else
                _state = BUTTON_STATE.Disable;
            this.Invalidate();
            base.OnEnabledChanged(e);
        }
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            _state = BUTTON_STATE.MouseDown;
            this.Invalidate();
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // After release, the button shows hover unless a ChaneStatus click is pinned and
            // UseLastClickImage is on.
            if (_curClick && UseLastClickImage)
                _state = BUTTON_STATE.MouseDown;
            else
                _state = BUTTON_STATE.MouseOver;

            this.Invalidate();
            base.OnMouseUp(mevent);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            // The base call runs Click handlers before the process is started with URL as its file
            // name.
            base.OnMouseClick(e);
            if (URL != null)
            {
                Process mProcess = new Process();
                mProcess.StartInfo.FileName = URL;
                mProcess.Start();
            }
        }

        /// <summary>
        /// There is no MouseEnter override, so the hover image appears only after the pointer rests
        /// for the hover delay.
        /// </summary>
        protected override void OnMouseHover(EventArgs e)
        {
            if (_curClick && UseLastClickImage)
                _state = BUTTON_STATE.MouseDown;
            else
                _state = BUTTON_STATE.MouseOver;

            this.Invalidate();
            base.OnMouseHover(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // A disabled button always returns to the disabled image on leave, whatever is pinned.
            if (this.Enabled)
            {
                if (_curClick && UseLastClickImage)
                    _state = BUTTON_STATE.MouseDown;
                else    
                    _state = BUTTON_STATE.Normal;
            }
            else
                _state = BUTTON_STATE.Disable;

            this.Invalidate();
            base.OnMouseLeave(e);
        }
        protected override void OnPaint(PaintEventArgs pevent)
        {
            // The base paint runs first, so a BackgroundImage from SetNormalImage sits under the
            // state image.
            base.OnPaint(pevent);

            if (ImgButton)
            {
                Image img;
                // The default branch covers values outside the four named states, falling back on
                // Enabled.
                switch (_state)
                {
                    case BUTTON_STATE.Normal:
                        img = _image1;
                        break;
                    case BUTTON_STATE.MouseOver:
                        img = _image2;
                        break;
                    case BUTTON_STATE.MouseDown:
                        img = _image3;
                        break;
                    case BUTTON_STATE.Disable:
                        img = _image4;
                        break;
                    default:
                        if (this.Enabled)
                            img = _image1;
                        else
                            img = _image4;
                        break;
                }

                Graphics gra = pevent.Graphics;
                // Drawn at its own size from the top-left, not stretched to the control.
                gra.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height));

                if (_showText)
                {
                    //MakeImage Center
                    SizeF sizef = gra.MeasureString(this.Text, _font ?? this.Font);
                    // Text is left-aligned at x = 10 and centered vertically. Example: Height 30
                    // and a text height of 14 give y = 8. It is black in Normal and white in every
                    // other state.
                    float y = (this.Size.Height - sizef.Height) / 2f;
                    float x = 10f;
                    Brush b = _state == BUTTON_STATE.Normal ? Brushes.Black : Brushes.White;
                    gra.DrawString(this.Text, _font ?? this.Font, b, x, y);

                }
            }

            if (_animateButton)
            {
                // Advances the frames of animated images registered with ImageAnimator, then draws
                // the current frame at the origin.
                ImageAnimator.UpdateFrames();
                pevent.Graphics.DrawImage(_animateImage, new Point(0, 0));
            }
        }
        #endregion

        #region Animate Image
        public void SetAnimateImage(Bitmap bmp)
        {
            // Clears the strip, which turns off image drawing, and stops any earlier animation
            // before registering the new one.
            this.BitmapSource = null;
            StopAnimation();
            ImageAnimator.Animate(bmp, new EventHandler(OnFrameChanged));
            _animateImage = bmp;
            _animateButton = true;
        }

        public void SetNormalImage(Bitmap bmp)
        {
            // Relies on the base paint to draw BackgroundImage, with strip drawing and animation
            // both switched off.
            this.BackgroundImage = bmp;
            this.BitmapSource = null;
            _animateButton = false;
            StopAnimation();
        }

        private void OnFrameChanged(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        private void StopAnimation()
        {
            if (_animateImage != null)
            {
                // A freshly created handler for the same method on this instance compares equal,
                // so it unregisters the one added in SetAnimateImage.
                ImageAnimator.StopAnimate(_animateImage, new EventHandler(OnFrameChanged));
                _animateImage = null;
            }
        }

        #endregion

        /// <summary>
        /// Same slicing as in the other control: copies part of source into the origin of a new
        /// bitmap owned by the caller.
        /// </summary>
        private Bitmap MakeCurrentImage(Bitmap source, Rectangle part)
        {
            Bitmap Result = new Bitmap(part.Width, part.Height);
            Graphics g = Graphics.FromImage(Result);
            g.DrawImage(source, 0, 0, part, GraphicsUnit.Pixel);
            g.Dispose();
            return Result;
        }

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스가 삭제되어야하는 경우 true, 그렇지 않으면 false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing)
            {
                // Stops the animation callbacks before the images go, then releases the four frame
                // images.
                _animateButton = false;
                StopAnimation();
                if (_image1 != null)
                    _image1.Dispose();
                if (_image2 != null)
                    _image2.Dispose();
                if (_image3 != null)
                    _image3.Dispose();
                if (_image4 != null)
                    _image4.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}

/// <summary>
/// The order matches the frame index in a strip: 0 normal, 1 over, 2 down, 3 disabled.
/// </summary>
public enum BUTTON_STATE
{
    Normal,
    MouseOver,
    MouseDown,
    Disable
}
