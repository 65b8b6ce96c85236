/*
 * Shows a menu screen for one module as a row of tabs over a scrollable area of grouped menu
 * buttons, built from a five-level menu map filled through AddMenuItem. Setting ModuleType finds
 * that module's level-1 entry, rebuilds the tabs from its level-2 children and reselects the tab
 * last used for that module. On first use, selecting a tab builds the panels for every tab of its
 * module, caches them in _menuPanel by module and tab name, and swaps the chosen one into
 * menuPanel while marking the last-run menu's button. Button clicks and flow-chart messages go to
 * Framework.RunMenu, and RefreshPage drops the caches so the next load rebuilds them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using Melralia.Framework;
using Melralia.Framework.Win32;
using Melralia.BizOn.AppVirtualzation;

using Melralia.Framework.Security.Helper;
using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Windows.Business.Data.Main;
using Melralia.Interface.Business;
using FORM.SuperPlus.Browser.Controls;
using FORM.SuperPlus.Browser.Properties;
using Melralia.Framework.Windows.Interface.EventArgs;
using Melralia.Fuzzy.Windows.Interface;
using FlowChartMain.SuperPlus;
using Melralia.Framework.Business.Impl.View;
using Melralia.Framework.Windows.Interface.Extends.UserControls;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Framework.Windows.Interface;

namespace FORM.SuperPlus.Browser.Menu
{
    public class MenuPage : Form
    {
        /// <summary>
        /// Y offset of the second button in a group panel; the first button sits at 34, and each
        /// later one is one button height (17) lower.
        /// </summary>
        int _offsButton = 51;
        /// <summary>
        /// Group panel size; MakeMenuPageUnit lays panels out four per row, with a gap of 7 between
        /// columns and 8 between rows.
        /// </summary>
        int _panelWidth = 242;
        int _panelHeight = 280;
        int _labelWidth = 242;
        int _labelHeight = 32;

        Font _btnFont;
        Font _labelFont;
        
        Size _btnSize;
        Size _labelSize;
        Size _panelSize;

        string _moduleType = null;

        private DzSpTabControlEx dzTabControlEx1;
        private Panel menuPanel;
        private TabPage tabPage1;
        private mButton btnQuit;
        private IContainer components = null;

        /// <summary>
        /// Panel cache: module ID, then tab menu name (or "FLOW" for the flow chart), then the page
        /// panel shown in menuPanel. It is filled lazily by CreateMenuPage and emptied by
        /// InitMenuPage.
        /// </summary>
        SortedDictionary<string, SortedDictionary<string, Panel>> _menuPanel = new SortedDictionary<string, SortedDictionary<string, Panel>>();

        SortedDictionary<string, Panel> _flowChart = new SortedDictionary<string, Panel>();
        /// <summary>
        /// Menu tree: level, then parent menuKey, then child menus. Level 1 under key 0 holds the
        /// modules, and each deeper level is keyed by its parent's menuKey; levels 2 to 5 are tabs,
        /// groups, buttons and button submenus.
        /// </summary>
        SortedDictionary<int, SortedDictionary<long, List<IPlusMenu>>> _iplusMenuMap = new SortedDictionary<int, SortedDictionary<long, List<IPlusMenu>>>();

        Pen inlinePen1 = new Pen(Color.FromArgb(255, 255, 255));
        Pen inlinePen2 = new Pen(Color.FromArgb(255, 255, 255));
        Pen borderPen = new Pen(Color.FromArgb(211, 211, 223));
        bool _bPaintBoarder = true;

        /// <summary>
        /// Module ID to the tab index last shown for it, so that returning to a module reselects
        /// the same tab.
        /// </summary>
        Dictionary<string, int> _dicModuleIndex = new Dictionary<string, int>();


        public MenuPage()
        {
            InitializeComponent();
            // Scaling is off because tab, panel and button positions below are fixed pixel values.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.DoubleBuffered = true;

            _btnFont = new Font("굴림체", 9);
            // Buttons are 20 pixels narrower than their group panel; at width 242 this gives 222 x
            // 17.
            _btnSize = new Size(_panelWidth - 20, 17);
            _labelSize = new Size(_labelWidth, _labelHeight);
            _labelFont = new Font("굴림체", 9, FontStyle.Bold);
            _panelSize = new Size(_panelWidth, _panelHeight);

            this.dzTabControlEx1.BackColorEx = Color.White;
        }

        /// <summary>
        /// Changing SelectedIndex raises SelectedIndexChanged, whose handler loads the matching
        /// page panel.
        /// </summary>
        public void TabSelectedIndex(int nIndex)
        {
            dzTabControlEx1.SelectedIndex = nIndex;
        }

        public void InitMenuPage()
        {
            // Only caches are cleared here; the menu map itself is kept, so the next ModuleType
            // assignment rebuilds tabs and panels from it.
            _dicModuleIndex.Clear();
            _menuPanel.Clear();
        }

        public void VisibaleFaith(bool visible)
        {
            if (visible)
            {
            }
            else
            {
            }
        }

        public void RefreshPage()
        {
            // Reassigning the current module runs the setter again, which rebuilds the tabs now
            // that the caches are empty.
            InitMenuPage();

            ModuleType = _moduleType;
        }

        public string ModuleType
        {
            get { return _moduleType; }
            // Also publishes the module to MainForm._curModule, then rebuilds or hides the tab
            // strip via LoadModuleType.
            set
            {
                _moduleType = value;
                MainForm._curModule = _moduleType;
                LoadModuleType();

                Invalidate();
            }
        }

        public SortedDictionary<int, SortedDictionary<long, List<IPlusMenu>>> MenuMap
        {
            get { return _iplusMenuMap; }
            set { _iplusMenuMap = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            Refresh();

            base.OnSizeChanged(e);
        }

        /// <param name="key">조건으로 사용할 메뉴 객체</param>
        /// <param name="menu">처리할 메뉴 객체</param>
        public bool AddMenuItem(int level, long key, IPlusMenu menu)
        {
            // Creates the missing dictionary or list at each level. A duplicate key appends to the
            // existing list rather than replacing it, and the method always returns true.
            if (!_iplusMenuMap.ContainsKey(level))
            {
                List<IPlusMenu> list = new List<IPlusMenu>();
                list.Add(menu);
                SortedDictionary<long, List<IPlusMenu>> dic = new SortedDictionary<long, List<IPlusMenu>>();
                dic.Add(key, list);
                _iplusMenuMap.Add(level, dic);
            }
            else
            {
                if (!_iplusMenuMap[level].ContainsKey(key))
                {
                    List<IPlusMenu> list = new List<IPlusMenu>();
                    list.Add(menu);
                    _iplusMenuMap[level].Add(key, list);
                }
                else
                {
                    _iplusMenuMap[level][key].Add(menu);
                }
            }

            return true;
        }
        
        private void LoadModuleType()
        {
            // Requires level 1, key 0 to exist whenever the map is not empty, otherwise the
            // indexer throws. The first module whose moduleID matches builds the tabs; if none
            // match, or the map is empty, the tab strip and menu area are hidden.
            if (_iplusMenuMap.Count > 0)
            {
                // 대문(업무폼) 메뉴에서 다른 모듈로 넘어가기
                foreach (IPlusMenu task in _iplusMenuMap[1][0])
                {
                    if (task.moduleID == _moduleType)
                    {
                        dzTabControlEx1.Visible = true;
                        menuPanel.Visible = true;
                        CreateTabFromMenu(task.menuKey);
                        return;
                    }
                }
            }
            
            dzTabControlEx1.Visible = false;
            menuPanel.Visible = false;
        }

        /// <summary>
        /// 서브메뉴 1개 페이지에 속한 메뉴그룹 별 패널을 만드는 메소드
        /// </summary>
        private void MakeMenuPageUnit(string module, Graphics g, IPlusMenu menu2, SortedDictionary<string, Panel> menuPanel, short 사용여부_증빙)
        {
            // 기본 패널 작성
            Panel p1 = new Panel();
            // Root panel for one tab. It is stored even when the tab has no level-3 groups, so
            // LoadMenuPage still finds an (empty) page.
            p1.Size = new Size(988, 568);

            if (_iplusMenuMap[3].ContainsKey(menu2.menuKey))
            {
                int no = 0;
                foreach (IPlusMenu menu3 in _iplusMenuMap[3][menu2.menuKey])
                {
                    // Groups without any level-4 buttons get no panel and do not use up a grid
                    // slot, so the next group takes their place.
                    if (!(_iplusMenuMap[4].ContainsKey(menu3.menuKey) && _iplusMenuMap[4][menu3.menuKey].Count > 0))
                        continue;

                    string _menuName = menu3.menuName;

                    // 그룹 태스크를 배치하는 패널 만들기
                    Panel newPanel3 = new Panel();
                    // Four groups per row. For example, group no = 5 lands at x = 1 * 249 = 249
                    // and y = 288 * 1 = 288, the second column of the second row.
                    newPanel3.Location = new Point((no % 4) * (_panelWidth + 7), (_panelHeight + 8) * (no / 4));
                    newPanel3.Size = _panelSize;
                    newPanel3.BackgroundImage = Resources.map_title_bg;

                    Label label = new Label();
                    label.Size = _labelSize;
                    label.Text = _menuName;
                    label.Font = _labelFont;
                    label.ForeColor = Color.FromArgb(115, 143, 191);
                    label.BackColor = Color.Transparent;
                    label.TextAlign = ContentAlignment.MiddleCenter;
                    label.Margin = Padding.Empty;
                    label.Padding = Padding.Empty;
                    
                    newPanel3.Controls.Add(label);

                    // 메뉴 버튼
                    if (_iplusMenuMap[4].ContainsKey(menu3.menuKey))
                    {
                        int y = 0;
                        foreach (IPlusMenu menu in _iplusMenuMap[4][menu3.menuKey])
                        {
                            // When 사용여부_증빙 is 0, buttons with these three menu IDs are left out
                            // and do not advance y, so later buttons close the gap.
                            if (사용여부_증빙 == 0 && (menu.menuID == "FADM0115" || menu.menuID == "FADM0116" || menu.menuID == "FADM0120"))
                                continue;

                            mMenuButton btn = new mMenuButton();
                            btn.Font = _btnFont;
                            btn.Tag = menu;
                            btn.Name = menu.menuName;
                            btn.Text = menu.menuName;
                            btn.Size = _btnSize;
                            // The first button sits at 34, under the group title label (height
                            // 32). Later ones start at 51 and step by 17, so y = 1 gives 51 and y
                            // = 2 gives 68.
                            btn.Location = new Point(10, (y <= 0) ? 34 : _offsButton + (y - 1) * _btnSize.Height);

                            if (menu.menuID == "FRIU0120" || menu.menuID == "FRIU0121")
                            {
                                btn.MouseHoverForeColor = Color.FromArgb(195, 195, 195);
                                btn.MouseHoverBackColor = Color.FromArgb(104, 104, 104);
                                btn.MouseLeaveForeColor = Color.FromArgb(195, 195, 195);
                                btn.MouseLeaveBackColor = Color.FromArgb(236, 240, 252);
                            }

                            // A tooltip is enabled only when the measured name is wider than the
                            // 222-pixel button.
                            if (g.MeasureString(menu.menuName, _btnFont).Width > btn.Width)
                                btn.ToolTip = true;

                            btn.RunMenu += new EventHandler(btn_RunMenu);

                            if (menu.bMenu)
                            {
                                btn.Enabled = true;
                            }
                            // A menu that is not runnable itself and has level-5 children gets
                            // them as a drop-down list, and the arrow marks it as such.
                            if (!menu.bMenu && _iplusMenuMap[5].ContainsKey(menu.menuKey))
                            {
                                btn.ListMenu = _iplusMenuMap[5][menu.menuKey];
                                btn.Text = string.Format("{0}  ▶", btn.Text);
                            }

                            newPanel3.Controls.Add(btn);

                            y++;
                        } // End Of 메뉴 레벨 4
                    }

                    p1.Controls.Add(newPanel3);

                    no++;
                } // End Of 태스크 레벨 3
            }

            // Keyed by the tab's menu name, which LoadMenuPage looks up through the tab's Tag; a
            // second tab with the same name overwrites the first.
            menuPanel[menu2.menuName] = p1;
        }

        private void CreateMenuPage(string strModule)
        {
            // With an empty map no entry is added to _menuPanel, so LoadMenuPage finds nothing and
            // shows no panel.
            if (_iplusMenuMap.Count == 0) return;

            // One Graphics object is shared by every MakeMenuPageUnit call for text measuring and
            // is disposed at the end.
            Graphics g = CreateGraphics();
            _menuPanel[strModule] = new SortedDictionary<string, Panel>();

            // Always 1 here, so the menu-ID filter in MakeMenuPageUnit does not drop any buttons
            // on this path.
            short 사용여부_증빙 = 1;
            foreach (IPlusMenu menu in _iplusMenuMap[1][0])
            {
                string module = menu.moduleID;
                if (module != strModule) continue;

                long menuKey = menu.menuKey;

                if (_iplusMenuMap[2].ContainsKey(menuKey))
                {
                    foreach (IPlusMenu menu2 in _iplusMenuMap[2][menuKey])
                    {
                        MakeMenuPageUnit(module, g, menu2, _menuPanel[menu.moduleID], 사용여부_증빙);
                    }

                    // 대문에 플로우차트 삽입
                    if (menu.moduleID == "FW")
                    {
                        Panel newPanel = new Panel();
                        newPanel.Size = new Size(990, 572);
						
						FlowChartMain.SuperPlus.FCMainContols flowControl = new FlowChartMain.SuperPlus.FCMainContols();
                        flowControl.Location = new Point(0, 0);
                        ((BusinessUserControlBase)flowControl).WorkspaceContext = ((IWorkspaceContextContainer)FuzzyFramework.Workspace).WorkspaceContext.Clone();
                        // Menus launched from inside the flow chart reach Framework.RunMenu
                        // through flowControl_DzMessage.
                        flowControl.DzMessage += new EventHandler<DzMessageEventArg>(flowControl_DzMessage);
                        flowControl.InitMenu();

                        newPanel.Controls.Add(flowControl);
                        _menuPanel[menu.moduleID]["FLOW"] = newPanel;

                    }
                } // End Of 태스크 레벨 2
            }

            // The FC module's cache also takes the one FL tab named "연결세무조정", stored under that
            // name in _menuPanel["FC"].
            if (strModule == "FC")
            {
                foreach (IPlusMenu menu4 in _iplusMenuMap[1][0])
                {
                    string module2 = menu4.moduleID;
                    long menuKey2 = menu4.menuKey;
                    if (module2 == "FL")
                    {
                        if (_iplusMenuMap[2].ContainsKey(menuKey2))
                        {
                            foreach (IPlusMenu menu2 in _iplusMenuMap[2][menuKey2])
                            {
                                if (menu2.menuName == "연결세무조정")
                                {
                                    MakeMenuPageUnit(module2, g, menu2, _menuPanel["FC"], 사용여부_증빙);
                                }
                            }
                        }
                    }
                }
            }

            g.Dispose();
        }

        void flowControl_DzMessage(object sender, DzMessageEventArg e)
        {
            // Expects Param1 to hold DzMenuExecuteEventArgs and copies its module and menu fields
            // into a new IPlusMenu, keeping the original arguments in executeEventArgs.
            DzMenuExecuteEventArgs te = e.Param1 as DzMenuExecuteEventArgs;
            IPlusMenu m = new IPlusMenu();
            m.moduleID = te.ModuleID;
            m.moduleName = te.ModuleName;
            m.menuID = te.MenuID;
            m.menuName = te.MenuName;
            m.executeEventArgs = te;

            Framework.RunMenu(m, false);
        }

        /// <summary>
        /// 메뉴 버튼을 클릭하면 해당 메뉴를 실행한다
        /// </summary>
        private void btn_RunMenu(object sender, EventArgs e)
        {
            // fromRunMenu records whether the launch came from the top menu bar or from a button
            // on this page before the menu runs.
            if (sender is DzSpToolStripMenuItem) // 상단 메뉴바 클릭일 때
            {
                Framework.fromRunMenu = "TOOLSTRIP";
                DzSpToolStripMenuItem btn = sender as DzSpToolStripMenuItem;
                Framework.RunMenu(btn.Tag as IPlusMenu, false);
            }
            else if (sender is mMenuButton) // 메뉴 페이지의 메뉴 버튼
            {
                Framework.fromRunMenu = "MENUPAGE";
                mMenuButton btn = sender as mMenuButton;
                Framework.RunMenu(btn.Tag as IPlusMenu, false);
            }
        }        

        /// <summary>
        /// 선택한 모듈에 대한 메뉴를 탭으로 만들어 TabControl에 채운다
        /// </summary>
        /// <param name="key"></param>
        private void CreateTabFromMenu(long key)
        {
            // A module with no remembered tab starts at index 0, except "FW", which flags bUpdate
            // so that the flow-chart tab is selected on its first visit.
            bool bUpdate = false;
            int nIndex = 0;
            if (_dicModuleIndex.ContainsKey(ModuleType)) nIndex = _dicModuleIndex[ModuleType];
            else
            {
                if (ModuleType == "FW") 
                    bUpdate = true; 
            }

            this.SuspendLayout();
            try
            {
                // A failure while clearing the tabs is only logged; the finally block still
                // rebuilds the tab list and empties menuPanel.
                dzTabControlEx1.TabPages.Clear();
            }
            catch (Exception e)
            {
                Log.WriteLine(e.ToString());
            }
            finally
            {
                if (_iplusMenuMap[2].ContainsKey(key))
                {
                    bool bFlow = false;
                    foreach (IPlusMenu menu in _iplusMenuMap[2][key])
                    {
                        string name = menu.menuName;

                        // Without MainForm._성실신고메인, the FR tab with this name is not added.
                        if (!MainForm._성실신고메인 && menu.moduleID == "FR" && name == "성실신고관련컨설팅")
                        {
                        }
                        else
                        {
                            TabPage tab = new TabPage(name);
                            tab.Tag = menu;
                            dzTabControlEx1.TabPages.Add(tab);

                            if (menu.moduleID == "FW") bFlow = true;

                            // In CMS mode SizeMode is reset on every added tab, so the last tab
                            // added decides whether tabs fill to the right or keep a fixed width.
                            if (MainForm._isCMS)
                            {
                                if (menu.moduleID == "FA" || menu.moduleID == "FB")
                                {
                                    dzTabControlEx1.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
                                }
                                else
                                {
                                    dzTabControlEx1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
                                }
                            }
                        }
                    }

                    // The flow tab's Tag carries moduleID "FW" and menuName "FLOW", which are the
                    // keys CreateMenuPage uses to cache the flow-chart panel.
                    if (MainForm._useWFlowChart)
                    {
                        if (bFlow)
                        {
                            IPlusMenu file = new IPlusMenu();
                            file.moduleID = "FW";
                            file.menuName = "FLOW";
                            TabPage tab = new TabPage("업무흐름도");
                            tab.Tag = file;
                            dzTabControlEx1.TabPages.Add(tab);
                            if (bUpdate) nIndex = dzTabControlEx1.TabPages.Count - 1;
                        }
                    }
                }

                menuPanel.Controls.Clear();
            }

            // With no tabs, nothing is selected and menuPanel stays empty after the Clear above.
            if (dzTabControlEx1.TabPages.Count > 0)
            {
                dzTabControlEx1.SelectedIndex = nIndex;
                LoadMenuPage(nIndex);
            }

            this.ResumeLayout();
        }

        /// <summary>
        /// 선택한 탭 메뉴에 해당하는 업무 패널을 로드한다
        /// </summary>
        /// <param name="nIndex"></param>
        private void LoadMenuPage(int nIndex)
        {
            // If the module is already cached but has no panel under this tab's name, nothing is
            // loaded or rebuilt; only a module missing from the cache triggers CreateMenuPage.
            IPlusMenu file = dzTabControlEx1.TabPages[nIndex].Tag as IPlusMenu;
            if (file == null) return;

            if (_menuPanel.ContainsKey(file.moduleID))
            {
                if (_menuPanel[file.moduleID].ContainsKey(file.menuName))
                {
                    LoadMenuPanel(file.moduleID, file.menuName, nIndex);
                }
            }
            else
            {
                CreateMenuPage( file.moduleID );
                if ( _menuPanel.ContainsKey( file.moduleID ) )
                {
                    if ( _menuPanel[ file.moduleID ].ContainsKey( file.menuName ) )
                    {
                        LoadMenuPanel( file.moduleID, file.menuName, nIndex );
                    }
                }
            }
        }

        /// <summary>
        /// Expects the panel to exist in the cache, since LoadMenuPage checks both keys first. It
        /// marks the last-run button before showing the panel, then records nIndex as the module's
        /// remembered tab.
        /// </summary>
        private void LoadMenuPanel(string strModule, string strName, int nIndex)
        {
            Panel panel = _menuPanel[strModule][strName];

            LoadLastMenu(panel);

            this.SuspendLayout();

            // The border flag is cleared for the flow-chart page and set for menu pages, and
            // Invalidate schedules a repaint.
            if (strName == "FLOW")
            {
                menuPanel.BackColor = Color.Transparent;
                _bPaintBoarder = false;
                this.Invalidate();
            }
            else
            {
                menuPanel.BackColor = Color.Transparent;
                _bPaintBoarder = true;
                this.Invalidate();
            }

            menuPanel.Controls.Clear();
            menuPanel.Controls.Add( panel );

            this.ResumeLayout(false);

            if (_dicModuleIndex.ContainsKey(ModuleType)) _dicModuleIndex[ModuleType] = nIndex;
            else _dicModuleIndex.Add(ModuleType, nIndex);
        }

        

        private void btnQuit_Click(object sender, EventArgs e)
        {
            // Closes this page by removing the main frame's tab named "MenuPage".
            Framework.MainFrame.TabController.DeleteTab("MenuPage");
        }

        /// <summary>
        /// Looks two levels deep (page panel, then group panels, then buttons). Each button's
        /// menuID with its first character replaced by "S" is compared with Framework.strLastMenu,
        /// so "FADM0115" becomes "SADM0115". Only the first match gets LastClick; every other
        /// checked button is reset.
        /// </summary>
        private void LoadLastMenu(Panel panel)
        {
            if (panel == null) return;

            bool exit = false;
            foreach (System.Windows.Forms.Control con in panel.Controls)
            {
                if (con != null)
                {
                    foreach (System.Windows.Forms.Control con2 in con.Controls)
                    {
                        if (con2 is mMenuButton)
                        {
                            IPlusMenu t = con2.Tag as IPlusMenu;
                            // IDs shorter than 8 characters are skipped and keep their previous
                            // LastClick state.
                            if (t != null && t.menuID != null && t.menuID.Length >= 8)
                            {
                                string move = "S" + t.menuID.Substring(1, 7);
                                if (move == Framework.strLastMenu && !exit)
                                {
                                    ((mMenuButton)con2).LastClick = true;
                                    exit = true;
                                }
                                else
                                    ((mMenuButton)con2).LastClick = false;
                            }
                        }
                    }
                }
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            // When the form gets focus, the last-run highlight on the current page is refreshed,
            // except for module "FL".
            if (ModuleType != "FL")
            {
                if (menuPanel.Controls.Count > 0)
                {
                    LoadLastMenu(menuPanel.Controls[0] as Panel);
                }
            }

            base.OnEnter(e);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        private void btnFaith_Click(object sender, EventArgs e)
        {
            // Starts the loader under the application startup folder if it exists; otherwise shows
            // a message naming the missing path.
            string file = MelraliaFramework.StartupPath + "\\iFaith\\iFAITHLoader.exe";
            if (File.Exists(file))
            {
                Process p = new Process();
                p.StartInfo.FileName = file;
                p.Start();
            }
            else
            {
                DzSpMessageBox.Show(file + " 파일이 존재하지 않습니다");
            }
        }


        private void dzTabControlEx1_TabIndexChanged(object sender, EventArgs e)
        {
            int index = ((DzSpTabControlEx)sender).SelectedIndex;

            // SelectedIndex is -1 when no tab is selected, for example when there are no tabs, so
            // nothing is loaded.
            if (index < 0) return;

            LoadMenuPage(index);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The fonts from the constructor and the pens from the field initializers belong to
            // this form and are released here.
            if (disposing)
            {
                if (_btnFont != null) _btnFont.Dispose();
                if (_labelFont != null) _labelFont.Dispose();
                if (inlinePen1 != null) inlinePen1.Dispose();
                if (inlinePen2 != null) inlinePen2.Dispose();
                if (borderPen != null) borderPen.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tab strip across the top, the anchored scrolling menuPanel (990 x 572) below
        /// it and the quit button at the top right. It wires tab selection to
        /// dzTabControlEx1_TabIndexChanged and the button to btnQuit_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuPage));
            this.menuPanel = new System.Windows.Forms.Panel();
            this.dzTabControlEx1 = new DzSpTabControlEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnQuit = new mButton(this.components);
            this.dzTabControlEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuPanel
            // 
            this.menuPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.menuPanel.AutoScroll = true;
            this.menuPanel.BackColor = System.Drawing.Color.Transparent;
            this.menuPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.menuPanel.Location = new System.Drawing.Point(16, 40);
            this.menuPanel.Margin = new System.Windows.Forms.Padding(0);
            this.menuPanel.Name = "menuPanel";
            this.menuPanel.Size = new System.Drawing.Size(990, 572);
            this.menuPanel.TabIndex = 2;
            // 
            // dzTabControlEx1
            // 
            this.dzTabControlEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dzTabControlEx1.BackColorEx = System.Drawing.Color.FromArgb(229, 227, 228);
            this.dzTabControlEx1.BorderColor = System.Drawing.Color.FromArgb(202, 202, 202);
            this.dzTabControlEx1.Controls.Add(this.tabPage1);
            this.dzTabControlEx1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.dzTabControlEx1.ItemSize = new System.Drawing.Size(130, 21);
            this.dzTabControlEx1.Location = new System.Drawing.Point(16, 10);
            this.dzTabControlEx1.Name = "dzTabControlEx1";
            this.dzTabControlEx1.Size = new System.Drawing.Size(963, 24);
            this.dzTabControlEx1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.dzTabControlEx1.TabIndex = 1;
            this.dzTabControlEx1.SelectedIndexChanged += new System.EventHandler(this.dzTabControlEx1_TabIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(955, 0);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "NONE";
            // 
            // btnQuit
            // 
            this.btnQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuit.BitmapSource = ((System.Drawing.Bitmap)(resources.GetObject("btnQuit.BitmapSource")));
            this.btnQuit.FlatAppearance.BorderSize = 0;
            this.btnQuit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuit.ImgButton = true;
            this.btnQuit.Location = new System.Drawing.Point(980, 13);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.ShowText = false;
            this.btnQuit.Size = new System.Drawing.Size(21, 21);
            this.btnQuit.TabIndex = 3;
            this.btnQuit.Text = "Q";
            this.btnQuit.TextFont = null;
            this.btnQuit.URL = null;
            this.btnQuit.UseLastClickImage = false;
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // MenuPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1012, 622);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.menuPanel);
            this.Controls.Add(this.dzTabControlEx1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MenuPage";
            this.Text = "MenuPage";
            this.dzTabControlEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
