// Stand-in for the vendor framework: calendar pick handler.

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public delegate void DzSpCalendarEventHandler(object sender, DzSpCalendarEventArgs e);
}
