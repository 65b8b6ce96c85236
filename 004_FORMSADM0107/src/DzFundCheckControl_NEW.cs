/*
 * Shows the results of a fund data check in two tabs, one for check findings and one for recovery
 * results, each pairing a check-option tree with a result grid, plus a side panel that explains
 * the selected item. Rows arrive through a static check-message event and are appended to
 * m_dtSource, which tab switching points at either the check or the recovery table together with
 * m_flex; the grids show only a copy bound by RefreshGridData. The expected order is
 * TreeMenuInitialize and InitData, then for each run InitGridData, the incoming messages, and
 * RefreshGridData. Tree check marks are written back into the shared DataCheckSetting_NEW model
 * and copied between the two trees when the tab changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using Melralia.Framework.Windows.UI.Containers.FlexGrids;


namespace FORM.SADM0107
{
    public partial class DzFundCheckControl_NEW : UserControl
    {
        /// <summary>
        /// Raised when a grid row is double-clicked, with that row's node id, or when a linked-menu
        /// button in the side panel fires, with the button's own args.
        /// </summary>
        public event EventHandler<NodeEventArgs_NEW> ExecuteMenuEvent;

        /// <summary>
        /// Expanded and collapsed widths of the side panel; dzTextPanel1_HidePanelEvent switches
        /// between exactly these two values.
        /// </summary>
        readonly int m_nPanWidthMax = 216;
        readonly int m_nPanWidthMin = 14;

        DataTable m_dtSourceCheck = null;       // 점검용
        DataTable m_dtSourceRecovery = null;    // 복구용
        /// <summary>
        /// Points at either m_dtSourceCheck or m_dtSourceRecovery, whichever belongs to the
        /// selected tab; incoming messages, clearing and row lookups all go through it.
        /// </summary>
        DataTable m_dtSource = null;

        /// <summary>
        /// Grid of the selected tab, always switched together with m_dtSource.
        /// </summary>
        SpFlexGrid m_flex = null;

        public DzFundCheckControl_NEW()
        {
            InitializeComponent();

            // Must follow InitializeComponent, since it configures the grids the designer code
            // creates.
            FlexInitialize();

            dzTextPanel1.SetType(0);

            m_flex = _flex1;

            // The event is static, so messages reach this control without a reference to it; each
            // lands in whatever table m_dtSource names at that moment, and m_dtSource stays null
            // until InitData runs.
            BPMain자금_NEW.CheckMessageEvent += new EventHandler<CheckEventArgs_NEW>(BPMain_CheckMessageEvent);
            dzTextPanel1.HidePanelEvent += new EventHandler(dzTextPanel1_HidePanelEvent);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Resets the active grid to the first one, matching tab 0 being shown on load.
            m_flex = _flex1;
        }

        protected void FlexInitialize()
        {
            #region _flex1

            _flex1.SetStart(1, 1, 5, 1, true);
            _flex1.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.FixedOnly;
            _flex1.Rows[0].AllowMerging = true;

            string[] strHeaders = { "오류항목", "오류내용", "   데이터체크 검사 내역(전표번호) [자금내용]", "에러코드" };

            _flex1.SetColHeadName(strHeaders);
            // The column keys used here are the same names as the columns InitData1 creates.
            _flex1.SetColStyle(1, "MENU", 90, false, typeof(string));
            _flex1.SetColStyle(2, "TY_ERR", 130, false, typeof(string));
            _flex1.SetColStyle(3, "CHECK_RES", 600, false, typeof(string));
            // ERROR_CODE starts at width 0 and hidden; ShowErrCode toggles it.
            _flex1.SetColStyle(4, "ERROR_CODE", 0, false, typeof(string));
            
            _flex1.Cols["MENU"].AllowResizing = true;
            _flex1.Cols["TY_ERR"].AllowResizing = true;
            _flex1.Cols["CHECK_RES"].AllowResizing = true;
            _flex1.Cols["ERROR_CODE"].AllowResizing = true;

            _flex1.Cols["MENU"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            _flex1.Cols["TY_ERR"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            _flex1.Cols["CHECK_RES"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            _flex1.Cols["CHECK_RES"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            _flex1.Cols["CHECK_RES"].AutoSize = true;
            _flex1.Cols["ERROR_CODE"].Visible = false;

            _flex1.AutoResize = true;
            _flex1.SetEnd(SpGridLayoutModeEnum.All);

            _flex1.AfterRowChange += new C1.Win.C1FlexGrid.RangeEventHandler(_flex_AfterRowChange);
            _flex1.DoubleClick += new EventHandler(_flex_DoubleClick);
            _flex1.Enter += new EventHandler(_flex_Enter);

            _flex1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(_flex1_OwnerDrawCell);

            _flex1.AllowAddRow = false;
            _flex1.AllowEditing = false;

            // Two columns are frozen so they stay in view while scrolling across the wide result
            // column.
            _flex1.Cols.Frozen = 2;

            C1.Win.C1FlexGrid.CellStyle cs = null;

            // Named style that _flex1_OwnerDrawCell applies to rows whose CHECK_TYPE is 0,
            // painting them red.
            cs = _flex1.Styles.Add("복구불가");
            cs.ForeColor = Color.Red;

            #endregion 

            #region _flex2

            // The second grid shows no TY_ERR column, although the recovery table still carries
            // one.
            _flex2.SetStart(1, 1, 4, 1, true);
            _flex2.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.FixedOnly;
            _flex2.Rows[0].AllowMerging = true;

            string[] strHeaders2 = { "메뉴명", "      오류수정내역", "에러코드" };

            _flex2.SetColHeadName(strHeaders2);
            _flex2.SetColStyle(1, "MENU", 120, false, typeof(string));
            _flex2.SetColStyle(2, "CHECK_RES", 600, false, typeof(string));
            _flex2.SetColStyle(3, "ERROR_CODE", 0, false, typeof(string));
            
            _flex2.Cols["MENU"].AllowResizing = true;
            _flex2.Cols["CHECK_RES"].AllowResizing = true;
            _flex2.Cols["ERROR_CODE"].AllowResizing = true;

            _flex2.Cols["CHECK_RES"].AutoSize = true;
            _flex2.Cols["ERROR_CODE"].Visible = false;
            _flex2.AutoResize = true;

            _flex2.Cols["MENU"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            _flex2.Cols["CHECK_RES"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;

            _flex2.SetEnd(SpGridLayoutModeEnum.All);

            _flex2.AfterRowChange += new C1.Win.C1FlexGrid.RangeEventHandler(_flex_AfterRowChange);
            _flex2.DoubleClick += new EventHandler(_flex_DoubleClick);
            _flex2.Enter += new EventHandler(_flex_Enter);

            _flex2.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(_flex2_OwnerDrawCell);

            C1.Win.C1FlexGrid.CellStyle cs2 = null;
            cs2 = _flex2.Styles.Add("복구불가");
            cs2.ForeColor = Color.Red;

            _flex2.AllowAddRow = false;
            _flex2.AllowEditing = false;

            #endregion

            // Both grids start unbound; they get their tables in InitData.
            _flex1.SetDataSource(null);
            _flex2.SetDataSource(null);
        }

        private void _flex1_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // Grid row 0 is the header, so grid row r shows m_dtSourceCheck row r - 1. Header
            // cells give -1 and are skipped by the bounds test. This must not be reached before
            // InitData has created the table.
            int n = e.Row - 1;

            if (n < 0 || m_dtSourceCheck.Rows.Count == 0 || m_dtSourceCheck.Rows.Count <= n)
                return;

            // A DBNull here would make Convert.ToInt16 throw, so every added row needs CHECK_TYPE
            // set, as BPMain_CheckMessageEvent does.
            int nCheckType = Convert.ToInt16(m_dtSourceCheck.Rows[n]["CHECK_TYPE"]);

            switch (nCheckType)
            {
                // 오류-복구불가
                case 0:

                    // Only case 0 changes the style; any other value keeps the default drawing.
                    e.Style = _flex1.Styles["복구불가"];

                    break;

                default:
                    break;
            }
        }

        private void _flex2_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // Same mapping as _flex1_OwnerDrawCell but against m_dtSourceRecovery, whose
            // CHECK_TYPE is a string column that Convert.ToInt16 parses; the table is read
            // directly, not the grid's bound copy, so after it is cleared and before a refresh the
            // count test skips styling.
            int n = e.Row - 1;

            if (n < 0 || m_dtSourceRecovery.Rows.Count == 0 || m_dtSourceRecovery.Rows.Count <= n)
                return;

            int nCheckType = Convert.ToInt16(m_dtSourceRecovery.Rows[n]["CHECK_TYPE"]);

            switch (nCheckType)
            {
                // 오류-복구불가
                case 0:

                    e.Style = _flex2.Styles["복구불가"];

                    break;

                default:
                    break;
            }
        }

        // AfterRowChange 이벤트가 1번만 발생하기 때문에 _flex에 focus가 가면 다시 한번 이벤트 호출
        void _flex_Enter(object sender, EventArgs e)
        {
            _flex1.ForceRaiseAfterRowChange(_flex1.Row, _flex1.Col);
        }

        void _flex_AfterRowChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Grid row r maps to table row r - 1; selecting grid row 3 reads m_dtSource row 2, and
            // the header row gives -1, which the range test rejects.
            int nRow = e.NewRange.r1 - 1;

            if (nRow >= 0 && nRow < m_dtSource.Rows.Count)
            {
                // The lookup uses m_dtSource, so it follows the active tab's table rather than the
                // grid that raised the event.
                string strNodeId = m_dtSource.Rows[nRow]["NODE_ID"].ToString();
                NodeEventArgs_NEW eventArgs = new NodeEventArgs_NEW(strNodeId);

                dzDataCheckControl_Flex_AfterRowChange(sender, eventArgs);
            }
        }

        void _flex_DoubleClick(object sender, EventArgs e)
        {
            // Both grids share this handler; the row is read from m_flex and looked up in
            // m_dtSource, the grid and table of the active tab.
            int nRow = m_flex.Row - 1;

            if (nRow >= 0 && nRow < m_dtSource.Rows.Count)
            {
                string strNodeId = m_dtSource.Rows[nRow]["NODE_ID"].ToString();
                NodeEventArgs_NEW eventArgs = new NodeEventArgs_NEW(strNodeId);

                ExecuteMenuEvent(sender, eventArgs);
            }
        }

        private void dzDataCheckControl_Flex_AfterRowChange(object sender, NodeEventArgs_NEW e)
        {
            // Grid rows show the message description plus linked menus, whereas tree selection
            // shows the node's general Description and hides the menus.
            dzTextPanel1.ShowLinkedMenu(true);

            CheckNode_NEW node = DataCheckSetting_NEW.SettingRoot.자금관리자료정리.GetCheckNode(e.strNodeId);
            dzTextPanel1.SetDescription(node.MsgDescription);

            // Cleared first so buttons from the previously selected row do not pile up; one button
            // is made per linked menu, and its event is forwarded through btn_ExecMenuEvent.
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

        private void dzDataCheckControl1_AfterNodeSelectEvent(object sender, NodeEventArgs_NEW e)
        {
            CheckNode_NEW node = DataCheckSetting_NEW.SettingRoot.자금관리자료정리.GetCheckNode(e.strNodeId);
            // An id the settings model does not resolve leaves the side panel as it was.
            if (node == null)
                return;

            dzTextPanel1.SetDescription(node.Description);
            dzTextPanel1.ClearLinkedMenu();
            dzTextPanel1.ShowLinkedMenu(false);
        }

        #region private function
        public void ShowErrCode()
        {
            // Acts on the active grid. Example: with ERROR_CODE 50 wide and CHECK_RES 600, hiding
            // gives CHECK_RES 650, and showing ERROR_CODE again leaves CHECK_RES at 650.
            if (m_flex.Cols["ERROR_CODE"].Visible)
                m_flex.Cols["CHECK_RES"].Width += m_flex.Cols["ERROR_CODE"].Width;

            m_flex.Cols["ERROR_CODE"].Visible = !m_flex.Cols["ERROR_CODE"].Visible;
        }

        /// <summary>
        /// Builds tree 1 from the check menu and tree 2 from the recovery menu, image 0 for top
        /// nodes and image 1 for children; nodes are appended without clearing, so a second call
        /// adds a second copy of every node.
        /// </summary>
        public void TreeMenuInitialize()
        {
            corTreeView1.ImageList = imgListCheckMenu;

            foreach (CheckNode_NEW cNode in DataCheckSetting_NEW.SettingRoot.자금관리자료정리.CheckMenu)
            {
                TreeNode tNode = new TreeNode();
                tNode.Text = cNode.Title;
                tNode.Name = cNode.Id;
                tNode.Checked = cNode.Checked;
                tNode.ImageIndex = 0;
                tNode.SelectedImageIndex = 0;
                // Months go in before sub-items; CheckedSub relies on this order to pair children
                // with CheckMonth by position.
                InsertMonthNode(cNode.CheckMonth, ref tNode);
                InsertSubNode(cNode.CheckNodeItems, ref tNode);

                corTreeView1.Nodes.Add(tNode);
            }

            corTreeView2.ImageList = imgListCheckMenu;

            foreach (CheckNode_NEW cNode in DataCheckSetting_NEW.SettingRoot.자금관리자료정리.RecoveryMenu)
            {
                TreeNode tNode = new TreeNode();
                tNode.Text = cNode.Title;
                tNode.Name = cNode.Id;
                tNode.Checked = cNode.Checked;
                tNode.ImageIndex = 0;
                tNode.SelectedImageIndex = 0;
                InsertMonthNode(cNode.CheckMonth, ref tNode);
                InsertSubNode(cNode.CheckNodeItems, ref tNode);

                corTreeView2.Nodes.Add(tNode);
            }
        }

        /// <summary>
        /// Month nodes take YearMonth as their Name, which AfterCheck and CheckedSub compare
        /// against to find the matching CheckMonth_NEW.
        /// </summary>
        protected void InsertMonthNode(List<CheckMonth_NEW> checkMonth, ref TreeNode treeNode)
        {
            foreach (CheckMonth_NEW item in checkMonth)
            {
                TreeNode tNode = new TreeNode();
                tNode.Text = item.Title;
                tNode.Name = item.YearMonth;
                tNode.Checked = item.Checked;
                tNode.ImageIndex = 1;
                tNode.SelectedImageIndex = 1;
                treeNode.Nodes.Add(tNode);
            }
        }

        /// <summary>
        /// Sub-items become level-1 nodes with their own months at level 2, so a tree is at most
        /// three levels deep.
        /// </summary>
        protected void InsertSubNode(lCheckNode_NEW nodeItems, ref TreeNode treeNode)
        {
            foreach (CheckNode_NEW csNode in nodeItems)
            {
                TreeNode ctNode = new TreeNode();
                ctNode.Text = csNode.Title;
                ctNode.Name = csNode.Id;
                ctNode.Checked = csNode.Checked;
                ctNode.ImageIndex = 1;
                ctNode.SelectedImageIndex = 1;
                InsertMonthNode(csNode.CheckMonth, ref ctNode);
                treeNode.Nodes.Add(ctNode);
            }
        }


        private void corTreeView_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            //x변동내역x (k) -> 관리안함 옵션에 체크가 불가능하도록 수정
            if (e.Node.Name == "CF3" || e.Node.Name == "CF3_1" || e.Node.Name == "CF3_2" ||
               e.Node.Name == "RF3" || e.Node.Name == "RF3_1" || e.Node.Name == "RF3_2")
            {
                // Cancel blocks the change in both directions, including when code sets Checked
                // during select-all or tab sync, so these nodes keep their state.
                e.Cancel = true;
            }
        }
        void corTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            CheckType_NEW checkComponent = DataCheckSetting_NEW.SettingRoot.자금관리자료정리;
            bool bIsChecked = e.Node.Checked;
            CheckNode_NEW curNode = checkComponent.GetCheckNode(e.Node.Name);
            if (curNode != null)
            {
                curNode.Checked = bIsChecked;
                // Cascades to children only for a user action; assignments made by code arrive
                // with TreeViewAction.Unknown, so the child checks CheckedSub sets do not cascade
                // again.
                if (e.Node.Nodes.Count > 0 && e.Action != TreeViewAction.Unknown)
                {
                    CheckedSub(e.Node, bIsChecked, curNode.CheckMonth);
                }
            }
            // Level 1 is a month or sub-item directly under a top node. Checking it also checks
            // the parent, but unchecking never unchecks it; checking one month under an unchecked
            // top node marks both the tree parent and its model node checked.
            if (e.Node.Level == 1)
            {
                CheckNode_NEW pNode = checkComponent.GetCheckNode(e.Node.Parent.Name);
                if (bIsChecked && !pNode.Checked)
                {
                    e.Node.Parent.Checked = true;
                    pNode.Checked = true;
                }
                // Only month children carry a YearMonth name; for a sub-item the loop finds no
                // match.
                foreach (CheckMonth_NEW mNode in pNode.CheckMonth)
                {
                    if (mNode.YearMonth == e.Node.Name)
                    {
                        mNode.Checked = bIsChecked;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// This matches by position: child i is paired with checkMonth[i]. It works because
        /// InsertMonthNode adds the months first, in list order. Sub-item children come after the
        /// months, and they are skipped once i passes the end of checkMonth.
        /// </summary>
        private void CheckedSub(TreeNode treeNode, bool checkStat, List<CheckMonth_NEW> checkMonth)
        {
            int i = 0;
            foreach (TreeNode tn in treeNode.Nodes)
            {
                tn.Checked = checkStat;
                if (i < checkMonth.Count && checkMonth[i].YearMonth == tn.Name)
                    checkMonth[i].Checked = checkStat;
                i++;
            }
        }

        private void corTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The id comes from the selected node of the active tab's tree, not from e.Node.
            NodeEventArgs_NEW eventArgs = new NodeEventArgs_NEW(GetSelectedCheckMenuId());
            dzDataCheckControl1_AfterNodeSelectEvent(sender, eventArgs);
        }
        private void corTreeView_Enter(object sender, EventArgs e)
        {
            // Re-shows the description for the node already selected, since AfterSelect does not
            // fire when focus returns to an unchanged selection.
            Melralia.Fuzzy.Cor.Controls.CorTreeView ctv = sender as Melralia.Fuzzy.Cor.Controls.CorTreeView;

            if (ctv.SelectedNode != null)
            {
                NodeEventArgs_NEW eventArgs = new NodeEventArgs_NEW(GetSelectedCheckMenuId());
                dzDataCheckControl1_AfterNodeSelectEvent(sender, eventArgs);
            }
        }
        private string GetSelectedCheckMenuId()
        {
            TreeNode selectedNode = null;

            // Tab 0 reads tree 1, any other tab reads tree 2.
            if (dzTabControlEx1.SelectedIndex == 0)
                selectedNode = corTreeView1.SelectedNode;
            else
                selectedNode = corTreeView2.SelectedNode;

            return selectedNode.Name;
        }
        #endregion

        #region public function

        public void InitData()
        {
            // Each grid is bound to a copy, while the control keeps the original tables for adding
            // rows; m_dtSource starts on the check table to match tab 0.
            _flex1.SetDataSource(this.InitData1());
            _flex2.SetDataSource(this.InitData2());

            m_dtSource = m_dtSourceCheck;
        }

        public DataTable InitData1()
        {
            m_dtSourceCheck = new DataTable();
            m_dtSourceCheck.Columns.Add("MENU", typeof(string), "");
            m_dtSourceCheck.Columns.Add("TY_ERR", typeof(string), "");
            m_dtSourceCheck.Columns.Add("CHECK_RES", typeof(string), "");
            m_dtSourceCheck.Columns.Add("ERROR_CODE", typeof(string), "");
            m_dtSourceCheck.Columns.Add("CHECK_TYPE", typeof(int), "");
            m_dtSourceCheck.Columns.Add("NODE_ID", typeof(string), "");

            // Returns a copy, so the grid and m_dtSourceCheck are separate tables with the same
            // columns.
            return m_dtSourceCheck.Copy();
        }

        public DataTable InitData2()
        {
            m_dtSourceRecovery = new DataTable();
            m_dtSourceRecovery.Columns.Add("MENU", typeof(string), "");
            m_dtSourceRecovery.Columns.Add("TY_ERR", typeof(string), "");
            m_dtSourceRecovery.Columns.Add("CHECK_RES", typeof(string), "");
            m_dtSourceRecovery.Columns.Add("ERROR_CODE", typeof(string), "");
            m_dtSourceRecovery.Columns.Add("CHECK_TYPE", typeof(string), "");
            m_dtSourceRecovery.Columns.Add("NODE_ID", typeof(string), "");

            return m_dtSourceRecovery.Copy();
        }

        internal void InitGridData()
        {
            // Empties only the active tab's table; the grid keeps showing its old copy until
            // RefreshGridData.
            m_dtSource.Clear();
        }

        internal void RefreshGridData()
        {
            // Binds a fresh copy of the active table; when no rows came in, focus moves to the
            // active tab's tree instead.
            m_flex.SetDataSource(m_dtSource.Copy());

            if (m_dtSource.Rows.Count == 0)
            {
                if (dzTabControlEx1.SelectedIndex == 0)
                    corTreeView1.Focus();
                else
                    corTreeView2.Focus();
            }
        }

        public DataTable GetDataSource()
        {
            // Returns the grid's bound copy, not m_dtSource itself.
            return m_flex.GetDataSource() as DataTable;
        }
        #endregion

        #region 이벤트 함수
        private void pbSelectAll_Click(object sender, EventArgs e)
        {
            // The Select All and Cancel pictures sit at the same spot, so swapping their
            // visibility makes them act as one toggle button.
            SetCheckNodes(corTreeView1.Nodes, true);

            pbSelectAll.Visible = false;
            pbSelectCancel.Visible = true;
        }

        private void pbSelectCancel_Click(object sender, EventArgs e)
        {
            SetCheckNodes(corTreeView1.Nodes, false);

            pbSelectAll.Visible = true;
            pbSelectCancel.Visible = false;
        }

        private void pbSelectAll2_Click(object sender, EventArgs e)
        {
            SetCheckNodes(corTreeView2.Nodes, true);

            pbSelectAll2.Visible = false;
            pbSelectCancel2.Visible = true;
        }

        private void pbSelectCancel2_Click(object sender, EventArgs e)
        {
            SetCheckNodes(corTreeView2.Nodes, false);

            pbSelectAll2.Visible = true;
            pbSelectCancel2.Visible = false;
        }

        private void SetCheckNodes(TreeNodeCollection nodes, bool bCheck)
        {
            // Depth-first, so each node is set before its children.
            foreach (TreeNode tn in nodes)
            {
                tn.Checked = bCheck;
                SetCheckNodes(tn.Nodes, bCheck);
            }
        }

        private void BPMain_CheckMessageEvent(object sender, CheckEventArgs_NEW e)
        {
            // A message raised after switching tabs lands in the other tab's table, since
            // m_dtSource follows the tab.
            DataRow dr = m_dtSource.NewRow();
            // Title and Message are format strings filled from e._param.
            dr["MENU"] = string.Format(e.CheckMsg.Title, e._param);
            dr["TY_ERR"] = e.CheckMsg.ErrType;
            dr["ERROR_CODE"] = e.CheckMsg.Id;
            dr["NODE_ID"] = e.CheckMsg.NodeId;
            dr["CHECK_TYPE"] = e.CheckMsg.CheckType;

            // For these two ids the first three params are joined with dots and the fourth is
            // split on '|' into two codes; params x, y, z and "A|B" format the message with
            // "x.y.z", "A" and "B".
            if (e.CheckMsg.Id == "FUERR1D08" || e.CheckMsg.Id == "FUREC1D08")
            {
                string strDt = e._param[0].ToString() + "." + e._param[1].ToString() + "." + e._param[2].ToString() ;
                string[] ErrCompCode = e._param[3].ToString().Split('|');

                string strErrCompCode1 = ErrCompCode[0];
                string strErrCompCode2 = ErrCompCode[1];


                dr["CHECK_RES"] = string.Format(e.CheckMsg.Message, strDt, strErrCompCode1, strErrCompCode2);
                
            }
            else
            {
                dr["CHECK_RES"] = string.Format(e.CheckMsg.Message, e._param);
            }
            m_dtSource.Rows.Add(dr);
        }

        public void InitFocus()
        {
            // Always focuses tree 1, whichever tab is shown.
            corTreeView1.Focus();
        }

        public void SelectTab(int nIndex)
        {
            // Out-of-range indexes are ignored; a valid one raises SelectedIndexChanged, which
            // switches the active table and grid.
            if (nIndex >= 0 && nIndex < dzTabControlEx1.TabPages.Count)
                dzTabControlEx1.SelectedIndex = nIndex;
        }

        private void dzTabControlEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            TreeNodeCollection srcNodes = null;
            TreeNodeCollection dstNodes = null;

            // Swaps the active table and grid, then copies check marks from the tree being left
            // into the tree being shown.
            switch (dzTabControlEx1.SelectedIndex)
            {
                case 0:
                    m_dtSource = m_dtSourceCheck;
                    m_flex = _flex1;
                    srcNodes = corTreeView2.Nodes;
                    dstNodes = corTreeView1.Nodes;
                    break;

                case 1:
                    m_dtSource = m_dtSourceRecovery;
                    m_flex = _flex2;
                    srcNodes = corTreeView1.Nodes;
                    dstNodes = corTreeView2.Nodes;
                    break;
            }
            SyncTreeNodes(srcNodes, dstNodes);
        }

        private void SyncTreeNodes(TreeNodeCollection nodes1, TreeNodeCollection nodes2)
        {
            foreach (TreeNode tn1 in nodes1)
            {
                foreach (TreeNode tn2 in nodes2)
                {
                    // Names are compared without their first character, so a check-menu node pairs
                    // with the recovery node of the same suffix, such as CF3_1 with RF3_1;
                    // children are synced before the parent's mark is set, and nodes without a
                    // match are left alone.
                    if (tn1.Name.Substring(1) == tn2.Name.Substring(1))
                    {
                        SyncTreeNodes(tn1.Nodes, tn2.Nodes);
                        tn2.Checked = tn1.Checked;
                        break;
                    }
                }
            }
        }

        void btn_ExecMenuEvent(object sender, NodeEventArgs_NEW e)
        {
            // Passes the button's args through unchanged.
            ExecuteMenuEvent(sender, e);
        }

        void dzTextPanel1_HidePanelEvent(object sender, EventArgs e)
        {
            // The panel is right-anchored, so the width change is offset on Left and given to the
            // tab control; collapsing from 216 to 14 moves Left right by 202 and widens the tabs
            // by 202, and expanding applies -202 to both. Any width other than 14 counts as
            // expanded.
            int prevWidth = dzTextPanel1.Width;

            if (dzTextPanel1.Width == m_nPanWidthMin)
            {
                dzTextPanel1.Width = m_nPanWidthMax;
                dzTextPanel1.Left += prevWidth - m_nPanWidthMax;
                dzTabControlEx1.Width += prevWidth - m_nPanWidthMax;
            }
            else
            {
                dzTextPanel1.Width = m_nPanWidthMin;
                dzTextPanel1.Left += prevWidth - m_nPanWidthMin;
                dzTabControlEx1.Width += prevWidth - m_nPanWidthMin;
            }
        }
        #endregion
    }
}
