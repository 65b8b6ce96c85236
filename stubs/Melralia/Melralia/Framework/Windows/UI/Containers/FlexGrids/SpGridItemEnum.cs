// Stand-in for the vendor framework: kinds of grid cells for the grid colours.
namespace Melralia.Framework.Windows.UI.Containers.FlexGrids
{
    public enum SpGridItemEnum
    {
        Normal, Locked
    }
}
