/*
 * Builds and paints a two-column panel of menu buttons beneath a title image. A caller sets
 * TitleWidth and TitleHeight, then calls MakeTitle to add the title picture, derive the column
 * width and clear the button list. It then calls AddMenu once per entry and finally MakeMenu to
 * position the buttons and size the panel. Clicking a non-blank button passes its name, URL and
 * itself to the MenuToolBar set through MenuToolbar. The Paint handler draws the title band and a
 * column divider, and for the titles "프로그램" and "사이트링크" a separator line placed inside the extra
 * gap that MakeMenu inserts before one row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FORM.SuperPlus.Browser.Properties;

using Melralia.Fuzzy.Windows.Business.Data.Main;
using Melralia.BizOn.Windows.Forms.Utility;
using FORM.SuperPlus.Browser.Menu;

namespace FORM.SuperPlus.Browser.Controls
{
    public class ServiceMenuPanel : mDoubleBufferingPanel
    {
        #region Fields

        /// <summary>
        /// Read at paint time: the title band, its border lines and the column divider are drawn
        /// only while this is Open.
        /// </summary>
        private MID_MENU_STATE _state = MID_MENU_STATE.Open;
        private PictureBox _coreTitle;
        private MID_MENU_TYPE _menuTpye;
        /// <summary>
        /// Must hold a MenuToolBar before any button is clicked, because btn_RunMidMenu casts it to
        /// that type.
        /// </summary>
        private System.Windows.Forms.Control _menuToolBar = null;

        private Brush _titleBrush;
        private int _titleHeight;
        private int _titleWidth;

        private string _titleName = "";
        private Font _midMenuFont = new Font("굴림체", 9, FontStyle.Bold);
        public List<mMenuButton> _midMenuList = new List<mMenuButton>();
        /// <summary>
        /// Button height; MakeMenu's row pitch is this plus one pixel, and the paint handler's
        /// separator position assumes that same pitch.
        /// </summary>
        private int _menuHeight = 24;
        /// <summary>
        /// Width of one column, set by MakeTitle to half of TitleWidth; AddMenu sizes each button
        /// with it.
        /// </summary>
        private int _menuWidth = 0;

        /// <summary>
        /// Extra vertical gap, added once below the title area and once more before the grouped row
        /// for the two special titles.
        /// </summary>
        private int _danSpace = 8;
        /// <summary>
        /// Set by MakeMenu to the laid-out panel height.
        /// </summary>
        public int _totalHeight = 0;

        private Pen _linePen = new Pen(Color.FromArgb(198, 209, 228));

        private Color _foreColor = Color.FromArgb(63, 72, 82);
        #endregion Fields

        #region Constructors (1)

        public ServiceMenuPanel()
        {
            BackColor = Color.FromArgb(220, 227, 241);
            Paint += MidMenuPanel_Paint;

            _titleBrush = new SolidBrush(Color.FromArgb(209, 219, 236));
            Margin = new Padding(0, 0, 0, 0);
        }

        #endregion Constructors

        #region Methods (8)

        // Protected Methods (3) 

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_titleBrush != null)
                {
                    _titleBrush.Dispose();
                }
                if (_linePen != null)
                {
                    _linePen.Dispose();
                }
                if (_midMenuList != null)
                {
                    foreach (mMenuButton item in _midMenuList)
                    {
                        item.Dispose();
                    }
                }

                if (_coreTitle != null)
                {
                    _coreTitle.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        // Public Methods (3) 

        public void AddMenu(string menuName, IPlusMenu iPlusMenu, string url, Color foreColor)
        {
            // The Graphics object is used only to measure the label for the tooltip decision and
            // is disposed at the end.
            Graphics g = CreateGraphics();
            mMenuButton menu = new mMenuButton();
            menu.Size = new Size(_menuWidth, _menuHeight);
            menu.Tag = iPlusMenu;
            menu.Name = menuName;
            // Color.Empty means no color was given, so the default text color is used.
            menu.ForeColor = foreColor.IsEmpty? _foreColor : foreColor;
            menu.BackColor = Color.Transparent;
            menu.TextAlign = ContentAlignment.MiddleLeft;
            // "BLANK" entries become empty, fully transparent cells with no click handler, so they
            // only occupy a grid slot.
            if (menuName == "BLANK")
            {
                menu.MouseHoverForeColor = Color.Transparent;
                menu.MouseHoverBackColor = Color.Transparent;
                menu.MouseLeaveForeColor = Color.Transparent;
                menu.MouseLeaveBackColor = Color.Transparent;
            }
            else
            {
                menu.Text = menuName;
                menu.MouseHoverForeColor = Color.FromArgb(255, 255, 255);
                menu.MouseHoverBackColor = Color.FromArgb(84, 115, 179);
                menu.MouseLeaveForeColor = foreColor.IsEmpty ? _foreColor : foreColor;
                menu.MouseLeaveBackColor = Color.Transparent;
                menu.PrefixSpace = 15;
                menu.PrefixImage = Resources.dot_gray;
                menu.SelectPrefixImage = Resources.dot_white;
                menu.RunMenu += new EventHandler(btn_RunMidMenu);
                menu.Font = _midMenuFont;
                menu.URL = url;
            }
            // Last-state colors copy the hover colors, which are transparent for BLANK cells.
            menu.MouseLastForeColor = menu.MouseHoverForeColor;
            menu.MouseLastBackColor = menu.MouseHoverBackColor;
            menu.UseRightMenu = false;

            // The tooltip is switched on when the label, measured in the menu font, is wider than
            // the half-width button.
            if (g.MeasureString(menuName, _midMenuFont).Width > menu.Width) menu.ToolTip = true;

            // Buttons are only collected here; MakeMenu positions them and adds them to Controls.
            _midMenuList.Add(menu);
            g.Dispose();
        }

        /// <summary>
        /// Lays buttons out in two columns: even indices at x 0, odd indices at x _menuWidth. The
        /// first row starts at 36 + _danSpace = 44, and each new row (every even index after 0)
        /// moves down 25 pixels, or 33 when the group gap applies. For "프로그램" the rows start at 44,
        /// 69, 94 and then 127.
        /// </summary>
        public void MakeMenu()
        {
            int hSpace = 0; // 아이템의 가로 사이
            int vSpace = 1; // 아이템의 세로 사이

            int tySpace = 36;  //타이틀 간격
            int yy = 0;

            int xx = 0;
            int yy2 = 0;

            yy2 += tySpace + _danSpace;

            int danIndex = 0;

            for (int i = 0; i < _midMenuList.Count; i++)
            {
                mMenuButton item = _midMenuList[i];

                xx = (_menuWidth + hSpace) * (i % 2);
                yy = 0;

                // danIndex still holds the previous row's index at this point, so for "프로그램" the
                // gap comes before the fourth row and for "사이트링크" before the fifth.
                if (_titleName == "프로그램")
                {
                    if (danIndex == 2)
                    {
                        yy = _danSpace;
                    }
                }
                else if(_titleName == "사이트링크")
                {
                    if (danIndex == 3)
                    {
                        yy = _danSpace;
                    }
                }

                if (i != 0 && i % 2 == 0)
                {
                    yy2 += _menuHeight + vSpace + yy;
                    danIndex++;
                }

                item.Location = new Point(xx, yy2);
                Controls.Add(item);
            }

            // The height ends 20 pixels below the last row; six items under "프로그램" give 94 + 24 +
            // 20 = 138.
            _totalHeight = yy2 + _menuHeight + 20;
            Size = new Size(Width, _totalHeight);
        }

        /// <summary>
        /// Must run after TitleWidth is set and before AddMenu, since it derives the column width
        /// and clears any buttons already added.
        /// </summary>
        public void MakeTitle(string titleName, Image titleImage, MID_MENU_TYPE menuTpye)
        {
            _titleName = titleName;
            _menuTpye = menuTpye;
            _menuWidth = _titleWidth / 2;

            _coreTitle = new PictureBox();
            _coreTitle.BackgroundImage = titleImage;
            _coreTitle.BackColor = Color.Transparent;
            // The title picture sits at (18, 9) and is sized to the image's own dimensions, so
            // titleImage must not be null.
            _coreTitle.Location = new Point(18, 9);
            _coreTitle.Size = new Size(_coreTitle.BackgroundImage.Width, _coreTitle.BackgroundImage.Height);
            Controls.Add(_coreTitle);

            _midMenuList.Clear();
            // The panel starts at the title size; MakeMenu later replaces the height.
            Size = new Size(_titleWidth, _titleHeight);
        }

        private void btn_RunMidMenu(object sender, EventArgs e)
        {
            // sender is the clicked button; only non-blank buttons are wired to this handler.
            mMenuButton menu = (mMenuButton)sender;
            ((MenuToolBar)_menuToolBar).RunSeivice(menu.Name, menu.URL, menu);
        }

        private void MidMenuPanel_Paint(object sender, PaintEventArgs e)
        {
            #region 상단 제목 그리기
            if (_state == MID_MENU_STATE.Open)
            {
                // The title band fills the top _titleHeight pixels, with a 1px line on top and a
                // two-tone pair of lines at its bottom edge.
                e.Graphics.FillRectangle(_titleBrush, new Rectangle(0, 0, ClientRectangle.Width, _titleHeight));
                e.Graphics.DrawLine(_linePen, 0, 0, Width, 0); // 1px 테두리

                using (Pen color = new Pen(Color.FromArgb(176, 191, 216)))
                {
                    e.Graphics.DrawLine(color, 0, _titleHeight, Width, _titleHeight);
                }
                using (Pen color = new Pen(Color.FromArgb(229, 236, 247)))
                {
                    e.Graphics.DrawLine(color, 0, _titleHeight + 1, Width, _titleHeight + 1);
                }

                // Vertical divider between the two button columns, running from just below the
                // title to the bottom.
                e.Graphics.DrawLine(_linePen, _titleWidth / 2, _titleHeight + 1, _titleWidth / 2, Height);

                int lineY = 0;
                if(_titleName == "프로그램")
                {                    
                    // Places the separator in the group gap: 36 + 25*3 + 8 + 4 - 1 = 122, between
                    // the third row's bottom (94 + 24 = 118) and the fourth row's top (127). The
                    // two segments stop 10 pixels short of each column edge.
                    lineY = 36 + (_menuHeight + 1) * 3 + _danSpace + (_danSpace / 2) - 1;
                    e.Graphics.DrawLine(_linePen, 10, lineY, _titleWidth / 2 - 10, lineY);
                    e.Graphics.DrawLine(_linePen, _titleWidth / 2 + 10, lineY, _titleWidth - 10, lineY);
                }
                else if (_titleName == "사이트링크")
                {
                    // Same formula one row lower: 36 + 100 + 8 + 4 - 1 = 147, between the fourth
                    // row's bottom (143) and the fifth row's top (152).
                    lineY = 36 + (_menuHeight + 1) * 4 + _danSpace + (_danSpace / 2) - 1;
                    e.Graphics.DrawLine(_linePen, 10, lineY, _titleWidth / 2 - 10, lineY);
                    e.Graphics.DrawLine(_linePen, _titleWidth / 2 + 10, lineY, _titleWidth - 10, lineY);
                }
            }
            #endregion 상단 제목 그리기

            #region 좌측 그림자
            // An 8-pixel shadow strip along the left edge is drawn in every state; the image from
            // CreateStretchImage is disposed right after drawing.
            Rectangle usedRect = new Rectangle(0, 0, 8, ClientRectangle.Height);
            using (Image img = ((Image)Resources.left_cbtn_shadow).CreateStretchImage(usedRect))
            {
                e.Graphics.DrawImage(img, 0, 0, 8, ClientRectangle.Height);
            }
            #endregion 좌측 그림자

            #region 하단 그림자
            // Only for "프로그램", a 5-pixel shadow image is drawn across the top of the panel, over
            // the title band.
            if(_titleName == "프로그램")
            {
                usedRect = new Rectangle(0, 0, ClientRectangle.Width, 5);
                using (Image img = ((Image)Resources.menu_shadow).CreateStretchImage(usedRect))
                {
                    e.Graphics.DrawImage(img, 0, 0, ClientRectangle.Width, 5);
                }
            }
            #endregion 하단 그림자
        }
        #endregion Methods

        #region Properties (6)
        /// <summary>
        /// Read-only alias of State.
        /// </summary>
        public MID_MENU_STATE MenuState
        {
            get
            {
                return _state;
            }
        }
        public MID_MENU_TYPE MenuType
        {
            get
            {
                return _menuTpye;
            }
        }
        public MID_MENU_STATE State
        {
            get
            {
                return _state;
            }
            set
            {
                // Only the field changes here; the new value takes effect at the next paint.
                _state = value;
            }
        }
        /// <summary>
        /// Height of the painted title band; MakeTitle also uses it as the initial panel height.
        /// </summary>
        public int TitleHeight
        {
            get
            {
                return _titleHeight;
            }
            set
            {
                _titleHeight = value;
            }
        }
        /// <summary>
        /// Must be set before MakeTitle; half of it becomes the button width and the divider's x
        /// position.
        /// </summary>
        public int TitleWidth
        {
            get
            {
                return _titleWidth;
            }
            set
            {
                _titleWidth = value;
            }
        }

        public System.Windows.Forms.Control MenuToolbar
        {
            set
            {
                _menuToolBar = value;
            }
        }
        #endregion Properties
    }
}
