/*
 * Joins two mTabMdiSingle strips in a SplitContainer and presents them as one ITabMDI. Finding,
 * selecting, closing and counting ask both strips, the main strip first. New tabs and history move
 * through the sub strip only. The only state is the two strips, reached directly through the
 * public fields.
 */
using System.Windows.Forms;

using FORM.SuperPlus.Browser.Interface;

namespace FORM.SuperPlus.Browser.Controls
{
    /// <summary>
    /// The split view: two tab strips side by side (or one above the other). The screen being
    /// worked on stands in the sub pane, the others in the main pane.
    /// </summary>
    public class mTabMdiMulti : UserControl, ITabMDI
    {
        public mTabMdiSingle tabMain;
        public mTabMdiSingle tabSub;
        private SplitContainer splitContainer;

        /// <summary>
        /// Side-by-side panes to start (Orientation.Vertical), with tabMain in Panel1 and tabSub in
        /// Panel2.
        /// </summary>
        public mTabMdiMulti()
        {
            this.splitContainer = new SplitContainer();
            this.tabMain = new mTabMdiSingle();
            this.tabSub = new mTabMdiSingle();
            // Layout is suspended while docking and children are set. ResumeLayout(false) resumes
            // it without forcing an immediate layout pass.
            this.SuspendLayout();
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.Orientation = Orientation.Vertical;
            this.tabMain.Dock = DockStyle.Fill;
            this.tabSub.Dock = DockStyle.Fill;
            this.splitContainer.Panel1.Controls.Add(this.tabMain);
            this.splitContainer.Panel2.Controls.Add(this.tabSub);
            this.Controls.Add(this.splitContainer);
            this.Name = "mTabMdiMulti";
            this.ResumeLayout(false);
        }

        public void ChangeOrientation(Orientation orientation)
        {
            this.splitContainer.Orientation = orientation;
            // The splitter goes to the middle of the split dimension, which is width for
            // side-by-side panes and height otherwise. For example, width 801 gives 801 / 2 = 400
            // with integer division.
            this.splitContainer.SplitterDistance = (orientation == Orientation.Vertical ? this.splitContainer.Width : this.splitContainer.Height) / 2;
        }

        /// <summary>
        /// A new screen opens in the sub pane; the screen shown there before moves to the main pane.
        /// </summary>
        public void AddTab(string menuID, string name, Form form, string menuType, string executeFilePath)
        {
            // A menu already open in the main strip is only selected there and nothing is added.
            // Any other menu goes to the sub strip's AddTab.
            if (this.tabMain.FindMenu(menuID))
            {
                this.tabMain.SelectMenu(menuID);
                return;
            }
            this.tabSub.AddTab(menuID, name, form, menuType, executeFilePath);
        }

        public void DeleteTab(string menuID)
        {
            // The sub strip deletes the menu if it holds it. Otherwise the request goes to the
            // main strip, which is not checked first.
            if (this.tabSub.FindMenu(menuID)) this.tabSub.DeleteTab(menuID);
            else this.tabMain.DeleteTab(menuID);
        }

        public bool FindMenu(string menuID)
        {
            return this.tabMain.FindMenu(menuID) || this.tabSub.FindMenu(menuID);
        }

        public bool SelectMenu(string menuID)
        {
            // Short-circuits, so when the main strip selects the menu the sub strip is never
            // asked.
            return this.tabMain.SelectMenu(menuID) || this.tabSub.SelectMenu(menuID);
        }

        public void CloseAllMenu()
        {
            this.tabMain.CloseAllMenu();
            this.tabSub.CloseAllMenu();
        }

        public int GetDzMenuCount()
        {
            // The total over both strips.
            return this.tabMain.GetDzMenuCount() + this.tabSub.GetDzMenuCount();
        }

        public void HistoryPrev()
        {
            // Back and forward history are kept by the sub strip alone.
            this.tabSub.HistoryPrev();
        }

        public void HistoryNext()
        {
            this.tabSub.HistoryNext();
        }
    }
}
