// Stand-in for the third-party grid (C1FlexGrid): the old and new selected range.
using System.ComponentModel;

namespace C1.Win.C1FlexGrid
{
    public class RangeEventArgs : CancelEventArgs
    {
        public RangeEventArgs(CellRange oldRange, CellRange newRange)
        {
            OldRange = oldRange;
            NewRange = newRange;
        }

        public CellRange OldRange { get; private set; }
        public CellRange NewRange { get; private set; }
    }
}
