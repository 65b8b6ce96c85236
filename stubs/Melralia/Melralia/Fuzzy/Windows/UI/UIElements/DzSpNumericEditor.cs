// Stand-in for the vendor framework: a numeric editor, a right-aligned TextBox.
using Melralia.Framework.Windows.UI.BaseUIElements;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpNumericEditor : SpEditorBase
    {
        public ushort BasicUnit { get; set; }
        public bool CurrencySymbol { get; set; }
        public ushort DownDecimalPlaces { get; set; }
        public long MaxRange { get; set; }
        public long MinRange { get; set; }

    }
}
