// Stand-in for the third-party grid (C1FlexGrid), built on the WinForms DataGridView.
using System;

namespace C1.Win.C1FlexGrid
{
    /// <summary>A grid column: Name is the data field it shows.</summary>
    public class Column
    {
        internal Column(C1FlexGrid grid, int index)
        {
            this.grid = grid;
            this.Index = index;
        }

        private readonly C1FlexGrid grid;
        private string name = "";
        private int width = 80;
        private bool visible = true;

        public int Index { get; internal set; }
        public Type DataType { get; set; }
        public TextAlignEnum TextAlign { get; set; }
        public bool AllowMerging { get; set; }
        public bool AutoSize { get; set; }
        public bool AllowEditing { get; set; } = true;
        public bool AllowResizing { get; set; }
        public TextAlignEnum TextAlignFixed { get; set; }

        public string Name
        {
            get { return this.name; }
            set { this.name = value ?? ""; this.grid.RefreshLayout(); }
        }

        public int Width
        {
            get { return this.width; }
            set { this.width = value; this.grid.RefreshLayout(); }
        }

        public bool Visible
        {
            get { return this.visible; }
            set { this.visible = value; this.grid.RefreshLayout(); }
        }

        // Vendor grid flags: the user may not edit the column / a header click toggles the column.
        public bool EditSkip { get; set; }
        public bool HeaderClickable { get; set; }

        // Vendor grid input settings of a code column: the longest code, move on when full, edit on the first key, the input kind.
        public int MaxLength { get; set; }
        public bool AutoSkip { get; set; }
        public object CellStartEditMode { get; set; }
        public object InputMode { get; set; }
    }
}
