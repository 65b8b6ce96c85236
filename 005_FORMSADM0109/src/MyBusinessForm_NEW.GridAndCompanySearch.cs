/*
 * Drives a branch grid in which each row carries four O/X flags (YN_ALL, YN_ACCOUNT, YN_PERSONNEL,
 * YN_DISTRIB). The grid handlers change these flags from keys, double clicks, checkbox clicks and
 * header clicks, and all of them follow the same rules for the flags. OnInitLoadData first fills
 * m_dtServerList, then loads both server combos from it in row order, so a combo's SelectedIndex
 * serves as a row index into that table everywhere below. The company code help, the company code
 * search and OnSysSearch each end in SearchAllGridData. That method runs the branch-list procedure
 * on the chosen server through ExecuteProcedure, which clones the workspace connection, points it
 * at that server and sends the procedure name to a BusinessProcessLayer key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Melralia.Interface;
using Melralia.Interface.Business;
using C1.Win.C1FlexGrid;
using Melralia.Framework.Windows.UI.Containers;
using Melralia.Framework.Windows.UI.Containers.FlexGrids;
using Melralia.Fuzzy.Windows.Interface;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Framework.Windows.Interfaces;
using Melralia.Fuzzy.Framework;
using System.Diagnostics;
using System.Data;
using System.CodeDom;
using Melralia.Interface.Business.Object;
using Melralia.Fuzzy.Windows.UI;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Business.Logic;
using Melralia.Digital.SystemRepository;
using Melralia.Interface.Data;

namespace FORM.SADM0109
{
	public partial class MyBusinessForm_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartAForm
	{
        #region 그리드 키다운
        /// <summary>
        /// Acts on the digit keys 0 and 1, from both the main row (KeyValue 48 and 49, the same as
        /// Keys.D0 and Keys.D1) and the numeric keypad. A 0 or 1 sets a flag to a fixed value,
        /// while Space toggles it. Every other key is ignored.
        /// </summary>
        private void _flexAll_KeyDown(object sender, KeyEventArgs e)
	    {

            if (e.KeyValue == 48 || e.KeyValue == 49 || e.KeyCode == Keys.NumPad0 || e.KeyCode == Keys.NumPad1)
            {
                int nCol = _flexAll.Col;
                int nRow = _flexAll.Row;

                // Returns early for column 0 and for the fixed header rows, so only data cells in
                // column 1 or later are edited.
                if (nCol < 1 || nRow < _flexAll.Rows.Fixed) return;

                string sColName = _flexAll.Cols[nCol].Name;

                if (sColName == "YN_ALL")
                {
                    string data = _flexAll.Rows[nRow][sColName].ToString();

                    // 0 turns the row on: ALL and ACCOUNT become O, and PERSONNEL and DISTRIB are
                    // forced to X. 1 sets all four flags to X.
                    if (e.KeyValue == 48 || e.KeyCode == Keys.NumPad0)
                    {
                        _flexAll.Rows[nRow]["YN_ALL"] = "O";
                        _flexAll.Rows[nRow]["YN_ACCOUNT"] = "O";
                        _flexAll.Rows[nRow]["YN_PERSONNEL"] = "X";
                        _flexAll.Rows[nRow]["YN_DISTRIB"] = "X";
                    }
                    else if (e.KeyValue == 49 || e.KeyCode == Keys.NumPad1)
                    {
                        _flexAll.Rows[nRow]["YN_ALL"] = "X";
                        _flexAll.Rows[nRow]["YN_ACCOUNT"] = "X";
                        _flexAll.Rows[nRow]["YN_PERSONNEL"] = "X";
                        _flexAll.Rows[nRow]["YN_DISTRIB"] = "X";
                    }
                }
                else if (sColName == "YN_ACCOUNT" || sColName == "YN_PERSONNEL" || sColName == "YN_DISTRIB")
                {
                    string data = _flexAll.Rows[nRow][sColName].ToString();

                    // Only YN_ACCOUNT is written by a key. On the PERSONNEL or DISTRIB column the
                    // press changes nothing and only the check below runs.
                    if (sColName == "YN_ACCOUNT")
                    {
                        if (e.KeyValue == 48 || e.KeyCode == Keys.NumPad0) _flexAll.Rows[nRow][sColName] = "O";
                        else if (e.KeyValue == 49 || e.KeyCode == Keys.NumPad1) _flexAll.Rows[nRow][sColName] = "X";
                    }

                    // Clears YN_ALL once no module flag is O. The reverse is not applied: setting
                    // ACCOUNT to O leaves ALL as it was.
                    if (_flexAll.Rows[nRow]["YN_ACCOUNT"].ToString() == "X" && _flexAll.Rows[nRow]["YN_PERSONNEL"].ToString() == "X" && _flexAll.Rows[nRow]["YN_DISTRIB"].ToString() == "X")
                    {
                        _flexAll.Rows[nRow]["YN_ALL"] = "X";
                    }

                }

                // Called once per handled 0 or 1 press, after every flag write for the row is
                // done.
                _flexAll.AcceptChanges();
            }
            else if (e.KeyCode == Keys.Space)
            {
                int nCol = _flexAll.Col;
                int nRow = _flexAll.Row;

                if (nCol < 1 || nRow < _flexAll.Rows.Fixed) return;

                string sColName = _flexAll.Cols[nCol].Name;

                if (sColName == "YN_ALL")
                {
                    string data = _flexAll.Rows[nRow][sColName].ToString();

                    // The compare ignores case, so "X" or "x" turns the row on. Any other value, O
                    // included, turns all four flags to X.
                    if (String.Compare(data, "X", true) == 0)
                    {
                        _flexAll.Rows[nRow]["YN_ALL"] = "O";
                        _flexAll.Rows[nRow]["YN_ACCOUNT"] = "O";
                        _flexAll.Rows[nRow]["YN_PERSONNEL"] = "X";
                        _flexAll.Rows[nRow]["YN_DISTRIB"] = "X";
                    }
                    else
                    {
                        _flexAll.Rows[nRow]["YN_ALL"] = "X";
                        _flexAll.Rows[nRow]["YN_ACCOUNT"] = "X";
                        _flexAll.Rows[nRow]["YN_PERSONNEL"] = "X";
                        _flexAll.Rows[nRow]["YN_DISTRIB"] = "X";
                    }
                }
                else if (sColName == "YN_ACCOUNT" || sColName == "YN_PERSONNEL" || sColName == "YN_DISTRIB")
                {
                    string data = _flexAll.Rows[nRow][sColName].ToString();

                    if (sColName == "YN_ACCOUNT")
                    {
                        // ACCOUNT flips between O and X the same way. An "x" counts as X and
                        // becomes O.
                        if (String.Compare(data, "X", true) == 0) _flexAll.Rows[nRow][sColName] = "O";
                        else _flexAll.Rows[nRow][sColName] = "X";
                    }

                    if (_flexAll.Rows[nRow]["YN_ACCOUNT"].ToString() == "X" && _flexAll.Rows[nRow]["YN_PERSONNEL"].ToString() == "X" && _flexAll.Rows[nRow]["YN_DISTRIB"].ToString() == "X")
                    {
                        _flexAll.Rows[nRow]["YN_ALL"] = "X";
                    }

                }

                _flexAll.AcceptChanges();
            }

        }
        /// <summary>
        /// Puts a usage hint in the status bar when the cursor enters the YN_ALL or YN_ACCOUNT
        /// column, and clears it for every other column.
        /// </summary>
        private void _flexAll_CellMove(object sender, Melralia.Framework.Windows.UI.Containers.FlexGrids.SpCellMoveEventArgs e)
        {

            if (_flexAll.Cols[e.NewRange.c1].Name == "YN_ALL") base.SS_Text = "통합대상 여부를 선택합니다.[0:선택, 1:해제] [더블클릭, 스페이스바 O,X 변경] [전체선택 - 선택글자 클릭]";
            else if (_flexAll.Cols[e.NewRange.c1].Name == "YN_ACCOUNT") base.SS_Text = "회계모듈 통합여부를 선택합니다.(더블클릭시 O,X 변경)";
            else base.SS_Text = "";

        }
	    /// <summary>
	    /// Draws the PERSONNEL and DISTRIB cells with the shared _newStyle in place of their
	    /// default style. None of these handlers ever sets those two flags to O.
	    /// </summary>
	    private void _flexAll_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
	    {
            
            if (_flexAll.Cols[e.Col].Name == "YN_DISTRIB" || _flexAll.Cols[e.Col].Name == "YN_PERSONNEL")
			{
				e.Style = _newStyle;
			}

		}

		/// <summary>
		/// Looks up a named style on the grid and creates it only when it is missing. Repeated
		/// calls with one name therefore return the same style instead of adding it twice.
		/// </summary>
		CellStyle GetCellStyle(SpFlexGrid grid, string styleName)
		{
			if ( grid.Styles.Contains(styleName)) return grid.Styles[styleName];
			return grid.Styles.Add(styleName);
		}


        /// <summary>
        /// Does the same thing on double click as Space does in _flexAll_KeyDown. It checks the
        /// same column and row range and uses the same toggle rules, then commits.
        /// </summary>
        private void _flexAll_DoubleClick(object sender, EventArgs e)
        {
            int nCol = _flexAll.Col;
            int nRow = _flexAll.Row;

            if (nCol < 1 || nRow < _flexAll.Rows.Fixed) return;

            string sColName = _flexAll.Cols[nCol].Name;

            if (sColName == "YN_ALL")
            {
                string data = _flexAll.Rows[nRow][sColName].ToString();

                // Example: a row reading X,X,X,X becomes O,O,X,X. Any row whose ALL is not X
                // becomes X,X,X,X.
                if (String.Compare(data, "X", true) == 0)
                {
                    _flexAll.Rows[nRow]["YN_ALL"] = "O";
                    _flexAll.Rows[nRow]["YN_ACCOUNT"] = "O";
                    _flexAll.Rows[nRow]["YN_PERSONNEL"] = "X";
                    _flexAll.Rows[nRow]["YN_DISTRIB"] = "X";
                }
                else
                {
                    _flexAll.Rows[nRow]["YN_ALL"] = "X";
                    _flexAll.Rows[nRow]["YN_ACCOUNT"] = "X";
                    _flexAll.Rows[nRow]["YN_PERSONNEL"] = "X";
                    _flexAll.Rows[nRow]["YN_DISTRIB"] = "X";
                }
            }
            else if (sColName == "YN_ACCOUNT" || sColName == "YN_PERSONNEL" || sColName == "YN_DISTRIB")
            {
                string data = _flexAll.Rows[nRow][sColName].ToString();

                if (sColName == "YN_ACCOUNT")
                {
                    if (String.Compare(data, "X", true) == 0) _flexAll.Rows[nRow][sColName] = "O";
                    else _flexAll.Rows[nRow][sColName] = "X";
                }

                // Keeps the same rule as the key handler: ALL is cleared when ACCOUNT, PERSONNEL
                // and DISTRIB all read X.
                if (_flexAll.Rows[nRow]["YN_ACCOUNT"].ToString() == "X" && _flexAll.Rows[nRow]["YN_PERSONNEL"].ToString() == "X" && _flexAll.Rows[nRow]["YN_DISTRIB"].ToString() == "X")
                {
                    _flexAll.Rows[nRow]["YN_ALL"] = "X";
                }

            }

            _flexAll.AcceptChanges();

        }


        /// <summary>
        /// 그리드에서 체크박스 클릭 이벤트 발생시 전체선택 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _flexAll_CellClick(object sender, SpCellClickEventArgs e)
        {
            // Reacts only to the checkbox part of a cell, and returns for every column except
            // YN_ALL.
            if (e.ClickArea == SpClickArea.CheckBoxButton)
            {
                if (e.Col != _flexAll.Cols["YN_ALL"].Index) return;

                // The IsAllChecked result sets the direction for the whole column. When it is
                // true, every row reading O is cleared to X,X,X,X. When it is false, every row
                // reading X becomes O,O,X,X. Rows holding any other value are left alone.
                bool bAllChecked = IsAllChecked(_flexAll, "YN_ALL");

                // The loop starts at Rows.Fixed so header rows are never written. Unlike the
                // single-cell handlers, this loop does not call AcceptChanges.
                for (int i = _flexAll.Rows.Fixed; i < _flexAll.Rows.Count; i++)
                {
                    string strData = _flexAll.Rows[i]["YN_ALL"].ToString();
                    if (bAllChecked)
                    {
                        if (strData == "O")
                        {
                            _flexAll.Rows[i]["YN_ALL"] = "X";
                            _flexAll.Rows[i]["YN_ACCOUNT"] = "X";
                            _flexAll.Rows[i]["YN_PERSONNEL"] = "X";
                            _flexAll.Rows[i]["YN_DISTRIB"] = "X";
                        }
                    }
                    else
                    {
                        if (strData == "X")
                        {
                            _flexAll.Rows[i]["YN_ALL"] = "O";
                            _flexAll.Rows[i]["YN_ACCOUNT"] = "O";
                            _flexAll.Rows[i]["YN_PERSONNEL"] = "X";
                            _flexAll.Rows[i]["YN_DISTRIB"] = "X";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clicking the YN_ALL header applies the same bulk toggle as the checkbox click. Headers
        /// of other columns do nothing.
        /// </summary>
        private void _flexAll_HeaderClick(object sender, SpRowColHeaderClickEventArgs e)
        {
            if (e.Col != _flexAll.Cols["YN_ALL"].Index) return;
            
            bool bAllChecked = IsAllChecked(_flexAll, "YN_ALL");

            // The loop starts at row 1, which matches the first data row when the grid has exactly
            // one fixed row.
            for (int i = 1; i < _flexAll.Rows.Count; i++)
            {
                string strData = _flexAll.Rows[i]["YN_ALL"].ToString();
                if (bAllChecked)
                {
                    if (strData == "O")
                    {
                        _flexAll.Rows[i]["YN_ALL"] = "X";
                        _flexAll.Rows[i]["YN_ACCOUNT"] = "X";
                        _flexAll.Rows[i]["YN_PERSONNEL"] = "X";
                        _flexAll.Rows[i]["YN_DISTRIB"] = "X";
                    }
                }
                else
                {
                    if (strData == "X")
                    {
                        _flexAll.Rows[i]["YN_ALL"] = "O";
                        _flexAll.Rows[i]["YN_ACCOUNT"] = "O";
                        _flexAll.Rows[i]["YN_PERSONNEL"] = "X";
                        _flexAll.Rows[i]["YN_DISTRIB"] = "X";
                    }

                }
            }
        }

        #endregion

		#region Override Method

		protected override void OnInitContainer()
		{
			base.OnInitContainer();
		}
	    
		protected override void OnSetUserConfig()
		{
			base.OnSetUserConfig();
		}

		/// <summary>
		/// Loads the server list, fills both combos, reads the default options, picks a server and
		/// then loads the grid. The base call comes last, after these steps.
		/// </summary>
		protected override void OnInitLoadData()
		{
            GetServerList();

            if (m_dtServerList != null)
            {
                int i = 0;

                // The current connection's server IP decides which combo entry is preselected.
                string strCurrIP = base.WorkspaceContext.Connection.서버IP;
                IConnectionContext m_conn = base.WorkspaceContext.Connection;

                foreach (DataRow rows in m_dtServerList.Rows)
                {
                    cboServer_All_A.DzItemAdd(rows["SERVER_NAME"].ToString());
                    cboServer_All_C.DzItemAdd(rows["SERVER_NAME"].ToString());
                    // Uses an exact, case-sensitive compare, and the loop does not stop at a
                    // match. If rows 0 and 2 both match the current IP, index 2 ends up selected.
                    if (string.Compare(strCurrIP, rows["IP_MASTER"].ToString()) == 0)
                    {
                        cboServer_All_A.SelectedIndex = i;
                        cboServer_All_C.SelectedIndex = i;
                    }
                    i++;
                }
            }

            // Reads the default options and binds the first table through BindDataOptions. Any
            // failure here is swallowed so the form still opens.
            try
            {
                string query = QueryConst.FADM0109_MR_DEFAULTOPTION();     //옵션정보 READ

                IDataResult result = null;

                // Passes a one-element argument array whose only slot is null.
                result = this.BusinessProcessLayer.Execute("FADM0109_MR_DEFAULTOPTION", new object[1]);
                BindDataOptions(result.ResultDataSet.Tables[0]);
               

            }
            catch
            { }

            // Falls back to the first server when no row matched the current IP. If the list is
            // empty, nothing is selected.
            if (cboServer_All_A.DzItemCount > 0 && cboServer_All_A.SelectedIndex < 0)
            {
                cboServer_All_A.SelectedIndex = 0;
                cboServer_All_C.SelectedIndex = 0;
            }

            // Starts with the logged-in company's code and name. Grid load errors are swallowed
            // here, after SearchAllGridData has shown any server-closed message.
            if (cboServer_All_A.DzItemCount > 0)
            {
                txtCorpCode_All_A.Text = base.CompInfo.회사코드;
                lblCorpName_All_A.Text = base.CompInfo.회사명;

                try
                {
                    SearchAllGridData(cboServer_All_A.SelectedIndex);
                }
                catch
                { }
            }

            base.OnInitLoadData();

		}

		protected override void OnRemoteCall(IDictionary<string, object> Parameters)
		{
			base.OnRemoteCall(Parameters);
		}

		protected override void OnSetInitFocus()
		{
            // Focus goes to the server combo before the base class runs its own focus logic.
            cboServer_All_A.Focus();
			base.OnSetInitFocus();
		}

		protected override void OnSysQuit(int nID)
		{
			base.OnSysQuit(nID);
		}

		protected override void OnSysCode(int nID)
		{
			base.OnSysCode(nID);
		}


		protected override void OnSysDelete(int nID)
		{
			// Delete does no work here. The base call runs, then an information message is shown.
			base.OnSysDelete(nID);
            DzSpMessageBox.Show(
                   MessageResources["COMM_04_0181"].Message,
                   MessageResources["COMM_99_0049"].Message,
                   DzSpMessageBoxButtons.OK,
                   DzSpMessageBoxIcon.Information
            );
		}

		protected override void OnSysPrint(int nID)
		{
			// Print works the same way: the base call runs, then an information message is shown.
			base.OnSysPrint(nID);
			DzSpMessageBox.Show(
                   MessageResources["COMM_04_0182"].Message,
                   MessageResources["COMM_99_0049"].Message,
                   DzSpMessageBoxButtons.OK,
                   DzSpMessageBoxIcon.Information );
		
		}

		protected override void OnSysHelp(int nID)
		{
			base.OnSysHelp(nID);
		}

		protected override void OnSysSearch(int nID)
		{
			// A search needs both a selected server and a non-empty company code. If either is
			// missing, a message is shown instead.
			int nServerIndex = cboServer_All_A.SelectedIndex;
			string strCorpCode = txtCorpCode_All_A.Text;

			if (nServerIndex == -1 || string.IsNullOrEmpty(strCorpCode)) DzSpMessageBox.Show(
                   MessageResources["COMM_04_0183"].Message,
                   MessageResources["COMM_99_0049"].Message,
                   DzSpMessageBoxButtons.OK,
                   DzSpMessageBoxIcon.Information
            );
			else
			{
				try
				{
					SearchAllGridData(nServerIndex);
				}
				catch 
				{ }
			}

			// The base search runs in both branches, whether or not the grid was reloaded.
			base.OnSysSearch(nID);
		}

		protected override void OnFunctionKeyDown(DzKeyEventArgs e)
		{
			// F3 starts ExecuteAllMerge and F4 shows DisplayRecentWork_All. Every key, these two
			// included, is then passed on to the base class.
			if (e.KeyCode == Keys.F3)
			{
				ExecuteAllMerge();

			}
		    else if (e.KeyCode == Keys.F4)
		    {
		        DisplayRecentWork_All();
		    }
            base.OnFunctionKeyDown(e);
		}

		protected override bool OnSetContextMenuItem(DzSpContextMenuStrip menu, Control actionControl)
		{
			return base.OnSetContextMenuItem(menu, actionControl);
		}

		#endregion

        private void _flex_FinishEdit(object sender, SpFinishEditEventArgs e)
        {
        }

        protected override void OnShown(EventArgs e)
        {
            // Hides dzTab_All when the workspace product code equals "16". This runs before the
            // base OnShown.
            if (base.WorkspaceContext.제품코드 == "16") dzTab_All.Visible = false;
            base.OnShown(e);
        }

        
        /// <summary>
        /// 초기 접속시 Server IP 정보 불러오기
        /// </summary>
        private void GetServerList()
        {
            try
            {
                // The rows read here are expected to carry SERVER_NAME, IP_MASTER and CHANNEL. Any
                // exception leaves m_dtServerList null, and OnInitLoadData checks for that.
                DBSettingMgr db = new DBSettingMgr();
                m_dtServerList = db.DataSource;
            }
            catch
            {
                m_dtServerList = null;
            }
        }

        /// <summary>
        /// Returns null when the list is missing or the index is outside its rows. Otherwise it
        /// returns a cloned context pointed at that server's IP_MASTER, with the port taken from
        /// CHANNEL through GetIPlusPort.
        /// </summary>
        private IWorkspaceContext GetCodeHelpObject(int nComboIndex)
        {
            if (m_dtServerList == null) return null;
            if (nComboIndex < 0 || nComboIndex >= m_dtServerList.Rows.Count) return null;

            IWorkspaceContext workContext = WorkspaceContext.Clone();
            workContext.Connection.서버IP = m_dtServerList.Rows[nComboIndex]["IP_MASTER"].ToString();
            workContext.Connection.서버Port = GetIPlusPort(m_dtServerList.Rows[nComboIndex]["CHANNEL"].ToString()); ;
            // Clears 회사, 기수 and 년도 so the clone is not bound to the current company's values on
            // the other server.
            workContext.Connection.회사 = "";
            workContext.Connection.기수 = "";
            workContext.Connection.년도 = "";
            workContext.Connection.DBType = DatabaseTypeEnum.MSSQL;

            return workContext;
        }

        #region 회사코드 조회, 이벤트.

        /// <summary>
        /// 회사코드 조회
        /// </summary>
        private void dzCompositeControl2_CodeHelp(object sender, DzCodeHelpEventArgs e)
        {
            // Opens the company picker for the server chosen in cboServer_All_A. Without a
            // selection it only shows a prompt.
            int nCurrComboIndex = cboServer_All_A.SelectedIndex;
            
            if (nCurrComboIndex < 0)
            {
                DzSpMessageBox.Show("서버가 선택되지 않았습니다. 서버를 선택하세요", MessageResources["COMM_99_0049"].Message, DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information
                    );
            }
            else
            {
                // Clones the context from the event so the picker runs against the chosen server
                // without changing the form's own connection.
                IWorkspaceContext workContext = e.WorkspaceContext.Clone();

                workContext.Connection.DBType = DatabaseTypeEnum.MSSQL;
                workContext.Connection.서버IP = m_dtServerList.Rows[nCurrComboIndex]["IP_MASTER"].ToString();
                workContext.Connection.서버Port = GetIPlusPort(m_dtServerList.Rows[nCurrComboIndex]["CHANNEL"].ToString());
                workContext.Connection.회사 = "";
                workContext.Connection.기수 = "";
                workContext.Connection.년도 = "";

                try
                {
                    // Loads the "FTB_COM" code help on the redirected context. A failure to reach
                    // the server is caught by the outer handler below.
                    var helper = Melralia.Fuzzy.Framework.FuzzyFramework.Loader.CodeHelpLoader.LoadDirectly(null, "FTB_COM", workContext, null);

                    if (helper.Show(false) == DialogResult.OK)
                    {
                        // Only the first selected row is used. Its CD_COM and NM_KRCOM fill the
                        // code box and the name label.
                        DataRow dr = helper.Result[0];
                        txtCorpCode_All_A.Text = dr["CD_COM"].ToString();
                        lblCorpName_All_A.Text = dr["NM_KRCOM"].ToString();
                        try
                        {
                            // If reloading the grid fails, the chosen company is cleared again and
                            // the code help event is cancelled.
                            SearchAllGridData(nCurrComboIndex);
                        }
                        catch 
                        {
                            txtCorpCode_All_A.Text = "";
                            lblCorpName_All_A.Text = "";

                            e.Cancel = true;
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A load or connection failure is written to debug output and shown as a
                    // warning. Then the company fields are cleared and the event is cancelled.
                    System.Diagnostics.Debug.WriteLine(ex);
                    DzSpMessageBox.Show(
                        "해당 서버가 종료되어 있거나 버전에 차이가 발생하였습니다.\r\n서버 실행 및 최신업데이트를 확인 후 다시 실행시켜주십시오.",
                        "알림",
                        DzSpMessageBoxButtons.OK,
                        DzSpMessageBoxIcon.Warning
                    );

                    txtCorpCode_All_A.Text = "";
                    lblCorpName_All_A.Text = "";

                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 회사코드 조회
        /// </summary>
        private void dzCompositeControl2_CodeSearch(object sender, DzCodeHelpEventArgs e)
        {
            // Checks a typed company code against the chosen server. With no server selected it
            // returns without cancelling the event.
            int nCurrComboIndex = cboServer_All_A.SelectedIndex;
            
            if (nCurrComboIndex < 0) return;

            string strSearchData = e.SearchData;

            // An empty entry cancels without a message.
            if (string.IsNullOrEmpty(strSearchData))
            {
                e.Cancel = true;
                return;
            }
            else if (strSearchData.Length < 3)
            {
                // Entries shorter than three characters are rejected with an input error.
                DzSpMessageBox.Show("유효한 회사코드가 아닙니다", "입력오류", DzSpMessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            IWorkspaceContext workContext = e.WorkspaceContext.Clone();

            workContext.Connection.DBType = DatabaseTypeEnum.MSSQL;
            workContext.Connection.서버IP = m_dtServerList.Rows[nCurrComboIndex]["IP_MASTER"].ToString();
            workContext.Connection.서버Port = GetIPlusPort(m_dtServerList.Rows[nCurrComboIndex]["CHANNEL"].ToString());
            workContext.Connection.회사 = "";
            workContext.Connection.기수 = "";
            workContext.Connection.년도 = "";

            // Pads the code to four characters with leading zeros, so "123" becomes "0123". Longer
            // entries such as "12345" are kept as they are. The padded value is written back to
            // the box before the lookup.
            strSearchData = strSearchData.PadLeft(4, '0');
            txtCorpCode_All_A.Text = strSearchData;

            try
            {
                var helper = Melralia.Fuzzy.Framework.FuzzyFramework.Loader.CodeHelpLoader.LoadDirectly(null, "FTB_COM", workContext, null);

                // The helper gets the parameters "S" and the padded code, and Search reports
                // whether a company was found.
                helper.Parameters = new object[] { "S", strSearchData };

                if (helper.Search())
                {
                    DataRow dr = helper.Result[0];
                    lblCorpName_All_A.Text = dr["NM_KRCOM"].ToString();

                    try
                    {
                        // After a hit, the grid reloads from the server that is selected at that
                        // moment. A failure clears both fields and cancels the event.
                        SearchAllGridData(cboServer_All_A.SelectedIndex);
                    }
                    catch (Exception)
                    {
                        txtCorpCode_All_A.Text = "";
                        lblCorpName_All_A.Text = "";

                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    // When no company matches, both fields are cleared and the event is cancelled.
                    txtCorpCode_All_A.Text = "";
                    lblCorpName_All_A.Text = "";

                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
                DzSpMessageBox.Show(
                    "해당 서버가 종료되어 있거나 버전에 차이가 발생하였습니다.\r\n서버 실행 및 최신업데이트를 확인 후 다시 실행시켜주십시오.",
                    "알림",
                    DzSpMessageBoxButtons.OK,
                    DzSpMessageBoxIcon.Warning
                );

                txtCorpCode_All_A.Text = "";
                lblCorpName_All_A.Text = "";

                e.Cancel = true;
            }
        }
        #endregion


        /// <summary>
        /// Loads the grid for the company in txtCorpCode_All_A from the server at the given combo
        /// index. A negative index does nothing.
        /// </summary>
        private void SearchAllGridData(int nComboIndex)
        {
            if (nComboIndex < 0) return;

            string strSeverIp = m_dtServerList.Rows[nComboIndex]["IP_MASTER"].ToString();
            string strPort = GetIPlusPort(m_dtServerList.Rows[nComboIndex]["CHANNEL"].ToString());
            string strCorpCode = txtCorpCode_All_A.Text;


            try
            {
                IDataResult result = null;


                    // The company code goes in twice: once as the connection company and once as
                    // the only procedure argument.
                    result = ExecuteProcedure(strSeverIp, strPort, "SP.USP_FADM0109_MR_JIJUMLIST",
                        strCorpCode, null, DatabaseTypeEnum.MSSQL, strCorpCode);   //지점관리 불러오기(지점설정테이블에 등록되어 있지 않은 경우)
   
                // The first result table becomes the grid's data source, replacing any earlier
                // rows.
                _flexAll.SetDataSource(result.ResultDataSet.Tables[0]);
            }
            catch(System.Exception ex)
            {
                // Checks the exception message for a known text fragment and, if found, shows a
                // server-not-open warning naming SERVER_NAME. The exception is rethrown in every
                // case.
                if (ex.Message.IndexOf("데이터베이스 서버를") >= 0) DzSpMessageBox.Show("[" + m_dtServerList.Rows[nComboIndex]["SERVER_NAME"].ToString() + "] 서버가 열려있지 않습니다.", "서버접속실패", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning );

                throw;
            }
        }

        #region

        /// <summary>
        /// uf_db_ExCuteQueryProc Method를 DbConnector Call로 처리하여 로직 메모리 누수 방지
        /// </summary>
        Melralia.Interface.Data.IDataResult ExecuteProcedure(string strServerIP, string strPort, string strName, string strCorpCode, string strWorkCode, DatabaseTypeEnum enum_type, params object[] obj_array)
        {
            // Redirects a clone of the workspace context to the given server, port, database type,
            // company and 기수. It then sends a known procedure name to its BusinessProcessLayer
            // key.
            try
            {
                IWorkspaceContext workContext = WorkspaceContext.Clone();

                workContext.Connection.DBType = enum_type;
                workContext.Connection.서버IP = strServerIP;
                workContext.Connection.서버Port = strPort;
                workContext.Connection.회사 = strCorpCode;
                workContext.Connection.기수 = strWorkCode;

                // Arguments fill the array from slot 0 and the context goes in slot 499. With one
                // argument, slot 0 holds it and slots 1 to 498 stay null. Passing 500 arguments
                // lets the context overwrite the last one, and more than 500 makes Array.Copy
                // throw.
                object[] Array = new object[500];
                System.Array.Copy(obj_array, Array, obj_array.Length);

                Array[499] = workContext;
                Melralia.Interface.Data.IDataResult result = null;

                string query = String.Empty;


                // Each case sends the same 500-slot array to a fixed BusinessProcessLayer key, so
                // callers must use the exact "SP."-prefixed names listed here.
                switch (strName)
                {

                    case "SP.USP_FADM0109_MR_ACCDATE":  //전표일자
                        query = QueryConst.FADM0109_MR_ACCDATE();

                        result = this.BusinessProcessLayer.Execute("FADM0109_MR_ACCDATE", Array);

                        break;

                    case "SP.USP_FADM0109_MR_JIJUMCFG":
                        query = QueryConst.FADM0109_MR_JIJUMCFG();
                        result = this.BusinessProcessLayer.Execute("FADM0109_MR_JIJUMCFG", Array);
                        break;

                    case "SP.USP_FADM0109_MR_JIJUMLIST": //지점코드 리스트업
                        query = QueryConst.FADM0109_MR_JIJUMLIST();

                        result = this.BusinessProcessLayer.Execute("FADM0109_MR_JIJUMLIST", Array);
                       

                        break;

                    case "SP.USP_FADM0109_MR_READOPTION":
                        query = QueryConst.FADM0109_MR_READOPTION();
                       
                        result = this.BusinessProcessLayer.Execute("FADM0109_MR_READOPTION", Array);
                       

                        break;


                    case "SP.USP_FADM0109_SR_CHECKCORPEXIST":
                        query = QueryConst.FADM0109_SR_CHECKCORPEXIST();

                        result = this.BusinessProcessLayer.Execute("FADM0109_SR_CHECKCORPEXIST", Array);
                        
                        break;


                    case "SP.USP_FADM0109_ZC_RESTOREDB":
                        query = QueryConst.FADM0109_ZC_RESTOREDB();
                       
                        string[] arrMDFRestoreData = new string[2]
						{				
							"MASTER_PATH"				, "USP_FSYS0000_SR_GETMASTERPATH"                            
						};

                        result = this.BusinessProcessLayer.Execute("FADM0109_ZC_RESTOREDB", Array);
                        
                        break;

                    case "SP.USP_FADM0109_ZD_DELDB":
                       
                        string[] arrMDFDelData = new string[4]
						{				
							"MASTER_PATH"				, "USP_FSYS0000_SR_GETMASTERPATH"
							,"UDF_FSYS0001_SR_GETDBLIBPATH" ,"UDF_PWD"
						};

                        result = this.BusinessProcessLayer.Execute("FADM0109_ZD_DELDB", Array);
                        
                        break;

                    case "SP.USP_FSYS0001_MR_CONNLISTBYCORPCODE":

                        result = this.BusinessProcessLayer.Execute("USP_FSYS0001_MR_CONNLISTBYCORPCODE", Array);

                        break;

                    case "SP.USP_BC_MR_CORPINFO":

                        result = this.BusinessProcessLayer.Execute("USP_BC_MR_CORPINFO", Array);
                       
                        break;

                    default:

                        // An unsupported name shows a message and leaves result null. Callers that
                        // read ResultDataSet on that result will then fail.
                        DzSpMessageBox.Show(strName + " - 프로시저는 지원하지 않습니다");
                        break;
                }

                 // A non-empty company code that differs from the logged-in company is passed to
                 // RemoveCon twice: once with the context as configured and once with an OLEDB
                 // clone.
                 if (strCorpCode != null && strCorpCode != "")
                {
                    if (strCorpCode != base.CompInfo.회사코드)
                    {
                        IWorkspaceContext newCon;

                        RemoveCon(workContext, strCorpCode);

                        newCon = workContext.Clone();
                        newCon.Connection.DBType = DatabaseTypeEnum.OLEDB;
                        RemoveCon(newCon, strCorpCode);
                    }
                }

                // Any exception goes back to the caller unchanged.
                return result;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// uf_db_ExCuteQueryProc Method를 DbConnector Call로 처리하여 로직 메모리 누수 방지
        /// </summary>
        Melralia.Interface.Data.IDataResult ExecuteProcedure(string strServerIP, string strPort, string strName, string strCorpCode, string strWorkCode, DatabaseTypeEnum enum_type, System.Data.DataTable dt)
        {
            try
            {
                // This overload takes a DataTable instead of loose arguments. It sets up the
                // connection the same way as the other overload.
                IWorkspaceContext workContext = WorkspaceContext.Clone();

                workContext.Connection.DBType = enum_type;
                workContext.Connection.서버IP = strServerIP;
                workContext.Connection.서버Port = strPort;
                workContext.Connection.회사 = strCorpCode;
                workContext.Connection.기수 = strWorkCode;

                Melralia.Interface.Data.IDataResult result = null;

                // Slot 499 holds the context and slot 498 holds the table. Every other slot stays
                // null.
                object[] Array = new object[500];

                Array[499] = workContext;

                Array[498] = dt;


                switch (strName)
                {

                    case "SP.USP_FADM0109_ZC_SAVEJIJUMLIST":
                        string query = QueryConst.FADM0109_ZC_SAVEJIJUMLIST();

                        result = this.BusinessProcessLayer.Execute("FADM0109_ZC_SAVEJIJUMLIST", Array);

                        break;

                    case "SP.USP_FADM0109_ZU_UPDATEOPTION":

                        string queryUPOption = QueryConst.FADM0109_ZU_UPDATEOPTION();

                        result = this.BusinessProcessLayer.Execute("FADM0109_ZU_UPDATEOPTION", Array);

                        break;

                    default:
                         // Names not listed above are looked up in BusinessLogics. A new instance
                         // bound to the redirected context then runs with the table.
                         ILogic login = this.BusinessLogics[strName];
                         result =  login.New(workContext).Execute(dt);
                       break;
                }

                // Unlike the other overload, this check has no null or empty guard. Any
                // strCorpCode that differs from the logged-in company code, null included, is
                // passed to RemoveCon.
                if (strCorpCode != base.CompInfo.회사코드)
                {
                    IWorkspaceContext newCon;

                    RemoveCon(workContext, strCorpCode);

                    newCon = workContext.Clone();
                    newCon.Connection.DBType = DatabaseTypeEnum.OLEDB;
                    RemoveCon(newCon, strCorpCode);
                }

                return result;
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
