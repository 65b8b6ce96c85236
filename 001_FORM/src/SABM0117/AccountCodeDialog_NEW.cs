/*
 * A dialog that keeps a private copy of an account-code table, shows it in a grid, and lets the
 * user add codes through a code-help popup (button or grid cell) or by typing a code prefix, and
 * remove them with Delete. Each addition runs the same checks: reject a duplicate code, reject a
 * row that already holds a code, then (typed path only) reject codes outside the accepted ranges.
 * An accepted code is written into the current grid row and sent to the business layer as
 * INSERT_FTA_EXCTRDACCTCD. Deletion sends DELETE_FTA_EXCTRDACCTCD before removing the row, so each
 * change is sent when it is made, not when the dialog closes. Callers read the result back through
 * DataSource.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Melralia.Fuzzy.Framework;
using Melralia.Interface.Business.Object;


namespace FORM.SABM0117
{
    /// <summary>
    /// AccountCodeDialog에 대한 요약 설명입니다.
    /// </summary>
    public partial class AccountCodeDialog_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartADialog
	{
        /// <summary>
        /// The table bound to the grid; reassigned in OnInitLoadData and by the DataSource setter.
        /// </summary>
        private DataTable _dataSource = null;
        /// <summary>
        /// Set in OnInitGrid from the accounting settings; controls the code column's input length
        /// and how codes are drawn.
        /// </summary>
        private Boolean 세목사용 = false;
        /// <summary>
        /// Width handed to MakeInsertSpace when the name column is drawn.
        /// </summary>
        private int TextLength = 25;

        public AccountCodeDialog_NEW(DataTable dataSource)
        {
            InitializeComponent();

            // DataTable.Copy takes structure and rows, so grid edits never touch the caller's
            // table.
            _dataSource = dataSource.Copy();
        }

        public DataTable DataSource
        {
            get
            {
                // Clone copies only the schema, so the result starts empty and gets just the rows
                // kept by the filter below.
                DataTable dataSource = _dataSource.Clone();

                // Rows whose CD_ACCTIT is empty are left out, so an unfilled entry row is never
                // returned.
                foreach (DataRow dr in _dataSource.Select("LEN(CD_ACCTIT) > 0"))
                    dataSource.ImportRow(dr);

                return dataSource;
            }
            set
            {
                // Stores the given table as is, without copying, unlike the constructor.
                _dataSource = value;
            }
        }

        protected override void OnInitLoadData()
        {
            base.OnInitLoadData();

            _dataSource.DefaultView.Sort = "CD_ACCTIT ASC";
            // ToTable builds a new table in the view's sort order, so the grid is bound to a
            // sorted table that replaces the original copy.
            _dataSource = _dataSource.DefaultView.ToTable();

            gridControl.SetDataSource(_dataSource);
        }

        protected override void OnInitGrid()
        {
            I환경설정_회계 회계설정 = (I환경설정_회계)FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(this, "Object.환경설정_회계", WorkspaceContext, "OBJECT.BusinessContext.dll");
            // 세목사용 is true only when 세목여부 equals 1.
            세목사용 = (회계설정.세목여부 == 1 ? true : false);

            gridControl.SetStart(1, 1, 3, 1, true);

            string[] headText = { "코드" , "계정과목명" };
            gridControl.SetColHeadName(headText);
            gridControl.SetColStyle(1, "CD_ACCTIT", 50, true, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);
            gridControl.SetColStyle(2, "NM_ACCTIT", 185, false, typeof(string), C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter);

            // With 세목사용 the code column takes 5 characters, otherwise 3.
            if (세목사용)
                gridControl.Cols["CD_ACCTIT"].MaxLength = 5;
            else
                gridControl.Cols["CD_ACCTIT"].MaxLength = 3;

            gridControl.Cols["CD_ACCTIT"].AutoSkip = true;
            gridControl.Cols["CD_ACCTIT"].CellStartEditMode = Melralia.Framework.Windows.UI.Containers.FlexGrids.SpCellStartEditModeEnum.DirectlyEdit;
            gridControl.Cols["CD_ACCTIT"].InputMode = Melralia.Framework.Windows.UI.Containers.FlexGrids.SpInputModeEnum.NumericOnly;

            gridControl.Cols["NM_ACCTIT"].EditSkip = true;
            gridControl.Cols["NM_ACCTIT"].AutoSize = true;

            gridControl.SetCodeHelp("CD_ACCTIT", "FTB_ACCTCD");

            gridControl.SetEnd(Melralia.Framework.Windows.UI.Containers.FlexGrids.SpGridLayoutModeEnum.AdjustWithVirtical);

            gridControl.CodeHelp += new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpCodeHelpEventHandler(gridControl_CodeHelp);
            gridControl.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(gridControl_OwnerDrawCell);
            gridControl.FinishEdit += new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFinishEditEventHandler(gridControl_FinishEdit);
        }

        private void gridControl_FinishEdit(object sender, Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFinishEditEventArgs e)
        {
        }

        private void gridControl_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // Header rows and columns and empty cells are drawn unchanged.
            if (e.Row < 1 || e.Col < 1 || String.IsNullOrEmpty(e.Text)) return;

            if (e.Col == 1)
            {
                // Without 세목사용 only the first three characters are shown, e.g. a stored "10100" is
                // drawn as "101".
                if(!세목사용)
                    e.Text = e.Text.Substring(0, 3);
            }

            if (e.Col == 2)
            {
                e.Text = Melralia.Framework.Windows.Shared.Common.CheckUtil.MakeInsertSpace(TextLength, e.Text);
            }
        }
        
        /// <summary>
        /// Runs for both the popup and typed lookup; setting e.Cancel rejects the input, and the
        /// finally block puts focus back on the grid on every exit, including the early returns.
        /// </summary>
        private void gridControl_CodeHelp(object sender, Melralia.Framework.Windows.UI.Containers.FlexGrids.SpCodeHelpEventArgs e)
        {
            try
            {
                String AcctCD;

                if (e.HelpAction == Melralia.Framework.Windows.UI.Containers.FlexGrids.SpCodeHelpActionEnum.Popup)
                {
                    e.Instance.Inputs["TopCombo_Enabled"] = false;
                    // The popup lists codes that end in "00" and are below '40099' or between
                    // '97000' and '99099'; the comparisons are on strings.
                    e.Instance.Parameters = new object[] { "W", "WHERE CD_ACCTIT LIKE '%00' AND (CD_ACCTIT < '40099' OR  (CD_ACCTIT > '97000' AND CD_ACCTIT < '99099'))" };

                    if (e.Instance.Show(false) == DialogResult.OK)
                    {
                        // A code already in the grid is not added again; the existing row is
                        // selected instead.
                        if (gridControl.CheckDuplicateData("CD_ACCTIT", e.Instance.Result[0]["CD_ACCTIT"].ToString()))
                        {
                            gridControl.Select(gridControl.CheckDuplicateRow("CD_ACCTIT", e.Instance.Result[0]["CD_ACCTIT"].ToString()), "CD_ACCTIT");

                            e.Cancel = true;
                            return;
                        }
                        if (CurrentRowIsStored())
                        {
                            e.Cancel = true;
                            return;
                        }

                        gridControl.SetData(gridControl.Row, "CD_ACCTIT", e.Instance.Result[0]["CD_ACCTIT"].ToString());
                        gridControl.SetData(gridControl.Row, "NM_ACCTIT", e.Instance.Result[0]["NM_ACCTIT"].ToString());

                        // The new values are committed and AddDataRow is called before the insert
                        // is sent, so the grid is ready for the next entry.
                        gridControl.AcceptChanges();
                        gridControl.AddDataRow();

                        this.BusinessProcessLayer.Execute("INSERT_FTA_EXCTRDACCTCD", new object[] { e.Instance.Result[0]["CD_ACCTIT"].ToString() });
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    // Empty input is rejected without a search.
                    if (String.IsNullOrEmpty(e.InputData.ToString()))
                    {
                        e.Cancel = true;
                        return;
                    }

                    // Single quotes are doubled so the typed text stays inside the quoted LIKE
                    // prefix.
                    e.Instance.Parameters = new object[] { "W", "WHERE CD_ACCTIT LIKE '" + e.InputData.ToString().Replace("'", "''") + "%'" };

                    if (e.Instance.Search())
                    {
                        if (gridControl.CheckDuplicateData("CD_ACCTIT", e.Instance.Result[0]["CD_ACCTIT"].ToString()))
                        {
                            gridControl.Select(gridControl.CheckDuplicateRow("CD_ACCTIT", e.Instance.Result[0]["CD_ACCTIT"].ToString()), "CD_ACCTIT");

                            e.Cancel = true;
                            return;
                        }

                        AcctCD = e.Instance.Result[0]["CD_ACCTIT"].ToString();

                        // The code's fourth and fifth characters must be "00", e.g. "10100" passes
                        // and "10110" is rejected.
                        if (AcctCD.Substring(3, 2) != "00")
                        {
                            e.Cancel = true;
                            return;
                        }
                        // Codes from 40100 to 96099 are rejected; e.g. 50100 fails here, while
                        // 10100 passes.
                        if(int.Parse(AcctCD) > 40099 && int.Parse(AcctCD) <= 96099)
                        {
                            e.Cancel = true;
                            return ;
                        }
                        // Codes from 99100 to 99999 are rejected as well.
                        if (int.Parse(AcctCD) > 99099 && int.Parse(AcctCD) <= 99999)
                        {
                            e.Cancel = true;
                            return;
                        }

                        gridControl.SetData(gridControl.Row, "CD_ACCTIT", e.Instance.Result[0]["CD_ACCTIT"].ToString());
                        gridControl.SetData(gridControl.Row, "NM_ACCTIT", e.Instance.Result[0]["NM_ACCTIT"].ToString());

                        gridControl.AcceptChanges();
                        gridControl.AddDataRow();

                        this.BusinessProcessLayer.Execute("INSERT_FTA_EXCTRDACCTCD", new object[] { e.Instance.Result[0]["CD_ACCTIT"].ToString() });
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            finally
            {
                gridControl.Focus();
            }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                // Escape and F5 reuse the button handlers with null arguments; neither handler
                // reads its arguments.
                btnESC_Click(null, null);
            }
            else if (e.KeyData == Keys.F5)
            {
                btnDelete_Click(null, null);
            }
            else
                base.OnKeyDown(e);
        }

        /// <summary>
        /// True when the current row already holds a stored code; only the blank entry row takes a new one.
        /// </summary>
        private bool CurrentRowIsStored()
        {
            // The row under the cursor counts as stored when its CD_ACCTIT is not empty.
            DataRow row = gridControl.GetDataRow(gridControl.Row);
            return row != null && !String.IsNullOrEmpty(row["CD_ACCTIT"].ToString());
        }

        private void btnCodeHelp_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            // With no bound table, or an empty one, the button does nothing.
            if (gridControl.DataSource == null) return;
            if (((DataTable)gridControl.DataSource).Rows.Count == 0) return;

            // Loads the same lookup as the grid cell (FTB_ACCTCD) with the same filter, so both
            // paths offer the same list.
            var instance = FuzzyFramework.Loader.CodeHelpLoader.LoadDirectly(this, btnCodeHelp.CodeHelpID, WorkspaceContext, "");
            instance.Inputs["TopCombo_Enabled"] = false;
            instance.Parameters = new object[] { "W", "WHERE CD_ACCTIT LIKE '%00' AND (CD_ACCTIT < '40099' OR  (CD_ACCTIT > '97000' AND CD_ACCTIT < '99099'))" };

            if (instance.Show(false) == DialogResult.OK)
            {
                // Same order of checks as the grid popup path: duplicate first, then a row that
                // already holds a code, and only then the write and insert.
                if (gridControl.CheckDuplicateData("CD_ACCTIT", instance.Result[0]["CD_ACCTIT"].ToString()))
                {
                    gridControl.Select(gridControl.CheckDuplicateRow("CD_ACCTIT", instance.Result[0]["CD_ACCTIT"].ToString()), "CD_ACCTIT");

                    e.Cancel = true;
                }
                else if (CurrentRowIsStored())
                {
                    gridControl.Focus();
                    e.Cancel = true;
                }
                else
                {
                    gridControl.Focus();

                    gridControl.SetData(gridControl.Row, "CD_ACCTIT", instance.Result[0]["CD_ACCTIT"].ToString());
                    gridControl.SetData(gridControl.Row, "NM_ACCTIT", instance.Result[0]["NM_ACCTIT"].ToString());

                    gridControl.AcceptChanges();
                    gridControl.AddDataRow();
                    this.BusinessProcessLayer.Execute("INSERT_FTA_EXCTRDACCTCD", new object[] { instance.Result[0]["CD_ACCTIT"].ToString() });
                }
            }

        }

        private void btnDelete_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            if (Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("현재 선택된 계정과목을 삭제하시겠습니까 ?", "질의", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.YesNo, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Question) == DialogResult.Yes)
            {
                DataRow dr = gridControl.GetDataRow(gridControl.Row);
                // The delete is sent with the row's code before the row is removed from the grid.
                BusinessProcessLayer.Execute("DELETE_FTA_EXCTRDACCTCD", new object[] { dr["CD_ACCTIT"].ToString() });

                gridControl.RemoveRow(gridControl.Row);
            }
        }

        private void btnESC_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            // The dialog always closes with OK, so the caller reads DataSource back whichever way
            // it was closed.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 사용되는 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
