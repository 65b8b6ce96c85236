// Stand-in for the third-party grid (C1FlexGrid), built on the WinForms DataGridView.
using System.Collections.Generic;

namespace C1.Win.C1FlexGrid
{
    public class ColumnCollection
    {
        internal ColumnCollection(C1FlexGrid grid)
        {
            this.grid = grid;
        }

        private readonly C1FlexGrid grid;
        private readonly List<Column> columns = new List<Column>();

        public int Fixed { get; set; }
        public int Frozen { get; set; }

        public int Count
        {
            get { return this.columns.Count; }
            set
            {
                while (this.columns.Count < value) this.columns.Add(new Column(this.grid, this.columns.Count));
                if (this.columns.Count > value) this.columns.RemoveRange(value, this.columns.Count - value);
                this.grid.RefreshLayout();
            }
        }

        public Column this[int index]
        {
            get { return this.columns[index]; }
        }

        /// <summary>The column showing the given data field, or null.</summary>
        public Column this[string name]
        {
            get { return this.columns.Find(c => string.Equals(c.Name, name, System.StringComparison.OrdinalIgnoreCase)); }
        }
    }
}
