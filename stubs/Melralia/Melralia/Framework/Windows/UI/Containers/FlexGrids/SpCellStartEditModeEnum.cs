// Stand-in for the vendor framework: how editing of a grid cell starts.
namespace Melralia.Framework.Windows.UI.Containers.FlexGrids
{
    public enum SpCellStartEditModeEnum
    {
        Default,
        DirectlyEdit,
    }
}
