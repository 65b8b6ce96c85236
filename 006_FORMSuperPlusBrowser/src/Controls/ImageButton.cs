/*
 * A transparent, owner-drawn control that picks one image for its current state and stretches it
 * over the whole control: normal, hover, pressed or disabled, plus an optional selected image and
 * arrow variants for the bottom 15 pixels. Mouse overrides only set the flags _IsMouseOver,
 * _IsMouseDown and _IsArrowOver and then invalidate. OnPaint reads those flags, together with
 * Enabled, to choose the image. Set4BitMap fills the four main images by cutting a horizontal
 * strip into four equal frames. LastClick keeps the pressed look after release, and a tooltip is
 * shown on enter and deactivated on leave.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FORM.SuperPlus.Browser.Controls
{
    [ToolboxItem(true)]    
    public class ImageButton : System.Windows.Forms.Control       
    {        
        /// <summary>
        /// Dispose releases every non-null image field, so any image assigned through these
        /// properties goes away with the control.
        /// </summary>
        private Image _ImgOver = null;        
        private Image _ImgNormal = null;        
        private Image _ImgDisable = null;        
        private Image _ImgClick = null;        
        private Image _ImgSelect = null;
        private Image _ImgArrowClick = null;
        private Image _ImgArrowOver = null;

        private bool _EnabledToolTip = false;

        /// <summary>
        /// When true, mouse up and mouse leave keep _IsMouseDown set, so the pressed image stays on
        /// screen.
        /// </summary>
        private bool _lastClick = false;

        private string _ToolTipText;

        private bool _IsMouseOver;

        private bool _IsMouseDown;

        private ToolTip _ToolTip;

        /// <summary>
        /// When true, OnPaint adds a 5-pixel stretched shadow strip across the top edge, after the
        /// state image.
        /// </summary>
        public bool DrawUpShadow = false;
        
        public ImageButton()        
        {            
            InitializeComponent();

            // Painting only in WM_PAINT plus double buffering keeps the state swaps from
            // flickering.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);            
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);            
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            
            // The base setter is used because the BackColor property declared below ignores
            // Transparent.
            base.BackColor = Color.Transparent;
        }

        /// <summary>
        /// The setter also drives _IsMouseDown. Setting true shows the pressed image at once, and
        /// setting false releases it.
        /// </summary>
        public bool LastClick
        {
            get { return _lastClick; }
            set 
            { 
                _lastClick = value;
                _IsMouseDown = value;
                Invalidate(); 
            }
        }

        /// <summary>
        /// True while the pointer is in the bottom 15 pixels, and only tracked when ImgArrowOver is
        /// set.
        /// </summary>
        private bool _IsArrowOver = false;

        /// <summary>
        /// Lets a click handler tell a press in the arrow zone from a press on the main body.
        /// </summary>
        public bool IsArrowClick
        {
            get { return _IsArrowOver; }
        }
        
        /// <summary>
        /// Example: a 200x40 strip gives cx = 50, and the frames start at x = 0, 50, 100 and 150,
        /// each 50x40. A width of 203 still gives cx = 50, and the last 3 columns are unused.
        /// </summary>
        public void Set4BitMap(Bitmap src)
        {            
            int cx = src.Width / 4;            
            int cy = src.Height;            
            if (ImgNormal != null)                
                ImgNormal.Dispose();            
            ImgNormal = MakeCurrentImage(src, new Rectangle(0, 0, cx, cy));            
            if (ImgOver != null) 
                ImgOver.Dispose();            
            ImgOver = MakeCurrentImage(src, new Rectangle(cx, 0, cx, cy));            
            if (ImgClick != null) 
                ImgClick.Dispose();            
            ImgClick = MakeCurrentImage(src, new Rectangle(cx * 2, 0, cx, cy));            
            if (ImgDisable != null) 
                ImgDisable.Dispose();            
            ImgDisable = MakeCurrentImage(src, new Rectangle(cx * 3, 0, cx, cy));
        }
        
        /// <summary>
        /// Copies the part rectangle of source into the origin of a new bitmap of the part's size.
        /// The caller owns the result.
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
        /// Hidden serialization keeps the designer from writing these images into generated code,
        /// so they are assigned at runtime.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Image ImgOver
        {
            get { return _ImgOver; }
            set { _ImgOver = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Image ImgNormal 
        {
            get { return _ImgNormal; }
            set { _ImgNormal = value; } 
        }


        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Image ImgDisable 
        {
            get { return _ImgDisable; }
            set { _ImgDisable = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Image ImgClick 
        {
            get { return _ImgClick; }
            set { _ImgClick = value; }
        }


        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Image ImgSelect
        {
            get { return _ImgSelect; }
            set { _ImgSelect = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Image ImgArrowClick
        {
            get { return _ImgArrowClick; }
            set { _ImgArrowClick = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Image ImgArrowOver
        {
            get { return _ImgArrowOver; }
            set { _ImgArrowOver = value; }
        }

        /// <summary>
        /// Hides the base property and drops Transparent assignments. Once an opaque color is set,
        /// this property cannot make the control transparent again.
        /// </summary>
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                if (value == Color.Transparent) return;
                base.BackColor = value;
            }
        }

        public bool EnabledToolTip
        {
            get
            {
                return _EnabledToolTip;
            }

            set
            {
                _EnabledToolTip = value;
            }
        }

        public string ToolTipText
        {
            get
            {
                return _ToolTipText;
            }

            set
            {
                _ToolTipText = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_ImgOver != null)
                    _ImgOver.Dispose();
                
                if (_ImgNormal != null)
                    _ImgNormal.Dispose();
                
                if (_ImgSelect != null)
                    _ImgSelect.Dispose();

                if (_ImgClick != null)
                    _ImgClick.Dispose();
                
                if (_ImgDisable != null)
                    _ImgDisable.Dispose();

                if (_ImgArrowClick != null)
                    _ImgArrowClick.Dispose();

                if (_ImgArrowOver != null)
                    _ImgArrowOver.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        /// <summary>
        /// Invalidates only when the zone flag flips, not on every move. With Height 40, e.Y of 25
        /// or more counts as the arrow zone.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_ImgArrowOver != null)
            {
                if (e.Y >= Height - 15)
                {
                    if (_IsArrowOver == false)
                    {
                        _IsArrowOver = true;
                        Invalidate();
                    }
                }
                else
                {
                    if (_IsArrowOver)
                    {
                        _IsArrowOver = false;
                        Invalidate();
                    }
                }
            }
            
            base.OnMouseMove(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _IsMouseOver = true;
            Invalidate();

            ShowToolTip();
        }

        /// <summary>
        /// Leaving clears hover and arrow state. The pressed state survives only when LastClick
        /// pinned it.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            _IsMouseOver = false;
            _IsArrowOver = false;
            if (_lastClick == false)
                _IsMouseDown = false;
            Invalidate();

            CloseToolTip();
        }

        /// <summary>
        /// Any press marks the control pressed. OnPaint then decides between the select, arrow and
        /// click images.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            _IsMouseDown = true;
            Invalidate();

            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (_lastClick == false)
                _IsMouseDown = false;
            Invalidate();

            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// Order of choice: disabled, then pressed, then hover, then normal. An image missing for
        /// the chosen state leaves that state blank instead of falling back to another image.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Enabled)
            {
                if (_IsMouseDown)
                {
                    // The whole pressed branch depends on ImgClick. Without it, a pressed control
                    // draws no image, even when ImgSelect is set.
                    if (_ImgClick != null)
                    {
                        // A selected image takes precedence over both the arrow and the plain
                        // click image while pressed.
                        if (_ImgSelect != null)
                        {
                            e.Graphics.DrawImage(_ImgSelect, 0,0, this.Width, this.Height);
                        }
                        else
                        {
                            if (_IsArrowOver)
                            {
                                if (_ImgArrowClick != null)
                                {
                                    e.Graphics.DrawImage(_ImgArrowClick, 0, 0, this.Width, this.Height);
                                }
                            }
                            else
                            {
                                e.Graphics.DrawImage(_ImgClick, 0, 0, this.Width, this.Height);
                            }
                        }
                    }
                }
                else if (_IsMouseOver)
                {
                    if (_IsArrowOver)
                    {
                        if (_ImgArrowOver != null)
                        {
                            e.Graphics.DrawImage(_ImgArrowOver, 0, 0, this.Width, this.Height);
                        }
                    }
                    else
                    {
                        if (_ImgOver != null)
                        {
                            e.Graphics.DrawImage(_ImgOver, 0, 0, this.Width, this.Height);
                        }
                    }
                }
                else
                {
                    if (_ImgNormal != null)
                    {
                        e.Graphics.DrawImage(_ImgNormal, 0, 0, this.Width, this.Height);
                    }
                }
            }
            else
            {
                if (_ImgDisable != null)
                    e.Graphics.DrawImage(_ImgDisable, 0, 0, this.Width, this.Height);
            }

            if (DrawUpShadow)
            {
                Rectangle rect = new Rectangle(0, 0, this.Width, 5);

                // A stretched copy of the shadow resource is built on every paint and disposed by
                // the using block.
                using (Image img = Melralia.BizOn.Windows.Forms.Utility.Drawing.CreateStretchImage(Properties.Resources.menu_shadow, rect))
                {
                    e.Graphics.DrawImage(img, 0, 0, this.Width, 5);
                }
            }

            base.OnPaint(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }

        /// <summary>
        /// Shows nothing when tooltips are off or the text is null or empty. The ToolTip is created
        /// once and reused. It appears 20 pixels left of the right edge and 10 above the top, and
        /// pops down after 2 seconds.
        /// </summary>
        private void ShowToolTip()
        {
            if (!_EnabledToolTip || _ToolTipText == null || _ToolTipText.Equals(""))
                return;

            if (_ToolTip == null)
                _ToolTip = new ToolTip();

            _ToolTip.Active = true;
            _ToolTip.AutoPopDelay = 2000;
            _ToolTip.InitialDelay = 100;
            _ToolTip.IsBalloon = false;
            _ToolTip.UseAnimation = true;
            _ToolTip.UseFading = true;
            _ToolTip.Show(_ToolTipText, this, new Point(this.Width - 20, -10));
        }

        /// <summary>
        /// Only deactivates the tooltip instead of disposing it, so the next ShowToolTip can
        /// reactivate the same instance.
        /// </summary>
        private void CloseToolTip()
        {
            if (_ToolTip != null)
            {
                _ToolTip.Active = false;
            }
        }
    }
}
