/*
 * A borderless window that draws its own border, caption bar and a row of image buttons, and
 * handles its own resizing, maximizing and caption dragging. The constructor fills buttonObjects.
 * ButtonOjbectArea turns each key into a fixed rectangle measured from the right edge. OnPaint
 * draws the buttons, and the mouse handlers move each ButtonObjectInfo through None, Move and
 * Click, acting only when the left button is released. A resize runs from OnMouseDown, which
 * records the edge, through OnMouseMove, which draws a reversible frame via ResizeRect, to
 * OnMouseUp, which applies the bounds. Setting Logined reveals the navigation buttons.
 * SetTitleInfo needs 회사 to be set first.
 */
#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Melralia.BizOn.Windows.Forms;
using Melralia.Fuzzy.Windows.UI;
using Melralia.Digital.SystemRepository;
using FORM.SuperPlus.Browser.Controls;
using FORM.SuperPlus.Browser.Dialog;
using Melralia.Fuzzy.Windows.UI.UIElements;
using FORM.SuperPlus.Browser.Main;
using FORM.SuperPlus.Browser.Properties;
using FORM.SuperPlus.Browser.UI;
using Color = System.Drawing.Color;
using Pen = System.Drawing.Pen;
using Rectangle = System.Drawing.Rectangle;
using FontStyle = FORM.SuperPlus.Browser.UI.FontStyle;
using Size = System.Drawing.Size;
using Melralia.Interface.Business.Object;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
#endregion
namespace FORM.SuperPlus.Browser.Base
{
	/// <summary>
	/// Base form whose caption buttons, title text buttons and split-view option are shared by
	/// derived windows; DockWindows is the hook they override.
	/// </summary>
	public class ViewContainerBase : FormBase
	{

        /// <summary>
        /// Used together with ReleaseCapture in OnMouseMoveNonClinetArea, so that a left drag on
        /// the caption area moves the window.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Released right before SendMessage so the form's own mouse capture does not keep the
        /// following native drag from starting.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

		/// <summary>
		/// 메인 컨텐츠 클릭 이벤트
		/// </summary>
		public event EventHandler<MainContentClickEventAgrs> OnMainContentClick;

		/// <summary>
		/// Keys here must match the cases in ButtonOjbectArea, or the button gets Rectangle.Empty;
		/// Logined and the click handlers index several keys directly, so removing one throws
		/// KeyNotFoundException.
		/// </summary>
		private IDictionary<string, ButtonObjectInfo> buttonObjects = null;
		/// <summary>
		/// Backing field for Logined; setting it to false only stores the value and never hides
		/// buttons that were already shown.
		/// </summary>
		private Boolean logined = false;
		/// <summary>
		/// Screen coordinates of the cursor at the previous resize step; ResizeRect replaces it on
		/// every call, so each step measures only the movement since the last one.
		/// </summary>
		private Point _oldPos;
		private Point _newPos;
		/// <summary>
		/// True from a left press outside TitleArea until the next mouse-up; while true, mouse
		/// moves redraw the rubber-band frame.
		/// </summary>
		private Boolean _isPressedSize = false;
		/// <summary>
		/// Cleared when the window is maximized, so edge cursors and resizing stop until it is
		/// restored to Normal.
		/// </summary>
		private Boolean _isResizable = true;
		/// <summary>
		/// The frame currently drawn on screen; a reversible frame is erased by drawing the same
		/// rectangle again, so this must always equal what was last drawn. It is reset to zero size
		/// after the mouse-up.
		/// </summary>
		private Rectangle _rectPoint = new Rectangle(0, 0, 0, 0);
		/// <summary>
		/// Bounds being built during a drag; it starts as this.Bounds on mouse-down and is applied
		/// as the new Bounds on mouse-up.
		/// </summary>
		private Rectangle _windowRect;
		/// <summary>
		/// Edge code from CheckPosition, laid out like a numeric keypad: 7, 8 and 9 for top-left,
		/// top and top-right, 4 and 6 for left and right, 1, 2 and 3 for the bottom row, and 5 for
		/// the interior.
		/// </summary>
		private int _cursorPosition;
		/// <summary>
		/// Minimum width and height enforced by ResizeRect; they equal the MinimumSize set in
		/// InitializeComponent.
		/// </summary>
		public int _minSize_x = 1024;
		public int _minSize_y = 738;
		/// <summary>
		/// Used for the version text drawn in the caption after login.
		/// </summary>
		private Font _verFont = new Font("굴림", 9, System.Drawing.FontStyle.Bold);
		private Font _productFont = new Font("굴림", 9, System.Drawing.FontStyle.Bold);
		/// <summary>
		/// Set by SetTitleInfo; OnPaintCaption draws the title extras only once this is true,
		/// because they read seasonChangeButton, which is null before that call.
		/// </summary>
		private Boolean _setTitleInfo = false;
		private Melralia.Interface.Business.Object.I회사 b회사 = null;

		private Font _couponFont = new Font("굴림체", 9f, System.Drawing.FontStyle.Bold);
		/// <summary>
		/// After LoadDivideHorizontal or SaveDivideHorizontal it holds 1 for horizontal and 0 for
		/// vertical, and the repository is no longer read.
		/// </summary>
		private int _divideHorizontal = -1; // -1 값은 아직 가로 세로 분할이 결정되지 않았을 경우 설정되는 값이다.
		public Melralia.Interface.Business.Object.I사용자 사용자 = null;

		/// <summary>
		/// Popup with Horizontal and Vertical items, shown when the 화면분할 button is right-clicked.
		/// </summary>
		private DzSpContextMenuStrip menuDivide = new DzSpContextMenuStrip();

		/// <summary>
		/// Owns toolTip, so disposing components in Dispose also disposes the tooltip.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolTip toolTip;

		/// <summary>
		/// The setter calls Refresh so the caption repaints at once, but it does not call
		/// SetTitleInfo, so the text buttons keep their old text until that method runs again.
		/// </summary>
		public Melralia.Interface.Business.Object.I회사 회사
		{
			get
			{
				return this.b회사;
			}
			set
			{
				this.b회사 = value;
				this.Refresh();
			}
		}

		/// <summary>
		/// 회사변경 버튼 컨트롤 이다.
		/// </summary>
		private FourStateTextButton compChangeButton = null;

		/// <summary>
		/// 기수 연도 변경 버튼 컨트롤 이다.
		/// </summary>
		private FourStateTextButton seasonChangeButton = null;

		/// <summary>
		/// 데이터 컨버트 버튼
		/// </summary>
		public FourStateTextButton dataConvertButton = null;

		/// <summary>
		/// Drawn in the caption only while not logged in; set through SetCustomer.
		/// </summary>
		private String 고객명;

		/// <summary>
		/// Image button created hidden; the Logined setter moves it just left of the 뒤로 button but
		/// leaves it hidden.
		/// </summary>
		ImageButton _rsButton;

		/// <summary>
		/// Builds the eight caption buttons in a fixed order. Back, forward, help, split and detach
		/// start with Visible false and appear only when Logined becomes true. Minimize, maximize
		/// and close leave Visible at the ButtonObjectInfo default.
		/// </summary>
		public ViewContainerBase()
		{
			InitializeComponent();
			// The form paints its whole caption and border in OnPaint, so user painting with
			// double buffering is turned on to avoid flicker.
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.BackColor = Color.FromArgb(227, 234, 245);

			if (buttonObjects == null) buttonObjects = new Dictionary<string, ButtonObjectInfo>();

            ButtonObjectInfo obj;
			obj = new ButtonObjectInfo(ButtonObjectStyle.Image);
			obj.Key = "뒤로";
            obj.NormalImage = Properties.Resources.top_rbtn_prev_normal;
            obj.DisableImage = Properties.Resources.top_rbtn_prev_disable;
            obj.ClickImage = Properties.Resources.top_rbtn_prev_click;
            obj.OverImage = Properties.Resources.top_rbtn_prev_over;
			obj.ToolTip = "뒤로 (Ctrl + <)";
			obj.Visible = false;
			buttonObjects.Add(obj.Key, obj);

			obj = new ButtonObjectInfo(ButtonObjectStyle.Image);
			obj.Key = "앞으로";
			obj.NormalImage = Properties.Resources.top_rbtn_next_normal;
			obj.DisableImage = Properties.Resources.top_rbtn_next_disable;
			obj.ClickImage = Properties.Resources.top_rbtn_next_click;
			obj.OverImage = Properties.Resources.top_rbtn_next_over;
			obj.ToolTip = "앞으로 (Ctrl + >)";
			obj.Visible = false;
			buttonObjects.Add(obj.Key, obj);

			obj = new ButtonObjectInfo(ButtonObjectStyle.Image);
			obj.Key = "도움말";
			obj.NormalImage = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_HELP_NORMAL);
			obj.DisableImage = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_HELP_DISABLE);
			obj.ClickImage = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_HELP_CLICK);
			obj.OverImage = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_HELP_OVER);
			obj.ToolTip = "Smart A 의 도움말 페이지로 이동합니다.";
			obj.Visible = false;
			buttonObjects.Add(obj.Key, obj);

			obj = new ButtonObjectInfo(ButtonObjectStyle.Image);
			obj.Key = "화면분할";
			obj.NormalImage = Properties.Resources.top_rbtn_grid_normal;
			obj.DisableImage = Properties.Resources.top_rbtn_grid_disable;
			obj.ClickImage = Properties.Resources.top_rbtn_grid_click;
			obj.OverImage = Properties.Resources.top_rbtn_grid_over;
			obj.ToolTip = "실행된 메뉴 화면을 분할 하여 표시합니다.";
			obj.Visible = false;
			buttonObjects.Add(obj.Key, obj);

			// ImageToggle buttons keep one image set per ButtonObjectStatus index, and Style holds
			// the index of the set in use.
			obj = new ButtonObjectInfo(ButtonObjectStyle.ImageToggle);
			obj.Key = "창분리";
			
			obj.NormalImages[(int)ButtonObjectStatus.Active] = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_DEATTACH_NORMAL);
			obj.DisableImages[(int)ButtonObjectStatus.Active] = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_DEATTACH_DISABLE);
			obj.ClickImages[(int)ButtonObjectStatus.Active] = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_DEATTACH_CLICK);
			obj.OverImages[(int)ButtonObjectStatus.Active] = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_DEATTACH_OVER);
			
			obj.NormalImages[(int)ButtonObjectStatus.DeActive] = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_ATTACH_NORMAL);
			obj.DisableImages[(int)ButtonObjectStatus.DeActive] = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_ATTACH_DISABLE);
			obj.ClickImages[(int)ButtonObjectStatus.DeActive] = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_ATTACH_CLICK);
			obj.OverImages[(int)ButtonObjectStatus.DeActive] = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_ATTACH_OVER);
			
			obj.ToolTip = "실행된 메뉴 화면들을 독립적으로 창을 분리하여 표시합니다.";
			obj.Visible = false;
			// Starts Active; each left click in OnMouseUpButtonObjects flips it before DockWindows
			// is called.
			obj.Style = (int)ButtonObjectStatus.Active;
			buttonObjects.Add(obj.Key, obj);

			obj = new ButtonObjectInfo(ButtonObjectStyle.Image);
			obj.Key = "최소화";
			obj.NormalImage = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_MIN_NORMAL);
			obj.DisableImage = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_MIN_DISABLE);
			obj.ClickImage = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_MIN_CLICK);
			obj.OverImage = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_MIN_OVER);
			buttonObjects.Add(obj.Key, obj);

			obj = new ButtonObjectInfo(ButtonObjectStyle.ImageToggle);
			obj.Key = "최대화";
			
			obj.NormalImages[(int)ButtonObjectStatus.Active] = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_MAX_NORMAL);
			obj.DisableImages[(int)ButtonObjectStatus.Active] = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_MAX_DISABLE);
			obj.ClickImages[(int)ButtonObjectStatus.Active] = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_MAX_CLICK);
			obj.OverImages[(int)ButtonObjectStatus.Active] = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_MAX_OVER);

			obj.NormalImages[(int)ButtonObjectStatus.DeActive] = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_DEFAULT_NORMAL);
			obj.DisableImages[(int)ButtonObjectStatus.DeActive] = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_DEFAULT_DISABLE);
			obj.ClickImages[(int)ButtonObjectStatus.DeActive] = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_DEFAULT_CLICK);
			obj.OverImages[(int)ButtonObjectStatus.DeActive] = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_DEFAULT_OVER);
			// The maximize button's Style is flipped between the literal values 0 and 1 by both
			// the click handler and the caption double-click.
			obj.Style = (int)ButtonObjectStatus.Active;

			buttonObjects.Add(obj.Key, obj);

			
			//	종료
			obj = new ButtonObjectInfo(ButtonObjectStyle.Image);
			obj.Key = "종료";
			obj.NormalImage = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_CLOSE_NORMAL);
			obj.DisableImage = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_CLOSE_DISABLE);
			obj.ClickImage = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_CLOSE_CLICK);
			obj.OverImage = ResourceLoader.GetImage(ImageStyle.MAIN_SYSTEM_BUTTON_CLOSE_OVER);
			buttonObjects.Add(obj.Key, obj);


			_rsButton = new ImageButton();
			_rsButton.ImgClick = Properties.Resources.top_rbtn_as_click;
			_rsButton.ImgNormal = Properties.Resources.top_rbtn_as_normal;
			_rsButton.ImgOver = Properties.Resources.top_rbtn_as_over;
			_rsButton.ImgDisable = Properties.Resources.top_rbtn_as_disable;
			// The button is sized to its click image, so every image is expected to share those
			// dimensions.
			_rsButton.Size = new Size(_rsButton.ImgClick.Size.Width, _rsButton.ImgClick.Size.Height);
			Controls.Add(_rsButton);
			_rsButton.Visible = false;
			_rsButton.Click += _rsButton_Click;
			_rsButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;

			DzSpToolStripMenuItem menuItem = new DzSpToolStripMenuItem();
			// The Name values "Horizontal" and "Vertical" are compared in itemOpt_Click and in the
			// right-click handler, so they must not change.
			menuItem.Name = "Horizontal";
			menuItem.Text = "가로분할";
			menuItem.Click += new System.EventHandler(this.itemOpt_Click);
			menuItem.Checked = false;
			this.menuDivide.Items.Add(menuItem);

			menuItem = new DzSpToolStripMenuItem();
			menuItem.Name = "Vertical";
			menuItem.Text = "세로분할";
			menuItem.Click += new System.EventHandler(this.itemOpt_Click);
			menuItem.Checked = false;
			this.menuDivide.Items.Add(menuItem);
        }

        private void _rsButton_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Called right after the 창분리 toggle changes state; it does nothing here, and subclasses
        /// supply the real behavior.
        /// </summary>
        protected virtual void DockWindows()
        {
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }
        /// <summary>
        /// Every caption position is computed from Width, so the form is repainted synchronously
        /// before the base size logic runs.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            this.Refresh();
            base.OnSizeChanged(e);
        }

		/// <summary>
		/// Fixed 22x20 slots at y 2, laid out right to left with 1 px gaps and an extra 8 px gap
		/// before 창분리 and before 앞으로. With Width 1024: 종료 x 998, 최대화 975, 최소화 952, 창분리 922, 화면분할
		/// 899, 도움말 876, 앞으로 846, 뒤로 823. Unknown keys give Rectangle.Empty.
		/// </summary>
		protected Rectangle ButtonOjbectArea(String key)
		{
			switch (key)
			{
				case "종료":   //22 X 20
					return new Rectangle(this.Width - 4 - 22, 2, 22, 20);
				case "최대화":
					return new Rectangle(this.Width - 4 - 22 - 1 - 22, 2, 22, 20);
				case "최소화":
					return new Rectangle(this.Width - 4 - 22 - 1 - 22 - 1 - 22, 2, 22, 20);
                case "창분리":
					return new Rectangle(this.Width - 4 - 22 - 1 - 22 - 1 - 22 - 8 - 22, 2, 22, 20);
				case "화면분할":
					return new Rectangle(this.Width - 4 - 22 - 1 - 22 - 1 - 22 - 8 - 22 - 1 - 22, 2, 22, 20);
				case "도움말":
					return new Rectangle(this.Width - 4 - 22 - 1 - 22 - 1 - 22 - 8 - 22 - 1 - 22 - 1 - 22, 2, 22, 20);
				case "앞으로":
					return new Rectangle(this.Width - 4 - 22 - 1 - 22 - 1 - 22 - 8 - 22 - 1 - 22 - 1 - 22 - 8 - 22, 2, 22, 20);
				case "뒤로":
					return new Rectangle(this.Width - 4 - 22 - 1 - 22 - 1 - 22 - 8 - 22 - 1 - 22 - 1 - 22 - 8 - 22 - 1 - 22, 2, 22, 20);
				// Caption strips 24 px high; with Width 1024 the three logged-in pieces start at x
				// 2, 831 and 869.
				case "캡션바":
					return new Rectangle(2, 2, this.Width - 4, 24);
				case "로그인후캡션바1":
					return new Rectangle(2, 2, this.Width - 155 - 38, 24);
				case "로그인후캡션바2":
					return new Rectangle(this.Width - 155 - 38, 2, 38, 24);
				case "로그인후캡션바3":
					return new Rectangle(this.Width - 155, 2, 155, 24);
				default:
					return Rectangle.Empty;
			}
		}

		/// <summary>
		/// Answers only the "인증" request: it reads a string from Inputs under a fixed key and
		/// writes a fixed value into Outputs under that string. Any other request ID is ignored.
		/// </summary>
		protected override void OnRequest(string strRequestID)
		{
			if ("인증".Equals(strRequestID))
			{
				String requestID = this.Inputs["3CEE2225-492D-4c38-B6DA-01F3307CDD3B"] as String;
				this.Outputs[requestID] = "CD71E50A-F588-46e8-9AED-5FFCC9ACA59C";
			}
		}

		#region 캡션바

		/// <summary>
		/// Order matters: the caption background is painted over the border area, and the buttons
		/// are painted last so they sit on top of the caption.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			this.OnPaintBorder(e);
			this.OnPaintCaption(e);
			this.OnPaintButtonObjects(e);
			base.OnPaint(e);
		}

		private void OnPaintBlank(PaintEventArgs e)
		{
		}

		private void OnPaintBorder(PaintEventArgs e)
		{
            // The outline is inset by 1 px, so its right and bottom lines fall on Width-1 and
            // Height-1.
            e.Graphics.DrawRectangle(ResourceLoader.GetPen(PenStyle.MAIN_BORDER), new Rectangle(1, 1, this.Width - 2, this.Height - 2));
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			this.OnMouseLeaveButtonObjects(e);
		}
		/// <summary>
		/// Resets every button to None so that the next hover over a button runs
		/// OnMouseMoveButtonObjects again; that method only switches image and shows a tooltip when
		/// the status is not already Move.
		/// </summary>
		private void OnMouseLeaveButtonObjects(EventArgs e)
		{
			foreach (KeyValuePair<String, ButtonObjectInfo> obj in buttonObjects)
			{
				obj.Value.MouseStatus = MouseStatus.None;
				this.Invalidate(ButtonOjbectArea(obj.Key));
			}
		}

		/// <summary>
		/// Created lazily by SetTitleInfo. Its position is set again on every logged-in paint in
		/// OnPaintCaption. A click raises OnMainContentClick with 데이터컨버트.
		/// </summary>
		private void CreateDataConvertButton()
		{
			dataConvertButton = new FourStateTextButton();
			dataConvertButton.NormalLeftImage = Properties.Resources.headertextbg_left_normal;
			dataConvertButton.NormalCenterImage = Properties.Resources.headertextbg_pattern_normal;
			dataConvertButton.NormalRightImage = Properties.Resources.headertextbg_right_normal;
			dataConvertButton.HoverLeftImage = Properties.Resources.headertextbg_left_over;
			dataConvertButton.HoverCenterImage = Properties.Resources.headertextbg_pattern_over;
			dataConvertButton.HoverRightImage = Properties.Resources.headertextbg_right_over;
			dataConvertButton.ClickLeftImage = Properties.Resources.headertextbg_left_click;
			dataConvertButton.ClickCenterImage = Properties.Resources.headertextbg_pattern_click;
			dataConvertButton.ClickRightImage = Properties.Resources.headertextbg_right_click;

			dataConvertButton.ForeColor = Color.White;

			dataConvertButton.Click += new EventHandler(this.dataConvertButton_Click);
			dataConvertButton.Paint += new System.Windows.Forms.PaintEventHandler(this.dataConvertButton_Paint);

			Controls.Add(this.dataConvertButton);
		}
		private void dataConvertButton_Paint(object sender, PaintEventArgs e)
		{
		}

		private void dataConvertButton_Click(object sender, EventArgs e)
		{
			// With no subscribers, the click does nothing.
			if (OnMainContentClick != null) OnMainContentClick(this, new MainContentClickEventAgrs(MainContentType.데이터컨버트));
		}

		private void CreateSeasonChangeButton()
		{
			seasonChangeButton = new FourStateTextButton();
			seasonChangeButton.NormalLeftImage = Properties.Resources.headertextbg_left_normal;
			seasonChangeButton.NormalCenterImage = Properties.Resources.headertextbg_pattern_normal;
			seasonChangeButton.NormalRightImage = Properties.Resources.headertextbg_right_normal;
			seasonChangeButton.HoverLeftImage = Properties.Resources.headertextbg_left_over;
			seasonChangeButton.HoverCenterImage = Properties.Resources.headertextbg_pattern_over;
			seasonChangeButton.HoverRightImage = Properties.Resources.headertextbg_right_over;
			seasonChangeButton.ClickLeftImage = Properties.Resources.headertextbg_left_click;
			seasonChangeButton.ClickCenterImage = Properties.Resources.headertextbg_pattern_click;
			seasonChangeButton.ClickRightImage = Properties.Resources.headertextbg_right_click;

			seasonChangeButton.ForeColor = Color.White;

			seasonChangeButton.Click += new EventHandler(this.seasonChangeButton_Click);
			seasonChangeButton.ToolTip = "[Shift+F2] - 작업 기수/연도를 변경합니다.";
			seasonChangeButton.Paint += new System.Windows.Forms.PaintEventHandler(this.seasonChangeButton_Paint);

			Controls.Add(this.seasonChangeButton);
		}

		/// <summary>
		/// Draws two underlines: one under the period text and one under the year suffix. The
		/// suffix width comes from a fixed sample string, not from the real year. Example: button
		/// 200, text 180, suffix 60. The period part is then 120 wide, so X is (200-60-120)/2 = 10
		/// and the first line runs 10 to 130. The second starts 10 px later at 140 and ends at 185.
		/// </summary>
		private void seasonChangeButton_Paint(object sender, PaintEventArgs e)
		{
			
			int X = 0;
			SizeF stringSize, stringSize1;
			stringSize = e.Graphics.MeasureString(this.seasonChangeButton.Text, ResourceLoader.GetFont(FontStyle.MAIN_CAPTION_FONT_01));
			stringSize1 = e.Graphics.MeasureString(" (2013년도)", ResourceLoader.GetFont(FontStyle.MAIN_CAPTION_FONT_01));
			SizeF transStr = new SizeF(stringSize.Width - stringSize1.Width, stringSize.Height);
			using (Pen pen = new Pen(Color.FromArgb(179, 193, 227), 1))
			{
				X = (this.seasonChangeButton.Size.Width - (int)stringSize1.Width - (int)transStr.Width) / 2;
				e.Graphics.DrawLine(pen, X, (stringSize.Height + 5), X + transStr.Width, (stringSize.Height + 5));
				X = X + (int)transStr.Width + 10;
				e.Graphics.DrawLine(pen, X, (stringSize1.Height + 5), X + stringSize1.Width - 15, (stringSize1.Height + 5));
			}
		}

		/// <summary>
		/// Asks subscribers to open the period/year change; nothing happens when no handler is
		/// attached.
		/// </summary>
		private void seasonChangeButton_Click(object sender, EventArgs e)
		{
			if (OnMainContentClick != null) OnMainContentClick(this, new MainContentClickEventAgrs(MainContentType.기수연도변경));
		}

		/// <summary>
		/// Created lazily by SetTitleInfo, which also sets its text, size and x position of 24 next
		/// to the 20 px logo.
		/// </summary>
		private void CreateCompanyChangeButton()
		{
			compChangeButton = new FourStateTextButton();
			compChangeButton.NormalLeftImage = Properties.Resources.headertextbg_left_normal;
			compChangeButton.NormalCenterImage = Properties.Resources.headertextbg_pattern_normal;
			compChangeButton.NormalRightImage = Properties.Resources.headertextbg_right_normal;
			compChangeButton.HoverLeftImage = Properties.Resources.headertextbg_left_over;
			compChangeButton.HoverCenterImage = Properties.Resources.headertextbg_pattern_over;
			compChangeButton.HoverRightImage = Properties.Resources.headertextbg_right_over;
			compChangeButton.ClickLeftImage = Properties.Resources.headertextbg_left_click;
			compChangeButton.ClickCenterImage = Properties.Resources.headertextbg_pattern_click;
			compChangeButton.ClickRightImage = Properties.Resources.headertextbg_right_click;

			compChangeButton.ForeColor = Color.FromArgb(255, 255, 255);
			compChangeButton.Click += new EventHandler(this.compButton_Click);
			compChangeButton.Location = new Point(2, 2);
			compChangeButton.ToolTip = "[Shift+F1] - 회사 변경 및 기수/연도 변경을 합니다.";
			compChangeButton.Paint += new System.Windows.Forms.PaintEventHandler(this.compChangeButton_Paint);

			Controls.Add(this.compChangeButton);
		}

		/// <summary>
		/// One underline, centered, 7 px below the text height. Example: button 150, text 136, so
		/// it runs from x 7 to 143.
		/// </summary>
		private void compChangeButton_Paint(object sender, PaintEventArgs e)
		{
			SizeF stringSize, stringSize1;
			stringSize = e.Graphics.MeasureString(this.compChangeButton.Text, ResourceLoader.GetFont(FontStyle.MAIN_CAPTION_FONT_01));
			int X = 0;
			using (System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(179, 193, 227), 1))
			{
				X = (this.compChangeButton.Size.Width - (int)stringSize.Width) / 2;
				e.Graphics.DrawLine(pen, X, stringSize.Height + 7, X + stringSize.Width, stringSize.Height + 7);
			}
		}

		/// <summary>
		/// 제목 표시줄에 있는 회사 정보와 기수 정보를 보여준다.
		/// </summary>
		public void SetTitleInfo()
		{
			// Does nothing while 회사 is null. Otherwise the three buttons are created on first use,
			// hidden while their text and size change, then shown again. Each is 14 px wider than
			// its measured text and 26 px high.
			if (this.회사 != null)
			{
				if (this.compChangeButton == null) this.CreateCompanyChangeButton();
				if (this.seasonChangeButton == null) this.CreateSeasonChangeButton();
				if (this.dataConvertButton == null) this.CreateDataConvertButton();

				this.compChangeButton.Visible = false;
				this.seasonChangeButton.Visible = false;
				this.dataConvertButton.Visible = false;

				// A temporary Graphics is needed for MeasureString; the using block disposes it.
				using (Graphics g = this.CreateGraphics())
				{
					this.compChangeButton.Text = $"[{회사.회사코드}] {회사.회사명}";

					SizeF stringSize = g.MeasureString(this.compChangeButton.Text, ResourceLoader.GetFont(FontStyle.MAIN_CAPTION_FONT_01));
					this.compChangeButton.Size = new Size(14 + (int)stringSize.Width, 26);
					// Only X is set here; Y keeps the value set when the button was created, or 0
					// for the data-convert button until OnPaintCaption moves it.
					this.compChangeButton.Location = new Point(24, this.compChangeButton.Location.Y);

					this.dataConvertButton.Text = $"데이터 컨버트";
					stringSize = g.MeasureString(this.dataConvertButton.Text, ResourceLoader.GetFont(FontStyle.MAIN_CAPTION_FONT_01));
					this.dataConvertButton.Size = new Size(14 + (int)stringSize.Width, 26);
					this.dataConvertButton.Location = new Point(24, this.dataConvertButton.Location.Y);

					// Both dates must be at least 8-character yyyyMMdd strings, or Substring
					// throws. The year comes from the workspace connection, or from the start date
					// when that is empty. Example: 기수 5, 20230101 to 20231231 with no connection
					// year gives "5기 2023.01.01-2023.12.31 (2023년도)".
					this.seasonChangeButton.Text = string.Format(
					"{0}기 {1}.{2}.{3}-{4}.{5}.{6} ({7}년도)",
						회사.기수,
						회사.회계기간시작년월일.Substring(0, 4), 회사.회계기간시작년월일.Substring(4, 2), 회사.회계기간시작년월일.Substring(6, 2),
						회사.회계기간종료년월일.Substring(0, 4), 회사.회계기간종료년월일.Substring(4, 2), 회사.회계기간종료년월일.Substring(6, 2),
						(String.IsNullOrEmpty(Melralia.Fuzzy.Framework.FuzzyFramework.Workspace.WorkspaceContext.Connection.년도)) ? 회사.회계기간시작년월일.Substring(0, 4) : Melralia.Fuzzy.Framework.FuzzyFramework.Workspace.WorkspaceContext.Connection.년도);
					stringSize = g.MeasureString(this.seasonChangeButton.Text, ResourceLoader.GetFont(FontStyle.MAIN_CAPTION_FONT_01));
					this.seasonChangeButton.Size = new Size(14 + (int)stringSize.Width, 26);
					// Placed immediately right of the company button, overlapping it by 2 px.
					this.seasonChangeButton.Location = new Point(this.compChangeButton.Location.X + this.compChangeButton.Size.Width - 2, 2);
				}

				// Lets OnPaintCaption draw the logo, version text and shadow from now on.
				_setTitleInfo = true;

				this.compChangeButton.Visible = true;
				this.seasonChangeButton.Visible = true;
				this.dataConvertButton.Visible = true;
			}
		}

		/// <summary>
		/// Before login, only the plain caption fill and the customer name are drawn. After login,
		/// the stretched header image is drawn, and once SetTitleInfo has run, the logo, the shadow
		/// strip at y 72 and the yellow version text are added. The data-convert button is moved on
		/// each of these paints.
		/// </summary>
		private void OnPaintCaption(PaintEventArgs e)
		{
			if (Logined)
			{
				using (Image backImg = Melralia.BizOn.Windows.Forms.Utility.Drawing.CreateStretchImage(Properties.Resources.container_headerbg, this.ClientRectangle.Width - 4, 24))
				{
					e.Graphics.DrawImage(backImg, 2, 2, this.ClientRectangle.Width - 4, 24);
				}

				if (this.회사 != null && _setTitleInfo)
				{

					Rectangle rect;
					Image imgLogo = null;

					imgLogo = Properties.Resources.SDB_CPA_Main_Icon;
					if (imgLogo != null)
					{
						e.Graphics.DrawImage(imgLogo, 4, 4, 20, 20);
					}

					int X = 0;
					Image img = ResourceLoader.GetImage(ImageStyle.MAIN_TOOLBAR_SHADOW);
					var rt = this.ClientRectangle;
					using (Image imgShadow = Melralia.BizOn.Windows.Forms.Utility.Drawing.CreateStretchImage(img, rt.Width, 4))
						e.Graphics.DrawImage(imgShadow, 2, 72, this.ClientRectangle.Width - 4, 4);

					rect = this.ButtonOjbectArea("뒤로");
					// The version text is anchored 200 px left of the 뒤로 button; with Width 1024
					// that is x 623.
					X = rect.X - 200;

					using (System.Drawing.Brush whiteBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Yellow))
					{
						e.Graphics.DrawString(Framework._edition + "  ver." + MainForm._version, _verFont, whiteBrush, X, 9);
					}

					X = (seasonChangeButton.Location.X + seasonChangeButton.Size.Width) + 85;
					String Notice = "";
					using (System.Drawing.Brush whiteBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Yellow))
					{
						e.Graphics.DrawString(Notice, _productFont, whiteBrush, X, 9);
					}

					// The data-convert button is placed 300 px left of the 뒤로 button, at x 523 for
					// Width 1024, so it follows the right edge when the window is resized.
					X = rect.X - 300;
					this.dataConvertButton.Location = new Point(X, 2);
				}
			}
			else
			{
				e.Graphics.FillRectangle(ResourceLoader.GetBrush(BrushStyle.MAIN_CAPTION_BACKGROUND_BEFORE_LOGIN), ButtonOjbectArea("캡션바"));
				if (!string.IsNullOrEmpty(고객명))
				{
					e.Graphics.DrawString(고객명, ResourceLoader.GetFont(FontStyle.MAIN_CAPTION_FONT_01), ResourceLoader.GetBrush(BrushStyle.MAIN_CAPTION_FONT_01), 5, 7);
				}
			}
		}

		/// <summary>
		/// Raises 회사변경 to subscribers; without subscribers, the click is ignored.
		/// </summary>
		private void compButton_Click(object sender, EventArgs e)
		{
			if (OnMainContentClick != null) OnMainContentClick(this, new MainContentClickEventAgrs(MainContentType.회사변경));
		}

		/// <summary>
		/// CurrentImage is filled with NormalImage on first paint. Hidden buttons are skipped, and
		/// visible ones are stretched into their ButtonOjbectArea slot.
		/// </summary>
		private void OnPaintButtonObjects(PaintEventArgs e)
		{
			foreach (KeyValuePair<String, ButtonObjectInfo> obj in buttonObjects)
			{
				if (obj.Value.CurrentImage == null) obj.Value.CurrentImage = obj.Value.NormalImage;
				if (obj.Value.Visible) e.Graphics.DrawImage(obj.Value.CurrentImage, ButtonOjbectArea(obj.Value.Key));
			}
		}
		#endregion 캡션바

		#region 창크기 변경

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			// The double-click is handled before the base event, so maximize toggles only when the
			// click falls in NonClientArea.
			this.OnMouseDoubleClickNonClinetArea(e);
			base.OnMouseDoubleClick(e);
		}

		/// <summary>
		/// Button actions run first. If a resize was in progress, the last frame is drawn again to
		/// erase it, and the accumulated rectangle becomes the window bounds. The press flag is
		/// cleared in every case.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			this.OnMouseUpButtonObjects(e);
			if (_isPressedSize)
			{
				this.DrawSelectedFrame(_rectPoint);
				this.Bounds = _windowRect;
				_rectPoint = new Rectangle(0, 0, 0, 0);
				this.Invalidate();
			}
			_isPressedSize = false;
			base.OnMouseUp(e);
		}

		/// <summary>
		/// Any left press outside TitleArea starts a resize, even in the interior. That gives code
		/// 5, which ResizeRect has no case for, so the bounds stay unchanged.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			this.OnMouseDownButtonObjects(e);
			if (e.Button == MouseButtons.Left)
			{
				if (!this.TitleArea.Contains(e.X, e.Y))
				{
					_isPressedSize = true;
					_oldPos = PointToScreen(new Point(e.X, e.Y));
					_cursorPosition = this.CheckPosition(_oldPos);
					this.SetCursor(_cursorPosition);
					_windowRect = this.Bounds;
				}
			}
			base.OnMouseDown(e);
		}

		/// <summary>
		/// Caption dragging and button hover are handled first. Outside the title strip, the cursor
		/// shape follows the edge under the pointer, and during a press the old frame is erased,
		/// the rectangle is advanced and the new frame is drawn.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			this.OnMouseMoveNonClinetArea(e);
			this.OnMouseMoveButtonObjects(e);
			if (!this.TitleArea.Contains(e.X, e.Y))
			{
				if (!_isPressedSize && _isResizable)
				{
					Point screenPos = PointToScreen(new Point(e.X, e.Y));
					this.SetCursor(this.CheckPosition(screenPos));
				}
				if (_isPressedSize && _isResizable)
				{
					this.DrawSelectedFrame(_rectPoint);
					_windowRect = this.ResizeRect(_windowRect);
					_rectPoint = _windowRect;
					this.DrawSelectedFrame(_rectPoint);
				}
			}
			base.OnMouseMove(e);
		}

		/// <summary>
		/// 회색의 선택 테두리 그리기
		/// </summary>
		private void DrawSelectedFrame(Rectangle rect)
		{
			// Always draws the frame stored in _rectPoint, in screen coordinates. Callers update
			// _rectPoint between an erase call and a draw call.
			ControlPaint.DrawReversibleFrame(_rectPoint, Color.Transparent, System.Windows.Forms.FrameStyle.Thick);
		}

		/// <summary>
		/// 커서 위치 체크
		/// 윈도우 폼의 테두리 주변에서 커서 모양 변경
		/// </summary>
		/// <param name="pos"></param>
		/// <returns></returns>
		private int CheckPosition(Point pos)
		{
			// Zones are 7 px deep, because both ends of each range are inclusive. Corners are
			// tested before edges, so points on the shared boundaries count as corners. Example
			// with Bounds (100,100,1024,738): a point at (103,420) gives 4, and (1120,835) gives
			// 3.
			int resizeArea = 6;
			int result = 5;
			int rightBorder = (this.Bounds.X + this.Bounds.Width);
			int bottomBorder = (this.Bounds.Y + this.Bounds.Height);

			if (

				  (this.Bounds.X <= pos.X && pos.X <= this.Bounds.X + resizeArea)
				&&
				  (this.Bounds.Y <= pos.Y && pos.Y <= this.Bounds.Y + resizeArea)
				)
				result = 7;

			else if
				(
				(rightBorder - resizeArea <= pos.X && pos.X <= rightBorder) &&
				(this.Bounds.Y <= pos.Y && pos.Y <= this.Bounds.Y + resizeArea)
				)
				result = 9;

			else if
				(
			(this.Bounds.X <= pos.X && pos.X <= this.Bounds.X + resizeArea)
			&&
			(bottomBorder - resizeArea <= pos.Y && pos.Y <= bottomBorder)
				)
				result = 1;
			else if

				(
				(rightBorder - resizeArea <= pos.X && pos.X <= rightBorder) &&
				(bottomBorder - resizeArea <= pos.Y && pos.Y <= bottomBorder)
				)
				result = 3;

			else if
				(
				(this.Bounds.X + resizeArea <= pos.X && pos.X <= rightBorder - resizeArea) &&
				(this.Bounds.Y <= pos.Y && pos.Y <= this.Bounds.Y + resizeArea)
				)
				result = 8;

			else if
				(
				(this.Bounds.X + resizeArea <= pos.X && pos.X <= rightBorder - resizeArea) &&
				(bottomBorder - resizeArea <= pos.Y && pos.Y <= bottomBorder)
				)
				result = 2;

			else if
				(
				(this.Bounds.X <= pos.X && pos.X <= this.Bounds.X + resizeArea) &&
				(this.Bounds.Y + resizeArea <= pos.Y && pos.Y <= bottomBorder - resizeArea)
				)
				result = 4;

			else if
				(
				(rightBorder - resizeArea <= pos.X && pos.X <= rightBorder) &&
				(this.Bounds.Y + resizeArea <= pos.Y && pos.Y <= bottomBorder - resizeArea)
				)
				result = 6;
			else result = 5;


			return result;
		}

		/// <summary>
		/// Codes on the same diagonal or axis share a cursor. Code 5 and unknown codes leave the
		/// cursor unchanged.
		/// </summary>
		private void SetCursor(int curPos)
		{
			switch (curPos)
			{
				case 1:
				case 9:
					System.Windows.Forms.Cursor.Current = Cursors.SizeNESW; break;
				case 2:
				case 8:
					System.Windows.Forms.Cursor.Current = Cursors.SizeNS; break;
				case 3:
				case 7:
					System.Windows.Forms.Cursor.Current = Cursors.SizeNWSE; break;
				case 4:
				case 6:
					System.Windows.Forms.Cursor.Current = Cursors.SizeWE; break;
			}

		}

		/// <summary>
		/// 창 크기 변경 함수
		/// </summary>
		/// <param name="rt_old">크기 조절 전의 사각형 정보</param>
		/// <returns>조절 후 변경된 사각형 정보</returns>
		private Rectangle ResizeRect(Rectangle rt_old)
		{
			// The rectangle is rebuilt from the cursor's movement since the previous call. When a
			// move would push the window below _minSize_x or _minSize_y, the moving edge is pinned
			// so the opposite edge stays fixed. Example for code 6 with Left 100: any cursor X
			// below 1124 keeps Width at 1024. For code 4 with Right 1124: any X above 100 pins X
			// at 100 and Width at 1024.
			Rectangle rt = new Rectangle(rt_old.Location, rt_old.Size);
			_newPos = System.Windows.Forms.Cursor.Position;

			string s = (_oldPos.X + "," + _oldPos.Y + "->" + _newPos.X + "," + _newPos.Y);
			int diff_x = _newPos.X - _oldPos.X;
			int diff_y = _newPos.Y - _oldPos.Y;
			s = ("diff : " + diff_x + "," + diff_y + " cursor " + _cursorPosition);

			switch (_cursorPosition)
			{
				case 1:
					// Bottom-left corner: when clamped, X and Width come from the cursor or the
					// minimum, and Height comes from the cursor's distance to the top edge.
					if (_newPos.X > rt_old.Right - _minSize_x || _newPos.Y < rt_old.Top + _minSize_y)
					{
						rt.X = _newPos.X > rt_old.Right - _minSize_x ? rt_old.Right - _minSize_x : _newPos.X;
						rt.Y = rt_old.Top;
						rt.Width = _newPos.X > rt_old.Right - _minSize_x ? _minSize_x : rt_old.Right - _newPos.X;
						rt.Height = _newPos.Y < rt_old.Top + _minSize_y ? _minSize_y : _newPos.Y - rt_old.Top;
					}
					else
					{
						rt.X = rt_old.Left + diff_x;
						rt.Width = rt_old.Width - diff_x;
						rt.Height = rt_old.Height + diff_y;
					}
					break;
				case 2:
					if (_newPos.Y < rt_old.Top + _minSize_y)
					{
						rt.Height = _minSize_y;
					}
					else
					{
						rt.Height = rt_old.Height + diff_y;
					}
					break;
				case 3:
					// Bottom-right corner: only Width and Height change; the location stays where
					// it was.
					if (_newPos.X < rt_old.Left + _minSize_x || _newPos.Y < rt_old.Top + _minSize_y)
					{
						rt.Width = _newPos.X < rt_old.Left + _minSize_x ? _minSize_x : _newPos.X - rt_old.Left;
						rt.Height = _newPos.Y < rt_old.Top + _minSize_y ? _minSize_y : _newPos.Y - rt_old.Top;
					}
					else
					{
						rt.Width = rt_old.Width + diff_x;
						rt.Height = rt_old.Height + diff_y;
					}
					break;
				case 4:
					if (_newPos.X > rt_old.Right - _minSize_x)
					{
						rt.X = rt_old.Right - _minSize_x;
						rt.Width = _minSize_x;
					}
					else
					{
						rt.X = rt_old.Left + diff_x;
						rt.Width = rt_old.Width - diff_x;
					}
					break;
				case 6:
					if (_newPos.X < rt_old.Left + _minSize_x)
					{
						rt.Width = _minSize_x;
					}
					else
					{
						rt.Width = rt_old.Width + diff_x;
					}
					break;
				case 7:
					// Top-left corner: when clamped, each coordinate is pinned separately, so one
					// axis can follow the cursor while the other sits at the minimum.
					if (_newPos.X > rt_old.Right - _minSize_x || _newPos.Y > rt_old.Bottom - _minSize_y)
					{
						rt.X = _newPos.X > rt_old.Right - _minSize_x ? rt_old.Right - _minSize_x : _newPos.X;
						rt.Y = _newPos.Y > rt_old.Bottom - _minSize_y ? rt_old.Bottom - _minSize_y : _newPos.Y;
						rt.Width = _newPos.X > rt_old.Right - _minSize_x ? _minSize_x : rt_old.Right - _newPos.X;
						rt.Height = _newPos.Y > rt_old.Bottom - _minSize_y ? _minSize_y : rt_old.Bottom - _newPos.Y;
					}
					else
					{
						rt.X = rt_old.Left + diff_x;
						rt.Y = rt_old.Top + diff_y;
						rt.Width = rt_old.Width - diff_x;
						rt.Height = rt_old.Height - diff_y;
					}
					break;
				case 8:
					if (_newPos.Y > rt_old.Bottom - _minSize_y)
					{
						rt.Y = rt_old.Bottom - _minSize_y;
						rt.Height = _minSize_y;
					}
					else
					{
						rt.Y = rt_old.Top + diff_y;
						rt.Height = rt_old.Height - diff_y;
					}
					break;
				case 9:
					// Top-right corner: X is never changed here; only Y, Width and Height move.
					if (_newPos.X < rt_old.Left + _minSize_x || _newPos.Y > rt_old.Bottom - _minSize_y)
					{
						rt.Y = _newPos.Y > rt_old.Bottom - _minSize_y ? rt_old.Bottom - _minSize_y : _newPos.Y;
						rt.Width = _newPos.X < rt_old.Left + _minSize_x ? _minSize_x : _newPos.X - rt_old.Left;
						rt.Height = _newPos.Y > rt_old.Bottom - _minSize_y ? _minSize_y : rt_old.Bottom - _newPos.Y;
					}
					else
					{
						rt.Y = rt_old.Top + diff_y;
						rt.Width = rt_old.Width + diff_x;
						rt.Height = rt_old.Height - diff_y;
					}
					break;
			}

			// Moved forward even after clamping, so the next delta starts from the current cursor
			// point.
			_oldPos = _newPos;
			return rt;
		}

		/// <summary>
		/// 윈도우 닫기/최대화/최소화 버튼들을 제외한 부분
		/// </summary>
		private Rectangle NonClientArea
		{
			get
			{
				// Caption area that excludes the button strip at the right. After login, 195 px
				// are subtracted, giving 829 for Width 1024; before login 77 px are subtracted,
				// giving 947.
				if (Logined) //로그인 후 영역 2+41+2+36+2+36+2+36+38
				    return new Rectangle(2, 2, this.Width - 2 - 41 - 2 - 36 - 2 - 36 - 2 - 36 - 38, 24);
				else //로그인 전 영역 2+6+20+3+20+3+20+3
					return new Rectangle(2, 2, this.Width - 2 - 6 - 20 - 3 - 20 - 3 - 20 - 3, 24);
			}
		}

		/// <summary>
		/// 제목 표시줄 영역
		/// </summary>
		private Rectangle TitleArea
		{
			get
			{
				// Presses inside this strip never start a resize. Because of that, only the top 2
				// rows and left 2 columns of the window can begin a top or top-corner resize.
				return new Rectangle(2, 2, this.Width, 24);
			}
		}

        /// <summary>
        /// 타이틀 바 더블클릭시
        /// </summary>
        /// <param name="e"></param>
        private void OnMouseDoubleClickNonClinetArea(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (NonClientArea.Contains(e.X, e.Y))
                {
                    // When MainForm._extensionToolBar is set, the maximized area leaves room on
                    // the left for the module toolbar, which is 66 px when there is no main frame.
                    // Example: a 1920-wide work area with a 66 px toolbar maximizes to x 66 and
                    // width 1854.
                    int moduleWidth = (Framework.MainFrame == null) ? 66 : Framework.MainFrame._menuToolBar._moduleWidth;
                    if (this.WindowState == FormWindowState.Normal)
                    {
                        this.MaximizedBounds = new Rectangle(System.Windows.Forms.SystemInformation.WorkingArea.Left + (MainForm._extensionToolBar ? moduleWidth : 0), System.Windows.Forms.SystemInformation.WorkingArea.Top, System.Windows.Forms.SystemInformation.WorkingArea.Width - (MainForm._extensionToolBar ? moduleWidth : 0), System.Windows.Forms.SystemInformation.WorkingArea.Height);
                        this.WindowState = FormWindowState.Maximized;
                        _isResizable = false;
                    }
                    else
                    {
                        this.WindowState = FormWindowState.Normal;
                        _isResizable = true;
                    }
                    //최대화 이미지 변경
                    if (buttonObjects["최대화"].Style == 0)
                        buttonObjects["최대화"].Style = 1;
                    else
                        buttonObjects["최대화"].Style = 0;
                    // The maximize image is flipped here because this path does not go through the
                    // button click handler.
                    this.Invalidate(ButtonOjbectArea("최대화"));
                    this.Refresh();
                }
            }
        }
        #endregion 창크기 변경

		#region 마우스 및 키보드 이벤트
		/// <summary>
		/// A left release acts only on a visible, enabled button that contains the point and is
		/// still in Click status from the mouse-down. Pressing one button and releasing over
		/// another therefore does nothing. Each action ends with a full Refresh.
		/// </summary>
		private void OnMouseUpButtonObjects(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				foreach (KeyValuePair<String, ButtonObjectInfo> obj in buttonObjects)
				{
					if (obj.Value.Enable)
					{
						if (obj.Value.Visible && ButtonOjbectArea(obj.Key).Contains(e.X, e.Y) && obj.Value.MouseStatus == MouseStatus.Click)
						{
							switch (obj.Key)
							{
								case "앞으로":
									Framework.MainFrame.TabController.HistoryNext();
									break;
								case "뒤로":
									Framework.MainFrame.TabController.HistoryPrev();
									break;
								case "화면분할":
									// The stored split option is read at most once, before the
									// first split.
									if (_divideHorizontal == -1)
									{
										LoadDivideHorizontal();
									}
									Framework.MainFrame.DivideWindows(false); break;
								case "종료":
									// Before login the form just closes; after login, quitting is
									// handed to the main frame.
									if (!this.Logined)
										this.Close();
									else
										Framework.MainFrame.mainForm_btnQuit();
									break;
								case "최소화":
									this.WindowState = FormWindowState.Minimized;
									break;
								case "최대화":
									int moduleWidth = (Framework.MainFrame == null) ? 66 : Framework.MainFrame._menuToolBar._moduleWidth;
									if (this.WindowState == FormWindowState.Normal)
									{
										this.MaximizedBounds = new Rectangle(System.Windows.Forms.SystemInformation.WorkingArea.Left + (MainForm._extensionToolBar ? moduleWidth : 0), System.Windows.Forms.SystemInformation.WorkingArea.Top, System.Windows.Forms.SystemInformation.WorkingArea.Width - (MainForm._extensionToolBar ? moduleWidth : 0), System.Windows.Forms.SystemInformation.WorkingArea.Height);
										this.WindowState = FormWindowState.Maximized;
										_isResizable = false;
									}
									else
									{
										this.WindowState = FormWindowState.Normal;
										_isResizable = true;
									}
									//최대화 이미지 변경
									if (buttonObjects["최대화"].Style == 0)
										buttonObjects["최대화"].Style = 1;
									else
										buttonObjects["최대화"].Style = 0;
									this.Invalidate(ButtonOjbectArea("최대화"));

									break;
								case "창분리":
									if (buttonObjects["창분리"].Style == (int)ButtonObjectStatus.Active)
										buttonObjects["창분리"].Style = (int)ButtonObjectStatus.DeActive;
									else
										buttonObjects["창분리"].Style = (int)ButtonObjectStatus.Active;
									this.Invalidate(ButtonOjbectArea("창분리"));
									this.DockWindows();
									break;
								case "도움말":
									// When the help dialog is already open it is activated and the
									// method returns at once, so the Refresh and the rest of the
									// loop are skipped.
									foreach (Form f in Application.OpenForms)
									{
										if (f.Name == "DlgOnlineHelp2")
										{
											f.Activate();
											return;
										}
									}

									DlgOnlineHelp2 dialog = new DlgOnlineHelp2();
									dialog.Show();
									break;
							}
							this.Refresh();
						}
					}
				}
			}
			else if (e.Button == MouseButtons.Right)
			{
				foreach (KeyValuePair<String, ButtonObjectInfo> obj in buttonObjects)
				{
					if (obj.Value.Enable)
					{
						if (obj.Value.Visible && ButtonOjbectArea(obj.Key).Contains(e.X, e.Y))
						{
							switch (obj.Key)
							{
								// A right-click on the split button checks the menu item that
								// matches the stored option and opens the menu just below the
								// button.
								case "화면분할":
									bool bDivideHorizontal = this.LoadDivideHorizontal();
									foreach (DzSpToolStripMenuItem menuItem in this.menuDivide.Items)
									{
										if (menuItem.Name.Equals("Horizontal"))
										{
											menuItem.Checked = bDivideHorizontal;
										}
										else
										{
											menuItem.Checked = !bDivideHorizontal;
										}
									}
									Rectangle btnRect = this.ButtonOjbectArea("화면분할");
									Point location = this.PointToScreen(new Point(btnRect.X, btnRect.Y));
									this.menuDivide.Show(location.X, location.Y + btnRect.Height);
									break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The pressed button shows its click image and becomes Click. Every other enabled button
		/// goes back to Normal; disabled ones are left as they are.
		/// </summary>
		private void OnMouseDownButtonObjects(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				foreach (KeyValuePair<String, ButtonObjectInfo> obj in buttonObjects)
				{
					if (obj.Value.Enable)
					{
						if (obj.Value.Visible && ButtonOjbectArea(obj.Key).Contains(e.X, e.Y))
						{
							obj.Value.CurrentImage = obj.Value.ClickImage;
							obj.Value.MouseStatus = MouseStatus.Click;
							this.Invalidate(ButtonOjbectArea(obj.Key));
						}
						else
						{
							obj.Value.CurrentImage = obj.Value.NormalImage;
							obj.Value.MouseStatus = MouseStatus.None;
							this.Invalidate(ButtonOjbectArea(obj.Key));
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs only while no mouse button is held. The tooltip shows once per entry, for 1000 ms,
		/// 10 px below the button, because the Move status stops it repeating. Every button not
		/// under the pointer is reset and invalidated on each move.
		/// </summary>
		private void OnMouseMoveButtonObjects(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.None)
			{
				foreach (KeyValuePair<String, ButtonObjectInfo> obj in buttonObjects)
				{
					if (obj.Value.Visible && obj.Value.Enable)
					{
						if (ButtonOjbectArea(obj.Key).Contains(e.X, e.Y))
						{
							if (obj.Value.MouseStatus != MouseStatus.Move)
							{
								obj.Value.CurrentImage = obj.Value.OverImage;
								obj.Value.MouseStatus = MouseStatus.Move;
								this.Invalidate(ButtonOjbectArea(obj.Key));
								if (obj.Value.ToolTip.Length > 0) this.toolTip.Show(obj.Value.ToolTip, this, new Point(ButtonOjbectArea(obj.Key).X, ButtonOjbectArea(obj.Key).Y + ButtonOjbectArea(obj.Key).Height + 10), 1000);
							}
						}
						else
						{
							obj.Value.CurrentImage = obj.Value.NormalImage;
							obj.Value.MouseStatus = MouseStatus.None;
							this.Invalidate(ButtonOjbectArea(obj.Key));
						}
					}
				}
			}
		}

		/// <summary>
		/// Starts the native drag only while the left button is held inside NonClientArea and the
		/// cursor is the default arrow, so edges showing a resize cursor are not dragged.
		/// </summary>
		private void OnMouseMoveNonClinetArea(System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (NonClientArea.Contains(e.X, e.Y))
				{
					if (System.Windows.Forms.Cursor.Current == System.Windows.Forms.Cursors.Default)
					{
						// Capture is released before the message is sent to the form's own handle.
						// Mono has no ReleaseCapture: there the window is not dragged by its caption.
						try { ReleaseCapture(); SendMessage(this.Handle, 0xA1, 0x2, 0); } catch (EntryPointNotFoundException) { }
					}
				}
			}
		}
		#endregion 마우스 및 키보드 이벤트

		/// <summary>
		/// 로그인 전 캡션바에 표시할 고객명을 설정한다.
		/// </summary>
		/// <param name="b고객명"></param>
		public void SetCustomer(string b고객명)
		{
			// Stored without a repaint; it appears on the next caption paint while not logged in.
			this.고객명 = b고객명;
		}

		public Boolean Logined
		{
			set
			{
				// Setting true shows five buttons and parks the hidden _rsButton 4 px left of 뒤로.
				// It is anchored top-right, so it keeps that offset when the window is resized.
				// Both values repaint.
				this.logined = value;
				if (this.logined)
				{
					buttonObjects["도움말"].Visible = true;
					buttonObjects["창분리"].Visible = true;
					buttonObjects["뒤로"].Visible = true;
					buttonObjects["앞으로"].Visible = true;
					buttonObjects["화면분할"].Visible = true;
					Rectangle prevArea = ButtonOjbectArea("뒤로");
					_rsButton.Location = new Point(prevArea.X - _rsButton.Size.Width - 4, prevArea.Y);
					_rsButton.Visible = false;
				}
				this.Refresh();
			}
			get { return this.logined; }
		}
		/// <summary>
		/// Returns the live dictionary, not a copy; changes show only after the affected area is
		/// invalidated.
		/// </summary>
		public IDictionary<String, ButtonObjectInfo> ButtonObject
		{
			get { return buttonObjects; }
		}

		public void SetButtonObjectEnable(String key, bool enable)
		{
			// The key must exist in buttonObjects, or the indexer throws.
			buttonObjects[key].Enable = enable;
			this.InvalidateButton(key);
		}

		public void EnableDivideDockButton(Boolean bDivide, Boolean bDocking)
		{
			buttonObjects["화면분할"].Enable = bDivide;
			buttonObjects["창분리"].Enable = bDocking;
			this.InvalidateButton("화면분할");
			this.InvalidateButton("창분리");
		}

		public void InvalidateButton(String key)
		{
			this.Invalidate(ButtonOjbectArea(key));
		}

        /// <summary>
        /// Stores the chosen orientation, saves it, and then asks the main frame to split with the
        /// option applied.
        /// </summary>
        private void itemOpt_Click(object sender, EventArgs e)
        {
            DzSpToolStripMenuItem menuItem = sender as DzSpToolStripMenuItem;
            if (menuItem.Name.Equals("Horizontal"))
            {
                this.DivideOption = Orientation.Horizontal;
                this.SaveDivideHorizontal(true);
            }
            else if (menuItem.Name.Equals("Vertical"))
            {
                this.DivideOption = Orientation.Vertical;
                this.SaveDivideHorizontal(false);
            }
            Framework.MainFrame.DivideWindows(true);
        }

        private Orientation _divideOption;
        public Orientation DivideOption
        {
            get
            {
                return _divideOption;
            }
            set
            {
                _divideOption = value;
            }
        }

		/// <summary>
		/// 화면 분할 옵션을 저장한다.
		/// </summary>
		private void SaveDivideHorizontal(bool bDivideHorizontal)
		{
			// Writes "true" or "false", tells the main frame, and updates the cache so
			// LoadDivideHorizontal no longer reads the repository.
			string subKey = @"Melralia/Digital/Application/iPlus/MainBrowser";
			using (IRepository repository = new Repository("48F20D29-041D-4bcf-AC7B-3F50DCE07F4A", OpenTypeEnum.Current))
			{
				repository.Set(subKey, "DivideHorizontal", bDivideHorizontal ? "true" : "false");
			}
			Framework.MainFrame.SetDivideHorizontal(bDivideHorizontal);
			this._divideHorizontal = (bDivideHorizontal) ? 1 : 0;
		}

		/// <summary>
		/// 화면 분할 옵션을 읽는다.
		/// </summary>
		private bool LoadDivideHorizontal()
		{
			// The repository is read only while the cache holds -1. A missing value defaults to
			// "true", and any text other than exactly "true" means vertical.
			if (this._divideHorizontal == -1)
			{
				#region 레지스트리에 등록된 값을 읽는다
				string subKey = @"Melralia/Digital/Application/iPlus/MainBrowser";
				string strDivideHorizontal = "";
				using (IRepository repository = new Repository("48F20D29-041D-4bcf-AC7B-3F50DCE07F4A", OpenTypeEnum.Intranet))
				{
					strDivideHorizontal = repository.Get(subKey, "DivideHorizontal", "true", false);
				}
				if (strDivideHorizontal.CompareTo("true") == 0) this._divideHorizontal = (int)1;
				else this._divideHorizontal = (int)0;
				Framework.MainFrame.SetDivideHorizontal(((this._divideHorizontal == 1) ? true : false));
				#endregion 레지스트리에 등록된 값을 읽는다
			}
			return ((this._divideHorizontal == 1) ? true : false);
		}

		#region 리소스 정리
		/// <summary>
		/// Besides the designer components, this releases the shared ResourceLoader resources, the
		/// coupon font and _rsButton, but only when disposing is true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			//이미지버튼 리소스 제거
			if (disposing)
			{
                //캡션바에서 이미지 리소스 제거
                ResourceLoader.Dispose();

                if (_couponFont != null)
				{
					_couponFont.Dispose();
				}

                if (_rsButton != null)
                {
                    _rsButton.Dispose();
                }
			}

            base.Dispose(disposing);
		}
		#endregion 리소스 정리

		/// <summary>
		/// Designer setup: a borderless, double-buffered form centered on screen with a minimum
		/// size equal to _minSize_x by _minSize_y. The tooltip is registered with components.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1024, 738);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MinimumSize = new System.Drawing.Size(1024, 738);
			this.Name = "ViewContainerBase";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ViewContainerBase";
			this.ResumeLayout(false);
		}
	}
}
