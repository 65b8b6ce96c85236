/*
 * Implements the login panel. The user picks a server, enters an ID and password, then a company
 * code and an optional company password, and the panel checks each value against the database.
 * When all checks pass, it raises OnSuccessLogin with a prepared workspace context. Every database
 * step clones the framework workspace context and points the clone at the selected server's IP
 * over MSSQL. Company lookup runs either as a silent search on Enter or through a code-help
 * dialog. Both paths set _corpPassword and isValidateCorp, which the Enter handler and Login read
 * afterwards. The public LoginMode decides which inputs and buttons are usable.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Melralia.BravoVex.Windows.Forms;
using Melralia.BravoVex.Windows.Forms.Utility;
using Melralia.Digital.Certification;
using Melralia.Digital.SystemRepository;
using Melralia.Exceptions.KeyLock;
using Melralia.Fuzzy.Windows.Interface;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Business.Object;
using Melralia.Interface.Business.View;
using Melralia.Security.Cryptography;
using Melralia.Windows.Forms;
using FORM.SuperPlus.Browser.com.cyneno.cert;
using FORM.SuperPlus.Browser.Dialogs;
using FORM.SuperPlus.Browser.Helper;
using FORM.SuperPlus.Browser.Properties;
using Melralia.Fuzzy.Framework;
using Melralia.Framework.Business.Impl.View;
using FORM.SuperPlus.Browser.Controls;
using System.Net;
using System.Collections.Generic;
using Melralia.Fuzzy.Windows.UI.SuperPlus;

namespace FORM.SuperPlus.Browser.UserControls
{
	public partial class CSLoginContainer : BusinessUserControlBase
	{
		#region Fields

		/// <summary>
		/// Raised only at the very end of Login, after every check has passed and the recent login
		/// info has been saved, carrying the workspace context, company object and user object.
		/// </summary>
		public event EventHandler<SuccessLoginEventArgs> OnSuccessLogin;

		/// <summary>
		/// Raised by ShowCodeHelp, SearchCodeHelp, Login and btnExecuteCompany_Click, each time
		/// before the framework context is cloned.
		/// </summary>
		public event EventHandler<EventArgs> OnBeforeLogin;  //서버선택후, 서버 참조 할수 있도록 추가함

		/// <summary>
		/// Handed unchanged to RegServerDialog when the server registration button is clicked;
		/// nothing else in this control reads it.
		/// </summary>
		public IWorkspaceContext _workspaceContext = null;

		/// <summary>
		/// Filled through the write-only property below; OnLoad copies it into the password box.
		/// </summary>
		private string _loginPassword = "";
		/// <summary>
		/// Mode string passed to LoginMode and DlgProgramReg; the value "2" switches the panel to
		/// the temporary-registration layout and the remote registration call.
		/// </summary>
		private string _ty_off = "0";
		private int _initHeight = 0;

		/// <summary>
		/// Used after program registration to repaint the main form and reach its _loginNoti
		/// control.
		/// </summary>
		public MainForm _mainForm = null;

		/// <summary>
		/// Set only by ShowCodeHelp when the chosen company has no password, so the next Enter in
		/// the company code box can log in directly; any other key in that box clears it.
		/// </summary>
		private bool isValidateCorp = false;
		/// <summary>
		/// Company password taken from the last company lookup; empty means the company needs no
		/// password. Login overwrites it with the value read from the loaded company object.
		/// </summary>
		private string _corpPassword = string.Empty;
		private VCTextBox txtServer;
		private VCTextBox txtIdentity;
		private VCTextBox txtPassword;
		private VCTextBox txtCorpPassword;
		private VCTextBox txtCorpName;
		private VCTextBox txtCorpCode;
		private FourStateImageButton btnShowServerList;
		private FourStateImageButton btnRegServer;
		private FourStateImageButton btnSearchCorp;
		private FourStateImageButton btnExecuteCompany;
		private FourStateImageButton btnLogIn;
		private FourStateImageButton btnProgramReg;
		private FourStateImageButton btnProgramRegSmall;
		private PictureBox pictureBox1;
		private PictureBox pictureBox2;
		private PictureBox pictureBox3;
		private PictureBox pictureBox4;
		private PictureBox pictureBox5;
		private PictureBox pictureBox6;

		#endregion

		#region Constructor

		public CSLoginContainer()
		{
			InitializeComponent();

			// Captures the designed height (238 from InitializeComponent) so LoginMode can restore
			// it later; this must run after InitializeComponent or the value would be the default
			// size.
			this._initHeight = this.Size.Height;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Write-only; it only takes effect if set before OnLoad runs and a recent login record
		/// exists.
		/// </summary>
		public string 로그인사용자암호
		{
			set
			{
				this._loginPassword = value;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Each input is enabled, and each main button shown, when bLoginMode is true, or when
		/// ty_off is "2" and bExpire is false. For example, bLoginMode=false, ty_off="2",
		/// bExpire=false enables everything, hides the large registration button and shows the
		/// small one. With bLoginMode=false, ty_off="0", everything is disabled and only the large
		/// registration button shows.
		/// </summary>
		public void LoginMode(bool bLoginMode, string ty_off, bool bExpire)
		{
			this._ty_off = ty_off;

			this.txtServer.Enabled = (!bExpire && ty_off == "2") | bLoginMode;
			this.btnShowServerList.Enabled = (!bExpire && ty_off == "2") | bLoginMode;
			this.btnRegServer.Enabled = (!bExpire && ty_off == "2") | bLoginMode;
			this.txtIdentity.Enabled = (!bExpire && ty_off == "2") | bLoginMode;
			this.txtPassword.Enabled = (!bExpire && ty_off == "2") | bLoginMode;
			this.txtCorpCode.Enabled = (!bExpire && ty_off == "2") | bLoginMode;
			this.btnSearchCorp.Enabled = (!bExpire && ty_off == "2") | bLoginMode;
			this.btnLogIn.Visible = (!bExpire && ty_off == "2") | bLoginMode;
			this.btnExecuteCompany.Visible = (!bExpire && ty_off == "2") | bLoginMode;
			// Unlike the lines above, this uses OR with !bLoginMode, so the large registration
			// button shows exactly when the panel is not in login mode, unless the "2" case below
			// overrides it.
			this.btnProgramReg.Visible = (!bExpire && ty_off == "2") || !bLoginMode;
			this.btnProgramRegSmall.Visible = false;

			if (this._ty_off == "2" && !bExpire)
			{
				this.btnProgramReg.Visible = false;
				this.btnProgramRegSmall.Visible = true;
			}
			else
			{
				// When the height differs from the captured one, it is reset, the panel is shifted
				// down by the button height plus 5 pixels, and the large registration button is
				// placed where the login button sits.
				if (this.Size.Height != this._initHeight)
				{
					this.Size = new Size(this.Size.Width, this._initHeight);
					this.Location = new Point(this.Location.X, this.Location.Y + (this.btnProgramReg.Size.Height + 5));
					this.btnProgramReg.Location = new Point(this.btnLogIn.Location.X, this.btnLogIn.Location.Y);
				}
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// The server box is read-only, so the server name can only be set through the server
			// list dialog or the ServerName property.
			this.txtServer.ReadOnly = true;

			// In this mode the server registration button is disabled, and btnExecuteCompany_Click
			// skips the user password comparison.
			if (MainForm._appVirtual == "2")
			{
				this.btnRegServer.Enabled = false;
			}

			// Restores the last saved server, ID and company. Empty saved values leave the
			// designer text in place. No password is saved, so the password box is filled only
			// from 로그인사용자암호.
			RecentLoginInfo info = RecentLoginInfo.Read();
			if (info != null)
			{
				if (!String.IsNullOrEmpty(info.Server)) this.txtServer.Text = info.Server;
				if (!String.IsNullOrEmpty(info.Identity)) this.txtIdentity.Text = info.Identity;
				if (!String.IsNullOrEmpty(info.CompanyCode)) this.txtCorpCode.Text = info.CompanyCode;
				if (!String.IsNullOrEmpty(info.CompanyName)) this.txtCorpName.Text = info.CompanyName;
				if (!String.IsNullOrEmpty(this._loginPassword))
				{
					this.txtPassword.Text = this._loginPassword;
				}
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Escape)
			{
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
		}

		/// <summary>
		/// Down and Enter move the selection to the next field. Ctrl+Shift+F4 opens the product
		/// information change from any of the main input boxes.
		/// </summary>
		private void txtServer_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Down) this.txtIdentity.SelectAll();
			else if (e.KeyData == Keys.Return) this.txtIdentity.SelectAll();

			if (e.Shift && e.Control && e.KeyCode == Keys.F4)
			{
				this.ChangeProductInfo();
			}
		}

		private void txtIdentity_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Up) this.txtServer.SelectAll();
			else if (e.KeyData == Keys.Down) this.txtPassword.SelectAll();
			else if (e.KeyData == Keys.Return) this.txtPassword.SelectAll();

			if (e.Shift && e.Control && e.KeyCode == Keys.F4)
			{
				this.ChangeProductInfo();
			}
		}

		private void txtPassword_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Down) this.txtCorpCode.SelectAll();
			else if (e.KeyData == Keys.Up) this.txtIdentity.SelectAll();
			else if (e.KeyData == Keys.Return) this.txtCorpCode.SelectAll();

			if (e.Shift && e.Control && e.KeyCode == Keys.F4)
			{
				this.ChangeProductInfo();
			}
		}

		/// <summary>
		/// Enter drives a two-step flow. The first Enter, with the flag clear, runs a silent
		/// search. After ShowCodeHelp has validated a password-less company, the next Enter with a
		/// 4-character code either goes to the company password box or logs in straight away.
		/// </summary>
		private void txtCorpCode_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Up)
			{
				this.txtPassword.SelectAll();
			}
			else if (e.KeyData == Keys.Down && this.txtCorpPassword.Enabled)
			{
				this.txtCorpPassword.SelectAll();
			}
			else if (e.KeyData == Keys.Down && !this.txtCorpPassword.Enabled)
			{
				this.txtServer.SelectAll();
			}
			else if (e.KeyData == Keys.F2)
			{
				this.ShowCodeHelp();
			}
			else if (e.KeyData == Keys.Return && !this.isValidateCorp)
			{
				this.SearchCodeHelp(false);
			}
			else
			{
				// Any key reaching this branch clears the flag, so editing the code after a lookup
				// forces a new validation before Enter can log in.
				bool wasValidateCorp = this.isValidateCorp;
				this.isValidateCorp = false;
				if (e.KeyData == Keys.Return && wasValidateCorp && this.txtCorpCode.Text.Length == 4)
				{
					if (this._corpPassword.Length > 0)
						this.txtCorpPassword.SelectAll();
					else
						this.Login();
				}
				else if (e.Shift && e.Control && e.KeyCode == Keys.F4)
				{
					this.ChangeProductInfo();
				}
			}
		}

		public void FocusCompCode()
		{
			txtCorpCode.SelectAll();
		}

		/// <summary>
		/// Opens the interactive company picker against the selected server. Choosing a company
		/// fills code and name and sets up the company password state; cancelling just reselects
		/// the code box.
		/// </summary>
		private void ShowCodeHelp()
		{
			ServerInfo serverInfo = MyUtility.DatabaseSetting.GetServerInfoByName(this.txtServer.Text);
			if (serverInfo == null)
			{
				DzSpMessageBox.Show("지정한 서버 정보가 바르지 않습니다. 서버를 확인 후 재시도하여 주시기 바랍니다.", "",
													DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Error);
				return;
			}

			if (this.OnBeforeLogin != null)
			{
				this.OnBeforeLogin(this, new EventArgs());
			}

			string dbPort;
			// Unlike SearchCodeHelp and Login, the port here comes from the repository's DBPort
			// value, with "0" as the default when the entry is missing.
			using (IRepository repository = new Repository("48F20D29-041D-4bcf-AC7B-3F50DCE07F4A"))
			{
				dbPort = repository.Get("Melralia/Digital/Install/iPlus", "DBPort", "0");
			}

			IWorkspaceContext wsCotexts = ((IWorkspaceContextContainer)FuzzyFramework.Workspace).WorkspaceContext.Clone();
			wsCotexts.Connection.DBType = DatabaseTypeEnum.MSSQL;
			wsCotexts.Connection.서버IP = serverInfo.IP;
			wsCotexts.Connection.서버Port = dbPort;  //Server database port

			DzCodeHelpEventArgs e = new DzCodeHelpEventArgs("FTB_COM", "Melralia.Framework.Business.Logic.StoredProcedure", "Melralia.Framework.Business.Logic.StoredProcedure.dll",
																											wsCotexts);

			if (e.CodeHelp.Show(false) == DialogResult.OK)
			{
				this.txtCorpCode.Text = e.CodeHelp.Result[0]["CD_COM"].ToString();
				this.txtCorpName.Text = e.CodeHelp.Result[0]["NM_KRCOM"].ToString();
				// A company with a usable password value enables the password box. Otherwise the
				// box is cleared and disabled, and isValidateCorp is set so the next Enter logs
				// in.
				if (Melralia.BravoVex.Windows.Forms.Utility.Validate.IsSafeObject(e.CodeHelp.Result[0]["PW_COM"]))
				{
					this._corpPassword = e.CodeHelp.Result[0]["PW_COM"].ToString();
					this.txtCorpPassword.Enabled = true;
					this.txtCorpPassword.SelectAll();
				}
				else
				{
					this._corpPassword = string.Empty;
					this.txtCorpPassword.Text = string.Empty;
					this.txtCorpPassword.Enabled = false;
					this.txtCorpCode.SelectAll();
					this.isValidateCorp = true;
				}
			}
			else
				this.txtCorpCode.SelectAll();
		}

		/// <summary>
		/// Silent company lookup by code. It returns false when the server is unknown or no company
		/// matches, and true otherwise. With callByLogin false, a hit on a password-less company
		/// continues straight into Login, and a miss falls back to the interactive picker.
		/// </summary>
		private bool SearchCodeHelp(bool callByLogin)
		{
			bool result = true;

			ServerInfo serverInfo = MyUtility.DatabaseSetting.GetServerInfoByName(this.txtServer.Text);
			if (serverInfo == null)
			{
				DzSpMessageBox.Show("지정한 서버 정보가 바르지 않습니다. 서버를 확인 후 재시도하여 주시기 바랍니다.", "",
													DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Error);
				return false;
			}

			if (this.OnBeforeLogin != null)
			{
				this.OnBeforeLogin(this, new EventArgs());
			}

			IWorkspaceContext wsContext = ((IWorkspaceContextContainer)FuzzyFramework.Workspace).WorkspaceContext.Clone();
			wsContext.Connection.DBType = DatabaseTypeEnum.MSSQL;
			wsContext.Connection.서버IP = serverInfo.IP;
			wsContext.Connection.서버Port = MyUtility.Channel.GetChannelsByName(serverInfo.Channel).ToString();

			DzCodeHelpEventArgs e = new DzCodeHelpEventArgs("FTB_COM", "FTB_COM", "Object.Resources.dll", wsContext);

			// The box allows up to 4 digits, so a 3-digit entry is padded to 4 characters, e.g.
			// "123" becomes "0123"; shorter entries are searched as typed.
			if (txtCorpCode.Text.Length == 3)
			{
				txtCorpCode.Text = "0" + txtCorpCode.Text;
			}

			e.CodeHelp.Parameters = new object[] { "S", this.txtCorpCode.Text };

			if (e.CodeHelp.Search())
			{
				this.txtCorpCode.Text = e.CodeHelp.Result[0]["CD_COM"].ToString();
				this.txtCorpName.Text = e.CodeHelp.Result[0]["NM_KRCOM"].ToString();

				if (Melralia.BravoVex.Windows.Forms.Utility.Validate.IsSafeObject(e.CodeHelp.Result[0]["PW_COM"]))
				{
					this._corpPassword = e.CodeHelp.Result[0]["PW_COM"].ToString();
					this.txtCorpPassword.Enabled = true;

					if (!callByLogin)
					{
						this.txtCorpPassword.SelectAll();
					}
				}
				else
				{
					this._corpPassword = string.Empty;
					this.txtCorpPassword.Text = string.Empty;
					this.txtCorpPassword.Enabled = false;

					if (!callByLogin)
					{
						this.txtCorpCode.SelectAll();
						this.Login();
					}
				}
			}
			else
			{
				// On a miss, the flag and both company fields are cleared so stale name and code
				// cannot be used by a later Login.
				this.isValidateCorp = false;

				this.txtCorpCode.Text = string.Empty;
				this.txtCorpName.Text = string.Empty;

				result = false;
				
				if (!callByLogin)
				{
					ShowCodeHelp();
				}
				else
				{
					DzSpMessageBox.Show("등록된 화사코드가 아닙니다.\n", "", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Error);
					this.txtCorpCode.SelectAll();
				}
			}

			return result;
		}

		/// <summary>
		/// Validates in a fixed order: server chosen, server known, user ID entered, user found,
		/// password, user enabled, company code entered, company found, company enabled, company
		/// password, then the period values. Each failure shows a message, selects the offending
		/// box and returns without raising OnSuccessLogin.
		/// </summary>
		private void Login()
		{
			if (this.OnBeforeLogin != null)
			{
				this.OnBeforeLogin(this, new EventArgs());
			}

			IWorkspaceContext wsContext = ((IWorkspaceContextContainer)FuzzyFramework.Workspace).WorkspaceContext.Clone();

			if (this.txtServer.Text.Length == 0)
			{
				DzSpMessageBox.Show("서버를 선택하여 주시기 바랍니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
				this.txtServer.SelectAll();
				return;
			}

			ServerInfo serverInfo = MyUtility.DatabaseSetting.GetServerInfoByName(this.txtServer.Text);
			if (serverInfo == null)
			{
				DzSpMessageBox.Show("지정한 서버 정보가 바르지 않습니다. 서버를 확인 후 재시도하여 주시기 바랍니다.", "",
													DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Error);
				this.txtServer.SelectAll();
				return;
			}

			wsContext.Connection.DBType = DatabaseTypeEnum.MSSQL;
			wsContext.Connection.서버IP = serverInfo.IP;
			wsContext.Connection.서버Port = MyUtility.Channel.GetChannelsByName(serverInfo.Channel).ToString();

			// The period values are cleared so the user and company lookups run without them; they
			// are set from the loaded company near the end.
			wsContext.Connection.기수 = "";
			wsContext.Connection.년도 = "";

			if (this.txtIdentity.Text.Length == 0)
			{
				DzSpMessageBox.Show("사용자 아이디를 선택하여 주시기 바랍니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
				this.txtIdentity.SelectAll();
				return;
			}

			wsContext.사용자ID = this.txtIdentity.Text;

			I사용자 user = (I사용자)FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(null, "Object.사용자",
							wsContext.Clone(), "OBJECT.BusinessContext.dll");
			user.RefreshData();

			// Reading ID is used as an existence probe: an IndexOutOfRangeException from the
			// freshly loaded user is treated as an unknown ID.
			try
			{
				if (String.IsNullOrEmpty(user.ID)) {}
			}
			catch (IndexOutOfRangeException ex)
			{
				Melralia.Windows.Forms.MessageBox.Show("등록된 사용자 아이디가 아닙니다.\n사용자 아이디를 확인 후 재시도하여 주시기 바랍니다.", ex);
				this.txtIdentity.SelectAll();
				return;
			}

			// Both sides are lowercased before comparing, so "Abc" and "aBC" are treated as the
			// same user password.
			if (user.암호.ToLower() != this.txtPassword.Text.ToLower())
			{
				DzSpMessageBox.Show("사용자 암호가 바르지 않습니다. 확인 후 재시도하여 주시기 바랍니다.", "알림",
														DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
				this.txtPassword.SelectAll();
				return;
			}

			if (!user.사용여부)
			{
				DzSpMessageBox.Show("사용할수 없는 아이디입니다.  사용여부를 확인 후 재시도하여 주시기 바랍니다.",
									"알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
				this.txtIdentity.SelectAll();
				return;
			}

			wsContext.사용자ID = this.txtIdentity.Text;

			if (this.txtCorpCode.Text.Length == 0)
			{
				DzSpMessageBox.Show("회사를 선택하여 주시기 바랍니다.", "알림", DzSpMessageBoxButtons.OK,
									DzSpMessageBoxIcon.Warning);
				this.txtIdentity.SelectAll();
				return;
			}
			
			wsContext.Connection.회사 = this.txtCorpCode.Text;

			I회사 corp = (I회사)FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(this, "Object.회사",
							wsContext.Clone(), "OBJECT.BusinessContext.dll");

			// Reading the password from the company object doubles as the existence check, in the
			// same way as the user ID probe above.
			try
			{
				this._corpPassword = corp.비밀번호;
			}
			catch (IndexOutOfRangeException)
			{
				DzSpMessageBox.Show("지정한 회사코드가 바르지 않습니다. 회사코드를 확인 후 재시도하여 주시기 바랍니다.", "",
									DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Error);
				return;
			}

			if (corp.사용여부 == "1")
			{
				DzSpMessageBox.Show("사용할 수 없는 회사코드 입니다.. 회사등록에서 사용여부를 확인 후 재시도하여 주시기 바랍니다.",
									"", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Error);
				return;
			}

			// Unlike the user password, this comparison is exact, so a company password differing
			// only in case is rejected. The box is enabled if needed so the user can type it.
			if (!string.IsNullOrEmpty(this._corpPassword))
			{
				if (this.txtCorpPassword.Text != this._corpPassword)
				{
					DzSpMessageBox.Show("회사 암호가 바르지 않습니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
					if (!this.txtCorpPassword.Enabled)
						this.txtCorpPassword.Enabled = true;
					this.txtCorpPassword.SelectAll();
					return;
				}
			}


			try
			{
				wsContext.Connection.기수 = corp.기수;
			}
			catch (IndexOutOfRangeException)
			{
				DzSpMessageBox.Show("지정한 회사코드가 바르지 않습니다. 회사코드를 확인 후 재시도하여 주시기 바랍니다.", "",
									DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Error);
				return;
			}

			// The year is taken as the first four characters of the company's fiscal-period start
			// value; a value shorter than four characters would make Substring throw.
			wsContext.Connection.년도 = corp.회계기간시작년월일.Substring(0, 4);

			// Only server name, ID and company are persisted for the next OnLoad. The password
			// goes to GlobalObjects instead, under the same name as this control's password
			// property.
			RecentLoginInfo info = new RecentLoginInfo();
			info.CompanyCode = this.txtCorpCode.Text;
			info.CompanyName = this.txtCorpName.Text;
			info.Identity = this.txtIdentity.Text;
			info.Server = serverInfo.ServerName;
			info.Save();

			FuzzyFramework.GlobalObjects["로그인사용자암호"] = this.txtPassword.Text;

			if (this.OnSuccessLogin != null) this.OnSuccessLogin(this, new SuccessLoginEventArgs(wsContext, corp, user));
		}

		private void txtCorpName_KeyDown(object sender, KeyEventArgs e)
		{
		}

		/// <summary>
		/// Enter here calls Login directly, which is where the typed company password is compared.
		/// </summary>
		private void txtCorpPassword_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Up) this.txtCorpCode.SelectAll();
			else if (e.KeyData == Keys.Down) this.txtServer.SelectAll();
			else if (e.KeyData == Keys.Return) this.Login();
		}

		private void btnRegServer_Click(object sender, EventArgs e)
		{
			RegServerDialog dialog = new RegServerDialog();
			dialog._workspaceContext = this._workspaceContext;
			dialog.ShowDialog();
		}

		/// <summary>
		/// Positions a non-modal list just below the server box by converting the box's bottom-left
		/// corner to screen coordinates. The dialog receives this control so it can reach it while
		/// open.
		/// </summary>
		private void btnShowServerList_Click(object sender, EventArgs e)
		{
			DlgServerList dialog = new DlgServerList();
			Point location = this.txtServer.Location;
			
			Point screenPoint = new Point(location.X, location.Y + this.txtServer.Size.Height);
			screenPoint = this.PointToScreen(screenPoint);
			
			dialog.Location = screenPoint;
			dialog.LoginContainer = this;
			dialog.Show();
		}

		/// <summary>
		/// 서버명 입니다.
		/// </summary>
		public string ServerName
		{
			get
			{
				return this.txtServer.Text;
			}
			set
			{
				this.txtServer.Text = value;
			}
		}

		private void btnSearchCorp_Click(object sender, EventArgs e)
		{
			this.ShowCodeHelp();
		}

		/// <summary>
		/// Opens the company registration form SABC0102 for the typed user. It checks that the user
		/// exists and is enabled, and checks the password unless the app mode is "2"; unlike Login,
		/// it needs no company code.
		/// </summary>
		private void btnExecuteCompany_Click(object sender, EventArgs e)
		{
			ServerInfo serverInfo = MyUtility.DatabaseSetting.GetServerInfoByName(this.txtServer.Text);
			if (serverInfo == null)
			{
				DzSpMessageBox.Show("지정한 서버 정보가 바르지 않습니다. 서버를 확인 후 재시도하여 주시기 바랍니다.", "",
									DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Error);
				return;
			}

			if (this.OnBeforeLogin != null)
			{
				this.OnBeforeLogin(this, new EventArgs());
			}

			IWorkspaceContext ws = ((IWorkspaceContextContainer)FuzzyFramework.Workspace).WorkspaceContext.Clone();
			ws.Connection.DBType = DatabaseTypeEnum.MSSQL;
			ws.Connection.서버IP = serverInfo.IP;
			ws.Connection.서버Port = MyUtility.Channel.GetChannelsByName(serverInfo.Channel).ToString();
			
			// Business identifiers placed on the cloned context before the user object and form
			// are loaded with it.
			ws.Business.ModuleID = "FA";
			ws.Business.ModuleName = "재무회계1";
			ws.Business.BusinessName = "회사등록";
			ws.Business.ModuleIDCode = "0";
			ws.사용자ID = this.txtIdentity.Text;
			
			I사용자 user = (I사용자)FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(null, "Object.사용자",
				ws.Clone(), "OBJECT.BusinessContext.dll");
			
			try
			{
				if (String.IsNullOrEmpty(user.ID)) { }
			}
			catch (IndexOutOfRangeException ex)
			{
				Melralia.Windows.Forms.MessageBox.Show("등록된 사용자 아이디가 아닙니다.\n사용자 아이디를 확인 후 재시도하여 주시기 바랍니다.", ex);
				this.txtIdentity.SelectAll();
				return;
			}

			if (MainForm._appVirtual != "2")
			{
				if (user.암호.ToLower() != this.txtPassword.Text.ToLower())
				{
					DzSpMessageBox.Show("사용자 암호가 바르지 않습니다. 확인 후 재시도하여 주시기 바랍니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
					this.txtPassword.SelectAll();
					return;
				}
			}

			if (!user.사용여부)
			{
				DzSpMessageBox.Show("사용할수 없는 아이디입니다.  사용여부를 확인 후 재시도하여 주시기 바랍니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
				this.txtIdentity.SelectAll();
				return;
			}
			else
			{
				ws.Business.BusinessID = "SABC0102";

				BusinessFormBase form = (BusinessFormBase) FuzzyFramework.Loader.BusinessFormLoader.LoadDirectly(this, "SABC0102",
																			ws, "FORM.SABC0102.dll");

				// The hosted business form is made a borderless top-level window and detached
				// before being shown modally.
				form.SystemForm.TopLevel = true;
				form.SystemForm.FormBorderStyle = FormBorderStyle.None;

				form.DetachWindow();
				form.ShowDialog();
			}
		}

		private void btnLogIn_Click(object sender, EventArgs e)
		{
			this.Login();
		}

		/// <summary>
		/// Shows the registration dialog. On OK in mode "2", the panel also contacts the remote
		/// key-lock service before re-enabling the login inputs through LoginMode.
		/// </summary>
		private void btnProgramReg_Click(object sender, EventArgs e)
		{
			//임시사용등록
			DlgProgramReg dialog = new DlgProgramReg();

			string keyLockID = FuzzyFramework.GlobalObjects["키락ID"].ToString();
			dialog.KeyLockID = keyLockID;
			dialog.TY_OFF = this._ty_off;

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				
				if (this._ty_off == "2")
				{
					IDictionary<string, string> result;
					// A fresh random key is generated for each attempt. The key-lock ID and the
					// mode values are encrypted with it, and dHash carries the key itself in
					// encrypted form.
					string keyHash = Guid.NewGuid().ToString();
					string dHash = AES.EncryptString(keyHash, "00000000-0000-0000-0000-000000000000");

					keyLockID = AES.EncryptString(keyLockID, keyHash);

					string authURL = String.Empty;
					string resultStr = String.Empty;

					try
					{
						using (KeyLockAuthService authService = new KeyLockAuthService())
						{
							using (IRepository repository = new Repository("48F20D29-041D-4bcf-AC7B-3F50DCE07F4A", OpenTypeEnum.ReadOnly))
							{
								// The default service URL is replaced only when ClientMode equals
								// "LocalServer", ignoring case. The new address is built from the
								// RelayServerIP and CPort_Auth entries.
								if (String.Compare(repository.Get(@"Melralia/Digital/Application/iRelay", "ClientMode", String.Empty), "LocalServer", true) == 0)
								{
									authService.Url = String.Format("http://{0}:{1}/Certification/CertificationService/KeyLockAuthService.asmx",
										   repository.Get(@"Melralia/Digital/Application/iRelay", "RelayServerIP", "auth-relay.example"),
										   repository.Get(@"Melralia/Digital/Application/iRelay", "CPort_Auth", "80"));
								}
							}

							// The service is called twice, first with "2" and then with "1". Only
							// the second response is kept in resultStr.
							string neoERPKey = AES.EncryptString("2", keyHash);
							resultStr = authService.UpdateCusomerAuthInfo(dHash, keyLockID, neoERPKey);

							neoERPKey = AES.EncryptString("1", keyHash);
							resultStr = authService.UpdateCusomerAuthInfo(dHash, keyLockID, neoERPKey);

							authURL = authService.Url;
						}
					}
					catch (WebException)
					{
						DzSpMessageBox.Show(String.Format("{0} 서버에 연결할 수 없습니다.\n방화벽 또는 서버의 상태를 확인하십시오.{1}(서버:{2})", "원격", Environment.NewLine, authURL));
					}
					catch (Exception ex)
					{
						DzSpMessageBox.Show(ex.Message);
					}

					// The response is decrypted with the same per-attempt key and parsed. A
					// missing or false "Result" entry is reported as a failed registration.
					resultStr = AES.DecryptString(resultStr, keyHash);
					result = DlgProgramReg.ParseResult(resultStr);

					if (!result.ContainsKey("Result") || !Convert.ToBoolean(result["Result"]))
					{
						DzSpMessageBox.Show("임시 프로그램 사용등록에 실패 하였습니다.");
					}
					else
					{
						// On success the local certification is renewed and the main form
						// repainted.
						ICertification certification = Certification.CreateInstance();
						certification.Renew();

						DzSpMessageBox.Show("임시 프로그램 사용등록이 정식으로 등록 되었습니다.");
						this._mainForm.Invalidate();
					}

					// The mode becomes "1" after the attempt, so the LoginMode call below uses "1"
					// instead of "2".
					this._ty_off = "1";
				}

				if (this._mainForm._loginNoti.Controls.Contains(this._mainForm._loginNoti))
				{
					this._mainForm._loginNoti.Controls.Remove(this._mainForm._loginNoti);
				}

				this.LoginMode(true, this._ty_off, false);

				this.txtServer.SelectAll();
			}
		}

		/// <summary>
		/// The small button shares the large button's handler; LoginMode decides which of the two
		/// is visible.
		/// </summary>
		private void btnProgramRegSmall_Click(object sender, EventArgs e)
		{
			btnProgramReg_Click(sender, e);
		}

		#endregion

		#region Designer generated code

		/// <summary>
		/// Standard designer disposal: the components container is disposed only on an explicit
		/// Dispose call, not during finalization.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Designer layout: label images and input boxes sit in rows 31 pixels apart starting at
		/// y=9, and the action buttons sit at y=195. btnLogIn and btnProgramReg share the location
		/// (77,195), so LoginMode toggles their visibility.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSLoginContainer));
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnProgramRegSmall = new Melralia.BravoVex.Windows.Forms.FourStateImageButton();
			this.btnProgramReg = new Melralia.BravoVex.Windows.Forms.FourStateImageButton();
			this.btnLogIn = new Melralia.BravoVex.Windows.Forms.FourStateImageButton();
			this.btnExecuteCompany = new Melralia.BravoVex.Windows.Forms.FourStateImageButton();
			this.btnSearchCorp = new Melralia.BravoVex.Windows.Forms.FourStateImageButton();
			this.btnRegServer = new Melralia.BravoVex.Windows.Forms.FourStateImageButton();
			this.btnShowServerList = new Melralia.BravoVex.Windows.Forms.FourStateImageButton();
			this.txtCorpPassword = new FORM.SuperPlus.Browser.Controls.VCTextBox();
			this.txtCorpName = new FORM.SuperPlus.Browser.Controls.VCTextBox();
			this.txtCorpCode = new FORM.SuperPlus.Browser.Controls.VCTextBox();
			this.txtPassword = new FORM.SuperPlus.Browser.Controls.VCTextBox();
			this.txtIdentity = new FORM.SuperPlus.Browser.Controls.VCTextBox();
			this.txtServer = new FORM.SuperPlus.Browser.Controls.VCTextBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox6
			// 
			this.pictureBox6.Image = global::FORM.SuperPlus.Browser.Properties.Resources.login_title_label_com_pw;
			this.pictureBox6.Location = new System.Drawing.Point(14, 164);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(63, 28);
			this.pictureBox6.TabIndex = 17;
			this.pictureBox6.TabStop = false;
			// 
			// pictureBox5
			// 
			this.pictureBox5.Image = global::FORM.SuperPlus.Browser.Properties.Resources.login_title_label_company_name;
			this.pictureBox5.Location = new System.Drawing.Point(14, 133);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(63, 28);
			this.pictureBox5.TabIndex = 16;
			this.pictureBox5.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Image = global::FORM.SuperPlus.Browser.Properties.Resources.login_title_label_company_code;
			this.pictureBox4.Location = new System.Drawing.Point(14, 102);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(63, 28);
			this.pictureBox4.TabIndex = 15;
			this.pictureBox4.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = global::FORM.SuperPlus.Browser.Properties.Resources.login_title_label_pw;
			this.pictureBox3.Location = new System.Drawing.Point(14, 71);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(63, 28);
			this.pictureBox3.TabIndex = 14;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = global::FORM.SuperPlus.Browser.Properties.Resources.login_title_label_server_id;
			this.pictureBox2.Location = new System.Drawing.Point(14, 40);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(63, 28);
			this.pictureBox2.TabIndex = 13;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::FORM.SuperPlus.Browser.Properties.Resources.login_title_label_server;
			this.pictureBox1.Location = new System.Drawing.Point(14, 9);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(63, 28);
			this.pictureBox1.TabIndex = 12;
			this.pictureBox1.TabStop = false;
			// 
			// btnProgramRegSmall
			// 
			this.btnProgramRegSmall.BackColor = System.Drawing.Color.Transparent;
			this.btnProgramRegSmall.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnProgramRegSmall.ImageClick = global::FORM.SuperPlus.Browser.Properties.Resources.login_btn_program_regi_click;
			this.btnProgramRegSmall.ImageDisable = global::FORM.SuperPlus.Browser.Properties.Resources.login_btn_program_regi_disable;
			this.btnProgramRegSmall.ImageHover = global::FORM.SuperPlus.Browser.Properties.Resources.login_btn_program_regi_over;
			this.btnProgramRegSmall.ImageNormal = global::FORM.SuperPlus.Browser.Properties.Resources.login_btn_program_regi_normal;
			this.btnProgramRegSmall.Location = new System.Drawing.Point(12, 195);
			this.btnProgramRegSmall.Name = "btnProgramRegSmall";
			this.btnProgramRegSmall.Size = new System.Drawing.Size(60, 34);
			this.btnProgramRegSmall.TabIndex = 11;
			this.btnProgramRegSmall.Text = "vcImageButton5";
			this.btnProgramRegSmall.ToolTip = "프로그램 사용을 등록 합니다.";
			this.btnProgramRegSmall.Visible = false;
			this.btnProgramRegSmall.Click += new System.EventHandler(this.btnProgramRegSmall_Click);
			// 
			// btnProgramReg
			// 
			this.btnProgramReg.BackColor = System.Drawing.Color.Transparent;
			this.btnProgramReg.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnProgramReg.ImageClick = global::FORM.SuperPlus.Browser.Properties.Resources.login_btn_program_regi_click_l;
			this.btnProgramReg.ImageDisable = global::FORM.SuperPlus.Browser.Properties.Resources.login_btn_program_regi_disable_l;
			this.btnProgramReg.ImageHover = global::FORM.SuperPlus.Browser.Properties.Resources.login_btn_program_regi_over_l;
			this.btnProgramReg.ImageNormal = global::FORM.SuperPlus.Browser.Properties.Resources.login_btn_program_regi_normal_l;
			this.btnProgramReg.Location = new System.Drawing.Point(77, 195);
			this.btnProgramReg.Name = "btnProgramReg";
			this.btnProgramReg.Size = new System.Drawing.Size(234, 34);
			this.btnProgramReg.TabIndex = 10;
			this.btnProgramReg.Text = "vcImageButton5";
			this.btnProgramReg.ToolTip = "프로그램 사용을 등록 합니다.";
			this.btnProgramReg.Visible = false;
			this.btnProgramReg.Click += new System.EventHandler(this.btnProgramReg_Click);
			// 
			// btnLogIn
			// 
			this.btnLogIn.BackColor = System.Drawing.Color.Transparent;
			this.btnLogIn.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnLogIn.ImageClick = global::FORM.SuperPlus.Browser.Properties.Resources.login_btn_login_click;
			this.btnLogIn.ImageDisable = global::FORM.SuperPlus.Browser.Properties.Resources.login_btn_login_disable;
			this.btnLogIn.ImageHover = global::FORM.SuperPlus.Browser.Properties.Resources.login_btn_login_over;
			this.btnLogIn.ImageNormal = global::FORM.SuperPlus.Browser.Properties.Resources.login_btn_login_normal;
			this.btnLogIn.Location = new System.Drawing.Point(77, 195);
			this.btnLogIn.Name = "btnLogIn";
			this.btnLogIn.Size = new System.Drawing.Size(115, 34);
			this.btnLogIn.TabIndex = 6;
			this.btnLogIn.Text = "vcImageButton5";
			this.btnLogIn.ToolTip = "Smart A 에 로그인 합니다.";
			this.btnLogIn.Click += new System.EventHandler(this.btnLogIn_Click);
			// 
			// btnExecuteCompany
			// 
			this.btnExecuteCompany.BackColor = System.Drawing.Color.Transparent;
			this.btnExecuteCompany.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnExecuteCompany.ImageClick = global::FORM.SuperPlus.Browser.Properties.Resources.login_btn_company_click;
			this.btnExecuteCompany.ImageDisable = global::FORM.SuperPlus.Browser.Properties.Resources.login_btn_company_disable;
			this.btnExecuteCompany.ImageHover = global::FORM.SuperPlus.Browser.Properties.Resources.login_btn_company_over;
			this.btnExecuteCompany.ImageNormal = global::FORM.SuperPlus.Browser.Properties.Resources.login_btn_company_normal;
			this.btnExecuteCompany.Location = new System.Drawing.Point(195, 195);
			this.btnExecuteCompany.Name = "btnExecuteCompany";
			this.btnExecuteCompany.Size = new System.Drawing.Size(115, 34);
			this.btnExecuteCompany.TabIndex = 5;
			this.btnExecuteCompany.Text = "vcImageButton4";
			this.btnExecuteCompany.ToolTip = "신규 회사를 등록하거나 등록된 회사의 정보를 수정합니다.";
			this.btnExecuteCompany.Click += new System.EventHandler(this.btnExecuteCompany_Click);
			// 
			// btnSearchCorp
			// 
			this.btnSearchCorp.BackColor = System.Drawing.Color.Transparent;
			this.btnSearchCorp.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnSearchCorp.ImageClick = global::FORM.SuperPlus.Browser.Properties.Resources.main_companysearch_click;
			this.btnSearchCorp.ImageDisable = global::FORM.SuperPlus.Browser.Properties.Resources.main_companysearch_disable;
			this.btnSearchCorp.ImageHover = global::FORM.SuperPlus.Browser.Properties.Resources.main_companysearch_over;
			this.btnSearchCorp.ImageNormal = global::FORM.SuperPlus.Browser.Properties.Resources.main_companysearch_normal;
			this.btnSearchCorp.Location = new System.Drawing.Point(267, 102);
			this.btnSearchCorp.Margin = new System.Windows.Forms.Padding(0);
			this.btnSearchCorp.Name = "btnSearchCorp";
			this.btnSearchCorp.Size = new System.Drawing.Size(45, 28);
			this.btnSearchCorp.TabIndex = 9;
			this.btnSearchCorp.Text = "vcImageButton3";
			this.btnSearchCorp.ToolTip = "회사 코드도움을 호출합니다.";
			this.btnSearchCorp.Click += new System.EventHandler(this.btnSearchCorp_Click);
			// 
			// btnRegServer
			// 
			this.btnRegServer.BackColor = System.Drawing.Color.Transparent;
			this.btnRegServer.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnRegServer.ImageClick = global::FORM.SuperPlus.Browser.Properties.Resources.main_serversetting_click;
			this.btnRegServer.ImageDisable = global::FORM.SuperPlus.Browser.Properties.Resources.main_serversetting_disable;
			this.btnRegServer.ImageHover = global::FORM.SuperPlus.Browser.Properties.Resources.main_serversetting_over;
			this.btnRegServer.ImageNormal = global::FORM.SuperPlus.Browser.Properties.Resources.main_serversetting_normal;
			this.btnRegServer.Location = new System.Drawing.Point(267, 9);
			this.btnRegServer.Name = "btnRegServer";
			this.btnRegServer.Size = new System.Drawing.Size(45, 28);
			this.btnRegServer.TabIndex = 8;
			this.btnRegServer.Text = "vcImageButton2";
			this.btnRegServer.ToolTip = "신규 Smart A 서버를 등록하거나 수정할 수 있습니다.";
			this.btnRegServer.Click += new System.EventHandler(this.btnRegServer_Click);
			// 
			// btnShowServerList
			// 
			this.btnShowServerList.BackColor = System.Drawing.Color.Transparent;
			this.btnShowServerList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btnShowServerList.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnShowServerList.ImageClick = global::FORM.SuperPlus.Browser.Properties.Resources.main_serverselect_click;
			this.btnShowServerList.ImageDisable = global::FORM.SuperPlus.Browser.Properties.Resources.main_serverselect_disable;
			this.btnShowServerList.ImageHover = global::FORM.SuperPlus.Browser.Properties.Resources.main_serverselect_over;
			this.btnShowServerList.ImageNormal = global::FORM.SuperPlus.Browser.Properties.Resources.main_serverselect_normal;
			this.btnShowServerList.Location = new System.Drawing.Point(257, 11);
			this.btnShowServerList.Name = "btnShowServerList";
			this.btnShowServerList.Size = new System.Drawing.Size(9, 24);
			this.btnShowServerList.TabIndex = 7;
			this.btnShowServerList.Text = "vcImageButton1";
			this.btnShowServerList.ToolTip = "";
			this.btnShowServerList.Click += new System.EventHandler(this.btnShowServerList_Click);
			// 
			// txtCorpPassword
			// 
			this.txtCorpPassword.ActivatedBackgoundImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_tbox1_click;
			this.txtCorpPassword.AllowNumericOnly = false;
			this.txtCorpPassword.AllowPassword = true;
			this.txtCorpPassword.DeactivatedBackgoundImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_tbox1_normal;
			this.txtCorpPassword.DisableBackgoundImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_tbox1_disable;
			this.txtCorpPassword.Enabled = false;
			this.txtCorpPassword.Items = ((System.Collections.ObjectModel.Collection<string>)(resources.GetObject("txtCorpPassword.Items")));
			this.txtCorpPassword.Location = new System.Drawing.Point(76, 164);
			this.txtCorpPassword.MaxLength = 0;
			this.txtCorpPassword.Name = "txtCorpPassword";
			this.txtCorpPassword.PromptImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_title_company_pw;
			this.txtCorpPassword.ReadOnly = false;
			this.txtCorpPassword.Size = new System.Drawing.Size(236, 28);
			this.txtCorpPassword.TabIndex = 5;
			this.txtCorpPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCorpPassword_KeyDown);
			// 
			// txtCorpName
			// 
			this.txtCorpName.ActivatedBackgoundImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_tbox1_click;
			this.txtCorpName.AllowNumericOnly = false;
			this.txtCorpName.AllowPassword = false;
			this.txtCorpName.DeactivatedBackgoundImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_tbox1_normal;
			this.txtCorpName.DisableBackgoundImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_tbox1_disable;
			this.txtCorpName.Enabled = false;
			this.txtCorpName.Items = ((System.Collections.ObjectModel.Collection<string>)(resources.GetObject("txtCorpName.Items")));
			this.txtCorpName.Location = new System.Drawing.Point(76, 133);
			this.txtCorpName.MaxLength = 0;
			this.txtCorpName.Name = "txtCorpName";
			this.txtCorpName.PromptImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_title_company_name;
			this.txtCorpName.ReadOnly = false;
			this.txtCorpName.Size = new System.Drawing.Size(236, 28);
			this.txtCorpName.TabIndex = 4;
			this.txtCorpName.TabStop = false;
			this.txtCorpName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCorpName_KeyDown);
			// 
			// txtCorpCode
			// 
			this.txtCorpCode.ActivatedBackgoundImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_tbox1_click;
			this.txtCorpCode.AllowNumericOnly = true;
			this.txtCorpCode.AllowPassword = false;
			this.txtCorpCode.DeactivatedBackgoundImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_tbox1_normal;
			this.txtCorpCode.DisableBackgoundImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_tbox1_disable;
			this.txtCorpCode.Items = ((System.Collections.ObjectModel.Collection<string>)(resources.GetObject("txtCorpCode.Items")));
			this.txtCorpCode.Location = new System.Drawing.Point(76, 102);
			this.txtCorpCode.Margin = new System.Windows.Forms.Padding(0);
			this.txtCorpCode.MaxLength = 4;
			this.txtCorpCode.Name = "txtCorpCode";
			this.txtCorpCode.PromptImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_title_company_code;
			this.txtCorpCode.ReadOnly = false;
			this.txtCorpCode.Size = new System.Drawing.Size(236, 28);
			this.txtCorpCode.TabIndex = 3;
			this.txtCorpCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCorpCode_KeyDown);
			// 
			// txtPassword
			// 
			this.txtPassword.ActivatedBackgoundImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_tbox1_click;
			this.txtPassword.AllowNumericOnly = false;
			this.txtPassword.AllowPassword = true;
			this.txtPassword.DeactivatedBackgoundImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_tbox1_normal;
			this.txtPassword.DisableBackgoundImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_tbox1_disable;
			this.txtPassword.Items = ((System.Collections.ObjectModel.Collection<string>)(resources.GetObject("txtPassword.Items")));
			this.txtPassword.Location = new System.Drawing.Point(76, 71);
			this.txtPassword.MaxLength = 0;
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PromptImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_title_server_pw;
			this.txtPassword.ReadOnly = false;
			this.txtPassword.Size = new System.Drawing.Size(236, 28);
			this.txtPassword.TabIndex = 2;
			this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
			// 
			// txtIdentity
			// 
			this.txtIdentity.ActivatedBackgoundImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_tbox1_click;
			this.txtIdentity.AllowNumericOnly = false;
			this.txtIdentity.AllowPassword = false;
			this.txtIdentity.DeactivatedBackgoundImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_tbox1_normal;
			this.txtIdentity.DisableBackgoundImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_tbox1_disable;
			this.txtIdentity.Items = ((System.Collections.ObjectModel.Collection<string>)(resources.GetObject("txtIdentity.Items")));
			this.txtIdentity.Location = new System.Drawing.Point(76, 40);
			this.txtIdentity.Margin = new System.Windows.Forms.Padding(0);
			this.txtIdentity.MaxLength = 0;
			this.txtIdentity.Name = "txtIdentity";
			this.txtIdentity.PromptImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_title_server_id;
			this.txtIdentity.ReadOnly = false;
			this.txtIdentity.Size = new System.Drawing.Size(236, 28);
			this.txtIdentity.TabIndex = 1;
			this.txtIdentity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdentity_KeyDown);
			// 
			// txtServer
			// 
			this.txtServer.ActivatedBackgoundImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_tbox1_click;
			this.txtServer.AllowNumericOnly = false;
			this.txtServer.AllowPassword = false;
			this.txtServer.DeactivatedBackgoundImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_tbox1_normal;
			this.txtServer.DisableBackgoundImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_tbox1_disable;
			this.txtServer.Items = ((System.Collections.ObjectModel.Collection<string>)(resources.GetObject("txtServer.Items")));
			this.txtServer.Location = new System.Drawing.Point(76, 9);
			this.txtServer.MaxLength = 0;
			this.txtServer.Name = "txtServer";
			this.txtServer.PromptImage = global::FORM.SuperPlus.Browser.Properties.Resources.login_title_server_sel;
			this.txtServer.ReadOnly = false;
			this.txtServer.Size = new System.Drawing.Size(236, 28);
			this.txtServer.TabIndex = 0;
			this.txtServer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtServer_KeyDown);
			// 
			// CSLoginContainer
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
			this.Controls.Add(this.pictureBox6);
			this.Controls.Add(this.pictureBox5);
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.btnProgramRegSmall);
			this.Controls.Add(this.btnProgramReg);
			this.Controls.Add(this.btnLogIn);
			this.Controls.Add(this.btnExecuteCompany);
			this.Controls.Add(this.btnSearchCorp);
			this.Controls.Add(this.btnRegServer);
			this.Controls.Add(this.btnShowServerList);
			this.Controls.Add(this.txtCorpPassword);
			this.Controls.Add(this.txtCorpName);
			this.Controls.Add(this.txtCorpCode);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.txtIdentity);
			this.Controls.Add(this.txtServer);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "CSLoginContainer";
			this.Size = new System.Drawing.Size(324, 238);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
