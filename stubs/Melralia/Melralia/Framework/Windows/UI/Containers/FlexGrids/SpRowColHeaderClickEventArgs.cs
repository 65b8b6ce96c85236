// Stand-in for the vendor framework: grid header click data.
using System;

namespace Melralia.Framework.Windows.UI.Containers.FlexGrids
{
    public class SpRowColHeaderClickEventArgs : EventArgs
    {
        public SpRowColHeaderClickEventArgs(int row, int col)
        {
            Row = row;
            Col = col;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }
    }
}
