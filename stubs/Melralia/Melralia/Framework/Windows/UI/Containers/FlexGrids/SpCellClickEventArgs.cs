// Stand-in for the vendor framework: grid cell click data.
using System;

namespace Melralia.Framework.Windows.UI.Containers.FlexGrids
{
    public class SpCellClickEventArgs : EventArgs
    {
        public SpCellClickEventArgs(int row, int col)
        {
            Row = row;
            Col = col;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }

        /// <summary>The part of the cell clicked: the grid's cells are plain, so a click is on the cell.</summary>
        public SpClickArea ClickArea { get; private set; }
    }
}
