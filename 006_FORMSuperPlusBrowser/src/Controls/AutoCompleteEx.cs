/*
 * Provides a one-line search field that filters a menu list as the user types and raises
 * OnAutoCompleteEx for the chosen entry. AddItem stores each menu with a Code column built by
 * ProcessHangule, which turns Hangul syllables into numbers from component tables and other
 * non-space characters into their numeric codes. Each key-up runs the typed text through the same
 * conversion and keeps the rows whose Code contains it. The matches are copied into a new table
 * and shown in an AutoCompletExForm popup placed under the box. The popup's panel returns its
 * choice by posting key-ups back to the box, and the box stays hidden while empty, with a hint
 * painted in its place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Reflection;

namespace FORM.SuperPlus.Browser.Controls
{
	public class AutoCompleteEx : UserControl
	{
		#region Arrary
		/// <summary>
		/// Indexed by the initial, medial and final positions computed in ProcessHangule. Index 0
		/// of lastGroup is never appended, because a zero final index is skipped.
		/// </summary>
		static int[] firstGroup = new int[] {0x3131, 0x3132, 0x3134, 0x3137,
		                                     0x3138, 0x3139, 0x3141, 0x3142,
		                                     0x3143, 0x3145, 0x3146, 0x3147,
		                                     0x3148, 0x3149, 0x314a, 0x314b,
		                                     0x314c, 0x314d, 0x314e};

		static int[] middleGroup = new int[] {0x314f, 0x3150, 0x3151, 0x3152,
		                                      0x3153, 0x3154, 0x3155, 0x3156,
		                                      0x3157, 0x3158, 0x3159, 0x315a,
		                                      0x315b, 0x315c, 0x315d, 0x315e,
		                                      0x315f, 0x3160, 0x3161, 0x3162,
		                                      0x3163};

		static int[] lastGroup = new int[] {0x0000, 0x3131, 0x3132, 0x3133,
		                                    0x3134, 0x3135, 0x3136, 0x3137,
		                                    0x3139, 0x313a, 0x313b, 0x313c,
		                                    0x313d, 0x313e, 0x313f, 0x3140,
		                                    0x3141, 0x3142, 0x3144, 0x3145,
		                                    0x3146, 0x3147, 0x3148, 0x314a,
		                                    0x314b, 0x314c, 0x314d, 0x314e };
		#endregion
		
		#region Fields
		/// <summary>
		/// 자동완성 후보 리스트 데이터 테이블
		/// </summary>
		DataTable _dt;
		
		/// <summary>
		/// 자동완성 리스트를 표시할 폼
		/// </summary>
		AutoCompletExForm _form;
		
		/// <summary>
		/// 폼을 포커스를 가져가지 않고 펼침
		/// </summary>
		private const int WM_SHOWNOACTIVATE = 4;

		/// <summary>
		/// 자동완성 항목 선택 시 발생
		/// </summary>
		public event EventHandler<AutoCompleteExEventArgs> OnAutoCompleteEx;
		#endregion
		
		#region Member variables
		private Font _emptyFont     = new Font("굴림체", 9, FontStyle.Bold);
		private Brush _emptyBr      = new SolidBrush(Color.FromArgb(217, 217, 217));
		private System.Windows.Forms.TextBox _searchBox;
		private Dictionary<string, int> _menuDic = new Dictionary<string,int>();
		private System.ComponentModel.IContainer components = null;
		#endregion
		
		#region 생성자 / 소멸자
		[DllImport("User32", EntryPoint = "ShowWindow")]
		private static extern int ShowWindow(IntPtr handle, int ShowMode);
		
		public AutoCompleteEx()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			// 폼 초기화
			_form = new AutoCompletExForm();
			// The popup's size is computed once, here, from the box's size at this moment.
			_form.RelateTextBox = _searchBox;
			_form.Hide();
			
			// 자동완성 리스트 구성
			_dt = new DataTable();
			// Code holds the converted search key the filter matches, and Name is the text the
			// popup shows. MenuID, MenuName, ModuleID and ModuleName are returned in the event.
			_dt.Columns.Add(new DataColumn("Code", typeof(string)));
			_dt.Columns.Add(new DataColumn("Name", typeof(string)));
			_dt.Columns.Add(new DataColumn("MenuName", typeof(string)));
			_dt.Columns.Add(new DataColumn("ModuleID", typeof(string)));
			_dt.Columns.Add(new DataColumn("ModuleName", typeof(string)));
			_dt.Columns.Add(new DataColumn("MenuID", typeof(string)));
			_dt.Columns.Add(new DataColumn("NM_TAXFORM", typeof(string)));
			
			_searchBox.KeyDown += new KeyEventHandler(_searchBox_KeyDown);
			_searchBox.KeyUp += new KeyEventHandler(_searchBox_KeyUp);
            _searchBox.Leave += new EventHandler(_searchBox_Leave);
			_searchBox.ImeMode = ImeMode.Hangul;
			
			_searchBox.LostFocus += new EventHandler(_searchBox_LostFocus);
			_searchBox.TextChanged += new EventHandler(_searchBox_TextChanged);
			
			_searchBox.Visible = false;
			this.BackColor = Color.White;
		}
		#endregion
		
		#region Event Handler
		void _searchBox_KeyDown(object sender, KeyEventArgs e) {
			// Keeps the Return key-press from reaching the box, so Return is handled only on
			// key-up.
			if (e.KeyCode == Keys.Return) {
				e.SuppressKeyPress = true;
			}
		}
		
		void _searchBox_TextChanged(object sender, EventArgs e) {
			// The box is shown only while it has text and the control is enabled; otherwise the
			// painted hint shows through.
			if (_searchBox.Text.Length > 0 && this.Enabled) _searchBox.Visible = true;
			else _searchBox.Visible = false;
			// As on Windows the focus moves on from the hidden box, so F10 or a click focuses the control and shows it again.
			if (!_searchBox.Visible && _searchBox.Focused) ParentForm.SelectNextControl(_searchBox, true, true, true, true);
			this.Refresh();
		}
		void _searchBox_LostFocus(object sender, EventArgs e) {
			if (_searchBox.Text.Length == 0) _searchBox.Visible = false;
			this.Refresh();
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			e.Graphics.DrawString("[F10] 을 누르세요", _emptyFont, _emptyBr, 0, 2);
			base.OnPaint(e);
		}
		protected override void OnClick(System.EventArgs e)
		{
			base.OnClick(e);
			this.Focus();
		}
		protected override void OnGotFocus(System.EventArgs e)
		{
			base.OnGotFocus(e);
			this.Refresh();
			_searchBox.Visible = true;
			
			// Passes focus to the inner box with its text selected, so typing replaces the
			// previous search.
			_searchBox.Focus();
			_searchBox.SelectAll();
		}
		protected override void WndProc(ref Message m)
		{
			// WM_SETFOCUS while the box is hidden: as on Windows, OnGotFocus runs; Mono would only focus the hidden box.
			if (m.Msg == 0x7 && ActiveControl != null && !ActiveControl.Visible) OnGotFocus(EventArgs.Empty);
			base.WndProc(ref m);
		}
		
		protected override void OnLostFocus(System.EventArgs e)
		{
			base.OnLostFocus(e);
			this.Refresh();
		}
		#endregion
		
		#region Property
		public System.Windows.Forms.Form Owner {
			set { _form.Owner = value; }
		}
		
		public System.Drawing.Color ForeColor {
			set { _searchBox.ForeColor = value; }
		}
		#endregion
		
		#region Interface
		public void Clear() {
			_dt.Clear();
			_menuDic.Clear();
		}
		public void AddItem(string menuName, string moduleID, string moduleName, string menuID,
		                    object NM_TAX, object NM_TAXNO, object NM_TAXFORM) {
		    // [FL] 물류관리 제외
			if (moduleID == "FL") return;
	
		    // ===================================
		    // ID + Module 중복 체크
		    if (menuID == "FWSA0107" || !_menuDic.ContainsKey(menuID+moduleID)) {
				// A row is added for any menu whose menu ID plus module ID has not been seen. Menu
				// ID FWSA0107 is exempt and never recorded, so each of its calls adds a row.
				DataRow row = _dt.NewRow();
				
				string lower = "";
				string titleName = menuName.Replace(" ", "");
				string titleName2 = "";
				
				// When a tax form is given, the search key also covers the form, tax name and tax
				// number, and both display strings gain a " / name number" suffix if a number
				// exists. E.g. menu "A B", form "F 1", tax "T", number "9" gives key source
				// "F1ABT9", Name "AB / T 9" and NM_TAXFORM "F1 / T 9". Without a form, the key is
				// just the menu name without spaces.
				if (NM_TAXFORM != null) {
					titleName2 = NM_TAXFORM.ToString();
				}
				if (titleName2 != "") {
					string NM_TAXNOtext = (NM_TAXNO == null)? "":NM_TAXNO.ToString();
					string NM_TAXtext = (NM_TAX == null)? "":NM_TAX.ToString();
					titleName2 = NM_TAXFORM.ToString().Replace(" ", "");
					lower = titleName2 + titleName + NM_TAXtext + NM_TAXNOtext;
					titleName += NM_TAXNOtext=="" ? "":" / " + NM_TAXtext + " "+NM_TAXNOtext;
					titleName2 += NM_TAXNOtext=="" ? "":" / " + NM_TAXtext + " "+NM_TAXNOtext;
				}else{
					lower = titleName;
				}
				// Stored in converted form, so the key-up filter, which converts the typed text
				// the same way, can compare the two with LIKE.
				row["Code"]       = ProcessHangule(lower);
				row["Name"]       = titleName;
				row["MenuName"]   = menuName;
				row["ModuleID"]   = moduleID;
				row["ModuleName"] = moduleName;
				row["MenuID"]     = menuID;
				row["NM_TAXFORM"]     = titleName2;
				
				_dt.Rows.Add(row);
				
                // 단순 조회*를 제외한 메뉴명만 Dictionary에 저장한다.
                if(menuID != "FWSA0107") {
                	_menuDic.Add(menuID+moduleID, 1);
                }
		    }
		}


		#endregion
		
		#region Event Handler
		void _searchBox_KeyUp(object sender, KeyEventArgs e)
		{
			// Down moves into the list: the first candidate is selected and copied into the box,
			// and focus goes to the panel so further arrow keys are handled there.
			if (e.KeyCode == Keys.Down) {
				if (_form.Count > 0) {
					_form.SelectedIndex = 0;
					_searchBox.Text = _form.SelectedText;
					_form.SetFocus();
				}
			}
			else if (e.KeyCode == Keys.Return) {
				// Return, whether typed here or posted by the panel, hides the popup and reports a
				// choice. It uses the selected row if there is one, otherwise the first candidate
				// whose MenuName equals the box text exactly. With neither, the event still fires
				// with empty IDs, as long as the text is non-empty.
				_form.Hide();
				if (OnAutoCompleteEx != null) {
					DataRow row        = _form.SelectedRow;
					string menuID      = "";
					string menuName    = "";
					string moduleID    = "";
					string moduleName  = "";
					if (row != null) {
						menuID      = row["MenuID"].ToString();
						menuName    = row["MenuName"].ToString();
						moduleID    = row["ModuleID"].ToString();
						moduleName  = row["ModuleName"].ToString();
					}
					else {
						DataRowCollection rowCollection = _form.CandidateRow;
						if (rowCollection != null) {
							foreach (DataRow r in rowCollection) {
								if (_searchBox.Text == r["MenuName"].ToString()) {
									menuID      = r["MenuID"].ToString();
									menuName    = r["MenuName"].ToString();
									moduleID    = r["ModuleID"].ToString();
									moduleName  = r["ModuleName"].ToString();
									break;
								}
							}
						}
					}
					if (_searchBox.Text != "") {
						OnAutoCompleteEx(this,
						                 new AutoCompleteExEventArgs(_searchBox.Text, menuID, menuName, moduleID, moduleName));
					}
				}
				_searchBox.Text = "";
			}
			else if (e.KeyCode == Keys.Escape) {
				_form.Hide();
			}
			else if (e.KeyCode == Keys.ProcessKey) {
				// IME 조합 중에는 무시
			}
			else {
				string searchText = _searchBox.Text.Trim();
				if (searchText == "") {
					_form.DataSource = null;
					_form.Hide();
				}
				
				else if (searchText != "") {
				
					// 검색 필터 처리
					string convertSearchText = ProcessHangule(searchText);
					// Keeps rows whose Code contains the converted text anywhere. Both sides are
					// strings of decimal numbers, so this is a digit-level substring test.
					DataRow[] rows = _dt.Select("Code like '%"+convertSearchText+"%'");
					DataTable dt = ConvertDataTable(rows);
					if (dt != null && dt.Rows.Count > 0) {
						_form.DisplayColumn = "Name";
						_form.ValueColumn   = "Code";
						_form.DataSource    = dt;
						_form.SearchText    = _searchBox.Text;
						// No row is highlighted until the user moves into the list, so SelectedRow
						// is null if Return is pressed right away.
						_form.SelectedIndex = -1;
						
						// Places the popup's right side 5 pixels right of the box's right edge, 2
						// pixels below the box. At design size (box 196×14 at 0,0, popup 448 wide)
						// this gives (0 - (448 - 201), 16) = (-247, 16) before conversion to
						// screen coordinates.
						Point location = new Point(_searchBox.Location.X-(_form.Size.Width-(_searchBox.Width+5)), _searchBox.Location.Y+_searchBox.Size.Height+2);
						location = this.PointToScreen(location);
						_form.StartPosition = FormStartPosition.Manual;
						_form.Location = location;
						// 4 is the ShowWindow code for showing without activating, so focus and
						// typing stay in the text box.
						// Mono has no ShowWindow: there the popup is shown and the focus given back to the box.
						try { ShowWindow(_form.Handle, WM_SHOWNOACTIVATE); } catch (EntryPointNotFoundException) { _form.Show(); _searchBox.Focus(); }
					} else {
						_form.DataSource = null;
						_form.Hide();
					}
				}
			}
		}

		private DataTable ConvertDataTable(DataRow[] dRows)
		{
			DataTable dt;
			if (dRows.Length != 0) {
				// Clone copies only the column schema, and each row's values are then copied into
				// a fresh row. Returns null for no matches, which the caller checks.
				dt = dRows[0].Table.Clone();
			} else {
				return null;
			}
			foreach (DataRow r in dRows) {
				DataRow dRow = dt.NewRow();
				dRow.ItemArray = (object[])r.ItemArray.Clone();
				dt.Rows.Add(dRow);
			}
			return dt;
		}		

		
		void _searchBox_Leave(object sender, EventArgs e)
		{
			_form.Hide();
		}
		#endregion
		
		#region Method
        /// <summary>
        /// 한글을 초/중/종성으로 분리
        /// </summary>
        /// <param name="str">변환할 문자열</param>
        /// <returns></returns>
        public string ProcessHangule(string str)
        {
            int nUniValue;              //유니코드 변환 시 사용하는 변수

            int nFirst, nMiddle, nLast; //초/중/종성 형태로 나눌때 사용하는 변수
            string strValue = "";         //문자별로 분리할때 사용하는 변수

            // Each syllable from U+AC00 to U+D7A3 is split by the standard Unicode formula: offset
            // from U+AC00, initial = offset / 588, medial = (offset % 588) / 28, final = offset %
            // 28. E.g. offset 600 gives 1, 0 and 12. The table entries at those indices are
            // appended as decimal numbers, the final one only when nonzero.
            for (int i = 0; i < str.Length; i++)
            {
                // A character in the first range gives a negative offset, so the initial index is
                // negative and only the character's own code is appended. Its medial and final
                // indices are negative too and add nothing.
                if (str[i] >= 0x3131 && str[i] <= 0x318e  // 한글 자모인지 체크
                 || (str[i] >= 0xAC00 && str[i] <= 0xD7A3))
                {
                    // 한글인지 체크(한글일 경우 다시 분리처리)
                    nUniValue = str[i] - 0xAC00;

                    //유니코드 표 분리 공식
                    //초성, 중성, 종성으로 분리한 뒤 배열에 넣고 참조하여 분리
                    nFirst = nUniValue / (21 * 28);
                    nUniValue = nUniValue % (21 * 28);
                    nMiddle = nUniValue / 28;
                    nUniValue = nUniValue % 28;
                    nLast = nUniValue;

                    if (nFirst >= 0)
                    {
                        //문자열에 초성 배열에 분리된 문자열 저장
                        strValue = strValue + firstGroup[nFirst];
                    }
                    else
                    {
                        //int값으로 형변환 시켜서 문자에 지정된 정수 출력
                        strValue = strValue + Convert.ToInt32(str[i]);
                    }

                    if (nMiddle >= 0)
                    {
                        //문자열에 중성 배열에 분리된 문자열 저장
                        strValue = strValue + middleGroup[nMiddle];
                    }

                    if (nLast != 0 && nLast >= 0) //종성이 있을 경우 체크
                    {
                        //문자열에 종성 배열에 분리된 문자열 저장
                        strValue = strValue + lastGroup[nLast];
                    }
                }//한글이 아닐경우 체크
				  else if (str[i] != ' ') {
				  	// Any other character except a space is appended as its decimal code, so
				  	// spaces in names and search text are ignored.
				  	strValue += Convert.ToInt32(str[i]).ToString();
				}
            }
            return strValue;
        }
		#endregion
		
		#region 리소스 사용이 끝나면 호출해줌
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null ) {
				components.Dispose();
			}
			
			if (disposing) {
				if (_dt != null) _dt.Dispose();
				if (_emptyFont != null) _emptyFont.Dispose();
				if (_emptyBr != null) _emptyBr.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
		
        #region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this._searchBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // _searchBox
            // 
            this._searchBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._searchBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._searchBox.Location = new System.Drawing.Point(0, 0);
            this._searchBox.Margin = new System.Windows.Forms.Padding(0);
            this._searchBox.Name = "_searchBox";
            this._searchBox.Size = new System.Drawing.Size(196, 14);
            this._searchBox.TabIndex = 4;
            // 
            // AutoCompleteEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._searchBox);
            this.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Name = "AutoCompleteEx";
            this.Size = new System.Drawing.Size(196, 14);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}

	#region AutoCompleteExEventArgs
	public class AutoCompleteExEventArgs : EventArgs
	{
		public string SearchText;
		public string MenuName;
		public string MenuID;
		public string ModuleID;
		public string ModuleName;

		/// <summary>
		/// The parameters come in the order search text, menu ID, menu name, module ID, module
		/// name, which differs from the field order. The caller in AutoCompleteEx passes them in
		/// that order.
		/// </summary>
		public AutoCompleteExEventArgs(string searchText, string menuID, string menuName,
		                               string moduleID, string moduleName)
		{
			SearchText = searchText;
			MenuID    = menuID;
			MenuName = menuName;
			ModuleID = moduleID;
			ModuleName = moduleName;
		}
	}
	#endregion
}
