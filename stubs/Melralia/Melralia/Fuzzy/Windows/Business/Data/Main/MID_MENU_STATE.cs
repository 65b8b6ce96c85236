// Stand-in for the vendor framework: open state of a middle menu panel.

namespace Melralia.Fuzzy.Windows.Business.Data.Main
{
    public enum MID_MENU_STATE
    {
        Open, Close, Active, Hide, Select
    }
}
