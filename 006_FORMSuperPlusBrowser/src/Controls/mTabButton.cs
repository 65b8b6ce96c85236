/*
 * A flat, non-focusable tab button drawn from three-slice images, with its own close button and a
 * right-click menu that closes this tab, all tabs, or all others. Its Tag must hold the owning
 * mTabMdiSingle, whose DicButton maps each tab to its content; closing goes through
 * ToolButton_Quit_Click for DzSpForm content, or DeleteTab otherwise. _state tracks the transient
 * mouse look, while _click, set by ButtonDown and cleared by ButtonUp, keeps a tab drawn pressed
 * after the mouse leaves. The normal, hover and click image sets are static, shared by all
 * instances and released when the last live instance is disposed.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using Melralia.Fuzzy.Windows.UI.UIElements;
using System.Collections.Generic;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Framework;
using Melralia.Interface.Business;

namespace FORM.SuperPlus.Browser.Controls
{
	/// <summary>
	/// IComparable orders tabs by Name, so sorting a collection of tabs sorts them by name.
	/// </summary>
	public class mTabButton : Button, IComparable
	{
		#region "필드변수"
		private System.Drawing.Font _fontNormal;
		private System.Drawing.Font _fontBold;
		private System.Drawing.Bitmap _bmpSelectClose;
		private System.Drawing.Bitmap _bmpUnSelectClose;
		/// <summary>
		/// Fixed width used to place the close button; it does not follow later changes to Width.
		/// </summary>
		private int _btn_width = 152; // 버튼의 전체 길이

		/// <summary>
		/// Selection flag: while true, the Normal state is painted with the pressed images.
		/// </summary>
		public bool _click = false;

		public BUTTON_STATE _state = BUTTON_STATE.Normal;

		private TextureBrush _brushCenter = null;

		public ImageButton _btnClose = new ImageButton();

		/// <summary>
		/// Each array holds the left cap, tiled centre and right cap, in that order, as PaintImage
		/// indexes them 0, 1 and 2.
		/// </summary>
		public static Image[] _imageNormal = null;
		public static Image[] _imageHover = null;
		public static Image[] _imageClick = null;
		/// <summary>
		/// Counts live instances so Dispose frees the shared image arrays only for the last one.
		/// </summary>
		private static int _instanceCount = 0;

		public Dictionary<SpToolButtonEnum, bool> _toolBarEnableInfo = new Dictionary<SpToolButtonEnum, bool>();
		private DzSpContextMenuStrip _contextMenu = new DzSpContextMenuStrip();

		private Font _menuFont = new Font("Gulim", 9.0f);

		public string ExecuteFilePath = ""; // 파일의 모든 경로를 저장
		#endregion

		#region "Constructor"
		public mTabButton()
		{
			//초기화
			this.SetStyle(ControlStyles.Selectable, false);
			this.FlatStyle = FlatStyle.Flat;

			this.FlatAppearance.BorderSize = 0;

			_fontNormal = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Regular);
			_fontBold = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);

			LoadImage();
			// Every construction reloads the shared arrays, so all tabs paint with the most
			// recently loaded set.
			_instanceCount++;

			_bmpUnSelectClose = Properties.Resources.b_tab_unselect_close;
			// White pixels become transparent so the tab background shows around the close glyph.
			_bmpUnSelectClose.MakeTransparent(System.Drawing.Color.White);
			_bmpSelectClose = Properties.Resources.b_tab_select_close;
			_bmpSelectClose.MakeTransparent(System.Drawing.Color.White);

			_btnClose.Size = new Size(22, 25);
			_btnClose.Set4BitMap(_bmpSelectClose);
			// The right edge of the close button sits at the fixed tab width: x = 152 - 22 = 130.
			_btnClose.Location = new Point(_btn_width - _btnClose.Size.Width, 0);
			_btnClose.Click += new EventHandler(_btnClose_Click);

			this.Controls.Add(_btnClose);

			_contextMenu.Font = _menuFont;
			_contextMenu.ForeColor = Color.Black;
			_contextMenu.Items.Clear();
			// Menu item names double as action keys: item_MouseDown compares item.Name against
			// these same three strings, so the two places must change together.
			string[] items = { "닫기", "모두닫기", "이 창을 제외하고 모두 닫기" };
			for (int i = 0; i < items.Length; i++)
			{
				DzSpToolStripMenuItem item = new DzSpToolStripMenuItem();
				item.Name = items[i];
				item.Text = items[i];
				item.MouseDown += new MouseEventHandler(item_MouseDown);
				item.BackColor = Color.FromArgb(84, 115, 179);
				item.ForeColor = Color.FromArgb(255, 255, 255);
				if (items[i] == "닫기")
				{
					item.Image = FORM.SuperPlus.Browser.Properties.Resources.rclick_icon_close;
				}
				else if (items[i] == "모두닫기")
				{
					item.Image = FORM.SuperPlus.Browser.Properties.Resources.rclick_icon_close_all;
				}
				else
				{
					item.Image = FORM.SuperPlus.Browser.Properties.Resources.rclick_icon_close_except;
				}
				item.ImageAlign = ContentAlignment.MiddleLeft;
				_contextMenu.Items.Add(item);
			}
		}
		#endregion

		#region "dispose"
		protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_fontNormal != null) _fontNormal.Dispose();
                if (_fontBold != null) _fontBold.Dispose();
                if (_brushCenter != null) _brushCenter.Dispose();
                if (_btnClose != null) _btnClose.Dispose();
                if (_bmpSelectClose != null) _bmpSelectClose.Dispose();
                if (_bmpUnSelectClose != null) _bmpUnSelectClose.Dispose();
                if (_menuFont != null) _menuFont.Dispose();
                // The count drops only on the first real Dispose, so disposing the same tab twice
                // does not free the shared images early.
                if (!IsDisposed && --_instanceCount == 0)
                {
                if (_imageNormal != null)
                {
                    foreach (var image in _imageNormal)
                    {
                        image.Dispose();
                    }
                }
                if (_imageHover != null)
                {
                    foreach (var image in _imageHover)
                    {
                        image.Dispose();
                    }
                }
                if (_imageClick != null)
                {
                    foreach (var image in _imageClick)
                    {
                        image.Dispose();
                    }
                }
                }

            }
			base.Dispose(disposing);		
		}
		#endregion

		private void _btnFavor_Click(object sender, EventArgs e)
		{			
		}

		void item_MouseDown(object sender, MouseEventArgs e)
		{
			DzSpToolStripMenuItem item = (DzSpToolStripMenuItem)sender;
			mTabMdiSingle owner = (mTabMdiSingle)this.Tag;
			ArrayList keys = new System.Collections.ArrayList();
			// Keys are copied to a separate list first, so the loop walks a fixed snapshot even if
			// quitting a form changes DicButton.
			foreach (mTabButton mtb in owner.DicButton.Keys)
			{
				keys.Add(mtb);			
			}
			for (int i = 0; i < keys.Count; i++)
			{
				mTabButton key = (mTabButton)keys[i];
				// Picks 0 to close this tab only, 1 to close every tab whose Name differs from
				// this one, 2 to close every tab, and -1 to skip. Example with tabs A, B, C,
				// clicked on B, and "close all except this": A gives 1, B gives -1, C gives 1.
				int action = item.Name == "닫기" && key.Name == this.Name ? 0 :
						item.Name == "이 창을 제외하고 모두 닫기" && key.Name != this.Name ? 1 :
						item.Name == "모두닫기" ? 2 : - 1;
				switch (action)
				{
					case 0: case 1: case 2:
						// Only DzSpForm content is closed from the menu; any other content is left
						// open.
						if (owner.DicButton[key] is DzSpForm)
						{
							((DzSpForm)owner.DicButton[key]).ToolButton_Quit_Click();
						}
						break;
				}
				// Closing a single tab stops at the first tab whose Name matches.
				if (action == 0)
				{
					break;
				}
			}
		}

		// 창 닫기
		private void _btnClose_Click(object sender, EventArgs e)
		{
			// The sender is the embedded close button, so its Parent is the tab, whose Tag holds
			// the owner.
			mTabButton mTabBtn = (mTabButton)((System.Windows.Forms.Control)sender).Parent;
			mTabMdiSingle owner = (mTabMdiSingle)mTabBtn.Tag;

			foreach (mTabButton mtb in owner.DicButton.Keys)
			{

				if (mtb.Name.Equals(mTabBtn.Name))
				{
					mTabButton mTB = mtb;

					if (owner.DicButton[mtb] is DzSpForm)
					{
						((DzSpForm)owner.DicButton[mtb]).ToolButton_Quit_Click();
					}
					else
					{
						// 삭제처리 시작
						owner.DeleteTab(mTabBtn.Name);
					}

					// Stops after the first tab whose Name matches, so only one tab is closed per
					// click.
					break;
				}
			}
		}

		/// <summary>
		/// 이미지 Load 
		/// </summary>
		public void LoadImage()
		{
			//만약 메뉴 이미지가 변경된다면, 너비가 152고, 높이가 26 픽셀 이미지를 3등분 해서
			//왼쪽 끝, 중간, 오른쪽 끝으로 나누어서 저장해줘야 한다...
			_imageNormal = new Image[]{
				(System.Drawing.Image)Properties.Resources.ResourceManager.GetObject("b_tab_1_l"),
				(System.Drawing.Image)Properties.Resources.ResourceManager.GetObject("b_tab_1_c"),
				(System.Drawing.Image)Properties.Resources.ResourceManager.GetObject("b_tab_1_r")
			};
			_imageHover = new Image[]{
				(System.Drawing.Image)Properties.Resources.ResourceManager.GetObject("b_tab_2_l"),
				(System.Drawing.Image)Properties.Resources.ResourceManager.GetObject("b_tab_2_c"),
				(System.Drawing.Image)Properties.Resources.ResourceManager.GetObject("b_tab_2_r")
			};
			_imageClick = new Image[]{
				(System.Drawing.Image)Properties.Resources.ResourceManager.GetObject("b_tab_3_l"),
				(System.Drawing.Image)Properties.Resources.ResourceManager.GetObject("b_tab_3_c"),
				(System.Drawing.Image)Properties.Resources.ResourceManager.GetObject("b_tab_3_r")
			};
		}

		/// <summary>
		/// 이미지를 Paint한다. Graphics
		/// </summary>
		/// <param name="state">탭버튼 상태</param>
		/// <param name="g">Graphics</param>
		public void PaintImage(BUTTON_STATE state, System.Drawing.Graphics g)
		{
			// Text is drawn inside this rectangle after the images, so it stays on top.
			Rectangle cliR = this.ClientRectangle;
			// The images cover what the Button base painted (its own centred Text) before they are drawn.
			g.Clear(this.BackColor);

			// Caps are 5 pixels wide and all slices 25 pixels high, whatever the control's height.
			Rectangle left = new Rectangle(0, 0, 5, 25);
			Rectangle right = new Rectangle(this.ClientRectangle.Right - 5, 0, 5, 25);
			Rectangle centerRight;
			// The centre spans the width between the caps. Example: 152 - 10 = 142 pixels,
			// starting at x = 5.
			centerRight = new Rectangle(5, 0, this.ClientRectangle.Width - 10, 25);

			// BUTTON_STATE.Disable has no case, so in that state only the background clear and the
			// text are drawn.
			switch (state)
			{
				case BUTTON_STATE.Normal:
					// The unselected close glyph shows only in Normal; hover and pressed use the
					// selected glyph.
					_btnClose.Set4BitMap(_bmpUnSelectClose);
					g.DrawImage(_imageNormal[0], left);
					g.DrawImage(_imageNormal[2], right);
					// The centre slice is tiled by a TextureBrush rebuilt on each paint; the
					// previous one is disposed first, and the last one in Dispose.
					if(_brushCenter != null)_brushCenter.Dispose();
					_brushCenter = new TextureBrush(_imageNormal[1]);
					g.FillRectangle(_brushCenter, centerRight);		
					break;
				case BUTTON_STATE.MouseOver:
					_btnClose.Set4BitMap(_bmpSelectClose);
					g.DrawImage(_imageHover[0], left);
					g.DrawImage(_imageHover[2], right);
					if(_brushCenter != null)_brushCenter.Dispose();
					_brushCenter = new TextureBrush(_imageHover[1]);
					g.FillRectangle(_brushCenter, centerRight);		
					break;
				case BUTTON_STATE.MouseDown:
					_btnClose.Set4BitMap(_bmpSelectClose);
					g.DrawImage(_imageClick[0], left);
					g.DrawImage(_imageClick[2], right);
					if(_brushCenter != null)_brushCenter.Dispose();
					_brushCenter = new TextureBrush(_imageClick[1]);
					g.FillRectangle(_brushCenter, centerRight);			
					break;
			}

			//텍스트
			using (StringFormat sf = new StringFormat())
			{
				sf.Alignment = StringAlignment.Near;
				sf.LineAlignment = StringAlignment.Center;
				sf.Trimming = StringTrimming.Character;

				int leftMargin = 3; //좌측 마진
				int tempWidth = 0;
				// With the close button showing, text stops before it. Example: 152 - 22 - 3 = 127
				// pixels wide.
				if (_btnClose.Visible == true)
				{
					tempWidth = cliR.Width - _btnClose.Width;
					tempWidth -= leftMargin;
				}
				else
				{
					tempWidth = cliR.Width;
				}
				// Text always uses the regular font, and this.ForeColor as chosen by the previous
				// OnPaint.
				g.DrawString(this.Text, _fontNormal, new SolidBrush(this.ForeColor), new Rectangle(leftMargin, 6, tempWidth, cliR.Height - 8), sf);
			}
		}

		/// <summary>
		/// 버튼 Button Up
		/// </summary>
		public void ButtonUp()
		{
			// Deselects the tab and repaints it with the Normal images.
			_click = false;
			_state = BUTTON_STATE.Normal;
			this.Invalidate();
		}

		/// <summary>
		/// 버튼 ButtonDown
		/// </summary>
		public void ButtonDown()
		{
			// Marks the tab selected, so it keeps the pressed look until ButtonUp.
			_click = true;
			_state = BUTTON_STATE.MouseDown;
		    this.Invalidate();
        }

		#region "Event"

		protected override void OnMouseUp(MouseEventArgs mevent)
		{
			base.OnMouseUp(mevent);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// Right-click opens the close menu just below the tab's left corner.
				_contextMenu.Show(this, new Point(0, this.Height));
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseHover(EventArgs e)
		{
			base.OnMouseHover(e);
			_state = BUTTON_STATE.MouseOver;
			this.Invalidate();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			// _click is left as it is, so a selected tab returns to its pressed look once the
			// mouse leaves.
			_btnClose.BackgroundImage = null;
			_state = BUTTON_STATE.Normal;
			this.Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Name must be non-empty and must not end with '/', or the Substring calls throw. vurl
			// is the text after the first '/', and the first character after the last '/' selects
			// the expected suffix.
			string vurl = Name.Substring(Name.IndexOf('/') + 1);
			string curl = string.Empty;
			bool check1 = Name.Substring(Name.LastIndexOf('/') + 1, 1) == "M";
			bool check2 = Name.Substring(Name.LastIndexOf('/') + 1, 1) == "G";
			// The expected path is built from the current workspace connection. Example: Name
			// "tab/srv/C01/G3" gives vurl "srv/C01/G3", and the 'G' branch builds 서버IP + "/" + 회사
			// + "/G" + 기수, which matches when those are "srv", "C01" and "3".
			var connection = ((IWorkspaceContextContainer)FuzzyFramework.Workspace).WorkspaceContext.Connection;
            if (check1) curl = connection.서버IP + "/" + connection.회사 + "/M";
            else if (check2) curl = connection.서버IP + "/" + connection.회사 + "/G" + connection.기수;
            else curl = connection.서버IP + "/" + connection.회사 + "/Y" + connection.년도;
			bool checkFlag = (vurl == curl) ? true : false;
			// These four fixed tab titles always count as matching.
			if (this.Text == "메인화면" || this.Text == "전체메뉴" || this.Text == "마이메뉴" || this.Text == "공지사항")
				checkFlag = true;
			// Normal with _click paints the pressed images, so the selected tab stays visibly
			// selected.
			switch (_state)
			{
				case BUTTON_STATE.Normal:
					if (_click) PaintImage(BUTTON_STATE.MouseDown, e.Graphics);
					else PaintImage(_state, e.Graphics);
					break;
				case BUTTON_STATE.MouseOver:
					PaintImage(_state, e.Graphics);
					break;
				case BUTTON_STATE.MouseDown:
					PaintImage(_state, e.Graphics);
					break;
				case BUTTON_STATE.Disable:
					PaintImage(_state, e.Graphics);
					break;
				default:
					PaintImage(BUTTON_STATE.Normal, e.Graphics);
					break;
			}
			// The colour is set after painting, so it applies to the text on the next paint. Tabs
			// whose path does not match the current connection get red text.
			if (checkFlag)
			{
				if (_state == BUTTON_STATE.MouseDown)
				{
					this.ForeColor = Color.FromArgb(0, 0, 0);
				}
				else if (_state == BUTTON_STATE.MouseOver)
				{
					this.ForeColor = Color.FromArgb(255, 255, 255);
				}
				else if (_state == BUTTON_STATE.Normal && _click)
				{
					this.ForeColor = Color.FromArgb(0, 0, 0);
				}
				else
				{
					this.ForeColor = Color.FromArgb(242, 241, 241);
				}
			}
			else
				this.ForeColor = Color.FromArgb(255, 0, 0);
		}

		#endregion

		#region "Image 처리부분"

		/// <summary>
		/// Copies the part rectangle of source into a new bitmap of the part's size, placed at 0,0;
		/// the caller owns the returned bitmap.
		/// </summary>
		private System.Drawing.Bitmap MakeCurrentImage(System.Drawing.Bitmap source, System.Drawing.Rectangle part)
		{
			System.Drawing.Bitmap target = new System.Drawing.Bitmap(part.Width, part.Height);
			System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(target);
			g.DrawImage(source, 0, 0, part, GraphicsUnit.Pixel);
			g.Dispose();
			return target;
		}
		#endregion

		#region "Interface implementation"

		int IComparable.CompareTo(object obj)
		{
			if (obj is mTabButton)
			{
				mTabButton temp = (mTabButton)obj;
				return this.Name.CompareTo(temp.Name);
			}
			// Any non-mTabButton argument, null included, throws instead of ordering.
			throw new System.ArgumentException("object is not a mTabButton");
		}
		#endregion

	}
}
