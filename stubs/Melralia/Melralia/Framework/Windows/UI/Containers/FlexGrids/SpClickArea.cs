// Stand-in for the vendor framework: the part of a grid cell that was clicked.
namespace Melralia.Framework.Windows.UI.Containers.FlexGrids
{
    public enum SpClickArea
    {
        Cell, CheckBoxButton
    }
}
