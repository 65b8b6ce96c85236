/*
 * Shows top-level menu entries as a column or two of buttons under a painted header holding two
 * image buttons, and lets the user pick one by mouse or keyboard. AddMenu builds each button at
 * the current MenuWidth and MenuHeight and keeps it in _bigMenuList. MakeBigMenu must then run to
 * place the image buttons and the list buttons and to link each button to its up, down, left and
 * right neighbours. KeyProc walks those links, using each button's LastClick flag as the current
 * selection. Running a button passes the IPlusMenu in its Tag to the MenuToolBar given through
 * MenuToolbar, and 슈퍼북모듈 chooses between RunProc and PopupExecuteMenuProc.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Melralia.Fuzzy.Windows.Business.Data.Main;
using FORM.SuperPlus.Browser.Menu;
using Melralia.Fuzzy.Windows.Business;
using System.Collections.Generic;

namespace FORM.SuperPlus.Browser.Controls
{
    public class BigMenuPanel : mDoubleBufferingPanel
    {
        /// <summary>
        /// One font instance is handed to every list button in AddMenu and is disposed with the
        /// panel in Dispose.
        /// </summary>
        private Font _bigMenuFont = new Font("굴림체", 9, FontStyle.Bold);
        /// <summary>
        /// Set only through MenuToolbar; every run path and the Return and Right keys dereference
        /// it, so it must be set before any button can run.
        /// </summary>
        MenuToolBar _menuToolBar = null;
        /// <summary>
        /// List order decides both the layout position and the keyboard neighbours built in
        /// MakeBigMenu.
        /// </summary>
        public List<mMenuButton> _bigMenuList = new List<mMenuButton>();
        /// <summary>
        /// Read into each button's Size in AddMenu and used as the row step in MakeBigMenu, so
        /// later changes do not resize buttons already added.
        /// </summary>
        private int _menuHeight = 0;
        /// <summary>
        /// Full button width; with more than 24 buttons MakeBigMenu and the painter use half of it
        /// as the column width and divider position.
        /// </summary>
        private int _menuWidth = 0;
        private Color _foreColor = Color.FromArgb(63,72,82);
        /// <summary>
        /// Both image buttons are created once and reconfigured on every MakeBigMenu call, which is
        /// why their handlers are removed before being added.
        /// </summary>
        private ImageButton _totBtn = new ImageButton();
        private ImageButton _recentBtn = new ImageButton();
        

        /// <summary>
        /// Used by KeyProc when Left has no neighbour and on Escape.
        /// </summary>
        public MainForm _mainForm = null;
        /// <summary>
        /// When true, hovering does not run a button, Right is ignored, running calls RunProc and
        /// no right triangle is drawn; it is also passed to the recent-menu call and to the tab
        /// opened by _totBtn_Click.
        /// </summary>
        public bool 슈퍼북모듈 = false;
        public BigMenuPanel()
        {
            this.BackColor = Color.FromArgb(220,227,241);
            this.Paint += new PaintEventHandler(BigMenuPanel_Paint);
            this.Margin = new Padding(0);
        }
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Besides the image buttons and the shared font, every button still held in
            // _bigMenuList is disposed here.
            if (disposing)
            {
                if (_bigMenuFont != null) _bigMenuFont.Dispose();
                if (_totBtn != null) _totBtn.Dispose();
                if (_recentBtn != null) _recentBtn.Dispose();

                if (_bigMenuList != null)
                {
                    foreach (mMenuButton mb in _bigMenuList)
                    {
                        mb.Dispose();
                    }
                }
            }
            base.Dispose(disposing);
        }
        public void Init()
        {
            // Only empties the list; the old buttons stay on the panel until the next MakeBigMenu
            // clears Controls.
            _bigMenuList.Clear();
        }
        /// <summary>
        /// Draws a 64-pixel header band with a two-tone line at y 64 and 65, a matching divider
        /// between columns when there are more than 24 buttons, and finally the left and top shadow
        /// strips so they lie over everything else.
        /// </summary>
        private void BigMenuPanel_Paint(object sender, PaintEventArgs e)
        {
            using (Brush br = new SolidBrush(Color.FromArgb(209, 219, 236)))
            {
                e.Graphics.FillRectangle(br, 0, 0, this.Width, 64);
            }
            using (Pen p = new Pen(Color.FromArgb(176, 191, 216)))
            {
                e.Graphics.DrawLine(p,0,64,this.Width, 64);
            }
            using (Pen p = new Pen(Color.FromArgb(229,236,247)))
            {
                e.Graphics.DrawLine(p, 0, 65, this.Width, 65);
            }

            // The divider sits at _menuWidth / 2, not at half the panel width; for a MenuWidth of
            // 240 the lines land at x 119 and 120, on the column boundary MakeBigMenu uses.
            if (_bigMenuList.Count > 24)
            {
                using (Pen p = new Pen(Color.FromArgb(176, 191, 216)))
                {
                    e.Graphics.DrawLine(p, (_menuWidth / 2) - 1 , 65, (_menuWidth / 2) - 1, this.Height);
                }
                using (Pen p = new Pen(Color.FromArgb(229, 236, 247)))
                {
                    e.Graphics.DrawLine(p, (_menuWidth / 2), 65, (_menuWidth / 2), this.Height);
                }
            }

            Rectangle myrect = new Rectangle(0, 0, 8, this.ClientRectangle.Height);
            // The stretched image is a new object per paint, so the using block releases it right
            // after drawing.
            using (System.Drawing.Image img = Melralia.BizOn.Windows.Forms.Utility.Drawing.CreateStretchImage(Properties.Resources.left_cbtn_shadow, myrect))
            {
                e.Graphics.DrawImage(img, 0, 0, 8, this.ClientRectangle.Height);
            }

            
            myrect = new Rectangle(0, 0, this.ClientRectangle.Width, 5);
            using (System.Drawing.Image img = Melralia.BizOn.Windows.Forms.Utility.Drawing.CreateStretchImage(Properties.Resources.menu_shadow, myrect))
            {
                e.Graphics.DrawImage(img, 0, 0, this.ClientRectangle.Width, 5);
            }
        }
        /// <param name="menuName"></param>
        /// <param name="iPlusMenu"></param>
        /// <param name="bDisable"></param>
        public void AddMenu(string menuName, IPlusMenu iPlusMenu, bool bDisable)
        {
            mMenuButton mm = new mMenuButton();
            mm.Size = new Size(_menuWidth, _menuHeight);
            mm.Text = menuName;
            mm.Name = menuName;
            mm.BackColor = Color.Transparent;
            mm.TextAlign = ContentAlignment.MiddleLeft;
            // A disabled entry only gets grey colours that stay the same on hover; the same hover
            // and run handlers are attached as for enabled ones.
            if (bDisable)
            {
                mm.ForeColor = Color.FromArgb(195, 195, 195);
                mm.MouseLeaveForeColor = Color.FromArgb(195, 195, 195);
                mm.MouseHoverForeColor = Color.FromArgb(195, 195, 195);
            }
            else
            {
                mm.ForeColor = _foreColor;
                mm.MouseHoverForeColor = Color.FromArgb(255,255,255);
                mm.MouseLeaveForeColor = _foreColor;
            }
            mm.MouseHoverBackColor = Color.FromArgb(84, 115, 179);
            mm.MouseLeaveBackColor = Color.Transparent;
            mm.MouseLastForeColor = mm.MouseHoverForeColor;
            mm.MouseLastBackColor = mm.MouseHoverBackColor;
            // Removing each handler before adding it means a handler is never attached twice to
            // the same button.
            mm.MouseHover -= new EventHandler(btn_MouseHover);
            mm.MouseHover += new EventHandler(btn_MouseHover);
            mm.MouseMove -= new MouseEventHandler(btn_MouseMove);
            mm.MouseMove += new MouseEventHandler(btn_MouseMove);
            mm.UseRightMenu = false;
            mm.PrefixSpace = 15;
            mm.PrefixImage = Properties.Resources.dot_gray;
            mm.SelectPrefixImage = Properties.Resources.dot_white;
            mm.RunMenu -= new EventHandler(btn_RunMidMenu);
            mm.RunMenu += new EventHandler(btn_RunMidMenu);
            mm.Font = _bigMenuFont;
            // btn_RunMidMenu, _recentBtn_Click and _totBtn_Click all cast Tag back to IPlusMenu,
            // so it must always hold one.
            mm.Tag = iPlusMenu;
            // The button gets no position here; it is placed and added to the panel only by
            // MakeBigMenu.
            _bigMenuList.Add(mm);
            mm.Padding = new Padding(22,0,0,0);

            if (!슈퍼북모듈)
            {
                mm.UseRightTriagnle = true;
            }
        }

        /// <param name="keyData"></param>
        public void KeyProc(Keys keyData)
        {
            // With an empty list there is no selection to move, so nothing happens.
            if (this._bigMenuList != null && this._bigMenuList.Count <= 0) return;

            mMenuButton mb = null;

            //LastClick 이 없다면 1번으로 LastClick은 Enter 또는 키입력 후 에 항상 유지 한다.
            int base_index = -1;
            // The loop does not stop at the first match, so if several buttons carry LastClick the
            // last one in list order is treated as current.
            for (int i = 0; i < this._bigMenuList.Count; i++)
            {
                if (this._bigMenuList[i].LastClick)
                {
                    base_index = i;
                }
            }
            // With no selection yet the first button becomes current, so a call with Keys.None
            // just guarantees a selection exists.
            if (base_index == -1)
            {
                this._bigMenuList[0].LastClick = true;
                base_index = 0;
            }
            mb = _bigMenuList[base_index];


            if (keyData != Keys.None)
            {
                switch (keyData)
                {
                    // Up and Down move the LastClick flag from the current button to its neighbour
                    // and clear it on the other neighbours, relying on the links set by
                    // MakeBigMenu.
                    case Keys.Up:
                        mb.LastClick = false;
                        mb._downBtn.LastClick = false;
                        if (mb._rightBtn != null) mb._rightBtn.LastClick = false;
                        if (mb._leftBtn != null) mb._leftBtn.LastClick = false;
                        mb._upBtn.LastClick = true;
                        break;
                    case Keys.Down:
                        mb.LastClick = false;
                        mb._upBtn.LastClick = false;
                        if (mb._rightBtn != null) mb._rightBtn.LastClick = false;
                        if (mb._leftBtn != null) mb._leftBtn.LastClick = false;
                        mb._downBtn.LastClick = true;
                        break;
                    case Keys.Left:
                        // A null left link means the single-column layout, where Left closes the
                        // menu through InitMenuToolBarSize instead of moving.
                        if (mb._leftBtn == null)
                        {
                            _mainForm.InitMenuToolBarSize();
                            return;
                        }
                        else
                        {
                            mb.LastClick = false;
                            mb._upBtn.LastClick = false;
                            mb._downBtn.LastClick = false;
                            if (mb._rightBtn != null) mb._rightBtn.LastClick = false;
                            mb._leftBtn.LastClick = true;
                        }
                        break;
                    case Keys.Escape:
                        _mainForm.InitMenuToolBarSize();
                        return;
                    // Return always runs the current button; Right runs it only when there is no
                    // right neighbour, as in one column, and otherwise moves the selection right.
                    // After running, the toolbar's popup menu gets KeyProc with Keys.None.
                    case Keys.Return:
                    case Keys.Right:
                        if (mb != null)
                        {
                            if (keyData == Keys.Right && 슈퍼북모듈)
                            {
                                return;
                            }

                            if (mb._rightBtn == null || keyData == Keys.Return)
                            {
                                btn_RunMidMenu(mb, null);

                                _menuToolBar._popupMenu.KeyProc(Keys.None);
                            }
                            else
                            {
                                mb.LastClick = false;
                                mb._upBtn.LastClick = false;
                                mb._downBtn.LastClick = false;
                                if (mb._leftBtn != null) mb._leftBtn.LastClick = false;
                                mb._rightBtn.LastClick = true;
                            }
                        }
                        break;
                }
            }
        }

        public void MakeBigMenu()
        {
            // Clearing Controls first lets the layout be rebuilt after the list changes without
            // leaving stale buttons on the panel.
            this.Controls.Clear();
            //전체 메뉴 버튼
            _totBtn.ImgClick = Properties.Resources.left_btn_all_click;
            _totBtn.ImgNormal = Properties.Resources.left_btn_all_noraml;
            _totBtn.ImgOver = Properties.Resources.left_btn_all_over;
            _totBtn.ImgDisable = Properties.Resources.left_btn_all_disable;

            _totBtn.Size = new Size(88, 36);
            _totBtn.Location = new Point(12, 14);
            _totBtn.Click -= new EventHandler(_totBtn_Click);
            _totBtn.Click += new EventHandler(_totBtn_Click);

            this.Controls.Add(_totBtn);

            //최근 메뉴 버튼
            _recentBtn.ImgClick = Properties.Resources.left_btn_recen_click;
            _recentBtn.ImgNormal = Properties.Resources.left_btn_recen_noraml;
            _recentBtn.ImgOver = Properties.Resources.left_btn_recen_over;
            _recentBtn.ImgDisable = Properties.Resources.left_btn_recen_disable;

            _recentBtn.Size = new Size(88, 36);
            // Placed just right of the first image button: 12 + 88 + 2 gives x 102.
            _recentBtn.Location = new Point(_totBtn.Location.X + _recentBtn.Width + 2, 14);
            _recentBtn.Click -= new EventHandler(_recentBtn_Click);
            _recentBtn.Click += new EventHandler(_recentBtn_Click);
            _recentBtn.MouseHover -= new EventHandler(_recentBtn_MouseHover);
            _recentBtn.MouseHover += new EventHandler(_recentBtn_MouseHover);
            this.Controls.Add(_recentBtn);


            int dy = 0;
            int dx = 0;
            //버튼 생성 위치 계산
            int my = _recentBtn.Height + 14 + 14;
            int cnt = 1;
            int bW = _menuWidth;

            // More than 24 entries switch to two columns, filled left to right, row by row.
            if (_bigMenuList.Count > 24)
            {
                cnt = 2;
                bW = _menuWidth / 2;
            }

            my += 10;
            for(int i = 0; i < _bigMenuList.Count; i ++)
            {
                mMenuButton btn = _bigMenuList[i];
                // With two columns, i 0 goes to (0, 74), i 1 to (bW, 74) and i 2 starts the next
                // row at 74 + MenuHeight; dy stays 0, so rows touch.
                dx = bW * (i % cnt);
                if (i != 0 && i % cnt == 0)
                {
                    my = my + _menuHeight + dy;
                }
                
                btn.Location = new Point(dx, my);

                this.Controls.Add(btn);

                // In one column up and down wrap around the list ends and left and right stay
                // null, which is how KeyProc tells Left to close and Right to run.
                if (cnt == 1)
                {
                    btn._upBtn = (i == 0 ? _bigMenuList[_bigMenuList.Count - 1] : _bigMenuList[i - 1]);
                    btn._downBtn = (i == (_bigMenuList.Count - 1) ? _bigMenuList[0] : _bigMenuList[i + 1]);

                    btn._leftBtn = null;
                    btn._rightBtn = null;
                }
                else
                {
                    // Even indexes form the left column and odd ones the right, so up and down
                    // step by two. With 26 buttons, 0 goes up to 24, 24 goes down to 0, 25 goes
                    // down to 1 and 1 goes up to 25; 25 goes right to 0 and 0 goes left to 25.
                    int flag = i % cnt;
                    if (flag == 0)// 왼쪽
                    {
                        btn._upBtn = (i == 0 ? _bigMenuList[_bigMenuList.Count - 1 - 1] : _bigMenuList[i - 2]);
                        btn._downBtn = (i + 2 >= _bigMenuList.Count ? _bigMenuList[0] : _bigMenuList[i + 2]);

                        btn._rightBtn = (i == (_bigMenuList.Count - 1) ? _bigMenuList[0] : _bigMenuList[i + 1]);
                        btn._leftBtn = (i == 0 ? _bigMenuList[_bigMenuList.Count - 1] : _bigMenuList[i - 1]);
                    }
                    else if (flag == 1) // 오른쪽
                    {
                        btn._upBtn = (i == 1 ? _bigMenuList[_bigMenuList.Count - 1] : _bigMenuList[i - 2]);
                        btn._downBtn = (i + 2 >= _bigMenuList.Count ? _bigMenuList[1] : _bigMenuList[i + 2]);

                        btn._rightBtn = (i == (_bigMenuList.Count - 1) ? _bigMenuList[0] : _bigMenuList[i + 1]);
                        btn._leftBtn = _bigMenuList[i - 1];
                    }
                }
            }
        }

        void _recentBtn_MouseHover(object sender, EventArgs e)
        {
            // Hovering over the recent button has the same effect as clicking it.
            _recentBtn_Click(sender, e);
        }

       
        
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MouseMove(object sender, MouseEventArgs e)
        { }
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MouseHover(object sender, EventArgs e)
        {
            // Outside 슈퍼북모듈 a hover alone opens the entry, the same as a click.
            if (!슈퍼북모듈)
            {
                btn_RunMidMenu(sender, e);
            }

        }
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_RunMidMenu(object sender, EventArgs e)
        {
            // The sender must be an mMenuButton, since KeyProc also calls this directly with the
            // selected button and null arguments.
            if (슈퍼북모듈)
            {
                IPlusMenu iplus = (IPlusMenu)((mMenuButton)sender).Tag;
                //수퍼북 모듈 실행
                //BigMenu 에서 실행될경우
                _menuToolBar.RunProc(iplus);
            }
            else
            {
                mMenuButton mb = (mMenuButton)sender;
                IPlusMenu iplus = (IPlusMenu)mb.Tag;
                // The button itself is passed along with its IPlusMenu so the toolbar gets the
                // source of the popup request.
                _menuToolBar.PopupExecuteMenuProc(true, iplus, mb);
            }
        }

        #region Property
        public int MenuHeight
        {
            get { return _menuHeight; }
            set { _menuHeight = value; }
        }
        public int MenuWidth
        {
            get { return _menuWidth; }
            set { _menuWidth = value; }
        }
        /// <summary>
        /// Write-only; nothing in this class exposes the toolbar back.
        /// </summary>
        public MenuToolBar MenuToolbar
        {
            set { _menuToolBar = value; }
        }

        /// <summary>
        /// Returns the same list object as the public field, not a copy.
        /// </summary>
        public List<mMenuButton> BigMenuList
        {
            get { return this._bigMenuList; }
        }

        #endregion

        /// <summary>
        /// The first entry's IPlusMenu is used only for its moduleID, so an empty list makes this
        /// do nothing; sender is the recent button for both click and hover.
        /// </summary>
        private void _recentBtn_Click(object sender, EventArgs e)
        {
            if (_bigMenuList != null && _bigMenuList.Count > 0)
            {
                IPlusMenu iplus = (IPlusMenu)_bigMenuList[0].Tag;
                _menuToolBar.RecentMenuProc(true, iplus.moduleID, (System.Windows.Forms.Control)sender,슈퍼북모듈);
            }

        }

        private void _totBtn_Click(object sender, EventArgs e)
        {
            if (_bigMenuList != null && _bigMenuList.Count > 0)
            {
                // The static MainForm._smartA전체메뉴 switch picks between MenuPageEx and MenuPage;
                // either page is created and initialised once on Framework.MainFrame and reused on
                // later clicks.
                if (MainForm._smartA전체메뉴)
                {
                    if (Framework.MainFrame.SiteMapMenuPageEx == null)
                    {
                        Framework.MainFrame.SiteMapMenuPageEx = new MenuPageEx();
                        Framework.MainFrame.SiteMapMenuPageEx.InitMenuPage();
                    }

                    IPlusMenu iplus = (IPlusMenu)_bigMenuList[0].Tag;
                    // The 슈퍼북모듈 flag is set on the tab controller before AddTab, and the toolbar
                    // is hidden once the tab is added.
                    Framework.MainFrame.TabController.TabSingle.슈퍼북모듈 = 슈퍼북모듈;
                    Framework.MainFrame.TabController.AddTab("MenuPage", "전체메뉴", Framework.MainFrame.SiteMapMenuPageEx, iplus.moduleID, "");
                    _menuToolBar.Visible = false;
                }

                else
                {
                    if (Framework.MainFrame.SiteMapMenuPage == null)
                    {
                        Framework.MainFrame.SiteMapMenuPage = new MenuPage();
                        Framework.MainFrame.SiteMapMenuPage.InitMenuPage();
                    }

                    IPlusMenu iplus = (IPlusMenu)_bigMenuList[0].Tag;
                    Framework.MainFrame.TabController.TabSingle.슈퍼북모듈 = 슈퍼북모듈;
                    Framework.MainFrame.TabController.AddTab("MenuPage", "전체메뉴", Framework.MainFrame.SiteMapMenuPage, iplus.moduleID, "");
                    _menuToolBar.Visible = false;
                }
            }

        }

        private object _oldMenuBtn = null;
      

    }
}
