// Stand-in for the third-party grid (C1FlexGrid), built on the WinForms DataGridView.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// Shows a DataTable in a DataGridView: fixed rows are the captions (row 0 the header text),
    /// each named column shows the data field of its Name; rows past the fixed ones are the table's rows.
    /// </summary>
    public class C1FlexGrid : UserControl, System.ComponentModel.ISupportInitialize
    {
        /// <summary>The designer's initialisation bracket: the layout is rebuilt once at its end.</summary>
        public void BeginInit()
        {
            this.SuspendLayout();
        }

        public void EndInit()
        {
            this.ResumeLayout();
            this.RefreshLayout();
        }

        protected readonly DataGridView view = new DataGridView();
        private readonly Dictionary<long, object> fixedCells = new Dictionary<long, object>();
        private DataTable table;

        public C1FlexGrid()
        {
            this.Rows = new RowCollection(this);
            this.Cols = new ColumnCollection(this);
            this.Styles = new CellStyleCollection();
            this.view.Dock = DockStyle.Fill;
            this.view.AutoGenerateColumns = false;
            this.view.AllowUserToAddRows = false;
            this.view.AllowUserToDeleteRows = false;
            this.view.RowHeadersVisible = false;
            this.view.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.view.MultiSelect = false;
            this.view.EditMode = DataGridViewEditMode.EditProgrammatically;
            // Mono's grid starts an edit on a double click or a key even in this mode: cells change only through the grid's API.
            this.view.CellBeginEdit += (s, e) => { if (this.view.EditMode == DataGridViewEditMode.EditProgrammatically) e.Cancel = true; };
            this.view.CellFormatting += this.View_CellFormatting;
            this.view.DoubleClick += (s, e) => this.OnDoubleClick(e);
            this.view.KeyDown += (s, e) => this.OnKeyDown(e);
            this.view.CellMouseClick += this.View_CellMouseClick;
            this.view.ColumnHeaderMouseClick += this.View_ColumnHeaderMouseClick;
            this.view.CurrentCellChanged += (s, e) => this.OnCurrentCellChanged();
            this.view.CurrentCellChanged += this.View_RowChange;
            this.view.HandleCreated += this.View_HandleCreated;
            this.view.SizeChanged += this.RestoreCurrentCell;
            this.Controls.Add(this.view);
        }

        public RowCollection Rows { get; private set; }
        public ColumnCollection Cols { get; private set; }
        public CellStyleCollection Styles { get; private set; }
        public AllowMergingEnum AllowMerging { get; set; }
        public event OwnerDrawCellEventHandler OwnerDrawCell;
        public event RangeEventHandler AfterRowChange;
        private int lastRow = -1;
        private int restoreRow = -1, restoreCol;

        /// <summary>Whether the user may edit cells (the grid edits only from code in this stand-in).</summary>
        public bool AllowEditing { get; set; }

        /// <summary>The bound table (null when nothing is bound).</summary>
        public DataTable DataTable
        {
            get { return this.table; }
        }

        public object DataSource
        {
            get { return this.table; }
            set
            {
                this.table = value as DataTable;
                this.view.DataSource = this.table;
                this.RefreshLayout();
            }
        }

        /// <summary>The current grid row (fixed rows counted), or -1.</summary>
        public int Row
        {
            get { return this.view.CurrentCell == null ? -1 : this.view.CurrentCell.RowIndex + this.Rows.Fixed; }
        }

        /// <summary>The current grid column, or -1.</summary>
        public int Col
        {
            get { return this.view.CurrentCell == null ? -1 : (int)(this.view.Columns[this.view.CurrentCell.ColumnIndex].Tag ?? -1); }
        }

        public object this[int row, int col]
        {
            get
            {
                if (row < this.Rows.Fixed)
                {
                    object caption;
                    return this.fixedCells.TryGetValue(Key(row, col), out caption) ? caption : null;
                }
                DataRowView data = this.DataRowAt(row);
                string field = this.Cols[col].Name;
                return data == null || !this.table.Columns.Contains(field) ? null : data[field];
            }
            set
            {
                if (row < this.Rows.Fixed)
                {
                    this.fixedCells[Key(row, col)] = value;
                    this.RefreshLayout();
                    return;
                }
                DataRowView data = this.DataRowAt(row);
                if (data != null)
                {
                    data[this.Cols[col].Name] = value ?? DBNull.Value;
                    data.EndEdit();
                    this.view.InvalidateRow(row - this.Rows.Fixed);
                }
            }
        }

        /// <summary>The caption shown at the top of a column: the last fixed row that has one.</summary>
        protected string Caption(int col)
        {
            for (int r = this.Rows.Fixed - 1; r >= 0; r--)
            {
                object caption;
                if (this.fixedCells.TryGetValue(Key(r, col), out caption) && caption != null)
                    return caption.ToString();
            }
            return this.Cols[col].Name;
        }

        private DataRowView DataRowAt(int row)
        {
            int index = row - this.Rows.Fixed;
            if (this.table == null || index < 0 || index >= this.table.DefaultView.Count) return null;
            return this.table.DefaultView[index];
        }

        private static long Key(int row, int col)
        {
            return ((long)row << 32) | (uint)col;
        }

        /// <summary>Rebuilds the visible columns from Cols.</summary>
        protected internal void RefreshLayout()
        {
            if (this.Cols == null) return;
            this.view.Columns.Clear();
            for (int c = 0; c < this.Cols.Count; c++)
            {
                Column col = this.Cols[c];
                if (col.Name.Length == 0) continue;
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = col.Name;
                column.DataPropertyName = col.Name;
                column.HeaderText = this.Caption(c);
                column.Tag = c;
                column.Visible = col.Visible && col.Width > 0;
                if (col.Width > 0) column.Width = col.Width;
                column.AutoSizeMode = col.AutoSize ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.DefaultCellStyle.Alignment = Align(col.TextAlign);
                this.view.Columns.Add(column);
            }
        }

        private static DataGridViewContentAlignment Align(TextAlignEnum align)
        {
            switch (align)
            {
                case TextAlignEnum.CenterCenter: return DataGridViewContentAlignment.MiddleCenter;
                case TextAlignEnum.RightCenter: return DataGridViewContentAlignment.MiddleRight;
                default: return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.OwnerDrawCell == null || e.RowIndex < 0) return;
            OwnerDrawCellEventArgs args = new OwnerDrawCellEventArgs(e.RowIndex + this.Rows.Fixed, (int)this.view.Columns[e.ColumnIndex].Tag, null);
            string text = e.Value == null ? null : e.Value.ToString();
            args.Text = text;
            this.OwnerDrawCell(this, args);
            if (args.Text != text)
            {
                e.Value = args.Text;
                e.FormattingApplied = true;
            }
            if (args.Style != null && !args.Style.BackColor.IsEmpty)
                e.CellStyle.BackColor = args.Style.BackColor;
            if (args.Style != null && !args.Style.ForeColor.IsEmpty)
                e.CellStyle.ForeColor = args.Style.ForeColor;
        }

        private void View_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            this.restoreRow = -1;
            this.OnCellClick(e.RowIndex + this.Rows.Fixed, (int)this.view.Columns[e.ColumnIndex].Tag);
        }

        // Header clicks come as their own event (Mono raises no cell click for the header row).
        private void View_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 0) this.OnHeaderClick((int)this.view.Columns[e.ColumnIndex].Tag);
        }

        /// <summary>
        /// Mono binds the rows again when the grid gets a new handle (its form moved to another view) and scrolls to the
        /// list's current row before the grid shows any row, reading row -1: the rows bind at the first row, and the
        /// current cell comes back once the grid shows rows, unless the user clicked another cell.
        /// </summary>
        private void View_HandleCreated(object sender, EventArgs e)
        {
            CurrencyManager list = this.table == null ? null : (CurrencyManager)this.view.BindingContext[this.table];
            if (list == null || list.Position <= 0) return;
            this.restoreRow = list.Position;
            this.restoreCol = this.view.CurrentCell == null ? 0 : this.view.CurrentCell.ColumnIndex;
            list.Position = 0;
            this.view.BeginInvoke(new EventHandler(this.RestoreCurrentCell), this, EventArgs.Empty);
        }

        private void RestoreCurrentCell(object sender, EventArgs e)
        {
            if (this.restoreRow < 0 || this.view.DisplayedRowCount(false) == 0) return;
            int row = this.restoreRow;
            this.restoreRow = -1;
            if (row < this.view.Rows.Count && this.restoreCol < this.view.Columns.Count)
                this.view.CurrentCell = this.view.Rows[row].Cells[this.restoreCol];
        }

        /// <summary>AfterRowChange when the current row moves to another row.</summary>
        private void View_RowChange(object sender, EventArgs e)
        {
            int row = this.Row;
            if (row == this.lastRow) return;
            int old = this.lastRow;
            this.lastRow = row;
            this.RaiseAfterRowChange(old, row, this.Col);
        }

        protected void RaiseAfterRowChange(int oldRow, int newRow, int col)
        {
            if (this.AfterRowChange != null)
                this.AfterRowChange(this, new RangeEventArgs(new CellRange { r1 = oldRow, r2 = oldRow, c1 = col, c2 = col }, new CellRange { r1 = newRow, r2 = newRow, c1 = col, c2 = col }));
        }

        /// <summary>Raised for a click on a column header.</summary>
        protected virtual void OnHeaderClick(int col)
        {
        }

        /// <summary>Raised for a click on a data cell.</summary>
        protected virtual void OnCellClick(int row, int col)
        {
        }

        /// <summary>Raised when the current cell changes.</summary>
        protected virtual void OnCurrentCellChanged()
        {
        }
    }
}
