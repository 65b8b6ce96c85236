/*
 * A borderless popup form that lists menu buttons and runs the chosen entry. Callers use it in
 * order: Init empties the list, AddMenu queues each entry, and MakeMidMenu lays the entries out in
 * a column and links them into a ring through _upBtn and _downBtn. Keys reach KeyProc through
 * ProcessCmdKey; Up and Down move the LastClick marker around the ring, and Enter runs the marked
 * entry. btn_RunMenu maps the button text to a web address or to a built-in browser window, then
 * hides the popup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Melralia.Fuzzy.Windows.UI.Forms;
using FORM.SuperPlus.Browser.Controls;
using FORM.SuperPlus.Browser.Properties;


namespace FORM.SuperPlus.Browser.Menu
{
	public class KnowledgeMenu : Form
	{
		#region Member variables
		/// <summary>
		/// Shared by every button and disposed in Dispose.
		/// </summary>
		private Font _midMenuFont = new Font("굴림체", 9.0f);
		private List<mMenuButton> _midMenuList = new List<mMenuButton>();

		/// <summary>
		/// Used by MakeMidMenu as each button's height. The constructor sets it to 25.
		/// </summary>
		private int _menuHeight = 0;
		private int _menuWidth = 0;

		private System.ComponentModel.IContainer components = null;
		#endregion
		

		
		public KnowledgeMenu()
		{
			InitializeComponent();
			
			this.FormBorderStyle = FormBorderStyle.None;
			this.ShowInTaskbar = false;
			this.Margin = new Padding( 0, 0, 0, 0 );
			this.BackgroundImage = Resources.knowledgeservice_bg;
			
			this.MenuHeight = 25;
			// Pure red pixels of the form are drawn transparent.
			this.TransparencyKey = Color.Red;
			
		}
		
		#region 초기화
		public void Init()
		{
			_midMenuList.Clear();
			
			// Buttons from an earlier build stay in Controls until MakeMidMenu clears them.
			this.Size = new Size(185, 91);
		}
		#endregion

		#region 키 체크
		public void KeyProc( Keys keyData )
		{
			// 좌측 메뉴 체크 (상/하 방향키 체크)
			
			mMenuButton n = null;

			// If several buttons are flagged, the highest index wins.
			int llastIndex = -1;
			for( int i = 0; i < _midMenuList.Count; i++ )
			{
				if( _midMenuList[i].LastClick )
				{
					llastIndex = i;
				}
			}

			// When no button is marked yet, the first one becomes the marked entry.
			if( llastIndex == -1 ) 
			{
				_midMenuList[0].LastClick = true;
				llastIndex = 0;
			}
			n = _midMenuList[llastIndex];
			
			switch(keyData)
			{
				// Up moves the mark to the previous button in the ring and Down to the next. With
				// three buttons, Up from index 0 marks index 2.
				case Keys.Up:
					n.LastClick = false;
					n._upBtn.LastClick = true;
					n._downBtn.LastClick = false;
					break;
				case Keys.Down:
					n.LastClick = false;
					n._upBtn.LastClick = false;
					n._downBtn.LastClick = true;
					break;
				case Keys.Left:
					this.Visible = false;
					break;
				case Keys.Right:
					break;
				case Keys.Enter:
					// Enter runs the same handler as a click, with the marked button as the
					// sender.
					if( n != null )
					{
						btn_RunMenu(n, null);
					}
					break;
			}
		}
		#endregion
		
		#region MennuKey
		protected override bool ProcessCmdKey( ref Message msg, Keys keyData )
		{
			// Escape hides the popup and is still passed to KeyProc, which ignores it. Keys are
			// not consumed here.
			if(keyData == Keys.Escape)
				this.Visible = false;
			KeyProc( keyData );
			
			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion
		
		#region 메뉴 추가
		public void AddMenu( string menuName, bool bDisable)
		{
			mMenuButton btn = new mMenuButton();
			btn.Text = menuName;
			btn.Name = menuName;
			btn.BackColor = Color.Transparent;
			btn.TextAlign = ContentAlignment.MiddleLeft;
			
			// The flag changes only the colour shown after the mouse leaves. The entry stays wired
			// to RunMenu.
			if( bDisable )
			{
                btn.ForeColor = Color.FromArgb(67, 68, 70);
                btn.MouseLeaveForeColor = Color.FromArgb(195, 195, 195);
                btn.MouseHoverForeColor = Color.FromArgb(255, 255, 255);
			}
			else
			{
                btn.ForeColor = Color.FromArgb(67, 68, 70);
                btn.MouseHoverForeColor = Color.FromArgb(255, 255, 255);
                btn.MouseLeaveForeColor = Color.FromArgb(67, 68, 70);
			}

			btn.MouseHoverBackColor = Color.FromArgb( 128, 156, 213 );
			btn.MouseLeaveBackColor = Color.Transparent;
			btn.MouseLastForeColor = btn.MouseHoverForeColor;
			btn.MouseLastBackColor = btn.MouseHoverBackColor;
			// Removing the handler before adding it keeps it attached once even if the same button
			// is added again.
			btn.RunMenu -= new EventHandler( btn_RunMenu );
			btn.RunMenu += new EventHandler( btn_RunMenu );
			btn.Font = this._midMenuFont;
			this._midMenuList.Add( btn );
		}

		private void btn_RunMenu( object sender, EventArgs e )
		{
			mMenuButton btn = ( mMenuButton )sender;
			string url = "";
			
			
			if(btn.Text == "법령검색")
			{
				url = "https://txsi.hometax.go.kr/docs/main.jsp";
			}
			else if(btn.Text == "세무회계 지식")
			{
				// Builds a key from the current main-form button's Name. For "A123/x" the first
				// segment "A123" loses its first character and becomes "F123". The Length > 1
				// check keeps Substring(1) non-empty, and an empty lookup result falls back to a
				// default address.
				if(MainForm._curBtn != null)
				{
					var tmp = MainForm._curBtn.Name.Split('/');
					if(tmp != null && tmp.Length > 0)
					{
						if(tmp[0].Length > 1)
						{
						    string know_url = Framework.GetKnowURL("F" + tmp[0].Substring(1));
						    if (know_url == "")
						    {
						        know_url = "http://knowledge.example/main.php";
						    }

                            // This entry opens its own window and leaves url empty, so the web
                            // call below is skipped.
                            Form myForm = new Form();
                            myForm.FormBorderStyle = FormBorderStyle.Fixed3D;
                            myForm.MaximizeBox = false;
                            myForm.Icon = Resources.작성도우미;
                            myForm.Text = "지식도우미";

				            WebBrowser myView = new WebBrowser();
				            myForm.Controls.Add(myView);
				            myView.ScriptErrorsSuppressed = true;
				            myView.Dock = DockStyle.Fill;
				            myForm.Size = new System.Drawing.Size(527, 633);
				            myView.Navigate(know_url);
                            myForm.Show();
						}
					}
				}
			}
			else if(btn.Text == "아카데미")
			{
			    url = "https://academy.example/";
			}
			
			#region 웹 호출
			if(url != "")
			{
				// When the mode is "2", the address goes through the virtualization API. Otherwise
				// the shell opens it.
				if(MainForm._appVirtual == "2")
				{
					Melralia.BizOn.AppVirtualzation.API.ExecuteUrl(url);
				}
				else
				{
					try{System.Diagnostics.Process.Start(url);}
					catch(System.ComponentModel.Win32Exception exp1)
					{
						// Only this error code shows a message. Other Win32Exceptions are ignored.
						if (exp1.ErrorCode == -2147467259)
							Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show( exp1.Message );
					}
					catch(System.Exception exp)
					{
						// 웹브라우져로 열 수 없을때 인터넷 익스플로어로 호출함.
						try{System.Diagnostics.Process.Start("IEXPLORE", url);}
						catch {Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show( exp.Message );}
					}
				}
			}
			#endregion 각 해당 사이트 호출
			
			// The popup hides after any entry, even one that matched no name.
			this.Visible = false;
		}
		#endregion
		
		#region 중분류 메뉴들 만들기
		public void MakeMidMenu()
		{
			#region SuspendLayout()
			this.SuspendLayout();
			#endregion SuspendLayout()

			#region Controls.Clear()
			// Removes buttons from an earlier build. They are still disposed through the list in
			// Dispose.
			this.Controls.Clear();
			#endregion Controls.Clear()

			int marginDegree = 2;

			int _useRate = 42;
			
			int topDegree = 0;

			topDegree += 6;
			//중분류 메뉴들 넣기
			for( int i = 0; i < _midMenuList.Count; i++ )
			{
				mMenuButton btn = _midMenuList[i];

				#region SuspendLayout()
				btn.SuspendLayout();
				#endregion SuspendLayout()

				// Buttons sit at x = 42 from y = 6, each step being height + 2. With height 25,
				// rows start at 6, 33 and 60, and three rows end at 87, within Init's height of
				// 91.
				btn.Location = new System.Drawing.Point( _useRate, topDegree );
				btn.Size = new System.Drawing.Size( 136, _menuHeight );
				this.Controls.Add( btn );
				
				#region ResumeLayout(false)
				btn.ResumeLayout(false);
				#endregion ResumeLayout(false)

				topDegree += _menuHeight + marginDegree;

				// The ring wraps around: the first button's up is the last, and the last button's
				// down is the first. A single button links to itself.
				btn._upBtn = i == 0 ? _midMenuList[_midMenuList.Count - 1] : _midMenuList[i - 1];
				btn._downBtn = i == _midMenuList.Count - 1 ? _midMenuList[0] : _midMenuList[i + 1];

			}

			#region ResumeLayout(false)
			this.ResumeLayout(false);
			#endregion ResumeLayout(false)
		}
		#endregion 중분류 메뉴 만들기

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
		}
		
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
		}
		
		#region Properties
		/// <summary>
		/// 메뉴 높이
		/// </summary>
		public int MenuHeight
		{
			get{return _menuHeight;}
			set{_menuHeight = value;}
		}
		
		/// <summary>
		/// 메뉴 폭
		/// </summary>
		public int MenuWidth
		{
			get{return _menuWidth;}
			set{_menuWidth = value;}
		}
		
		/// <summary>
		/// 중분류 메뉴들
		/// </summary>
		public List<mMenuButton> MidMenuList
		{
			get{return _midMenuList;}
		}
		#endregion
		
		
		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}

			// Disposes the shared font and every listed button, whether or not it is still on the
			// form.
			if( disposing )
			{
				if( _midMenuFont != null )
				    _midMenuFont.Dispose();

				if( _midMenuList != null )
				{
					foreach( mMenuButton btn in _midMenuList )
					{
						btn.Dispose();
					}
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region InitializeComponent
		/// <summary>
		/// Sets up the form's base fields. Later, the constructor sets the background and Init sets
		/// the size.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "PopupMenu";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
