// Stand-in for the third-party grid (C1FlexGrid), built on the WinForms DataGridView.
namespace C1.Win.C1FlexGrid
{
    public class RowCollection : System.Collections.IEnumerable
    {
        internal RowCollection(C1FlexGrid grid)
        {
            this.grid = grid;
        }

        private readonly C1FlexGrid grid;
        private int fixedCount = 1;

        public int Fixed
        {
            get { return this.fixedCount; }
            set { this.fixedCount = value; }
        }

        public int Count
        {
            get { return this.fixedCount + (this.grid.DataTable == null ? 0 : this.grid.DataTable.DefaultView.Count); }
        }

        /// <summary>All rows, fixed rows first.</summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            for (int i = 0; i < this.Count; i++)
                yield return this[i];
        }

        public Row this[int index]
        {
            // Each read builds a new Row, unlike C1FlexGrid, which returns the row object it
            // keeps.
            get { return new Row(this.grid, index); }
        }
    }
}
