// Stand-in for the vendor framework: message box icons.

namespace Melralia.Fuzzy.Windows.UI.Forms
{
    public enum DzSpMessageBoxIcon
    {
        None, Information, Question, Warning, Exclamation, Error
    }
}
