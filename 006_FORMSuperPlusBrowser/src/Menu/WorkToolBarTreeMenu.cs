/*
 * A borderless popup window that shows one module's work menus as a tree, lets the user search it,
 * and starts the chosen menu. SetInit clears the tree, builds the nodes with MakePlusMenuInfo from
 * the main frame's level-keyed menu map, sets the title picture with MakeTitle, expands everything
 * and preselects a node. Double-clicking the selected node or pressing Enter passes the node's
 * five-string Tag to RunMenu, which builds an IPlusMenu and hands it to Framework.RunMenu. Enter
 * in the search box walks the leaves from the current selection to the next name match and wraps
 * around to the top. The form and the title picture share _IsMouseDown, _X and _Y to drag the
 * window, and Escape or the close button hides it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Melralia.Fuzzy.Windows.Business.Data.Main;

namespace FORM.SuperPlus.Browser.Menu
{
    /// <summary>
    /// 업무툴바 트리메뉴.
    /// </summary>
    public class WorkToolBarTreeMenu : Form
    {
        public WorkToolBarTreeMenu()
        {
            // InitializeComponent must run first because it creates every control that the
            // following lines subscribe to or configure.
            InitializeComponent();
            this.ShowInTaskbar = false;
            // Double-click and Enter in the tree both lead to RunMenu; the expand, collapse and
            // select handlers only keep the folder images in step with the node state.
            this._treeviewMenu.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(_treeviewMenu_NodeMouseDoubleClick);
            this._treeviewMenu.NodeMouseClick += new TreeNodeMouseClickEventHandler(_treeviewMenu_NodeMouseClick);
            this._treeviewMenu.BeforeCollapse += new TreeViewCancelEventHandler(_treeviewMenu_BeforeCollapse);
            this._treeviewMenu.BeforeExpand += new TreeViewCancelEventHandler(_treeviewMenu_BeforeExpand);
            this._treeviewMenu.BeforeSelect += new TreeViewCancelEventHandler(_treeviewMenu_BeforeSelect);

            this._treeviewMenu.AfterCollapse += new TreeViewEventHandler(_treeviewMenu_AfterCollapse);
            this._treeviewMenu.AfterExpand += new TreeViewEventHandler(_treeviewMenu_AfterExpand);
            // Node image indexes used throughout refer to imageList1: 0 closed folder, 1 open
            // folder, 2 list item, 3 clicked list item.
            this._treeviewMenu.ImageList = this.imageList1;

            this._treeviewMenu.KeyDown += new KeyEventHandler(_treeviewMenu_KeyDown);
            this.Load += new EventHandler(WorkToolBarTreeMenu_Load);

            this._closeBtn.ImgClick = global::FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_close_click;
            this._closeBtn.ImgNormal = global::FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_close_normal;
            this._closeBtn.ImgOver = global::FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_close_over;
            this._closeBtn.ImgDisable = global::FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_close_disable;

            // Pressing and dragging on the title picture moves the window, because the picture box
            // covers much of the title band and would otherwise swallow the mouse events that the
            // form's own overrides use.
            this._titleImage.MouseDown += new MouseEventHandler(_titleImage_MouseDown);
            this._titleImage.MouseUp += new MouseEventHandler(_titleImage_MouseUp);
            this._titleImage.MouseMove += new MouseEventHandler(_titleImage_MouseMove);
        }

        /// <summary>
        /// Forwards to the form's OnMouseMove; e is relative to the picture box, and so is the grab
        /// point stored in _titleImage_MouseDown, so their difference is still the true drag
        /// distance.
        /// </summary>
        void _titleImage_MouseMove(object sender, MouseEventArgs e)
        {
            this.OnMouseMove(e);
        }

        void _titleImage_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag, so later moves over the title no longer shift the window.
            _IsMouseDown = false;
        }

        void _titleImage_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the grab point in picture-box coordinates without calling OnMouseDown, so the
            // form's own handler is not involved in this press.
            _X = e.X;
            _Y = e.Y;
            _IsMouseDown = true;
        }

        /// <summary>
        /// 모듈, 메뉴 ID로 초기화.
        /// </summary>
        /// <param name="moduleID"></param>
        /// <param name="menuID"></param>
        public void SetInit(string moduleID, string menuID)
        {
            // Keeps the login user's ToolStripMenu in _dicMenu; the tree below is built from the
            // main frame toolbar's IPlusToolStripMenu instead.
            _dicMenu = FORM.SuperPlus.Browser.Framework.MainFrame.LoginUser.ToolStripMenu;

            // BeginUpdate holds repainting until EndUpdate at the end, and Clear makes each call
            // replace the previous tree rather than add to it.
            this._treeviewMenu.BeginUpdate();
            this._treeviewMenu.Nodes.Clear();
            this.MakePlusMenuInfo(moduleID, FORM.SuperPlus.Browser.Framework.MainFrame._menuToolBar.IPlusToolStripMenu);

            MakeTitle(moduleID);
            // The designer turns checkboxes on; they are switched off here after the nodes exist.
            this._treeviewMenu.CheckBoxes = false;
            this._treeviewMenu.ExpandAll();
            
            // The first root is the fallback selection; when a non-empty menuID is given, each
            // root's subtree is searched with FindNode and the first match replaces it, otherwise
            // the fallback stays.
            if (this._treeviewMenu.Nodes.Count > 0)
            {
                System.Windows.Forms.TreeNode tn = this._treeviewMenu.Nodes[0];
                this._treeviewMenu.SelectedNode = tn;

                if (menuID != null && menuID != "")
                {
                    foreach (System.Windows.Forms.TreeNode node in this._treeviewMenu.Nodes)
                    {
                        System.Windows.Forms.TreeNode treeNodeFind = this.FindNode(node, moduleID, menuID);
                        if (treeNodeFind != null)
                        {
                            this._treeviewMenu.SelectedNode = treeNodeFind;
                            break;
                        }
                    }
                }
            }

            this._treeviewMenu.EndUpdate();
        }

        /// <summary>
        /// Picks the title picture by module ID; "FS", "FA" and "FB" share one image, while "FL"
        /// and any unlisted ID leave image null, which clears the title background.
        /// </summary>
        public void MakeTitle(string moduleID)
        {
            System.Drawing.Image image = null;

            switch (moduleID)
            {
                case "FS":
                case "FA":
                case "FB":
                    image = global::FORM.SuperPlus.Browser.Properties.Resources.menu_title_account;
                    break;
                case "FW":
                    image = global::FORM.SuperPlus.Browser.Properties.Resources.menu_title_insa;
                    break;
                case "FL":
                    break;
                case "FD":
                    image = global::FORM.SuperPlus.Browser.Properties.Resources.menu_title_nomu;
                    break;
                case "FH":
                    image = global::FORM.SuperPlus.Browser.Properties.Resources.menu_title_sell;
                    break;
                case "FP":
                    image = global::FORM.SuperPlus.Browser.Properties.Resources.menu_title_produce;
                    break;
                case "FC":
                    image = global::FORM.SuperPlus.Browser.Properties.Resources.menu_title_corporate;
                    break;
                case "FR":
                    image = global::FORM.SuperPlus.Browser.Properties.Resources.menu_title_person;
                    break;
                case "FX":
                    image = global::FORM.SuperPlus.Browser.Properties.Resources.menu_title_manage;
                    break;
                case "자동전표처리":
                    image = global::FORM.SuperPlus.Browser.Properties.Resources.menu_title_auto;
                    break;
                default:
                    break;
            }

            this._titleImage.BackgroundImage = image;
        }

        void WorkToolBarTreeMenu_Load(object sender, EventArgs e)
        {
            // Focuses the search box on first load so the user can type a search at once.
            this._searchText.Focus();
        }

        /// <summary>
        /// Sets the folder image only when e.Action is Collapse (0, closed) or Expand (1, open);
        /// any other action leaves the image unchanged.
        /// </summary>
        void _treeviewMenu_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            switch (e.Action)
            {
                case TreeViewAction.Collapse:
                    e.Node.ImageIndex = 0;
                    break;
                case TreeViewAction.Expand:
                    e.Node.ImageIndex = 1;
                    break;
            }
        }

        /// <summary>
        /// Same image rule as _treeviewMenu_BeforeExpand, applied when a collapse starts.
        /// </summary>
        void _treeviewMenu_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            switch (e.Action)
            {
                case TreeViewAction.Collapse:
                    e.Node.ImageIndex = 0;
                    break;
                case TreeViewAction.Expand:
                    e.Node.ImageIndex = 1;
                    break;
            }
        }

        /// <summary>
        /// Same image rule, applied after an expand finishes.
        /// </summary>
        void _treeviewMenu_AfterExpand(object sender, TreeViewEventArgs e)
        {
            switch (e.Action)
            {
                case TreeViewAction.Collapse:
                    e.Node.ImageIndex = 0;
                    break;
                case TreeViewAction.Expand:
                    e.Node.ImageIndex = 1;
                    break;
            }
        }

        /// <summary>
        /// Same image rule, applied after a collapse finishes.
        /// </summary>
        void _treeviewMenu_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            switch (e.Action)
            {
                case TreeViewAction.Collapse:
                    e.Node.ImageIndex = 0;
                    break;
                case TreeViewAction.Expand:
                    e.Node.ImageIndex = 1;
                    break;
            }
        }

        void _treeviewMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Nodes without direct children keep the selected image set when they were built; only
            // folders are adjusted here.
            if (!(e.Node.GetNodeCount(false) > 0))
                return;

            // A selected folder shows the open or closed folder picture that matches its current
            // expand state instead of a fixed image.
            if (e.Node.IsExpanded)
                e.Node.SelectedImageIndex = 1;
            else
                e.Node.SelectedImageIndex = 0;
        }

        /// <summary>
        /// Applies the same folder rule as _treeviewMenu_AfterSelect just before the selection
        /// changes.
        /// </summary>
        void _treeviewMenu_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (!(e.Node.GetNodeCount(false) > 0))
                return;

            if (e.Node.IsExpanded)
                e.Node.SelectedImageIndex = 1;
            else
                e.Node.SelectedImageIndex = 0;
        }

        void _treeviewMenu_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            
        }

        void _treeviewMenu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Runs the menu only if the double-clicked node is the selected one.
            if (e.Node.IsSelected)
            {
                RunMenu(e.Node);
            }
        }

        void _treeviewMenu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // SelectedNode may be null when nothing is selected; RunMenu ignores null nodes.
                RunMenu(_treeviewMenu.SelectedNode);
            }
        }

        private void RunMenu(TreeNode treeNode)
        {
            // Root (level-2) nodes get no Tag in MakePlusMenuInfo, so running a root does nothing;
            // only nodes whose Tag is a five-element string array are run.
            if (treeNode != null && treeNode.Tag != null)
            {
                string[] strTag = treeNode.Tag as string[];

                if (strTag != null && strTag.Length == 5)
                {
                    IPlusMenu plusMenu = new IPlusMenu();
                    plusMenu.moduleID = strTag[0];
                    plusMenu.moduleName = strTag[1];
                    plusMenu.menuID = strTag[2];
                    plusMenu.menuName = strTag[3];
                    // parentKey was stored as a long's ToString in MakePlusMenuInfo, so Parse
                    // restores the same number; a null entry becomes 0.
                    plusMenu.parentKey = (strTag[4] == null) ? 0 : long.Parse(strTag[4]);
                    plusMenu.bMenu = true;

                    // bMenu is forced to true here whatever the stored entry had, and the node's
                    // menu key is not copied into the new IPlusMenu.
                    FORM.SuperPlus.Browser.Framework.RunMenu(plusMenu, true);
                }
            }
        }

        /// <summary>
        /// 플러스메뉴 정보 초기화.
        /// </summary>
        /// <param name="strModule"></param>
        /// <param name="_iplusMenuMap"></param>
        public void MakePlusMenuInfo(string strModule, SortedDictionary<int, SortedDictionary<long, List<IPlusMenu>>> _iplusMenuMap)
        {
            //값이 없으면 리턴.
            if (_iplusMenuMap.Count == 0)
                return;
            
            // tempModule is the module ID that level-1 entries must match; for "자동전표처리" it is
            // replaced by "FA" or "FB" below.
            string tempModule = strModule;
            //자동전표처리
            if (strModule == "자동전표처리")
            {
                // Starts from "FA", then takes the first level-1 entry in the main frame toolbar
                // map whose moduleID is "FA" or "FB"; for example, if "FB" is listed before "FA",
                // tempModule becomes "FB".
                tempModule = "FA";
                foreach (IPlusMenu menu in FORM.SuperPlus.Browser.Framework.MainFrame._menuToolBar.IPlusToolStripMenu[1][0])
                {
                    string tempStr = menu.moduleID;
                    if (tempStr == "FA" || tempStr == "FB")
                    {
                        tempModule = tempStr;
                        break;
                    }
                }
            }

            // Slot i holds the node most recently created at tree depth i, so each new child is
            // added under the current parent of the level above.
            System.Windows.Forms.TreeNode[] tempNode = new System.Windows.Forms.TreeNode[5];
            // The map is keyed first by level (1 to 5) and then by the parent's menuKey; the
            // level-1 list under key 0 holds the module entries.
            foreach (IPlusMenu plusMenu in _iplusMenuMap[1][0])
            {
                string tempStr = plusMenu.moduleID;

                long tempKey = plusMenu.menuKey;
                // A level-1 entry is used when tempModule is "MM" or its moduleID equals
                // tempModule; all others fall into the empty branch and are skipped.
                if (!(tempModule == "MM") && !(tempStr == tempModule))
                {

                }
                else
                {
                    // Level-2 entries whose parent key is this module's menuKey become the tree's
                    // root nodes.
                    if (_iplusMenuMap.ContainsKey(2) && _iplusMenuMap[2].ContainsKey(tempKey))
                    {
                        foreach (IPlusMenu subMenu in _iplusMenuMap[2][tempKey])
                        {
                            // A level-2 menu becomes a root only when it has a non-empty level-3
                            // list; if the map has no level 3 at all, every level-2 menu is added
                            // without children.
                            if (!_iplusMenuMap.ContainsKey(3) || (_iplusMenuMap[3].ContainsKey(subMenu.menuKey) && _iplusMenuMap[3][subMenu.menuKey].Count > 0))
                            {
                                //자동전표처리
                                if (strModule == "자동전표처리")
                                {
                                    // In "자동전표처리" mode, only level-2 menus whose name contains
                                    // that text are kept.
                                    if (subMenu.menuName.IndexOf("자동전표처리") < 0)
                                    {
                                        continue;
                                    }
                                }

                                // Roots use the menuKey as Name and the closed-folder image and
                                // get no Tag, which is why RunMenu and FindNode leave them alone.
                                tempNode[0] = new System.Windows.Forms.TreeNode();
                                tempNode[0].Name = subMenu.menuKey.ToString();
                                tempNode[0].Text = subMenu.menuName;
                                tempNode[0].ImageIndex = 0;
                                tempNode[0].SelectedImageIndex = 0;
                                _treeviewMenu.Nodes.Add(tempNode[0]);

                                if (_iplusMenuMap.ContainsKey(3))
                                {
                                    if (_iplusMenuMap.ContainsKey(3) && _iplusMenuMap[3].ContainsKey(subMenu.menuKey))
                                    {
                                        // Each level-3 entry becomes a child; an entry with bMenu
                                        // true gets list images 2 and 3, any other entry gets the
                                        // closed-folder image 0.
                                        foreach (IPlusMenu menu in _iplusMenuMap[3][subMenu.menuKey])
                                        {
                                            tempNode[1] = new System.Windows.Forms.TreeNode();
                                            tempNode[1].Name = menu.menuKey.ToString();
                                            tempNode[1].Text = menu.menuName;
                                            tempNode[1].ImageIndex = (menu.bMenu) ? 2 : 0;
                                            tempNode[1].SelectedImageIndex = (menu.bMenu) ? 3 : 0;
                                            // This order (moduleID, moduleName, menuID, menuName,
                                            // parentKey) is the one RunMenu reads by index 0 to 4
                                            // and FindNode reads at 0 and 2.
                                            tempNode[1].Tag = new string[]
                                            {
                                                menu.moduleID,
                                                menu.moduleName,
                                                menu.menuID,
                                                menu.menuName,
                                                menu.parentKey.ToString()
                                            };
                                            tempNode[0].Nodes.Add(tempNode[1]);
                                            // The try covers levels 4 and 5 for one level-3 entry
                                            // only; a KeyNotFoundException is logged, nodes
                                            // already added stay, and the loop moves on to the
                                            // next level-3 entry.
                                            try
                                            {
                                                if (_iplusMenuMap.ContainsKey(4))
                                                {
                                                    if (_iplusMenuMap[4].ContainsKey(menu.menuKey))
                                                    {
                                                        // Level-4 entries hang under the level-3 node whose
                                                        // menuKey they are keyed by, with the same image and
                                                        // Tag rules.
                                                        foreach (IPlusMenu  menu1 in _iplusMenuMap[4][menu.menuKey])
                                                        {
                                                            tempNode[2] = new System.Windows.Forms.TreeNode();
                                                            tempNode[2].Name = menu1.menuKey.ToString();
                                                            tempNode[2].Text = menu1.menuName;
                                                            tempNode[2].ImageIndex = (menu1.bMenu) ? 2 : 0;
                                                            tempNode[2].SelectedImageIndex = (menu1.bMenu) ? 3 : 0;
                                                            tempNode[2].Tag = new string[]
                                                            {
                                                                menu1.moduleID,
                                                                menu1.moduleName,
                                                                menu1.menuID,
                                                                menu1.menuName,
                                                                menu1.parentKey.ToString()
                                                            };
                                                            tempNode[1].Nodes.Add(tempNode[2]);

                                                            if (_iplusMenuMap.ContainsKey(5))
                                                            {
                                                                // Level 5 is read only under level-4 entries whose
                                                                // bMenu is false.
                                                                if (!menu1.bMenu && _iplusMenuMap[5].ContainsKey(menu1.menuKey))
                                                                {
                                                                    foreach (IPlusMenu subMenu1 in _iplusMenuMap[5][menu1.menuKey])
                                                                    {
                                                                        tempNode[3] = new System.Windows.Forms.TreeNode();
                                                                        tempNode[3].Name = subMenu1.menuKey.ToString();
                                                                        tempNode[3].Text = subMenu1.menuName;
                                                                        // Level-5 nodes always get the list images, whatever
                                                                        // their bMenu value.
                                                                        tempNode[3].ImageIndex = 2;
                                                                        tempNode[3].SelectedImageIndex = 3;
                                                                        tempNode[3].Tag = new string[]
                                                                        {
                                                                            subMenu1.moduleID,
                                                                            subMenu1.moduleName,
                                                                            subMenu1.menuID,
                                                                            subMenu1.menuName,
                                                                            subMenu1.parentKey.ToString()
                                                                        };
                                                                        tempNode[2].Nodes.Add(tempNode[3]);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            catch (System.Collections.Generic.KeyNotFoundException ex)
                                            {
                                                // The exception text goes to Log and is not shown to
                                                // the user.
                                                Log.WriteLine(ex.ToString());
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void _expand_Click(object sender, EventArgs e)
        {
            // Expanding fires the expand events, which switch folder images to open.
            _treeviewMenu.ExpandAll();
        }

        private void _collapse_Click(object sender, EventArgs e)
        {
            // Collapsing fires the collapse events, which switch folder images back to closed.
            _treeviewMenu.CollapseAll();
        }

        private void _searchText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // top becomes true once SearchNode reports that the search is over, either by
                // selecting a match or by wrapping back to the start node.
                bool top = false;
                bool base_ = false;

                //이전에 선택한 메뉴 
                System.Windows.Forms.TreeNode prevSelectedNode = this._treeviewMenu.SelectedNode;
                // Pass 1 (mode 1) walks the tree in display order and starts matching only after
                // the previously selected node; base_ is set here for a selected root because
                // SearchNode only compares children.
                foreach (System.Windows.Forms.TreeNode node in this._treeviewMenu.Nodes)
                {
                    if (prevSelectedNode == node)
                    {
                        base_ = true;
                    }

                    if (SearchNode(node, prevSelectedNode, ref base_, 1))
                    {
                        top = true;
                        break;
                    }
                }

                // Pass 2 (mode 2) wraps around: it matches from the top and stops at the previous
                // selection. Example: leaves A, B, C with the text in A and C and B selected: pass
                // 1 selects C; pressing Enter again finds nothing after C, so pass 2 selects A.
                if (!top)
                {
                    foreach (System.Windows.Forms.TreeNode node in this._treeviewMenu.Nodes)
                    {
                        // Matching is on from the very first leaf in pass 2, so with no prior
                        // selection (null) pass 1 finds nothing and pass 2 selects the first
                        // matching leaf.
                        base_ = true;
                        if (SearchNode(node, prevSelectedNode, ref base_, 2))
                        {
                            top = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search below nd; only leaves with a Tag are compared, by module ID at Tag[0]
        /// and menu ID at Tag[2], and the first match in tree order is returned.
        /// </summary>
        private System.Windows.Forms.TreeNode FindNode(System.Windows.Forms.TreeNode nd, string moduleID, string menuID)
        {
            System.Windows.Forms.TreeNode result = null;
            foreach (System.Windows.Forms.TreeNode childTN in nd.Nodes)
            {
                if (childTN.Nodes.Count > 0)
                {
                    if ((result = FindNode(childTN, moduleID, menuID)) != null)
                    {
                        return result;
                    }
                }
                else
                {
                    if (childTN.Tag != null)
                    {
                        string node_menuID = ((string[])childTN.Tag)[2];
                        string find_menuID = menuID;
                        // IDs of eight or more characters are cut to characters 1 through 7,
                        // ignoring the first character and anything after the eighth; for example
                        // "X1234567Y" and "Z1234567" both become "1234567" and match.
                        if (node_menuID != null && node_menuID.Length >= 8)
                        {
                            node_menuID = node_menuID.Substring(1, 7);
                        }
                        if (find_menuID != null && find_menuID.Length >= 8)
                        {
                            find_menuID = find_menuID.Substring(1, 7);
                        }
                        // Shorter IDs are compared whole, and the module ID must match exactly.
                        if (((string[])childTN.Tag)[0] == moduleID && node_menuID == find_menuID)
                        {
                            return childTN;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns true to end the whole search, either after selecting a match or, in mode 2, on
        /// reaching the previous selection; bStart is passed by ref so the started state carries
        /// across recursion levels and across roots.
        /// </summary>
        private bool SearchNode(System.Windows.Forms.TreeNode nd, System.Windows.Forms.TreeNode prevSelectedNode, ref bool bStart, int mode)
        {
            foreach (System.Windows.Forms.TreeNode childTN in nd.Nodes)
            {
                //이전에 선택한 노드와 같으면 시작
                if (prevSelectedNode == childTN)
                {
                    // In mode 1, reaching the previous selection switches matching on for the
                    // nodes after it; in mode 2, reaching it means the search has wrapped around
                    // the whole tree without a hit.
                    if (mode == 1)
                    {
                        bStart = true;
                    }
                    else if (mode == 2)
                    {
                        return true;
                    }
                }

                if (childTN.Nodes.Count > 0)
                {
                    if (SearchNode(childTN, prevSelectedNode, ref bStart, mode))
                    {
                        return true;
                    }
                }
                else
                {
                    // Only leaves are tested, and never the previous selection itself, so repeated
                    // Enter moves on; an empty search text is contained in every name, so it just
                    // steps to the next leaf.
                    if (bStart && prevSelectedNode != childTN && childTN.Text.Contains(this._searchText.Text))
                    {
                        this._treeviewMenu.SelectedNode = childTN;
                        // Update repaints the tree at once so the new selection is visible before
                        // the key handler returns.
                        this._treeviewMenu.Update();
                        return true;
                    }
                }
            }

            return false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Draws a two-pixel frame by nesting two one-pixel rectangles, since the form has no
            // border of its own.
            using (Pen pen = new Pen(Color.FromArgb(80, 113, 186), 1))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                e.Graphics.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
            }

            using (SolidBrush brush = new SolidBrush(Color.FromArgb(118, 146, 208)))
            {
                // Fills the title band behind the title picture and close button, from y 2 to 39.
                e.Graphics.FillRectangle(brush, 2, 2, Width - 4, 37);
            }

            using (Pen pen = new Pen(Color.FromArgb(203, 210, 221), 1))
            {
                // Outlines and fills the search band from y 39 to 73, behind the search box and
                // the expand and collapse buttons.
                e.Graphics.DrawRectangle(pen, 2, 39, Width - 5, 34);
            }

            using (SolidBrush brush = new SolidBrush(Color.FromArgb(232, 236, 243)))
            {
                e.Graphics.FillRectangle(brush, 2, 40, Width - 5, 33);
            }

            // The base call comes last so any Paint handlers draw on top of these bands.
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Stores the grab point in form coordinates when the press lands on the form's own
            // background.
            _X = e.X;
            _Y = e.Y;
            _IsMouseDown = true;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_IsMouseDown)
            {
                // The window moves by the cursor's offset from the grab point; for example,
                // grabbed at (50, 20) and moved to (60, 25), it shifts by (10, 5), which puts the
                // cursor back at (50, 20) relative to the form.
                int x = e.X - _X;
                int y = e.Y - _Y;

                this.Location = new Point(this.Left + x, this.Top + y);
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _IsMouseDown = false;
            base.OnMouseUp(e);
        }

        private void _closeBtn_Click(object sender, EventArgs e)
        {
            // Hides rather than closes, so the form is not disposed and keeps its tree.
            this.Visible = false;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape hides the window from any focused child control, and the key is still passed
            // to the base class afterward.
            if (keyData == Keys.Escape)
            {
                this._closeBtn_Click(null, null);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 도구상자(디자이너에서 추가한 컴포넌트 보관).
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 모듈 이름, 하위 메뉴 키 값과 메뉴 정보를 가지고 있는 딕셔너리
        /// </summary>
        private SortedDictionary<int, SortedDictionary<long, List<IPlusMenu>>> _dicMenu;
        /// <summary>
        /// True from a mouse press on the form or title picture until its release; while true,
        /// mouse moves drag the window.
        /// </summary>
        private bool _IsMouseDown = false;
        /// <summary>
        /// Grab point X, in the coordinates of whichever control got the press (form or title
        /// picture).
        /// </summary>
        private int _X;
        /// <summary>
        /// Grab point Y, in the same coordinates as _X.
        /// </summary>
        private int _Y;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's components, which own both image lists, before the base form is
            // disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkToolBarTreeMenu));
            this._treeviewMenu = new System.Windows.Forms.TreeView();
            this._imageList = new System.Windows.Forms.ImageList(this.components);
            this._searchText = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this._closeBtn = new FORM.SuperPlus.Browser.Controls.ImageButton();
            this._titleImage = new System.Windows.Forms.PictureBox();
            this._expand = new System.Windows.Forms.Button();
            this._collapse = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._titleImage)).BeginInit();
            this.SuspendLayout();
            // 
            // _treeviewMenu
            // 
            this._treeviewMenu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._treeviewMenu.CheckBoxes = true;
            this._treeviewMenu.ItemHeight = 17;
            this._treeviewMenu.Location = new System.Drawing.Point(10, 77);
            this._treeviewMenu.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this._treeviewMenu.Name = "_treeviewMenu";
            this._treeviewMenu.ShowNodeToolTips = true;
            this._treeviewMenu.Size = new System.Drawing.Size(314, 425);
            this._treeviewMenu.TabIndex = 29;
            this._treeviewMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this._treeviewMenu_AfterSelect);
            // 
            // _imageList
            // 
            this._imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imageList.ImageStream")));
            this._imageList.TransparentColor = System.Drawing.Color.Transparent;
            this._imageList.Images.SetKeyName(0, "ico_close_f.png");
            this._imageList.Images.SetKeyName(1, "ico_openf.png");
            this._imageList.Images.SetKeyName(2, "ico_paper.png");
            this._imageList.Images.SetKeyName(3, "ico_paper_is.png");
            this._imageList.Images.SetKeyName(4, "ico_greypaper.png");
            // 
            // _searchText
            // 
            this._searchText.Location = new System.Drawing.Point(10, 45);
            this._searchText.Name = "_searchText";
            this._searchText.Size = new System.Drawing.Size(204, 21);
            this._searchText.TabIndex = 0;
            this._searchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this._searchText_KeyDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "menu_folder_close.png");
            this.imageList1.Images.SetKeyName(1, "menu_folder_open.png");
            this.imageList1.Images.SetKeyName(2, "menu_list_normal.png");
            this.imageList1.Images.SetKeyName(3, "menu_list_click.png");
            // 
            // _closeBtn
            // 
            this._closeBtn.BackColor = System.Drawing.Color.Transparent;
            this._closeBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this._closeBtn.EnabledToolTip = false;
            this._closeBtn.LastClick = false;
            this._closeBtn.Location = new System.Drawing.Point(301, 9);
            this._closeBtn.Name = "_closeBtn";
            this._closeBtn.Size = new System.Drawing.Size(22, 20);
            this._closeBtn.TabIndex = 32;
            this._closeBtn.Text = "imageButton1";
            this._closeBtn.ToolTipText = null;
            this._closeBtn.Click += new System.EventHandler(this._closeBtn_Click);
            // 
            // _titleImage
            // 
            this._titleImage.BackColor = System.Drawing.Color.Transparent;
            this._titleImage.Location = new System.Drawing.Point(10, 2);
            this._titleImage.Name = "_titleImage";
            this._titleImage.Size = new System.Drawing.Size(128, 37);
            this._titleImage.TabIndex = 33;
            this._titleImage.TabStop = false;
            // 
            // _expand
            // 
            this._expand.Image = global::FORM.SuperPlus.Browser.Properties.Resources.menu_title_btn_expand_normal;
            this._expand.Location = new System.Drawing.Point(220, 43);
            this._expand.Name = "_expand";
            this._expand.Size = new System.Drawing.Size(52, 26);
            this._expand.TabIndex = 31;
            this._expand.TabStop = false;
            this._expand.UseVisualStyleBackColor = true;
            this._expand.Click += new System.EventHandler(this._expand_Click);
            // 
            // _collapse
            // 
            this._collapse.Image = global::FORM.SuperPlus.Browser.Properties.Resources.menu_title_btn_reduce_normal;
            this._collapse.Location = new System.Drawing.Point(275, 43);
            this._collapse.Name = "_collapse";
            this._collapse.Size = new System.Drawing.Size(52, 26);
            this._collapse.TabIndex = 30;
            this._collapse.TabStop = false;
            this._collapse.UseVisualStyleBackColor = true;
            this._collapse.Click += new System.EventHandler(this._collapse_Click);
            // 
            // WorkToolBarTreeMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(335, 520);
            this.Controls.Add(this._titleImage);
            this.Controls.Add(this._closeBtn);
            this.Controls.Add(this._searchText);
            this.Controls.Add(this._expand);
            this.Controls.Add(this._collapse);
            this.Controls.Add(this._treeviewMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WorkToolBarTreeMenu";
            ((System.ComponentModel.ISupportInitialize)(this._titleImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TreeView _treeviewMenu;
        /// <summary>
        /// Holds designer-loaded images; the tree is given imageList1 instead.
        /// </summary>
        private System.Windows.Forms.ImageList _imageList;
        private System.Windows.Forms.Button _collapse;
        private System.Windows.Forms.Button _expand;
        private System.Windows.Forms.TextBox _searchText;
        private FORM.SuperPlus.Browser.Controls.ImageButton _closeBtn;
        private System.Windows.Forms.PictureBox _titleImage;
        /// <summary>
        /// Source of the tree's node images, indexes 0 to 3 as set in the constructor.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
    }
}
