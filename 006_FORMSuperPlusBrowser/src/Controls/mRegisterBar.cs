/*
 * A user control that shows a row of small shortcut buttons for programs the user registers,
 * either by dropping files onto it or by choosing one through a right-click menu and an open-file
 * dialog. Each path becomes an mRegisterButton whose image is the shell's small icon for that
 * path, fetched through SHGetFileInfo. New paths are also recorded through a RegisterBarManager,
 * and a path is removed from it again when its button raises Deleted. Stored rows become buttons
 * in the constructor, but only when the framework's global objects exist. After each add or
 * removal, Relocate lays the buttons out left to right and hides those that do not fit.
 * Registration is refused once the manager counts more than four entries.
 */
using System;
using System.Windows.Forms;
using Melralia.ERPU;
using Melralia.Fuzzy.Windows.UI.UIElements;
using System.Runtime.InteropServices;
using Melralia.Windows.Forms;
using System.IO;

namespace FORM.SuperPlus.Browser.Controls
{
	/// <summary>
	/// mRegisterBar에 대한 요약 설명입니다.
	/// </summary>
	public class mRegisterBar : System.Windows.Forms.UserControl
	{
		#region USE_FLAG
		/// <summary>
		/// SHGFI_ICON asks for an icon handle in hIcon, and SHGFI_SMALLICON picks the small size.
		/// With SHGFI_USEFILEATTRIBUTES the shell goes by the name and the passed attributes (0
		/// here) instead of opening the file.
		/// </summary>
		public const uint SHGFI_ICON = 0x100;
		public const uint SHGFI_LARGEICON = 0x0;    // 32x32
		public const uint SHGFI_SMALLICON = 0x000000001;     // 16x16
		public const uint SHGFI_USEFILEATTRIBUTES = 0x000000010;
 
		[DllImport("shell32.dll")]
		public static extern IntPtr SHGetFileInfo(
		   string pszPath,
		   uint dwFileAttributes,
		   ref SHFILEINFO psfi,
		   uint cbSizeFileInfo,
		   uint uFlags
		);

		/// <summary>
		/// The fixed string sizes of 260 and 80 set the marshalled size, which MakeButton passes as
		/// cbSizeFileInfo.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		public struct SHFILEINFO
		{
			public IntPtr hIcon;
			public IntPtr iIcon;
			public uint dwAttributes;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
			public string szDisplayName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
			public string szTypeName;
		};
		#endregion


		#region Member

		private DzSpContextMenuStrip _menuRegister = new DzSpContextMenuStrip();
		private RegisterBarManager _xmlManager = new RegisterBarManager();
		private System.Collections.ArrayList _userProgram = new System.Collections.ArrayList();
		/// <summary>
		/// Set in DragEnter and read in DragDrop, so a drop uses the list captured when the drag
		/// entered.
		/// </summary>
		private string[] files;
		/// <summary>
		/// Each layout slot is _btnSize + _btnOffset = 24 pixels wide.
		/// </summary>
		private int _btnSize = 16;
		private int _btnOffset = 8;
		private System.Windows.Forms.Panel panelUser;
		private DzSpToolTip dzToolTipRegister;
		private System.ComponentModel.IContainer components = null;
		
		
		#endregion

		#region 생성자, 소멸자
		public mRegisterBar()
		{
			// When GlobalObjects is null, the context menu and the stored buttons are never built,
			// and the bar stays empty.
			bool bRun = (Melralia.Framework.MelraliaFramework.GlobalObjects != null);

			InitializeComponent();

			if (bRun)
			{
				this.InitMenuStrip();
			}

			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Load += new System.EventHandler(mRegisterBar_Load);
			
		}
		#endregion

		private void ApplyTheme()
		{
		}
		#region Operation
		#region Load Event
		private void mRegisterBar_Load(object sender, System.EventArgs e)
		{
		    ApplyTheme();
		}
		#endregion


		#region 네오플러스 등록
		public bool CheckNeoplusLan()
		{
			bool bLan = false;
			return bLan;
		}
		private void CheckNeoplusI()
		{
			//네오플러스가 설치된 경우라면 네오플러스 바로가기를 등록한다.
			string strName, strPath;
			string strCode = "0";
			int code;
			try
			{
				Melralia.CNT.KeyLock.IKeyLock keyLock =  Melralia.CNT.KeyLock.KeyLock.CreateInstance();
				strCode = keyLock["제품2 중분류"];
			}
			catch (Melralia.Exceptions.KeyLock.KeyLockNotFoundException ke)
			{
				Log.WriteLine(ke.ToString());
			}
			catch (System.Exception ex)
			{
				Log.WriteLine(ex.ToString());
			}
			// If the key-lock lookup throws, strCode keeps "0", code is 0, and nothing is
			// registered.
			code = Int32.Parse(strCode);
			if (code > 0)
			{
				string filePath = string.Empty;
				filePath = Microsoft.Win32.Registry.GetValue(
					@"HKEY_LOCAL_MACHINE\SOFTWARE\MelraliaDigitalWare\NeoPlus", "Path", "") as string;
				if (System.IO.File.Exists(filePath + "\\NpAct.exe"))
				{
					strName = @"NpAct.exe";
					strPath = filePath + "\\NpAct.exe";
					// CheckNeoplusLan returns false, so the " /lan" suffix is never appended here.
					if (CheckNeoplusLan())
					{
						strPath = strPath + " /lan";
					}
					_xmlManager.AddProgram(strName, strPath, true);
				}
			}
		}
		#endregion

		private void InitMenuStrip()
		{
			DzSpToolStripMenuItem ItemRegister = new DzSpToolStripMenuItem();
			ItemRegister.Name = "등록";
			ItemRegister.Text = "등록";
			ItemRegister.Click += new EventHandler(itemRegister_Click);
			_menuRegister.Items.Add(ItemRegister);
			// Stored rows are rebuilt with bWriteFile false, so loading does not record them a
			// second time.
			foreach (System.Data.DataRow dr in _xmlManager.DataSource.Rows)
				MakeButton(dr["PATH"].ToString(), false);
			Relocate();

		}
		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}
		private void mRegisterBar_DragOver(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.All;
		}
		private void mRegisterBar_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.Copy;
				files = (string[])e.Data.GetData(DataFormats.FileDrop);
			}
			else
				e.Effect = DragDropEffects.None;
		}
		private void mRegisterBar_DragDrop(object sender, DragEventArgs e)
		{
			if (!e.Data.GetDataPresent(DataFormats.FileDrop))
				return;
			foreach (string file in files)
			{
				// The limit is checked before each dropped file. For example, with 3 stored and 4
				// dropped, two are added if each add succeeds, and at the third the count is 5, so
				// the message shows and the loop stops.
				if (_xmlManager.Count() > 4)
				{
					Melralia.Windows.Forms.MessageBox.Show("바로가기 등록은 최대 5개까지 허용합니다.");
					break;
				}
				MakeButton(file, true);
				Relocate();
			}
		}

		private void MakeButton(string fileFullName, bool bWriteFile)
		{
			string fullPath = fileFullName;
			// The suffix is cut off only for the icon lookup. For example, "C:\x\NpAct.exe /lan"
			// becomes "C:\x\NpAct.exe", while ProgramPath keeps the full string.
			if (fileFullName.ToLower().Contains(@"/lan"))
			{
				fullPath = fileFullName.Substring(0, fileFullName.IndexOf(@"/lan"));
				fullPath = fullPath.Trim();
			}
			SHFILEINFO shinfo = new SHFILEINFO();
			try
			{
				IntPtr hI = SHGetFileInfo(fullPath, 0, ref shinfo, (uint)Marshal.SizeOf(shinfo), SHGFI_ICON | SHGFI_SMALLICON | SHGFI_USEFILEATTRIBUTES);
				System.Drawing.Icon extractedIcon = System.Drawing.Icon.FromHandle(shinfo.hIcon);
				// The ImageList turns the icon into an Image, with black treated as transparent,
				// before the Icon wrapper is disposed.
				ImageList il = new System.Windows.Forms.ImageList();
				il.ImageSize = extractedIcon.Size;
				il.TransparentColor = System.Drawing.Color.Black;
				il.Images.Add(extractedIcon);
				System.Drawing.Image a = il.Images[0];
				extractedIcon.Dispose();

				mRegisterButton btnProgram = new mRegisterButton();
				btnProgram.Deleted += new EventHandler(btnProgram_Deleted);
				btnProgram.ProgramPath = fileFullName;
				btnProgram.ButtonImage = a;
				panelUser.Controls.Add(btnProgram);
				// This is the text after the last backslash, so "C:\Tools\app.exe" gives
				// "app.exe".
				string fileName = fileFullName.Substring(fileFullName.LastIndexOf('\\') + 1);
				// Any exception in this block is swallowed, which leaves neither a button nor a
				// stored record.
				if (bWriteFile)
					_xmlManager.AddProgram(fileName, fileFullName, false);
			}
			catch (System.Exception)
			{
			}

		}
		private void btnProgram_Deleted(object sender, System.EventArgs e)
		{
			// The stored entry is matched by the button's full ProgramPath, including any suffix.
			panelUser.Controls.Remove((mRegisterButton)(sender));
			_xmlManager.DeleteProgram(((mRegisterButton)(sender)).ProgramPath);
			this.Relocate();
		}
		private void Relocate()
		{
			// With the designer width of 124, this gives 124 / 24 = 5 slots at x = 0, 24, 48, 72
			// and 96. A sixth button would be hidden.
			int intCounted = panelUser.Size.Width / (_btnSize + _btnOffset);
			this.SuspendLayout();
			for (int i = 0; i < panelUser.Controls.Count; i++)
			{
				if (i < intCounted)
				{
					panelUser.Controls[i].Location = new System.Drawing.Point(i * (_btnSize + _btnOffset), 0);
					panelUser.Controls[i].Visible = true;
				}
				else
					panelUser.Controls[i].Visible = false;
			}
			this.ResumeLayout(false);
		}


		#endregion

		#region Events

		private void panelUser_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				// e.X and e.Y are panel coordinates, so the menu opens at the cursor.
				this._menuRegister.Show(panelUser, new System.Drawing.Point(e.X, e.Y));
			}
		}

		private void itemRegister_Click(object sender, System.EventArgs e)
		{
			if (this._xmlManager.Count() > 4)
			{
				Melralia.Windows.Forms.MessageBox.Show("바로가기 등록은 최대 5개까지 허용합니다.");
			}
			else
			{
				OpenFileDialog dialog = new OpenFileDialog();
				// With DereferenceLinks false, picking a .lnk file returns the shortcut's own
				// path, not its target.
				dialog.DereferenceLinks = false;
				if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					string fileName = dialog.FileName;
					this.MakeButton(fileName, true);
					this.Relocate();
				}

			}

		}

		#endregion

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region 컴포넌트 디자이너 생성 코드 
		/// <summary> 
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelUser = new System.Windows.Forms.Panel();
			this.dzToolTipRegister = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpToolTip();
			this.SuspendLayout();
			// 
			// panelUser
			// 
			this.panelUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.panelUser.BackColor = System.Drawing.Color.Transparent;
			this.panelUser.Location = new System.Drawing.Point(3, 1);
			this.panelUser.Margin = new System.Windows.Forms.Padding(0);
			this.panelUser.Name = "panelUser";
			this.panelUser.Size = new System.Drawing.Size(124, 19);
			this.panelUser.TabIndex = 2;
			this.panelUser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelUser_MouseDown);
			// 
			// dzToolTipRegister
			// 
			this.dzToolTipRegister.BackColor = System.Drawing.Color.FromArgb(242, 235, 191);
			this.dzToolTipRegister.ForeColor = System.Drawing.Color.FromArgb(79, 79, 79);
			// 
			// mRegisterBar
			// 
			this.AllowDrop = true;
			this.BackColor = System.Drawing.Color.Red;
			this.Controls.Add(this.panelUser);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "mRegisterBar";
			this.Size = new System.Drawing.Size(126, 21);
			this.DragOver += new System.Windows.Forms.DragEventHandler(this.mRegisterBar_DragOver);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.mRegisterBar_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.mRegisterBar_DragEnter);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
