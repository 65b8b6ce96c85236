// Stand-in for the vendor framework: grid cell click handler.
namespace Melralia.Framework.Windows.UI.Containers.FlexGrids
{
    public delegate void SpCellClickEventHandler(object sender, SpCellClickEventArgs e);
}
