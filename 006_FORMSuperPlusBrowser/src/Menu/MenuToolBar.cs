/*
 * Keeps three menu trees, each keyed by level, then parent menu key, then the menus under that key
 * in the order they were added. The user's tree is filled from outside through AddMenuItem, the
 * site map is rebuilt from the global 전체메뉴 table, and the favourites are derived from the user's
 * tree and an id list stored in the repository. MakeModlue turns the level 1 menus under key 0
 * into a column of module buttons. A click widens the form and fills the big menu with the
 * module's level 2 groups, and choosing a group fills the shared popup menu with its level 3
 * entries. Executable menus go through RunProc, which hides the open menus before
 * Framework.RunMenu opens the program in a tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Melralia.Digital.SystemRepository;
using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Windows.Business.Data.Main;
using Melralia.Fuzzy.Windows.UI.Forms;
using FORM.SuperPlus.Browser.Controls;
using MELRALIA.BIZON.IPLUS.MainContentsToolBar.Service.RecentMenu;

namespace FORM.SuperPlus.Browser.Menu
{
    /// <summary>
    /// The module bar beside the main frame. It keeps the user's menu tree (level, parent key,
    /// menus), the site map and the favourites, shows one button per module, and opens the menu
    /// tree of a module when its button is clicked.
    /// </summary>
    public class MenuToolBar : Form
    {
        /// <summary>
        /// The same repository key that Framework.GetKnowURL opens; the favourites list is stored
        /// in that repository under FavorPath.
        /// </summary>
        private const string SystemRepositoryKey = "48F20D29-041D-4bcf-AC7B-3F50DCE07F4A";
        /// <summary>
        /// The value under this path is the ';'-joined list of favourite menu ids, one value per
        /// FavorKey.
        /// </summary>
        private const string FavorPath = "Melralia/Digital/Application/iPlus/MainBrowser/Favorites";

        private MainForm _mainForm;
        /// <summary>
        /// Created by the first ShowTreeMenu and created again only after it has been disposed;
        /// otherwise the same form is reused.
        /// </summary>
        private WorkToolBarTreeMenu _treeMenu = null;
        /// <summary>
        /// Stays null until the first ShowBigMenu creates it and adds it to this form's controls;
        /// ProcessCmdKey checks for that null.
        /// </summary>
        private BigMenuPanel _bigMenuPanel = null;
        private ImageButton _knowledgeButton = new ImageButton();
        /// <summary>
        /// Created lazily by knowledgeButton_Click and replaced only once it has been disposed.
        /// </summary>
        private KnowledgeMenu _knowledgeMenu = null;
        /// <summary>
        /// ShowBigMenu widens the form to _moduleWidth plus this width.
        /// </summary>
        private int _bigMenuWidth = 200;
        /// <summary>
        /// Module buttons by moduleID, filled by MakeModlue; the first level 1 menu of a moduleID
        /// wins and later duplicates are skipped.
        /// </summary>
        private Dictionary<string, ImageButton> _moduleInfo = new Dictionary<string, ImageButton>();

        /// <summary>
        /// The user's tree: level 1 under key 0 holds the modules, level 2 holds a module's groups
        /// keyed by the module's menuKey, and level 3 holds a group's entries keyed by the group's
        /// menuKey.
        /// </summary>
        public SortedDictionary<int, SortedDictionary<long, List<IPlusMenu>>> _iplusToolStripMenu = new SortedDictionary<int, SortedDictionary<long, List<IPlusMenu>>>();
        /// <summary>
        /// Each MakeSiteMenuMap assigns a new instance, so a caller still holding the old reference
        /// keeps the old map.
        /// </summary>
        public SortedDictionary<int, SortedDictionary<long, List<IPlusMenu>>> _iplusSiteMenuMap = new SortedDictionary<int, SortedDictionary<long, List<IPlusMenu>>>();
        /// <summary>
        /// MakeFavorMenu clears and refills this instance in place.
        /// </summary>
        public SortedDictionary<int, SortedDictionary<long, List<IPlusMenu>>> _iplusFavorMenu = new SortedDictionary<int, SortedDictionary<long, List<IPlusMenu>>>();
        public Dictionary<string, string> _superBookMenuDic = new Dictionary<string, string>();
        public PopupMenu _popupMenu = new PopupMenu();
        public string _firstModule = "";
        /// <summary>
        /// Width of the button column; each button is 6 pixels narrower, leaving a 3 pixel margin
        /// on both sides.
        /// </summary>
        public int _moduleWidth = 66;
        public bool _lockToolbar = true;

        public MenuToolBar(MainForm mainForm)
        {
            _mainForm = mainForm;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.BackColor = Color.FromArgb(227, 234, 245);
            this.Name = "MenuToolBar";
            this.Text = "MenuToolBar";
            // PopupExecuteMenuProc and RecentMenuProc share this one popup, and each fills it
            // anew.
            _popupMenu.MenuToolbar = this;
            _popupMenu.MenuHeight = 22;
            _popupMenu.MenuWidth = 160;
            // The knowledge button lives as long as the bar and is not in _moduleInfo, so
            // MakeModlue places it again below the modules but never disposes it.
            _knowledgeButton.Name = _knowledgeButton.Text = _knowledgeButton.ToolTipText = "지식서비스";
            _knowledgeButton.Size = new Size(_moduleWidth - 6, 48);
            _knowledgeButton.Click += new EventHandler(knowledgeButton_Click);
            _knowledgeButton.Paint += new PaintEventHandler(moduleButton_Paint);
        }

        public SortedDictionary<int, SortedDictionary<long, List<IPlusMenu>>> IPlusToolStripMenu
        {
            get { return _iplusToolStripMenu; }
        }

        /// <summary>
        /// Another name for the same tree: both properties return _iplusToolStripMenu itself, so a
        /// change made through either is seen everywhere.
        /// </summary>
        public SortedDictionary<int, SortedDictionary<long, List<IPlusMenu>>> ToolStripMenu
        {
            get { return _iplusToolStripMenu; }
        }

        public SortedDictionary<int, SortedDictionary<long, List<IPlusMenu>>> IPlusFavorMenu
        {
            get { return _iplusFavorMenu; }
        }

        public Dictionary<string, ImageButton> ModuleInfo
        {
            get { return _moduleInfo; }
        }

        /// <summary>
        /// Clears only the user tree; the module buttons, site map and favourites keep what they
        /// were built from until they are rebuilt.
        /// </summary>
        public void ClearToolStripMenu()
        {
            _iplusToolStripMenu.Clear();
        }

        /// <summary>Adds a menu under its parent key at its level of the tree.</summary>
        public void AddMenuItem(int level, long parentKey, IPlusMenu menu, SortedDictionary<int, SortedDictionary<long, List<IPlusMenu>>> tree)
        {
            // Example: AddMenuItem(3, 42, m, tree) on an empty tree creates tree[3] and
            // tree[3][42], then appends m; a second call with the same level and key appends after
            // m, and the same menu added twice appears twice.
            if (!tree.ContainsKey(level))
                tree.Add(level, new SortedDictionary<long, List<IPlusMenu>>());
            if (!tree[level].ContainsKey(parentKey))
                tree[level].Add(parentKey, new List<IPlusMenu>());
            tree[level][parentKey].Add(menu);
        }

        public bool IsExistsModlue()
        {
            return _moduleInfo.Count > 0;
        }

        /// <summary>One button per module (the level 1 menus), top to bottom.</summary>
        public void MakeModlue()
        {
            // The existing buttons are removed and disposed first, so a rebuild after the tree
            // changes leaves no stale buttons behind.
            foreach (ImageButton button in _moduleInfo.Values)
            {
                this.Controls.Remove(button);
                button.Dispose();
            }
            _moduleInfo.Clear();
            _firstModule = "";
            // Without a level 1 list under key 0, no buttons are made, _firstModule stays empty
            // and the knowledge button is not placed again.
            if (!_iplusToolStripMenu.ContainsKey(1) || !_iplusToolStripMenu[1].ContainsKey(0))
                return;

            // Buttons start at y=4 and step by 52 pixels (48 high plus a 4 pixel gap); with three
            // modules y ends at 160 and the knowledge button goes to 172.
            int y = 4;
            foreach (IPlusMenu module in _iplusToolStripMenu[1][0])
            {
                if (_moduleInfo.ContainsKey(module.moduleID)) continue;
                // The first module shown becomes the fallback of ModlueKeyProc.
                if (_firstModule == "") _firstModule = module.moduleID;

                ImageButton button = new ImageButton();
                button.Name = module.moduleID;
                button.Text = module.moduleName;
                button.ToolTipText = module.moduleName;
                // The module menu travels in Tag, and ShowBigMenu reads its menuKey from there.
                button.Tag = module;
                button.Size = new Size(_moduleWidth - 6, 48);
                button.Location = new Point(3, y);
                button.Click += new EventHandler(moduleButton_Click);
                button.Paint += new PaintEventHandler(moduleButton_Paint);
                y += 52;
                _moduleInfo.Add(module.moduleID, button);
                this.Controls.Add(button);
            }

            // Below the modules: the knowledge service links (KnowledgeMenu).
            _knowledgeButton.Location = new Point(3, y + 12);
            this.Controls.Add(_knowledgeButton);
        }

        /// <summary>The links that KnowledgeMenu opens, in a menu beside the button.</summary>
        private void knowledgeButton_Click(object sender, EventArgs e)
        {
            if (_knowledgeMenu == null || _knowledgeMenu.IsDisposed)
            {
                _knowledgeMenu = new KnowledgeMenu();
                _knowledgeMenu.Owner = this;
            }
            Clear(_knowledgeMenu.MidMenuList);
            _knowledgeMenu.Init();
            // The link names are fixed, so each click rebuilds the same three entries.
            foreach (string name in new string[] { "법령검색", "세무회계 지식", "아카데미" })
                _knowledgeMenu.AddMenu(name, false);
            _knowledgeMenu.MakeMidMenu();
            _knowledgeMenu.StartPosition = FormStartPosition.Manual;
            // The menu is placed at the button's top right corner in screen coordinates, so it
            // opens beside the button.
            _knowledgeMenu.Location = _knowledgeButton.PointToScreen(new Point(_knowledgeButton.Width, 0));
            _knowledgeMenu.Show();
            _knowledgeMenu.BringToFront();
        }

        /// <summary>The module's name over its (blank placeholder) image.</summary>
        private void moduleButton_Paint(object sender, PaintEventArgs e)
        {
            ImageButton button = (ImageButton)sender;
            // WordBreak lets a long module name wrap inside the 60 by 48 button.
            TextRenderer.DrawText(e.Graphics, button.Text, this.Font, button.ClientRectangle, Color.Black,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        /// <summary>
        /// Builds the buttons only when none exist yet; once any exist, the call changes nothing.
        /// </summary>
        public void AddModuleButton(string moduleID, bool bFirst)
        {
            if (!IsExistsModlue())
                MakeModlue();
        }

        private void moduleButton_Click(object sender, EventArgs e)
        {
            ImageButton button = (ImageButton)sender;
            // Only the clicked button keeps LastClick set.
            foreach (ImageButton other in _moduleInfo.Values)
                other.LastClick = other == button;
            ShowBigMenu(button.Name);
        }

        /// <summary>
        /// Widens the bar and shows the module's groups (level 2) in the big menu beside the buttons;
        /// a group shows its programs in the popup menu. MainForm.InitMenuToolBarSize narrows it again.
        /// </summary>
        public void ShowBigMenu(string moduleID)
        {
            // The moduleID must have a button from MakeModlue; the dictionary indexer throws for
            // any other id.
            IPlusMenu module = (IPlusMenu)_moduleInfo[moduleID].Tag;
            if (_bigMenuPanel == null)
            {
                _bigMenuPanel = new BigMenuPanel();
                _bigMenuPanel._mainForm = _mainForm;
                _bigMenuPanel.MenuToolbar = this;
                _bigMenuPanel.MenuWidth = _bigMenuWidth;
                _bigMenuPanel.MenuHeight = 24;
                this.Controls.Add(_bigMenuPanel);
            }
            // The panel is reused: its old entries are disposed and Init empties it before the
            // groups are added.
            Clear(_bigMenuPanel.BigMenuList);
            _bigMenuPanel.Init();
            foreach (IPlusMenu group in Children(2, module.menuKey))
                _bigMenuPanel.AddMenu(group.menuName, group, false);
            _bigMenuPanel.MakeBigMenu();
            // An open popup from a previous group is hidden whenever the big menu is refilled.
            _popupMenu.Visible = false;
            // With the defaults the form grows to 66 + 200 = 266 pixels, and the panel fills the
            // 200 pixels right of the buttons at full height.
            this.Width = _moduleWidth + _bigMenuWidth;
            _bigMenuPanel.SetBounds(_moduleWidth, 0, _bigMenuWidth, this.ClientSize.Height);
            _bigMenuPanel.Visible = true;
            this.Activate();
        }

        /// <summary>A menu's Init forgets its entries: they are disposed first, as they use the menu's font.</summary>
        private static void Clear(List<mMenuButton> entries)
        {
            foreach (mMenuButton entry in entries)
                entry.Dispose();
        }

        /// <summary>
        /// Returns the stored list itself when present, so callers must not change it; a missing
        /// level or key gives a new empty list.
        /// </summary>
        private List<IPlusMenu> Children(int level, long parentKey)
        {
            if (_iplusToolStripMenu.ContainsKey(level) && _iplusToolStripMenu[level].ContainsKey(parentKey))
                return _iplusToolStripMenu[level][parentKey];
            return new List<IPlusMenu>();
        }

        /// <summary>
        /// The bar beside the main window does not take the focus from it when shown, so the main window's keys
        /// work on the start page (Mono's Show focuses the first button of the form it shows).
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            // Walks ActiveControl down to the innermost focused control of the main form before
            // showing, because showing this form can move the focus.
            System.Windows.Forms.Control focused = _mainForm;
            while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null)
                focused = ((ContainerControl)focused).ActiveControl;
            // The focus is restored only when showing and only if the main form held it; hiding
            // never moves the focus.
            bool refocus = value && _mainForm.ContainsFocus;
            base.SetVisibleCore(value);
            if (refocus) focused.Focus();
        }

        /// <summary>The bar is not a window of its own for the keys (WS_EX_NOACTIVATE): they stay with the main window.</summary>
        protected override CreateParams CreateParams
        {
            get { CreateParams cp = base.CreateParams; cp.ExStyle |= 0x08000000; return cp; }
        }

        /// <summary>The arrow keys, Enter and Esc move in the big menu while it is open.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks the key as handled so the base never sees it; other keys, or
            // these keys while the big menu is closed, fall through to the base.
            if (_bigMenuPanel != null && _mainForm.IsBigMenuShow() && (keyData == Keys.Up || keyData == Keys.Down
                || keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Return || keyData == Keys.Escape))
            {
                _bigMenuPanel.KeyProc(keyData);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Opens the menu tree of a module next to its button.</summary>
        public void ShowTreeMenu(string moduleID, string menuID, System.Windows.Forms.Control anchor)
        {
            if (_treeMenu == null || _treeMenu.IsDisposed)
            {
                _treeMenu = new WorkToolBarTreeMenu();
                // Owned by the main form rather than this bar, so it stays above the main window.
                _treeMenu.Owner = _mainForm;
            }
            _treeMenu.SetInit(moduleID, menuID);
            _treeMenu.StartPosition = FormStartPosition.Manual;
            // With no anchor the tree opens at this bar's top-left corner; otherwise it opens at
            // the anchor's top right in screen coordinates.
            Point pt = anchor == null ? this.Location : anchor.PointToScreen(new Point(anchor.Width, 0));
            _treeMenu.Location = pt;
            _treeMenu.Show();
            _treeMenu.BringToFront();
        }

        /// <summary>The module keys open the tree of the module of the last menu (or the first module).</summary>
        public void ModlueKeyProc(Keys keyData)
        {
            // The module of the last program run wins; with none, the first module button is used.
            string moduleID = (MainForm.LastMenu != null && !string.IsNullOrEmpty(MainForm.LastMenu.moduleID)) ? MainForm.LastMenu.moduleID : _firstModule;
            // Nothing opens when there are no modules or when the chosen module has no button.
            if (moduleID == "" || !_moduleInfo.ContainsKey(moduleID)) return;
            ShowTreeMenu(moduleID, null, _moduleInfo[moduleID]);
        }

        public void SetAllHide(bool bHide)
        {
            if (_treeMenu != null && !_treeMenu.IsDisposed) _treeMenu.Visible = false;
            _popupMenu.Visible = false;
            if (_knowledgeMenu != null && !_knowledgeMenu.IsDisposed) _knowledgeMenu.Visible = false;
            // The big menu is closed through MainForm.InitMenuToolBarSize, and only once this form
            // has a handle.
            if (IsHandleCreated && _mainForm.IsBigMenuShow()) _mainForm.InitMenuToolBarSize();
        }

        /// <summary>The site map, built from 전체메뉴 as LoadToolStripMenu builds the tree.</summary>
        public void MakeSiteMenuMap()
        {
            _iplusSiteMenuMap = new SortedDictionary<int, SortedDictionary<long, List<IPlusMenu>>>();
            DataTable dt = FuzzyFramework.GlobalObjects["전체메뉴"] as DataTable;
            // Without the 전체메뉴 table the site map stays empty.
            if (dt == null) return;

            Dictionary<string, IPlusMenu> modules = new Dictionary<string, IPlusMenu>();
            // Modules by moduleID from every level 1 list of the user tree; a later duplicate id
            // replaces an earlier one.
            foreach (List<IPlusMenu> menus in (_iplusToolStripMenu.ContainsKey(1) ? _iplusToolStripMenu[1].Values : new SortedDictionary<long, List<IPlusMenu>>().Values))
                foreach (IPlusMenu module in menus)
                    modules[module.moduleID] = module;

            foreach (DataRow dr in dt.Rows)
            {
                string moduleID = dr["ABB_MODULE"].ToString();
                // Rows of modules with no level 1 entry in the user tree are skipped, so the site
                // map covers only the user's modules.
                if (!modules.ContainsKey(moduleID)) continue;
                IPlusMenu menu = new IPlusMenu();
                menu.moduleCode = dr["CD_MODULE"] == DBNull.Value ? 0 : int.Parse(dr["CD_MODULE"].ToString());
                menu.moduleKey = Convert.ToInt64(dr["KEY_MODULE"]);
                menu.moduleID = moduleID;
                menu.moduleName = modules[moduleID].moduleName;
                menu.menuName = dr["NM_MENU"] == DBNull.Value ? "" : dr["NM_MENU"].ToString();
                menu.sequence = Convert.ToInt64(dr["SQ_SORT"]);
                menu.menuKey = Convert.ToInt64(dr["KEY_CONF"]);
                // A null or empty KEY_PARENT becomes 0, the parent key of the top level.
                menu.parentKey = (dr["KEY_PARENT"] is DBNull) || dr["KEY_PARENT"].ToString() == "" ? 0 : long.Parse(dr["KEY_PARENT"].ToString());
                // A YN_CLASS of 0 or null marks an executable menu; any other number marks a
                // group, and CD_EXEFILE is read only for executable menus.
                menu.bMenu = (dr["YN_CLASS"] == DBNull.Value ? 0 : int.Parse(dr["YN_CLASS"].ToString())) == 0;
                if (menu.bMenu) menu.menuID = dr["CD_EXEFILE"] == DBNull.Value ? "" : dr["CD_EXEFILE"].ToString();
                int level = dr["CNT_LEVEL"] == DBNull.Value ? 0 : int.Parse(dr["CNT_LEVEL"].ToString());
                // Level 1 rows take the module's name from the user tree instead of NM_MENU.
                if (level == 1) menu.menuName = menu.moduleName;
                // Rows without CNT_LEVEL are stored at level 0.
                AddMenuItem(level, menu.parentKey, menu, _iplusSiteMenuMap);
            }
        }

        private string FavorKey
        {
            get
            {
                MainLoginUser user = _mainForm.LoginUser;
                // Favourites are kept per user and company as "<user id>@<company>"; without a
                // user the key starts with "@".
                return (user.사용자 == null ? "" : user.사용자.ID) + "@" + user.회사ID;
            }
        }

        private List<string> ReadFavorIDs()
        {
            using (IRepository repository = new Repository(SystemRepositoryKey))
            {
                string value = repository.Get(FavorPath, FavorKey, "");
                // RemoveEmptyEntries drops blanks, so an empty value reads as no ids and "A;;B;"
                // reads as A and B.
                return new List<string>(value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        /// <summary>
        /// Builds the favourites tree the favourite panel reads: module (level 1), the menu's group
        /// (level 2, the module itself when the menu hangs right under it) and the menus (level 3).
        /// </summary>
        public void MakeFavorMenu()
        {
            _iplusFavorMenu.Clear();
            List<string> ids = ReadFavorIDs();
            if (ids.Count == 0) return;

            // Menus by menuKey across all levels; when keys repeat, the last one read wins.
            Dictionary<long, IPlusMenu> byKey = new Dictionary<long, IPlusMenu>();
            foreach (SortedDictionary<long, List<IPlusMenu>> level in _iplusToolStripMenu.Values)
                foreach (List<IPlusMenu> menus in level.Values)
                    foreach (IPlusMenu menu in menus)
                        byKey[menu.menuKey] = menu;

            foreach (IPlusMenu menu in byKey.Values)
            {
                // Only executable menus whose id is in the stored list become favourites.
                if (!menu.bMenu || !ids.Contains(menu.menuID)) continue;
                IPlusMenu group;
                // A favourite whose parent key is not in the tree is left out.
                if (!byKey.TryGetValue(menu.parentKey, out group)) continue;
                IPlusMenu module = group;
                // Climbs parent keys to the topmost menu found. For a menu right under its module,
                // group and module are the same menu, so it is added at level 1 and again at level
                // 2 under its own key.
                while (module.parentKey != 0 && byKey.ContainsKey(module.parentKey))
                    module = byKey[module.parentKey];

                // The Contains checks keep each module and each group once even when several
                // favourites share them, while level 3 gets one entry per match.
                if (!_iplusFavorMenu.ContainsKey(1) || !_iplusFavorMenu[1].ContainsKey(0) || !_iplusFavorMenu[1][0].Contains(module))
                    AddMenuItem(1, 0, module, _iplusFavorMenu);
                if (!_iplusFavorMenu.ContainsKey(2) || !_iplusFavorMenu[2].ContainsKey(module.menuKey) || !_iplusFavorMenu[2][module.menuKey].Contains(group))
                    AddMenuItem(2, module.menuKey, group, _iplusFavorMenu);
                AddMenuItem(3, group.menuKey, menu, _iplusFavorMenu);
            }
        }

        /// <summary>
        /// "등록" adds the program of a tab (its id comes first in the tab name) to the favourites,
        /// "삭제" removes a program; the list is kept in the repository per user and company.
        /// </summary>
        public void UpdateFavorMenu(string command, string name)
        {
            // Example: the tab name "M01/srv/C1/G5" gives "M01"; a name without '/' is taken
            // whole.
            string menuID = name.Split('/')[0];
            List<string> ids = ReadFavorIDs();
            // Registering an id that is already listed, or removing an absent one, leaves the list
            // as it was; any other command rewrites the list unchanged.
            if (command == "등록" && !ids.Contains(menuID)) ids.Add(menuID);
            else if (command == "삭제") ids.Remove(menuID);
            // The list is written back and the favourites tree is rebuilt on every call.
            using (IRepository repository = new Repository(SystemRepositoryKey))
                repository.Set(FavorPath, FavorKey, string.Join(";", ids.ToArray()));
            MakeFavorMenu();
        }

        public bool IsFavorMenu(string menuID, string moduleID, int level)
        {
            // Reads the stored list from the repository on each call.
            return ReadFavorIDs().Contains(menuID);
        }

        public void RunProc(IPlusMenu menu)
        {
            // The open menus are hidden before the program opens.
            SetAllHide(true);
            Framework.RunMenu(menu, false);
        }

        /// <summary>A program runs; a group of the big menu shows its programs (level 3) in the popup menu beside it.</summary>
        public void PopupExecuteMenuProc(bool bRun, IPlusMenu menu, mMenuButton button)
        {
            // With bRun false the call does nothing.
            if (!bRun) return;
            if (menu.bMenu)
            {
                RunProc(menu);
                return;
            }
            Clear(_popupMenu.MidMenuList);
            _popupMenu.Init();
            foreach (IPlusMenu child in Children(3, menu.menuKey))
                _popupMenu.AddMenu(child.menuName, child, !child.bMenu);
            ShowPopupMenu(button);
        }

        /// <summary>The recent menus (RecentMenuManager) of the module in the popup menu.</summary>
        public void RecentMenuProc(bool bShow, string moduleID, System.Windows.Forms.Control sender, bool superBook)
        {
            if (!bShow) return;
            Clear(_popupMenu.MidMenuList);
            _popupMenu.Init();
            foreach (RecentMenuItem item in RecentMenuManager.Read())
            {
                string[] ids = item.MenuID.Split('|');
                // Each stored entry is "module|module name|menu|menu name|parent key|from"; only
                // six-field entries of this module are listed, under their menu name.
                if (ids.Length != 6 || ids[0] != moduleID) continue;
                _popupMenu.AddMenu(ids[3], Framework.RecentMenu(ids), false);
            }
            ShowPopupMenu(sender);
        }

        private void ShowPopupMenu(System.Windows.Forms.Control anchor)
        {
            _popupMenu.MakeMidMenu();
            // An empty list hides the popup instead of showing an empty form.
            if (_popupMenu.MidMenuList.Count == 0)
            {
                _popupMenu.Visible = false;
                return;
            }
            _popupMenu.StartPosition = FormStartPosition.Manual;
            _popupMenu.Location = anchor.PointToScreen(new Point(anchor.Width, 0));
            // The owner is set only when none is set yet, so the popup keeps this bar as its owner
            // once it has been shown.
            if (_popupMenu.Owner == null) _popupMenu.Owner = this;
            _popupMenu.Show();
            _popupMenu.BringToFront();
        }

        /// <summary>A service menu opens its page with the program the system gives for it.</summary>
        public void RunSeivice(string name, string url, mMenuButton button)
        {
            try
            {
                // Process.Start hands the url to the system, which opens it with the program
                // registered for it; a failure shows the service name with the error message.
                Process.Start(url);
            }
            catch (Exception ex)
            {
                DzSpMessageBox.Show(name + " : " + ex.Message);
            }
        }
    }
}
