/*
 * A WinForms main window that hosts business screens as tabs after login and keeps shared session
 * state in static fields and in the global FuzzyFramework workspace. The constructor wires child
 * controls and events. OnLoad then runs SuccessLogin, which clones the global workspace and loads
 * the company and user objects. OnShown defers the heavy work to a one-shot timer: OnShownAfter1
 * builds menus through MainForm_Load2 and LoginMainFrame and starts the notifier, and
 * OnShownAfter2 compares the database version against NeedVer.xml and may launch the updater.
 * RefreshMenuItems stores menu tables in FuzzyFramework.GlobalObjects, and LoadToolStripMenu later
 * reads them into the toolbar and search box, so that order must hold. Closing asks for
 * confirmation unless _forceClose is set, then stops helper processes and exits the process.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using Control.Update;
using DIALOG.QuickMenu;
using Melralia.Common.Windows.Forms;
using Melralia.Digital.SystemRepository;
using Melralia.Exceptions.Database;
using Melralia.Framework;
using Melralia.Framework.Security.Helper;
using Melralia.Framework.Windows.Interface.EventArgs;
using Melralia.Fuzzy.Data.OleDb;
using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Windows.Business.Data.Main;
using Melralia.Fuzzy.Windows.Interface;
using Melralia.Fuzzy.Windows.UI.Configure;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Business.Object;
using Melralia.Interface.Business.View;
using Melralia.Interface.Data;
using Melralia.Interface.Security;
using MELRALIA.BIZON.IPLUS.MainContents;
using MELRALIA.BIZON.IPLUS.MainContentsToolBar.Service.RecentMenu;
using MELRALIA.BIZON.IPLUS.MainContentsView;
using INTERFACE.SideHelpWindow;
using IPLUS.Adapter;
using UpdateInfo;

namespace FORM.SuperPlus.Browser {
    /// <summary>
    /// iPLUS MAIN FORM 입니다.
    /// </summary>
    public class MainForm : Base.ViewContainerBase {
        #region Public Static Values
        public static bool _isCMS = false;          // CMS와 일치
        public static int _ty_gb_CMS = 0;
        public static string _CMSTItle = "CMS";
        public static bool _isSuperBook = false;   // 슈퍼북과 일치
        public static int _startSuperbook = 0;

        /// <summary>
        /// Set by the constructor when the first command-line argument, with slashes removed,
        /// equals "FL"; IsFLModule reads it together with module bit 8.
        /// </summary>
        static bool _bExecuteFL = false;
        /// <summary>
        /// Filled by LoadSystemRepository from the install key "Platform". The value "2" makes
        /// MetroToolProc open URLs through the virtualization API and makes RefreshMenuItems read
        /// the FASY0101 setting. It is also passed to the content view as "AppVirtual".
        /// </summary>
        public static string _appVirtual = "1";
        public static string _vmBusinessPlatform = "0";
        public static bool _성실신고메인 = false; // 성실프로그램만 사용
        /// <summary>
        /// Parsed from the workspace context's 전체모듈코드 in SuccessLogin, SuccessLogin2 and
        /// OnShownAfter1, then copied to Framework.ModuleType by SetProduct; a non-numeric value
        /// makes int.Parse throw at those points.
        /// </summary>
        public static int _전체모듈코드 = 0x00;
        public static string _회사명 = "";

        // 신국세청(DCloud) 로그 여부 - [재무]국세청독립전송 
        static bool _isDCloudLog = true;

        // DockSite에 떠 있는 폼
        public static Form _curForm = null;
        public static Controls.mTabButton _curBtn = null;
        /// <summary>
        /// Compared against each module button's Name in ShowMenuToolBar to mark the last-clicked
        /// module. It starts as an empty IPlusMenu rather than null, so that check guards only
        /// moduleID.
        /// </summary>
        public static IPlusMenu LastMenu = new IPlusMenu();
        /// <summary>
        /// Filled from the APP column of UpdateAppVer_S.xml: LoadSystemRepository keeps the first 8
        /// characters and ReadAppVersion the first 10; when the file cannot be read it keeps its
        /// previous value.
        /// </summary>
        public static string _version = "";

        // 메인 컨텐츠를 직접 제어하는 ContentView 객체
        public static ContentView _contentView = null;

        public static string _cuponRemainDays = "";
        public static bool _useWFlowChart = false;

        public static bool _bUpdateNoti = false;
        /// <summary>
        /// Chooses which site-map page LoadSiteMapMenu fills: true selects MenuPageEx, false
        /// selects MenuPage. RefreshMenuItems sets it from the local config and the product code,
        /// and SuccessLogin resets it to false at its end.
        /// </summary>
        public static bool _smartA전체메뉴 = true;

        public static string _ty_off = "0";

        public static bool _블루멤버만료_회계 = false;
        public static string _임시_세무대리_만료일자 = "";

        public static bool _b프로그램사용등록여부 = true;
        public static string 키락번호 = "";
        public static string _curModule = "";

        /// <summary>
        /// Cleared by OnLoad when the primary screen is at most 1024 by 768. While true, the menu
        /// toolbar is 69 pixels wide, as tall as the form, and docked to the form's left edge;
        /// otherwise it is 66 wide and placed at the point given to ShowMenuToolBar.
        /// </summary>
        public static bool _extensionToolBar = true;                // 툴바확장옵션

        public static bool _updateNTS = false;
        public static bool _updaterStart = false;
        #endregion

        #region Inner Class 및 delegate
        /// <summary>
        /// Mirrors the Win32 window style bits so the int from GetWindowLong can be cast to this
        /// type, combined with |, and cast back for SetWindowLong.
        /// </summary>
        [Flags]
        public enum WindowStyle : int {
            WS_OVERLAPPED = 0x00000000,
            /// <summary>
            /// 0x80000000 is larger than int.MaxValue, so unchecked is needed to store it as the
            /// negative int with the same bit pattern.
            /// </summary>
            WS_POPUP = unchecked((int)0x80000000),
            WS_CHILD = 0x40000000,
            WS_MINIMIZE = 0x20000000,
            WS_VISIBLE = 0x10000000,
            WS_DISABLED = 0x08000000,
            WS_CLIPSIBLINGS = 0x04000000,
            WS_CLIPCHILDREN = 0x02000000,
            WS_MAXIMIZE = 0x01000000,
            WS_CAPTION = 0x00C00000,      // WS_BORDER or WS_DLGFRAME
            WS_BORDER = 0x00800000,
            WS_DLGFRAME = 0x00400000,
            WS_VSCROLL = 0x00200000,
            WS_HSCROLL = 0x00100000,
            WS_SYSMENU = 0x00080000,
            WS_THICKFRAME = 0x00040000,
            WS_GROUP = 0x00020000,
            WS_TABSTOP = 0x00010000,
            /// <summary>
            /// Shares the value 0x00020000 with WS_GROUP, so setting either one sets the same bit.
            /// </summary>
            WS_MINIMIZEBOX = 0x00020000,
            /// <summary>
            /// Shares the value 0x00010000 with WS_TABSTOP, so setting either one sets the same
            /// bit.
            /// </summary>
            WS_MAXIMIZEBOX = 0x00010000,
            WS_TILED = WS_OVERLAPPED,
            WS_ICONIC = WS_MINIMIZE,
            WS_SIZEBOX = WS_THICKFRAME,
            /// <summary>
            /// C# enums may refer to a member declared later, so this takes the value computed on
            /// the next line.
            /// </summary>
            WS_TILEDWINDOW = WS_OVERLAPPEDWINDOW,
            /// <summary>
            /// Works out to 0x00C00000 | 0x00080000 | 0x00040000 | 0x00020000 | 0x00010000 =
            /// 0x00CF0000.
            /// </summary>
            WS_OVERLAPPEDWINDOW = (WS_OVERLAPPED | WS_CAPTION | WS_SYSMENU | WS_THICKFRAME | WS_MINIMIZEBOX | WS_MAXIMIZEBOX),
            /// <summary>
            /// Works out to 0x80000000 | 0x00800000 | 0x00080000 = 0x80880000, a negative int.
            /// </summary>
            WS_POPUPWINDOW = (WS_POPUP | WS_BORDER | WS_SYSMENU),
            WS_CHILDWINDOW = (WS_CHILD),
        }
        /// <summary>
        /// Signature WebAuthShowMessageBox uses to call itself through Invoke when it is reached
        /// from a thread other than the UI thread.
        /// </summary>
        private delegate void WebAuthShowMessageBoxCallback(string msg, Exception ex1);
        #endregion

        #region API
        /// <summary>
        /// Index for the window style value, passed to GetWindowLong and SetWindowLong in
        /// OnShownAfter1.
        /// </summary>
        private const int GWL_STYLE = -16;

        /// <summary>
        /// The 32-bit user32 entry points, which read and write the style as an int.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int GetWindowLong(IntPtr hWnd, int Offset);

        [DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr hWnd, int Offset, int newLong);
        #endregion

        /// <summary>
        /// Passed to every Repository constructed here, so each settings read and write in this
        /// class goes through the store this value selects.
        /// </summary>
        private const string SystemRepositoryKey = "48F20D29-041D-4bcf-AC7B-3F50DCE07F4A";

        /// <summary>
        /// LoginMainFrame calls Login on this object and compares the user and company it held
        /// before and after that call to decide whether menus must be rebuilt.
        /// </summary>
        MainLoginUser _loginUser = new MainLoginUser();

        // 인증
        CertificationManager _certfifiationManager;
        /// <summary>
        /// Read through PLUSIICLIENT in LoadToolStripMenu: while false, a fixed set of menu IDs is
        /// dropped when the product type is 0x03.
        /// </summary>
        bool _bPlusIIClient = false;
        /// <summary>
        /// Read through USEFAVS0122 in LoadToolStripMenu: while false, the FAVS0122 menu is
        /// dropped.
        /// </summary>
        bool _bFAVS0122 = false;

        // Splash for Web App
        SpSplashBar _splashBar;

        // KeyLock인증
        Collection<string> listPlusIIClient = new Collection<string>();
        /// <summary>
        /// listPlusIIClient above is cleared and refilled by CheckPlusIIClient from the decrypted
        /// client file, one entry per line.
        /// </summary>
        Collection<string> listFAVS0122 = new Collection<string>();

        CMSServer cmsServer = null;

        /// <summary>
        /// Created once and added as the "Startup" tab on every login path. InitMenuToolBarSize
        /// also uses its height when the toolbar is not extended.
        /// </summary>
        Browser.Forms.StartupPage _startupPage = new FORM.SuperPlus.Browser.Forms.StartupPage();
        /// <summary>
        /// Only one of these two pages receives the site menu map, chosen by _smartA전체메뉴 in
        /// LoadSiteMapMenu; PerformForm closes the "MenuPage" tab when either is the current form.
        /// </summary>
        FORM.SuperPlus.Browser.Menu.MenuPage _sitemapMenuPage = null;
        FORM.SuperPlus.Browser.Menu.MenuPageEx _sitemapMenuPageEx = null;

        /// <summary>
        /// Both are separate forms owned by this one and are created in the constructor;
        /// OnLocationChanged, OnActivated and ProcessCmdKey dereference them.
        /// </summary>
        public FORM.SuperPlus.Browser.Menu.MenuToolBar _menuToolBar;
        public FORM.SuperPlus.Browser.Menu.FavorMenu _favorMenu;

        /// <summary>
        /// 로그인 서버의 정보를 저장합니다. (IP,PORT,TYPE)
        /// </summary>
        string _strLoginServer;

        /// <summary>
        /// 설치된 경로를 저장합니다.
        /// </summary>
        string _strDBSetupPath;

        /// <summary>
        /// 로그인한 작업공간
        /// </summary>
        IWorkspaceContext _workspaceContext = null;

        bool _firstTimer = true;

        /// <summary>
        /// _loginedInfo gets its CustomerName set to the same fixed text on each of the three login
        /// paths.
        /// </summary>
        public FORM.SuperPlus.Browser.Login.TempRegNoti _loginNoti = null;
        FORM.SuperPlus.Browser.Login.LoginedInfo _loginedInfo = null;
        /// <summary>
        /// 로그인시 서버명을 저장합니다.
        /// </summary>
        string _serverName = "";

        /// <summary>
        /// When true, OnFormClosing lets the close go ahead without the confirmation box and
        /// without its process cleanup. mUpdate_Click and OnShownAfter2 set it before closing the
        /// form for an update.
        /// </summary>
        private bool _forceClose = false;
        /// <summary>
        /// While true, mUpdate_Click first asks the update service whether a newer version exists.
        /// OnShownAfter2 clears it around its own call so the updater is launched directly, then
        /// sets it back.
        /// </summary>
        private bool _needCheckLastUpdate = true;

        /// <summary>
        /// Font and brush for the grade caption drawn by _picGrade_Paint; they are created once
        /// with the form.
        /// </summary>
        Font _gradeFont = new Font("굴림체", 9, FontStyle.Bold);
        Brush _gradeBrush = new SolidBrush(Color.FromArgb(32, 100, 155));
        private ISideHelpWindow sideHelpWindow = null;
        /// <summary>
        /// Set from the "UseCache" setting by LoadSystemRepository and LoadProductInfo; any
        /// capitalization of "true" counts as true, and any other text as false.
        /// </summary>
        private bool _bUseCache = true;
        /// <summary>
        /// Created by AttachNotify, which is skipped in exam mode, so it can stay null;
        /// NotifyRefreshTimer_Tick and btnMore_Click check it before use.
        /// </summary>
        private UcUpdate ucUpdate1;
        /// <summary>
        /// Started by OnShownAfter1 when the notifier executable exists, and stopped by KilliLoader
        /// during shutdown.
        /// </summary>
        private System.Diagnostics.Process m_iNotifyProcess;

        /// <summary>
        /// Fonts and brushes used by panelBackImage_Paint to draw the exam details; they are
        /// created in the constructor so painting does not allocate them.
        /// </summary>
        private Font _font;
        private Font _fontVersion;
        private Font _font2;
        private Brush _br;
        private Brush _brRed;
        private Brush _brWhite;

        /// <summary>
        /// Designer container for components such as contextMenuStrip1; Dispose disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private UserControls.CSLoginContainer csLoginContainer;
        private UserControls.ToolbarControl toolbarControl;
        private ContextMenuStrip contextMenuStrip1;
        private Controls.mTabController mTabController1;
        private Login.MetroTools _metroTools;
        private Controls.AutoCompleteEx _searchBox;
        private Controls.mRegisterBar mRegisterBar1;
        private Panel pn_MainDesign;
        private Panel panelBackImage;
        private Controls.mButton btnMore;
        private Controls.mButton btnLicense;
        private PictureBox _picGrade;
        private Label label_Edition;
        private Controls.mButton mButton1;

        /// <summary>
        /// Builds the controls, reads the command line, and routes the tab controller, search box,
        /// metro tools, login container and unhandled-exception monitor to handlers on this form.
        /// </summary>
        public MainForm() {
            InitializeComponent();
            this.toolbarControl._mainForm = this;
            _loginNoti = new Login.TempRegNoti();
            _loginedInfo = new Login.LoginedInfo();
            // Element 0 is the program path, so args[1] is the first real argument. Removing every
            // slash means "/FL", "FL" and "/F/L" all set the flag.
            string[] args = System.Environment.GetCommandLineArgs();
            _bExecuteFL = false;
            if (args != null && args.Length >= 2) {
                string cmd = args[1].Replace("/", "");
                if (cmd == "FL")
                    _bExecuteFL = true;
            }
            // The single-tab view reports toolbar button states here, and
            // TabSingle_OnEnableToolbar forwards them to toolbarControl.
            this.mTabController1.TabSingle.OnEnableToolbar += new EventHandler<FORM.SuperPlus.Browser.Controls.EnableToolbarEventArgs>(TabSingle_OnEnableToolbar);
            this.mTabController1.TabSingle._mainForm = this;
            this.mTabController1.TabMulti.tabMain._mainForm = this;
            this.mTabController1.TabMulti.tabSub._mainForm = this;
            // Framework code that adds forms through FormContainer, such as the "Notice" tab in
            // MetroToolProc and btnMore_Click, opens them inside this form's tab controller.
            FuzzyFramework.FormContainer = this.mTabController1;
            FuzzyFramework.AssemblyResolver = new AssemblyResolver();

            _searchBox.OnAutoCompleteEx += new EventHandler<FORM.SuperPlus.Browser.Controls.AutoCompleteExEventArgs>(_searchBox_OnAutoCompleteEx);
            _searchBox.Owner = this;
            _searchBox.ForeColor = Color.FromArgb(79, 79, 79);
            _metroTools.OnMetroCommand += new EventHandler<FORM.SuperPlus.Browser.Login.MetroCommandEventArgs>(_metroTools_OnMetroCommand);
            // Overrides the 882 by 537 size set by the designer.
            _metroTools.Size = new Size(880, 540);
            _sitemapMenuPage = new FORM.SuperPlus.Browser.Menu.MenuPage();
            _sitemapMenuPageEx = new FORM.SuperPlus.Browser.Menu.MenuPageEx();
            // Both popups receive this form, which they use as their host for positioning and menu
            // calls.
            _menuToolBar = new FORM.SuperPlus.Browser.Menu.MenuToolBar(this);
            _favorMenu = new FORM.SuperPlus.Browser.Menu.FavorMenu(this);

            // Turns on user painting with double buffering for this form after the designer has
            // run.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);

            csLoginContainer.OnBeforeLogin += new EventHandler<EventArgs>(csLoginContainer_OnBeforeLogin);
            csLoginContainer._mainForm = this;

            // Overrides the designer's 244 by 272 size and transparent back color for the login
            // container.
            csLoginContainer.Size = new Size(324, 238);
            csLoginContainer.BackColor = Color.FromArgb(241, 245, 250);
            Rectangle btNoticeRect = ButtonOjbectArea("캡션바");
            _searchBox.Visible = false;
            mRegisterBar1.Visible = false;

            // Lets UnhandledExceptionMonitor_OnReportUnhandledException replace the text of known
            // database and connection errors before the monitor shows them.
            FuzzyFramework.UnhandledExceptionMonitor.OnReportUnhandledException += new EventHandler<Melralia.Digital.ExeceptionMonitor.UnhandledExceptionEventArgs>(UnhandledExceptionMonitor_OnReportUnhandledException);

            DIALOG.Login.DBAP dbConInfo = new DIALOG.Login.DBAP();
            // Stores the DBAP object's AP value in the application domain under the name held in
            // its AD value, where other code in the process can read it with AppDomain.GetData.
            AppDomain.CurrentDomain.SetData(dbConInfo.AD, dbConInfo.AP);

            // The fonts and brushes below are built once here and reused by each paint of the exam
            // background.
            _picGrade.Paint += new PaintEventHandler(_picGrade_Paint);
            _font = new Font("Gulim", 12f, FontStyle.Bold);
            _fontVersion = new Font("Arial", 18f, FontStyle.Bold);
            _font2 = new Font("굴림체", 9f, FontStyle.Regular);

            _br = new SolidBrush(Color.FromArgb(49, 49, 49));
            _brRed = new SolidBrush(Color.FromArgb(226, 27, 0));
            _brWhite = new SolidBrush(Color.White);
        }
        #region OnRequest
        /// <summary>
        /// Paints the grade caption box. The text depends on the product code and, for product
        /// "64", on the supplier code; for example product "128" with _strGrade "3" gives "FAT 1급".
        /// The text is centered, so a 170-pixel box and a 110-pixel text put it at x = 30.
        /// </summary>
        void _picGrade_Paint(object sender, PaintEventArgs e) {
            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(204, 236, 255)), new Rectangle(0, 0, _picGrade.Width, _picGrade.Height));
            e.Graphics.DrawRectangle(new Pen(Color.FromArgb(158, 214, 253)), new Rectangle(0, 0, _picGrade.Width - 1, _picGrade.Height - 1));

            string strTitle = "";

            // Any other product code, or a supplier code other than "2" or "3" under product "64",
            // leaves strTitle empty, so only the fill and the border are drawn.
            if (this.WorkspaceContext.제품코드.ToString() == "64") {
                if (Framework._str제품실행공급자코드 == "2") {
                    if (Framework._strGrade == "1") {
                        strTitle = "기업세무실무 고급";
                    } else if (Framework._strGrade == "2") {
                        strTitle = "기업세무실무  1급";
                    } else {
                        strTitle = "기업세무실무  2급";
                    }
                } else if (Framework._str제품실행공급자코드 == "3") {
                    if (Framework._strGrade == "1") {
                        strTitle = "전산회계운용사1급";
                    } else if (Framework._strGrade == "2") {
                        strTitle = "전산회계운용사2급";
                    } else {
                        strTitle = "전산회계운용사3급";
                    }
                }
            } else if (this.WorkspaceContext.제품코드.ToString() == "128") {
                if (Framework._strGrade == "1") {
                    strTitle = "TAT 1급";
                } else if (Framework._strGrade == "2") {
                    strTitle = "TAT 2급";
                } else if (Framework._strGrade == "3") {
                    strTitle = "FAT 1급";
                } else {
                    strTitle = "FAT 2급";
                }
            }

            SizeF sz = e.Graphics.MeasureString(strTitle, _gradeFont);
            e.Graphics.DrawString(strTitle, _gradeFont, _gradeBrush, (_picGrade.Width - sz.Width) / 2, (_picGrade.Height - sz.Height) / 2 + 1);
        }

        /// <summary>
        /// pn_MainDesign holds both the metro tools panel and the background image panel, so this
        /// shows or hides them together.
        /// </summary>
        public void EnableMainPicture(bool enable) {
            this.pn_MainDesign.Visible = enable;
        }

        /// <summary>
        /// Handles two request IDs sent through the base container; any other ID does nothing.
        /// </summary>
        protected override void OnRequest(string strRequestID) {
            switch (strRequestID) {
                case "인증":
                    // Writes a fixed value into Outputs under a fixed key for the "인증" request.
                    string strID = "C7A2C525-F9A7-46b4-838B-B173C5B6F180";
                    Outputs[strID] = "9A13F0B9-4605-4deb-9F30-DCC067E69117";
                    break;
                // Exam login. It sets exam flags, reads the exam details from KteMain.cfg in the
                // database folder, points a cloned workspace at the local database as "admin" for
                // the exam company, and commits that clone only if the company is usable.
                case "시험용로그인":
                    Framework._isExam = true;
                    Framework._examinationTest = false;
                    // Edits go to a clone, so the global workspace stays unchanged unless the
                    // company check below succeeds.
                    IWorkspaceContext ws = FuzzyFramework.Workspace.WorkspaceContext.Clone();


                    // Both inputs are optional; when a key is absent, the Framework value from an
                    // earlier run stays in place.
                    if (Inputs.ContainsKey("자격시험 급수")) {
                        Framework._strGrade = Inputs["자격시험 급수"].ToString();
                    }
                    if (Inputs.ContainsKey("자격시험 회사코드")) {
                        Framework._examCorpCode = Inputs["자격시험 회사코드"].ToString();
                    }

                    DataSet ds = new DataSet();

                    string dbPath = string.Empty;
                    using (IRepository rep = new Repository(SystemRepositoryKey, default(OpenTypeEnum))) {
                        dbPath = rep.Get("Melralia/Digital/Install/iPlus", "DBPath", "", false);
                    }

                    // There is no try here, so a missing or unreadable KteMain.cfg throws out of
                    // OnRequest before the workspace is changed.
                    ds.ReadXml(dbPath + @"\KteMain.cfg");
                    if (ds.Tables.Count > 0) {
                        if (ds.Tables.Contains("CONFIG")) {

                            // Only the first row of CONFIG is read; a CONFIG table with no rows
                            // throws at Rows[0].
                            Framework._examGubun = ds.Tables["CONFIG"].Rows[0]["EXAMGUBN"].ToString();   // 급수
                            Framework._examNumber = ds.Tables["CONFIG"].Rows[0]["EXAMNUMBER"].ToString();
                            Framework._name = ds.Tables["CONFIG"].Rows[0]["NAME"].ToString();
                            Framework._examType = ds.Tables["CONFIG"].Rows[0]["EXAMTYPE"].ToString();
                            Framework._examEvent = ds.Tables["CONFIG"].Rows[0]["EXAMEVENT"].ToString();     // 시험종목

                            // Maps the exam event to a supplier code and a grade. Events 8 to 11
                            // and 15 to 18 both give supplier "4", and 15 to 18 also set
                            // _examWanha. Events 5 to 7 give supplier "2" with grades 1 to 3. All
                            // other events give supplier "3", where 12 to 14 become grades 1 to 3.
                            // For example "16" gives grade "2" with _examWanha true, and "13"
                            // gives supplier "3" with grade "2".
                            if (Framework._examEvent == "8" || Framework._examEvent == "9" || Framework._examEvent == "10" || Framework._examEvent == "11" || Framework._examEvent == "15" || Framework._examEvent == "16" || Framework._examEvent == "17" || Framework._examEvent == "18") {
                                if (Framework._examEvent == "15" || Framework._examEvent == "16" || Framework._examEvent == "17" || Framework._examEvent == "18") {
                                    Framework._str제품실행공급자코드 = "4";
                                    Framework._examWanha = true;
                                    Framework._strGrade = Framework._examEvent == "15" ? "1" : Framework._examEvent == "16" ? "2" : Framework._examEvent == "17" ? "3" : Framework._examEvent == "18" ? "4" : Framework._examEvent;
                                } else {
                                    Framework._str제품실행공급자코드 = "4";
                                    Framework._examWanha = false;
                                    Framework._strGrade = Framework._examEvent == "8" ? "1" : Framework._examEvent == "9" ? "2" : Framework._examEvent == "10" ? "3" : Framework._examEvent == "11" ? "4" : Framework._examEvent;
                                }
                            } else {
                                if (Framework._examEvent == "5" || Framework._examEvent == "6" || Framework._examEvent == "7") {
                                    Framework._str제품실행공급자코드 = "2";
                                    Framework._strGrade = Framework._examEvent == "5" ? "1" : Framework._examEvent == "6" ? "2" : Framework._examEvent == "7" ? "3" : Framework._examEvent;
                                } else {
                                    Framework._str제품실행공급자코드 = "3";
                                    Framework._strGrade = Framework._examEvent == "12" ? "1" : Framework._examEvent == "13" ? "2" : Framework._examEvent == "14" ? "3" : Framework._examEvent;
                                }
                            }

                            //기관명 환경값 설정 
                            if (FuzzyFramework.GlobalObjects.Exists("기관명")) {
                                // The supplier code is written only into an existing "기관명" entry;
                                // when the entry is missing, no entry is created.
                                FuzzyFramework.GlobalObjects["기관명"] = Framework._str제품실행공급자코드;
                            }
                        }
                    }

                    // Any run mode other than "1" sets _기출문제, which changes the update path in
                    // mUpdate_Click and adds a red label in panelBackImage_Paint.
                    if (ws.실행모드코드 != "1") {
                        Framework._기출문제 = true;
                    }
                    string strPort = string.Empty;
                    using (IRepository rep = new Repository(SystemRepositoryKey, default(OpenTypeEnum))) {
                        // If DBPort is not set, the default "." is used as the port value.
                        strPort = rep.Get("Melralia/Digital/Install/iPlus", "DBPort", ".");
                    }
                    ws.Connection.DBType = DatabaseTypeEnum.SybaseAsa;
                    // The exam always uses the local loopback database; 기수 is left empty until the
                    // company object below supplies it.
                    ws.Connection.서버IP = "127.0.0.1";
                    ws.Connection.서버Port = strPort;
                    ws.사용자ID = "admin";
                    ws.Connection.회사 = Framework._examCorpCode;
                    ws.Connection.기수 = "";
                    ws.Connection.DBType = DatabaseTypeEnum.SybaseAsa;

                    // Loads the company using the edited clone, so the lookup uses the exam
                    // company code from the input.
                    회사 = (I회사)FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(this, "Object.회사", ws, "OBJECT.BusinessContext.dll");

                    // A 사용여부 of "1" rejects the company: a message is shown and neither the field
                    // nor the global workspace is changed.
                    if (회사.사용여부 == "1") {
                        DzSpMessageBox.Show("사용할 수 없는 회사코드 입니다. 알맞은 회사 코드를 입력해주십시요.");
                    } else {
                        ws.Connection.기수 = 회사.기수;
                        // Takes the year from the first four characters of the fiscal start date;
                        // for example "20240101" gives "2024". A shorter value throws.
                        ws.Connection.년도 = 회사.회계기간시작년월일.Substring(0, 4);
                        _workspaceContext = ws;
                        // Commits the exam context both to this form and to the global workspace
                        // that the loaded business screens read.
                        FuzzyFramework.Workspace.WorkspaceContext.CopyFrom(ws);
                    }
                    break;
            }
        }
        /// <summary>
        /// Passes a clone of this form's context rather than the field itself; before the first
        /// login path assigns _workspaceContext it is null and these wrappers throw.
        /// </summary>
        public IDataResult ExecuteSelectCommand(DatabaseTypeEnum dbType, string commandText, object[] values) {
            return base.ExecuteSelectCommand(_workspaceContext.Clone(), dbType, commandText, values);
        }
        public IDataResult ExecuteNonQueryCommand(DatabaseTypeEnum dbType, string commandText, object[] values) {
            return base.ExecuteNonQueryCommand(_workspaceContext.Clone(), dbType, commandText, values);
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal or a
        /// DataTable.Select string; for example O'Neil becomes O''Neil. null is returned as null.
        /// </summary>
        private static string EscapeSqlText(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// When the toolbar is locked, it is kept against the form's left edge, overlapping it by 2
        /// pixels: a form at (300, 100) with a 69-pixel toolbar puts the toolbar at (233, 100).
        /// </summary>
        protected override void OnLocationChanged(EventArgs e) {
            //최초에 ToolButton이 null값으로 계산되는 경우를 막기위한 구문입니다.
            if (this._menuToolBar._lockToolbar == true) {
                _menuToolBar.Location = new System.Drawing.Point(this.Location.X - _menuToolBar.Width + 2, this.Location.Y);
            }

            base.OnLocationChanged(e);
        }
        public Login.MetroTools MetroTool {
            get {
                return _metroTools;
            }
        }

        private void _center_Click(object sender, EventArgs e) {

        }

        #region UnhandledExceptionMonitor_OnReportUnhandledException
        /// <summary>
        /// Rewrites the message for known connection and version errors; when a message is built,
        /// the monitor shows it instead of its own text and does not report the error. Other
        /// exceptions pass through unchanged.
        /// </summary>
        void UnhandledExceptionMonitor_OnReportUnhandledException(object sender, Melralia.Digital.ExeceptionMonitor.UnhandledExceptionEventArgs e) {
            Type type = e.Exception.GetType();
            int? intErrorCode;
            intErrorCode = null;
            // Only Melralia.Exceptions.ApplicationException carries a code. For other exceptions
            // intErrorCode stays null, and the switch statements below fall to default or to no
            // case.
            Melralia.Exceptions.ApplicationException appex = e.Exception as Melralia.Exceptions.ApplicationException;
            if (appex != null)
                intErrorCode = appex.Code;

            //서버IP 검사
            string serverName = "";
            string serverIp = "";
            // Looks the server up by the name shown in the login container. When it is not found,
            // the name stays empty and the IP comes from the current workspace connection.
            Dialogs.ServerInfo info = Helper.MyUtility.DatabaseSetting.GetServerInfoByName(this.csLoginContainer.ServerName);
            if (info != null) {
                serverName = info.ServerName;
                serverIp = info.IP;
            } else {
                serverIp = _workspaceContext.Connection.서버IP;
            }

            string strMessage = "";
            if (e.Exception is DatabaseServerNotFoundException || type.IsSubclassOf(typeof(DatabaseServerNotFoundException))) {
                // The switch is on a nullable int: only a code of exactly -100 takes the first
                // case, and both null and any other code take default.
                switch (intErrorCode) {
                    case -100:
                        // A loopback address means the database is local, so LoadiStarter tries to
                        // start the local engine and wait for it, and the error window is
                        // suppressed.
                        if (serverIp == "127.0.0.1") {
                            //데이터베이스 로컬 연결이 되지 않는 경우
                            LoadiStarter();
                            e.ShowWindow = false;
                        } else {
                            //인터넷 연결이 되어 있지 않은경우
                            try {
                                // Probes a public web address with a 10-second timeout. A non-OK
                                // status or any exception produces the "no internet" message; only
                                // an OK response moves on to the server IP check.
                                System.Net.HttpWebRequest wReq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("http://www.vendor.example");
                                wReq.Timeout = 10000;
                                wReq.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;
                                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)wReq.GetResponse();
                                if (response.StatusCode == System.Net.HttpStatusCode.OK) {
                                    //로컬네트워크 체크
                                    bool needSetLocalIP = false;

                                    // The remote host name comes from RemoteServerName.xml,
                                    // matched on server name and IP; an empty result skips the DNS
                                    // check and leads to the generic connection message.
                                    string remoteHost = GetCurrentRemoteHostName();
                                    if (remoteHost != "") {
                                        try {
                                            // 네트워크 DNS로 서버 IP가 맞는지 체크
                                            System.Net.IPAddress[] addrs = System.Net.Dns.GetHostAddresses(remoteHost);

                                            if (addrs != null && addrs.Length > 0) {
                                                // 원격PC가 등록된 정보와 일치하는 경우
                                                bool findIp = false;
                                                // Compares each resolved address, as text, with the
                                                // configured server IP; one match is enough to treat
                                                // the IP as current.
                                                for (int i = 0; i < addrs.Length; i++) {
                                                    if (addrs[i].ToString() == serverIp) {
                                                        findIp = true;
                                                        break;
                                                    }
                                                }

                                                //현재IP가 아닌경우
                                                if (!findIp) {
                                                    // When none match, the message suggests the last
                                                    // address in addrs as the new IP, and needSetLocalIP
                                                    // keeps the generic message below from replacing it.
                                                    strMessage = string.Format("[{0}]서버 [{1}]IP 변경이 감지되었습니다!\n\n로그인화면에서 서버설정 버튼을 클릭하시고 [{2}]IP를 [{3}]로 변경하여 주세요.", remoteHost, serverIp, serverIp, addrs[addrs.Length - 1].ToString());
                                                    needSetLocalIP = true;
                                                }
                                            }
                                        } catch (Exception ex1) {
                                            Log.WriteLine(ex1.ToString());
                                            needSetLocalIP = false;
                                        }
                                    }

                                    if (!needSetLocalIP) {
                                        //로컬데이터베이스 서버연결이 되지 않는 메시지 Display
                                        strMessage = string.Format("[{0}({1})] 서버로 연결할 수 없습니다.\n\n서버PC에서 데이터베이스 실행을 확인해 주세요\n서버PC에서 SDB_Server.exe 를 실행해 주시면 데이터베이스가 실행 됩니다."
                                                                                , serverName, serverIp);
                                    }
                                } else {
                                    strMessage = "인터넷 연결이 되지 않습니다.\n인터넷 연결을 확인해 주세요.";
                                }
                            } catch (Exception ex1) {
                                Log.WriteLine(ex1.ToString());
                                strMessage = "인터넷 연결이 되지 않습니다.\n인터넷 연결을 확인해 주세요.";
                            }
                        }
                        break;
                    default:
                        strMessage = string.Format("[{0}({1})] 서버로 연결할 수 없습니다. 서버PC에서 데이터베이스 실행을 확인해 주세요\n서버PC에서 SDB_Server.exe 를 실행해 주시면 데이터베이스가 실행 됩니다."
                                                                , serverName, serverIp);
                        break;
                }
            } else if (e.Exception is IncompatibleDatabaseException || type.IsSubclassOf(typeof(IncompatibleDatabaseException))) {
                // Code -1 means the program is older than the database and may start the updater.
                // Code 1 means it is newer and names the server PC. Other codes build no message,
                // so the monitor's default handling applies.
                switch (intErrorCode) {
                    case -1:
                        strMessage = "프로그램 버전이 데이타베이스 버전보다 낮습니다.\n현재 PC에서 자동 업데이트를 받고 진행하여 주십시오.";
                        // The updater is started only when no process named "AcademyUpdater" is
                        // already running.
                        Process[] processes = Process.GetProcessesByName("AcademyUpdater");
                        if (processes == null || processes.Length == 0) {
                            string programPath = string.Empty;
                            string programName = string.Empty;

                            using (IRepository rep = new Repository(SystemRepositoryKey, default(OpenTypeEnum))) {
                                programPath = rep.Get("Melralia/Digital/Install/iUpdater", "AppPath");
                                programName = rep.Get("Melralia/Digital/Install/iUpdater", "AppName");
                            }
                            // The updater path and file name are read from the iUpdater install
                            // key and joined; the updater is started only if that file exists, and
                            // it is not waited for.
                            string programFullPath = Path.Combine(programPath, programName);
                            string strParam = string.Empty;
                            strParam = Framework.GetUpdateParameter(_workspaceContext.Clone());

                            if (File.Exists(programFullPath)) {
                                var archiUpdaterProcess = new System.Diagnostics.Process();

                                archiUpdaterProcess.StartInfo.FileName = programFullPath;
                                archiUpdaterProcess.StartInfo.Arguments = strParam;

                                archiUpdaterProcess.Start();
                            }
                        }
                        break;
                    case 1:
                        strMessage = "프로그램 버전이 데이타베이스 버전보다 높습니다.\n[" + this._serverName + "] PC에서 자동 업데이트를 받고 진행하여 주십시오.";
                        break;
                }
            } else if (e.Exception is Melralia.Exceptions.ApplicationException || type.IsSubclassOf(typeof(Melralia.Exceptions.ApplicationException))) {
                // Only exceptions raised from the data provider whose source name matches,
                // compared in upper case, are inspected. Two message fragments are recognized; the
                // second passes the provider's own message through.
                if (e.Exception.Source.ToUpper() == "MELRALIA.FUZZY.DATA.SYBASE") {
                    if (e.Exception.Message.Contains("TCPIP 연결을 시도하는 중")) {
                        strMessage = "TCPIP 연결을 시도하는 중 오류가 발생했습니다.\n인터넷 연결 유무를 확인해 주세요.";
                    } else if (e.Exception.Message.Contains("이 서버에 연결할 수 있는 키락이 아닙니다")) {
                        strMessage = e.Exception.Message;
                    }
                }
            }

            // With no message built, DisplayMessage and Report are left as the monitor set them.
            if (!string.IsNullOrEmpty(strMessage)) {
                e.DisplayMessage = strMessage;
                e.Report = false;
            }
        }
        #endregion


        public void EnableBubinLinkButton(bool enable) {
            toolbarControl.EnableBubinLinkButton(enable);
        }

        /// <summary>
        /// Resizes the docked toolbar to the new form height only after login, and only when the
        /// toolbar is both extended and locked.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e) {
            base.OnSizeChanged(e);

            if (this.Logined) {
                if (_extensionToolBar && _menuToolBar._lockToolbar) {
                    InitMenuToolBarSize();
                }
            }
        }

        /// <summary>
        /// Form-level shortcuts. Returning true consumes the key. Keys that are not handled, and
        /// the history keys, fall through to base.ProcessCmdKey.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {

            // F10 always moves focus to the menu search box, whether or not a user is logged in.
            if (keyData == Keys.F10) {
                _searchBox.Focus();
                return true;
            } else if (keyData == Keys.Escape) {
                // Before login, Escape closes the form; after login it falls through to the base
                // handling.
                if (!Logined) {
                    Close();
                    return true;
                }
            } else if (keyData == (Keys.M | Keys.Alt)) {
                // Alt+M opens the module menu on both the toolbar control and the floating menu
                // toolbar.
                if (Logined) {
                    toolbarControl.MenuProc();
                    _menuToolBar.ModlueKeyProc(Keys.None);
                    return true;
                }
            }

            if (Logined) {
                if (keyData == (Keys.F1 | Keys.Shift)) {
                    ViewContainer_OnMainContentClick(this, new Base.MainContentClickEventAgrs(Base.MainContentType.회사변경));
                    return true;
                } else if (keyData == (Keys.F2 | Keys.Shift)) {
                    ViewContainer_OnMainContentClick(this, new Base.MainContentClickEventAgrs(Base.MainContentType.기수연도변경));
                    return true;
                } else if (keyData == (Keys.W | Keys.Control)) {
                    // Ctrl+W lists the logged-in user's toolbar menu; a null result, as when the
                    // dialog is cancelled, runs nothing.
                    DzQuickMenu dlg = new DzQuickMenu(Framework.MainFrame.LoginUser.ToolStripMenu);
                    IPlusMenu menu = dlg.GetQuickMenu();
                    if (menu != null) {
                        Framework.RunMenu(menu, false);
                    }

                    return true;
                } else if (keyData == (Keys.Oemcomma | Keys.Control) || keyData == (Keys.OemPeriod | Keys.Control)) {
                    if (keyData == (Keys.Oemcomma | Keys.Control)) {
                        TabController.HistoryPrev();
                    } else if (keyData == (Keys.OemPeriod | Keys.Control)) {
                        mTabController1.HistoryNext();
                    }
                } else if (keyData == (Keys.T | Keys.Shift | Keys.Control)) {
                    // Ctrl+Shift+T starts the log viewer with the current server IP and port as
                    // two arguments, but only if the executable exists.
                    string path = MelraliaFramework.StartupPath + "\\Converter\\iPlusConverterLogViewer.exe";
                    string arg = string.Format("{0} {1}", FuzzyFramework.Workspace.WorkspaceContext.Connection.서버IP, FuzzyFramework.Workspace.WorkspaceContext.Connection.서버Port);

                    if (File.Exists(path)) {
                        Process p = new Process();
                        p.StartInfo.FileName = path;
                        p.StartInfo.Arguments = arg;
                        p.Start();
                    }
                } else if (keyData == (Keys.O | Keys.Shift | Keys.Control)) { //Ctrl+Shift+O
                    // Ctrl+Shift+O shows an editable command line prefilled with a regsvr32 call.
                    // The text is split on spaces: the first token is the executable and the rest
                    // are rejoined with leading spaces, so "a.exe x y" runs a.exe with " x y". A
                    // path that contains spaces is split as well.
                    Dialog.DlgTextInput dlg = new Dialog.DlgTextInput();
                    dlg.CommandText = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "regsvr32.exe") + " " + Path.Combine(Path.Combine(Environment.CurrentDirectory, "Com\\eBank")
                                                                                                                , "DzEBankSDK.dll");
                    if (dlg.ShowDialog() == DialogResult.OK) {
                        Process p = new Process();
                        string[] tmp = dlg.CommandText.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (tmp.Length > 1) {
                            p.StartInfo.FileName = tmp[0];
                            string arg = string.Empty;
                            for (int i = 1; i < tmp.Length; i++) {
                                arg += " " + tmp[i];
                            }
                            p.StartInfo.Arguments = arg;
                            p.Start();
                        } else {
                            // A single token, or empty text, shows a message instead of starting a
                            // process.
                            DzSpMessageBox.Show("실행파일과 실행인자가 부족합니다.");
                        }
                    }
                } else if (keyData == (Keys.P | Keys.Shift | Keys.Control)) {
                    // Ctrl+Shift+P runs the same regsvr32 registration directly, without the edit
                    // dialog.
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "regsvr32.exe");
                    p.StartInfo.Arguments = Path.Combine(Path.Combine(Environment.CurrentDirectory, "Com\\eBank"), "DzEBankSDK.dll");
                    p.Start();
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Shows a message box on the UI thread. A call from another thread re-enters itself
        /// through Invoke; ObjectDisposedException from a form that is already gone, and any other
        /// error, are ignored.
        /// </summary>
        private void WebAuthShowMessageBox(string msg, Exception ex1) {
            try {
                if (InvokeRequired) {
                    WebAuthShowMessageBoxCallback cb = new WebAuthShowMessageBoxCallback(WebAuthShowMessageBox);
                    try {
                        Invoke(cb, new object[] { msg, ex1 });
                    } catch (ObjectDisposedException) { }
                } else {
                    Melralia.Windows.Forms.MessageBox.Show(msg, ex1);
                }
            } catch { }
        }

        /// <summary>
        /// Each time the main form is activated, the toolbar popups and the favorites menu are
        /// hidden and the favorites button returns to its normal image.
        /// </summary>
        protected override void OnActivated(EventArgs e) {
            base.OnActivated(e);
            _menuToolBar.SetAllHide(false);
            _favorMenu.Visible = false;
            mTabController1.TabSingle.BtnFavor.UseLastClickImage = false;
            mTabController1.TabSingle.BtnFavor.ChaneStatus(BUTTON_STATE.Normal);
        }

        /// <summary>
        /// Extended: 69 wide and the full form height. Otherwise: 66 wide and the startup page
        /// height plus 24, so a 640-pixel page gives 664.
        /// </summary>
        public void InitMenuToolBarSize() {
            if (!_extensionToolBar)
                _menuToolBar.Size = new Size(66, _startupPage.Size.Height + 25 - 1);
            else
                _menuToolBar.Size = new Size(69, this.Height);
        }

        /// <summary>
        /// Treats a width over 100 as the expanded menu, since both normal widths set by
        /// InitMenuToolBarSize are under 70.
        /// </summary>
        public bool IsBigMenuShow() {
            return _menuToolBar.Size.Width > 100;
        }

        /// <summary>
        /// The first call adds the module buttons and shows the toolbar, which creates its handle.
        /// Later calls re-add the buttons without that first-time flag, mark the module of LastMenu
        /// as last clicked, and make the toolbar visible. In extended mode pt is ignored.
        /// </summary>
        public void ShowMenuToolBar(Point pt) {
            _menuToolBar.StartPosition = FormStartPosition.Manual;
            _menuToolBar.AutoSize = false;
            _menuToolBar.Owner = this;
            InitMenuToolBarSize();
            if (_extensionToolBar) {
                _menuToolBar.Location = new Point(this.Location.X - _menuToolBar.Width + 2, this.Location.Y);
            } else
                _menuToolBar.Location = pt;
            if (!_menuToolBar.IsHandleCreated) {
                _menuToolBar.AddModuleButton("", true);
                _menuToolBar.Show();
            } else {
                _menuToolBar.AddModuleButton("", false);
                // Every module's LastClick is cleared first, so at most the one matching
                // LastMenu.moduleID ends up marked.
                foreach (string name in _menuToolBar.ModuleInfo.Keys) {
                    _menuToolBar.ModuleInfo[name].LastClick = false;
                    if (LastMenu != null && LastMenu.moduleID != null) {
                        if (LastMenu.moduleID == _menuToolBar.ModuleInfo[name].Name) {
                            _menuToolBar.ModuleInfo[name].LastClick = true;
                        }
                    }
                }
                _menuToolBar.Visible = true;
            }
        }

        /// <summary>
        /// Rebuilds the favorites list on every call; Show is used only the first time, when no
        /// handle exists yet, and Visible afterwards.
        /// </summary>
        public void ShowFavorMenu(Point pt) {
            _favorMenu.StartPosition = FormStartPosition.Manual;

            _favorMenu.InitFavorMenu();        // 최근 개설한 메뉴를 보여줌
            _favorMenu.Owner = this;
            _favorMenu.Location = pt;

            if (!_favorMenu.IsHandleCreated) {
                _favorMenu.Show();
            } else {
                _favorMenu.Visible = true;
            }
        }

        /// <summary>
        /// May be replaced from outside; LoadSiteMapMenu creates a new page when the field is null.
        /// </summary>
        public FORM.SuperPlus.Browser.Menu.MenuPage SiteMapMenuPage {
            get {
                return _sitemapMenuPage;
            }
            set {
                _sitemapMenuPage = value;
            }
        }

        public FORM.SuperPlus.Browser.Menu.MenuPageEx SiteMapMenuPageEx {
            get {
                return _sitemapMenuPageEx;
            }
            set {
                _sitemapMenuPageEx = value;
            }
        }

        /// <summary>
        /// Static handler for metro tool commands. Most types only show an information box; two set
        /// a URL to open; the license type opens the license dialog. The logined argument is not
        /// read.
        /// </summary>
        public static void MetroToolProc(bool logined, METRO_COMMAND_TYPE type) {
            string openUrl = "";
            if (type == METRO_COMMAND_TYPE.공지사항더하기) {
                // Refreshes the notice control and checks its connection; the notice tab is added
                // only when bDbConn is true after that check.
                if (Framework.ControlNotice != null) {
                    Framework.ControlNotice.Refresh_Notify();
                    Framework.ControlNotice.연결체크();
                    if (Framework.ControlNotice.bDbConn) {
                        Framework.ControlNotice.Set_Notify_From_Main(0, "");
                        FuzzyFramework.FormContainer.Add("Notice", "공지사항", Framework.ControlNotice.frmUpdate, null);
                    }
                }
            } else if (type == METRO_COMMAND_TYPE.클라우드) {
                DzSpMessageBox.Show("더존이 제공하는 다양한 솔루션을 언제, 어디서나, 각종 모바일기기를 통해 이용할 수 있는 클라우드 서비스", "클라우드", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            } else if (type == METRO_COMMAND_TYPE.자격시험_전문강의) {
                openUrl = "http://license.vendor-tv.example/course/course_list.jsp";
            } else if (type == METRO_COMMAND_TYPE.최고의_실무이론_강의) {
                openUrl = "https://school.vendor-edu.example";
            } else if (type == METRO_COMMAND_TYPE.전자세금계산서) {
                DzSpMessageBox.Show("365일 24시간, 믿고 사용할 수 있는 대한민국 대표 전자세금계산서 alverio Bill36524", "전자세금계산서", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            } else if (type == METRO_COMMAND_TYPE.SmartFax) {
                DzSpMessageBox.Show("인터넷을 통해 빠르고 편리하게 팩스를 주고 받을 수 있는 인터넷팩스", "Smart FAX", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            } else if (type == METRO_COMMAND_TYPE.공과금납부) {
                DzSpMessageBox.Show("지로고지서에 있는 QR코드로 국세, 지방세, 일반공과금을 편의점 및 모바일로 납부할 수 있는 지로수납서비스", "공과금납부", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            } else if (type == METRO_COMMAND_TYPE.SmartUC) {
                DzSpMessageBox.Show("alverio 회계프로그램 사용고객의 소통과 협업을 위한 기업전용 통합 그룹웨어", "Smart UC", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            } else if (type == METRO_COMMAND_TYPE.라이선스보기) {
                Dialogs.DlgLicenseInfo licDlg = new Dialogs.DlgLicenseInfo();
                licDlg.ShowDialog();
            }

            if (openUrl != "") {
                // In virtual platform "2" the URL goes through the virtualization API; otherwise
                // Process.Start hands it to the shell, which opens the default browser.
                if (_appVirtual == "2") {
                    Melralia.BizOn.AppVirtualzation.API.ExecuteUrl(openUrl);
                }
                else {
                    try {
                        System.Diagnostics.Process.Start(openUrl);
                    }
                    catch (System.ComponentModel.Win32Exception winE) {
                        // Any other Win32Exception error code is ignored without a message.
                        if (winE.ErrorCode == -2147467259)   // 0x80004005: Windows에서 실행 파일을 찾을 수 없습니다.
                            DzSpMessageBox.Show(winE.Message);
                    }
                    catch (Exception ie) {
                        DzSpMessageBox.Show(ie.Message);
                    }
                }
            }
        }

        /// <summary>
        /// DECODE
        /// </summary>
        /// <param name="textToDecrypt"></param>
        /// <returns></returns>
        string DecryptBill36524(string textToDecrypt) {
            // Decrypts Base64 text with AES in CBC mode with PKCS7 padding. It must derive the key
            // the same way EncryptBill36524 does, or the two will not round-trip. Input that is
            // not valid Base64 throws FormatException, and bad padding throws
            // CryptographicException.
            string key = "YOUR-BILL-AES-KEY";
            RijndaelManaged rijndaelcipher = new RijndaelManaged();
            rijndaelcipher.Mode = CipherMode.CBC;
            rijndaelcipher.Padding = PaddingMode.PKCS7; 
            rijndaelcipher.KeySize = 128;
            rijndaelcipher.BlockSize = 128;
            byte[] encryptedData = Convert.FromBase64String(textToDecrypt);

            Byte[] keyBytes32 = Encoding.UTF8.GetBytes(key);
            // The key is the UTF-8 bytes of the key string fitted into 16 bytes: a 20-byte string
            // keeps its first 16, and a 10-byte string is followed by 6 zero bytes. This matches
            // the 128-bit KeySize.
            Byte[] keyBytes = new byte[16];
            int len = keyBytes32.Length;
            if (len > keyBytes.Length)
                len = keyBytes.Length;

            System.Array.Copy(keyBytes32, keyBytes, len);
            rijndaelcipher.Key = keyBytes;

            rijndaelcipher.IV = keyBytes;

            ICryptoTransform transForm = rijndaelcipher.CreateDecryptor();

            byte[] plainText = transForm.TransformFinalBlock(encryptedData, 0, encryptedData.Length);
            return Encoding.UTF8.GetString(plainText);
        }

        /// <summary>
        /// ENCODE
        /// </summary>
        /// <param name="textToEncrypt"></param>
        /// <returns></returns>
        private static string EncryptBill36524(string textToEncrypt) {            
            // Encrypts UTF-8 text with the same key derivation as DecryptBill36524 and returns
            // Base64. Because of PKCS7 padding, 5 bytes of text become one 16-byte block, which is
            // 24 Base64 characters, and exactly 16 bytes become 32, which is 44 characters.
            string key = "YOUR-BILL-AES-KEY";
            RijndaelManaged rijndaelcipher = new RijndaelManaged();
            rijndaelcipher.Mode = CipherMode.CBC;
            rijndaelcipher.Padding = PaddingMode.PKCS7;
            rijndaelcipher.KeySize = 128;
            rijndaelcipher.BlockSize = 128;
            
            Byte[] keyBytes32 = Encoding.UTF8.GetBytes(key);
            Byte[] keyBytes = new byte[16];
        
            int len = keyBytes32.Length;
            if (len > keyBytes.Length)
                len = keyBytes.Length;

            System.Array.Copy(keyBytes32, keyBytes, len);
            rijndaelcipher.Key = keyBytes;

            rijndaelcipher.IV = keyBytes;

            ICryptoTransform transform = rijndaelcipher.CreateEncryptor();
            byte[] plainText = Encoding.UTF8.GetBytes(textToEncrypt);
            return Convert.ToBase64String(transform.TransformFinalBlock(plainText, 0, plainText.Length));
        }

        #region _metroTools_OnMetroCommand
        void _metroTools_OnMetroCommand(object sender, Login.MetroCommandEventArgs e) {
            // Events from the metro tools panel are handled as coming from the login screen.
            MetroToolProc(false, e.type);
        }
        #endregion
        /// <summary>
        /// Assigned in OnShownAfter1 to the side help dialog loaded from its DLL; it is null before
        /// that.
        /// </summary>
        public ISideHelpWindow SideHelpWindow {
            get {
                return sideHelpWindow;
            }
            set {
                sideHelpWindow = value;
            }
        }

        #region GetNewsTickerData
        /// <summary>
        /// Returns the "SPlusNewsTickerData" table from NewsTickerDataLimit.xml, or from
        /// NewsTickerData.xml when the first file is absent. It returns null in design mode, when
        /// neither file exists, when reading fails, or when that table is missing.
        /// </summary>
        DataTable GetNewsTickerData() {
            string fileName1 = Application.StartupPath + System.IO.Path.DirectorySeparatorChar + "NewsTickerDataLimit.xml";
            bool useNewsTickerDataLimit = false;
            if (!System.IO.File.Exists(fileName1)) {
                fileName1 = Application.StartupPath + System.IO.Path.DirectorySeparatorChar + "NewsTickerData.xml";
                if (System.IO.File.Exists(fileName1)) {
                    useNewsTickerDataLimit = true;
                }
            } else {
                useNewsTickerDataLimit = true;
            }

            if (!DesignMode && useNewsTickerDataLimit) {
                try {
                    DataSet ds = new DataSet();
                    using (FileStream aFile = new FileStream(fileName1, FileMode.Open, FileAccess.Read)) {
                        // Encoding.Default is the system ANSI code page, so the file is read in
                        // that encoding rather than UTF-8.
                        using (StreamReader sr = new StreamReader(aFile, Encoding.Default)) {
                            ds.ReadXml(sr);
                            sr.Close();
                        }
                        aFile.Close();
                    }

                    return ds.Tables["SPlusNewsTickerData"];
                } catch (Exception) {
                }
            }
            return null;
        }
        #endregion


        /// <summary>
        /// SuccessLogin runs before base.OnLoad, so Logined, the Startup tab and the company
        /// objects exist before Load event handlers run.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            SuccessLogin();
            base.OnLoad(e);
            //화면 확장 가능 옵션
            Rectangle resolution = System.Windows.Forms.Screen.PrimaryScreen.Bounds;

            // Both limits must hold: 1024 by 768 disables the extended toolbar, but 1280 by 768
            // keeps it.
            if (resolution.Width <= 1024 && resolution.Height <= 768) {
                _extensionToolBar = false;
            }
        }

        /// <summary>
        /// Post-show setup in a fixed order: menus through MainForm_Load2, the menu toolbar, the
        /// window style, fresh workspace clones, the side help window, the module code, the
        /// notifier process and control, and a one-shot notice refresh.
        /// </summary>
        private void OnShownAfter1() {

            MainForm_Load2(true, false);


            if (_extensionToolBar) {
                ShowMenuToolBar(new Point(0, 0));
            }
            // Reads the current style and adds WS_SYSMENU, WS_GROUP and WS_TABSTOP. Since WS_GROUP
            // and WS_TABSTOP have the same bits as WS_MINIMIZEBOX and WS_MAXIMIZEBOX, those bits
            // are set as well.
            int windowStyle = GetWindowLong(Handle, GWL_STYLE);
            WindowStyle style = (WindowStyle)windowStyle;
            style |= WindowStyle.WS_SYSMENU;
            style |= WindowStyle.WS_GROUP;
            style |= WindowStyle.WS_TABSTOP;
            // SetWindowLong returns the previous style, so windowStyle no longer holds the new
            // value after this line.
            // Mono has no SetWindowLong: there the style stays as WinForms set it.
            try { windowStyle = SetWindowLong(Handle, GWL_STYLE, (int)style); } catch (EntryPointNotFoundException) { }

            // Clones the base class's WorkspaceContext, which may have changed during
            // MainForm_Load2.
            _workspaceContext = WorkspaceContext.Clone();

            csLoginContainer._workspaceContext = FuzzyFramework.Workspace.WorkspaceContext.Clone();

            // Loads the side help dialog by type name from its DLL; the cast throws if the loaded
            // object does not implement ISideHelpWindow.
            sideHelpWindow = (ISideHelpWindow)FuzzyFramework.Loader.BusinessFormLoader.LoadDirectly(this,
                    "DIALOG.SideHelpWindow.BusinessDialog", _workspaceContext.Clone(), "DIALOG.SideHelpWindow.dll");
            sideHelpWindow.BusinessFormHost = this;

            _전체모듈코드 = int.Parse(_workspaceContext.전체모듈코드.ToString());

            string strComp = string.Empty;
            // Product "128" and "64" each get their own notifier arguments; any other product
            // starts it with empty arguments.
            if (_workspaceContext.제품코드 == "128")
                strComp = "/cpa /sdb";
            else if (_workspaceContext.제품코드 == "64")
                strComp = "/acd /sdb";

            string sLoader = Melralia.Framework.MelraliaFramework.StartupPath + "\\iNotifyDownLoader.exe";

            // The notifier is optional: it is started only if the file exists, and a failure to
            // start is ignored.
            if (File.Exists(sLoader)) {
                try {
                    m_iNotifyProcess = new System.Diagnostics.Process();
                    m_iNotifyProcess.StartInfo.FileName = sLoader;
                    m_iNotifyProcess.StartInfo.Arguments = strComp;
                    m_iNotifyProcess.Start();
                } catch { }
            }

            // Exam mode skips the notice control, so ucUpdate1 and Framework.ControlNotice are not
            // set here.
            if (!Framework._isExam) AttachNotify();

            // The timer's first tick stops it, so the notice refresh runs once, about 10 seconds
            // after the window is shown.
            System.Windows.Forms.Timer NotifyRefreshTimer = new System.Windows.Forms.Timer();
            NotifyRefreshTimer.Interval = 10000;
            NotifyRefreshTimer.Tick += new EventHandler(NotifyRefreshTimer_Tick);
            NotifyRefreshTimer.Start();

        }

        /// <summary>
        /// Stops its timer so it fires once, then refreshes the notice control when one exists;
        /// errors are ignored.
        /// </summary>
        void NotifyRefreshTimer_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer timer = sender as System.Windows.Forms.Timer;
            timer.Stop();

            try
            {
                if (ucUpdate1 != null)
                {
                    ucUpdate1.Refresh_Notify();
                }
            }
            catch {}

        }

        /// <summary>
        /// Stops the notifier if it is still running. If checking or killing it throws, the whole
        /// application exits with code 0 at once.
        /// </summary>
        public void KilliLoader() {

            if (m_iNotifyProcess != null) {

                try {
                    if (!m_iNotifyProcess.HasExited)
                        m_iNotifyProcess.Kill();
                } catch {                    
                    System.Windows.Forms.Application.ExitThread();
                    System.Environment.Exit(0);  //iLoader가 killing되면 강제 프로세스 종료
                }                
            }            
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
        }


        /// <summary>
        /// Reads settings from the repository opened with OpenTypeEnum.Config: the cache flag, the
        /// login server, the platform and database path, and the version prefix from
        /// UpdateAppVer_S.xml. It returns true whenever it returns, since a failed XML read is
        /// ignored.
        /// </summary>
        bool LoadSystemRepository() {
            string install = "Melralia/Digital/Install/iPlus";
            string misc = "Melralia/Digital/Application/iPlus/MainBrowser";
            string constant = "Melralia/Digital/Constant/Port";

            using (IRepository r = new Repository(SystemRepositoryKey, OpenTypeEnum.Config)) {
                _bUseCache = string.Compare(r.Get(misc, "UseCache", "true"), "true", true) == 0;
                // 채널수 defaults to "0"; a stored value that is not a number makes int.Parse throw
                // out of this method.
                int chCount = int.Parse(r.Get(constant, "채널수", "0", false));

                // Removes the "LoginSave" entry each time it is found.
                if (r.Exists(misc, "LoginSave"))   //로그인 정보저장옵션
                    r.Remove(misc, "LoginSave");
                var saveLogin = string.Compare(r.Get(misc, "SaveLoginInfo", "true"), "true", true) == 0;
                saveLogin = true;

                _strLoginServer = r.Get(misc, "LoginServer", "");
                string userId = r.Get(misc, "LoginID", "");
                string comp = r.Get(misc, "LoginComp", "");
                string compName = r.Get(misc, "LoginCompName", "");

                _appVirtual = r.Get(install, "Platform", "1", false); // 1: RDC, 2: RemoteApp
                _vmBusinessPlatform = r.Get(install, "BusinessPlatform", "1", false);
                _strDBSetupPath = r.Get(install, "DBPath", "", false);
            }

            try {
                DataSet ds = new DataSet();
                ds.ReadXml(MelraliaFramework.StartupPath + "\\UpdateAppVer_S.xml");
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                    string ver = ds.Tables[0].Rows[0]["APP"].ToString();
                    if (ver != null && ver.Length >= 8) {
                        _version = ver.Substring(0, 8);
                    }
                }
            } catch (Exception) {
            }

            return true;
        }

        /// <summary>
        /// Login path used by OnLoad. It takes the global workspace as it is, with no login dialog:
        /// it loads and refreshes the company and user objects, sets the product and title, and
        /// marks the form as logged in. InitControls runs before the tab and controls are shown,
        /// because it picks the background from the global product code.
        /// </summary>
        private void SuccessLogin() {
            Framework.MainFrame = this;
            this.csLoginContainer.Visible = false;

            _loginedInfo.CustomerName = "교육용";

            _workspaceContext = FuzzyFramework.Workspace.WorkspaceContext.Clone();

            //전체모듈코드 셋팅
            _전체모듈코드 = int.Parse(_workspaceContext.전체모듈코드.ToString());

            InitControls();

            _serverName = this.csLoginContainer.ServerName;

            toolbarControl.Visible = true;
            _searchBox.Visible = true;
            mRegisterBar1.Visible = false;

            mTabController1.Visible = true;
            mTabController1.AddTab("Startup", "메인화면", _startupPage, null, "");

            회사 = (I회사)FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(this, "Object.회사", _workspaceContext, "OBJECT.BusinessContext.dll");
            ((Melralia.Interface.IRefreshable)회사).RefreshData();

            사용자 = (I사용자)FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(this, "Object.사용자", _workspaceContext, "OBJECT.BusinessContext.dll");
            ((Melralia.Interface.IRefreshable)사용자).RefreshData();

            SetProduct();
            SetTitleInfo();

            Logined = true;

            // Only exam mode builds the menu tables here. ClearMenuItems afterwards empties only
            // contextMenuStrip1, so the tables stored in GlobalObjects stay for LoadToolStripMenu.
            if (Framework._isExam) {
                RefreshMenuItems();
                mButton1.Visible = true;
            }

            ClearMenuItems();

            // Forces the MenuPage site map over MenuPageEx for this login, whatever
            // RefreshMenuItems chose.
            _smartA전체메뉴 = false;
        }

        /// <summary>
        /// Login path after a company change: the same steps as SuccessLogin, but it always
        /// rebuilds the menu tables, runs the full MainForm_Load, and shows the menu toolbar in
        /// extended mode.
        /// </summary>
        private void SuccessLogin2() {
            Framework.MainFrame = this;
            this.csLoginContainer.Visible = false;

            _loginedInfo.CustomerName = "교육용";

            _workspaceContext = FuzzyFramework.Workspace.WorkspaceContext.Clone();

            //전체모듈코드 셋팅
            _전체모듈코드 = int.Parse(_workspaceContext.전체모듈코드.ToString());

            InitControls();

            _serverName = this.csLoginContainer.ServerName;

            toolbarControl.Visible = true;
            _searchBox.Visible = true;
            mRegisterBar1.Visible = false;

            mTabController1.Visible = true;
            mTabController1.AddTab("Startup", "메인화면", _startupPage, null, "");

            회사 = (I회사)FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(this, "Object.회사", _workspaceContext, "OBJECT.BusinessContext.dll");
            ((Melralia.Interface.IRefreshable)회사).RefreshData();

            사용자 = (I사용자)FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(this, "Object.사용자", _workspaceContext, "OBJECT.BusinessContext.dll");
            ((Melralia.Interface.IRefreshable)사용자).RefreshData();

            SetProduct();
            SetTitleInfo();

            Logined = true;

            RefreshMenuItems();

            MainForm_Load(true, false);


            if (_extensionToolBar) {
                ShowMenuToolBar(new Point(0, 0));
            }
        }

        /// <summary>
        /// Login path raised by the login container. The workspace, user and company come from the
        /// event arguments instead of being loaded, and InitControls and the module-code parse are
        /// not run here.
        /// </summary>
        private void csLoginContainer_OnSuccessLogin(object sender, Browser.UserControls.SuccessLoginEventArgs e) {
            Framework.MainFrame = this;
            this.csLoginContainer.Visible = false;

            _loginedInfo.CustomerName = "교육용";

            _workspaceContext = e.WorkspaceContext.Clone();
            _serverName = this.csLoginContainer.ServerName;

            toolbarControl.Visible = true;
            _searchBox.Visible = true;
            mRegisterBar1.Visible = false;

            mTabController1.Visible = true;
            mTabController1.AddTab("Startup", "메인화면", _startupPage, null, "");

            사용자 = e.사용자;
            회사 = e.회사;
            SetProduct();
            SetTitleInfo();

            Logined = true;

            RefreshMenuItems();

            MainForm_Load(true, false);

            if (_extensionToolBar) {
                ShowMenuToolBar(new Point(0, 0));
            }
        }

        private void ClearMenuItems() {
            contextMenuStrip1.Items.Clear();
        }
        /// <summary>
        /// Builds the three menu tables that LoadToolStripMenu and the site map read from
        /// FuzzyFramework.GlobalObjects: "툴스트립메뉴", "전체메뉴" and "연관메뉴". Admins and 전권 users get every
        /// menu of the product valid for the fiscal end year; other users get only menus their
        /// rights allow.
        /// </summary>
        public void RefreshMenuItems() {
            Melralia.Fuzzy.Data.OleDb.Database db = new Melralia.Fuzzy.Data.OleDb.Database(_workspaceContext.Connection);
            db.StartAll();
            ClearMenuItems();

            int ProdCode = 3;

            // Maps the product code to the CD_PRODUCT used in the menu queries: "1" to 1, "2" to
            // 2, "4" to 3, "8" to 4, "64" to 7 and "128" to 8. Any other code keeps the default 3.
            switch (_workspaceContext.제품코드) {
                case "1":
                    ProdCode = 1;
                    break;
                case "2":
                    ProdCode = 2;
                    break;
                case "4":
                    ProdCode = 3;
                    break;
                case "8":
                    ProdCode = 4;
                    break;
                case "64":
                    ProdCode = 7;
                    break;
                case "128":
                    ProdCode = 8;
                    break;
            }

            // 스마트A 전체메뉴, 로컬시세팅 읽기
            int menuType_메뉴보기 = 3;
            int menuType_즐겨찾기옵션보기 = 4;
            DzSpFormConfiguration config = DzSpFormConfiguration.Read(Application.StartupPath + Path.DirectorySeparatorChar + @"Config\SmartA_Local.config");
            DzFormItem item = config.GetFormItem("iPLUS전체메뉴보기");
            if (item.Data1 != null && item.Data1 == "1") {
                _smartA전체메뉴 = false;
                menuType_메뉴보기 = 1;
                menuType_즐겨찾기옵션보기 = 2;
            } else {
                _smartA전체메뉴 = true;
            }

            if (_workspaceContext.제품코드 == "64" || _workspaceContext.제품코드 == "128") {
                _smartA전체메뉴 = false;
                menuType_메뉴보기 = 1;
                menuType_즐겨찾기옵션보기 = 2;
            } else {
                if (_smartA전체메뉴) {
                    menuType_메뉴보기 = 3;
                    menuType_즐겨찾기옵션보기 = 4;
                } else {
                    menuType_메뉴보기 = 1;
                    menuType_즐겨찾기옵션보기 = 2;
                }
            }

            // For admins and 전권 users, query1 filters on the menu view type ({2}) and query2 on
            // the favorites type ({3}). Both take {1}, the first four characters of the fiscal end
            // date, as the year that must lie between DT_STARTY and DT_ENDY. For example ProdCode
            // 8 with year 2024 and types 1 and 2 selects TY_ORG = 1 for the toolbar table.
            if (사용자.관리자여부 || 사용자.전권여부) {
                string query1 = @"      
                                    SELECT 
                                        M.KEY_CONF, M.YN_CLASS, M.TY_ORG, M.SQ_SORT, M.NM_MENU, M.KEY_PARENT, M.DT_STARTY, M.DT_ENDY, M.CNT_LEVEL, M.CD_PRODUCT, M.CD_MODULE, M.CD_EXEFILE,
                                        MOD.ABB_MODULE, MOD.NM_MODULE, MOD.KEY_MODULE,'{2}' TY_MENU, M.NM_TAX, M.NM_TAXNO, M.NM_TAXFORM
                                    FROM 
                                        FTS_MENU M 
                                        INNER JOIN FTS_IPLUSMOD MOD ON MOD.CD_MODULE = M.CD_MODULE	     
                                    WHERE 
                                        M.TY_ORG  = {2} AND M.CD_PRODUCT = {0} AND M.DT_STARTY <= {1} AND M.DT_ENDY >= {1} 
                                    ORDER BY 
                                         M.CNT_LEVEL, M.SQ_SORT";
                query1 = string.Format(query1, ProdCode, 회사.회계기간종료년월일.Substring(0, 4), menuType_메뉴보기, menuType_즐겨찾기옵션보기);
                DataSet ds = ExecuteSelectCommand(_workspaceContext.Clone(), DatabaseTypeEnum.SybaseAsa, query1, null).ResultDataSet;
                Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["툴스트립메뉴"] = ds.Tables[0];

                string query2 = string.Format(@"
                                SELECT 
                                    M.KEY_CONF, M.YN_CLASS, M.TY_ORG, M.SQ_SORT, M.NM_MENU, M.KEY_PARENT, M.DT_STARTY, M.DT_ENDY, M.CNT_LEVEL, M.CD_PRODUCT, M.CD_MODULE, M.CD_EXEFILE,
                                    MOD.ABB_MODULE, MOD.NM_MODULE, MOD.KEY_MODULE,'{3}' TY_MENU, M.NM_TAX, M.NM_TAXNO, M.NM_TAXFORM
                                FROM 
                                    FTS_MENU M 
                                    INNER JOIN FTS_IPLUSMOD MOD ON MOD.CD_MODULE = M.CD_MODULE	     
                                WHERE 
                                    M.TY_ORG  = {3} AND M.CD_PRODUCT = {0} AND M.DT_STARTY <= {1} AND M.DT_ENDY >= {1} 
                                ORDER BY 
                                     M.CNT_LEVEL, M.SQ_SORT", ProdCode, 회사.회계기간종료년월일.Substring(0, 4), menuType_메뉴보기, menuType_즐겨찾기옵션보기);
                ds = ExecuteSelectCommand(_workspaceContext.Clone(), DatabaseTypeEnum.SybaseAsa, query2, null).ResultDataSet;
                Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["전체메뉴"] = ds.Tables[0];

                // Related menus for the product key. GROUP BY over every selected column removes
                // duplicates that the joins produce.
                string query4 = string.Format(@"
                                            SELECT * FROM
                                            (
                                            SELECT 
                                                A.CD_EXEMENU AS ID_KEY, 
                                                A.CD_EXEREF AS ID_MENU, 
                                                B.NM_EXEFILE AS NM_MENU,
                                                A.SQ_SORT AS SQ_SORT
                                            FROM FTS_MENUREF A 
                                            LEFT OUTER JOIN FTS_EXEFILE B ON B.CD_EXEFILE = A.CD_EXEREF
                                            LEFT OUTER JOIN FTS_IPLUSPRD X ON X.KEY_PRODUCT = {0}
                                            JOIN FTS_MENU C ON C.CD_EXEFILE = A.CD_EXEREF AND C.CD_PRODUCT = X.CD_PRODUCT
                                            ) T
                                            GROUP BY ID_KEY, ID_MENU, NM_MENU, SQ_SORT ", _workspaceContext.제품코드);

                ds = ExecuteSelectCommand(_workspaceContext.Clone(), DatabaseTypeEnum.SybaseAsa, query4, null).ResultDataSet;
                Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["연관메뉴"] = ds.Tables[0];
            }
            else {
                bool is장부권한팀원 = false; //장부권한팀원
                // In virtual platform "2", a STR_1 of "1" in the FASY0101 setting marks the user
                // as 장부권한팀원, which changes how both the menu list and the related menus are
                // filtered.
                if (_appVirtual == "2") {

                    string strFASY0101설정 = "SELECT   STR_1  FROM     FTX_FXBD WHERE   FX_PRD = 0  AND      FORM = 'FASY0101'  AND      PAGE = 1 AND GRP = 1 AND CODE = 1 ";
                    DataSet dsSql = DatabaseHelper.ExecuteQuery(_workspaceContext.Connection, strFASY0101설정, null);
                    DataTable dt0 = dsSql.Tables[0];

                    if (dt0 != null && dt0.Rows.Count > 0) {
                        if (dt0.Rows[0]["STR_1"].ToString() == "1")
                            is장부권한팀원 = true;
                    }

                }
                // One parameterized query returns both menu types for the user. It is then split
                // in memory by TY_ORG: Clone copies only the schema, and ImportRow copies each
                // matching row into the matching table.
                DataTable user_menu_list = ExecuteSelectCommand(_workspaceContext.Clone()
                    , DatabaseTypeEnum.SybaseAsa
                    ,QueryConst.MenuListQueryForUser(회사.회계기간종료년월일.Substring(0, 4), is장부권한팀원)
                    , new object[] { ProdCode, 사용자.ID, 회사.회사코드, menuType_메뉴보기, menuType_즐겨찾기옵션보기 }).ResultDataSet.Tables[0];

                DataTable user_menu_list_leftTree = user_menu_list.Clone();
                DataRow[] foundRows;
                foundRows = user_menu_list.Select(string.Format("TY_ORG = {0}", menuType_메뉴보기));
                foreach (DataRow dr in foundRows)
                    user_menu_list_leftTree.ImportRow(dr);

                DataTable user_menu_list_menuMap = user_menu_list.Clone();
                foundRows = user_menu_list.Select(string.Format("TY_ORG = {0}", menuType_즐겨찾기옵션보기));
                foreach (DataRow dr in foundRows)
                    user_menu_list_menuMap.ImportRow(dr);

                Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["툴스트립메뉴"] = user_menu_list_leftTree;
                Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["전체메뉴"] = user_menu_list_menuMap;

                // Related menus limited to the purchased modules. Each listed term is a module bit
                // ANDed with the module code, so a cleared bit yields 0 and a set bit yields the
                // bit itself; with 전체모듈코드 6, the terms for bits 2 and 4 give 2 and 4 and those for
                // the higher bits give 0.
                string query4 = string.Format(@"SELECT A.CD_EXEMENU AS ID_KEY, A.CD_EXEREF AS ID_MENU, B.NM_EXEFILE AS NM_MENU, A.SQ_SORT AS SQ_SORT FROM FTS_MENUREF A LEFT OUTER JOIN FTS_EXEFILE B ON B.CD_EXEFILE = A.CD_EXEREF LEFT OUTER JOIN FTS_IPLUSPRD X ON X.KEY_PRODUCT = {0} JOIN FTS_MENU C ON C.CD_EXEFILE = A.CD_EXEREF AND C.CD_PRODUCT = X.CD_PRODUCT INNER JOIN FTS_IPLUSMOD M ON C.CD_MODULE = M.CD_MODULE AND X.KEY_PRODUCT = M.KEY_PRODUCT AND(  M.KEY_MODULE IN ( {1} & 1, {2} & 2, {3} & 4, {4} & 8, {5} & 16, {6} & 32, {7} & 64, {8} & 256, {9} & 1024, {10} & 2048 ) )"
                    , _workspaceContext.제품코드, _workspaceContext.제품코드, _workspaceContext.전체모듈코드, _workspaceContext.전체모듈코드, _workspaceContext.전체모듈코드, _workspaceContext.전체모듈코드
                    , _workspaceContext.전체모듈코드, _workspaceContext.전체모듈코드, _workspaceContext.전체모듈코드, _workspaceContext.전체모듈코드, _workspaceContext.전체모듈코드, _workspaceContext.전체모듈코드);
                // Keeps only menus with a FTS_USERIGHT row for this user and company; both values
                // are quote-escaped.
                string subquery4 = string.Format(@" JOIN FTS_USERIGHT U ON U.CD_EXEFILE = A.CD_EXEREF AND U.ID_USER = '{0}' AND U.CD_COM = '{1}' GROUP BY ID_KEY, ID_MENU, NM_MENU, SQ_SORT ORDER BY ID_KEY, A.SQ_SORT "
                    , EscapeSqlText(사용자.ID), EscapeSqlText(_workspaceContext.Connection.회사));

                // For 장부권한팀원 the rights join is replaced by an exclusion: every menu is kept
                // except those listed for the user in FTS_USERIGHT_EX.
                if (is장부권한팀원) {
                    subquery4 = string.Format(@" WHERE A.CD_EXEREF NOT IN (
                                                SELECT K.CD_EXEFILE
                                                FROM FTS_USERIGHT_EX K
                                                WHERE K.CD_EXEFILE = A.CD_EXEREF AND K.ID_USER = '{0}'
                                            )  GROUP BY ID_KEY, ID_MENU, NM_MENU, SQ_SORT
                                              ORDER BY ID_KEY, A.SQ_SORT  "
                        , EscapeSqlText(사용자.ID));
                }

                // Runs on the workspace connection directly through DatabaseHelper, not through
                // the clone-based ExecuteSelectCommand used above.
                DataSet relation_Menu = Melralia.Fuzzy.Data.OleDb.DatabaseHelper.ExecuteQuery(_workspaceContext.Connection, query4 + subquery4, null);

                DataTable Menu_list = relation_Menu.Tables[0];
                Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["연관메뉴"] = Menu_list;
            }
        }

        /// <summary>
        /// Launches the external updater and closes the form. The update path follows the product
        /// code: "16" cpa, "32" nts, "64" acd_sdb, "128" cpa_sdb, any other acd. Exam or past-exam
        /// runs of "64" and "128" add "_exam", so "128" becomes "cpa_sdb_exam".
        /// </summary>
        void mUpdate_Click(object sender, EventArgs e) {
            string productPath = FuzzyFramework.Workspace.WorkspaceContext.제품코드 == "16" ? "cpa" : FuzzyFramework.Workspace.WorkspaceContext.제품코드 == "32" ? "nts" 
                : FuzzyFramework.Workspace.WorkspaceContext.제품코드 == "64" ? "acd_sdb" : FuzzyFramework.Workspace.WorkspaceContext.제품코드 == "128" ? "cpa_sdb" : "acd";

            if (Framework._isExam || Framework._기출문제) {
                if (FuzzyFramework.Workspace.WorkspaceContext.제품코드 == "64")
                    productPath = "acd_sdb_exam";
                else if (FuzzyFramework.Workspace.WorkspaceContext.제품코드 == "128")
                    productPath = "cpa_sdb_exam";
            }

            // The online check runs only while _needCheckLastUpdate is set and only for products
            // "32", "64" and "128"; other products go straight to launching the updater.
            if (_needCheckLastUpdate &&
                (FuzzyFramework.Workspace.WorkspaceContext.제품코드 == "32"                    // 세무대리인이면서
                || FuzzyFramework.Workspace.WorkspaceContext.제품코드 == "64"                  // ACD
                || FuzzyFramework.Workspace.WorkspaceContext.제품코드 == "128")) {             // CPA
                try {
                    UpdateUtil update = new UpdateUtil(productPath);
                    // When Get_Update_bool returns false, a notice dialog is shown and the method
                    // returns without launching the updater or closing the form.
                    if (update.Get_Update_bool() == false) {//에러발생
                        Dialogs.DlgNotiUpdate dlg = new Dialogs.DlgNotiUpdate(FuzzyFramework.Workspace.WorkspaceContext.제품코드);

                        if (FuzzyFramework.Workspace.WorkspaceContext.제품코드 == "64")
                            dlg.Title = "SDB Academy";
                        else {
                            dlg.Title = "SDB CPA";
                            dlg.LabelRelease = Framework._releaseVersion;
                        }

                        dlg.ShowDialog();
                        return;
                    }
                }
                catch (System.Net.WebException ex3) {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    System.Xml.XmlDocument docs = new System.Xml.XmlDocument();
                    docs.Load(Path.Combine(Application.StartupPath, "UpdateAppVer_S.xml"));
                    sb.AppendLine(string.Format("[현재 버전 : {0}]", docs.DocumentElement.SelectSingleNode("AppVer/App").InnerText));
                    sb.AppendLine();
                    sb.AppendLine("인터넷연결이 되어 있지 않습니다.");
                    sb.AppendLine("최신버전 확인은 인터넷으로 확인합니다.");
                    sb.AppendLine("인터넷의 연결상태를 확인하십시오.");

                    throw new Melralia.Exceptions.ApplicationException(sb.ToString(), ex3);
                }
                catch (Exception ex3) {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    System.Xml.XmlDocument docs = new System.Xml.XmlDocument();
                    docs.Load(Path.Combine(Application.StartupPath, "UpdateAppVer_S.xml"));
                    sb.AppendLine(string.Format("[현재 버전 : {0}]", docs.DocumentElement.SelectSingleNode("AppVer/App").InnerText));
                    sb.AppendLine();
                    sb.AppendLine("최신버전 확인을 할 수 없습니다..");
                    throw new Melralia.Exceptions.ApplicationException(sb.ToString(), ex3);
                }
            }

            string programPath = string.Empty;
            string programName = string.Empty;
            using (IRepository rep = new Repository(SystemRepositoryKey, default(OpenTypeEnum))) {
                programPath = rep.Get("Melralia/Digital/Install/iUpdater", "AppPath");
                programName = rep.Get("Melralia/Digital/Install/iUpdater", "AppName");
            }
            string programFullPath = Path.Combine(programPath, programName);
            string strParam = string.Empty;
            strParam = Framework.GetUpdateParameter(FuzzyFramework.Workspace.WorkspaceContext);

            // Unlike the version-error path, the updater is started without checking that the file
            // exists, so a missing updater throws from Start before the form closes.
            var archiUpdaterProcess = new System.Diagnostics.Process();

            archiUpdaterProcess.StartInfo.FileName = programFullPath;
            archiUpdaterProcess.StartInfo.Arguments = strParam;

            archiUpdaterProcess.Start();

            // Setting _forceClose first makes OnFormClosing skip its confirmation and its process
            // cleanup for this close.
            _forceClose = true;
            this.Close();
        }


        /// <summary>
        /// Handles the company change, the season or year change, and the data conversion requests
        /// from the main content and the Shift+F1 and Shift+F2 keys.
        /// </summary>
        private void ViewContainer_OnMainContentClick(object sender, Base.MainContentClickEventAgrs e) {
            if (e.MainContent == Base.MainContentType.회사변경) {
                // Loads the company change form by type name from this assembly using the
                // framework's new workspace context; a null result ends the request quietly.
                IBusiness 회사변경 = FuzzyFramework.Loader.BusinessLoader.LoadDirectly(null, "FORM.SuperPlus.Browser.ViewContainer0", Framework.NewWorkSpaceContext, "FORM.SuperPlus.Browser.dll");

                if (회사변경 == null) return;

                IBusinessForm 회사변경Form = 회사변경.Item as IBusinessForm;

                int IMEMode;
                int IMEModeCur;
                // The Korean IME mode is read before the dialog and restored after it, since the
                // dialog may change it.
                Framework.GetIMEModeKorean(this.Handle, out IMEMode, out IMEModeCur);

                회사변경Form.Inputs["LOGINMODE"] = "MAIN";
                회사변경Form.Inputs["MENUCOUNT"] = Framework.MainFrame.GetDzMenuCount();

                // Any result other than OK leaves the current company and session unchanged.
                if (회사변경Form.ShowDialog() != DialogResult.OK) {
                    return;
                }

                System.Windows.Forms.Application.DoEvents();	// 응답없슴 표시제거 복귀
                //예(프로그램끝냄): 업무종료, 모든업무 종료 후 해제
                if (회사변경Form.Outputs["MENUQUIT"].ToString() == "Yes")
                    Framework.MainFrame.CloseAllMenu();
                Framework.SetIMEModeKorean(this.Handle, Framework.MainFrame, IMEMode == 1);
                // Rebuilds the whole logged-in state from the global workspace the dialog changed.
                SuccessLogin2();
            } else if (e.MainContent == Base.MainContentType.기수연도변경) {
                Dialogs.ChangeSeasonYearDialog dlg = new FORM.SuperPlus.Browser.Dialogs.ChangeSeasonYearDialog();
                dlg.회사 = 회사;
                dlg._workspaceContext = _workspaceContext.Clone();

                if (DialogResult.OK == dlg.ShowDialog()) {
                    // Writes the new fiscal period to the company row before reloading the
                    // company, so the reload reads the new dates.
                    this.UpdateDBChangeYear(dlg);

                    _workspaceContext = dlg._workspaceContext.Clone();
                    회사 = (I회사)FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(this, "Object.회사", _workspaceContext.Clone(), "OBJECT.BusinessContext.dll");

                    bool reneweMenuRefresh = false;

                    // Menus are rebuilt only when 기수 changes. A change of year alone updates the
                    // connection, the title and the start page, but keeps the current menus.
                    if (FuzzyFramework.Workspace.WorkspaceContext.Connection.기수 != dlg.textNumber) {
                        reneweMenuRefresh = true;
                    }

                    FuzzyFramework.Workspace.WorkspaceContext.Connection.회사 = dlg.textCompCode;
                    FuzzyFramework.Workspace.WorkspaceContext.Connection.기수 = dlg.textNumber;
                    FuzzyFramework.Workspace.WorkspaceContext.Connection.년도 = dlg.textYear;

                    _workspaceContext = FuzzyFramework.Workspace.WorkspaceContext.Clone();

                    I회사 comp = (I회사)FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(null, "Object.회사"
                        , FuzzyFramework.Workspace.WorkspaceContext, "OBJECT.BusinessContext.dll");
                    Framework.MainFrame.LoginUser.회사 = comp;

                    if (reneweMenuRefresh) {
                        RefreshMenuItems();
                        SetProduct();
                        MainForm_Load(false, reneweMenuRefresh);
                    }
                    SetTitleInfo();

                    GoStartupPage();
                }
            } else if (e.MainContent == Base.MainContentType.데이터컨버트) {
                // Shows the data conversion dialog modally with the base workspace context.
                IBusinessForm 데이터컨버트 = FuzzyFramework.Loader.BusinessFormLoader.LoadDirectly(this, "DIALOG.ConvertFDB2SDB.BusinessDialog",
                    base.WorkspaceContext, "DIALOG.ConvertFDB2SDB.dll");

                Form frm = 데이터컨버트.SystemForm;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Saves 기수 and the fiscal start and end dates of the company row. The formats pad each
        /// part with zeros, so 2024, 1, 1 becomes '20240101'. It returns false whatever happens,
        /// and the caller ignores the result.
        /// </summary>
        public bool UpdateDBChangeYear(Dialogs.ChangeSeasonYearDialog dlg) {
            string query = string.Format(
                          "update FTB_COM set \r\n" +
                          "                    PRD_ACCOUNTS = {0},\r\n" +
                          "                    DA_ACCBEGIN = '{1:0000}{2:00}{3:00}',\r\n" +
                          "                    DA_ACCEND = '{4:0000}{5:00}{6:00}'\r\n" +
                          "                  where  cd_com = '{7}' \r\n",
                          dlg.textNumber,
                          dlg.fYear, dlg.fMonth, dlg.fDay, dlg.tYear, dlg.tMonth, dlg.tDay,
                          EscapeSqlText(dlg.textCompCode));

            ExecuteNonQueryCommand(_workspaceContext.Clone(), DatabaseTypeEnum.SybaseAsa, query, null);
            return false;
        }

        /// <summary>
        /// Routes a Korean action name to the matching toolbar handler of the current DzSpForm.
        /// With no DzSpForm current, only "닫기" does anything: it closes the MenuPage tab when a
        /// menu page is current, or quits when no menu tabs are open. Unknown actions are ignored.
        /// </summary>
        public static void PerformForm(string action) {
            if (_curForm != null && _curForm is DzSpForm) {
                switch (action) {
                    case "코드도움":
                        ((DzSpForm)_curForm).ToolButton_Code_Click();
                        break;
                    case "삭제":
                        ((DzSpForm)_curForm).ToolButton_Delete_Click();
                        break;
                    case "조건검색":
                        ((DzSpForm)_curForm).ToolButton_ConditionSearch_Click();
                        break;
                    case "인쇄":
                        ((DzSpForm)_curForm).ToolButton_Print_Click();
                        break;
                    case "조회":
                        ((DzSpForm)_curForm).ToolButton_Search_Click();
                        break;
                    case "닫기":
                        ((DzSpForm)_curForm).ToolButton_Quit_Click();
                        break;
                }
            } else {
                if (action == "닫기") {
                    if (_curForm is Menu.MenuPageEx || _curForm is FORM.SuperPlus.Browser.Menu.MenuPage) {
                        Framework.MainFrame.TabController.DeleteTab("MenuPage");
                    } else if (Framework.MainFrame.TabController.GetDzMenuCount() == 0) {
                        Framework.MainFrame.mainForm_btnQuit();
                    }
                }
            }
        }

        #region SearchBox 자동검색
        private void _searchBox_OnAutoCompleteEx(object sender, Controls.AutoCompleteExEventArgs e) {
            // Runs only when at least one of the search text, menu name or menu ID is filled.
            if (e.SearchText != "" || e.MenuName != "" || e.MenuID != "") {
                SearchSubject(e.SearchText, e.MenuID, e.MenuName, e.ModuleID, e.ModuleName);
            }
        }

        /// <summary>
        /// A known menu ID runs that menu at once. Free text opens the search results instead; when
        /// at most one notice result and one help result come back and the menu panel holds exactly
        /// one entry, that entry is run without showing the dialog. For example one help hit and
        /// one menu hit runs the menu, while two menu hits show the dialog.
        /// </summary>
        private void SearchSubject(string subject, string menuID, string menuName, string moduleID, string moduleName) {
            try {
                if (menuID != "") {
                    IPlusMenu o3 = new IPlusMenu();
                    o3.menuID = menuID;
                    o3.menuName = menuName;
                    o3.moduleName = moduleName;
                    o3.moduleID = moduleID;
                    Framework.RunMenu(o3, false);
                } else {
                    string strSubject = subject.Trim();
                    if (strSubject.Length > 0) {
                        Dialog.DlgSearchResult dlg = new FORM.SuperPlus.Browser.Dialog.DlgSearchResult();
                        dlg.Subject = subject;
                        dlg.SearchContents(Dialog.DlgSearchResult.SearchType.ST_TOTAL, subject);

                        bool showDialog = true;
                        if (dlg.PanelNotice.Controls.Count <= 1
                            && dlg.PanelHelp.Controls.Count <= 1) {
                            bool boolNotice = false;
                            bool boolHelp = false;
                            if (dlg.PanelNotice.Controls.Count == 1) {
                                Dialog.SearchResultText resText = (Dialog.SearchResultText)dlg.PanelNotice.Controls[0];
                                boolNotice = resText.Search;
                            }

                            if (dlg.PanelHelp.Controls.Count == 1) {
                                Dialog.SearchResultText resText = (Dialog.SearchResultText)dlg.PanelHelp.Controls[0];
                                boolHelp = resText.Search;
                            }

                            bool success1 = false;
                            // The dialog stays hidden whenever exactly one menu entry exists, even
                            // if its Search flag is false and nothing runs.
                            if (dlg.PanelMenu.Controls.Count == 1) {
                                showDialog = false;

                                Dialog.SearchResultText resText = (Dialog.SearchResultText)dlg.PanelMenu.Controls[0];
                                success1 = resText.Search;
                                if (success1) {
                                    Framework.RunMenu(resText.Tag as IPlusMenu, false);
                                }
                            }

                            if (!success1) {
                                if (menuID != "") {
                                    showDialog = false;
                                    IPlusMenu o3 = new IPlusMenu();
                                    o3.menuID = menuID;
                                    o3.menuName = menuName;
                                    o3.moduleName = moduleName;
                                    o3.moduleID = moduleID;
                                    Framework.RunMenu(o3, false);
                                }
                            }
                        }
                        if (showDialog) {
                            dlg.ShowDialog();
                        }
                    }
                }
            } catch (Exception ex) {
                // Any failure during search or menu start is logged and shown with its full text.
                Log.WriteLine(ex.ToString());
                DzSpMessageBox.Show(ex.ToString());
            }
        }
        #endregion

        public Dictionary<Melralia.Fuzzy.Windows.UI.Forms.SpToolButtonEnum, bool> GetToolBarEnableInfo() {
            return toolbarControl.GetToolBarEnableInfo();
        }

        /// <summary>
        /// Translates a toolbar button ID into the Korean action name that
        /// toolbarControl.EnableToolBar and PerformForm use; buttons without a name here are
        /// ignored.
        /// </summary>
        void TabSingle_OnEnableToolbar(object sender, Controls.EnableToolbarEventArgs e) {
            string flag = "";
            if (e._buttonID == SpToolButtonEnum.Ci_btnDelete) flag = "삭제";
            else if (e._buttonID == SpToolButtonEnum.Ci_btnCode) flag = "코드도움";
            else if (e._buttonID == SpToolButtonEnum.Ci_btnDetail) flag = "조건검색";
            else if (e._buttonID == SpToolButtonEnum.Ci_btnPrint) flag = "인쇄";
            else if (e._buttonID == SpToolButtonEnum.Ci_btnSearch) flag = "조회";
            else if (e._buttonID == SpToolButtonEnum.Ci_btnQuit) flag = "닫기";
            if (flag != "") {
                toolbarControl.EnableToolBar(flag, e._bEnable);
            }
        }


        /// <summary>
        /// Creates the notice control, places it in the metro tools panel and starts it. It becomes
        /// Framework.ControlNotice, which MetroToolProc and btnMore_Click use, and it is hidden for
        /// product "32". Any exception is caught and dropped.
        /// </summary>
        private void AttachNotify() {
            try {
               
                ucUpdate1 = new UcUpdate();
                ucUpdate1.bDbConn = false;
                
                ucUpdate1.Name = "ucUpdate1";
                _metroTools.AddNotifyControl(ucUpdate1);
                ucUpdate1.Start();

                if (FuzzyFramework.Workspace.WorkspaceContext.제품코드 == "32")
                    ucUpdate1.Visible = false;
                else
                    ucUpdate1.Visible = true;

                Framework.ControlNotice = ucUpdate1;

                _metroTools.Version = Framework._releaseVersion;

                // Only products "64" and "128" set a product type on the metro tools; other
                // products keep its default.
                if (FuzzyFramework.Workspace.WorkspaceContext.제품코드 == "64")
                {
                    _metroTools.PType = Login.MetroTools.ProductType.LANNOLIN_EDU;
                }
                else if (FuzzyFramework.Workspace.WorkspaceContext.제품코드 == "128")
                {
                    _metroTools.PType = Login.MetroTools.ProductType.CPA_EDU;
                }

            } catch (Exception ex) {
                string message = ex.Message;
            }
        }

        /// <summary>
        /// Lays out the start screen for the global product code. Products "64" and "128" each have
        /// an exam layout, which shows the exam background and hides the extra buttons, and a
        /// normal layout. Release "2016" changes the window title and icon. Any other product only
        /// sets the edition label text.
        /// </summary>
        private void InitControls() {
            label_Edition.Text = Framework._edition;

            if (FuzzyFramework.Workspace.WorkspaceContext.제품코드 == "64") {
                if (Framework._isExam) {
                    panelBackImage.BackgroundImage = Browser.Properties.Resources.bg_main_acd_3;
                    panelBackImage.Location = new System.Drawing.Point(0, 0);
                    panelBackImage.Size = new System.Drawing.Size(1020, 640);
                    btnMore.Visible = false;
                    label_Edition.Visible = false;
                    btnLicense.Visible = false;
                    _metroTools.Visible = false;
                    panelBackImage.Visible = true;
                } else {
                    panelBackImage.BackgroundImage = Browser.Properties.Resources.bg_main_acd;
                    panelBackImage.Location = new System.Drawing.Point(0, 0);
                    panelBackImage.Size = new System.Drawing.Size(1020, 640);
                    btnMore.Location = new System.Drawing.Point(400, 302);

                    
                    if (Framework._releaseVersion == "2016")
                    {
                        label_Edition.Location = new System.Drawing.Point(305, 195);
                        this.Text = "alverio SPLUS 실무교육(zendetor)";
                        this.Icon = Browser.Properties.Resources.title_ico;
                    }
                    else
                    {
                        label_Edition.Location = new System.Drawing.Point(273, 153);
                    }

                    _picGrade.Visible = false;

                    btnLicense.BitmapSource = Properties.Resources.btn_license_cpa;
                    btnLicense.Location = new System.Drawing.Point(800, 570);
                    btnLicense.Size = new System.Drawing.Size(122, 29);
                }
            } else if (FuzzyFramework.Workspace.WorkspaceContext.제품코드 == "128") {
                if (Framework._isExam) {
                    // In exam mode the wanha flag set by the exam login picks the second exam
                    // background.
                    if (Framework._examWanha)
                        panelBackImage.BackgroundImage = Browser.Properties.Resources.bg_exam_main_cpa2;
                    else
                        panelBackImage.BackgroundImage = Browser.Properties.Resources.bg_exam_main_cpa;

                    panelBackImage.Location = new System.Drawing.Point(0, 0);
                    panelBackImage.Size = new System.Drawing.Size(1020, 640);
                    btnMore.Visible = false;
                    label_Edition.Visible = false;
                    btnLicense.Visible = false;
                    _metroTools.Visible = false;
                    panelBackImage.Visible = true;
                } else {
                    if (Framework._releaseVersion == "2016")
                    {
                        this.Text = "alverio Smart A(iPLUS) 실무교육프로그램 2016";
                        this.Icon = Properties.Resources.title_ico;
                    }
                    panelBackImage.BackgroundImage = Browser.Properties.Resources.bg_main_cpa;
                    panelBackImage.Location = new System.Drawing.Point(0, 0);
                    panelBackImage.Size = new System.Drawing.Size(1020, 640);
                }
            }
        }

        /// <summary>
        /// 버전 정보를 읽고 작업공간을 적용한 뒤 메뉴와 툴바를 구성합니다.
        /// </summary>
        public void MainForm_Load(bool bInitYear, bool forceReadMenu) {
            // Full load: the version is read, and the workspace is pushed into the framework
            // globals before LoginMainFrame, whose SetCompInfo writes 기수 into that same global
            // connection. Errors from building the menus are only logged, so command events and
            // recent menus are still set up.
            ReadAppVersion();
            ApplyTheme();
            ApplyWorkspaceToFramework();

            try {
                LoginMainFrame(bInitYear, forceReadMenu);
                WorkToolBarShow();
            } catch (Exception ex) {
                Log.WriteLine(ex.ToString());
            }

            InitCommandEvent();
            InitRecentMenu();
        }

        /// <summary>
        /// 화면 표시 직후 작업공간을 적용하고 메뉴를 구성합니다.
        /// </summary>
        public void MainForm_Load2(bool bInitYear, bool forceReadMenu) {
            // The same as MainForm_Load without ApplyTheme and WorkToolBarShow; OnShownAfter1 uses
            // it.
            ReadAppVersion();
            ApplyWorkspaceToFramework();

            try {
                LoginMainFrame(bInitYear, forceReadMenu);
            } catch (Exception ex) {
                Log.WriteLine(ex.ToString());
            }

            InitCommandEvent();
            InitRecentMenu();
        }

        /// <summary>
        /// Reads the APP column of UpdateAppVer_S.xml into _version; a missing file or any read
        /// error is ignored, and _version keeps its previous value.
        /// </summary>
        private void ReadAppVersion() {
            try {
                DataSet versionSet = new DataSet();
                versionSet.ReadXml(MelraliaFramework.StartupPath + "\\UpdateAppVer_S.xml");
                if (versionSet.Tables.Count > 0 && versionSet.Tables[0].Rows.Count > 0) {
                    string appVersion = versionSet.Tables[0].Rows[0]["APP"].ToString();
                    if (appVersion != null && appVersion.Length >= 8) {
                        _version = appVersion.Substring(0, 10);
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// Copies this form's context into the global workspace and publishes this form and its
        /// business logics to the Framework statics. NewWorkSpaceContext refers to the global
        /// object itself, so later changes to the global context are seen through it.
        /// </summary>
        private void ApplyWorkspaceToFramework() {
            FuzzyFramework.Workspace.WorkspaceContext.CopyFrom(_workspaceContext);
            Framework.MainFrame = this;
            Framework.BusinessLogics = base.BusinessLogics;
            Framework.NewWorkSpaceContext = FuzzyFramework.Workspace.WorkspaceContext;
        }

        /// <summary>
        /// True only when started with the FL argument and the module has bit 8: 12 gives 12 &amp;
        /// 8 = 8 and so true, while 4 gives false.
        /// </summary>
        public static bool IsFLModule(int moduleType) {
            return _bExecuteFL && (moduleType & 8) == 8;
        }

        public MainLoginUser LoginUser {
            get {
                return _loginUser;
            }
        }

        public CertificationManager CertManager {
            get {
                return _certfifiationManager;
            }
        }

        // Plus-II용
        public bool PLUSIICLIENT {
            get {
                return _bPlusIIClient;
            }
            set {
                _bPlusIIClient = value;
            }
        }

        public bool USEFAVS0122 {
            get {
                return _bFAVS0122;
            }
            set {
                _bFAVS0122 = value;
            }
        }

        public Controls.mTabController TabController {
            get {
                return mTabController1;
            }
        }

        /// <summary>
        /// "뒤로" is the back button and "앞으로" the forward button; bPrev picks which one to enable or
        /// disable.
        /// </summary>
        public void EnableHistoryButton(bool bPrev, bool bEnable) {
            if (bPrev) SetButtonObjectEnable("뒤로", bEnable);
            else SetButtonObjectEnable("앞으로", bEnable);
        }

        public void DivideWindows(bool bForce) {
            this.mTabController1.DivideWindows(bForce);
        }

        protected override void DockWindows() {
            this.mTabController1.DockWindows();
        }

        /// <summary>
        /// A one-millisecond timer pushes the post-show work to a later message, so the form
        /// finishes showing and painting before menus and helper processes are loaded.
        /// </summary>
        protected override void OnShown(EventArgs e) {
            base.OnShown(e);
            System.Windows.Forms.Timer timer2 = new System.Windows.Forms.Timer();
            timer2.Interval = 1;
            timer2.Tick += new EventHandler(afterShownTimer_Tick);
            timer2.Start();
        }

        void afterShownTimer_Tick(object sender, EventArgs e) {
            System.Windows.Forms.Timer timer2 = sender as System.Windows.Forms.Timer;
            // Stopping first makes this run once; the caption bar area is then invalidated so it
            // repaints with the logged-in information.
            timer2.Stop();

            OnShownAfter1();
            OnShownAfter2();

            Invalidate(ButtonOjbectArea("캡션바"));
        }


        /// <summary>
        /// Compares the database version with db1ver from NeedVer.xml as integers; when the
        /// required value is higher, for example 1200 against 1150, the user is sent to the updater
        /// and the form closes. Parse or file errors are shown in a message box and startup
        /// continues.
        /// </summary>
        private void OnShownAfter2() {
            try {
                string dbVersion = CommonProcedure.GetDatabaseVersion(_workspaceContext, DatabaseTypeEnum.SybaseAsa);

                if (!string.IsNullOrEmpty(dbVersion)) {
                    DataSet ds1 = new DataSet();
                    ds1.ReadXml(MelraliaFramework.StartupPath + @"\NeedVer.xml");

                    if (ds1 != null) {
                        if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0) {
                            string db1ver = ds1.Tables[0].Rows[0]["db1ver"].ToString();

                            if (int.Parse(db1ver) > int.Parse(dbVersion)) {

                                // The box has only an OK button, so the else branch runs only when
                                // it returns some other result.
                                if (DzSpMessageBox.Show("프로그램 버전과 데이타베이스 버전이 틀립니다." + Environment.NewLine + "[확인] 버튼을 눌러 업데이트 하신 후 다시 실행해주십시요."
                                         , "[경고]", DzSpMessageBoxButtons.OK) == DialogResult.OK) {

                                    // Clearing _needCheckLastUpdate makes mUpdate_Click skip its
                                    // online check and launch the updater directly; _forceClose
                                    // lets the following close skip the prompt.
                                    _needCheckLastUpdate = false;
                                    _forceClose = true;
                                    mUpdate_Click(null,null);
                                    _needCheckLastUpdate = true;
                                }
                                else {
                                    _forceClose = true;
                                    this.Close();
                                }
                               
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                Melralia.Windows.Forms.MessageBox.Show(ex);
            }

        }

        public void CloseAllMenu() {
            mTabController1.CloseAllMenu();
        }

        public int GetDzMenuCount() {
            return mTabController1.GetDzMenuCount();
        }

        /// <summary>
        /// Only the exact lowercase text "true" returns true; "True" or any other value returns
        /// false.
        /// </summary>
        private bool LoadDivideHorizontal()
        {
            string misc = @"Melralia/Digital/Application/iPlus/MainBrowser";
            using (IRepository r = new Repository(SystemRepositoryKey)) {
                string str1 = r.Get(misc, "DivideHorizontal", "true");
                if (str1.CompareTo("true") == 0)
                    return true;
                return false;
            }
        }

        public void SetDivideHorizontal(bool bDivideHorizontal) {
            mTabController1.ChangeDivideOption(bDivideHorizontal);
        }

        void SetIME() {
            I환경설정_회계 환경설정_회계 = ((I환경설정_회계)FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(null, "Object.환경설정_회계", FuzzyFramework.Workspace.WorkspaceContext, "OBJECT.BusinessContext.dll"));
        }

        public void changeProductInfo(int nType) {
        }

        /// <summary>
        /// NP2KeyInfo를 호출하기 위한 것으로 arguments에 값을 넣어 NP2KeyInfo를 호출합니다.
        /// arguement값의 종류는 keyType,productVersion,keyNumber,serialNumber,productCode,moduleCode,superDisk,networkCount,eurasia,noLimitDays
        /// </summary>
        /// <param name="strArguments">전달할 값을 구분문자 '|'로 구분하여 전달합니다.</param>
        /// <param name="strInfo"></param>
        /// <returns></returns>
        bool NP2KeyLockReader(string strArguments, out string strInfo) {
            // Runs the key reader hidden with the given arguments, waits for it to exit, and
            // returns its whole standard output. The result is true only when the output is not
            // empty; a missing reader gives false and an empty string.
            strInfo = string.Empty;
            string strProgramName = Application.StartupPath + "\\Util\\PlusKeyReader.exe";
            if (File.Exists(strProgramName)) {
                System.Diagnostics.ProcessStartInfo psInfo = new System.Diagnostics.ProcessStartInfo();

                psInfo.UseShellExecute = false;
                psInfo.RedirectStandardOutput = true;
                psInfo.CreateNoWindow = true;
                psInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                psInfo.FileName = strProgramName;
                psInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(strProgramName);

                psInfo.Arguments = strArguments;

                using (Process myProcess = new Process()) {
                    myProcess.StartInfo = psInfo;

                    myProcess.Start();
                    myProcess.WaitForExit();

                    strInfo = myProcess.StandardOutput.ReadToEnd();
                }
                if (string.IsNullOrEmpty(strInfo))
                    return false;
                else
                    return true;
            } else
                return false;
        }

        public void CheckUseFlowChart() {
            try {
                bool foundFlow = false;
                _useWFlowChart = false; //기본은 미사용
                // The company's own row in FTWM_ENVIRON is checked first; only when it has no row
                // is the server-wide 'INIT' row read. An empty TY_GB counts as 0.
                string strSql = string.Format("SELECT TY_GB FROM FTWM_ENVIRON WHERE CD_COM = '{0}' ", EscapeSqlText(FuzzyFramework.Workspace.WorkspaceContext.Connection.회사));
                IDataResult dr = base.ExecuteSelectCommand(_workspaceContext.Clone(), DatabaseTypeEnum.SybaseAsa, strSql, null);
                if (dr.ResultDataSet.Tables != null && dr.ResultDataSet.Tables.Count > 0) {
                    if (dr.ResultDataSet.Tables[0].Rows.Count > 0) {
                        foundFlow = true;
                        int selectedKind = dr.ResultDataSet.Tables[0].Rows[0]["TY_GB"].ToString() == "" ? 0 : int.Parse(dr.ResultDataSet.Tables[0].Rows[0]["TY_GB"].ToString());
                        if (selectedKind == 0 || selectedKind == 1) {
                            _useWFlowChart = false;
                        } else if (selectedKind == 2 || selectedKind == 3) {
                            _useWFlowChart = false;
                        }
                    }
                }

                // 회사별로 없으면 서버 전체설정
                if (!foundFlow) {
                    strSql = string.Format("SELECT TY_GB FROM FTWM_ENVIRON WHERE CD_COM = 'INIT' ");

                    dr = base.ExecuteSelectCommand(_workspaceContext.Clone(), DatabaseTypeEnum.SybaseAsa, strSql, null);
                    if (dr.ResultDataSet.Tables != null && dr.ResultDataSet.Tables.Count > 0) {
                        if (dr.ResultDataSet.Tables[0].Rows.Count > 0) {
                            int selectedKind = dr.ResultDataSet.Tables[0].Rows[0]["TY_GB"].ToString() == "" ? 0 : int.Parse(dr.ResultDataSet.Tables[0].Rows[0]["TY_GB"].ToString());
                            if (selectedKind == 0) {
                                _useWFlowChart = false;
                            }
                            else if (selectedKind == 1) {
                                _useWFlowChart = false;
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                Log.WriteLine(ex.ToString());
                _useWFlowChart = false;
            }
        }

        #region CheckPlusIIClient
        /// <summary>
        /// True only when the key reader's "h" output has bit 4 set in field 4, its field 1 equals
        /// field 0 of the "s" output, and that value appears in the decrypted client list. For
        /// example "h" fields ending in 6 pass the bit test, since 6 &amp; 4 = 4.
        /// </summary>
        bool CheckPlusIIClient() {
            string strInfo = string.Empty;
            string strInfo2 = string.Empty;
            string strInfo3 = string.Empty;

            if (NP2KeyLockReader("h", out strInfo2) && NP2KeyLockReader("s", out strInfo3)) {
                string[] arrInfo2 = strInfo2.Split('|');
                string[] arrInfo3 = strInfo3.Split('|');
                int keyType = int.Parse(arrInfo2[4]);

                // Plus2용만 접근 가능
                if (((keyType & 4) == 4) && arrInfo2[1] == arrInfo3[0]) {
                    strInfo = arrInfo2[1];
                } else
                    return false;
            } else
                return false;

            // Plus II 사용자인지 여부
            listPlusIIClient.Clear();
            try {
                // Plus II Client 값 읽어들이기
                string szConfigContent = File.ReadAllText(Application.StartupPath + "\\Config\\NeoPlusIIClient.dat", Encoding.Default);
                string szConfigContent2 = EncryptHelper.DecryptToSymmetric(SymmetricAlgorithmTypeEnum.TripleDES, szConfigContent, "YOUR-PLUSII-KEY");

                string[] keyString = szConfigContent2.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string str in keyString)
                    listPlusIIClient.Add(str);
            } catch (Exception ex) {
                Log.WriteLine(ex.ToString());
                return false;
            }
            if (listPlusIIClient.Contains(strInfo))
                return true;
            else
                return false;
        }
        #endregion


        private void ApplyTheme() {
        }


        /// <summary>
        /// Reads the stored product kind, default "1", and refreshes UseCache from the same
        /// settings key; a stored value that is not a number throws.
        /// </summary>
        private int LoadProductInfo() {
            int result = 0x01;
            string misc = @"Melralia/Digital/Application/iPlus/MainBrowser";
            using (IRepository r = new Repository(SystemRepositoryKey)) {
                result = int.Parse(r.Get(misc, "ProductInfo", "1", false));
                UseCache = string.Compare(r.Get(misc, "UseCache", "true"), "true", true) == 0;
            }
            return result;
        }

        /// <summary>
        /// Maps product codes 1, 2, 4 and 8 to Framework types 1 to 4 and reads any other code from
        /// the repository. The next step then sets ProductType to 0x03 whatever was chosen, so
        /// LoadToolStripMenu's 0x03 filter always applies.
        /// </summary>
        public void SetProduct() {
            int iProductKind = int.Parse(_workspaceContext.제품코드.ToString());

            switch (iProductKind) {
                case 0x01:
                case 0x02:
                case 0x04:
                case 0x08:
                    break;
                default:
                    iProductKind = LoadProductInfo();
                    break;
            }

            switch (iProductKind) {
                case 0x01:
                    Framework.ProductType = 0x01;
                    break;
                case 0x02:
                    Framework.ProductType = 0x02;
                    break;
                case 0x04:
                    Framework.ProductType = 0x03;
                    break;
                case 0x08:
                    Framework.ProductType = 0x04;
                    break;
                default:
                    Framework.ProductType = 0x00; // 정보없음
                    break;
            }

            Framework.ProductType = 0x03;//이부분만 강제셋팅

            // Copies the module code parsed at login into the Framework for module checks
            // elsewhere.
            Framework.ModuleType = _전체모듈코드;
        }

        /// <summary>
        /// Logs the user into LoginUser, then decides whether the menus must be rebuilt by
        /// comparing the user and company from before and after the login. Rights, user ID, company
        /// ID and fiscal start year all count. The wait cursor is restored and the elapsed time is
        /// logged even when an exception escapes.
        /// </summary>
        public void LoginMainFrame(bool bInitYear, bool forceReadMenu) {
            Cursor.Current = Cursors.WaitCursor;
            System.DateTime t1 = System.DateTime.Now;

            try {
                I사용자 before사용자 = LoginUser.사용자;
                I회사 before회사 = LoginUser.회사;
                string before회사ID = LoginUser.회사ID;

                bool beforeTest = false;
                // If reading the previous user's ID throws, beforeTest forces a full menu rebuild.
                try {
                    if (before사용자 != null) {
                        string strID = before사용자.ID;
                    }
                } catch (Exception ex) {
                    Log.WriteLine(ex.ToString());
                    beforeTest = true;
                }

                LoginUser.Login(_workspaceContext, bInitYear);

                I사용자 after사용자 = LoginUser.사용자;
                I회사 after회사 = LoginUser.회사;
                string after회사ID = LoginUser.회사ID;

                bool 바뀌었음 = true;

                // No rebuild when the admin or 전권 status keeps the same menu scope. For example an
                // admin followed by a 전권 user is unchanged, while two ordinary users differ only
                // if their IDs or company IDs differ when compared without regard to case, so
                // "USER1" and "user1" count as the same.
                if (before사용자 == null || beforeTest) {
                    바뀌었음 = true;
                } else {
                    if (before사용자.관리자여부) {
                        if (after사용자.관리자여부) 바뀌었음 = false;
                        else {
                            if (after사용자.전권여부) 바뀌었음 = false;
                            else 바뀌었음 = true;
                        }
                    } else {
                        if (after사용자.관리자여부) {
                            if (before사용자.전권여부) 바뀌었음 = false;
                            else 바뀌었음 = true;
                        } else {
                            if (before사용자.전권여부 && after사용자.전권여부)
                                바뀌었음 = false;
                            else {
                                // ID나 회사코드가 다르다면
                                if (string.Compare(before사용자.ID, after사용자.ID, true) != 0
                                    || string.Compare(before회사ID, after회사ID, true) != 0) 바뀌었음 = true;
                                else 바뀌었음 = false;
                            }
                        }
                    }
                }

                // A different fiscal start year or a different company ID forces a rebuild
                // whatever the rights comparison decided.
                if (before회사 != null && string.Compare(before회사.회계기간시작년월일.Substring(0, 4), after회사.회계기간시작년월일.Substring(0, 4), true) != 0) 바뀌었음 = true;
                if (before회사ID != null && after회사ID != null && before회사ID != after회사ID) {
                    바뀌었음 = true;
                }

                SetCompInfo();

                if (바뀌었음 || forceReadMenu) {
                    LoadToolStripMenu();

                    LoadSiteMapMenu();
                    // On the first login there are no site map pages to refresh yet, so only later
                    // logins refresh them.
                    if (before사용자 != null) {// 최초로그인시에는 툴바는 없는 상태이므로
                        if(Framework.MainFrame.SiteMapMenuPage != null) { Framework.MainFrame.SiteMapMenuPage.RefreshPage(); }
                        if(Framework.MainFrame.SiteMapMenuPageEx != null) { Framework.MainFrame.SiteMapMenuPageEx.RefreshPage(); }
                    }
                }
                // The favorites menu is rebuilt on every call, even when the menus themselves are
                // unchanged.
                _menuToolBar.MakeFavorMenu();

                SetBusinessValue();
            } finally {
                Cursor.Current = this.Cursor;

                System.DateTime t2 = System.DateTime.Now;
                MelraliaFramework.Logger.Write(string.Format("[MAINBROWSER] LoginMainFrame : {0}", t2 - t1));
            }
        }

        /// <summary>
        /// Hands the site menu map that LoadToolStripMenu built to whichever page _smartA전체메뉴
        /// selects, creating that page when it is missing; it must run after LoadToolStripMenu.
        /// </summary>
        public void LoadSiteMapMenu() {
            if (_smartA전체메뉴) {
                if (_sitemapMenuPageEx == null)
                    _sitemapMenuPageEx = new FORM.SuperPlus.Browser.Menu.MenuPageEx();

                _sitemapMenuPageEx.MenuMap = _menuToolBar._iplusSiteMenuMap;
            } else {
                if (_sitemapMenuPage == null)
                    _sitemapMenuPage = new FORM.SuperPlus.Browser.Menu.MenuPage();

                _sitemapMenuPage.MenuMap = _menuToolBar._iplusSiteMenuMap;
            }
        }

        public void CloseMyMenuPage() {
            mTabController1.DeleteTab("MyMenuPage");
        }

        /// <summary>
        /// Refreshes the logged-in company, copies its 기수 into the global connection, and updates
        /// the title.
        /// </summary>
        public void SetCompInfo() {
            ((Melralia.Interface.IRefreshable)LoginUser.회사).RefreshData();
            if (LoginUser.회사 != null) {
                FuzzyFramework.Workspace.WorkspaceContext.Connection.기수 = LoginUser.회사._기수;
            }
            SetTitleInfo();
        }

        /// <summary>
        /// Maps a two-letter module ID to a display name and returns its bit value through
        /// modlueNum: "FX" gives 1024 and "FS" gives 0. "FA" and "FB" share one name. Unknown IDs
        /// keep menu.moduleName and leave modlueNum unchanged.
        /// </summary>
        public static string GetModuleName(IPlusMenu menu, ref int modlueNum) {
            string moduleName = string.Empty;
            switch (menu.moduleID) {
                case "FS":
                    modlueNum = 0;
                    moduleName = "시스템";
                    break;
                case "FA":
                    modlueNum = 1;
                    moduleName = "재무회계";
                    break;
                case "FB":
                    modlueNum = 2;
                    moduleName = "재무회계";
                    break;
                case "FW":
                    modlueNum = 4;
                    moduleName = "인사급여";
                    break;
                case "FL":
                    modlueNum = 8;
                    moduleName = "연결납세";
                    break;
                case "FD":
                    modlueNum = 16;
                    moduleName = "일용노무";
                    break;
                case "FH":
                    moduleName = "물류관리";
                    modlueNum = 32;
                    break;
                case "FP":
                    moduleName = "생산관리";
                    modlueNum = 64;
                    break;
                case "FC":
                    moduleName = "법인조정";
                    modlueNum = 256;
                    break;
                case "FR":
                    moduleName = "개인조정";
                    modlueNum = 512;
                    break;
                case "FX":
                    moduleName = "세무대리";
                    modlueNum = 1024;
                    break;
                case "FM":
                    moduleName = "경영정보";
                    modlueNum = 2048;
                    break;
                default:
                    moduleName = menu.moduleName;
                    break;
            }
            return moduleName;
        }

        /// <summary>
        /// Builds the search box entries and the module, group and menu tree from the "툴스트립메뉴"
        /// table. Rows are filtered by module, legal form, a DT_ENDY code, the grade and fixed menu
        /// IDs. The table must have been stored by RefreshMenuItems first.
        /// </summary>
        public void LoadToolStripMenu() {
            _searchBox.Clear();

            DataTable dt = Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["툴스트립메뉴"] as DataTable;
            bool containsEnDy = dt.Columns.Contains("DT_ENDY");

            _menuToolBar.ClearToolStripMenu();
            // 메뉴 처리
            IPlusMenu menu = null;
            foreach (DataRow dr in dt.Rows) {
                bool bFound = false;
                menu = new IPlusMenu();
                // KEY_MODULE, SQ_SORT and KEY_CONF are unboxed as long, so those columns must come
                // back as Int64 or the cast throws.
                menu.moduleCode = dr["CD_MODULE"] == DBNull.Value ? 0 : int.Parse(dr["CD_MODULE"].ToString());
                menu.moduleKey = (long)dr["KEY_MODULE"];
                menu.moduleID = (string)dr["ABB_MODULE"];
                // Only these module IDs are kept; any other, such as "FM", is skipped before
                // anything is added.
                if (menu.moduleID != "FS"
                    && menu.moduleID != "FA"
                    && menu.moduleID != "FB"
                    && menu.moduleID != "FW"
                    && menu.moduleID != "FC"
                    && menu.moduleID != "FL"
                    && menu.moduleID != "FR"
                    && menu.moduleID != "FH"
                    && menu.moduleID != "FP"
                    && menu.moduleID != "FX"
                    && menu.moduleID != "FD") {
                    continue;
                }
                // 법인개인구분 "0" drops the FR module and "1" drops the FC module.
                if ((Framework.MainFrame.LoginUser.회사.법인개인구분 == "0" && menu.moduleID == "FR")
                        || (Framework.MainFrame.LoginUser.회사.법인개인구분 == "1" && menu.moduleID == "FC")) {
                    continue;
                }

                // 기간으로 메뉴에 추가
                if (dr["DT_ENDY"].ToString() == "9999") {
                    continue;
                }
                if (dr["DT_ENDY"].ToString() == "7001") {
                    bFound = true;
                }
                if (dr["DT_ENDY"].ToString() == "7002") {
                    if (Framework._strGrade == "1" || Framework._strGrade == "2" || Framework._strGrade == "3") {
                        bFound = true;
                    }
                }
                if (dr["DT_ENDY"].ToString() == "7004") {
                    if (Framework._strGrade == "1" || Framework._strGrade == "2") {
                        bFound = true;
                    }
                }
                if (dr["DT_ENDY"].ToString() == "7008") {
                    if (Framework._strGrade == "1" || _workspaceContext.제품코드.ToString() == "64") {
                        bFound = true;
                    }
                }
                if (dr["DT_ENDY"].ToString() == "2023") {
                    if (Framework._strGrade == "1" || _workspaceContext.제품코드.ToString() == "128") {
                        bFound = true;
                    }
                }

                int cntLev = dr["CNT_LEVEL"] == DBNull.Value ? 0 : int.Parse(dr["CNT_LEVEL"].ToString());
                // A YN_CLASS of 0, or null, marks an executable menu; any other value marks a
                // group node.
                menu.bMenu = ((dr["YN_CLASS"] == DBNull.Value ? 0 : int.Parse(dr["YN_CLASS"].ToString())) == 0);
                menu.moduleName = dr["NM_MODULE"] == DBNull.Value ? "" : dr["NM_MODULE"].ToString();
                menu.menuName = dr["NM_MENU"] == DBNull.Value ? "" : dr["NM_MENU"].ToString();
                {
                    int temp1 = 0;
                    menu.moduleName = GetModuleName(menu, ref temp1);
                    // Level-1 rows are module headers, so their text is replaced by the module
                    // name from GetModuleName.
                    if (cntLev == 1)
                        menu.menuName = menu.moduleName;
                }
                menu.sequence = (long)dr["SQ_SORT"];
                menu.menuKey = (long)dr["KEY_CONF"];
                // A null or empty parent key becomes 0, which marks a top-level entry.
                menu.parentKey = (dr["KEY_PARENT"] is System.DBNull) || (dr["KEY_PARENT"].ToString() == string.Empty) ? (long)0 : long.Parse(dr["KEY_PARENT"].ToString());
                if (menu.bMenu) {
                    menu.menuID = dr["CD_EXEFILE"] == DBNull.Value ? "" : dr["CD_EXEFILE"].ToString();
                }
                // Rows whose module key is 1 are skipped after all their fields have been read.
                if (menu.moduleKey == 1) {
                    continue;
                }

                if (Framework.ProductType == 0x03) {
                    if (menu.menuID == "FABK0108" || menu.menuID == "FABK0117"
                        || menu.menuID == "FACL0118" || menu.menuID == "FACL0119"
                        || menu.menuID == "FABC0106"
                        || menu.menuID == "FABM0111" || menu.menuID == "FABM0112" || menu.menuID == "FABM0113") {
                        if (PLUSIICLIENT == false) continue;
                    }
                }

                if (menu.menuID == "FAFT0108") {
                    continue;
                }
                if (menu.menuID == "FAAM0111" || menu.menuID == "FAAM0113") {
                    continue;
                }

                if (menu.menuID == "SABA0101" || menu.menuID == "SAAM0113") {
                    continue;
                }
                if (menu.menuID == "FAVS0122" && !USEFAVS0122)
                    continue;

                // Only executable menus go into the search box, while both groups and menus go
                // into the tree, keyed by level and parent.
                if (menu.bMenu && bFound) {
                    _searchBox.AddItem(menu.menuName, menu.moduleID, menu.moduleName,
                        menu.menuID, dr["NM_TAX"], dr["NM_TAXNO"], dr["NM_TAXFORM"]);
                }
                if (bFound)
                    _menuToolBar.AddMenuItem(cntLev, menu.parentKey, menu, _menuToolBar.IPlusToolStripMenu);
            }

            // The Ctrl+W quick menu reads this toolbar menu from LoginUser.
            LoginUser.ToolStripMenu = _menuToolBar.ToolStripMenu;

            // 모듈버튼 추가
            if (!_menuToolBar.IsExistsModlue()) {
                _menuToolBar.MakeModlue();
            }

            _menuToolBar.MakeSiteMenuMap();
        }

        /// <summary>
        /// A MenuPage tab, when open, is preferred over the Startup tab.
        /// </summary>
        public void GoStartupPage() {
            if (mTabController1.FindMenu("MenuPage"))
                mTabController1.SelectMenu("MenuPage");
            else
                mTabController1.SelectMenu("Startup");
            mTabController1.Invalidate(true);
        }

        /// <summary>
        /// Only user-initiated closes without _forceClose are handled. Product "64" in exam mode
        /// shows the test dialog in closing mode and exits without asking. Otherwise the user
        /// confirms: No cancels the close, and Yes stops the local database engine in exam mode,
        /// stops the notifier and ends the process. Because Environment.Exit ends the process, the
        /// normal close and dispose steps do not follow.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e) {
            if (e.CloseReason == CloseReason.UserClosing) {
                if (!_forceClose) {

                    string str = string.Empty;
                    if (FuzzyFramework.Workspace.WorkspaceContext.제품코드.ToString() == "64") {

                        str = @"SPLUS 를 종료 하시겠습니까?";

                        if (Framework._isExam) {
                            IBusinessForm exam_oform = FuzzyFramework.Loader.BusinessFormLoader.LoadDirectly(this, "Dialog.AcademyLogin_SangGong.TestMain"
                            , WorkspaceContext, "DIALOG.AcademyLogin.dll");

                            Form exam_form = exam_oform.SystemForm;
                            exam_form.Tag = "ClosingMode";
                            exam_form.ShowDialog();

                            KillSDBServer();
                            KilliLoader();
                           
                            System.Windows.Forms.Application.ExitThread();
                            System.Environment.Exit(0);
                        }

                    } else if (FuzzyFramework.Workspace.WorkspaceContext.제품코드.ToString() == "128") {
                        str = @"IPLUS 를 종료 하시겠습니까?";
                    }

                    if (DzSpMessageBox.Show(str, "알림", DzSpMessageBoxButtons.YesNo) == DialogResult.No) {
                        e.Cancel = true;
                    }
                    else {
                        if(Framework._isExam)
                            KillSDBServer();
                        KilliLoader();
                        System.Windows.Forms.Application.ExitThread();
                        System.Environment.Exit(0);
                    }
                }
            }
        }

        /// <summary>
        /// 메인 로컬 DB엔진 종료
        /// </summary>
        private void KillSDBServer() {
            // Finds the first running process whose main module is the engine executable under
            // dblib and stops it. It skips this process, System, Idle, and any process whose
            // module cannot be read, such as one without access rights.
            string fullProgNm = System.IO.Path.Combine(MelraliaFramework.StartupPath, @"dblib\SDB_Server.exe");   //DB엔진 실행파일

            Process currentPs = Process.GetCurrentProcess();
            Process[] psAll = Process.GetProcesses();
            foreach (Process ps in psAll) {
                if (ps.Id == currentPs.Id) { continue; }    //현재 프로그램은 제외
                if (ps.ProcessName.Equals("System", StringComparison.CurrentCultureIgnoreCase) 
                    || ps.ProcessName.Equals("Idle", StringComparison.CurrentCultureIgnoreCase)) {
                    continue;                               //System 프로그램은 체크제외
                }
                ProcessModule pm = null;
                try {
                    pm = ps.MainModule;
                }
                catch {
                    continue;
                }
                if (pm.FileName.Equals(fullProgNm, StringComparison.CurrentCultureIgnoreCase)) {
                    try {
                        // A graceful close is tried first. When there is no main window to close,
                        // Kill runs at once, and the helper waits up to 10 seconds before a final
                        // Kill. Errors are ignored and the search stops after the first match.
                        if (!ps.CloseMainWindow()) ps.Kill();
                        if (!Melralia.Digital.Diagnostics.ProcessHelper.WaitForExitAndKillFinally(ps, 10000)) {
                            ps.Kill();
                        }
                    } catch { }
                    break;
                }
            }
        }

        #region mainForm_btnQuit
        /// <summary>
        /// Goes through Close, so OnFormClosing still asks for confirmation unless _forceClose is
        /// set.
        /// </summary>
        public void mainForm_btnQuit() {
            this.Close();
        }
        #endregion

        // key.
        protected override void WndProc(ref Message m) {
            // Both custom messages still reach base.WndProc after the switch; 0x4FF also calls the
            // SuperBook close handler, which has an empty body.
            switch (m.Msg) {
                case 0x464:// WM_SBACCTIVE = 1124
                    break;
                case 0x4FF:
                    // WM_SBACLOSE = 1279
                    mSuperBook_Click(null, null);
                    break;
                default:
                    break;
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// AutoDemoMenu를 수행합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExecuteMenu(object sender, IPLUS.Adapter.ExecuteMenuEventArgs e) {
            // Runs a menu requested by ID: the menu name is looked up in FTS_MENU, the module is
            // fixed as "FA", and the current company and 기수 are passed along with the caller's
            // parameters. The parameters must be a Dictionary<string, object> or the cast throws,
            // and a 기수 that is not a number makes int.Parse throw.
            string MenuName = string.Empty;

            DataSet ds = DatabaseHelper.ExecuteQuery(((IWorkspaceContextContainer)BusinessLogics["SP.USP_SELECT"]).WorkspaceContext.Connection, "SELECT DISTINCT NM_MENU FROM FTS_MENU WHERE CD_EXEFILE = '" + EscapeSqlText(e.MenuID) + "'", null);
            if (ds.Tables[0].Rows.Count > 0)
                MenuName = ds.Tables[0].Rows[0]["NM_MENU"].ToString();

            IPlusMenu menu = new IPlusMenu();
            menu.menuID = e.MenuID;
            menu.menuName = MenuName;
            menu.moduleID = "FA";
            menu.bMenu = true;

            DzMenuExecuteEventArgs menuExecute = new DzMenuExecuteEventArgs();
            menuExecute.Inputs = (Dictionary<string, object>)e.Parameters;
            IWorkspaceContext ws = FuzzyFramework.Workspace.WorkspaceContext.Clone();

            menuExecute.CompCode = ws.Connection.회사;
            menuExecute.DBType = MenuExecuteDbTypeEnum.Sybase;
            menuExecute.DBValue = int.Parse(ws.Connection.기수);

            menu.executeEventArgs = menuExecute;

            Framework.RunMenu(menu, false);
        }

        /// <summary>
        /// CMS를 위한 이벤트처리로, 전달받은 CMS정보로 AutoDemoMenu를 수행합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cmsServer_ExecuteMenu(object sender, IPLUS.Adapter.ExecuteMenuEventArgs e) {
            // The CMS event can arrive on another thread; Invoke runs ExecuteMenu on the UI thread
            // and blocks until it finishes.
            this.Invoke(new EventHandler<ExecuteMenuEventArgs>(ExecuteMenu), sender, e);
        }

        /// <summary>
        /// The first query returns two counts: distinct company pairs with TY_TRADE 1, and rows
        /// that point at the chosen company but have a different period. More than one pair, or any
        /// such row, runs the cleanup procedure and returns false. It also returns false when a
        /// chosen company is set and differs from the logged-in one. Exceptions are shown and then
        /// true is returned.
        /// </summary>
        public bool CheckFX() {
            try {
                string strSql =
                @"  select COUNT(*)
                                  from(
	                                select CD_COM,FX_CD_COM from FTX_TRADE where TY_TRADE = 1
	                                group by CD_COM,FX_CD_COM
                                  ) 
                                  union all
                                  select COUNT(*) 
                                  from FTX_TRADE
                                    where TY_TRADE = '1' and CD_COM = FX_CD_COM
                                    and FX_CD_COM = (select RMK_CHOOSE from FTX_ENVIRON where TY_GR = 'FX' and CD_ENV = 11)
                                    and not PRD_ACCOUNTS = FX_PRD_ACCOUNTS";

                IDataResult dr = base.ExecuteSelectCommand(_workspaceContext.Clone(), DatabaseTypeEnum.SybaseAsa, strSql, null);

                if (dr.ResultDataSet != null && dr.ResultDataSet.Tables.Count > 0 && dr.ResultDataSet.Tables[0].Rows.Count > 1) {
                    int cnt = int.Parse(dr.ResultDataSet.Tables[0].Rows[0][0].ToString());
                    int cnt2 = int.Parse(dr.ResultDataSet.Tables[0].Rows[1][0].ToString());
                    if (cnt > 1 || cnt2 > 0) {
                        DzSpMessageBox.Show(string.Format("세무대리 회사가 2개 이상 존재합니다.\r\n'회사등록' 메뉴의 [세무대리] 아이콘에서 지정하신 세무대리\r\n코드 외의 값은 자동으로 삭제됩니다"));
                        Framework.BusinessLogics["SP.USP_DUP_TRADECODE_ERRCON"].New(Framework.NewWorkSpaceContext).Execute();
                        return false;
                    }
                }

                strSql = "SELECT RMK_CHOOSE FROM FTX_ENVIRON WHERE CD_ENV = 11";
                dr = base.ExecuteSelectCommand(_workspaceContext.Clone(), DatabaseTypeEnum.SybaseAsa, strSql, null);
                System.Data.DataTable dt = dr.ResultDataSet.Tables[0];
                string check = dt.Rows[0]["RMK_CHOOSE"] is DBNull ? "" : (string)dt.Rows[0]["RMK_CHOOSE"];
                if (check != "" && string.Compare(Framework.MainFrame.LoginUser.회사ID, check, true) != 0) {
                    DzSpMessageBox.Show(string.Format("회사코드[{0}]를 변경하시고 작업하세요.", check));
                    return false;
                }
            } catch (System.Exception ex) {
                Log.WriteLine(ex.ToString());
                DzSpMessageBox.Show(ex.ToString());
            }
            return true;
        }

        public void EnableTitleButton(bool bDivide, bool bDocking) {
            EnableDivideDockButton(bDivide, bDocking);
        }

        /// <summary>
        /// Does nothing while the framework's progress window is turned off. The splash bar is
        /// created on first use with this form as parent, and a failure to show it closes it.
        /// </summary>
        public void SplashShow(string message) {
            if (Melralia.Framework.Business.Impl.View.BusinessFormBase.UseProgressWindow == false) return;
            try {
                if (!DesignMode) {
                    if (_splashBar == null) {
                        _splashBar = new SpSplashBar();
                        _splashBar.Parent = this;
                    }
                    _splashBar.Show(this, message);
                }
            } catch (Exception ex) {
                Log.WriteLine(ex.ToString());
                if (_splashBar != null)
                    _splashBar.Close();
            }
        }
        public void SplashClose() {
            if (_splashBar != null)
                _splashBar.Close();
        }

        public bool UseCache {
            get {
                return _bUseCache;
            }
            set {
                _bUseCache = value;
            }
        }

        private void mSuperBook_Click(object sender, EventArgs e) {
        }

        private void superBook_OnSuperBookClose(object sender, EventArgs e) {
        }

        /// <summary>
        /// Stores the view in the shared static field and pushes the current values to it at once;
        /// LoginMainFrame pushes them again after each login.
        /// </summary>
        public void SetContentView(ContentView contentView) {
            _contentView = contentView;
            SetBusinessValue();
        }

        /// <summary>
        /// Passes the global workspace, the virtual platform value and a fixed product name to the
        /// content view; errors are logged, and nothing happens while no view is set.
        /// </summary>
        public void SetBusinessValue() {
            if (_contentView != null) {
                try {
                    _contentView.SetBusinessValue("WorkspaceContext", FuzzyFramework.Workspace.WorkspaceContext);
                    _contentView.SetBusinessValue("AppVirtual", _appVirtual);
                    _contentView.SetBusinessValue("Product", "Smart A");
                } catch (Exception ex) {
                    Log.WriteLine(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Removing each handler before adding it means the repeated calls from every MainForm_Load
        /// leave one subscription, not several, on the same service object.
        /// </summary>
        private void InitCommandEvent() {
            CommandServiceFactory.CreateInstance().Command -= new CommandEventHandler(OnMainForm_Command);
            CommandServiceFactory.CreateInstance().Command += new CommandEventHandler(OnMainForm_Command);
            CommandServiceFactory.CreateInstance().StateChanged -= new MELRALIA.BIZON.IPLUS.MainContents.StateChangeEventHandler(OnMainForm_StateChanged);
            CommandServiceFactory.CreateInstance().StateChanged += new MELRALIA.BIZON.IPLUS.MainContents.StateChangeEventHandler(OnMainForm_StateChanged);
        }

        /// <summary>
        /// A Home state change from the main contents returns to the Startup tab.
        /// </summary>
        private void OnMainForm_StateChanged(object sender, MELRALIA.BIZON.IPLUS.MainContents.StateChangeEventArgs e) {
            if (e.StateChangeType == StateChangeType.Home) {
                mTabController1.SelectMenu("Startup");
            }
        }

        /// <summary>
        /// Handles commands from the main contents. A Notice opens the notice tab when connected. A
        /// Menu with an empty command runs a metro tool command. A Menu with six '|'-separated
        /// fields runs a recent menu, and a single field runs or selects a menu by ID. A Content
        /// command loads a file under the startup path.
        /// </summary>
        private void OnMainForm_Command(object sender, CommandEventArgs e) {
            if (e.CommandType == MELRALIA.BIZON.IPLUS.MainContents.CommandType.Notice) {
                UcUpdate notice = (UcUpdate)e.Value;
                Framework.ControlNotice = notice;
                if (notice.bDbConn) {
                    notice.Set_Notify_From_Main(0, "");
                    FuzzyFramework.FormContainer.Add("Notice", "공지사항", notice.frmUpdate, null);
                }
            }

            if (e.CommandType == MELRALIA.BIZON.IPLUS.MainContents.CommandType.Menu) {
                if (e.Command == null)
                    return;

                if (e.Command == "") {
                    // 메트로 도구 명령
                    if (e.Value != null && e.Value.ToString() != "") {
                        // Value must be a METRO_COMMAND_TYPE, since the cast throws for any other
                        // type.
                        MetroToolProc(true, (METRO_COMMAND_TYPE)e.Value);
                    }
                    return;
                }

                // 모듈ID|모듈명|메뉴ID|메뉴명|상위키|호출위치 또는 메뉴ID 하나
                string[] menuInfo = e.Command.Split('|');
                // Six fields come from AddRecentMenu; the last field is kept in
                // Framework.fromRunMenu for the menu being started.
                if (menuInfo.Length == 6) {
                    IPlusMenu menu = Framework.RecentMenu(menuInfo);
                    Framework.fromRunMenu = menuInfo[5];
                    SideBarRunMenu(menu);
                } else if (menuInfo.Length == 1) {
                    string menuID = menuInfo[0];
                    // An eight-character ID other than "MenuPage" is treated as a menu ID and
                    // searched for in the toolbar tree; any other value is used as a tab name.
                    if (menuID != "MenuPage" && menuID.Length == 8) {
                        SortedDictionary<int, SortedDictionary<long, List<IPlusMenu>>> toolStripMenu = _menuToolBar.IPlusToolStripMenu;
                        if (toolStripMenu.Count == 0) return;

                        // 3단계 메뉴에서 같은 메뉴ID를 찾는다
                        IPlusMenu foundMenu = null;
                        // Searches only three levels: modules under root key 0, their groups, and
                        // the groups' menus. The first executable menu with a matching ID wins,
                        // and level 1 must contain key 0 or the lookup throws.
                        foreach (IPlusMenu moduleMenu in toolStripMenu[1][0]) {
                            if (toolStripMenu.ContainsKey(2) && toolStripMenu[2].ContainsKey(moduleMenu.menuKey)) {
                                foreach (IPlusMenu groupMenu in toolStripMenu[2][moduleMenu.menuKey]) {
                                    if (toolStripMenu.ContainsKey(3) && toolStripMenu[3].ContainsKey(groupMenu.menuKey)) {
                                        foreach (IPlusMenu leafMenu in toolStripMenu[3][groupMenu.menuKey]) {
                                            if (leafMenu.bMenu && leafMenu.menuID == menuID) {
                                                foundMenu = leafMenu;
                                                break;
                                            }
                                        }
                                    }
                                    if (foundMenu != null) break;
                                }
                            }
                            if (foundMenu != null) break;
                        }

                        if (foundMenu != null) {
                            IPlusMenu menu = new IPlusMenu();
                            menu.moduleID = foundMenu.moduleID;
                            menu.moduleName = foundMenu.moduleName;
                            menu.menuID = foundMenu.menuID;
                            menu.menuName = foundMenu.menuName;
                            menu.parentKey = foundMenu.parentKey;
                            Framework.fromRunMenu = "";
                            menu.bMenu = true;
                            SideBarRunMenu(menu);
                        } else if (WorkspaceContext.제품코드 != "4" && menuID == "FWPM0101") {
                            IPlusMenu menu = new IPlusMenu();
                            menu.moduleID = "FW";
                            menu.moduleName = "인사급여";
                            menu.menuID = "FWPM0108";
                            menu.menuName = "사원등록";
                            menu.parentKey = 0;
                            Framework.fromRunMenu = "";
                            menu.bMenu = true;
                            SideBarRunMenu(menu);
                        }
                    } else {
                        TabController.SelectMenu(menuID);
                    }
                }
            } else if (e.CommandType == MELRALIA.BIZON.IPLUS.MainContents.CommandType.Content) {
                string contentPath = string.Format("{0}\\{1}", MelraliaFramework.StartupPath, e.Command);
                _contentView.LoadContent(contentPath);
            }
        }

        /// <summary>
        /// Runs the menu only when its module appears among the level-1 modules of the toolbar,
        /// with FA and FB accepted for each other. An empty toolbar counts as not purchased and
        /// shows a message.
        /// </summary>
        private void SideBarRunMenu(IPlusMenu menu) {
            // 구매한 모듈의 메뉴인지 확인
            bool purchased = false;
            if (_menuToolBar.IPlusToolStripMenu.Count > 0) {
                foreach (IPlusMenu moduleMenu in _menuToolBar.IPlusToolStripMenu[1][0]) {
                    bool bothAccounting = (moduleMenu.moduleID == "FA" || moduleMenu.moduleID == "FB")
                        && (menu.moduleID == "FA" || menu.moduleID == "FB");
                    if (menu.moduleID == moduleMenu.moduleID || bothAccounting) {
                        purchased = true;
                        break;
                    }
                }
            }

            if (purchased) {
                Framework.RunMenu(menu, false);
            } else {
                DzSpMessageBox.Show("구매된 제품이 아닙니다.");
            }
        }

        public void InitRecentMenu() {
            string recentFile = string.Format("{0}\\Config\\RecentForms.xml", MelraliaFramework.StartupPath);
            try {
                // A recent-forms file that is not valid XML is logged and deleted, so the next
                // call starts with no file.
                RecentMenuManager.SetFilePath(recentFile);
            } catch (XmlException ex) {
                Log.WriteLine(ex.ToString());
                File.Delete(recentFile);
            }
        }

        /// <summary>
        /// Builds the six-field command that OnMainForm_Command splits on '|'. A field that
        /// contains '|' would change the field count, and that entry would no longer be treated as
        /// a recent menu.
        /// </summary>
        public void AddRecentMenu(string moduleID, string moduleName, string menuID, string menuName, long parentKey, string fromRunMenu, DzSpForm form) {
            string command = moduleID + "|" + moduleName + "|" + menuID + "|" + menuName + "|" + (parentKey == 0 ? "0" : parentKey.ToString()) + "|" + fromRunMenu;
            string groupName = moduleName;

            RecentMenuItem item = new RecentMenuItem(command, menuName, groupName, form);
            RecentMenuManager.Add(item);
        }

        /// <summary>
        /// Process names are looked up without an extension, so "SDB_Server.exe" becomes
        /// "sdb_server.exe" first, which finds nothing, and then "sdb_server", which matches.
        /// </summary>
        private bool CheckProcessRun(string strAppName) {
            strAppName = strAppName.ToLower();
            string nameWithoutExt = strAppName.Replace(".exe", "");

            Process[] processes = Process.GetProcessesByName(strAppName);
            if (processes == null || processes.Length == 0)
                processes = Process.GetProcessesByName(nameWithoutExt);

            return processes != null && processes.Length > 0;
        }

        /// <summary>
        /// Runs the dbping tool against the master engine and database named in the repository,
        /// which fall back to defaults, and returns its exit code. It returns -99 when the tool
        /// cannot be started or a setting cannot be read.
        /// </summary>
        public int DB_Ping() {
            try {
                int exitCode;
                string userID = "DBA";
                string password = CyneNoUpdaterClient.PasswordFactory.GetPassword();
                string engineName = "";
                string databaseName = "FUZZY_MASTER";

                using (IRepository r = new Repository(SystemRepositoryKey, default(OpenTypeEnum))) {
                    engineName = r.Get("Melralia/Digital/Application/iPlus/DB", "DB.마스터Engine", "fuzzy-data");
                    databaseName = r.Get("Melralia/Digital/Application/iPlus/DB", "DB.마스터DB", "FUZZY_MASTER");
                    // An empty stored database name falls back to the default.
                    if (databaseName == "") {
                        databaseName = "FUZZY_MASTER";
                    }
                }

                string pingProgram = Application.StartupPath + "\\DBLIB\\dbping.exe";
                string arguments = " -c AUTOSTART=NO;ENG=" + engineName + ";UID=" + userID + ";PWD=" + password + ";";
                arguments += "DBN=" + databaseName + ";LINKS=shmem ";
                arguments += "-pd PageSize -q";

                ProcessStartInfo psInfo = new ProcessStartInfo(pingProgram, arguments);
                psInfo.UseShellExecute = false;
                psInfo.CreateNoWindow = true;
                psInfo.RedirectStandardOutput = true;

                using (Process pingProcess = Process.Start(psInfo)) {
                    pingProcess.WaitForExit();
                    exitCode = pingProcess.ExitCode;
                }
                return exitCode;
            } catch (Exception ex) {
                Log.WriteLine(ex.ToString());
                return -99;
            }
        }

        /// <summary>
        /// Tries up to 10 times, with no delay, to open and close a connection to the local engine
        /// on the stored port and path. It returns 0 on the first success, -1 when every try fails,
        /// and -99 when the settings cannot be read; the pools are cleared after each failure so
        /// the next try opens a new connection.
        /// </summary>
        public int DB_Ping_SDB() {
            try {
                int result = 0;
                string dbPath = string.Empty;
                string dbPort = string.Empty;

                using (IRepository r = new Repository(SystemRepositoryKey, default(OpenTypeEnum))) {
                    dbPath = r.Get("Melralia/Digital/Install/iPlus", "DBPath", "", false);
                    dbPort = r.Get("Melralia/Digital/Install/iPlus", "DBPort", ".");
                }

                string connectionString = string.Format("uid=DBA; pwd=YOUR_DB_PASSWORD; eng=FUZZY-DATA; host=127.0.0.1; ServerPort={0}; dbf={1}\\FUZZY.DDF", dbPort, dbPath);

                // 최대 10번까지 연결을 시도한다
                for (int retry = 0; retry < 10; retry++) {
                    try {
                        using (Melralia.DBMS.Provider.DzDBConnection connection = new Melralia.DBMS.Provider.DzDBConnection(connectionString)) {
                            connection.Open();
                            connection.Close();
                        }
                        result = 0;
                        break;
                    } catch (Exception) {
                        result = -1;
                        Melralia.DBMS.Provider.DzDBConnection.ClearAllPools();
                    }
                }
                return result;
            } catch (Exception ex) {
                Log.WriteLine(ex.ToString());
                return -99;
            }
        }

        /// <summary>
        /// 로컬 DB엔진이 실행중이 아니면 실행하고 연결될 때까지 기다립니다.
        /// </summary>
        private void LoadiStarter() {
            string[] serverPrograms = new string[] { "SDB_Server.exe" };
            bool needStart = false;

            try {
                foreach (string programName in serverPrograms) {
                    if (!CheckProcessRun(programName)) {
                        needStart = true;
                    }

                    string serverPath = Path.Combine(MelraliaFramework.StartupPath, @"dblib\SDB_Server.exe");
                    if (needStart && File.Exists(serverPath)) {
                        string dbPort = string.Empty;
                        string dbPath = string.Empty;
                        using (IRepository r = new Repository(SystemRepositoryKey)) {
                            dbPort = r.Get("Melralia/Digital/Install/iPlus", "DBPort", "0");
                            dbPath = r.Get("Melralia/Digital/Install/iPlus", "DBPath", ".");
                        }

                        // Disposing the Process object releases only its handle; the started
                        // engine keeps running.
                        using (Process.Start(serverPath, string.Format("-p {0} -rd \"{1}\"", dbPort, dbPath))) {
                            for (int retry = 0; retry < 10; retry++) {
                                if (DB_Ping_SDB() == 0) {
                                    break;
                                }
                                System.Threading.Thread.Sleep(3000);
                            }
                        }
                    }
                }
            } catch (MissingMethodException ex) {
                Log.WriteLine(ex.ToString());
            } catch (Exception ex) {
                Log.WriteLine(ex.ToString());
            }
        }

        private void csLoginContainer_OnBeforeLogin(object sender, EventArgs e) {
        }

        /// <summary>
        /// The XML file that maps a server name and IP to the remote host name used by the DNS
        /// check.
        /// </summary>
        private string RemoteHostNameFile {
            get {
                return MelraliaFramework.BaseDirectory + "\\config\\RemoteServerName.xml";
            }
        }

        /// <summary>
        /// Returns the remote host name stored for this server name and IP, both quote-escaped for
        /// the Select filter, or an empty string when there is no match or the lookup fails.
        /// </summary>
        private string GetCurrentRemoteHostName() {
            try {
                DataTable hostTable = ReadRemoteHostName(RemoteHostNameFile);
                DataRow[] rows = hostTable.Select(string.Format("SERVER_NAME = '{0}' and IP_MASTER = '{1}'", EscapeSqlText(_serverName), EscapeSqlText(_workspaceContext.Connection.서버IP)));
                if (rows != null && rows.Length > 0) {
                    return rows[0]["REMOTE_HOST_NAME"].ToString();
                }
            } catch (Exception ex) {
                Log.WriteLine(ex.ToString());
            }
            return "";
        }

        /// <summary>
        /// The columns are defined before ReadXml, so Select works even when the file is missing or
        /// unreadable; in that case an empty table is returned.
        /// </summary>
        private DataTable ReadRemoteHostName(string fileName) {
            DataTable hostTable = new DataTable();
            hostTable.TableName = "RemoteHostName";
            hostTable.Columns.Add("SERVER_NAME", typeof(string));
            hostTable.Columns.Add("IP_MASTER", typeof(string));
            hostTable.Columns.Add("REMOTE_HOST_NAME", typeof(string));
            try {
                if (File.Exists(fileName)) {
                    hostTable.ReadXml(fileName);
                }
            } catch (Exception ex) {
                Log.WriteLine(ex.ToString());
            }
            return hostTable;
        }

        public void WorkToolBarShow() {
        }

        private void fourStateImageButton1_Click(object sender, EventArgs e) {
        }

        private void btnLicense_Click(object sender, EventArgs e) {
            Dialogs.DlgLicenseInfo licDlg = new Dialogs.DlgLicenseInfo();
            licDlg.ShowDialog();
        }

        /// <summary>
        /// Refreshes the notice control and, when the framework notice control is connected, opens
        /// the notice tab.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e) {
            if (ucUpdate1 != null) {
                ucUpdate1.Refresh_Notify();
            }

            if (Framework.ControlNotice != null) {
                Framework.ControlNotice.연결체크();
                if (Framework.ControlNotice.bDbConn) {
                    Framework.ControlNotice.Set_Notify_From_Main(0, "");
                    FuzzyFramework.FormContainer.Add("Notice", "공지사항", Framework.ControlNotice.frmUpdate, null);
                }
            }
        }

        /// <summary>
        /// Opens the exam test dialog for product "64" or "128"; any other product does nothing.
        /// </summary>
        private void mButton1_Click(object sender, EventArgs e) {
            if (FuzzyFramework.Workspace.WorkspaceContext.제품코드 == "64") {
                IBusinessForm testForm = FuzzyFramework.Loader.BusinessFormLoader.LoadDirectly(this, "Dialog.AcademyLogin_SangGong.TestMain", WorkspaceContext, "DIALOG.AcademyLogin.dll");
                testForm.SystemForm.ShowDialog();
            } else if (FuzzyFramework.Workspace.WorkspaceContext.제품코드 == "128") {
                IBusinessForm testForm = FuzzyFramework.Loader.BusinessFormLoader.LoadDirectly(this, "DIALOG.AcademyTest.TestMain", WorkspaceContext, "DIALOG.AcademyLogin.dll");
                testForm.SystemForm.ShowDialog();
            }
        }

        /// <summary>
        /// 시험 모드에서 수험 정보(종목, 수험번호, 이름, 유형)를 배경에 그립니다.
        /// </summary>
        private void panelBackImage_Paint(object sender, PaintEventArgs e) {
            // Draws the exam details only in exam mode, for run mode "1" or past-exam runs, and
            // not while an examination test is running unless it is a past-exam run. Supplier "2"
            // or "3" draws the title, number and name 35 pixels apart from (662, 334). For example
            // event "6" gives "기업세무실무  1급", with the number at y 369 and the name at y 404.
            if (Framework._isExam) {
                if (_workspaceContext.실행모드코드 == "1" || Framework._기출문제) {
                    if (!Framework._examinationTest || Framework._기출문제) {
                        int x = 710;
                        int y = 348;
                        int lineHeight = 30;
                        Graphics g = e.Graphics;

                        if (Framework._str제품실행공급자코드 == "2" || Framework._str제품실행공급자코드 == "3") {
                            lineHeight = 35;
                            x = 662;
                            y = 334;

                            string examTitle = Framework._examEvent == "5" ? "기업세무실무 고급"
                                : Framework._examEvent == "6" ? "기업세무실무  1급"
                                : Framework._examEvent == "7" ? "기업세무실무  2급"
                                : Framework._examEvent == "12" ? "전산회계운용사 1급"
                                : Framework._examEvent == "13" ? "전산회계운용사 2급"
                                : Framework._examEvent == "14" ? "전산회계운용사 3급" : "";
                            g.DrawString(examTitle, _font, _br, x, y);
                            if (Framework._기출문제) {
                                g.DrawString("(기출용)", _font, _brRed, 825, y);
                            }
                            g.DrawString(Framework._examNumber, _font, _br, x, y + lineHeight);
                            g.DrawString(Framework._name, _font, _br, x, y + 2 * lineHeight);
                        } else if (Framework._str제품실행공급자코드 == "4") {
                            // For supplier "4" both titles are drawn at the same point; the event
                            // is either 8 to 11 or 15 to 18, so only one of them is not empty.
                            // Painting also hides the test button.
                            string examTitle = Framework._examEvent == "8" ? "TAT 1급"
                                : Framework._examEvent == "9" ? "TAT 2급"
                                : Framework._examEvent == "10" ? "FAT 1급"
                                : Framework._examEvent == "11" ? "FAT 2급" : "";
                            g.DrawString(examTitle, _font, _br, 694, 334);

                            string wanhaTitle = Framework._examEvent == "15" ? "TAT 1급"
                                : Framework._examEvent == "16" ? "TAT 2급"
                                : Framework._examEvent == "17" ? "FAT 1급"
                                : Framework._examEvent == "18" ? "FAT 2급" : "";
                            g.DrawString(wanhaTitle, _font, _br, 694, 334);

                            if (Framework._기출문제) {
                                g.DrawString("(기출용)", _font, _brRed, 880, 324);
                            }
                            mButton1.Visible = false;
                        } else {
                            string examTitle = Framework._examEvent == "1" ? "전산세무 1급"
                                : Framework._examEvent == "2" ? "전산세무 2급"
                                : Framework._examEvent == "3" ? "전산회계 1급"
                                : Framework._examEvent == "4" ? "전산회계 2급" : "";
                            g.DrawString(examTitle, _font, _br, x, y);
                            if (Framework._기출문제) {
                                g.DrawString("(기출용)", _font, _brRed, 825, y);
                            }
                            g.DrawString(Framework._examNumber, _font, _br, x, y + lineHeight);
                            g.DrawString(Framework._name, _font, _br, x, y + 2 * lineHeight);
                            g.DrawString(Framework._examType + "형", _font, _br, x, y + 3 * lineHeight + 3);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it creates the controls, sets their positions, sizes and resources, and
        /// wires the login success, main content, paint and click handlers. Each SetChildIndex(...,
        /// 0) brings a control to the front, so the final order from front to back is mButton1,
        /// _picGrade, pn_MainDesign, mRegisterBar1, _searchBox, toolbarControl, mTabController1.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.csLoginContainer = new FORM.SuperPlus.Browser.UserControls.CSLoginContainer();
            this.toolbarControl = new FORM.SuperPlus.Browser.UserControls.ToolbarControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mTabController1 = new FORM.SuperPlus.Browser.Controls.mTabController();
            this._metroTools = new FORM.SuperPlus.Browser.Login.MetroTools();
            this._searchBox = new FORM.SuperPlus.Browser.Controls.AutoCompleteEx();
            this.mRegisterBar1 = new FORM.SuperPlus.Browser.Controls.mRegisterBar();
            this.panelBackImage = new System.Windows.Forms.Panel();
            this.label_Edition = new System.Windows.Forms.Label();
            this.btnLicense = new FORM.SuperPlus.Browser.Controls.mButton(this.components);
            this.btnMore = new FORM.SuperPlus.Browser.Controls.mButton(this.components);
            this.pn_MainDesign = new System.Windows.Forms.Panel();
            this._picGrade = new System.Windows.Forms.PictureBox();
            this.mButton1 = new FORM.SuperPlus.Browser.Controls.mButton(this.components);
            this.panelBackImage.SuspendLayout();
            this.pn_MainDesign.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._picGrade)).BeginInit();
            this.SuspendLayout();
            // 
            // csLoginContainer
            // 
            this.csLoginContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.csLoginContainer.BackColor = System.Drawing.Color.Transparent;
            this.csLoginContainer.Location = new System.Drawing.Point(188, 326);
            this.csLoginContainer.Margin = new System.Windows.Forms.Padding(0);
            this.csLoginContainer.Name = "csLoginContainer";
            this.csLoginContainer.ReadOnly = false;
            this.csLoginContainer.ServerName = "내 컴퓨터";
            this.csLoginContainer.Size = new System.Drawing.Size(244, 272);
            this.csLoginContainer.TabIndex = 0;
            this.csLoginContainer.OnSuccessLogin += new System.EventHandler<FORM.SuperPlus.Browser.UserControls.SuccessLoginEventArgs>(this.csLoginContainer_OnSuccessLogin);
            // 
            // toolbarControl
            // 
            this.toolbarControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolbarControl.Location = new System.Drawing.Point(2, 26);
            this.toolbarControl.Name = "toolbarControl";
            this.toolbarControl.Size = new System.Drawing.Size(1020, 46);
            this.toolbarControl.TabIndex = 1;
            this.toolbarControl.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // mTabController1
            // 
            this.mTabController1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mTabController1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.mTabController1.Docking = true;
            this.mTabController1.Location = new System.Drawing.Point(2, 72);
            this.mTabController1.Margin = new System.Windows.Forms.Padding(0);
            this.mTabController1.Name = "mTabController1";
            this.mTabController1.SelectedForm = null;
            this.mTabController1.Size = new System.Drawing.Size(1020, 664);
            this.mTabController1.Splitter = false;
            this.mTabController1.TabIndex = 2;
            this.mTabController1.Visible = false;
            // 
            // _metroTools
            // 
            this._metroTools.BackColor = System.Drawing.Color.Transparent;
            this._metroTools.Location = new System.Drawing.Point(72, 50);
            this._metroTools.Margin = new System.Windows.Forms.Padding(0);
            this._metroTools.Name = "_metroTools";
            this._metroTools.Size = new System.Drawing.Size(882, 537);
            this._metroTools.TabIndex = 4;
            this._metroTools.Version = "";
            // 
            // _searchBox
            // 
            this._searchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._searchBox.BackColor = System.Drawing.Color.White;
            this._searchBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this._searchBox.Location = new System.Drawing.Point(889, 41);
            this._searchBox.Name = "_searchBox";
            this._searchBox.Size = new System.Drawing.Size(123, 17);
            this._searchBox.TabIndex = 5;
            // 
            // mRegisterBar1
            // 
            this.mRegisterBar1.AllowDrop = true;
            this.mRegisterBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mRegisterBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(126)))), ((int)(((byte)(192)))));
            this.mRegisterBar1.ForeColor = System.Drawing.Color.Black;
            this.mRegisterBar1.Location = new System.Drawing.Point(568, 37);
            this.mRegisterBar1.Margin = new System.Windows.Forms.Padding(0);
            this.mRegisterBar1.Name = "mRegisterBar1";
            this.mRegisterBar1.Size = new System.Drawing.Size(126, 21);
            this.mRegisterBar1.TabIndex = 6;
            // 
            // panelBackImage
            // 
            this.panelBackImage.Controls.Add(this.label_Edition);
            this.panelBackImage.Controls.Add(this.btnLicense);
            this.panelBackImage.Controls.Add(this.btnMore);
            this.panelBackImage.Location = new System.Drawing.Point(396, 12);
            this.panelBackImage.Name = "panelBackImage";
            this.panelBackImage.Size = new System.Drawing.Size(982, 606);
            this.panelBackImage.TabIndex = 14;
            this.panelBackImage.Visible = false;
            this.panelBackImage.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBackImage_Paint);
            // 
            // label_Edition
            // 
            this.label_Edition.AutoSize = true;
            this.label_Edition.BackColor = System.Drawing.Color.Transparent;
            this.label_Edition.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_Edition.ForeColor = System.Drawing.Color.White;
            this.label_Edition.Location = new System.Drawing.Point(372, 276);
            this.label_Edition.Name = "label_Edition";
            this.label_Edition.Size = new System.Drawing.Size(55, 13);
            this.label_Edition.TabIndex = 16;
            this.label_Edition.Text = "label1";
            this.label_Edition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLicense
            // 
            this.btnLicense.BitmapSource = ((System.Drawing.Bitmap)(resources.GetObject("btnLicense.BitmapSource")));
            this.btnLicense.FlatAppearance.BorderSize = 0;
            this.btnLicense.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLicense.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLicense.ImgButton = true;
            this.btnLicense.Location = new System.Drawing.Point(833, 554);
            this.btnLicense.Name = "btnLicense";
            this.btnLicense.ShowText = false;
            this.btnLicense.Size = new System.Drawing.Size(132, 29);
            this.btnLicense.TabIndex = 15;
            this.btnLicense.Text = "mButton1";
            this.btnLicense.TextFont = null;
            this.btnLicense.URL = null;
            this.btnLicense.UseLastClickImage = false;
            this.btnLicense.UseVisualStyleBackColor = true;
            this.btnLicense.Click += new System.EventHandler(this.btnLicense_Click);
            // 
            // btnMore
            // 
            this.btnMore.BitmapSource = ((System.Drawing.Bitmap)(resources.GetObject("btnMore.BitmapSource")));
            this.btnMore.FlatAppearance.BorderSize = 0;
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMore.ImgButton = true;
            this.btnMore.Location = new System.Drawing.Point(403, 320);
            this.btnMore.Name = "btnMore";
            this.btnMore.ShowText = false;
            this.btnMore.Size = new System.Drawing.Size(49, 17);
            this.btnMore.TabIndex = 14;
            this.btnMore.Text = "mButton1";
            this.btnMore.TextFont = null;
            this.btnMore.URL = null;
            this.btnMore.UseLastClickImage = false;
            this.btnMore.UseVisualStyleBackColor = true;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // pn_MainDesign
            // 
            this.pn_MainDesign.Controls.Add(this._metroTools);
            this.pn_MainDesign.Controls.Add(this.panelBackImage);
            this.pn_MainDesign.Location = new System.Drawing.Point(2, 96);
            this.pn_MainDesign.Name = "pn_MainDesign";
            this.pn_MainDesign.Size = new System.Drawing.Size(1020, 640);
            this.pn_MainDesign.TabIndex = 13;
            // 
            // _picGrade
            // 
            this._picGrade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._picGrade.Location = new System.Drawing.Point(687, 35);
            this._picGrade.Name = "_picGrade";
            this._picGrade.Size = new System.Drawing.Size(170, 25);
            this._picGrade.TabIndex = 14;
            this._picGrade.TabStop = false;
            // 
            // mButton1
            // 
            this.mButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(125)))), ((int)(((byte)(194)))));
            this.mButton1.BitmapSource = ((System.Drawing.Bitmap)(resources.GetObject("mButton1.BitmapSource")));
            this.mButton1.FlatAppearance.BorderSize = 0;
            this.mButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mButton1.ImgButton = true;
            this.mButton1.Location = new System.Drawing.Point(545, 35);
            this.mButton1.Name = "mButton1";
            this.mButton1.ShowText = false;
            this.mButton1.Size = new System.Drawing.Size(131, 28);
            this.mButton1.TabIndex = 15;
            this.mButton1.Text = "mButton1";
            this.mButton1.TextFont = null;
            this.mButton1.URL = null;
            this.mButton1.UseLastClickImage = false;
            this.mButton1.UseVisualStyleBackColor = false;
            this.mButton1.Visible = false;
            this.mButton1.Click += new System.EventHandler(this.mButton1_Click);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 738);
            this.Controls.Add(this.mButton1);
            this.Controls.Add(this._picGrade);
            this.Controls.Add(this.pn_MainDesign);
            this.Controls.Add(this.mRegisterBar1);
            this.Controls.Add(this._searchBox);
            this.Controls.Add(this.toolbarControl);
            this.Controls.Add(this.mTabController1);
            this.DoubleBuffered = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.ShowInTaskbar = true;
            this.Text = "alverio iPlus 교육용";
            this.OnMainContentClick += new System.EventHandler<FORM.SuperPlus.Browser.Base.MainContentClickEventAgrs>(this.ViewContainer_OnMainContentClick);
            this.Controls.SetChildIndex(this.mTabController1, 0);
            this.Controls.SetChildIndex(this.toolbarControl, 0);
            this.Controls.SetChildIndex(this._searchBox, 0);
            this.Controls.SetChildIndex(this.mRegisterBar1, 0);
            this.Controls.SetChildIndex(this.pn_MainDesign, 0);
            this.Controls.SetChildIndex(this._picGrade, 0);
            this.Controls.SetChildIndex(this.mButton1, 0);
            this.panelBackImage.ResumeLayout(false);
            this.panelBackImage.PerformLayout();
            this.pn_MainDesign.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._picGrade)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
