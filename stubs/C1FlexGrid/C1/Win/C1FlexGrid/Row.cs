// Stand-in for the third-party grid (C1FlexGrid), built on the WinForms DataGridView.
namespace C1.Win.C1FlexGrid
{
    /// <summary>A grid row: fixed rows hold the captions, the others a row of the bound table.</summary>
    public class Row
    {
        internal Row(C1FlexGrid grid, int index)
        {
            this.grid = grid;
            this.Index = index;
        }

        private readonly C1FlexGrid grid;

        public int Index { get; private set; }
        public bool AllowMerging { get; set; }

        public object this[int col]
        {
            get { return this.grid[this.Index, col]; }
            set { this.grid[this.Index, col] = value; }
        }

        public object this[string colName]
        {
            get { return this.grid[this.Index, this.grid.Cols[colName].Index]; }
            set { this.grid[this.Index, this.grid.Cols[colName].Index] = value; }
        }
    }
}
