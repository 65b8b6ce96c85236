// Stand-in for the vendor framework: the framework's grid, the third-party grid with the set-up calls of the programs.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace Melralia.Framework.Windows.UI.Containers.FlexGrids
{
    public class SpFlexGrid : C1FlexGrid
    {
        public event SpRowColHeaderClickEventHandler HeaderClick;
        public event SpCellClickEventHandler CellClick;
        public event SpCellMoveEventHandler CellMove;

        public Color FrameColor { get; set; }
        public string GuideKey { get; set; }
        public bool HScrollVisiable { get; set; }
        public bool VScrollVisiable { get; set; }
        public string ScrollTipFormat { get; set; }
        public bool AutoResize { get; set; }

        /// <summary>Whether the user may add rows at the end (on unless a program turns it off). Cells change only through
        /// the grid's API here, so a row is added by looking its code up: a grid with a code help column offers a blank
        /// entry row at its end, current, once a table is bound (the program adds the next one after each entry).</summary>
        public bool AllowAddRow { get; set; } = true;

        /// <summary>Starts the set-up: fixed (caption) rows, column count and fixed columns.</summary>
        public void SetStart(int fixedRows, int headerRows, int cols, int fixedCols, bool fixedCol)
        {
            Rows.Fixed = fixedRows;
            Cols.Count = cols;
            Cols.Fixed = fixedCols;
        }

        /// <summary>Sets column col to show the data field: width, read only, type and alignment.</summary>
        public void SetColStyle(int col, string dataField, int width, bool readOnly, Type dataType, TextAlignEnum align)
        {
            Column column = Cols[col];
            column.Name = dataField;
            column.Width = width;
            column.AllowEditing = !readOnly;
            column.DataType = dataType;
            column.TextAlign = align;
            column.Visible = width > 0;
        }

        /// <summary>SetColStyle with the text at the left.</summary>
        public void SetColStyle(int col, string dataField, int width, bool readOnly, Type dataType)
        {
            SetColStyle(col, dataField, width, readOnly, dataType, TextAlignEnum.LeftCenter);
        }

        /// <summary>Header captions (row 0) of the columns after the fixed ones, in order.</summary>
        /// <summary>The captions name the columns from column 1 on (column 0 is the row header, whether or not it is fixed).</summary>
        public void SetColHeadName(string[] captions)
        {
            for (int i = 0; i < captions.Length && 1 + i < Cols.Count; i++)
                this[0, 1 + i] = captions[i];
        }

        /// <summary>Raises AfterRowChange for the given cell again, as if the row had just changed.</summary>
        public void ForceRaiseAfterRowChange(int row, int col)
        {
            RaiseAfterRowChange(row, row, col);
        }

        /// <summary>Ends the set-up: the grid is read only unless an edit mode is asked for.</summary>
        public void SetEnd(SpGridLayoutModeEnum mode)
        {
            RefreshLayout();
        }

        public void SetDataSource(DataTable table)
        {
            DataSource = table;
            if (AllowAddRow && codeHelps.Count > 0) AddDataRow();
        }

        public object GetDataSource()
        {
            return DataSource;
        }

        /// <summary>Ends the edit in progress and accepts the table's changes; the current cell stays (Mono's grid moves it to the first column).</summary>
        public void AcceptChanges()
        {
            int row = Row, col = Col;
            view.EndEdit();
            if (DataTable != null)
                DataTable.AcceptChanges();
            if (col >= 0) Select(row, col);
            view.Invalidate();
        }

        protected override void OnHeaderClick(int col)
        {
            if (HeaderClick != null) HeaderClick(this, new SpRowColHeaderClickEventArgs(0, col));
        }


        // ---- check box columns, row data, code help (close-and-carry-forward screens) ----
        private readonly System.Collections.Generic.Dictionary<int, string[]> checkColumns = new System.Collections.Generic.Dictionary<int, string[]>();
        private readonly System.Collections.Generic.Dictionary<string, string> codeHelps = new System.Collections.Generic.Dictionary<string, string>();

        public event SpBeforeCellCheckEventHandler BeforeCellCheck;
        public event RangeEventHandler BeforeRowChange;
        public event SpCodeHelpEventHandler CodeHelp;
        public event SpFinishEditEventHandler FinishEdit;

        /// <summary>Makes column col a check box column: the values are "checked;unchecked" (such as "Y;N"); the column shows the field of its caption.</summary>
        public void SetColStyle(int col, bool check, string values)
        {
            checkColumns[col] = values.Split(';');
            Column column = Cols[col];
            if (column.Name.Length == 0) column.Name = Caption(col);
            column.Width = 30;
            column.TextAlign = TextAlignEnum.CenterCenter;
        }

        public void SetEnd()
        {
            SetEnd(SpGridLayoutModeEnum.Default);
        }

        public void SetLayoutStyleMode(SpGridLayoutModeEnum mode)
        {
            view.ReadOnly = mode == SpGridLayoutModeEnum.Read || mode == SpGridLayoutModeEnum.ReadOnly;
        }

        public void SetDataSource(DataTable table, bool keepLayout)
        {
            SetDataSource(table);
        }

        public void AcceptChanges(int row)
        {
            AcceptChanges();
        }

        /// <summary>The table row shown in grid row row (fixed rows counted), or null.</summary>
        public DataRow GetDataRow(int row)
        {
            int index = row - Rows.Fixed;
            if (DataTable == null || index < 0 || index >= DataTable.DefaultView.Count) return null;
            return DataTable.DefaultView[index].Row;
        }

        public void SetData(int row, string colName, object value)
        {
            this[row, Cols[colName].Index] = value;
        }

        private int CheckColumn(string colName)
        {
            foreach (var item in checkColumns)
                if (Cols[item.Key].Name == colName) return item.Key;
            throw new ArgumentException(colName + " is not a check box column.");
        }

        public CheckEnum GetCellCheck(int row, string colName)
        {
            int col = CheckColumn(colName);
            object value = this[row, col];
            if (value == null || value == DBNull.Value) return CheckEnum.None;
            return value.ToString() == checkColumns[col][0] ? CheckEnum.Checked : CheckEnum.Unchecked;
        }

        public void SetCellCheck(int row, int col, CheckEnum state)
        {
            string[] values;
            if (!checkColumns.TryGetValue(col, out values)) return;
            this[row, col] = state == CheckEnum.Checked ? values[0] : state == CheckEnum.Unchecked ? values[1] : null;
        }

        public void SetCellCheck(int row, string colName, CheckEnum state)
        {
            SetCellCheck(row, CheckColumn(colName), state);
        }

        public void SetCellCheckAll(int col, CheckEnum state)
        {
            SetCellCheckAll(Cols[col].Name, state);
        }

        /// <summary>Binds the first table of the data set.</summary>
        /// <summary>A data set shows its first table. (object, so that SetDataSource(null) still picks the DataTable form.)</summary>
        public void SetDataSource(object data)
        {
            DataSet set = data as DataSet;
            SetDataSource(set == null || set.Tables.Count == 0 ? data as DataTable : set.Tables[0]);
        }

        public void Select(int row, int col)
        {
            Select(row, Cols[col].Name);
        }

        public void SetCellCheckAll(string colName, CheckEnum state)
        {
            int col = CheckColumn(colName);
            for (int row = Rows.Fixed; row < Rows.Count; row++)
                SetCellCheck(row, col, state);
        }

        /// <summary>A copy of the rows whose check box column colName is checked (same columns as the bound table).</summary>
        public DataTable GetCheckedDataRow(string colName)
        {
            DataTable result = DataTable == null ? new DataTable() : DataTable.Clone();
            for (int row = Rows.Fixed; row < Rows.Count; row++)
                if (GetCellCheck(row, colName) == CheckEnum.Checked)
                    result.ImportRow(GetDataRow(row));
            return result;
        }

        public bool CheckDuplicateData(string colName, string value)
        {
            return CheckDuplicateRow(colName, value) >= 0;
        }

        /// <summary>The grid row whose colName holds value, or -1.</summary>
        public int CheckDuplicateRow(string colName, string value)
        {
            for (int row = Rows.Fixed; row < Rows.Count; row++)
            {
                object cell = this[row, Cols[colName].Index];
                if (cell != null && cell.ToString() == value) return row;
            }
            return -1;
        }

        public void Select(int row, string colName)
        {
            int col = -1;
            foreach (DataGridViewColumn c in view.Columns)
                if (c.Name == colName) col = c.Index;
            if (row >= Rows.Fixed && col >= 0 && row - Rows.Fixed < view.Rows.Count)
                view.CurrentCell = view.Rows[row - Rows.Fixed].Cells[col];
        }

        public void AddDataRow()
        {
            if (DataTable == null) return;
            DataTable.Rows.Add(DataTable.NewRow());
            Select(Rows.Count - 1, Cols[Cols.Fixed].Name);
        }

        public void RemoveRow(int row)
        {
            DataRow data = GetDataRow(row);
            if (data != null) data.Delete();
        }

        /// <summary>Column colName looks its code up through the code help codeHelpId (F2 or a double click opens it).</summary>
        public void SetCodeHelp(string colName, string codeHelpId)
        {
            codeHelps[colName] = codeHelpId;
        }

        private void RaiseCodeHelp(int row, int col, SpCodeHelpActionEnum action, object input)
        {
            string id;
            if (CodeHelp == null || col < 0 || !codeHelps.TryGetValue(Cols[col].Name, out id)) return;
            var form = FindForm() as Melralia.Interface.Business.IWorkspaceContextContainer;
            var help = Melralia.Fuzzy.Framework.FuzzyFramework.Loader.CodeHelpLoader.Load(id, form == null ? null : form.WorkspaceContext);
            CodeHelp(this, new SpCodeHelpEventArgs(row, col, action, input, help));
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) RaiseCodeHelp(Row, Col, SpCodeHelpActionEnum.Popup, "");
            base.OnKeyDown(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            RaiseCodeHelp(Row, Col, SpCodeHelpActionEnum.Popup, "");
            base.OnDoubleClick(e);
        }

        /// <summary>A click on a check box cell asks BeforeCellCheck with the state before the click, then toggles the value unless cancelled.</summary>
        private void ToggleCheck(int row, int col)
        {
            if (!checkColumns.ContainsKey(col) || !Enabled || view.ReadOnly) return;
            CheckEnum next = GetCellCheck(row, Cols[col].Name) == CheckEnum.Checked ? CheckEnum.Unchecked : CheckEnum.Checked;
            var args = new SpBeforeCellCheckEventArgs(row, col, GetCellCheck(row, Cols[col].Name));
            if (BeforeCellCheck != null) BeforeCellCheck(this, args);
            if (!args.Cancel) SetCellCheck(row, col, next);
        }

        protected override void OnCellClick(int row, int col)
        {
            ToggleCheck(row, col);
            if (CellClick != null) CellClick(this, new SpCellClickEventArgs(row, col));
        }

        protected override void OnCurrentCellChanged()
        {
            if (CellMove != null && Row >= 0)
                CellMove(this, new SpCellMoveEventArgs(new CellRange { r1 = Row, c1 = Col, r2 = Row, c2 = Col }));
        }
    }
}
