// Stand-in for the vendor framework: look of the tab buttons.
namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public enum SpTabButtonStyle
    {
        Default
    }
}
