/*
 * Shows the user's favorite menus in a borderless popup and lets them add or remove entries. The
 * favorites come from the main form's menu toolbar as a table keyed by menu level, then by parent
 * menu key. InitFavorMenu walks the level-1 entries stored under key 0, then their level-2
 * children, then the level-3 leaves. It builds one FavorMenuPanel per first-level entry, plus one
 * shared panel for leaves listed in the toolbar's _superBookMenuDic. Registering or erasing asks a
 * Yes/No question, tells the toolbar to update its favorites, and then rebuilds every panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Melralia.Fuzzy.Windows.Business.Data.Main;
using FORM.SuperPlus.Browser.Controls;
using Melralia.Fuzzy.Windows.UI.Forms;
using System.Drawing;



namespace FORM.SuperPlus.Browser.Menu
{
    public class FavorMenu : Form
    {
        #region Variable
        private ScrollPanelMessageFilter _filter;
        /// <summary>
        /// Supplies _menuToolBar, which holds the favorites table and the super-book list and
        /// receives register, delete and run requests.
        /// </summary>
        private MainForm _mainForm;
        private ImageButton _btnFavor = new ImageButton();
        private FlowLayoutPanel _FavorMenuLayoutPanel = new FlowLayoutPanel();
        /// <summary>
        /// Cleared at the start of every InitFavorMenu rebuild.
        /// </summary>
        SortedDictionary<int, IPlusMenu> _favorMenuInfoTable = new SortedDictionary<int, IPlusMenu>();  // 전체메뉴 리스트
        /// <summary>
        /// Width of the whole form; the layout panel is 4 pixels narrower so it fits inside the
        /// two-pixel double border drawn in FavorMenu_Paint.
        /// </summary>
        private int _favorMenuWidth = 240;
        /// <summary>
        /// Every button in this list is disposed in Dispose.
        /// </summary>
        private List<mMenuButton> _favorMenuList = new List<mMenuButton>();

        #region Pen
        // Pen
        private Pen _borderPen = new Pen(Color.FromArgb(152, 164, 184), 1);
        #endregion

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent runs first, so the border, taskbar and colour settings that follow
        /// override its values. The layout panel gets no size or location here; InitFavorMenu sets
        /// them.
        /// </summary>
        public FavorMenu(MainForm f)
        {
            _mainForm = f;
            InitializeComponent();

            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.BackColor = Color.FromArgb(250, 253, 255);

            // InitFavorMenu places the layout panel below this button using the button's height,
            // so changing this size moves the panel.
            _btnFavor.Size = new System.Drawing.Size(210, 22);
            _btnFavor.ImgNormal = Properties.Resources.btn_favorites_normal;
            _btnFavor.ImgClick = Properties.Resources.btn_favorites_click;
            _btnFavor.ImgOver = Properties.Resources.btn_favorites_over;
            _btnFavor.ImgDisable = Properties.Resources.btn_favorites_disable;
            _btnFavor.Location = new System.Drawing.Point(15, 9);
            // The same handler also serves mMenuButton senders; coming from this button, it
            // registers the current menu.
            _btnFavor.Click += new EventHandler(_btnFavor_Click);
            _btnFavor.Visible = true;
            this.Controls.Add(_btnFavor);

            _FavorMenuLayoutPanel.Margin = new Padding(0, 0, 0, 0);
            _FavorMenuLayoutPanel.Padding = new Padding(0, 0, 0, 0);
            _FavorMenuLayoutPanel.BackColor = Color.FromArgb(239, 243, 247);
            this.Paint += new PaintEventHandler(FavorMenu_Paint);
            this.Controls.Add(_FavorMenuLayoutPanel);
        }
        #endregion

        #region Method

        #region Override Method
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
        }

        // 폼이 비활성화 되었을 때 발생
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
        }

        /// <summary>
        /// Escape only hides the form; the key is still passed to base processing, and its result
        /// is returned.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                this.Visible = false;

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        /// <summary>
        /// 즐겨찾기에 등록된 메뉴 패널 드로잉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FavorMenu_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Two nested one-pixel rectangles form a two-pixel border; the -1 and -3 keep the
            // outer and inner edges inside the form, because DrawRectangle covers width+1 pixels.
            e.Graphics.DrawRectangle(_borderPen, 0, 0, Width - 1, Height - 1);
            e.Graphics.DrawRectangle(_borderPen, 1, 1, Width - 3, Height - 3);
        }

        /// <summary>
        /// On Yes, asks the toolbar to delete the menu by its menuID and rebuilds all panels; on No
        /// nothing changes.
        /// </summary>
        public void EraseFavor(IPlusMenu plusMenu)
        {
            string str = plusMenu.menuName + "(을)를 즐겨찾기에서 삭제 하시겠습니까?";

            if (Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(str,
                                                                    "안내",
                                                                    Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.YesNo,
                                                                    Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Question)
                                                                    == DialogResult.Yes)
            {
                _mainForm._menuToolBar.UpdateFavorMenu("삭제", plusMenu.menuID);
                InitFavorMenu();
            }
        }

        /// <summary>
        /// Registers the main form's current button, using its Name as the menu ID; it does nothing
        /// when no button is current or the current one is named "Startup".
        /// </summary>
        public void RegFavor()
        {
            if (MainForm._curBtn != null)
            {
                if (MainForm._curBtn.Name != "Startup")
                {
                    string str = MainForm._curBtn.Text + "(을)를 즐겨찾기에 등록 하시겠습니까?";
                    if (Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(str,
                                                                            "안내",
                                                                            Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.YesNo,
                                                                            Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Question)
                                                                            == DialogResult.Yes)
                    {
                        _mainForm._menuToolBar.UpdateFavorMenu("등록", MainForm._curBtn.Name);
                        InitFavorMenu();
                    }
                }
            }
        }

        #region Event
        /// <summary>
        /// Chooses the action by sender type: an mMenuButton must carry an IPlusMenu in its Tag and
        /// is erased, while any other sender, such as the header button, registers the current
        /// menu.
        /// </summary>
        public void _btnFavor_Click(object sender, EventArgs e)
        {
            if (sender is mMenuButton)
            {
                IPlusMenu curMenu = (IPlusMenu)((mMenuButton)sender).Tag;

                EraseFavor(curMenu);
            }
            else
            {
                RegFavor();
            }
        }
        #endregion
        /// <summary>
        /// SuperPlasBook 으로만 구성되있는지 확인
        /// </summary>
        /// <returns></returns>
        public bool IsOnlySuperBook(ref int favorSuperBookCnt)
        {
            // Counts the level-3 leaves with bMenu set under FA and FB first-level entries,
            // splitting them into super-book leaves (menuID in superBookList) and all others. It
            // returns true only when at least one super-book leaf exists and there are no others.
            // For example, FA with one listed leaf and one unlisted leaf gives cnt 1 and
            // superBookCnt 1, so the result is false. The early returns leave favorSuperBookCnt
            // unchanged.
            SortedDictionary<int, SortedDictionary<Int64, List<IPlusMenu>>> favorTable = _mainForm._menuToolBar.IPlusFavorMenu;
            Dictionary<string, string> superBookList = _mainForm._menuToolBar._superBookMenuDic;
            int cnt = 0;
            int superBookCnt = 0;

            if (favorTable.Count == 0)
                return false;

            if (!favorTable.ContainsKey(1) || !favorTable[1].ContainsKey(0))
                return false;

            foreach (IPlusMenu value in favorTable[(int)MI_LEVEL.FIRST][0])
            {
                // Leaves under other modules never affect the result.
                if (value.moduleID != "FA" && value.moduleID != "FB") continue;

                Int64 key = value.menuKey;

                if (favorTable.ContainsKey((int)MI_LEVEL.SECOND) && favorTable[(int)MI_LEVEL.SECOND].ContainsKey(key))
                {
                    foreach (IPlusMenu thirdValue in favorTable[(int)MI_LEVEL.SECOND][key])
                    {
                        if (favorTable.ContainsKey((int)MI_LEVEL.THIRD) && favorTable[(int)MI_LEVEL.THIRD].ContainsKey(thirdValue.menuKey))
                        {
                            foreach (IPlusMenu fourthValue in favorTable[(int)MI_LEVEL.THIRD][thirdValue.menuKey])
                            {
                                if (superBookList.ContainsKey(fourthValue.menuID))
                                {
                                    if (fourthValue.bMenu)
                                    {
                                        superBookCnt++;
                                    }
                                }
                                else
                                {
                                    if (fourthValue.bMenu)
                                    {
                                        cnt++;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            favorSuperBookCnt = superBookCnt;

            return cnt == 0 && superBookCnt > 0;
        }

        public void InitFavorMenu()
        {
            // The form is set to 240x490 each time. With the 22-pixel button and a 490-pixel
            // client area, the panel sits at y=40 and is 490-8-22-8-4 = 448 pixels high.
            Size = new Size(_favorMenuWidth, 490);
            _FavorMenuLayoutPanel.Location = new System.Drawing.Point(2, 10 + this._btnFavor.Height + 8);
            _FavorMenuLayoutPanel.Size = new System.Drawing.Size(_favorMenuWidth - 4, ClientRectangle.Height - 8 - this._btnFavor.Height - 8 - 4);

            // Removes the panels of the previous build before new ones are added.
            _FavorMenuLayoutPanel.Controls.Clear();
            _favorMenuInfoTable.Clear();

            SortedDictionary<int, SortedDictionary<Int64, List<IPlusMenu>>> favorTable = _mainForm._menuToolBar.IPlusFavorMenu;
            Dictionary<string, string> superBookList = _mainForm._menuToolBar._superBookMenuDic;

            // With no favorites, the form stays with an empty layout panel.
            if (favorTable.Count == 0)
                return;

            int panelHeight = 32;
            int top = 0;
            bool IsExistSuperBook = false;
            // Created up front but added to the layout only when the first visible super-book leaf
            // is found.
            FavorMenuPanel bobookFavorMenu = new FavorMenuPanel();

            int superBookCnt = 0;
            // Computed before the loop so FA and FB title panels can be suppressed, and so
            // superBookCnt can add one to the panel count passed to MakeFavorMenu.
            bool IsOnlySuper = IsOnlySuperBook(ref superBookCnt);

            if (!favorTable.ContainsKey(1) || !favorTable[1].ContainsKey(0))
                return;

            foreach (IPlusMenu value in favorTable[1][0])
            {
                string moduleId = value.moduleID;
                Int64 key = value.menuKey;

                bool bExistModule = true;
                // When every counted FA/FB leaf is a super-book leaf, their module panels are not
                // shown; those leaves still appear in the shared panel.
                if ((moduleId == "FA" || moduleId == "FB") && IsOnlySuper)
                {
                    bExistModule = false;
                }

                FavorMenuPanel favorMenu = new FavorMenuPanel();

                if (bExistModule)
                {
                    favorMenu.TitleHeight = panelHeight;
                    favorMenu.TitleWidth = _FavorMenuLayoutPanel.Width;
                    favorMenu.MenuToolbar = _mainForm._menuToolBar;
                    // Whichever panel lands at the top starts as Select; every later one starts as
                    // Active.
                    favorMenu.MakeTitle(value.moduleID, value.menuName, top == 0 ? MID_MENU_STATE.Select : MID_MENU_STATE.Active);
                    favorMenu.Location = new System.Drawing.Point(5, top);
                    favorMenu._favorMenu = this;
                    // Each added title panel pushes the next one down by 32 pixels.
                    top += panelHeight;

                    _FavorMenuLayoutPanel.Controls.Add(favorMenu);
                }
                if (favorTable.ContainsKey((int)MI_LEVEL.SECOND) && favorTable[(int)MI_LEVEL.SECOND].ContainsKey(key))
                {
                    foreach (IPlusMenu thirdValue in favorTable[(int)MI_LEVEL.SECOND][key])
                    {
                        if (favorTable.ContainsKey((int)MI_LEVEL.THIRD) && favorTable[(int)MI_LEVEL.THIRD].ContainsKey(thirdValue.menuKey))
                        {
                            foreach (IPlusMenu fourthValue in favorTable[(int)MI_LEVEL.THIRD][thirdValue.menuKey])
                            {
                                // Both flags stay false here, so AddMenu always receives false.
                                bool iSbobookMenu = false;
                                bool isOutSide = false;

                                // Super-book leaves of any module, not only FA and FB, go to the
                                // shared panel instead of their module's panel.
                                if (superBookList.ContainsKey(fourthValue.menuID))
                                {
                                    if (fourthValue.bMenu)
                                    {
                                        // The shared panel is added once, at the position where
                                        // the first super-book leaf is met, so its place in the
                                        // order depends on which module reaches it first.
                                        if (!IsExistSuperBook)
                                        {
                                            bobookFavorMenu.TitleHeight = panelHeight;
                                            bobookFavorMenu.TitleWidth = _FavorMenuLayoutPanel.Width;
                                            bobookFavorMenu.MenuToolbar = _mainForm._menuToolBar;
                                            bobookFavorMenu.MakeTitle("자동전표처리", "자동전표처리", top == 0 ? MID_MENU_STATE.Select : MID_MENU_STATE.Active);
                                            bobookFavorMenu.Location = new System.Drawing.Point(5, top);
                                            bobookFavorMenu._favorMenu = this;
                                            top += panelHeight;

                                            _FavorMenuLayoutPanel.Controls.Add(bobookFavorMenu);
                                            IsExistSuperBook = true;
                                        }

                                        bobookFavorMenu.AddMenu(fourthValue.menuName, fourthValue, iSbobookMenu || isOutSide);
                                    }
                                }
                                else
                                {
                                    if (fourthValue.bMenu)
                                    {
                                        favorMenu.AddMenu(fourthValue.menuName, fourthValue, iSbobookMenu || isOutSide);
                                    }
                                }
                            }
                        }
                    }
                }

                if (bExistModule)
                {
                    // Passes the number of first-level entries, plus one when IsOnlySuperBook
                    // counted super-book leaves. For example, 3 first-level entries with
                    // super-book leaves give 4. Hidden FA/FB entries still count.
                    favorMenu.MakeFavorMenu(favorTable[(int)MI_LEVEL.FIRST][0].Count + (superBookCnt > 0 ? 1 : 0), _FavorMenuLayoutPanel.Height);
                    favorMenu._favorMenu = this;
                }
            }

            if (IsExistSuperBook)
            {
                // Finished after the loop because leaves from any module may have been added to
                // the shared panel.
                bobookFavorMenu.MakeFavorMenu(favorTable[(int)MI_LEVEL.FIRST][0].Count + (superBookCnt > 0 ? 1 : 0), _FavorMenuLayoutPanel.Height);
                bobookFavorMenu._favorMenu = this;
            }
        }

        #region MenuButton Event
        /// <summary>
        /// FavorMenu 등록된 메뉴 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_RunFovorMenu(object sender, EventArgs e)
        {
            // The button's Tag must hold the IPlusMenu to run; the toolbar's RunProc starts it.
            mMenuButton btn = (mMenuButton)sender;
            IPlusMenu menuInfo = (IPlusMenu)btn.Tag;

            _mainForm._menuToolBar.RunProc(menuInfo);
        }
        #endregion

        #region MenuPanel Event        
        /// <summary>
        /// 즐겨찾기 선택 시 현재 열려있는 모든 서브메뉴 패널 닫기 
        /// 및 해당 타이틀 선택 상태로 변경
        /// </summary>
        public void MenuOpenHideProc(FavorMenuPanel openPanel)
        {
            // Every control in the layout panel is cast to FavorMenuPanel, because InitFavorMenu
            // adds only FavorMenuPanels to it.
            foreach (System.Windows.Forms.Control menu in _FavorMenuLayoutPanel.Controls)
            {
                FavorMenuPanel favorMenu = (FavorMenuPanel)menu;

                // The panel being opened keeps its state; every other panel is set to Hide and
                // told to close.
                if (openPanel == favorMenu) continue;

                favorMenu.State = MID_MENU_STATE.Hide;
                favorMenu.MenuOpenHideProc(MID_MENU_STATE.Hide);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Along with the designer components, releases the header button, the layout panel, the
        /// tracked menu buttons and the border pen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                if (_btnFavor != null) _btnFavor.Dispose();
                if (_FavorMenuLayoutPanel != null) _FavorMenuLayoutPanel.Dispose();
                if (_favorMenuList != null)
                {
                    foreach (mMenuButton btnMenu in _favorMenuList)
                    {
                        btnMenu.Dispose();
                    }
                }

                if (_borderPen != null) _borderPen.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The designer ClientSize of 329x261 is replaced by the 240x490 size that InitFavorMenu
        /// sets.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 261);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FavorMenu";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
