// Stand-in for the vendor framework: kind of a message from a hosted form.

namespace Melralia.Fuzzy.Windows.Interface
{
    public enum DzMessageEnum
    {
        EnableToolbar, ChangeCompany, RunPopupMenu, ShowQuickMenu
    }
}
