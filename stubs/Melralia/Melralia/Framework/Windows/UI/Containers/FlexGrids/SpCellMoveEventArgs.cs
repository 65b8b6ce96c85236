// Stand-in for the vendor framework: grid current cell move data.
using System;
using C1.Win.C1FlexGrid;

namespace Melralia.Framework.Windows.UI.Containers.FlexGrids
{
    public class SpCellMoveEventArgs : EventArgs
    {
        public SpCellMoveEventArgs(CellRange newRange)
        {
            NewRange = newRange;
        }

        public CellRange NewRange { get; private set; }
    }
}
