/*
 * A Label subclass that works as a clickable menu entry. It recolors itself on hover, on leave and
 * when flagged as the last-clicked entry. Over the base label painting it draws optional prefix
 * and postfix images, an underline and a right-aligned string. On mouse down it opens a drop-down
 * of child entries, raises RunMenu, or shows a right-click context menu. Hover, leave and
 * LastClick share _isMouseHover, _lastClick and useSetColor, and OnPaint reads them. PrefixSpace
 * must be assigned before PrefixImage, because the image setter reads it to compute the left
 * padding.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Fuzzy.Windows.Business.Data.Main;

namespace FORM.SuperPlus.Browser.Controls
{
    /// <summary>
    /// Button-like label whose left-click behaviour depends on whether ListMenu holds child
    /// entries.
    /// </summary>
    public class mMenuButton : Label
    {
        private Color _mouseHoverBackColor;     //Mouse가 위에 있을 때의 BackColor
        private Color _mouseHoverForeColor;     //Mouse가 위에 있을 때의 ForeColor
        private Color _mouseLeaveBackColor;     //Mouse가 Leave 했을 때의 BackColor
        private Color _mouseLeaveForeColor;     //Mouse가 Leave 했을 때의 ForeColor
        private Color _mouseLastForeColor;      // 가장 마지막으로 선택한 메뉴의 forecolor
        private Color _mouseLastBackColor;      // 가장 마지막으로 선택한 메뉴의 backcolor
        private SizeF _textSize;                // 계산된 Text Size
        private Image _prefixImage = null;      // 텍스트 앞에 붙는 이미지(Glyph)
        private Image _selectPrefixImage = null;     // 텍스트가 선택되었을 때 텍스트 앞에 붙는 이미지(Glyph)
        private Image _postfixImage = null;     // 텍스트 뒤에 붙는 이미지(Glyph)
        private Image _selectPostfixImage = null;     // 텍스트가 선택되었을 때 텍스트 뒤에 붙는 이미지(Glyph)
        private bool _lastClick = false;        // 마지막 선택된 메뉴를 구별
        /// <summary>
        /// Set to true by any of the six color setters and never reset here. Once it is true, every
        /// color choice uses the custom fields, and any field left unset stays Color.Empty.
        /// </summary>
        private bool useSetColor = false;       // 색상을 수정했을 때 그에 맞는 값을 불러오기 위한 변수
        private bool _isUnderLine = false;       // 마우스가 메뉴 위에 존재할 때 밑줄 표시

        private bool _isMouseHover = false;      // 마우스가 Button 위에 존재하는지 판단
        private int _prefixSpace = 0;           // 이미지가 표시될 때 간격을 조절해주는 변수
        private int _postfixSpace = 0;          // 이미지가 표시될 때 간격을 조절해주는 변수           
        private bool _useRightMenu = true;      // 우측 마우스 버튼시 기능 사용유무
        private bool _useRightTriangle = false;    // 상위 메뉴가 존재할 때 삼각형 표시
        private string _postFixString = "";     // 오른쪽에 정렬될 텍스트를 지정
        private bool _oldLastClick = false;
        private string _url = "";               //link버튼인 경우 웹 경로 지정

        /// <summary>하위 메뉴가 있는 경우</summary>
        private DzSpContextMenuStrip _contextMenu = new DzSpContextMenuStrip();
        /// <summary>
        /// Static, so one ToolTip instance is shared by every mMenuButton.
        /// </summary>
        private static ToolTip tooltip = new ToolTip();
        /// <summary>내버튼 마우스 클릭</summary>
        private DzSpContextMenuStrip _myMenu = new DzSpContextMenuStrip();

        /// <summary>
        /// Used for the drop-down menu, for measuring the underline and for drawing PostFixString,
        /// rather than the label's own Font.
        /// </summary>
        Font _menuFont = new Font("Gulim", 9);
        public mMenuButton _upBtn = null;
        public mMenuButton _downBtn = null;
        public mMenuButton _leftBtn = null;
        public mMenuButton _rightBtn = null;

        /// <summary>
        /// Its count decides the left-click path in OnMouseDown: with entries a drop-down is shown,
        /// with none RunMenu is raised.
        /// </summary>
        private List<IPlusMenu> _listMenu = new List<IPlusMenu>();
        private bool _bToolTip = false;
        public mMenuButton()
        {
            TextAlign = ContentAlignment.MiddleLeft;
            ForeColor = Color.Black;

            _contextMenu.Font = _menuFont;
            _contextMenu.ForeColor = Color.Black;
        }


        /// <summary>
        /// Disposes the images, the owned menus and the font, so images assigned to this control
        /// must not be used elsewhere afterwards. The shared tooltip is only hidden for this
        /// control and is not disposed, because other instances still use it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (tooltip != null) tooltip.Hide(this);

                if (_prefixImage != null) _prefixImage.Dispose();
                if (_selectPrefixImage != null) _selectPrefixImage.Dispose();
                if (_postfixImage != null) _postfixImage.Dispose();
                if (_selectPostfixImage != null) _selectPostfixImage.Dispose();

                if (_contextMenu != null) _contextMenu.Dispose();
                if (_myMenu != null) _myMenu.Dispose();
                if (_menuFont != null) _menuFont.Dispose();
            }
            base.Dispose(disposing);
        }

        public string URL
        {
            get { return this._url; }
            set
            {
                this._url = value;
            }
        }

		/// <summary>
		/// 메뉴나 툴바의 글자 사이즈를 조정해준다.
		/// </summary>
        public SizeF TextSize { set { _textSize = value; } }

        /// <summary>
		/// 우측 마우스 버튼기능 사용유무
        /// </summary>
        public bool UseRightMenu
        { get { return _useRightMenu; } set { _useRightMenu = value; } }

        /// <summary>
        /// 우측에 삼각형 표시 사용유무
        /// </summary>
        public bool UseRightTriagnle
        { get { return _useRightTriangle; } set { _useRightTriangle = value; } }

        #region 마우스 오버 시 Icon 변경
        /// <summary>
        /// The value must be non-null, because its Width is read. The selected image defaults to
        /// the same image only if none was set yet. The left padding becomes _prefixSpace + width +
        /// 5, so the text starts after the image: a space of 4 and a 16 px image give 25. Top,
        /// right and bottom padding are kept.
        /// </summary>
        public Image PrefixImage // PrefixImage
        {
            get { return _prefixImage; }
            set
            {
                this._prefixImage = value;
                if (_selectPrefixImage == null) //_selectPrefixImage가 설정되지 않았을 경우
                {
                    this._selectPrefixImage = value;
                }
                this.Padding = new System.Windows.Forms.Padding(_prefixSpace + _prefixImage.Width + 5, this.Padding.Top, this.Padding.Right, this.Padding.Bottom);
            }
        }

        /// <summary>
        /// Recomputes the left padding from this image's width and also sets the top and bottom
        /// padding to 0. Assigning it after PrefixImage therefore replaces the padding the
        /// PrefixImage setter produced.
        /// </summary>
        public Image SelectPrefixImage // SelectPrefixImage
        {
            get { return _selectPrefixImage; }
            set
            {
                this._selectPrefixImage = value;
                this.Padding = new Padding(_prefixSpace + _selectPrefixImage.Width + 5, 0, this.Padding.Right, 0);
            }
        }

        /// <summary>
        /// Used as the x position of the prefix image in OnPaint. It only enters the padding when a
        /// prefix image is assigned afterwards.
        /// </summary>
        public int PrefixSpace // PrefixSpace
        {
            set { _prefixSpace = value; }
        }

        /// <summary>
        /// Changes no padding. The image is drawn against the right edge in OnPaint, so text
        /// running under it is not pushed aside.
        /// </summary>
        public Image PostfixImage // PostfixImage
        {
            get { return _postfixImage; }
            set
            {
                this._postfixImage = value;
                if (_selectPostfixImage == null) //_selectPostfixImage가 설정되지 않았을 경우
                {
                    this._selectPostfixImage = value;
                }
            }
        }
        public Image SelectPostfixImage // SelectPostfixImage
        {
            get { return _selectPostfixImage; }
            set
            {
                this._selectPostfixImage = value;
            }
        }
        /// <summary>
        /// Gap in pixels between the postfix image and the control's right edge.
        /// </summary>
        public int PostfixSpace // PostfixSpace
        {
            set { _postfixSpace = value; }
        }

        /// <summary>
        /// Drawn right-aligned by OnPaint whenever it is not empty.
        /// </summary>
        public string PostFixString
        {
            set { _postFixString = value; }
        }
        public bool UnderLine
        {
            set { _isUnderLine = value; }
        }

        /// <summary>
        /// Each of these six color setters also turns on useSetColor. Setting only some of them
        /// leaves the others at Color.Empty, which is then used as is.
        /// </summary>
        public Color MouseHoverBackColor // MouseHoverBackColor
        {
            get { return _mouseHoverBackColor; }
            set
            {
                useSetColor = true;
                this._mouseHoverBackColor = value;
            }
        }

        public Color MouseHoverForeColor // MouseHoverForeColor
        {
            get { return _mouseHoverForeColor; }
            set
            {
                useSetColor = true;
                this._mouseHoverForeColor = value;
            }
        }

        public Color MouseLeaveForeColor // MouseLeaveForeColor
        {
            get { return _mouseLeaveForeColor; }
            set
            {
                useSetColor = true;
                this._mouseLeaveForeColor = value;
            }
        }

        public Color MouseLeaveBackColor // MouseLeaveBackColor
        {
            get { return _mouseLeaveBackColor; }
            set
            {
                useSetColor = true;
                this._mouseLeaveBackColor = value;
            }
        }

        public Color MouseLastForeColor // MouseLastForeColor
        {
            get { return _mouseLastForeColor; }
            set
            {
                useSetColor = true;
                this._mouseLastForeColor = value;
            }
        }

        public Color MouseLastBackColor // MouseLastBackColor
        {
            get { return _mouseLastBackColor; }
            set
            {
                useSetColor = true;
                this._mouseLastBackColor = value;
            }
        }

        /// <summary>
        /// Must not be set to null, because OnMouseDown reads Count on every click.
        /// </summary>
        public List<IPlusMenu> ListMenu
        {
            get { return _listMenu; }
            set { _listMenu = value; }
        }

        /// <summary>
        /// Raised on left click when there are no child entries, with this button as sender. It is
        /// also raised from a child item's left click, with that item as sender.
        /// </summary>
        public event EventHandler RunMenu;

		/// <summary>
		/// 현재 마지막 클릭된 메뉴가 여부 체킹
		/// </summary>
        public bool LastClick
        {
            // With custom colors, an unset last-click color falls back to the matching hover
            // color, and the fallback is written back into the field so it persists. Without
            // custom colors, the fixed default pairs are used. Assigning true paints the selected
            // pair and false paints the leave pair.
            set
            {
                _lastClick = value;
                _oldLastClick = _lastClick;
                if (useSetColor)
                {
                    if (_mouseLastForeColor.IsEmpty) _mouseLastForeColor = _mouseHoverForeColor;
                    if (_mouseLastBackColor.IsEmpty) _mouseLastBackColor = _mouseHoverBackColor;

                    if (value)
                    {
                        this.ForeColor = _mouseLastForeColor;
                        this.BackColor = _mouseLastBackColor;
                    }
                    else
                    {
                        this.ForeColor = _mouseLeaveForeColor;
                        this.BackColor = _mouseLeaveBackColor;
                    }
                }
                else
                {
                    if (value)
                    {
                        this.ForeColor = Color.White;
                        this.BackColor = Color.FromArgb(93, 122, 182);
                    }
                    else
                    {
                        this.ForeColor = Color.FromArgb(63, 63, 63);
                        this.BackColor = Color.FromArgb(255, 255, 255);
                    }
                }
            }
            get { return _lastClick; }
        }
        #endregion

        public bool ToolTip
        {
            set { _bToolTip = value; }
            get { return _bToolTip; }
        }

        /// <summary>
        /// Handles clicks on context-menu items. An item named "Favor" shows a fixed message box.
        /// Any other item opens DlgMenuInfo modally with the name and ID taken from the item's Tag.
        /// When the Tag is not an IPlusMenu, nothing happens.
        /// </summary>
        private void infoMyMenu(object sender, EventArgs e)
        {
            IPlusMenu tagMenu = null;
            if (sender is DzSpToolStripMenuItem)
            {
                DzSpToolStripMenuItem item = sender as DzSpToolStripMenuItem;
                tagMenu = item.Tag as IPlusMenu;
                if (item.Name == "Favor")
                    Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("본 기능은 실무버젼에서 제공하는 기능입니다.");
                else
                {
                    if (tagMenu != null)
                    {
                        Dialog.DlgMenuInfo dlg = new Dialog.DlgMenuInfo(tagMenu.menuName, tagMenu.menuID);
                        dlg.ShowDialog();
                    }
                }
            }
        }
        private void registerMyMenu(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Attached to each child item in the drop-down. A right click builds a one-item context
        /// menu tagged with the clicked child's Tag and shows it beside this button. A left click
        /// forwards to RunMenu with the child item as sender, so the handler can read that item's
        /// Tag.
        /// </summary>
        private void item_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (_useRightMenu)
                {
                    DzSpContextMenuStrip myMenu = new DzSpContextMenuStrip();

                    DzSpToolStripMenuItem menuItemDetail = new DzSpToolStripMenuItem();
                    menuItemDetail.Text = "메뉴 정보";
                    menuItemDetail.Name = "Menu";
                    menuItemDetail.Click += new EventHandler(infoMyMenu);
                    myMenu.Items.Add(menuItemDetail);

                    foreach (ToolStripItem menutoolStripItem in myMenu.Items)
                    {
                        if (menutoolStripItem is DzSpToolStripMenuItem)
                        {
                            // The sender here is the child item whose MouseDown fired, so its Tag
                            // carries the child's IPlusMenu to infoMyMenu.
                            menutoolStripItem.Tag = (sender as DzSpToolStripMenuItem).Tag;
                        }
                    }
                    // The point is relative to this button, so the menu opens at the button's
                    // right edge, level with its top.
                    myMenu.Show(this, new Point(this.Width, 0));

                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                if (RunMenu != null) RunMenu(sender, e);
            }
        }

        /// <summary>
        /// Runs when the right-click menu closes and clears the highlight through the LastClick
        /// setter. LastClick therefore ends false even if it was true before the menu opened.
        /// </summary>
        private void myMenu_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            LastClick = false;
        }

        #region Mouse Event
		/// <summary>
		/// 마우스 버튼(Button) Event 핸들러
		/// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The base call runs first, so MouseDown subscribers see the event before any menu is
            // shown.
            base.OnMouseDown(e);

            if (e.Button == MouseButtons.Right)
            {
                if (_useRightMenu)
                {
                    // The right-click menu is offered only for entries without children, and a new
                    // menu is built on every click.
                    if (ListMenu.Count == 0)
                    {
                        DzSpContextMenuStrip myMenu = new DzSpContextMenuStrip();
                        myMenu.Closed += new ToolStripDropDownClosedEventHandler(myMenu_Closed);
                        DzSpToolStripMenuItem menuItemDetail = new DzSpToolStripMenuItem();
                        menuItemDetail.Text = "메뉴 정보";
                        menuItemDetail.Name = "Menu";
                        menuItemDetail.Click += new EventHandler(infoMyMenu);
                        myMenu.Items.Add(menuItemDetail);

                        // The Tag must be null or an IPlusMenu, otherwise this cast throws.
                        IPlusMenu tagMenu = (IPlusMenu)this.Tag;
                        if (tagMenu != null)
                        {
                            // The favorites item is added only when the toolbar reports that this
                            // menu is not already a favorite.
                            if (!Framework.MainFrame._menuToolBar.IsFavorMenu(tagMenu.menuID, tagMenu.moduleID, 0))
                            {
                                menuItemDetail = new DzSpToolStripMenuItem();
                                menuItemDetail.Text = "즐겨찾기 등록";
                                menuItemDetail.Name = "Favor";
                                menuItemDetail.Click += new EventHandler(infoMyMenu);
                                myMenu.Items.Add(menuItemDetail);
                            }
                        }

                        // Every item gets this button's Tag, which infoMyMenu reads to know which
                        // menu to describe.
                        foreach (ToolStripItem menutoolStripItem in myMenu.Items)
                        {
                            if (menutoolStripItem is DzSpToolStripMenuItem)
                            {
                                menutoolStripItem.Tag = this.Tag;
                            }
                        }

                        myMenu.Show(this, new Point(this.Width, 0));
                        this._oldLastClick = this._lastClick;
                        // Highlights the button while its menu is open; myMenu_Closed clears the
                        // highlight when the menu closes.
                        this.LastClick = true;
                    }
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                if (ListMenu.Count > 0)
                {
                    // Cleared first so the items from earlier clicks do not pile up, because
                    // _contextMenu is reused across clicks.
                    _contextMenu.Items.Clear();
                    foreach (IPlusMenu menu in ListMenu)
                    {
                        DzSpToolStripMenuItem menuItem = new DzSpToolStripMenuItem();
                        menuItem.Tag = menu;
                        // Name and Text both take menuName, so two child entries with the same
                        // name get the same item Name.
                        menuItem.Name = menu.menuName;
                        menuItem.Text = menu.menuName;

                        menuItem.Enabled = true;
                        menuItem.MouseDown += new MouseEventHandler(item_MouseDown);
                        _contextMenu.Items.Add(menuItem);
                    }
                    _contextMenu.Show(this, new Point(this.Width, 0));

                }
                else
                {
                    if (RunMenu != null)
                    {
                        RunMenu(this, e);
                    }
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
        }

		/// <summary>
		/// 마우스가 컨트롤 위에 있을 때 Event 핸들러
		/// </summary>
        protected override void OnMouseHover(EventArgs e)
        {
            // Uses the custom hover colors when useSetColor is on, otherwise a fixed default pair.
            // When ToolTip is on, the label's Text is shown 30 px right and 10 px below the bottom
            // for 5000 ms.
            base.OnMouseHover(e);

            Color foreColor = Color.FromArgb(63, 63, 63);
            Color backColor = Color.FromArgb(197, 209, 233);

            if (useSetColor)
            {
                foreColor = _mouseHoverForeColor;
                backColor = _mouseHoverBackColor;
            }

            this.ForeColor = foreColor;
            this.BackColor = backColor;

            if (ToolTip) tooltip.Show(this.Text, this, 30, this.Height + 10, 5000);

            // OnPaint reads this flag to choose the selected images and to allow the underline.
            _isMouseHover = true;
        }

		/// <summary>
		/// 마우스가 컨트롤(Control)에서 블락 되었을 때 Event 핸들러
		/// 마우스행위를 initialize 시키는 부분
		/// 내 스스로레 color set하는 부분
		/// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            // A last-clicked entry keeps a highlighted look after the mouse leaves. With custom
            // colors it restores the hover pair; otherwise it uses the same default pair the
            // LastClick setter uses for true. Other entries return to the leave colors.
            base.OnMouseLeave(e);

            // 마지막 판단
            if (this.LastClick)
            {
                Color foreColor = Color.White;
                Color backColor = Color.FromArgb(93, 122, 182);

                if (useSetColor)
                {
                    foreColor = _mouseHoverForeColor;
                    backColor = _mouseHoverBackColor;
                }
                this.ForeColor = foreColor;
                this.BackColor = backColor;
            }
            else
            {
                Color foreColor = Color.FromArgb(63, 63, 63);
                Color backColor = Color.FromArgb(255, 255, 255);
                if (useSetColor)
                {
                    foreColor = _mouseLeaveForeColor;
                    backColor = _mouseLeaveBackColor;
                }
                this.ForeColor = foreColor;
                this.BackColor = backColor;
            }
            if (ToolTip) tooltip.Hide(this);
            _isMouseHover = false;
        }
        #endregion

        /// <summary>
        /// Fills and then outlines a triangle pointing left inside the given box, using the same
        /// color for both. For x=0, y=0, width=6, height=10 the points are (6,0), (0,5) and (6,10).
        /// </summary>
        public void DrawTriangle(System.Drawing.Graphics g, int x, int y, int width, int height, Color color)
        {
            Point[] points = new Point[3];
            points[0].X = x + width;
            points[0].Y = y;
            points[1].X = x;
            points[1].Y = y + height / 2;
            points[2].X = x + width;
            points[2].Y = y + height;

            using (Brush brush = new SolidBrush(color))
            {
                g.FillPolygon(brush, points);
            }
            using (Pen pen = new Pen(color))
            {
                g.DrawPolygon(pen, points);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base label paints the background and text first, and everything below is drawn
            // on top of it.
            base.OnPaint(e);

            // The underline appears only when enabled and the entry is hovered or last-clicked.
            if(this._isUnderLine && (this._isMouseHover || this._lastClick))
            {
                // Measured with _menuFont, so the underline length matches that font rather than
                // the label's Font.
                SizeF size = e.Graphics.MeasureString(this.Text, this._menuFont);
                int adjust = 0;
                if (this.TextAlign == ContentAlignment.MiddleLeft || this.TextAlign == ContentAlignment.MiddleCenter || this.TextAlign == ContentAlignment.MiddleRight)
                {
                    // Centers the line vertically for the middle alignments: Height 24 and a text
                    // height of 12 give adjust 6. BottomCenter and BottomRight use the full
                    // Height, and all other alignments use 0.
                    adjust = (this.Height - size.ToSize().Height) / 2;
                }
                else if (this.TextAlign == ContentAlignment.BottomCenter || this.TextAlign == ContentAlignment.BottomRight)
                {
                    adjust = this.Height;
                }
                // Drawn in the hover fore color, which stays Color.Empty unless
                // MouseHoverForeColor was set.
                using (Pen pen = new Pen(this._mouseHoverForeColor))
                {
                    if (this._prefixImage != null)
                    {
                        // The line sits 2 px above the bottom of the measured text for the middle
                        // alignments and 4 px above it otherwise.
                        float Y = (this.TextAlign == ContentAlignment.MiddleLeft || this.TextAlign == ContentAlignment.MiddleCenter || this.TextAlign == ContentAlignment.MiddleRight) ? (adjust + size.Height -2):(adjust + size.Height -4);
                        e.Graphics.DrawLine(pen, _prefixImage.Width + this.Padding.Left, Y, (_prefixImage.Width + this.Padding.Left + size.Width) - 2, Y);
                    }
                    else
                    {
                        // Without a prefix image, the line runs from the left padding across the
                        // measured text width, at the bottom of the text.
                        e.Graphics.DrawLine(pen, this.Padding.Left, adjust + size.Height, this.Padding.Left + size.Width, adjust + size.Height);
                    }
                }
            }
            // Shows the selected prefix image while hovered and the normal one otherwise, at x =
            // _prefixSpace. For the middle alignments it is centered: Height 24, an image 16 px
            // high and top padding 0 give y = 4. Other alignments offset it by the image height.
            if (this._isMouseHover && this._selectPrefixImage != null)
            {
                e.Graphics.DrawImage(this._selectPrefixImage, this._prefixSpace, this.Padding.Top + ((this.TextAlign == ContentAlignment.MiddleLeft || this.TextAlign == ContentAlignment.MiddleCenter || this.TextAlign == ContentAlignment.MiddleRight) ? ((this.Height - this._selectPrefixImage.Height) / 2) : this._selectPrefixImage.Height));
            }
            else if (!this._isMouseHover && this._prefixImage != null)
            {
                e.Graphics.DrawImage(this._prefixImage, this._prefixSpace, this.Padding.Top + ((this.TextAlign == ContentAlignment.MiddleLeft || this.TextAlign == ContentAlignment.MiddleCenter || this.TextAlign == ContentAlignment.MiddleRight) ? ((this.Height - this._prefixImage.Height) / 2) : this._prefixImage.Height));
            }

            // Right-aligned: Width 200, an image 16 px wide and a space of 4 put it at x = 180. It
            // is centered vertically for the middle alignments and placed at Padding.Top
            // otherwise.
            if (this._isMouseHover && this._selectPostfixImage != null)
            {
                e.Graphics.DrawImage(this._selectPostfixImage, this.Width - this._selectPostfixImage.Width - this._postfixSpace, this.Padding.Top + ((this.TextAlign == ContentAlignment.MiddleLeft || this.TextAlign == ContentAlignment.MiddleCenter || this.TextAlign == ContentAlignment.MiddleRight) ? ((this.Height - this._selectPostfixImage.Height) / 2) : 0));
            }
            else if (!this._isMouseHover && this._postfixImage != null)
            {
                e.Graphics.DrawImage(this._postfixImage, this.Width - this._postfixImage.Width - this._postfixSpace, this.Padding.Top + ((this.TextAlign == ContentAlignment.MiddleLeft || this.TextAlign == ContentAlignment.MiddleCenter || this.TextAlign == ContentAlignment.MiddleRight) ? ((this.Height - this._postfixImage.Height) / 2) : 0));
            }
            
            // Drawn in the current ForeColor inside a box ending 15 px before the right edge,
            // right-aligned and vertically centered. Text that does not fit is trimmed at a
            // character boundary.
            if (this._postFixString != String.Empty)
            {
                using (StringFormat drawFormat = new StringFormat())
                {
                    drawFormat.Alignment = StringAlignment.Far;
                    drawFormat.LineAlignment = StringAlignment.Center;
                    drawFormat.Trimming = StringTrimming.Character;

                    e.Graphics.DrawString(this._postFixString, this._menuFont, new SolidBrush(this.ForeColor), new RectangleF(0, 0, this.Width - 15, this.Height + 1), drawFormat);
                }
            }

            if (this._isMouseHover && _useRightTriangle)
            {

            }
        }
    }
}
