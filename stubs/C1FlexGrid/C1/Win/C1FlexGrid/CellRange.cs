// Stand-in for the third-party grid (C1FlexGrid), built on the WinForms DataGridView.
namespace C1.Win.C1FlexGrid
{
    /// <summary>A block of cells from (r1, c1) to (r2, c2).</summary>
    public struct CellRange
    {
        public int r1;
        public int c1;
        public int r2;
        public int c2;
    }
}
