// Stand-in for the vendor framework: the item picked in a list box.
using System;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpSelectedItemEventArgs : EventArgs
    {
        public DzSpSelectedItemEventArgs(int index, object item)
        {
            Index = index;
            Item = item;
        }

        /// <summary>The number (ItemKey) of the picked item.</summary>
        public int Index { get; private set; }

        public object Item { get; private set; }
    }
}
