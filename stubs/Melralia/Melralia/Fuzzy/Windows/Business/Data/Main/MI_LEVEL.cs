// Stand-in for the vendor framework: levels of the menu tree.

namespace Melralia.Fuzzy.Windows.Business.Data.Main
{
    public enum MI_LEVEL
    {
        FIRST = 1, SECOND = 2, THIRD = 3, FOURTH = 4
    }
}
