// Stand-in for the vendor framework: list-box pick handler.

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public delegate void DzSpSelectedItemEventHandler(object sender, DzSpSelectedItemEventArgs e);
}
