// Stand-in for the vendor framework: grid header click handler.
namespace Melralia.Framework.Windows.UI.Containers.FlexGrids
{
    public delegate void SpRowColHeaderClickEventHandler(object sender, SpRowColHeaderClickEventArgs e);
}
