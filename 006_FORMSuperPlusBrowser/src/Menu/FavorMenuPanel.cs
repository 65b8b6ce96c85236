/*
 * Shows a collapsible favourites block: a painted title strip with a title button and an arrow
 * button, and below it an inner scrolling panel of menu buttons. MakeTitle chooses the title
 * images from a module ID, creates both buttons and empties the button list. AddMenu then appends
 * buttons, and MakeFavorMenu lays them out and works out the open height. MenuOpenHideProc
 * switches between title-only height and full height. TitleHeight and TitleWidth must be set
 * before MakeTitle, and _favorMenu and MenuToolbar before any click, because title clicks,
 * deletions and menu runs are handed to those objects.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FORM.SuperPlus.Browser.Controls;
using FORM.SuperPlus.Browser.Properties;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Fuzzy.Windows.Business.Data.Main;

namespace FORM.SuperPlus.Browser.Menu
{
	public class FavorMenuPanel : mDoubleBufferingPanel
	{
		#region Local members
		/// <summary>
		/// Starts as Open, but MakeTitle overwrites it with the state it is given.
		/// </summary>
		private MID_MENU_STATE _state = MID_MENU_STATE.Open;
		/// <summary>
		/// One font instance is shared by every menu button and is disposed with this panel.
		/// </summary>
		private Font _fovorMenuFont = new Font("굴림체", 9);
		/// <summary>
		/// Buttons are kept in insertion order, which is also their top-to-bottom order in
		/// MakeFavorMenu.
		/// </summary>
		private List<mMenuButton> _fovorMenuList = new List<mMenuButton>();
		/// <summary>
		/// Must hold a MenuToolBar, because btn_RunFavorMenu casts it to that type.
		/// </summary>
		private System.Windows.Forms.Control _menuToolBar = null;

		/// <summary>
		/// Used as the vertical step between rows in MakeFavorMenu, while AddMenu finally sizes
		/// each button 20 tall, leaving 3 pixels between rows.
		/// </summary>
		private int _menuHeight = 23;
		private int _menuWidth = 197;
		/// <summary>
		/// Full open height, computed in MakeFavorMenu and applied by MenuOpenHideProc.
		/// </summary>
		private int _totalHeight = 0;

		private ImageButton _btnArrow;
		private ImageButton _title;

		private Image _titleImageNormal = null;
		private Image _titleImageOver = null;
		private Image _titleImageClick = null;

		/// <summary>
		/// Height of the title strip, used for hit testing, painting, placing the menu panel and
		/// the collapsed size.
		/// </summary>
		private int _titleHeight;
		private int _titleWidth;

		private int _mouseY = 0;

		public FavorMenu _favorMenu;

		/// <summary>
		/// Holds the menu buttons below the title strip; it is created in the constructor but added
		/// to Controls only in MakeFavorMenu.
		/// </summary>
		private mDoubleBufferingPanel _menuPanel;

		#endregion

		#region 생성자

		/// <summary>
		/// Wires this panel's own paint and mouse handlers so the drawn title strip acts like part
		/// of the title.
		/// </summary>
		public FavorMenuPanel()
		{
			this.BackColor = Color.FromArgb(239, 243, 247);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.FavorMenuPanel_Paint);
			this.MouseClick += new MouseEventHandler(FavorMenuPanel_MouseClick);
			this.MouseMove += new MouseEventHandler(FavorMenuPanel_MouseMove);

			this.Margin = new Padding(0, 0, 0, 0);
			this.AutoScroll = false;

			this._menuPanel = new mDoubleBufferingPanel();

		}
		/// <summary>
		/// Disposes the title and arrow buttons, the shared font, every listed menu button, the
		/// three title images and the inner panel.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_btnArrow != null) _btnArrow.Dispose();
				if (_title != null) _title.Dispose();
				if (_fovorMenuFont != null) _fovorMenuFont.Dispose();

				if (_fovorMenuList != null)
				{
					foreach (mMenuButton mbtn in _fovorMenuList)
					{
						mbtn.Dispose();
					}
				}
				if (_titleImageNormal != null) _titleImageNormal.Dispose();
				if (_titleImageOver != null) _titleImageOver.Dispose();
				if (_titleImageClick != null) _titleImageClick.Dispose();
				if (_menuPanel != null) _menuPanel.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Shows a hand cursor inside the title strip: with a 32-pixel title, y = 32 gives a hand
		/// and y = 33 an arrow.
		/// </summary>
		void FavorMenuPanel_MouseMove(object sender, MouseEventArgs e)
		{
			if (!(e.Y > this._titleHeight))
			{
				this.Cursor = Cursors.Hand;
			}
			else
			{
				this.Cursor = Cursors.Arrow;
			}
			this._mouseY = e.Y;
		}

		#endregion

		#region Public Property

		public MID_MENU_STATE MenuState
		{
			get
			{
				return this._state;
			}
		}

		#endregion

		#region Overrides

		/// <summary>
		/// A click on the painted strip outside the title button still counts as a title click when
		/// it falls inside the TitleWidth by TitleHeight rectangle.
		/// </summary>
		void FavorMenuPanel_MouseClick(object sender, MouseEventArgs e)
		{
			Rectangle tRect = new Rectangle(0, 0, this._titleWidth, this._titleHeight);
			if (tRect.Contains(e.X, e.Y))
			{
				this._btnState_Click(null, null);
			}
		}
		/// <summary>
		/// Two 1-pixel lines at y = 0 and y = 1, then a fill from y = 2 with height titleHeight -
		/// 2, cover exactly titleHeight rows; the open state uses the darker colours.
		/// </summary>
		private void FavorMenuPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if (this._state == MID_MENU_STATE.Open)
			{
				using (Pen p = new Pen(Color.FromArgb(72, 94, 141)))
				{
					e.Graphics.DrawLine(p, 0, 0, this._titleWidth, 0);
				}
				using (Pen p = new Pen(Color.FromArgb(86, 113, 168)))
				{
					e.Graphics.DrawLine(p, 0, 1, this._titleWidth, 1);
				}
				using (Brush b = new SolidBrush(Color.FromArgb(93, 122, 182)))
				{
					e.Graphics.FillRectangle(b, 0, 2, this._titleWidth, this._titleHeight - 2);
				}
			}
			else
			{
				using (Pen p = new Pen(Color.FromArgb(176, 191, 216)))
				{
					e.Graphics.DrawLine(p, 0, 0, this._titleWidth, 0);
				}
				using (Pen p = new Pen(Color.FromArgb(255, 255, 255)))
				{
					e.Graphics.DrawLine(p, 0, 1, this._titleWidth, 1);
				}
				using (Brush b = new SolidBrush(Color.FromArgb(210, 221, 240)))
				{
					e.Graphics.FillRectangle(b, 0, 2, this._titleWidth, this._titleHeight - 2);
				}
			}
		}
		/// <summary>
		/// Always sets Open rather than toggling, then passes this panel to _favorMenu. The sender
		/// and args are ignored, so the mouse-click handler can pass nulls.
		/// </summary>
		private void _btnState_Click(object sender, EventArgs e)
		{
			this._state = MID_MENU_STATE.Open;
			this.MenuOpenHideProc(this._state);

			this._favorMenu.MenuOpenHideProc(this);
		}
		/// <summary>
		/// MakeTitle
		/// </summary>
		public void MakeTitle(string moduleID, string menuName, MID_MENU_STATE state)
		{
			// "FL" and any unlisted ID match no image-setting case, so the images keep their
			// earlier values, which are null on a first call.
			switch (moduleID)
			{
				case "FS":
				case "FA":
				case "FB":
					this._titleImageNormal = Resources.btn_favo_01_normal;
					this._titleImageOver = Resources.btn_favo_01_over;
					this._titleImageClick = Resources.btn_favo_01_click;
					break;
				case "FW":
					this._titleImageNormal = Resources.btn_favo_02_normal;
					this._titleImageOver = Resources.btn_favo_02_over;
					this._titleImageClick = Resources.btn_favo_02_click;
					break;
				case "FL":
					break;
				case "FD":
					this._titleImageNormal = Resources.btn_favo_03_normal;
					this._titleImageOver = Resources.btn_favo_03_over;
					this._titleImageClick = Resources.btn_favo_03_click;
					break;
				case "FH":
					this._titleImageNormal = Resources.btn_favo_04_normal;
					this._titleImageOver = Resources.btn_favo_04_over;
					this._titleImageClick = Resources.btn_favo_04_click;
					break;
				case "FP":
					this._titleImageNormal = Resources.btn_favo_09_normal;
					this._titleImageOver = Resources.btn_favo_09_over;
					this._titleImageClick = Resources.btn_favo_09_click;
					break;
				case "FC":
					this._titleImageNormal = Resources.btn_favo_05_1_normal;
					this._titleImageOver = Resources.btn_favo_05_1_over;
					this._titleImageClick = Resources.btn_favo_05_1_click;
					break;
				case "FR":
					this._titleImageNormal = Resources.btn_favo_05_2_normal;
					this._titleImageOver = Resources.btn_favo_05_2_over;
					this._titleImageClick = Resources.btn_favo_05_2_click;
					break;
				case "FX":
					this._titleImageNormal = Resources.btn_favo_06_normal;
					this._titleImageOver = Resources.btn_favo_06_over;
					this._titleImageClick = Resources.btn_favo_06_click;
					break;
				case "자동전표처리":
					this._titleImageNormal = Resources.btn_favo_08_normal;
					this._titleImageOver = Resources.btn_favo_08_over;
					this._titleImageClick = Resources.btn_favo_08_click;
					break;
			}

			// All three title images start as the normal image; MenuOpenHideProc later switches
			// normal and over to the click image while open.
			this._title = new ImageButton();
			this._title.ImgNormal = this._titleImageNormal;
			this._title.ImgOver = this._titleImageNormal;
			this._title.ImgClick = this._titleImageNormal;

			this._title.Location = new Point(0, 0);
			// Fixed 100 by 32, independent of TitleWidth and TitleHeight.
			this._title.Size = new Size(100, 32);
			this._title.Click += new EventHandler(this._btnState_Click);

			this.Controls.Add(this._title);
			// arrow 버튼

			this._btnArrow = new ImageButton();
			// SetArrowBtn writes into _btnArrow, so it must run after the button is created.
			this.SetArrowBtn(state);
			this._btnArrow.Size = new Size(9, 5);
			// Right-aligned with a 7-pixel margin: a 197-pixel title gives x = 197 - 9 - 7 = 181,
			// at y = 13.
			this._btnArrow.Location = new Point(this._titleWidth - this._btnArrow.Size.Width - 5 - 2, 13);
			this._btnArrow.Click += new EventHandler(this._btnState_Click);

			this.Controls.Add(this._btnArrow);

			this._state = state;

			// Empties the list so the AddMenu calls that follow start a new set, and the panel
			// size starts at the title strip only.
			this._fovorMenuList.Clear();

			this.Size = new Size(this._titleWidth, this._titleHeight);
		}

		/// <summary>
		/// A menu whose menuID already has a button is ignored. bDisable only greys the text
		/// colours; it does not change Enabled.
		/// </summary>
		public void AddMenu(string menuName, IPlusMenu iPlusMenu, bool bDisable)
		{
			foreach (mMenuButton mb in _fovorMenuList)
			{
				if (mb.Tag != null && ((IPlusMenu)mb.Tag).menuID == iPlusMenu.menuID) return;
			}

			// Used only to measure the label with the shared font; disposed once measured.
			Graphics graphics = CreateGraphics();

			mMenuButton btn = new mMenuButton();
			btn.Size = new Size(_menuWidth, _menuHeight);
			btn.Text = menuName;
			btn.Name = menuName;
			btn.BackColor = Color.Transparent;
			btn.TextAlign = ContentAlignment.TopLeft;
			if (bDisable)
			{
				btn.MouseLeaveForeColor = Color.FromArgb(195, 195, 195);
				btn.MouseHoverForeColor = Color.FromArgb(195, 195, 195);
			}
			else
			{
				btn.MouseLeaveForeColor = Color.FromArgb(0, 0, 0);
				btn.MouseHoverForeColor = Color.FromArgb(61, 103, 188);
			}
			btn.MouseHoverBackColor = Color.Transparent;
			btn.MouseLeaveBackColor = Color.Transparent;
			btn.RunMenu += new EventHandler(btn_RunFavorMenu);
			btn.Font = _fovorMenuFont;
			btn.UnderLine = true;
			btn.Tag = iPlusMenu;
			btn.PrefixImage = Resources.bt_greydot;
			btn.AutoEllipsis = true;
			btn.AutoSize = false;
			// Replaces the earlier 23-pixel height with 20.
			btn.Size = new Size(_menuWidth, 20);

			SizeF sizef = graphics.MeasureString(menuName, _fovorMenuFont);
			if (iPlusMenu.bMenu)
			{
				string sTestPath = ".\\Form." + iPlusMenu.menuID + ".dll";
				btn.Enabled = true;
			}
			graphics.Dispose();

			btn.TextSize = sizef;

			_fovorMenuList.Add(btn);

			// Removing before adding keeps exactly one MouseDown handler on the button.
			btn.UseRightMenu = false;
			btn.MouseDown -= new MouseEventHandler(btn_MouseDown);
			btn.MouseDown += new MouseEventHandler(btn_MouseDown);
		}
		/// <summary>
		/// A right click opens a one-item delete menu at the button's right edge; the item carries
		/// the button's IPlusMenu in its Tag.
		/// </summary>
		void btn_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				mMenuButton mbtn = (mMenuButton)sender;
				DzSpContextMenuStrip cm = new DzSpContextMenuStrip();
				DzSpToolStripMenuItem item = new DzSpToolStripMenuItem();

				item.Name = "삭제";
				item.Text = "삭제";
				item.Enabled = true;
				item.Tag = mbtn.Tag;
				item.MouseDown += new MouseEventHandler(item_MouseDown);

				cm.Items.Add(item);
				cm.Show(mbtn, new Point(mbtn.Width, 0));
			}
		}
		/// <summary>
		/// Deletion is handed to _favorMenu.EraseFavor; this handler does not remove the button or
		/// relayout.
		/// </summary>
		void item_MouseDown(object sender, MouseEventArgs e)
		{
			DzSpToolStripMenuItem menuItem = (DzSpToolStripMenuItem)sender;

			if (menuItem.Name == "삭제")
			{
				IPlusMenu iPlusMenu = (IPlusMenu)menuItem.Tag;
				_favorMenu.EraseFavor(iPlusMenu);
			}
		}
		/// <summary>
		/// Places the first button at (20, 10) and each later one 23 pixels lower, so the third
		/// sits at y = 56.
		/// </summary>
		public void MakeFavorMenu(int totCountModule, int parentHeight)
		{
			_menuPanel.Controls.Clear();

			int positionXY = 10;
			int positionX = 20;
			int positionY = 0;
			int gapBetweenMenu = 0;

			_menuPanel.Location = new Point(0, this._titleHeight);

			positionY += positionXY;

			for (int i = 0; i < _fovorMenuList.Count; i++)
			{
				mMenuButton btn = _fovorMenuList[i];

				if (i != 0)
				{
					positionY += this._menuHeight + gapBetweenMenu;
				}

				btn.Location = new Point(positionX, positionY);
				this._menuPanel.Controls.Add(btn);
			}

			_totalHeight = positionY + _menuHeight + 5;


            // The open height is the parent height minus the title strips of the other modules:
            // parentHeight 600, 4 modules and a 32-pixel title give 600 - 96 = 504, leaving 472
            // for the menu panel.
            _totalHeight = parentHeight - ((totCountModule - 1) * this._titleHeight);

			this._totalMenuHeight = this._totalHeight - this._titleHeight;

			this.Controls.Add(this._menuPanel);

			// Reapplies the current state so the new heights take effect at once.
			this.MenuOpenHideProc(this._state);
		}
        private int _totalMenuHeight;

		/// <summary>
		/// Runs the menu stored in the button's Tag through the toolbar's RunProc.
		/// </summary>
		void btn_RunFavorMenu(object sender, EventArgs e)
		{
			mMenuButton btn = (mMenuButton)sender;
			IPlusMenu iPlusMenu = (IPlusMenu)btn.Tag;

			((MenuToolBar)_menuToolBar).RunProc(iPlusMenu);
		}
		/// <summary>
		/// Open uses the full height with a scrolling menu panel, so long lists scroll. Any other
		/// state shrinks the panel to the title strip and the menu panel to zero height.
		/// </summary>
		public void MenuOpenHideProc(MID_MENU_STATE state)
		{
			this.SetArrowBtn(state);

			if (state == MID_MENU_STATE.Open)
			{
				this.Size = new Size(this.Width, this._totalHeight);
                this._menuPanel.Size = new System.Drawing.Size(this.Width, this._totalMenuHeight);
				this._menuPanel.AutoScroll = true;

				this._title.ImgNormal = this._titleImageClick;
				this._title.ImgOver = this._titleImageClick;
			}
			else
			{
				this.Size = new Size(this.Width, this._titleHeight);
				this._menuPanel.Size = new Size(this.Width, 0);
				this._menuPanel.AutoScroll = false;

				this._title.ImgNormal = this._titleImageNormal;
				this._title.ImgOver = this._titleImageNormal;
			}			
		}
		/// <summary>
		/// The arrow points up while open and down in any other state.
		/// </summary>
		private void SetArrowBtn(MID_MENU_STATE state)
		{
			if (state == MID_MENU_STATE.Open)
			{
				this._btnArrow.ImgClick = Resources.arrow_up_click;
				this._btnArrow.ImgNormal = Resources.arrow_up_normal;
				this._btnArrow.ImgOver = Resources.arrow_up_over;
			}
			else
			{
				this._btnArrow.ImgClick = Resources.arrow_down_click;
				this._btnArrow.ImgNormal = Resources.arrow_down_normal;
				this._btnArrow.ImgOver = Resources.arrow_down_over;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
		}
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
		}

		#endregion

		#region Public Property

		/// <summary>
		/// The setter only stores the value; size and images change on the next MenuOpenHideProc or
		/// MakeFavorMenu, and paint colours on the next repaint.
		/// </summary>
		public MID_MENU_STATE State
		{
			get
			{
				return this._state;
			}
			set
			{
				this._state = value;
			}
		}
		/// <summary>
		/// Must be set before MakeTitle and MakeFavorMenu, which read it for sizes and layout.
		/// </summary>
		public int TitleHeight
		{
			get
			{
				return this._titleHeight;
			}
			set
			{
				this._titleHeight = value;
			}
		}
		public int TitleWidth
		{
			get
			{
				return this._titleWidth;
			}
			set
			{
				this._titleWidth = value;
			}
		}
		/// <summary>
		/// Write-only; the value is read back only by the cast in btn_RunFavorMenu.
		/// </summary>
		public System.Windows.Forms.Control MenuToolbar
		{
			set
			{
				this._menuToolBar = value;
			}
		}

		#endregion
	}
}
