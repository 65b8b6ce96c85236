// Stand-in for the vendor framework: kind of a middle menu panel.

namespace Melralia.Fuzzy.Windows.Business.Data.Main
{
    public enum MID_MENU_TYPE
    {
    }
}
