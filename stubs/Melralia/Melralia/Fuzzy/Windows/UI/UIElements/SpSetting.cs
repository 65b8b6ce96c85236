// Stand-in for the vendor framework: one item of a list box: its number and its text.

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class SpSetting
    {
        public int ItemKey { get; set; }
        public string ItemValue { get; set; }

        public override string ToString()
        {
            return ItemValue;
        }
    }
}
