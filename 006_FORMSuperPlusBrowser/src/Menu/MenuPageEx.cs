/*
 * Builds a menu screen in three parts: a left column of module image buttons, a hand-painted strip
 * of mid-level tabs in midPanel, and, in menuPagePanel below, a page of grouped menu buttons for
 * the chosen tab. Menu data arrive through AddMenuItem into a map keyed by level, where level 1
 * key 0 holds the modules and each deeper level is keyed by its parent's menuKey. Setting
 * ModuleType drives the flow: MakeModlue rebuilds the module buttons, MakeMidMenu lays out the
 * tabs, CreateMenuPage builds and caches all pages of a module once, and LoadMenu swaps the chosen
 * page in. The tab last chosen for each module is kept in _dicModuleIndex, so returning to that
 * module reopens the same tab. RefreshPage clears both caches before rebuilding.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;

using Melralia.Interface.Business;

namespace FORM.SuperPlus.Browser.Menu
{
    public class MenuPageEx : Form
    {
        #region ▶ 멤버변수
        /// <summary>
        /// Fonts with suffix 3 serve three-column menu pages and those with suffix 4 serve
        /// four-column pages; the constructor creates them all and Dispose releases them.
        /// </summary>
        Font _btnFont3;
        Font _labelFont3;

        Font _btnFont4;
        Font _labelFont4;
        
        Font _midFont;
        Font _midClickedFont;

        /// <summary>
        /// These sizes are derived from the widths below inside MakeModlue, so they stay empty
        /// until it runs and change when extended-toolbar mode widens the columns.
        /// </summary>
        Size _btnSize3;
        Size _labelSize3;
        Size _panelSize3;

        Size _btnSize4;
        Size _labelSize4;
        Size _panelSize4;

        string menuType;

        private Panel midPanel;
        private Panel menuPagePanel;

        /// <summary>
        /// Width of the left module column; ResetSize offsets both panels by it, and it drops to 0
        /// in extended-toolbar mode, where module buttons are hidden.
        /// </summary>
        int _moduleWidth = 61;
        
        /// <summary>
        /// Column pitch of group panels: groups are placed at multiples of these widths, and
        /// menuPagePanel_Paint draws its separators at the same multiples.
        /// </summary>
        int _panelWidth3 = 317;
        int _panelWidth4 = 238;

        /// <summary>
        /// Row pitch of group panels; a group's top is 15 plus this value times its row number.
        /// </summary>
        int _panelHeight3 = 297;
        int _panelHeight4 = 297;

        int _labelWidth3 = 267;
        int _labelWidth4 = 242;

        int _labelHeight = 16;
        
        /// <summary>
        /// Page cache mapping module ID to mid-menu name to the page panel built for it.
        /// CreateMenuPage fills a module's entry once, and only InitMenuPage clears it.
        /// </summary>
        SortedDictionary<string, SortedDictionary<string, Panel> > _menuPanel = new SortedDictionary<string, SortedDictionary<string, Panel> >();
        SortedDictionary<string, Panel> _flowChart = new SortedDictionary<string, Panel>();

        /// <summary>
        /// Menu tree by level. Key 1 maps 0L to the module list; keys 2 to 5 map a parent's menuKey
        /// to its children (mid menus, groups, buttons, and sub-lists for buttons that are not
        /// menus themselves). Each list keeps the insertion order from AddMenuItem.
        /// </summary>
        SortedDictionary<int, SortedDictionary<long, List<Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu>>> _iplusMenuMap = new SortedDictionary<int, SortedDictionary<long, List<Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu>>>();

        Pen inlinePen1 = new Pen(Color.FromArgb(255, 255, 255));
        Pen inlinePen2 = new Pen(Color.FromArgb(255, 255, 255));
        Pen borderPen = new Pen(Color.FromArgb(211, 211, 223));
        
        /// <summary>
        /// Maps module ID to its button in the left column. MakeModlue rebuilds it; other code uses
        /// it to test whether a module is shown and to move the LastClick highlight.
        /// </summary>
        Dictionary<string, Controls.ImageButton> _moduleInfo = new Dictionary<string, Controls.ImageButton>();
        /// <summary>
        /// Y just below the last module button; OnPaint fills the column from here down.
        /// </summary>
        int _moduleEndY = 0;

        /// <summary>
        /// Origin of the first module button; SetModuleImage offsets every button from it.
        /// </summary>
        int _orgY = 0;
        int _orgX = 0;

        /// <summary>
        /// Tab height and default tab width. ResetSize sizes midPanel from the height, and
        /// MakeMidMenu uses the width unless a module has more than seven tabs.
        /// </summary>
        int _midMenuHeight = 36;
        int _midMenuWidth = 130;
        /// <summary>
        /// The close button lives inside midPanel, not in this.Controls, so MakeModlue's removal of
        /// ImageButtons leaves it in place.
        /// </summary>
        Controls.ImageButton btnQuit = new Controls.ImageButton();

        /// <summary>
        /// Tabs now shown in midPanel, with their rectangles and click and hover flags; painting
        /// and hit testing both read this list.
        /// </summary>
        public List<MidInfo> _midInfoList = new List<MidInfo>();

        /// <summary>
        /// Module and mid-menu name of the page shown now. Only LoadMenu sets them;
        /// menuPagePanel_Paint and OnEnter read them.
        /// </summary>
        string _curModlue = "";
        string _curMidName = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds whichever of FA or FB MakeModlue met last; requests for FA, FB and 자동전표처리 are
        /// routed to this ID.
        /// </summary>
        string _회계모듈이름 = "";

        /// <summary>
        /// Copies of the last shown module and tab name, which LoadModuleType and MakeMidMenu can
        /// use to reopen them; the ModuleType setter blanks both before loading.
        /// </summary>
        string _oldModule = "";
        string _oldMidName = "";

        bool _hideMoule = false;
        
        /// <summary>
        /// Last selected tab index per module; LoadMenu writes it and MakeMidMenu reads it to
        /// reopen that tab.
        /// </summary>
        Dictionary<string, int> _dicModuleIndex = new Dictionary<string,int>();
        #endregion

        #region ▶ 생성자
        /// <summary>
        /// InitializeComponent must run first because it creates midPanel and menuPagePanel, which
        /// get handlers attached below.
        /// </summary>
        public MenuPageEx()
        {
            this.InitializeComponent();

            this.AutoScaleMode = AutoScaleMode.None;

            _btnFont3 = new Font("굴림체", 9.0f);
            _labelFont3 =  new Font("굴림체", 9.0f, FontStyle.Bold);

            _btnFont4 = new Font("굴림체", 9.0f);
            _labelFont4 =  new Font("굴림체", 9.0f, FontStyle.Bold);

            _midFont = new Font("굴림체", 9.0f, FontStyle.Bold);
            _midClickedFont = new Font("굴림체", 9.0f, FontStyle.Bold);

            midPanel.Paint += new PaintEventHandler(midPanel_Paint);
            midPanel.MouseClick += new MouseEventHandler(midPanel_MouseClick);
            midPanel.MouseMove += new MouseEventHandler(midPanel_MouseMove);

            menuPagePanel.Paint += new PaintEventHandler(menuPagePanel_Paint);
            
            btnQuit.Click += new EventHandler(btnQuit_Click);
            
            this.btnQuit.ImgClick = global::FORM.SuperPlus.Browser.Properties.Resources.tab_close_click;
            this.btnQuit.ImgOver = global::FORM.SuperPlus.Browser.Properties.Resources.tab_close_over;
            this.btnQuit.ImgNormal = global::FORM.SuperPlus.Browser.Properties.Resources.tab_close_normal;
            // The close button takes the size of its normal image; ResetSize right-aligns it from
            // that width.
            this.btnQuit.Size = new System.Drawing.Size(FORM.SuperPlus.Browser.Properties.Resources.tab_close_normal.Width, FORM.SuperPlus.Browser.Properties.Resources.tab_close_normal.Height);

            midPanel.Controls.Add(btnQuit);
        }
        #endregion

        #region ▶ 초기화/리프레시
        /// <summary>
        /// Clearing both caches makes CreateMenuPage rebuild pages and makes MakeMidMenu open each
        /// module at its default tab.
        /// </summary>
        public void InitMenuPage()
        {
            _dicModuleIndex.Clear();
            _menuPanel.Clear();
        }
        /// <summary>
        /// Reassigning the current ModuleType runs the full build again on the cleared caches.
        /// </summary>
        public void RefreshPage()
        {
            InitMenuPage();
            this.ModuleType = menuType;
        }
        #endregion

        #region ▶ 속성


        /// <summary>
        /// The setter blanks the remembered module and tab, rebuilds through LoadModuleType, then
        /// invalidates the form so OnPaint redraws the module column at the new _moduleEndY.
        /// </summary>
        public string ModuleType
        {
            get { return menuType; }
            set
            {
                _oldModule = "";
                _oldMidName = "";
                menuType = value;
                LoadModuleType();

                this.Invalidate();
            }
        }

        /// <summary>
        /// Rebuilds the left module column. Returns the ID of the first module that got a visible
        /// slot, or an empty string when the menu map is empty. The widths set here are absolute
        /// values, so repeated calls in extended-toolbar mode do not keep growing them.
        /// </summary>
        public string MakeModlue()
        {
            if (MainForm._extensionToolBar)
            {
                _panelWidth3 = 317 + 20;
                _panelWidth4 = 238 + 20;

                _labelWidth3 = 267 + 20;
                _labelWidth4 = 242 + 20;

                _moduleWidth = 0;
                
                this.ResetSize();
            }

            // With default widths, three-column buttons are 317 - 38 = 279 by 20 and four-column
            // buttons are 238 - 10 = 228 by 18.
            _btnSize3 = new Size(_panelWidth3 - 20 - 18, 20);
            _btnSize4 = new Size(_panelWidth4 - 10, 18);

            _labelSize3 = new Size(_labelWidth3, _labelHeight);
            _labelSize4 = new Size(_labelWidth4, _labelHeight);

            _panelSize3 = new Size(_panelWidth3, _panelHeight3);
            _panelSize4 = new Size(_panelWidth4, _panelHeight4);
            
            // The i-- after RemoveAt keeps the index on the control that slid into the removed
            // slot, so adjacent module buttons are not skipped.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i] is Controls.ImageButton)
                {
                    this.Controls.RemoveAt(i);
                    i--;
                }
            }

            _moduleInfo.Clear();

            _moduleEndY = 0;

            // An empty map returns here with no buttons and _moduleEndY at 0, so OnPaint fills the
            // whole column.
            if (_iplusMenuMap.Count == 0)
                return "";
            else
            {
                #region
                int y = 0;

                bool 출력여부인변 = false;

                int cnt = 0;

                string module = "";

                // Each module button is 64 pixels tall, and the buttons stack with no gap.
                int height = 60 + 4;

                // The buttons come from the tool bar's own level-1 list rather than from
                // _iplusMenuMap; the map only decides whether this loop runs.
                foreach (Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu menu1 in Framework.MainFrame._menuToolBar.IPlusToolStripMenu[1][0L])
                {
                    // Only these eleven module IDs can get a button; every other ID is skipped.
                    if (menu1.moduleID != "FS" && menu1.moduleID != "FA" && menu1.moduleID != "FB" && menu1.moduleID != "FW" && menu1.moduleID != "FC" && menu1.moduleID != "FL" && menu1.moduleID != "FR" && menu1.moduleID != "FH" && menu1.moduleID != "FP" && menu1.moduleID != "FX" && menu1.moduleID != "FD")
                        continue;

                    string temp1 = menu1.moduleID;

                    // Seeing FA or FB enables the extra 자동전표처리 button below and records which of
                    // the two accounting IDs is present.
                    if (temp1 == "FA" || temp1 == "FB")
                    {
                        출력여부인변 = true;
                        _회계모듈이름 = temp1;
                    }
                    Controls.ImageButton btnTSButton = new Controls.ImageButton();
                    btnTSButton.Text = menu1.menuName;
                    btnTSButton.Name = menu1.moduleID;
                    btnTSButton.Tag = menu1;

                    btnTSButton.Click += new EventHandler(tsButton_Click);
                    
                    // In extended-toolbar mode, buttons are still built and registered but stay
                    // hidden.
                    if (MainForm._extensionToolBar)
                    {
                        btnTSButton.Visible = false;
                    }

                    // FS gets a button object, but that button is never registered or added.
                    if (temp1 != "FS")
                    {
                        // The company's 법인개인구분 value hides FR when it is "0" and hides FC when it
                        // is "1".
                        if (Framework.MainFrame.LoginUser.회사.법인개인구분 == "0" && temp1 == "FR")
                            continue;
                        if (Framework.MainFrame.LoginUser.회사.법인개인구분 == "1" && temp1 == "FC")
                            continue;
                       
                        // cnt is the slot of the next visible button, so a skipped module leaves
                        // no gap in the column.
                        SetModuleImage(temp1, btnTSButton, cnt, height, ref y);

                        // Modules that get no image in SetModuleImage, such as FL, are dropped
                        // here. The first module kept becomes the return value.
                        if (btnTSButton.ImgNormal != null)
                        {
                            if (module == "")
                            {
                                module = temp1;
                            }

                            // Dictionary.Add throws on a repeated key, so each module ID must
                            // appear only once in the source list.
                            _moduleInfo.Add(temp1, btnTSButton);
                            this.Controls.Add(btnTSButton);

                            cnt++;
                        }
                    }
                }

                string[] moduleName = { "자동전표처리", "service" };
                string[] moduleLabel = { "자동전표처리" ,"서비스" };

                // Only index 0 is visited, so the 자동전표처리 button is the only extra button, and it
                // is added only when FA or FB was seen.
                for (int i = 0; i < 1; i++)
                {
                    if (i == 0 && !출력여부인변)
                        continue;
                    Controls.ImageButton tsButton = new Controls.ImageButton();

                    tsButton.Text = moduleLabel[i];
                    tsButton.Name = moduleName[i];

                    tsButton.Click += new EventHandler(tsButton_Click);

                    // cnt++ puts this button in the slot right after the last module button.
                    SetModuleImage(moduleName[i], tsButton, cnt++, height, ref y);

                    _moduleInfo.Add(moduleName[i], tsButton);
                    this.Controls.Add(tsButton);

                    if (MainForm._extensionToolBar)
                    {
                        tsButton.Visible = false;
                    }
                }

                // y is the top offset of the last placed button, so adding one height gives its
                // bottom edge. With three buttons, y = 2 × 64 = 128 and _moduleEndY = 192.
                _moduleEndY = y + height;
                
                return module;
                #endregion
            }
        }

        /// <summary>
        /// Assigns the five state images for a module ID; the select image reuses the click image.
        /// When images exist, the button is sized 61 wide and placed at slot cnt. For FL, FM or any
        /// unknown ID, neither the button nor y changes, so the caller's y still reflects the last
        /// placed button.
        /// </summary>
        public void SetModuleImage(string moduleName, Controls.ImageButton tsButton, int cnt, int height, ref int y)
        {
            Image normal = null;
            Image over = null;
            Image click = null;
            Image select = null;
            Image disable = null;

            // 업무모듈 버튼매핑...
            switch (moduleName)
            {
                case "FA":
                case "FB":
                    normal = global::FORM.SuperPlus.Browser.Properties.Resources.btn_01_normal;
                    over = global::FORM.SuperPlus.Browser.Properties.Resources.btn_01_over;
                    click = global::FORM.SuperPlus.Browser.Properties.Resources.btn_01_click;
                    disable = global::FORM.SuperPlus.Browser.Properties.Resources.btn_01_disable;
                    select = global::FORM.SuperPlus.Browser.Properties.Resources.btn_01_click;
                    break;

                case "FW":
                    normal = global::FORM.SuperPlus.Browser.Properties.Resources.btn_02_normal;
                    over = global::FORM.SuperPlus.Browser.Properties.Resources.btn_02_over;
                    click= global::FORM.SuperPlus.Browser.Properties.Resources.btn_02_click;
                    disable = global::FORM.SuperPlus.Browser.Properties.Resources.btn_02_disable;
                    select = global::FORM.SuperPlus.Browser.Properties.Resources.btn_02_click;
                    break;

                case "FC":
                    normal = global::FORM.SuperPlus.Browser.Properties.Resources.btn_05_normal;
                    over = global::FORM.SuperPlus.Browser.Properties.Resources.btn_05_over;
                    click = global::FORM.SuperPlus.Browser.Properties.Resources.btn_05_click;
                    disable = global::FORM.SuperPlus.Browser.Properties.Resources.btn_05_disable;
                    select = global::FORM.SuperPlus.Browser.Properties.Resources.btn_05_click;
                    break;

                case "FR":
                    normal = global::FORM.SuperPlus.Browser.Properties.Resources.btn_07_normal;
                    over = global::FORM.SuperPlus.Browser.Properties.Resources.btn_07_over;
                    click = global::FORM.SuperPlus.Browser.Properties.Resources.btn_07_click;
                    disable = global::FORM.SuperPlus.Browser.Properties.Resources.btn_07_disable;
                    select = global::FORM.SuperPlus.Browser.Properties.Resources.btn_07_click;
                    break;

                case "FH":
                    normal = global::FORM.SuperPlus.Browser.Properties.Resources.btn_04_normal;
                    over = global::FORM.SuperPlus.Browser.Properties.Resources.btn_04_over;
                    click = global::FORM.SuperPlus.Browser.Properties.Resources.btn_04_click;
                    disable = global::FORM.SuperPlus.Browser.Properties.Resources.btn_04_disable;
                    select = global::FORM.SuperPlus.Browser.Properties.Resources.btn_04_click;
                    break;

                case "FP":
                    normal = global::FORM.SuperPlus.Browser.Properties.Resources.btn_09_normal;
                    over = global::FORM.SuperPlus.Browser.Properties.Resources.btn_09_over;
                    click = global::FORM.SuperPlus.Browser.Properties.Resources.btn_09_click;
                    disable = global::FORM.SuperPlus.Browser.Properties.Resources.btn_09_disable;
                    select = global::FORM.SuperPlus.Browser.Properties.Resources.btn_09_click;
                    break;

                case "FX":
                    normal = global::FORM.SuperPlus.Browser.Properties.Resources.btn_06_normal;
                    over = global::FORM.SuperPlus.Browser.Properties.Resources.btn_06_over;
                    click = global::FORM.SuperPlus.Browser.Properties.Resources.btn_06_click;
                    disable = global::FORM.SuperPlus.Browser.Properties.Resources.btn_06_disable;
                    select = global::FORM.SuperPlus.Browser.Properties.Resources.btn_06_click;
                    break;
                case "FD":
                    normal = global::FORM.SuperPlus.Browser.Properties.Resources.btn_03_normal;
                    over = global::FORM.SuperPlus.Browser.Properties.Resources.btn_03_over;
                    click = global::FORM.SuperPlus.Browser.Properties.Resources.btn_03_click;
                    disable = global::FORM.SuperPlus.Browser.Properties.Resources.btn_03_disable;
                    select = global::FORM.SuperPlus.Browser.Properties.Resources.btn_03_click;
                    break;
                case "FL":
                case "FM":
                    break;
                case "자동전표처리":
                    normal = global::FORM.SuperPlus.Browser.Properties.Resources.btn_08_normal;
                    over = global::FORM.SuperPlus.Browser.Properties.Resources.btn_08_over;
                    click = global::FORM.SuperPlus.Browser.Properties.Resources.btn_08_click;
                    disable = global::FORM.SuperPlus.Browser.Properties.Resources.btn_08_disable;
                    select = global::FORM.SuperPlus.Browser.Properties.Resources.btn_08_click;
                    break;
                default:
                    break;
            }

            // 이미지가 있으면 버튼표시해줌...
            if (normal != null)
            {
                tsButton.ImgClick = click;
                tsButton.ImgNormal = normal;
                tsButton.ImgOver = over;
                tsButton.ImgDisable = disable;
                tsButton.ImgSelect = select;

                tsButton.Size = new Size(61, height);

                // For example, slot 2 with height 64 gives y = 128, and the button lands at
                // (_orgX, _orgY + 128).
                y = cnt * height;

                tsButton.Location = new Point(_orgX, _orgY + y);
            }
        }

        /// <summary>
        /// The button's Name holds the module ID. Passing false means _oldMidName is not applied,
        /// so the tab still comes from _dicModuleIndex or the defaults.
        /// </summary>
        void tsButton_Click(object sender, EventArgs e)
        {
            Controls.ImageButton tsButton = (Controls.ImageButton)sender;
            string moduleType = tsButton.Name;

            MakeMidMenu(moduleType, false);

            // Only FC turns on the main frame's link button; every other module turns it off.
            if (moduleType == "FC")
            {
                Framework.MainFrame.EnableBubinLinkButton(true);
            }
            else
            {
                Framework.MainFrame.EnableBubinLinkButton(false);
            }

            // Only the clicked button is flagged LastClick, which clears the highlight on the
            // button chosen before.
            foreach (string key in _moduleInfo.Keys)
            {
                if (_moduleInfo[key] == tsButton)
                {
                    this._moduleInfo[key].LastClick = true;
                }
                else
                {
                    this._moduleInfo[key].LastClick = false;
                }
            }
        }
        #endregion

        #region ▶ 중메뉴/메뉴페이지
        /// <summary>
        /// Picks the module to open. The default is the first built module; a non-empty menuType
        /// overrides it, with FA and FB mapped to the accounting ID actually present.
        /// </summary>
        private void LoadModuleType()
        {
            string module = MakeModlue();

            if (menuType != null && menuType != "")
            {
                module = menuType;

                if (menuType == "FA" || menuType == "FB")
                    module = _회계모듈이름;
            }

            bool applyOldMidMenu = false;

            // A remembered module that still has a button takes over, except FA and FB, which keep
            // the mapping above. In either case its remembered tab name is applied.
            if (_oldModule != "")
            {
                if (_moduleInfo.ContainsKey(_oldModule))
                {
                    if (_oldModule != "FA" && _oldModule != "FB")
                        module = _oldModule;

                    applyOldMidMenu = true;
                }
            }

            MakeMidMenu(module, applyOldMidMenu);

            // The chosen module's button gets the highlight; an ID with no button, such as FL,
            // leaves every button unhighlighted.
            if (_moduleInfo.ContainsKey(module))
                _moduleInfo[module].LastClick = true;

            // Re-lays out the panels after the rebuild, using the current _moduleWidth.
            ResetSize();
        }

        /// <summary>
        /// Rebuilds the tab list for a module, makes sure its pages exist, chooses one tab and
        /// shows its page. The index is chosen as follows: the module's remembered index, else the
        /// FLOW tab for FW, else 0. 자동전표처리 forces index 1, an out-of-range index falls back to 0,
        /// and when bApplyOldMidMenu is set, a tab whose text equals _oldMidName wins.
        /// </summary>
        private void MakeMidMenu(string module, bool bApplyOldMidMenu)
        {
            _midInfoList.Clear();

            int x = 0;
            bool selectFlowChart = false;
            int selIndex = 0;

            if (_dicModuleIndex.ContainsKey(module))
                selIndex = _dicModuleIndex[module];
            else if (module == "FW")
                selectFlowChart = true;

            bool b자동전표처리모듈 = false;

            if (module == "자동전표처리")
            {
                module = _회계모듈이름;
                b자동전표처리모듈 = true;
            }

            // The Graphics object is only used to measure tab text, and it is disposed on both
            // exit paths.
            Graphics g = this.CreateGraphics();

            if (!_iplusMenuMap.ContainsKey(1))
            {
                g.Dispose();
                return;
            }

            // _iplusMenuMap[2] is read without a check, so level 2 must exist whenever level 1
            // does.
            foreach (Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu menu1 in _iplusMenuMap[1][0L])
            {
                if (menu1.moduleID != module)
                    continue;

                this.SuspendLayout();

                if (_iplusMenuMap[2].ContainsKey(menu1.menuKey))
                {
                    bool hasFlowChart = false;
                    // midCount counts every child, including a tab skipped below, so the width
                    // rule uses the raw count.
                    int midCount = _iplusMenuMap[2][menu1.menuKey].Count;

                    foreach (Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu menu2 in _iplusMenuMap[2][menu1.menuKey])
                    {
                        string text = menu2.menuName;

                        if (!MainForm._성실신고메인 && menu1.moduleID == "FR" && text == "성실신고관련컨설팅")
                            continue;

                        MidInfo info = new MidInfo();
                        info.menu = menu2;
                        info.text = text;

                        int width = _midMenuWidth;
                        // With more than seven tabs, each tab is sized to its text plus 25 pixels
                        // so more fit in the strip; otherwise every tab is 130 wide.
                        if (midCount > 7)
                            width = (int)g.MeasureString(text, _midFont).Width + 25;

                        // Tabs start 3 pixels in, past the painted border, and sit 2 apart to
                        // leave room for the separator lines, so 130-wide tabs fall at x = 3, 135,
                        // 267.
                        info.rc = new Rectangle(3 + x, 3, width, _midMenuHeight);
                        info.clikced = false;
                        _midInfoList.Add(info);

                        x += width + 2;

                        if (menu1.moduleID == "FW")
                            hasFlowChart = true;
                    }

                    // The FLOW tab is appended last and matches the "FLOW" page that
                    // CreateMenuPage adds for FW.
                    if (MainForm._useWFlowChart)
                    {
                        if (hasFlowChart)
                        {
                            Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu flowMenu = new Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu();
                            flowMenu.moduleID = "FW";
                            flowMenu.menuName = "FLOW";

                            MidInfo flowInfo = new MidInfo();
                            flowInfo.menu = flowMenu;
                            flowInfo.text = "업무흐름도";

                            int width = _midMenuWidth;
                            if (midCount > 7)
                                width = (int)g.MeasureString(flowInfo.text, _midFont).Width + 25;

                            flowInfo.rc = new Rectangle(3 + x, 3, width, _midMenuHeight);
                            flowInfo.clikced = false;
                            _midInfoList.Add(flowInfo);

                            // For FW with no remembered index, the FLOW tab is preselected.
                            if (selectFlowChart)
                                selIndex = _midInfoList.Count - 1;
                        }
                    }
                }

                this.ResumeLayout();
            }

            g.Dispose();

            CreateMenuPage(module);

            if (_midInfoList.Count > 0)
            {
                // 자동전표처리 preselects the second tab when there is one and ignores any remembered
                // index.
                if (b자동전표처리모듈 && _midInfoList.Count > 1)
                    selIndex = 1;

                // A remembered index beyond the current tab count falls back to the first tab.
                if (selIndex >= _midInfoList.Count)
                    selIndex = 0;

                // MidInfo must be a reference type, since assigning a field through the list
                // indexer below would not compile for a struct; flags set on selInfo therefore
                // reach the list.
                MidInfo selInfo = _midInfoList[selIndex];
                selInfo.clikced = true;

                // Matching is by displayed text; on a hit, the preselected tab is cleared and the
                // matching tab is flagged instead.
                if (bApplyOldMidMenu && _oldMidName != "")
                {
                    for (int i = 0; i < _midInfoList.Count; i++)
                    {
                        if (_midInfoList[i].text == _oldMidName)
                        {
                            if (selIndex >= 0)
                                _midInfoList[selIndex].clikced = false;

                            selIndex = i;
                            _midInfoList[selIndex].clikced = true;
                            break;
                        }
                    }
                }

                // The module ID comes from the preselected tab, while the index may have moved to
                // the remembered tab.
                LoadMenu(selInfo.menu.moduleID, selIndex, b자동전표처리모듈);
            }

            midPanel.Invalidate();
        }

        /// <summary>
        /// Makes tab nIndex current. It records the index for the module, updates the current and
        /// remembered module and tab names (MainForm._curModule too), and swaps the cached page
        /// into menuPagePanel. The page must already exist in _menuPanel under that module and the
        /// tab's menuName, or the indexer throws KeyNotFoundException.
        /// </summary>
        private void LoadMenu(string strModule, int nIndex, bool b자동전표처리모듈)
        {
            MidInfo info = _midInfoList[nIndex];

            // In 자동전표처리 mode the forced index is not stored, so the accounting module keeps its
            // own remembered tab.
            if (!b자동전표처리모듈)
            {
                if (_dicModuleIndex.ContainsKey(strModule))
                    _dicModuleIndex[strModule] = nIndex;
                else
                    _dicModuleIndex.Add(strModule, nIndex);
            }

            MainForm._curModule = _curModlue = strModule;
            _curMidName = info.menu.menuName;

            _oldModule = _curModlue;
            _oldMidName = _curMidName;

            // Clear only detaches the previous page; that page stays in _menuPanel and is reused
            // later.
            menuPagePanel.Controls.Clear();
            menuPagePanel.Controls.Add(_menuPanel[strModule][info.menu.menuName]);
        }

        /// <summary>
        /// Paints the tab strip: the background, a 3-pixel border on top, left and right, and a
        /// line under the tabs. Each tab is then drawn in its state color, followed by two
        /// separator lines that fill the 2-pixel gap to its right. The selected tab is one pixel
        /// taller and has a 10×5 pointer centered beneath it.
        /// </summary>
        private void midPanel_Paint(object sender, PaintEventArgs e)
        {
            using (Brush backBrush = new SolidBrush(Color.FromArgb(147, 173, 232)))
            {
                e.Graphics.FillRectangle(backBrush, 0, 0, midPanel.Width - btnQuit.Width - 3, midPanel.Height - 5);
            }

            using (Brush quitBrush = new SolidBrush(Color.FromArgb(147, 173, 232)))
            {
                e.Graphics.FillRectangle(quitBrush, midPanel.Width - btnQuit.Width - 3, 0, btnQuit.Width, midPanel.Height - 5);
            }

            using (Pen linePen = new Pen(Color.FromArgb(147, 173, 232), 1f))
            {
                e.Graphics.DrawLine(linePen, 0, 0, midPanel.Width, 0);
                e.Graphics.DrawLine(linePen, 0, 1, midPanel.Width, 1);
                e.Graphics.DrawLine(linePen, 0, 2, midPanel.Width, 2);

                e.Graphics.DrawLine(linePen, 0, 0, 0, midPanel.Height);
                e.Graphics.DrawLine(linePen, 1, 0, 1, midPanel.Height);
                e.Graphics.DrawLine(linePen, 2, 0, 2, midPanel.Height);

                e.Graphics.DrawLine(linePen, midPanel.Width - 3, 0, midPanel.Width - 3, midPanel.Height);
                e.Graphics.DrawLine(linePen, midPanel.Width - 2, 0, midPanel.Width - 2, midPanel.Height);
                e.Graphics.DrawLine(linePen, midPanel.Width - 1, 0, midPanel.Width - 1, midPanel.Height);

                // _midMenuHeight + 3 is the bottom edge of the tabs, which start at y = 3, so the
                // line sits at y = 39.
                e.Graphics.DrawLine(linePen, 0, _midMenuHeight + 3, midPanel.Width, _midMenuHeight + 3);
            }

            foreach (MidInfo info in _midInfoList)
            {
                if (info.clikced)
                {
                    using (Brush clickBrush = new SolidBrush(Color.FromArgb(48, 89, 184)))
                    {
                        e.Graphics.FillRectangle(clickBrush, info.rc.X, info.rc.Y, info.rc.Width, info.rc.Height + 1);
                        // A 130-wide tab at x = 3 gets its pointer at x = 3 + (130 - 10) / 2 = 63,
                        // y = 39.
                        DrawTriangle(e.Graphics, info.rc.X + (info.rc.Width - 10) / 2, info.rc.Y + info.rc.Height, 10, 5, Color.FromArgb(48, 89, 184));
                    }

                    SizeF size = e.Graphics.MeasureString(info.text, _midClickedFont);
                    // Centering uses the measured text size: the offset is half the leftover width
                    // and height inside the tab rectangle.
                    e.Graphics.DrawString(info.text, _midClickedFont, Brushes.White, info.rc.X + (info.rc.Width - size.Width) / 2f, info.rc.Y + (info.rc.Height - size.Height) / 2f);
                }
                else
                {
                    if (info.hover)
                    {
                        using (Brush hoverBrush = new SolidBrush(Color.FromArgb(194, 212, 247)))
                        {
                            e.Graphics.FillRectangle(hoverBrush, info.rc.X, info.rc.Y, info.rc.Width, info.rc.Height);
                        }
                    }
                    else
                    {
                        using (Brush normalBrush = new SolidBrush(Color.FromArgb(217, 228, 250)))
                        {
                            e.Graphics.FillRectangle(normalBrush, info.rc.X, info.rc.Y, info.rc.Width, info.rc.Height);
                        }
                    }

                    SizeF size = e.Graphics.MeasureString(info.text, _midFont);

                    using (Brush textBrush = new SolidBrush(Color.FromArgb(94, 99, 111)))
                    {
                        e.Graphics.DrawString(info.text, _midFont, textBrush, info.rc.X + (info.rc.Width - size.Width) / 2f, info.rc.Y + (info.rc.Height - size.Height) / 2f);
                    }
                }

                using (Pen sepPen = new Pen(Color.FromArgb(147, 173, 232)))
                {
                    e.Graphics.DrawLine(sepPen, info.rc.X + info.rc.Width, info.rc.Y, info.rc.X + info.rc.Width, info.rc.Y + info.rc.Height);
                    e.Graphics.DrawLine(sepPen, info.rc.X + info.rc.Width + 1, info.rc.Y, info.rc.X + info.rc.Width + 1, info.rc.Y + info.rc.Height);
                }
            }
        }

        /// <summary>
        /// Draws a downward-pointing triangle whose flat side runs along y from x to x + width,
        /// with its tip at (x + width / 2, y + height). Filling and then outlining in the same
        /// color keeps the edge pixels solid.
        /// </summary>
        public void DrawTriangle(Graphics g, int x, int y, int width, int height, Color color)
        {
            Point[] points = new Point[3];

            points[0].X = x;
            points[0].Y = y;

            points[1].X = x + width;
            points[1].Y = y;

            points[2].X = x + width / 2;
            points[2].Y = y + height;

            using (Brush brush = new SolidBrush(color))
            {
                g.FillPolygon(brush, points);
            }

            using (Pen pen = new Pen(color))
            {
                g.DrawPolygon(pen, points);
            }
        }

        /// <summary>
        /// Hit-tests every tab: the tab under the cursor is selected and its page loaded, and every
        /// other tab is cleared. A click outside all tabs therefore clears every highlight while
        /// the current page stays shown.
        /// </summary>
        private void midPanel_MouseClick(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < _midInfoList.Count; i++)
            {
                MidInfo info = _midInfoList[i];

                if (info.rc.Contains(e.X, e.Y))
                {
                    info.clikced = true;
                    // Passing false means a tab clicked while in 자동전표처리 mode is stored as the
                    // accounting module's remembered index.
                    LoadMenu(info.menu.moduleID, i, false);
                }
                else
                {
                    info.clikced = false;
                }
            }

            midPanel.Invalidate();
        }

        /// <summary>
        /// Only tabs whose hover state flipped are invalidated, which keeps repaints small while
        /// the mouse moves.
        /// </summary>
        private void midPanel_MouseMove(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < _midInfoList.Count; i++)
            {
                MidInfo info = _midInfoList[i];
                bool oldHover = info.hover;

                if (info.rc.Contains(e.X, e.Y))
                    info.hover = true;
                else
                    info.hover = false;

                if (oldHover != info.hover)
                    midPanel.Invalidate(info.rc);
            }
        }

        /// <summary>
        /// Builds all pages of a module once and caches them in _menuPanel; it returns at once for
        /// an empty map or a module already cached. The cache entry is created before the loops, so
        /// a module with no level-2 menus still counts as built.
        /// </summary>
        private void CreateMenuPage(string strModule)
        {
            if (_iplusMenuMap.Count == 0)
                return;

            if (_menuPanel.ContainsKey(strModule))
                return;

            Graphics g = this.CreateGraphics();

            _menuPanel[strModule] = new SortedDictionary<string, Panel>();

            short 사용여부_증빙 = 1;

            foreach (Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu menu1 in _iplusMenuMap[1][0L])
            {
                string module = menu1.moduleID;
                long menuKey = menu1.menuKey;

                if (module != strModule)
                    continue;

                if (!_iplusMenuMap[2].ContainsKey(menuKey))
                    continue;

                foreach (Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu menu2 in _iplusMenuMap[2][menuKey])
                {
                    MakeMenuPageUnit(module, g, menu2, _menuPanel[menu1.moduleID], 사용여부_증빙);
                }

                // FW also gets a "FLOW" page that hosts the flow-chart control with its own clone
                // of the workspace context; menu requests from it come back through
                // flowControl_DzMessage.
                if (menu1.moduleID == "FW")
                {
                    Panel flowPanel = new Panel();
                    flowPanel.Size = new Size(menuPagePanel.Width - 3, 568);

                    FlowChartMain.SuperPlus.FCMainContols flowControl = new FlowChartMain.SuperPlus.FCMainContols();
                    flowControl.Dock = DockStyle.None;
                    flowControl.Location = new Point(2, 3);
                    flowControl.WorkspaceContext = ((IWorkspaceContextContainer)Melralia.Fuzzy.Framework.FuzzyFramework.Workspace).WorkspaceContext.Clone();
                    flowControl.DzMessage += new EventHandler<Melralia.Fuzzy.Windows.Interface.DzMessageEventArg>(flowControl_DzMessage);
                    flowControl.InitMenu();

                    flowPanel.Controls.Add(flowControl);

                    _menuPanel[menu1.moduleID]["FLOW"] = flowPanel;
                }
            }

            // FC pages also include FL's 연결세무조정 page, stored in FC's own dictionary.
            if (strModule == "FC")
            {
                foreach (Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu menu1 in _iplusMenuMap[1][0L])
                {
                    string module = menu1.moduleID;
                    long menuKey = menu1.menuKey;

                    if (module != "FL")
                        continue;

                    if (!_iplusMenuMap[2].ContainsKey(menuKey))
                        continue;

                    foreach (Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu menu2 in _iplusMenuMap[2][menuKey])
                    {
                        if (menu2.menuName == "연결세무조정")
                        {
                            MakeMenuPageUnit(module, g, menu2, _menuPanel["FC"], 사용여부_증빙);
                        }
                    }
                }
            }

            g.Dispose();
        }

        /// <summary>
        /// Builds one page for a mid menu. Each level-3 group with at least one level-4 item
        /// becomes a titled group panel of stacked buttons. The page is stored in menuPanel under
        /// the mid menu's name. Levels 3 and 4 are read without a level check, so both must exist
        /// in the map.
        /// </summary>
        private void MakeMenuPageUnit(string module, Graphics g, Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu menu2, SortedDictionary<string, Panel> menuPanel, short 사용여부_증빙)
        {
            Panel pagePanel = new Panel();
            pagePanel.Size = new Size(menuPagePanel.Width, 590);

            if (_iplusMenuMap[3].ContainsKey(menu2.menuKey))
            {
                int groupIndex = 0;

                foreach (Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu menu3 in _iplusMenuMap[3][menu2.menuKey])
                {
                    // Groups with no buttons are skipped without advancing groupIndex, so the
                    // remaining groups pack together with no empty cells.
                    if (!_iplusMenuMap[4].ContainsKey(menu3.menuKey) || _iplusMenuMap[4][menu3.menuKey].Count == 0)
                        continue;

                    int top = 15;

                    Panel groupPanel = new Panel();
                    Label groupLabel = new Label();

                    Size labelSize;
                    Size btnSize;

                    bool threeColumns = true;

                    // Groups of FA, FB, FW, FH, FP and FD use three 317-wide columns; all other
                    // modules use four 238-wide columns. For example, group 4 in three columns is
                    // column 1, row 1, placed at (320, 312).
                    if (menu3.moduleID == "FA" || menu3.moduleID == "FB" || menu3.moduleID == "FW" || menu3.moduleID == "FH" || menu3.moduleID == "FP" || menu3.moduleID == "FD")
                    {
                        groupPanel.Location = new Point(groupIndex % 3 * _panelWidth3 + 3, top + _panelHeight3 * (groupIndex / 3));

                        // Groups past the first row are 100 pixels taller than the 297-pixel row
                        // pitch.
                        if (groupIndex / 3 != 0)
                            groupPanel.Size = new Size(_panelSize3.Width, _panelSize3.Height + 100);
                        else
                            groupPanel.Size = _panelSize3;

                        labelSize = _labelSize3;
                        btnSize = _btnSize3;
                    }
                    else
                    {
                        // For example, group 5 in four columns is column 1, row 1, placed at (242,
                        // 312).
                        groupPanel.Location = new Point(groupIndex % 4 * _panelWidth4 + 4, top + _panelHeight4 * (groupIndex / 4));
                        groupPanel.Size = _panelSize4;

                        labelSize = _labelSize4;
                        btnSize = _btnSize4;

                        threeColumns = false;
                    }

                    groupLabel.Size = labelSize;
                    groupLabel.Text = menu3.menuName;
                    groupLabel.Font = threeColumns ? _labelFont3 : _labelFont4;

                    // FC and FR put the group title at x = 5; other modules indent it to 50 in
                    // three columns or 16 in four.
                    if (module != "FC" && module != "FR")
                        groupLabel.Location = new Point(threeColumns ? 50 : 16, 0);
                    else
                        groupLabel.Location = new Point(5, 0);

                    groupLabel.ForeColor = Color.FromArgb(94, 144, 229);
                    groupLabel.BackColor = Color.Transparent;
                    groupLabel.TextAlign = ContentAlignment.TopLeft;
                    groupLabel.Margin = Padding.Empty;
                    groupLabel.Padding = Padding.Empty;

                    groupPanel.Controls.Add(groupLabel);

                    int btnIndex = 0;

                    foreach (Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu menu4 in _iplusMenuMap[4][menu3.menuKey])
                    {
                        // When 사용여부_증빙 is 0, these three menu IDs are left out; btnIndex is not
                        // advanced, so the later buttons close the gap.
                        if (사용여부_증빙 == 0 && (menu4.menuID == "FADM0115" || menu4.menuID == "FADM0116" || menu4.menuID == "FADM0120"))
                            continue;

                        // Buttons start 9 pixels under the 16-pixel title and stack by button
                        // height; the third button in a three-column group sits at y = 25 + 2 × 20
                        // = 65.
                        int btnTop = labelSize.Height + 9;

                        Controls.mMenuButton btn = new Controls.mMenuButton();
                        btn.Font = threeColumns ? _btnFont3 : _btnFont4;
                        btn.Tag = menu4;
                        btn.Name = menu4.menuName;
                        btn.Text = menu4.menuName;
                        btn.Size = btnSize;
                        btn.Location = new Point(threeColumns ? 32 : 0, btnTop + btnIndex * btnSize.Height);
                        btn.TextAlign = ContentAlignment.TopLeft;
                        btn.Padding = new Padding(btn.Padding.Left, btn.Padding.Top + 3, btn.Padding.Right, btn.Padding.Bottom);
                        btn.AutoSize = false;

                        if (module != "FC" && module != "FR")
                        {
                            btn.PrefixSpace = 18;
                            btn.PrefixImage = global::FORM.SuperPlus.Browser.Properties.Resources.dot_gray;
                        }
                        else
                        {
                            btn.PrefixSpace = 8;
                            btn.PrefixImage = global::FORM.SuperPlus.Browser.Properties.Resources.dot_gray;
                        }

                        btn.MouseHoverForeColor = Color.FromArgb(0, 0, 0);
                        btn.MouseLeaveForeColor = Color.FromArgb(0, 0, 0);

                        btn.MouseHoverBackColor = Color.FromArgb(197, 209, 233);
                        btn.MouseLeaveBackColor = Color.FromArgb(255, 255, 255);

                        btn.MouseLastForeColor = Color.FromArgb(255, 255, 255);
                        btn.MouseLastBackColor = Color.FromArgb(93, 122, 182);

                        btn.ForeColor = btn.MouseLeaveForeColor;

                        // These two menu IDs get grey text on a grey hover and a pale resting
                        // background instead of the default colors.
                        if (menu4.menuID == "FRIU0120" || menu4.menuID == "FRIU0121")
                        {
                            btn.MouseHoverForeColor = Color.FromArgb(195, 195, 195);
                            btn.MouseHoverBackColor = Color.FromArgb(104, 104, 104);
                            btn.MouseLeaveForeColor = Color.FromArgb(195, 195, 195);
                            btn.MouseLeaveBackColor = Color.FromArgb(236, 240, 252);
                        }

                        // Text is measured with _btnFont4 in both layouts; a label wider than the
                        // button gets a tooltip unless the button already shows an ellipsis.
                        SizeF textSize = g.MeasureString(menu4.menuName, _btnFont4);
                        if (textSize.Width > btn.Width && !btn.AutoEllipsis)
                            btn.ToolTip = true;

                        btn.RunMenu += new EventHandler(btn_RunMenu);

                        if (menu4.bMenu)
                            btn.Enabled = true;

                        // A button that is not a menu itself but has level-5 children carries them
                        // as ListMenu and shows ▶ after its text.
                        if (!menu4.bMenu && _iplusMenuMap[5].ContainsKey(menu4.menuKey))
                        {
                            btn.ListMenu = _iplusMenuMap[5][menu4.menuKey];
                            btn.Text = string.Format("{0}  ▶", btn.Text);
                        }

                        groupPanel.Controls.Add(btn);

                        btnIndex++;
                    }

                    pagePanel.Controls.Add(groupPanel);

                    groupIndex++;
                }
            }

            // Uses indexer assignment rather than Add, so a repeated mid-menu name replaces the
            // earlier page.
            menuPanel[menu2.menuName] = pagePanel;
        }

        /// <summary>
        /// Draws a 3-pixel border on the left, right and bottom, since the tab strip closes the
        /// top. It then draws light column separators from y = 50 down to the form height minus 61.
        /// </summary>
        private void menuPagePanel_Paint(object sender, PaintEventArgs e)
        {
            using (Pen borderLinePen = new Pen(Color.FromArgb(147, 173, 232)))
            {
                e.Graphics.DrawLine(borderLinePen, 0, 0, 0, menuPagePanel.Height);
                e.Graphics.DrawLine(borderLinePen, 1, 0, 1, menuPagePanel.Height);
                e.Graphics.DrawLine(borderLinePen, 2, 0, 2, menuPagePanel.Height);

                e.Graphics.DrawLine(borderLinePen, menuPagePanel.Width - 3, 0, menuPagePanel.Width - 3, menuPagePanel.Height);
                e.Graphics.DrawLine(borderLinePen, menuPagePanel.Width - 2, 0, menuPagePanel.Width - 2, menuPagePanel.Height);
                e.Graphics.DrawLine(borderLinePen, menuPagePanel.Width - 1, 0, menuPagePanel.Width - 1, menuPagePanel.Height);

                e.Graphics.DrawLine(borderLinePen, 0, menuPagePanel.Height - 3, menuPagePanel.Width, menuPagePanel.Height - 3);
                e.Graphics.DrawLine(borderLinePen, 0, menuPagePanel.Height - 2, menuPagePanel.Width, menuPagePanel.Height - 2);
                e.Graphics.DrawLine(borderLinePen, 0, menuPagePanel.Height - 1, menuPagePanel.Width, menuPagePanel.Height - 1);
            }

            using (Pen sepPen = new Pen(Color.FromArgb(221, 221, 221)))
            {
                int columnWidth = _panelWidth4;

                // This module list must match the one in MakeMenuPageUnit so the separators line
                // up with the group columns: 317 and 634 for three columns; 238, 476 and 714 for
                // four.
                if (_curModlue == "FA" || _curModlue == "FB" || _curModlue == "FW" || _curModlue == "FH" || _curModlue == "FP" || _curModlue == "FD")
                    columnWidth = _panelWidth3;

                int x = columnWidth;

                e.Graphics.DrawLine(sepPen, x, 50, x, this.Height - 11 - 50);
                e.Graphics.DrawLine(sepPen, x + columnWidth, 50, x + columnWidth, this.Height - 11 - 50);

                if (columnWidth == _panelWidth4)
                    e.Graphics.DrawLine(sepPen, x + columnWidth * 2, 50, x + columnWidth * 2, this.Height - 11 - 50);
            }
        }

        /// <summary>
        /// Fills the module column below the last button and draws a dark line, then a light one,
        /// along its top edge. When _moduleWidth is 0 the fill has no width.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            using (Brush backBrush = new SolidBrush(Color.FromArgb(217, 228, 250)))
            {
                e.Graphics.FillRectangle(backBrush, 0, _moduleEndY, _moduleWidth, this.Height - _moduleEndY);
            }

            using (Pen darkPen = new Pen(Color.FromArgb(185, 198, 225)))
            {
                e.Graphics.DrawLine(darkPen, 0, _moduleEndY, _moduleWidth - 1, _moduleEndY);
            }

            using (Pen lightPen = new Pen(Color.FromArgb(232, 239, 252)))
            {
                e.Graphics.DrawLine(lightPen, 0, _moduleEndY + 1, _moduleWidth - 1, _moduleEndY + 1);
            }
        }
        #endregion

        #region ▶ 확장툴바
        public void VisibaleFaith(bool visible)
        {
        }
        #endregion

        /// <summary>
        /// Replacing the map leaves cached pages and remembered tabs in place; RefreshPage clears
        /// them and rebuilds.
        /// </summary>
        public SortedDictionary<int, SortedDictionary<long, List<Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu>>> MenuMap
        {
            get { return _iplusMenuMap; }
            set { _iplusMenuMap = value; }
        }

        #region ▶ 오버라이딩
        /// <summary>
        /// Keeps the panels fitted to the form on every resize. This can already run while
        /// InitializeComponent sets ClientSize, and it relies on both panels having been created
        /// earlier in that method and on btnQuit's field initializer.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.ResetSize();
        }

        /// <summary>
        /// midPanel spans the width to the right of the module column and is 36 + 1 + 3 + 5 = 45
        /// tall. The close button is right-aligned 3 pixels in and vertically centered, and
        /// menuPagePanel takes the rest. For example, a 1012 × 622 form with the 61-pixel column
        /// gives midPanel 951 × 45 and menuPagePanel 951 × 577 at (61, 45).
        /// </summary>
        public void ResetSize()
        {
            midPanel.Location = new Point(_moduleWidth, 0);
            midPanel.Size = new Size(this.Width - _moduleWidth, _midMenuHeight + 1 + 3 + 5);

            btnQuit.Location = new Point(midPanel.Width - btnQuit.Size.Width - 3, (midPanel.Size.Height - btnQuit.Size.Height) / 2);

            menuPagePanel.Location = new Point(_moduleWidth, midPanel.Height);
            menuPagePanel.Size = new Size(this.Width - _moduleWidth, this.Height - midPanel.Height);
        }
        #endregion

        #region ▶ 메뉴 생성
        
        /// <summary>
        /// Appends menu to the list under level and key, creating the level map and the list as
        /// needed. Lists keep insertion order, which becomes the order of modules, tabs, groups and
        /// buttons. A duplicate is appended rather than merged, and the method always returns true.
        /// </summary>
        public bool AddMenuItem( int level , long key ,  Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu menu )
        {

            if( ! _iplusMenuMap.ContainsKey( level ) )
            {

                List<Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu> menuList = new List<Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu>() ;

                menuList.Add( menu ) ;

                SortedDictionary<long, List<Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu>> map = new SortedDictionary<long , List<Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu>>(  ) ;

                map.Add( key, menuList ) ;

                _iplusMenuMap.Add( level , map ) ;

            }
            else
            {

                if( ! _iplusMenuMap[level].ContainsKey( key ) )
                {
                    List<Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu> menuList = new List<Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu>();
                    menuList.Add( menu ) ;
                    _iplusMenuMap[level].Add( key, menuList ) ;

                }
                else
                {
                    _iplusMenuMap[level][key].Add( menu ) ;
                }
            }

            return true ;

        }
        

        /// <summary>
        /// Turns a flow-chart request into an IPlusMenu and runs it. Param1 must be a
        /// DzMenuExecuteEventArgs; otherwise the as-cast yields null and the first property read
        /// throws NullReferenceException.
        /// </summary>
        void flowControl_DzMessage(object sender, Melralia.Fuzzy.Windows.Interface.DzMessageEventArg e)
        {

            Melralia.Framework.Windows.Interface.EventArgs.DzMenuExecuteEventArgs mExecuteEventArg = e.Param1 as Melralia.Framework.Windows.Interface.EventArgs.DzMenuExecuteEventArgs;

            Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu menu = new Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu();

            menu.moduleID = mExecuteEventArg.ModuleID;
            menu.moduleName = mExecuteEventArg.ModuleName;
            menu.menuID = mExecuteEventArg.MenuID;
            menu.menuName = mExecuteEventArg.MenuName;
            menu.executeEventArgs = mExecuteEventArg;

            Framework.RunMenu(menu, false);
        }
        
        /// <summary>
        /// Both kinds of sender carry their IPlusMenu in Tag. Framework.fromRunMenu is set before
        /// RunMenu to mark where the request came from, and senders of any other type are ignored.
        /// </summary>
        private void btn_RunMenu(object sender, EventArgs e)
        {

            //공통메뉴 클릭 시에
            if (sender is Melralia.Fuzzy.Windows.UI.UIElements.DzSpToolStripMenuItem)
            {
                //툴스트립 메뉴메시지가 호출되었을 때
                Framework.fromRunMenu = "TOOLSTRIP";
                Melralia.Fuzzy.Windows.UI.UIElements.DzSpToolStripMenuItem item = sender as Melralia.Fuzzy.Windows.UI.UIElements.DzSpToolStripMenuItem;
                Framework.RunMenu(item.Tag as Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu, false);
            }
            else if (sender is Controls.mMenuButton)
            {
                //메뉴페이지 버튼 클릭시에
                Framework.fromRunMenu = "MENUPAGE";
                Controls.mMenuButton btn = sender as Controls.mMenuButton;
                Framework.RunMenu(btn.Tag as Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu, false);
            }
            

        }
        #endregion
        
        private void LoadMenuPanel( string strModule, string strName , int nIndex )
        {
        }
        /// <summary>
        /// Closes the menu page by removing the tab named "MenuPage" from the main frame.
        /// </summary>
        private void btnQuit_Click(object sender, EventArgs e)
        {
            FORM.SuperPlus.Browser.Framework.MainFrame.TabController.DeleteTab("MenuPage");
        }

        /// <summary>
        /// Within one page, highlights the first button whose menu ID matches Framework.strLastMenu
        /// once its first letter is replaced by "S" (FADM0115 becomes SADM0115), and clears
        /// LastClick on every other button. It looks only two levels down, from page to group panel
        /// to button, and returns whether a match was found.
        /// </summary>
        private bool LoadLastMenu(Panel panel)
        {
            bool ret = false;

            if (panel == null)
                return false;
            foreach (System.Windows.Forms.Control ctrl in panel.Controls)
            {
                foreach (System.Windows.Forms.Control childCtl in ctrl.Controls)
                {
                    if (childCtl is Controls.mMenuButton)
                    {
                        Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu menu = childCtl.Tag as Melralia.Fuzzy.Windows.Business.Data.Main.IPlusMenu;

                        // IDs shorter than 8 characters are skipped, since Substring(1, 7) needs
                        // at least 8.
                        if (menu == null || menu.menuID.Length < 8)
                            continue;

                        string menuID = "S" + menu.menuID.Substring(1, 7);

                        if (menuID == Framework.strLastMenu && !ret)
                        {
                            ((Controls.mMenuButton)childCtl).LastClick = true;
                            ret = true;
                        }
                        else
                            ((Controls.mMenuButton)childCtl).LastClick = false;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// On entering the page (except when the module type is FL), restores the highlight of the
        /// last-run menu. It first scans every page of MainForm.LastMenu's module, and if nothing
        /// matches it checks the current page instead.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            if (this.ModuleType != "FL")
            {
                if (midPanel.Controls.Count > 0)
                {
                    bool bFound = false;

                    //종전 버젼 앱과 같이 이전에 마지막으로 선택한 메뉴가 기억될 수 있도록...
                    if (MainForm.LastMenu != null && MainForm.LastMenu.moduleID != null)
                    {
                        if (_menuPanel.ContainsKey(MainForm.LastMenu.moduleID))
                        {
                            foreach( string key in _menuPanel[MainForm.LastMenu.moduleID].Keys )
                            {
                                // Stops at the first page with a match; pages scanned before it
                                // have already had their highlights cleared by LoadLastMenu.
                                if (LoadLastMenu( _menuPanel[MainForm.LastMenu.moduleID][key] ) )
                                {
                                    bFound = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (!bFound)
                    {
                        if (_curModlue != "" && _curMidName != "")
                        {
                            if (_menuPanel.ContainsKey(_curModlue) && _menuPanel[_curModlue].ContainsKey(_curMidName))
                            {
                                LoadLastMenu(_menuPanel[_curModlue][_curMidName]);
                            }
                        }
                    }
                }
            }

            base.OnEnter(e);
        }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
        }

        /// <summary>
        /// Starts iFAITHLoader.exe from the iFaith folder under the startup path when that file
        /// exists; otherwise it shows a message containing the path.
        /// </summary>
        private void btnFaith_Click(object sender, EventArgs e)
        {
            string path = Melralia.Framework.MelraliaFramework.StartupPath + "\\iFaith\\iFAITHLoader.exe";

            if (System.IO.File.Exists(path))
            {
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = path;
                proc.Start();
            }
            else
            {
                Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(path + " 파일이 존재하지 않습니다");
            }
        }

        /// <summary>
        /// Besides the designer container, disposes the fonts and pens this form created itself;
        /// base.Dispose then releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing)
            {
                if (_btnFont3 != null) _btnFont3.Dispose();
                if (_labelFont3 != null) _labelFont3.Dispose();

                if (_btnFont4 != null) _btnFont4.Dispose();
                if (_labelFont4 != null) _labelFont4.Dispose();

                if (inlinePen1 != null) inlinePen1.Dispose();
                if (inlinePen2 != null) inlinePen2.Dispose();
                if (borderPen != null) borderPen.Dispose();

                if (_midClickedFont != null) _midClickedFont.Dispose();
                if (_midFont != null) _midFont.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel positions and sizes set here are overwritten by ResetSize, which runs on each
        /// size change.
        /// </summary>
        private void InitializeComponent()
        {
            this.midPanel = new System.Windows.Forms.Panel();
            this.menuPagePanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // midPanel
            // 
            this.midPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.midPanel.BackColor = System.Drawing.Color.Transparent;
            this.midPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.midPanel.Location = new System.Drawing.Point(9, 4);
            this.midPanel.Margin = new System.Windows.Forms.Padding(0);
            this.midPanel.Name = "midPanel";
            this.midPanel.Size = new System.Drawing.Size(922, 43);
            this.midPanel.TabIndex = 2;
            // 
            // menuPagePanel
            // 
            this.menuPagePanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.menuPagePanel.BackColor = System.Drawing.Color.Transparent;
            this.menuPagePanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.menuPagePanel.Location = new System.Drawing.Point(64, 47);
            this.menuPagePanel.Margin = new System.Windows.Forms.Padding(0);
            this.menuPagePanel.Name = "menuPagePanel";
            this.menuPagePanel.Size = new System.Drawing.Size(922, 579);
            this.menuPagePanel.TabIndex = 4;
            // 
            // MenuPageEx
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1012, 622);
            this.Controls.Add(this.menuPagePanel);
            this.Controls.Add(this.midPanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MenuPageEx";
            this.Text = "MenuPage";
            this.ResumeLayout(false);
        }
    }
} 
