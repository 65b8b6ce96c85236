/*
 * Hosts opened forms as tabs: a row of tab buttons in topPanel, with each button's form shown
 * inside bottomPanel. Four structures are kept in step: _dicButton maps buttons to forms,
 * _arrayTop holds tab order, _menu lists every tab in a dropdown, and _tabHistory keeps visit
 * order for back and forward. AddTab creates or reuses a tab and hands off to RunTabButton.
 * RunTabButton shows the chosen form, hides the others, records history, relays toolbar enable
 * states through OnEnableToolbar and calls Relocate to size and scroll the buttons. DockWindows
 * moves DzSpForm windows out to top-level windows and back, and closing a form goes through
 * form_FormClosed to DeleteTab.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using Melralia.Framework;
using Melralia.Framework.Windows.UI;
using Melralia.Framework.Windows;
using Melralia.Fuzzy.Windows.UI.Forms;
using MELRALIA.BIZON.IPLUS.MainContentsToolBar;
using Melralia.Fuzzy.Framework;
using Melralia.Interface.Business;
using Melralia.Interface.Business.View;
using Melralia.Interface.Business.Object;
using Melralia.Framework.Business.Impl.View;
using Melralia.Fuzzy.Windows.Interface;
using Melralia.Fuzzy.Windows.Business.Data.Main;
using Melralia.Framework.Windows.Interface.EventArgs;
using Melralia.Framework.Windows.Interfaces;
using Melralia.Fuzzy.CRConvert.ManufactureLoader;
using DIALOG.QuickMenu;
using FORM.SuperPlus.Browser.Menu;
using FORM.SuperPlus.Browser.Interface;
using Melralia.Fuzzy.Windows.UI.UIElements;
using MELRALIA.BIZON.IPLUS.MainContentsToolBar.Service.RecentMenu;

namespace FORM.SuperPlus.Browser.Controls
{
	public partial class mTabMdiSingle : UserControl, ITabMDI
	{
		#region 디자이너 컴포넌트

        /// <summary>
        /// Starting tab width, captured in the constructor; Relocate resets _btn_width to it before
        /// shrinking, so tabs widen again when space returns.
        /// </summary>
        private int _orgBtn_width;
        private Form _curForm;
        /// <summary>
        /// Keyed by the button object, so lookups by menu ID scan the keys and compare Name.
        /// </summary>
        private Dictionary<mTabButton, Form> _dicButton; //열린 Form List
        /// <summary>
        /// _index points into this list. Menu pages are inserted at position 0 or 1, and other tabs
        /// are appended.
        /// </summary>
        private ArrayList _arrayTop; //Tab 순서
        private Panel topPanel;
        private DzSpToolTip dzToolTip1;
        private Panel bottomPanel;
        private mButton btnHome;
        private mButton btnMenu;
        private mButton btnFavor;
        private mButton btnTotMenu;
		private mButton btnQuickMenu;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 선언부
        public event EventHandler MenuCountChanged;
        public event EventHandler<EnableToolbarEventArgs> OnEnableToolbar;
        /// <summary>
        /// Current tab width; Relocate may shrink it below this start value.
        /// </summary>
        private int _btn_width = 148;
        /// <summary>
        /// RunTabButton sets it from the tab's position in _arrayTop and AddTab increments it.
        /// Relocate uses it to pick the visible window of tabs, and AttachWindows uses it to
        /// reselect a tab.
        /// </summary>
        private int _index = -1; //현재 탭 버튼의 Index
        /// <summary>
        /// Dropdown shown by btnMenu: one item per tab, keyed by menu ID, plus a "최근메뉴" entry
        /// rebuilt at the top on each open.
        /// </summary>
        private DzSpContextMenuStrip _menu = new DzSpContextMenuStrip();
        /// <summary>
        /// When true, MenuCountChanged is not raised, and form_FormClosing refuses to close a
        /// business form while exactly one DzSpForm is open.
        /// </summary>
        private bool _bMultiple = false;
        private mTabButton _curBtn = null; //현재 탭 버튼
        /// <summary>
        /// Visit order; each menu name appears at most once, and the most recent visit is last.
        /// </summary>
        private ArrayList _tabHistory = new ArrayList();
        /// <summary>
        /// Must be assigned before any tab is run, because RunTabButton calls it without a null
        /// check.
        /// </summary>
        public MainForm _mainForm = null;
        /// <summary>
        /// One-shot flag: the next MenuPage that is added or reselected switches to its tab index
        /// 2, and then the flag is cleared.
        /// </summary>
        public bool 슈퍼북모듈 = false;

        /// <summary>
        /// Last visible range computed by Relocate.
        /// </summary>
        int indexStart = -1;
        int indexEnd = -1;

        /// <summary>
        /// True while forms are embedded in bottomPanel. After DetachWindows it is false, and
        /// AddTab then opens new DzSpForms as top-level windows.
        /// </summary>
        private bool _attatch = true;

        #endregion

        #region 컨스트럭터
        public mTabMdiSingle()
		{
            InitializeComponent();
            _orgBtn_width = _btn_width;
            // Sizes are fixed pixel values (tabs 25 high, widths from _btn_width), so automatic
            // scaling is turned off to keep Relocate's arithmetic valid.
            this.AutoScaleMode = AutoScaleMode.None;
            _dicButton = new Dictionary<mTabButton, Form>();
            _arrayTop = new ArrayList();
            this.Load += new EventHandler(mTabMdiSingle_Load);
            // btnQuickMenu's Click is wired inside InitializeComponent instead of here.
            this.btnMenu.Click += new EventHandler(btnMenu_Click);
            this.btnHome.Click += new EventHandler(btnHome_Click);
            this.btnFavor.Click += new EventHandler(btnFavor_Click);
            this.btnTotMenu.Click += new EventHandler(btnTotMenu_Click);
        }
        #endregion

        #region 버튼
        public mButton BtnFavor
        {
            get { return btnFavor; }
        }
        #endregion

        #region ApplyTheme()
        private void ApplyTheme()
        {
        }

        #endregion
        #region 컨트롤 이벤트 핸들러
        private void mTabMdiSingle_Load(object sender, EventArgs e)
        {
            ApplyTheme();
        }
        #endregion

        #region 프로퍼티
        /// <summary>
        /// Replacing the map does not touch _arrayTop, topPanel or _menu, so a caller must keep
        /// those consistent with it.
        /// </summary>
        public Dictionary<mTabButton, Form> DicButton
        {
            get { return _dicButton; }
            set { _dicButton = value; }
        }
        public Form CurForm
        {
            get { return _curForm; }
            set { _curForm = value; }
        }
        public bool Multiple
        {
            get { return _bMultiple; }
            set { _bMultiple = value; }
        }
        /// <summary>
        /// Read-only; only RunTabButton assigns it.
        /// </summary>
        public mTabButton CurBtn
        {
            get
            {
                return _curBtn;
            }
        }
        #endregion

        /// <summary>
        /// Removing by name first keeps each menu in the list once and moves it to the end. For
        /// example, [A,B,C] plus B gives [A,C,B].
        /// </summary>
        public void AddMenuHistory(mTabButton btn)
        {
            DeleteMenuHistory(btn);
            _tabHistory.Add(btn);
        }
        /// <summary>
        /// Matches by Name rather than by reference, so a different button with the same menu ID
        /// still removes the old entry.
        /// </summary>
        public void DeleteMenuHistory(mTabButton btn)
        {
            foreach (mTabButton b in _tabHistory)
            {
                if (btn.Name == b.Name)
                {
                    _tabHistory.Remove(b);
                    // Leaving the loop right after Remove is required, because continuing to
                    // enumerate an ArrayList after changing it throws.
                    break;
                }
            }
        }
        /// <summary>
        /// For history [A,B,C] with B current, findIndex is 1 and 3 &gt; 2, so C runs. If the
        /// current button is not in history, IndexOf returns -1 and the first entry runs. Passing
        /// bHistory true leaves the order unchanged.
        /// </summary>
        public void HistoryNext()
        {
            int findIndex = _tabHistory.IndexOf(_curBtn);
            if (_tabHistory.Count > (findIndex + 1))
            {
                RunTabButton(_tabHistory[findIndex + 1] as mTabButton, true, true, false);
            }
        }
        /// <summary>
        /// Does nothing at the first entry or when the current button is missing from history
        /// (index -1).
        /// </summary>
        public void HistoryPrev()
        {
            int findIndex = _tabHistory.IndexOf(_curBtn);
            if (findIndex > 0)
            {
                RunTabButton(_tabHistory[findIndex - 1] as mTabButton, true, true, false);
            }
        }
        /// <summary>
        /// With fewer than two entries, both history buttons are disabled. At the first entry, the
        /// button addressed with true is disabled and the one addressed with false is enabled. At
        /// the last entry this is reversed, and in between both are enabled. This matches when
        /// HistoryPrev and HistoryNext can act.
        /// </summary>
        public void ChangeHistoryButton()
        {
            if (_tabHistory.Count < 2)
            {
                Framework.MainFrame.EnableHistoryButton(true, false);
                Framework.MainFrame.EnableHistoryButton(false, false);
            }
            else
            {
                int findIndex = _tabHistory.IndexOf(_curBtn);

                if (findIndex == 0)
                {
                    Framework.MainFrame.EnableHistoryButton(true, false);
                    Framework.MainFrame.EnableHistoryButton(false, true);
                }
                else if (findIndex == (_tabHistory.Count - 1))
                {
                    Framework.MainFrame.EnableHistoryButton(false, false);
                    Framework.MainFrame.EnableHistoryButton(true, true);
                }
                else
                {
                    Framework.MainFrame.EnableHistoryButton(true, true);
                    Framework.MainFrame.EnableHistoryButton(false, true);
                }
            }
        }

        /// <summary>
        /// Each tab is taken out of the order list, the strip, the dropdown and history. The map is
        /// cleared only after the loop, because changing a Dictionary while enumerating its keys
        /// throws.
        /// </summary>
        public void DeleteAllMenu()
        {
            mTabButton tabToDelete = new mTabButton();
            foreach (mTabButton tab in _dicButton.Keys)
            {
                _arrayTop.Remove(tab);
                topPanel.Controls.Remove(tab);
                _menu.Items.RemoveByKey(tab.Name);
                this.DeleteMenuHistory(tab);
            }
            _dicButton.Clear();
        }

        /// <summary>
        /// Switches to btn. bHistory is true for history and programmatic selection, so visit order
        /// is not rewritten. bAddTab is true only when btn was just created. btn must already be a
        /// key in _dicButton.
        /// </summary>
        public void RunTabButton(mTabButton btn, bool bHistory, bool bDCloudLog, bool bAddTab)
        {
            if (_curBtn != null)
            {
                _curBtn.ButtonUp();
                // Saves the outgoing tab's toolbar state so that the loop at the end of this
                // method can restore it when that tab is selected again.
                _curBtn._toolBarEnableInfo = _mainForm.GetToolBarEnableInfo();
                if (bAddTab)
                {
                    // For a newly added tab, the six toolbar buttons are first enabled under the
                    // new tab's name.
                    if (OnEnableToolbar != null)
                    {
                        OnEnableToolbar(this, new EnableToolbarEventArgs(btn.Name, SpToolButtonEnum.NEW, true));
                        OnEnableToolbar(this, new EnableToolbarEventArgs(btn.Name, SpToolButtonEnum.RUNTIME, true));
                        OnEnableToolbar(this, new EnableToolbarEventArgs(btn.Name, SpToolButtonEnum.HELP, true));
                        OnEnableToolbar(this, new EnableToolbarEventArgs(btn.Name, SpToolButtonEnum.FAVORITE, true));
                        OnEnableToolbar(this, new EnableToolbarEventArgs(btn.Name, SpToolButtonEnum.PERSONAL, true));
                        OnEnableToolbar(this, new EnableToolbarEventArgs(btn.Name, SpToolButtonEnum.MODIFIED, true));
                    }
                }
            }
            
            // Only the "Startup" tab shows the main picture.
            if (btn.Name == "Startup")
            {
                _mainForm.EnableMainPicture(true);
            }
            else
            {
                _mainForm.EnableMainPicture(false);
            }

            // Startup and MenuPage tabs disable five toolbar buttons and keep MODIFIED enabled.
            if (btn.Name == "Startup" || btn.Name == "MenuPage")
            {
                if (OnEnableToolbar != null)
                {
                    OnEnableToolbar(this, new EnableToolbarEventArgs(btn.Name, SpToolButtonEnum.NEW, false));
                    OnEnableToolbar(this, new EnableToolbarEventArgs(btn.Name, SpToolButtonEnum.RUNTIME, false));
                    OnEnableToolbar(this, new EnableToolbarEventArgs(btn.Name, SpToolButtonEnum.HELP, false));
                    OnEnableToolbar(this, new EnableToolbarEventArgs(btn.Name, SpToolButtonEnum.FAVORITE, false));
                    OnEnableToolbar(this, new EnableToolbarEventArgs(btn.Name, SpToolButtonEnum.PERSONAL, false));
                    OnEnableToolbar(this, new EnableToolbarEventArgs(btn.Name, SpToolButtonEnum.MODIFIED, true));
                }
            }

            // The Dictionary indexer throws KeyNotFoundException if btn was never added.
            Form form = _dicButton[btn];
            int find = _arrayTop.IndexOf(btn);
            _index = find;

            try
            {
                if (btn.Name != "Startup")
                {
                    form.Visible = true;
                }
                form.Select();
                form.Focus();
                form.Show();
            }
            catch (ObjectDisposedException e)
            {
                // A disposed form stops the switch before _curForm and _curBtn change.
                Log.WriteLine(e.ToString());
                return;
            }
            catch (ApplicationException ae)
            {
                Log.WriteLine(ae.ToString());
                DzSpMessageBox.Show(ae.Message);
                return;
            }
            _curForm = form;
            // The current form and button are also mirrored into MainForm's static fields.
            MainForm._curForm = form;
            _curBtn = btn;
            MainForm._curBtn = btn;

			// Hides every other hosted form, compared by Name. Each child is cast to Form, so
			// bottomPanel must contain only forms.
			foreach (Form f in bottomPanel.Controls)
			{
                if (f.Name != form.Name)
                {
                    f.Visible = false;
                    f.Hide();
                }
			}
			btn.ButtonDown();
			Relocate();
			Invalidate();
            if (!Multiple) MenuCountChanged(this, null);
            // Only direct selections (bHistory false) move the tab to the end of history.
            if (!bHistory) AddMenuHistory(btn);
            ChangeHistoryButton();
            // Replays the enable states saved for this tab, so each tab restores its own toolbar.
            if (_curBtn != null)
            {
                foreach (SpToolButtonEnum enumType in _curBtn._toolBarEnableInfo.Keys)
                {
                    if (OnEnableToolbar != null)
                    {
                        OnEnableToolbar(this, new EnableToolbarEventArgs(_curBtn.Name, enumType, _curBtn._toolBarEnableInfo[enumType]));
                    }
                }
            }
        }
        private void mTabButton_Click(object sender, EventArgs e)
        {
            mTabButton tab = sender as mTabButton;
            // A click is a direct selection, so it is recorded in history.
            RunTabButton(tab, false, true, false);
        }
		private void menu_Click(object sender, EventArgs e)
		{
			// Tag holds the tab button that AddTab stored on the item.
			DzSpToolStripMenuItem menu = sender as DzSpToolStripMenuItem;

            int find = _arrayTop.IndexOf(menu.Tag);
            _index = find;
            mTabButton tab = menu.Tag as mTabButton;

            RunTabButton(tab, false, true, false);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Re-laying out on every paint keeps the buttons in step with additions and removals.
			// ResumeLayout(false) inside Relocate does not force another layout pass.
			Relocate();
		}
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			// Relayout is skipped when no form is current or the width is zero, for example when
			// minimized, because a zero width would give a zero-tab window.
			if (_curForm != null)
			{
				_curForm.Invalidate();
                if (ClientRectangle.Width > 0)
                    Relocate();
			}
		}
		private void Relocate()
		{
			// With no control or one control there is nothing to arrange. This also keeps the
			// divisor on the next lines non-zero.
			if (topPanel.Controls.Count <= 1) return;

			int genEmptyWidthCount = 0;
			_btn_width = _orgBtn_width;
			int tmp_btnWidth = _btn_width; //버튼의 기존 크기
			bool breakable = true;
			// Shrinks the width to three quarters (integer math) until all tabs but one fit, or
			// until the width is 50 or less. With a 914-wide panel and 9 controls, 8*148=1184 does
			// not fit, so the width becomes 111; 8*111=888 fits. With 20 controls it goes 148,
			// 111, 81, 60, 45 and stops at 45, below the 50 floor.
			while (breakable)
			{
				breakable = ((topPanel.Size.Width / ((topPanel.Controls.Count - 1 - genEmptyWidthCount) * tmp_btnWidth + genEmptyWidthCount * _btn_width)) < 1) ? true : false;
				if (breakable && tmp_btnWidth > 50)
				{
					tmp_btnWidth = (tmp_btnWidth / 4) * 3;
				}
				else
				{
					break;
				}
			}

			_btn_width = tmp_btnWidth;
			// With 914 and 111 this is 8 tabs; with 914 and 45 it is 20.
			int cntTab = topPanel.Size.Width / _btn_width; //보여줄수 있는 탭 크기
			SuspendLayout();

			int startNo;
			int endNo;
			// Near the front, the window starts at 0. Otherwise it ends at _index. For example,
			// cntTab 8 and _index 12 give startNo 5 and endNo 12.
			if (_index < (cntTab + 1)) //현재 탭이 보여줄 탭 전에 있으면 처음부터
			{
				startNo = 0;
				endNo = startNo + cntTab - 1 + 1;
			}
			else
			{
				endNo = _index;//보여줄 탭 마지막 위치
				startNo = _index - cntTab + 1; //보여줄 탭 처음 위치
			}

			int cnt = 0;
			int currBtnIndex = 0;
			// cnt is a 1-based count of non-Startup controls in child order, and only those inside
			// startNo..endNo are placed and shown. The Startup button is skipped and keeps its own
			// hidden state.
			for (int i = 0; i < topPanel.Controls.Count; i++)
			{
                if (topPanel.Controls[i].Name == "Startup")
                    continue;
				cnt++;
				if (cnt >= startNo && cnt <= endNo) //화면에 조회 가능한 탭
				{
					// While genEmptyWidthCount is 0, both branches place the button at
					// currBtnIndex * _btn_width. The close button is pinned to each tab's right
					// edge.
					if ((i == 0 && genEmptyWidthCount > 0) || (i == 1 && genEmptyWidthCount > 1))
					{
						topPanel.Controls[i].Size = new Size(_btn_width, 25);
                        topPanel.Controls[i].Location = new Point((currBtnIndex * _btn_width), 0);

                        if (topPanel.Controls[i] is mTabButton)
                        {
                            (topPanel.Controls[i] as mTabButton)._btnClose.Location = new Point(_btn_width - (topPanel.Controls[i] as mTabButton)._btnClose.Width, 0);
                        }
					}
					else
					{
						topPanel.Controls[i].Size = new Size(_btn_width, 25);
                        topPanel.Controls[i].Location = new Point((genEmptyWidthCount * _btn_width) + (currBtnIndex - genEmptyWidthCount) * _btn_width, 0);

                        if (topPanel.Controls[i] is mTabButton)
                        {
                            (topPanel.Controls[i] as mTabButton)._btnClose.Location = new Point(_btn_width - (topPanel.Controls[i] as mTabButton)._btnClose.Width, 0);
                        }
					}
					topPanel.Controls[i].Visible = true;
					currBtnIndex++;
				}
				else
					topPanel.Controls[i].Visible = false;

			}
			indexStart = startNo;
			indexEnd = endNo;
			ResumeLayout(false);
		}

		/// <summary>
		/// Rebuilds "최근메뉴" at the top each time the menu opens, first removing the previous copy if
		/// it is the first item.
		/// </summary>
		private void btnMenu_Click(object sender, EventArgs e)
		{
			if (_menu.Items.Count > 0 && _menu.Items[0].Name == "최근메뉴")
			{
				_menu.Items.RemoveAt(0);
			}

			DzSpToolStripMenuItem recentMenu = new DzSpToolStripMenuItem();
			recentMenu.Name = "최근메뉴";
			recentMenu.Text = "최근메뉴";

			List<RecentMenuItem> list = RecentMenuManager.Read();
			foreach (RecentMenuItem item in list)
			{
				string menuID = item.MenuID;
				string[] menuIDs = menuID.Split('|');
				// Only entries whose MenuID splits into exactly six '|' parts become items; the
				// others are skipped.
				if (menuIDs != null && menuIDs.Length == 6)
				{
					IPlusMenu plusMenu = Framework.RecentMenu(menuIDs);

					DzSpToolStripMenuItem menuItem = new DzSpToolStripMenuItem();
					menuItem.Name = plusMenu.menuName;
					menuItem.Text = "[" + plusMenu.moduleName + "]" + plusMenu.menuName;
					menuItem.Tag = plusMenu;
					menuItem.Click += new System.EventHandler(RecentMenu_Click);

					recentMenu.DropDownItems.Add(menuItem);
				}
			}

			_menu.Items.Insert(0, recentMenu);

			// An item named "조정연동" at position 1 is removed, so it never shows there after the
			// recent list is inserted.
			if (_menu.Items.Count > 1 && _menu.Items[1].Name == "조정연동")
			{
				_menu.Items.RemoveAt(1);
			}

			// Opens at the button's bottom-right corner.
			_menu.Show(btnMenu, new Point(btnMenu.Width, btnMenu.Height));
		}

		private void RecentMenu_Click(object sender, EventArgs e)
		{
			DzSpToolStripMenuItem menu = (DzSpToolStripMenuItem)sender;

			// The "조정연동" item opens Dlg_Manufacture modally for the login user's 회사. Every other
			// item runs the IPlusMenu stored in its Tag.
			if (menu.Name == "조정연동")
			{
				I회사 회사 = Framework.MainFrame.LoginUser.회사;
				Dlg_Manufacture form = new Dlg_Manufacture(회사);
				form.ShowDialog();
			}
			else
			{
				IPlusMenu iPlusMenu = (IPlusMenu)menu.Tag;
				Framework.RunMenu(iPlusMenu, false);
			}
		}
        /// <summary>
        /// Cascades each DzSpForm out as a top-level window. width counts every hosted form. For 4
        /// forms with 3 DzSpForms, width is 168 and the windows land at (168,0), (112,30) and
        /// (56,60). Forms that are not DzSpForm stay in bottomPanel.
        /// </summary>
        public void DetachWindows()
        {
            int cnt = 0;
            int width = ((DicButton.Values.Count - 1) * 56);
            foreach (Form window in _dicButton.Values)
            {
                if (window is DzSpForm)
                {
                    bottomPanel.Controls.Remove(window);
                    window.Parent = null;
                    window.FormBorderStyle = FormBorderStyle.None;
                    window.TopLevel = true;
                    window.Focus();
                    window.Show();
                    window.Location = new Point((width - (56 * cnt)), (30 * cnt));
                    ((DzSpForm)window).DetachWindow();
                    cnt++;
                }
            }
            _attatch = false;
        }
        /// <summary>
        /// TopLevel must be false before a form is added to bottomPanel, because WinForms rejects
        /// adding a top-level control as a child. Afterwards the tab at _index is reselected with
        /// bHistory true, so _index must be valid for _arrayTop.
        /// </summary>
        public void AttachWindows()
        {
            foreach (Form window in _dicButton.Values)
            {
                if (window is DzSpForm)
                {
                    ((DzSpForm)window).AttachWindow();
                    window.FormBorderStyle = FormBorderStyle.None;
                    window.TopLevel = false;
                    window.Show();
                    bottomPanel.Controls.Add(window);
                }
            }
            _attatch = true;
            RunTabButton(_arrayTop[_index] as mTabButton, true, false, false);
        }
        /// <summary>
        /// Toggles the mode and returns true after attaching, false after detaching. The startup
        /// page is selected before windows are detached.
        /// </summary>
        public bool DockWindows()
        {
            if (_attatch)
            {
                Framework.MainFrame.GoStartupPage();
                DetachWindows();
                return false;
            }
            else
            {
                AttachWindows();
                return true;
            }
        }//DetachWindow Or AttachWindow를 하여라
        public void DivideWindows()
        {
        }

        /// <summary>
        /// A null form is ignored. If a tab with this menuID exists it is reused and the new form
        /// is discarded; otherwise a new button, dropdown item and hosted form are created.
        /// </summary>
        public void AddTab(string menuID, string name, Form form, string menuType, string executeFilePath)
        {

            if (form == null)
                return;

            MelraliaFramework.Logger.Write(string.Format("[MAINBROWSER] ADD MENUTAB - START"));
            foreach (mTabButton tabbtn in _dicButton.Keys)
            {
                if (tabbtn.Name == menuID)
                {
                     // A reopened menu page takes the new module type.
                     if (_dicButton[tabbtn] is MenuPage && menuType != null)
                        ((MenuPage)_dicButton[tabbtn]).ModuleType = menuType;
                     else if (_dicButton[tabbtn] is MenuPageEx && menuType != null)
                         ((MenuPageEx)_dicButton[tabbtn]).ModuleType = menuType;

                    // In detached mode an ordinary form is brought forward as its own window and
                    // recorded in history directly, instead of through RunTabButton.
                    if (_attatch || form is MenuPage || form is MenuPageEx || form.Name == "FrmUpdate")
                    {
                        RunTabButton(tabbtn, false, true, false);

                        if (form is MenuPage && 슈퍼북모듈)
                        {
                            ((MenuPage)form).TabSelectedIndex(2);
                            슈퍼북모듈 = false;
                        }
                    }
                    else
                    {
                        Form curForm = _dicButton[tabbtn];
                        curForm.Visible = true;
                        curForm.Select();
                        curForm.Focus();
                        curForm.Show();
                        AddMenuHistory(tabbtn);
                        ChangeHistoryButton();
                    }

                    //treeID가 같은 모듈 열려있을 시 검색조건 설정하여서 새로 검색시킨다.
                    if (form is DzSpForm)
                    {
                        if (((DzSpForm)form).Inputs != null)
                        {
                            ((DzSpForm)_dicButton[tabbtn]).Inputs = ((DzSpForm)form).Inputs;
                            ((DzSpForm)_dicButton[tabbtn]).Request();
                        }

                        form.Dispose();
                    }

                    return;
                }
            }

            mTabButton tab = new mTabButton();
            tab.Name = menuID;
            tab.Text = name;
            tab.Size = new Size(_btn_width, 25);
            tab.Location = new Point(0, 0);
            tab.Click += new EventHandler(mTabButton_Click);
            tab.Tag = this;
            tab.ExecuteFilePath = executeFilePath;

            if (menuID == "Startup")
            {
                tab.Visible = false;
                tab.Size = new Size(0, 0);
            }

            if (form is DzSpForm)
            {
                // Drops text up to the first and second '/', then formats what remains. "A/B/C/G3"
                // becomes "C/G3", split into ["C","G3"], which contains "G", giving "C/3기".
                // Without a '/', IndexOf is -1, so nothing is cut.
                string strToolTip = menuID.Substring(menuID.IndexOf('/') + 1);
                strToolTip = strToolTip.Substring(strToolTip.IndexOf('/') + 1);
                string[] strMa = strToolTip.Split('/');

                if (strToolTip.Contains("G"))
                    strToolTip = strMa[0] + "/" + strMa[1].Substring(1) + "기";
                else if (strToolTip.Contains("Y"))
                    strToolTip = strMa[0] + "/" + strMa[1].Substring(1) + "년";
                else
                    strToolTip = strMa[0];

                dzToolTip1.SetToolTip(tab, string.Format("{0}[{1}]", tab.Text, strToolTip));
            }

            // Required before the form can be hosted inside bottomPanel and fill it.
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;

            // Closing hooks route user closes back into DeleteTab.
            form.FormClosed += new FormClosedEventHandler(form_FormClosed);
            form.FormClosing += new FormClosingEventHandler(form_FormClosing);

            if (form is DzSpForm)
            {
                ((DzSpForm)form).OnCallMenu += new DzMenuExecuteEventHandler(form_CallMenu);
                ((DzSpForm)form).DzMessage += new DzMessageEventHandler(form_DzMessage);
            }

            // The map, the dropdown item and the order list are all updated for the new tab.
            _dicButton.Add(tab, form);
            DzSpToolStripMenuItem menu = new DzSpToolStripMenuItem();
            menu.Name = menuID;
            menu.Text = name;
            menu.Tag = tab;
            menu.Click += new EventHandler(menu_Click);

			// Menu pages go to the front: position 0 if nothing is open, otherwise position 1. The
			// same applies in the strip and the dropdown.
			if (form is MenuPage || form is MenuPageEx)
			{
				if (_arrayTop.Count <= 0)
				{
					_arrayTop.Insert(0, tab);
				}
				else
				{
					_arrayTop.Insert(1, tab);
				}

				topPanel.Controls.Add(tab);
				topPanel.Controls.SetChildIndex(tab, 1);

				if (_menu.Items.Count <= 0)
				{
					_menu.Items.Insert(0, menu);
				}
				else
				{
					_menu.Items.Insert(1, menu);
				}

				if (menuType != null)
				{
					if (form is MenuPage)
					{
						((MenuPage)form).ModuleType = menuType;
					}
					else
					{
						((MenuPageEx)form).ModuleType = menuType;
					}
				}

                if (슈퍼북모듈)
                {
                    if (form is MenuPage)
                        ((MenuPage)form).TabSelectedIndex(2);

                    슈퍼북모듈 = false;
                }
			}
            else if (form.Name == "FrmUpdate")
            {
                _arrayTop.Add(tab);
                topPanel.Controls.Add(tab);
                _menu.Items.Add(menu);
            }
            else
            {
                _arrayTop.Add(tab);
                topPanel.Controls.Add(tab);
                _menu.Items.Add(menu);
                // In detached mode a new DzSpForm opens top-level, 56 px left of and 30 px below
                // the form at position Count-2 in the map's enumeration. X is clamped at 0 and Y
                // is kept non-negative.
                if (!_attatch && form is DzSpForm)
                {
                    form.Parent = null;
                    form.FormBorderStyle = FormBorderStyle.None;
                    form.TopLevel = true;

                    int i = 0;
                    foreach (Form f in _dicButton.Values)
                    {
                        if (i == (_dicButton.Values.Count - 2))
                        {
                            if (f is DzSpForm)
                            {
                                int nY = f.Location.Y + 30;
                                if (nY < 0) nY = 0;
                                form.Location = new Point(f.Location.X - 56 < 0 ? 0 : f.Location.X - 56, nY);
                            }
                        }
                        i++;
                    }
                    form.Show();
                    ((DzSpForm)form).DetachWindow();
                }
            }
            // Only embedded forms and menu pages are placed in bottomPanel.
            if (_attatch || form is MenuPage || form is MenuPageEx)
            {
                bottomPanel.Margin = Padding.Empty;

                bottomPanel.Controls.Add(form);
            }


            // In the embedded path RunTabButton then resets _index to the tab's real position; in
            // the detached path this increment is what remains.
            _index++;
            if (_attatch || form is MenuPage || form is MenuPageEx)
            {
                // bAddTab true saves the outgoing tab's toolbar state and enables the six buttons
                // for the new tab.
                RunTabButton(tab, false, true, true);
            }
            else
            {
                AddMenuHistory(tab);
                ChangeHistoryButton();
            }

            Relocate();

            if (!Multiple) MenuCountChanged(this, null);
            MelraliaFramework.Logger.Write(string.Format("[MAINBROWSER] ADD MENUTAB - END"));
        }
        /// <summary>
        /// find starts as a fresh button. If no tab matches, ContainsKey is false and Remove does
        /// nothing. The map is changed only after the loop, because it is being enumerated. The
        /// last tab in order is then selected without touching history.
        /// </summary>
        public void DeleteTab(string menuID)
        {
            mTabButton find = new mTabButton();
            foreach (mTabButton tab in _dicButton.Keys)
            {
                if (tab.Name == menuID)
                {
                    find = tab;
                    _arrayTop.Remove(tab);
                    topPanel.Controls.Remove(tab);
                    _menu.Items.RemoveByKey(tab.Name);
                }
            }

            if (_dicButton.ContainsKey(find))
            {
                bottomPanel.Controls.Remove(_dicButton[find]);
            }
            _dicButton.Remove(find);

            if (_arrayTop.Count > 0)
            {
                RunTabButton((mTabButton)_arrayTop[_arrayTop.Count - 1], true, false, false);
            }

            DeleteMenuHistory(find);         

           if (!Multiple) MenuCountChanged(this, null);
        }

        /// <summary>
        /// Counts only DzSpForm forms; menu pages and other forms are excluded.
        /// </summary>
        public int GetDzMenuCount()
        {
            int cnt = 0;
            foreach (Form form in _dicButton.Values)
            {
                if (form is DzSpForm)
                    cnt++;
            }
            return cnt;
        }

        public bool FindMenu(string menuID)
        {
            foreach (mTabButton tab in _dicButton.Keys)
            {
                if (tab.Name == menuID)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// bHistory true, so selecting by ID does not reorder history.
        /// </summary>
        public bool SelectMenu(string menuID)
        {
            bool result = false;
            foreach (mTabButton tab in _dicButton.Keys)
            {
                if (tab.Name == menuID)
                {
                    RunTabButton(tab, true, true, false);
                    result = true;
                }
            }
            return result;
        }
        /// <summary>
        /// The forms are copied out first because each Close runs form_FormClosed and DeleteTab,
        /// which remove from _dicButton. Enumerating it at the same time would throw.
        /// </summary>
        public void CloseAllMenu()
        {
            List<DzSpForm> control = new List<DzSpForm>();
            foreach (Form form in _dicButton.Values)
            {
                if (form is DzSpForm)
                {
                    control.Add(form as DzSpForm);
                }
            }
            foreach (DzSpForm f in control)
            {
                f.Close();
            }
        }

        private void form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // In Multiple mode, the close is cancelled when exactly one DzSpForm is open. A form
            // titled "공지사항" removes the "Notice" tab as it closes.
            if (sender is IBusinessForm)
            {
                if (Multiple && GetDzMenuCount() == 1)
                {
                    e.Cancel = true;
                }
                else if (((IBusinessForm)sender).SystemForm.Text == "공지사항")
                {
                    DeleteTab("Notice");
                    Relocate();
                }
            }
        }
        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender is IBusinessForm)
            {
                IBusinessForm form = (IBusinessForm)sender;

                // Only user-initiated closes of DzSpForms remove their tab here.
                if (form is DzSpForm && e.CloseReason == CloseReason.UserClosing)
                {
                    string key = ((DzSpForm)form).Name;
                    DeleteTab(key);

                    #region 서버 종료

                    IWorkspaceContextContainer formContext = (IWorkspaceContextContainer)form;
                    IWorkspaceContextContainer workspaceContext = (IWorkspaceContextContainer)FuzzyFramework.Workspace;

                    // Server IP and 회사 are concatenated for both the form's connection and the
                    // workspace's connection. If they differ, the form's connection is
                    // disconnected.
                    string strOldIPAddress = formContext.WorkspaceContext.Connection.서버IP + formContext.WorkspaceContext.Connection.회사;
                    string strReconnectIPAddress = workspaceContext.WorkspaceContext.Connection.서버IP + workspaceContext.WorkspaceContext.Connection.회사;

                    // 메뉴탭 종료
                    if (strOldIPAddress != strReconnectIPAddress)
                    {
                        this.DisconnectServer(key, formContext.WorkspaceContext.Connection.DBEngineName, formContext.WorkspaceContext.Connection.서버Port);
                    }

                    #endregion

                    Relocate();

                    Framework.MainFrame.SideHelpWindow.BusinessForm = null;

                    //GC
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                }
            }

            // Closing a menu page always removes the "MenuPage" tab, whatever the close reason.
            if (sender is MenuPage || sender is MenuPageEx)
            {
                DeleteTab("MenuPage");
                Relocate();
            }

        }

        void form_DzMessage(object sender, DzMessageEventArg e)
        {
            switch (e.Message)
            {
                case DzMessageEnum.EnableToolbar:
                    if (OnEnableToolbar != null)
                    {
                        // Param1 must be a SpToolButtonEnum and Param2 a bool, or the casts throw.
                        OnEnableToolbar(this, new EnableToolbarEventArgs(e.MenuName, (SpToolButtonEnum)e.Param1, (bool)e.Param2));
                    }
                    break;

                case DzMessageEnum.ChangeCompany:
					string selectcompanycode = e.Param1.ToString();
					string companycode = Framework.MainFrame.LoginUser.회사.회사코드;

					// Reloads the main frame only when the selected code equals the login user's
					// company code.
					if (companycode == selectcompanycode)
					{
						//소속사 선택
						Framework.MainFrame.SetProduct();
						Framework.MainFrame.MainForm_Load(true, true);
						Framework.MainFrame.SetTitleInfo();
					}
					break;

                case DzMessageEnum.RunPopupMenu:
					// Param1 must carry DzMenuExecuteEventArgs; its fields are copied into a new
					// IPlusMenu.
					DzMenuExecuteEventArgs popupMenuExecuteEventArgs = e.Param1 as DzMenuExecuteEventArgs;

					IPlusMenu popupIPlusMenu = new IPlusMenu();
					popupIPlusMenu.moduleID = popupMenuExecuteEventArgs.ModuleID;
					popupIPlusMenu.moduleName = popupMenuExecuteEventArgs.ModuleName;
					popupIPlusMenu.menuID = popupMenuExecuteEventArgs.MenuID;
					popupIPlusMenu.menuName = popupMenuExecuteEventArgs.MenuName;
					popupIPlusMenu.executeEventArgs = popupMenuExecuteEventArgs;

					Framework.RunMenu(popupIPlusMenu, false);
                    break;

                case DzMessageEnum.ShowQuickMenu:
                    DzQuickMenu dzQuickMenu = new DzQuickMenu(Framework.MainFrame.LoginUser.ToolStripMenu);
                    IPlusMenu quickMenu = dzQuickMenu.GetQuickMenu();
                    if (quickMenu != null)
                        Framework.RunMenu(quickMenu, false);
                    break;
            }
        }
        /// <summary>
        /// Converts a form's menu request into an IPlusMenu and runs it through Framework.RunMenu.
        /// </summary>
        void form_CallMenu(object sender, DzMenuExecuteEventArgs e)
        {
            IPlusMenu menu = new IPlusMenu();
            menu.moduleID = e.ModuleID;
            menu.moduleName = e.ModuleName;
            menu.menuID = e.MenuID;
            menu.menuName = e.MenuName;
            menu.executeEventArgs = e;

            Framework.RunMenu(menu, false);
        }
		private void btnHome_Click(object sender, EventArgs e)
		{
			// Goes through SelectMenu, so the visit order in history is unchanged.
			SelectMenu("Startup");
		}
        private void btnFavor_Click(object sender, EventArgs e)
        {
            //본 버전에 지원하지 않는 기능입니다.
            DzSpMessageBox.Show("본 기능은 실무버전에서 제공하는 기능입니다.");
        }

        /// <summary>
        /// Uses the last menu's moduleID, falling back to _firstModule when there is no last menu
        /// or its ID is empty. The chosen page is created once and reused. AddTab with the
        /// "MenuPage" ID reselects an open tab and updates its ModuleType.
        /// </summary>
        private void btnTotMenu_Click(object sender, EventArgs e)
        {
            string 모듈 = "";
            
            if (MainForm.LastMenu == null || MainForm.LastMenu.moduleID == null || MainForm.LastMenu.moduleID == "")
            {
                모듈 = Framework.MainFrame._menuToolBar._firstModule;
            }
            else
            {
                모듈 = MainForm.LastMenu.moduleID;
            }

            if (MainForm._smartA전체메뉴 == true)
            {
                if (Framework.MainFrame.SiteMapMenuPageEx == null)
                {
                    Framework.MainFrame.SiteMapMenuPageEx = new FORM.SuperPlus.Browser.Menu.MenuPageEx();
                    Framework.MainFrame.SiteMapMenuPageEx.InitMenuPage();
                }            

                Framework.MainFrame.TabController.AddTab("MenuPage", "전체메뉴", Framework.MainFrame.SiteMapMenuPageEx, 모듈, "");
            }
            else
            {
				if (Framework.MainFrame.SiteMapMenuPage == null)
				{
					Framework.MainFrame.SiteMapMenuPage = new FORM.SuperPlus.Browser.Menu.MenuPage();
					Framework.MainFrame.SiteMapMenuPage.InitMenuPage();
				}

				Framework.MainFrame.TabController.AddTab("MenuPage", "전체메뉴", Framework.MainFrame.SiteMapMenuPage, 모듈, "");      
            }


            if (MainForm._extensionToolBar == true)
            {
                Framework.MainFrame.ShowMenuToolBar(new Point(0, 0));
            }
        }

		private void btnQuickMenu_Click(object sender, EventArgs e)
		{
			DzQuickMenu dzQuickMenu = new DzQuickMenu(Framework.MainFrame.LoginUser.ToolStripMenu);
			IPlusMenu quickMenu = dzQuickMenu.GetQuickMenu();
			// A null result means nothing was chosen.
			if (quickMenu != null)
				Framework.RunMenu(quickMenu, false);
		}

        #region IDisposable override Method
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing)
            {
                // _menu is created in a field initializer rather than through components, so it is
                // disposed separately.
                if (_menu != null) _menu.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Four 26 px buttons sit at x 0, 26, 52 and 78. The tab strip starts at 104, btnMenu is
        /// anchored at the right edge, and bottomPanel fills the area from y 25 down.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mTabMdiSingle));
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.dzToolTip1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpToolTip();
            this.btnTotMenu = new FORM.SuperPlus.Browser.Controls.mButton(this.components);
            this.btnFavor = new FORM.SuperPlus.Browser.Controls.mButton(this.components);
            this.btnHome = new FORM.SuperPlus.Browser.Controls.mButton(this.components);
            this.btnQuickMenu = new FORM.SuperPlus.Browser.Controls.mButton(this.components);
            this.topPanel = new System.Windows.Forms.Panel();
            this.btnMenu = new FORM.SuperPlus.Browser.Controls.mButton(this.components);
            this.SuspendLayout();
            // 
            // bottomPanel
            // 
            this.bottomPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.bottomPanel.Location = new System.Drawing.Point(0, 25);
            this.bottomPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(1016, 620);
            this.bottomPanel.TabIndex = 4;
            // 
            // dzToolTip1
            // 
            this.dzToolTip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(235)))), ((int)(((byte)(191)))));
            this.dzToolTip1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(79)))), ((int)(((byte)(79)))));
            // 
            // btnTotMenu
            // 
            this.btnTotMenu.BitmapSource = ((System.Drawing.Bitmap)(resources.GetObject("btnTotMenu.BitmapSource")));
            this.btnTotMenu.FlatAppearance.BorderSize = 0;
            this.btnTotMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTotMenu.ImgButton = true;
            this.btnTotMenu.Location = new System.Drawing.Point(78, 0);
            this.btnTotMenu.Name = "btnTotMenu";
            this.btnTotMenu.ShowText = false;
            this.btnTotMenu.Size = new System.Drawing.Size(26, 25);
            this.btnTotMenu.TabIndex = 5;
            this.btnTotMenu.Text = "mButton1";
            this.btnTotMenu.TextFont = null;
            this.dzToolTip1.SetToolTip(this.btnTotMenu, "전체 메뉴를 보여 줍니다");
            this.btnTotMenu.URL = null;
            this.btnTotMenu.UseLastClickImage = false;
            this.btnTotMenu.UseVisualStyleBackColor = true;
            // 
            // btnFavor
            // 
            this.btnFavor.BitmapSource = ((System.Drawing.Bitmap)(resources.GetObject("btnFavor.BitmapSource")));
            this.btnFavor.FlatAppearance.BorderSize = 0;
            this.btnFavor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFavor.ImgButton = true;
            this.btnFavor.Location = new System.Drawing.Point(26, 0);
            this.btnFavor.Name = "btnFavor";
            this.btnFavor.ShowText = false;
            this.btnFavor.Size = new System.Drawing.Size(26, 25);
            this.btnFavor.TabIndex = 1;
            this.btnFavor.Text = "mButton1";
            this.btnFavor.TextFont = null;
            this.dzToolTip1.SetToolTip(this.btnFavor, "자주 사용하는 메뉴를 등록 삭제 합니다");
            this.btnFavor.URL = null;
            this.btnFavor.UseLastClickImage = false;
            this.btnFavor.UseVisualStyleBackColor = true;
            // 
            // btnHome
            // 
            this.btnHome.BitmapSource = ((System.Drawing.Bitmap)(resources.GetObject("btnHome.BitmapSource")));
            this.btnHome.FlatAppearance.BorderSize = 0;
            this.btnHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHome.ImgButton = true;
            this.btnHome.Location = new System.Drawing.Point(0, 0);
            this.btnHome.Name = "btnHome";
            this.btnHome.ShowText = false;
            this.btnHome.Size = new System.Drawing.Size(26, 25);
            this.btnHome.TabIndex = 0;
            this.btnHome.Text = "mButton1";
            this.btnHome.TextFont = null;
            this.dzToolTip1.SetToolTip(this.btnHome, "홈으로 이동 합니다");
            this.btnHome.URL = null;
            this.btnHome.UseLastClickImage = false;
            this.btnHome.UseVisualStyleBackColor = true;
            // 
            // btnQuickMenu
            // 
            this.btnQuickMenu.BitmapSource = ((System.Drawing.Bitmap)(resources.GetObject("btnQuickMenu.BitmapSource")));
            this.btnQuickMenu.FlatAppearance.BorderSize = 0;
            this.btnQuickMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuickMenu.ImgButton = true;
            this.btnQuickMenu.Location = new System.Drawing.Point(52, 0);
            this.btnQuickMenu.Name = "btnQuickMenu";
            this.btnQuickMenu.ShowText = false;
            this.btnQuickMenu.Size = new System.Drawing.Size(26, 25);
            this.btnQuickMenu.TabIndex = 6;
            this.btnQuickMenu.Text = "mButton1";
            this.btnQuickMenu.TextFont = null;
            this.dzToolTip1.SetToolTip(this.btnQuickMenu, "빠른 메뉴를 실행합니다. (Ctrl+W)");
            this.btnQuickMenu.URL = null;
            this.btnQuickMenu.UseLastClickImage = false;
            this.btnQuickMenu.UseVisualStyleBackColor = true;
            this.btnQuickMenu.Click += new System.EventHandler(this.btnQuickMenu_Click);
            // 
            // topPanel
            // 
            this.topPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.topPanel.BackgroundImage = global::FORM.SuperPlus.Browser.Properties.Resources.b_tab_1_c;
            this.topPanel.Location = new System.Drawing.Point(104, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(914, 25);
            this.topPanel.TabIndex = 3;
            // 
            // btnMenu
            // 
            this.btnMenu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnMenu.BitmapSource = ((System.Drawing.Bitmap)(resources.GetObject("btnMenu.BitmapSource")));
            this.btnMenu.FlatAppearance.BorderSize = 0;
            this.btnMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu.ImgButton = true;
            this.btnMenu.Location = new System.Drawing.Point(986, 0);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.ShowText = false;
            this.btnMenu.Size = new System.Drawing.Size(30, 25);
            this.btnMenu.TabIndex = 1;
            this.btnMenu.Text = "mButton1";
            this.btnMenu.TextFont = null;
            this.btnMenu.URL = null;
            this.btnMenu.UseLastClickImage = false;
            this.btnMenu.UseVisualStyleBackColor = true;
            // 
            // mTabMdiSingle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnQuickMenu);
            this.Controls.Add(this.btnTotMenu);
            this.Controls.Add(this.btnFavor);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.btnHome);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.bottomPanel);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Name = "mTabMdiSingle";
            this.Size = new System.Drawing.Size(1016, 645);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
