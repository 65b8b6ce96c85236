// Stand-in for the vendor framework: where a form shows its status messages.

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public enum SpMsgOrMsgAdmin
    {
        Msg, DIALOG_FORM
    }
}
