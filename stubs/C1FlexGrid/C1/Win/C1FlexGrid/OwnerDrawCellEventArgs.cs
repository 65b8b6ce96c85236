// Stand-in for the third-party grid (C1FlexGrid), built on the WinForms DataGridView.
using System;

namespace C1.Win.C1FlexGrid
{
    public class OwnerDrawCellEventArgs : EventArgs
    {
        public OwnerDrawCellEventArgs(int row, int col, CellStyle style)
        {
            this.Row = row;
            this.Col = col;
            this.Style = style;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }
        public CellStyle Style { get; set; }

        /// <summary>The text shown in the cell; a handler may change it.</summary>
        public string Text { get; set; }
    }
}
