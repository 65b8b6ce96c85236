/*
 * Hosts two tabs, each a tree with a grid (check and recovery), plus a shared help panel. Both
 * trees are driven by the index-0 check type of the loaded settings. Check classes report through
 * the static BPMain전표_NEW event, and each message becomes a row in the backing table of the
 * selected tab. Rows reach a grid only when RefreshGridData binds a copy. TreeMenuInitialize needs
 * DataCheckSetting_NEW.SettingRoot loaded, and InitData must run before any message arrives.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Melralia.Framework.Windows.UI.Containers.FlexGrids;

namespace FORM.SADM0107
{
    /// <summary>
    /// 데이터체크/매입매출자료정리 탭: 왼쪽 트리에서 체크(복구) 항목을 고르고, 결과를 그리드에 모은다.
    /// 자금관리 탭(DzFundCheckControl_NEW)과 같은 꾸밈이며, 전표 체크 메시지(BPMain전표_NEW)를 받는다.
    /// </summary>
    public class DzDataCheckControl_NEW : UserControl
    {
        public event EventHandler<NodeEventArgs_NEW> ExecuteMenuEvent;

        public Melralia.Fuzzy.Windows.UI.UIElements.DzSpTabControlEx dzTabControlEx1;
        private Melralia.Fuzzy.Cor.Controls.CorTreeView corTreeView1;
        private Melralia.Fuzzy.Cor.Controls.CorTreeView corTreeView2;
        private SpFlexGrid _flex1;
        private SpFlexGrid _flex2;
        private global::FORM.SADM0107.Controls.DzTextPanel_NEW dzTextPanel1;

        /// <summary>
        /// Each tab owns one backing table. The tab change handler switches m_dtSource and m_flex
        /// together to the selected tab's pair, and messages are added to m_dtSource, not to a
        /// grid.
        /// </summary>
        DataTable m_dtSourceCheck = null;       // 점검용
        DataTable m_dtSourceRecovery = null;    // 복구용
        DataTable m_dtSource = null;

        SpFlexGrid m_flex = null;

        public DzDataCheckControl_NEW()
        {
            InitializeComponent();

            FlexInitialize(_flex1, new string[] { "오류항목", "오류내용", "   데이터 검색 결과 (전표번호) [코드] <분개>", "에러코드" });
            FlexInitialize(_flex2, new string[] { "메뉴명", "오류내용", "      오류수정내역", "에러코드" });

            dzTextPanel1.SetType(0);

            // Starts on the check grid; m_dtSource stays null until InitData, so messages need
            // InitData to have run first.
            m_flex = _flex1;

            BPMain전표_NEW.CheckMessageEvent += new EventHandler<CheckEventArgs_NEW>(BPMain_CheckMessageEvent);
            dzTextPanel1.HidePanelEvent += new EventHandler(dzTextPanel1_HidePanelEvent);
        }

        protected override void Dispose(bool disposing)
        {
            // The scan's message event is static: a closed tab must stop listening.
            if (disposing)
                BPMain전표_NEW.CheckMessageEvent -= new EventHandler<CheckEventArgs_NEW>(BPMain_CheckMessageEvent);
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            dzTabControlEx1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTabControlEx();
            corTreeView1 = new Melralia.Fuzzy.Cor.Controls.CorTreeView();
            corTreeView2 = new Melralia.Fuzzy.Cor.Controls.CorTreeView();
            _flex1 = new SpFlexGrid();
            _flex2 = new SpFlexGrid();
            dzTextPanel1 = new global::FORM.SADM0107.Controls.DzTextPanel_NEW();

            dzTabControlEx1.Dock = DockStyle.Fill;
            dzTabControlEx1.TabPages.Add(CreatePage("검색내용", corTreeView1, _flex1));
            dzTabControlEx1.TabPages.Add(CreatePage("복구내용", corTreeView2, _flex2));
            dzTabControlEx1.SelectedIndexChanged += new EventHandler(dzTabControlEx1_SelectedIndexChanged);

            dzTextPanel1.Dock = DockStyle.Right;
            dzTextPanel1.Width = 216;

            this.Controls.Add(dzTabControlEx1);
            this.Controls.Add(dzTextPanel1);
            this.Name = "DzDataCheckControl";
            this.Size = new Size(950, 500);
        }

        /// <summary>
        /// The tree is added after the grid, so it docks left first and the grid fills the rest.
        /// Both trees share the same check and select handlers.
        /// </summary>
        private TabPage CreatePage(string strText, Melralia.Fuzzy.Cor.Controls.CorTreeView tree, SpFlexGrid flex)
        {
            TabPage page = new TabPage(strText);
            page.BackColor = Color.White;

            tree.CheckBoxes = true;
            tree.Dock = DockStyle.Left;
            tree.Width = 200;
            tree.BackColor = Color.WhiteSmoke;
            tree.AfterCheck += new TreeViewEventHandler(corTreeView_AfterCheck);
            tree.AfterSelect += new TreeViewEventHandler(corTreeView_AfterSelect);

            flex.Dock = DockStyle.Fill;
            page.Controls.Add(flex);
            page.Controls.Add(tree);
            return page;
        }

        private void FlexInitialize(SpFlexGrid flex, string[] strHeaders)
        {
            // Both grids share this layout, with four column slots bound by name to MENU, TY_ERR,
            // CHECK_RES and ERROR_CODE. The table's CHECK_TYPE and NODE_ID have no grid column but
            // stay in the bound rows, where the row handlers read NODE_ID.
            flex.SetStart(1, 1, 5, 1, true);
            flex.SetColHeadName(strHeaders);
            flex.SetColStyle(1, "MENU", 110, false, typeof(string));
            flex.SetColStyle(2, "TY_ERR", 110, false, typeof(string));
            flex.SetColStyle(3, "CHECK_RES", 600, false, typeof(string));
            flex.SetColStyle(4, "ERROR_CODE", 0, false, typeof(string));
            // ERROR_CODE starts hidden at width 0; ShowErrCode flips it only on the grid of the
            // selected tab.
            flex.Cols["ERROR_CODE"].Visible = false;
            flex.SetEnd(SpGridLayoutModeEnum.All);

            flex.AfterRowChange += new C1.Win.C1FlexGrid.RangeEventHandler(_flex_AfterRowChange);
            flex.DoubleClick += new EventHandler(_flex_DoubleClick);

            flex.AllowAddRow = false;
            flex.AllowEditing = false;
            flex.SetDataSource(null);
        }

        #region private function
        public void ShowErrCode()
        {
            m_flex.Cols["ERROR_CODE"].Visible = !m_flex.Cols["ERROR_CODE"].Visible;
        }

        public void TreeMenuInitialize()
        {
            FillTree(corTreeView1, DataCheckSetting_NEW.SettingRoot.매입매출자료정리.CheckMenu);
            FillTree(corTreeView2, DataCheckSetting_NEW.SettingRoot.매입매출자료정리.RecoveryMenu);
        }

        private void FillTree(TreeView tree, lCheckNode_NEW nodes)
        {
            // Builds two levels only. Under each top node come its months, named by YearMonth,
            // then its direct sub items, named by Id. Deeper CheckNodeItems get no tree node.
            // These Names are the keys that AfterCheck and AfterSelect look up.
            foreach (CheckNode_NEW cNode in nodes)
            {
                TreeNode tNode = new TreeNode(cNode.Title);
                tNode.Name = cNode.Id;
                tNode.Checked = cNode.Checked;
                foreach (CheckMonth_NEW item in cNode.CheckMonth)
                {
                    TreeNode mNode = tNode.Nodes.Add(item.YearMonth, item.Title);
                    mNode.Checked = item.Checked;
                }
                foreach (CheckNode_NEW csNode in cNode.CheckNodeItems)
                {
                    TreeNode sNode = tNode.Nodes.Add(csNode.Id, csNode.Title);
                    sNode.Checked = csNode.Checked;
                }
                tree.Nodes.Add(tNode);
            }
        }

        /// <summary>
        /// 트리의 체크를 설정에 옮긴다. 사용자가 바꾼 상위 항목은 하위(월)도 같이 바꾸고, 하위를 체크하면 상위도 체크한다.
        /// </summary>
        void corTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            CheckType_NEW checkComponent = DataCheckSetting_NEW.SettingRoot.매입매출자료정리;
            bool bIsChecked = e.Node.Checked;
            CheckNode_NEW curNode = checkComponent.GetCheckNode(e.Node.Name);
            if (curNode != null)
            {
                curNode.Checked = bIsChecked;
                // Cascades only for user actions. Setting a child's Checked here fires AfterCheck
                // again with TreeViewAction.Unknown, which updates that child's setting but stops
                // any further cascade.
                if (e.Action != TreeViewAction.Unknown)
                {
                    foreach (TreeNode tn in e.Node.Nodes) tn.Checked = bIsChecked;
                }
            }
            // Level 1 nodes are months or sub items. Checking one also checks its parent; that
            // programmatic set arrives with Unknown, so the parent's other children are left
            // alone. Unchecking a child never unchecks the parent. The month loop matches only
            // when the node's Name equals a YearMonth, so sub items leave the month list
            // unchanged.
            if (e.Node.Level == 1)
            {
                CheckNode_NEW pNode = checkComponent.GetCheckNode(e.Node.Parent.Name);
                if (bIsChecked && !e.Node.Parent.Checked)
                    e.Node.Parent.Checked = true;
                foreach (CheckMonth_NEW mNode in pNode.CheckMonth)
                {
                    if (mNode.YearMonth == e.Node.Name)
                        mNode.Checked = bIsChecked;
                }
            }
        }

        private void corTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Shows the item's Description and clears the linked menus. Nodes whose Name finds no
            // check node, such as month nodes, are ignored.
            CheckNode_NEW node = DataCheckSetting_NEW.SettingRoot.매입매출자료정리.GetCheckNode(e.Node.Name);
            if (node == null)
                return;

            dzTextPanel1.SetDescription(node.Description);
            dzTextPanel1.ClearLinkedMenu();
            dzTextPanel1.ShowLinkedMenu(false);
        }
        #endregion

        #region public function
        public void InitData()
        {
            // Creates fresh empty tables for both tabs, and each grid gets its own copy, so new
            // rows appear only after RefreshGridData. m_dtSource is reset to the check table
            // whatever tab is selected.
            m_dtSourceCheck = CreateTable();
            m_dtSourceRecovery = CreateTable();
            _flex1.SetDataSource(m_dtSourceCheck.Copy());
            _flex2.SetDataSource(m_dtSourceRecovery.Copy());

            m_dtSource = m_dtSourceCheck;
        }

        private DataTable CreateTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("MENU", typeof(string));
            dt.Columns.Add("TY_ERR", typeof(string));
            dt.Columns.Add("CHECK_RES", typeof(string));
            dt.Columns.Add("ERROR_CODE", typeof(string));
            dt.Columns.Add("CHECK_TYPE", typeof(int));
            dt.Columns.Add("NODE_ID", typeof(string));
            return dt;
        }

        internal void InitGridData()
        {
            // Clears only the backing table of the selected tab; the grid keeps its last copy
            // until RefreshGridData.
            m_dtSource.Clear();
        }

        internal void RefreshGridData()
        {
            // Binding a copy makes the grid independent of the table, so messages added after this
            // call need another refresh to show.
            m_flex.SetDataSource(m_dtSource.Copy());
        }

        public DataTable GetDataSource()
        {
            // Returns the grid's bound copy; the row indexes in the grid handlers refer to this,
            // not to m_dtSource.
            return m_flex.GetDataSource() as DataTable;
        }

        public void InitFocus()
        {
            corTreeView1.Focus();
        }

        public void SelectTab(int nIndex)
        {
            if (nIndex >= 0 && nIndex < dzTabControlEx1.TabPages.Count)
                dzTabControlEx1.SelectedIndex = nIndex;
        }
        #endregion

        #region 이벤트 함수
        /// <summary>
        /// Each message becomes one row, with Title and Message used as format strings filled from
        /// the call's arguments. For a code missing from the settings, NotifyMessage sets Title to
        /// the code and Message to "{0} {1} ...", one slot per argument. Three arguments therefore
        /// show as their values joined by spaces.
        /// </summary>
        private void BPMain_CheckMessageEvent(object sender, CheckEventArgs_NEW e)
        {
            DataRow dr = m_dtSource.NewRow();
            dr["MENU"] = string.Format(e.CheckMsg.Title, e._param);
            dr["TY_ERR"] = e.CheckMsg.ErrType;
            dr["ERROR_CODE"] = e.CheckMsg.Id;
            dr["NODE_ID"] = e.CheckMsg.NodeId;
            dr["CHECK_TYPE"] = e.CheckMsg.CheckType;
            dr["CHECK_RES"] = string.Format(e.CheckMsg.Message, e._param);
            m_dtSource.Rows.Add(dr);
        }

        private void dzTabControlEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 0 is the check pair; any other index selects the recovery pair.
            if (dzTabControlEx1.SelectedIndex == 0)
            {
                m_dtSource = m_dtSourceCheck;
                m_flex = _flex1;
            }
            else
            {
                m_dtSource = m_dtSourceRecovery;
                m_flex = _flex2;
            }
        }

        /// <summary>결과 행: 오류 설명과 그 항목의 연결 메뉴를 보인다.</summary>
        void _flex_AfterRowChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Grid row r holds table row r-1, so selecting grid row 1 reads table row 0. The
            // heading row and rows outside the bound copy are ignored.
            int nRow = e.NewRange.r1 - 1;
            DataTable dt = GetDataSource();
            if (dt == null || nRow < 0 || nRow >= dt.Rows.Count)
                return;

            CheckNode_NEW node = DataCheckSetting_NEW.SettingRoot.매입매출자료정리.GetCheckNode(dt.Rows[nRow]["NODE_ID"].ToString());
            if (node == null)
                return;

            // The panel switches to the message description and gets one button per linked menu of
            // the row's node. Each button forwards its code and name through ExecuteMenuEvent.
            dzTextPanel1.ShowLinkedMenu(true);
            dzTextPanel1.SetDescription(node.MsgDescription);
            dzTextPanel1.ClearLinkedMenu();
            foreach (LinkedMenu_NEW menu in node.LinkedMenu)
            {
                DzButtonLinkedMenu_NEW btn = new DzButtonLinkedMenu_NEW();
                btn._strCode = menu.Code;
                btn.strName = menu.Name;
                btn.ExecMenuEvnet += new EventHandler<NodeEventArgs_NEW>(btn_ExecMenuEvent);
                dzTextPanel1.AddLinkedMenu(btn);
            }
        }

        void _flex_DoubleClick(object sender, EventArgs e)
        {
            // Uses the same one-row offset as the row change handler. The event carries only the
            // row's NODE_ID, whereas the linked-menu buttons pass a code and a name.
            int nRow = m_flex.Row - 1;
            DataTable dt = GetDataSource();
            if (dt != null && nRow >= 0 && nRow < dt.Rows.Count && ExecuteMenuEvent != null)
                ExecuteMenuEvent(sender, new NodeEventArgs_NEW(dt.Rows[nRow]["NODE_ID"].ToString()));
        }

        void btn_ExecMenuEvent(object sender, NodeEventArgs_NEW e)
        {
            if (ExecuteMenuEvent != null) ExecuteMenuEvent(sender, e);
        }

        void dzTextPanel1_HidePanelEvent(object sender, EventArgs e)
        {
            // A width of 14 counts as collapsed: any other width, including the initial 216,
            // collapses to 14, and 14 expands back to 216.
            dzTextPanel1.Width = dzTextPanel1.Width == 14 ? 216 : 14;
        }
        #endregion
    }
}
