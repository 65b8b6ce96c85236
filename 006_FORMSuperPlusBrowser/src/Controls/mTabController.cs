/*
 * Hosts two tab layouts, a single strip and a split view with main and sub panes, and shows one at
 * a time. _ITab points at whichever is showing, and the tab and IFormContainer calls go through
 * it. Setting Splitter reruns Execute, which swaps visibility, docking and _ITab. DivideWindows
 * copies every open screen from one layout into the other, clears the old one, then flips
 * Splitter. EnableButton recomputes the main frame's title history buttons after adds, docking
 * changes, layout switches and the single strip's menu-count changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Melralia.Interface.Windows;
using Melralia.Fuzzy.Windows.UI.Forms;
using MELRALIA.BIZON.IPLUS.MainContentsToolBar;
using FORM.SuperPlus.Browser.Interface;

namespace FORM.SuperPlus.Browser.Controls
{
    public partial class mTabController : UserControl, IFormContainer
    {
        /// <summary>
        /// Assigned by Execute in the constructor, so it is set before any forwarding call.
        /// </summary>
        private ITabMDI _ITab;
        /// <summary>
        /// False at start, so the single strip is the first layout shown.
        /// </summary>
        private bool _bSplitter = false;
        /// <summary>
        /// Holds the result of DockWindows; when false, EnableButton always reports (false, true).
        /// </summary>
        private bool _bDocking = true;

        public mTabController()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.None;

            // Both split panes get Multiple set true, while the designer sets it false on the
            // single strip.
            this.tabMulti.tabMain.Multiple = true;
            this.tabMulti.tabSub.Multiple = true;

            // Only the single strip's count changes refresh the buttons; the split panes are not
            // wired.
            this.tabSingle.MenuCountChanged += new EventHandler(tabSingle_MenuCountChanged);
            Execute();
        }

        public mTabMdiSingle TabSingle
        {
            get { return this.tabSingle; }
        }

        public mTabMdiMulti TabMulti
        {
            get { return this.tabMulti; }
        }

        public void ChangeDivideOption(bool bHorizontal)
        {
            // Changes only the split view's orientation, even while the single strip is showing.
            this.tabMulti.ChangeOrientation((bHorizontal) ? Orientation.Horizontal : Orientation.Vertical);
        }

        public bool Splitter
        {
            get { return _bSplitter; }
            set
            {
                _bSplitter = value;
                // Reassigning the same value still reruns the layout.
                Execute();
            }
        }

        public bool Docking
        {
            get { return _bDocking; }
            set { _bDocking = value; }
        }

        /// <summary>
        /// The designer places the two strips side by side at half width, so the shown one is
        /// docked to fill each time and the other hidden.
        /// </summary>
        private void Execute()
        {
            if (_bSplitter)
            {
                this.tabMulti.Show();
                this.tabMulti.Dock = DockStyle.Fill;
                this.tabSingle.Hide();
                _ITab = this.tabMulti;
            }
            else
            {
                this.tabSingle.Show();
                this.tabSingle.Dock = DockStyle.Fill;
                this.tabMulti.Hide();
                _ITab = this.tabSingle;
            }
        }

        public ITabMDI GetInterface()
        {
            return _ITab;
        }

        public void AddTab(string menuID, string name, Form form, string menuType, string executeFilePath)
        {
            _ITab.AddTab(menuID, name, form, menuType, executeFilePath);
            // Only adding refreshes the title buttons; the other forwarding methods leave that to
            // MenuCountChanged or the caller.
            EnableButton();
        }

        public void DeleteTab(string menuID)
        {
            _ITab.DeleteTab(menuID);
        }

        public bool FindMenu(string menuID)
        {
            return _ITab.FindMenu(menuID);
        }

        public bool SelectMenu(string menuID)
        {
            return _ITab.SelectMenu(menuID);
        }

        public void CloseAllMenu()
        {
            _ITab.CloseAllMenu();
        }

        public int GetDzMenuCount()
        {
            return _ITab.GetDzMenuCount();
        }

        public void HistoryPrev()
        {
            _ITab.HistoryPrev();
        }

        public void HistoryNext()
        {
            _ITab.HistoryNext();
        }

        private void tabSingle_MenuCountChanged(object sender, EventArgs e)
        {
            EnableButton();
        }

        /// <summary>
        /// Split and docked gives (true, false); undocked gives (false, true). On the single strip,
        /// next needs one screen, and prev needs two screens with a DzSpForm current. Example: a
        /// DzSpForm current with two screens gives (true, true); with one it gives (false, true); a
        /// non-DzSpForm current with three gives (false, true).
        /// </summary>
        private void EnableButton()
        {
            if (this.Docking)
            {
                if (this.Splitter)
                    Framework.MainFrame.EnableTitleButton(true, false);
                else
                {
                    bool bPrev = false;
                    bool bNext = false;
                    if (this.tabSingle.GetDzMenuCount() >= 1)
                        bNext = true;
                    if (this.tabSingle.CurForm is DzSpForm)
                        if (this.tabSingle.GetDzMenuCount() >= 2)
                            bPrev = true;
                    Framework.MainFrame.EnableTitleButton(bPrev, bNext);
                }
            }
            else
            {
                Framework.MainFrame.EnableTitleButton(false, true);
            }
        }

        public void DockWindows()
        {
            this.Docking = this.tabSingle.DockWindows();
            EnableButton();
        }

        public void DivideWindows(bool bForce)
        {
            // bForce splits even if already split. Otherwise the split happens only from the
            // single strip with two or more screens, and every other case, for example one screen
            // on the single strip, takes the merge branch.
            if (bForce || (!this.Splitter && this.GetInterface().GetDzMenuCount() >= 2))
            {
                // The current screen goes to the sub pane if it is a DzSpForm; the others are
                // sorted by type into the main pane. A screen matching none of the checks is not
                // re-added before the single strip is cleared.
                Dictionary<mTabButton, Form> Dic = this.tabSingle.DicButton;
                Form form = this.tabSingle.CurForm;

                foreach (mTabButton mtb in Dic.Keys)
                {
                    Form sForm = Dic[mtb];
                    if ((sForm == form) && (form is DzSpForm))
                    {
                        DzSpForm dzForm = sForm as DzSpForm;
                        // Each DzSpForm's tab title is its workspace business name.
                        this.tabMulti.tabSub.AddTab(sForm.Name, dzForm.WorkspaceContext.Business.BusinessName, sForm, null, mtb.ExecuteFilePath);
                    }
                    else
                    {
                        if (sForm is FORM.SuperPlus.Browser.Forms.StartupPage)
                            this.tabMulti.tabMain.AddTab("Startup", "메인화면", sForm, null, mtb.ExecuteFilePath);
                        else if ((sForm is FORM.SuperPlus.Browser.Menu.MenuPage) || (sForm is FORM.SuperPlus.Browser.Menu.MenuPageEx))
                            this.tabMulti.tabMain.AddTab("MenuPage", "전체메뉴", sForm, null, mtb.ExecuteFilePath);
                        else if (sForm.Name == "FrmUpdate")
                        {
                            // The notice tab is moved only when Framework.ControlNotice exists,
                            // and it shows that object's frmUpdate rather than the dictionary's
                            // form.
                            if (Framework.ControlNotice != null)
                            {
                                Framework.ControlNotice.Set_Notify_From_Main(0, "");
                                this.tabMulti.tabMain.AddTab("Notice", "공지사항", Framework.ControlNotice.frmUpdate, null, mtb.ExecuteFilePath);
                            }
                        }
                        else if (sForm is DzSpForm)
                        {
                            DzSpForm dzForm = sForm as DzSpForm;
                            this.tabMulti.tabMain.AddTab(sForm.Name, dzForm.WorkspaceContext.Business.BusinessName, sForm, null, mtb.ExecuteFilePath);
                        }
                    }
                }

                // Cleared only after every screen has been added to the panes; the Splitter setter
                // then switches the layout through Execute.
                this.tabSingle.DeleteAllMenu();
                this.Splitter = true;
            }
            else
            {
                // Main-pane screens are re-added first, then the sub pane's DzSpForm screens,
                // which fixes their order on the single strip.
                Dictionary<mTabButton, Form> tabMain = this.tabMulti.tabMain.DicButton;
                foreach (mTabButton mtb in tabMain.Keys)
                {
                    Form sForm = tabMain[mtb];
                    if (sForm is FORM.SuperPlus.Browser.Forms.StartupPage)
                        this.tabSingle.AddTab("Startup", "메인화면", sForm, null, mtb.ExecuteFilePath);
                    else if ((sForm is FORM.SuperPlus.Browser.Menu.MenuPage) || (sForm is FORM.SuperPlus.Browser.Menu.MenuPageEx))
                        this.tabSingle.AddTab("MenuPage", "전체메뉴", sForm, null, mtb.ExecuteFilePath);
                    else if (sForm.Name == "FrmUpdate")
                    {
                        Framework.ControlNotice.Set_Notify_From_Main(0, "");
                        this.tabSingle.AddTab("Notice", "공지사항", Framework.ControlNotice.frmUpdate, null, mtb.ExecuteFilePath);
                    }
                    else if (sForm is DzSpForm)
                    {
                        DzSpForm dzForm = sForm as DzSpForm;
                        this.tabSingle.AddTab(sForm.Name, dzForm.WorkspaceContext.Business.BusinessName, sForm, null, mtb.ExecuteFilePath);
                    }
                }

                Dictionary<mTabButton, Form> tabSub = this.tabMulti.tabSub.DicButton;
                foreach (mTabButton mtb in tabSub.Keys)
                {
                    Form sForm = tabSub[mtb];
                    if (sForm is DzSpForm)
                    {
                        DzSpForm dzForm = sForm as DzSpForm;
                        this.tabSingle.AddTab(sForm.Name, dzForm.WorkspaceContext.Business.BusinessName, sForm, null, mtb.ExecuteFilePath);
                    }
                }


                // Both panes are cleared after copying, and Splitter = false switches back to the
                // single strip.
                this.tabMulti.tabMain.DeleteAllMenu();
                this.tabMulti.tabSub.DeleteAllMenu();
                this.Splitter = false;
            }
            EnableButton();
        }
        #region >>> Interface Implementation <<<

        #region + ADD : bool Add(string id, string name, Form form, string type)
        /// <summary>
        /// 새로운 폼 및 모듈을 container에 추가합니다.
        /// </summary>
        /// <param name="id">식별할 수 있는 ID String</param>
        /// <param name="name">이름</param>
        /// <param name="form">식별할 수 있는 Form Object</param>
        bool IFormContainer.Add(string id, string name, Form form, string type)
        {
            // Always reports success and passes an empty executable path.
            AddTab(id, name, form, type, "");
            return true;
        }

        #endregion

        #region + property SelectedForm
        /// <summary>
        /// The single strip's screen, or while the split panes are shown the screen shown last in
        /// either pane; assignments are ignored.
        /// </summary>
        public Form SelectedForm
        {
            get
            {
                return this.Splitter ? MainForm._curForm : this.tabSingle.CurForm;
            }
            set
            {

            }
        }
        #endregion

        #endregion
    }
}
