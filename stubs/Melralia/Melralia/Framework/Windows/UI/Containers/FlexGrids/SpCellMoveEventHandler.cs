// Stand-in for the vendor framework: grid current cell move handler.
namespace Melralia.Framework.Windows.UI.Containers.FlexGrids
{
    public delegate void SpCellMoveEventHandler(object sender, SpCellMoveEventArgs e);
}
