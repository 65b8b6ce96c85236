/*
 * Draws a scrollable list of candidate rows from a DataTable and lets the user pick one with the
 * mouse or with the arrow and page keys. _topIndex and _bottomIndex mark the rows now on screen.
 * The scroll, wheel and key handlers keep them in step with the AutoScroll position, and OnPaint
 * draws only that range. A pick writes the row's display text into the linked text box; a click,
 * Return, End or Back then focuses the box and posts a key-up to it, so the box's own key-up
 * handling runs. RelateTextBox must be set before DataSource and before any input.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections.Generic;

namespace FORM.SuperPlus.Browser.Controls
{
    public class AutoCompletExPanel : Panel
    {
        #region 상수
		private const int WM_KEYDOWN = 0x0100;
		private const int WM_KEYUP   = 0x0101;
		private const int WM_CHAR    = 0x0105;
		private const int WM_SYSKEYDOWN = 0x0104;
		private const int WM_SYSKEYUP   = 0x0105;
		[DllImport("user32.dll")]
		private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);		
		[DllImport("user32.dll")]
		private static extern int PostMessage(IntPtr hWnd, int msg, int wParam, int lParam);
		#endregion

		#region Fields
		DataTable _dt;
		string _displayColumn = "";
		string _valueColumn   = "";
        public int _itemHeight      = 18;
		int _selectedIndex    = -1;
		int _scrollBarWidth   = 20;
		string _searchText    = "";
		TextBox _searchBox    = null;
		/// <summary>
		/// _topIndex is the first row drawn and _bottomIndex is always _topIndex + _screenItemNum -
		/// 1. _bottomIndex may point past the last row; OnPaint stops there.
		/// </summary>
		int _topIndex         = 0;
		int _bottomIndex      = 0;
		int _screenItemNum    = 0;
		Color _selectedBackColor = Color.FromArgb(84, 115, 179);
		Color _selectedForeColor = Color.FromArgb(255, 255, 255);
		Font _font             = new Font("굴림체", 9);
		Font _fontBold         = new Font("굴림체", 9, FontStyle.Bold);
		Pen _borderPen         = new Pen(Color.FromArgb(152, 164, 184), 2);
		/// <summary>
		/// Set while a key is handled, so that a mouse-move raised meanwhile cannot move the
		/// selection away from the row the key chose.
		/// </summary>
		bool _keyPressed       = false;
		#endregion
		
		#region 생성자 / 소멸자
		public AutoCompletExPanel()
		{
			// 폼 스타일 변경 
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true );
			SetStyle(ControlStyles.UserPaint, true);
			
			this.PreviewKeyDown += new PreviewKeyDownEventHandler(AutoCompletExPanel_PreviewKeyDown);
            this.MouseMove += new MouseEventHandler(AutoCompletExForm_MouseMove);
            this.MouseClick += new MouseEventHandler(AutoCompletExForm_MouseClick);
            this.MouseWheel += new MouseEventHandler(AutoCompletExForm_MouseWheel);
			this.AutoScroll = true;
			this.Scroll += new ScrollEventHandler(AutoCompletExForm_Scroll);
		}
		#endregion
		
		#region Properties
		public TextBox RelateTextBox {
			set {
				_searchBox = value;
				this.Location   = new Point(1, 1);
				this.Size       = new Size(_searchBox.Size.Width+250, _itemHeight*15);
				_screenItemNum = this.Height/_itemHeight;
			}
		}

		public string SearchText {
			set { _searchText = value; }
		}
		
		public DataTable DataSource {
			// A table resets the view to the top through SetScrollBar. Null keeps the old scroll
			// range and indices and only repaints an empty list.
			set {
				_dt = value;
				if (_dt != null) {
					SetScrollBar();
				}
				this.Invalidate();
			}
		}
		
		public string DisplayColumn {
			set { _displayColumn = value; }
		}
		
		public string ValueColumn {
			set { _valueColumn = value; }
		}

		public int SelectedIndex {
			get { return _selectedIndex; }
			set {
				_selectedIndex = value;
				this.Invalidate();
			}
		}

		public string SelectedText {
		    get {
				if (_dt != null && _selectedIndex >=0 && _displayColumn != "") {
					return _dt.Rows[_selectedIndex][_displayColumn].ToString();
				} else return "";
			}
		}

		public DataRow SelectedRow {
			get {
				if (_dt != null && _selectedIndex >=0) {
					return _dt.Rows[_selectedIndex];
				} else return null;
			}
		}
		
		public DataRowCollection CandidateRow {
			get {
				if (_dt != null) {
					return _dt.Rows;
				} else return null;
			}
		}
		
		public int Count {
			get {
				if (_dt != null) {
					return _dt.Rows.Count;
				} else return 0;
			}
		}
		#endregion
		
		#region Method
		void SetScrollBar()
		{
			// Starts the view at row 0. When the rows need more height than the panel (e.g. 20
			// rows × 18 = 360 > 270), the virtual height becomes 360 so the scroll bar can reach
			// the last row, and one scroll step equals one row. Otherwise the virtual height
			// equals the panel height and there is nothing to scroll.
			_topIndex = 0;
			_bottomIndex = _topIndex+(_screenItemNum -1);
			if (_dt != null) {
				if (_dt.Rows.Count*_itemHeight > Height) {
					int count = _dt.Rows.Count - _screenItemNum + 1;
					this.AutoScrollMinSize = new Size(0, _dt.Rows.Count*_itemHeight);
					this.VerticalScroll.SmallChange = _itemHeight;
					this.VerticalScroll.LargeChange = _itemHeight;
				} else {
					this.AutoScrollMinSize = new Size(0, Height);
				}
			} else {
				this.AutoScrollMinSize = new Size(0, Height);
			}
		}
		#endregion
		
		#region Event Handler
        void AutoCompletExForm_Scroll(object sender, ScrollEventArgs e)
        {
        	// The scroll value is a pixel offset, so dividing by the row height gives the first
        	// visible row, e.g. 54 / 18 = row 3.
        	_topIndex = e.NewValue/_itemHeight;
			_bottomIndex = _topIndex+(_screenItemNum -1);
        	this.Invalidate();
        }

        void AutoCompletExForm_MouseWheel(object sender, MouseEventArgs e)
        {
        	_topIndex = (-this.AutoScrollPosition.Y)/_itemHeight;
			_bottomIndex = _topIndex+(_screenItemNum -1);
        	this.Invalidate();
        }
        
        void AutoCompletExForm_MouseClick(object sender, MouseEventArgs e)
        {
        	// Row i occupies y = i*18 in list coordinates. The click point is shifted down by the
        	// scrolled rows so both are compared in the same space. With _topIndex 3, a click at y
        	// 20 tests 74 and hits row 4 (72 to 89). The rightmost 20 pixels, where the scroll bar
        	// sits, never match.
        	for (int i = 0;i<_dt.Rows.Count;i++) {
				int renderMotify = i*_itemHeight;
				Rectangle r = new Rectangle(0, renderMotify, this.Width-_scrollBarWidth,  _itemHeight);
				if (r.Contains(e.X, e.Y+_topIndex*_itemHeight)) {
					_selectedIndex = i;
					if (_selectedIndex >= 0) {
						_searchBox.Text = SelectedText;
                    	_searchBox.Focus();
                    	// Posting a Return key-up makes the box act as if Return were released
                    	// there. The owning control then hides the popup and reports the chosen
                    	// row.
                    	try { PostMessage(_searchBox.Handle, WM_KEYUP, Convert.ToInt32(Keys.Return), (0)); } catch (EntryPointNotFoundException) { } // not on Mono
					}
					return;
				}
			}
        }
		void AutoCompletExForm_MouseMove(object sender, MouseEventArgs e)
		{
			if (_keyPressed) return; // 키입력 중이면 마우스 무시
			int oldSelectedRow = _selectedIndex;
			for (int i = 0;i<_dt.Rows.Count;i++) {
				int renderMotify = i*_itemHeight;
				Rectangle r = new Rectangle(0, renderMotify, this.Width-_scrollBarWidth,  _itemHeight);
				if (r.Contains(e.X, e.Y+_topIndex*_itemHeight)) {
					_selectedIndex = i;
					this.Invalidate();
					return;
				}
			}
		}

		/// <summary>
		/// PageDown and Down move the selection forward by 5 and 1, and PageUp and Up move it back
		/// by 5 and 1; any other key changes nothing. The selection is clamped to the table. When
		/// it leaves the visible window, both the window indices and the scroll position move by
		/// the same step, and the row's text is copied into the box.
		/// </summary>
		void CellMove(Keys keyCode)
		{
			int shift  = 1;
			int keyGub = 0;
			switch (keyCode) {
				case Keys.Next:
					keyGub = 1;
					shift  = 5;
					break;
				case Keys.Down:
					keyGub = 1;
					shift  = 1;
					break;
				case Keys.Prior:
					keyGub = 2;
					shift  = 5;
					break;
				case Keys.Up:
					keyGub = 2;
					shift  = 1;
					break;
			}
			if (keyGub == 1) {
				// Next
				_selectedIndex += shift;
				if (_selectedIndex >= _dt.Rows.Count) {
					_selectedIndex = _dt.Rows.Count-1;
				}
				if (_selectedIndex > _bottomIndex) {
					_topIndex += shift;
					// Keeps the window from running past the end. With 20 rows and 15 per screen,
					// once _topIndex + 14 exceeds 20 it is set back to 20 - 15 = 5.
					if (_topIndex+(_screenItemNum -1) > _dt.Rows.Count) {
						_topIndex = _dt.Rows.Count - _screenItemNum;
					}
					_bottomIndex = _topIndex+(_screenItemNum -1);

					// The AutoScrollPosition getter returns a negative offset while the setter
					// takes a positive one, hence the negation. The new offset is the old one plus
					// the step in pixels.
					this.AutoScrollPosition = new Point(0, -this.AutoScrollPosition.Y+(_itemHeight*shift));
				}
				_searchBox.Text = SelectedText;
			} else if (keyGub == 2) {
				// Prior
				_selectedIndex -= shift;
				if (_selectedIndex <= 0) {
					_selectedIndex = 0;
				}
				if (_selectedIndex < _topIndex) {
					_topIndex -= shift;
					if (_topIndex < 0) {
						_topIndex = 0;
					}
					_bottomIndex = _topIndex+(_screenItemNum -1);

					this.AutoScrollPosition = new Point(0, -this.AutoScrollPosition.Y-(_itemHeight*shift));
				}
				_searchBox.Text = SelectedText;
			}
		}
		
		void AutoCompletExPanel_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			_keyPressed = true;
			CellMove(e.KeyCode);
			if (e.KeyCode == Keys.End || e.KeyCode == Keys.Return) {
				// Parent is the popup form this panel was added to. Hiding it and focusing the box
				// returns typing to the box, and the posted key-up lets the box's key-up handler
				// react to End or Return.
				this.Parent.Hide();
				
				_searchBox.Focus();
                try { PostMessage(_searchBox.Handle, WM_KEYUP, Convert.ToInt32(e.KeyCode), (0)); } catch (EntryPointNotFoundException) { } // not on Mono

			} else if (e.KeyCode == Keys.Escape) {
				this.Parent.Hide();
				_searchBox.Focus();
			} else if (e.KeyCode == Keys.Back) {
				this.Parent.Hide();
				_searchBox.Select(_searchBox.Text.Length, 1);
				_searchBox.Focus();
                try { PostMessage(_searchBox.Handle, WM_KEYUP, Convert.ToInt32(e.KeyCode), (0)); } catch (EntryPointNotFoundException) { } // not on Mono
			}
			this.Invalidate();
			_keyPressed = false;
		}		
		#endregion

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			base.OnPaint(e);
			
			using (Brush brush = new SolidBrush(Color.FromArgb(255, 255, 255)))
				e.Graphics.FillRectangle(brush, new Rectangle(0, 0, Width, Height));
			int DisplayX = 8;
			if (_dt != null) {
				// Draws each visible row in its own slot, starting at y 0, and stops at the
				// table's last row. Every row must have a ModuleName column besides the display
				// column.
				for (int rowIndex = _topIndex;rowIndex <=_bottomIndex;rowIndex++) {
					if (rowIndex >= _dt.Rows.Count) return;
					DataRow r = _dt.Rows[rowIndex];
					string candidateText = r[_displayColumn].ToString();
					
					if (candidateText == null) continue;
					string moduleText = "[" + r["ModuleName"].ToString() + "]";
					
					int index = rowIndex - _topIndex;

					SizeF s = e.Graphics.MeasureString(candidateText, _font);
					
					// Centres the text in its 18-pixel slot, plus 2 pixels down. Text 12 high in
					// slot 2 starts at 36 + 3 + 2 = 41.
					int offS = index*_itemHeight + ((_itemHeight-(int)s.Height)/2+2);
					
					// 선택된 행은 파란색으로 칠한다.
					if (_selectedIndex == rowIndex) {
						// The selected row gets a filled band up to the scroll bar, with its
						// module name in brackets after the text. Other rows show the text alone.
						using (Brush selectedBrush = new SolidBrush(_selectedBackColor))
							e.Graphics.FillRectangle(selectedBrush, new Rectangle(0, index*_itemHeight, this.Width-_scrollBarWidth, _itemHeight));
						using (Brush brush2 = new SolidBrush(Color.FromArgb(255, 255, 255)))
						    e.Graphics.DrawString(candidateText+""+moduleText, _font, brush2, DisplayX, offS);
				    } else {
						// Collects every position in the candidate where any character of the
						// search text occurs. Matches are therefore highlighted per character, not
						// as a substring, and a position can be listed more than once.
						List<int> searchChList = new List<int>();
						foreach (char ch in _searchText) {
							for (int i=0;i<candidateText.Length;i++) {
								if (candidateText[i] == ch) {
									searchChList.Add(i);
								}
							}
						}
						
						Brush searchBrush = new SolidBrush(Color.FromArgb(60, 160, 255));
						Brush brush = new SolidBrush(Color.FromArgb(84, 115, 179));
						int offH = offS;
						int colIndex = 0;
						SizeF chS = e.Graphics.MeasureString(candidateText.Replace("\n", ""), _font);
						// Characters are placed on a fixed grid whose cell width is the string's
						// measured width divided by its length, plus 1 pixel. A newline moves down
						// 14 pixels and back to the first column.
						int chW = (int)(chS.Width / candidateText.Length)+1;
						//// 행을 출력한다.
						for (int i=0;i<candidateText.Length;i++) {
							string chText = candidateText[i].ToString();
							if (chText == "\n") {
								offH += 14;
								colIndex = 0;
							} else {
								bool searchCharPrinted = false;
								foreach (int searchChIndex in searchChList) {
									if (searchChIndex == i) {
										e.Graphics.DrawString(chText, _fontBold, searchBrush, DisplayX+(chW*colIndex), offH);
										searchCharPrinted = true;
									}
								}
								if (searchCharPrinted == false) {
									e.Graphics.DrawString(chText, _font, brush, DisplayX+(chW*colIndex), offH);
								}
								colIndex++;
							}
						}
						searchBrush.Dispose();
						brush.Dispose();
					}
			    }
			}
		}
	}
}
