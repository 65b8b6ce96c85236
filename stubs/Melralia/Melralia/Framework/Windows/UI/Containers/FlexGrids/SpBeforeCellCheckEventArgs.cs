// Stand-in for the vendor framework: a check box cell is about to change; Cancel keeps it.
using System.ComponentModel;
using C1.Win.C1FlexGrid;

namespace Melralia.Framework.Windows.UI.Containers.FlexGrids
{
    public class SpBeforeCellCheckEventArgs : CancelEventArgs
    {
        public SpBeforeCellCheckEventArgs(int row, int col, CheckEnum checkState)
        {
            Row = row;
            Col = col;
            CheckState = checkState;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }
        public CheckEnum CheckState { get; private set; }
    }
}
