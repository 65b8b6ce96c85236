// Stand-in for the vendor framework: grid layout modes of SetEnd.
namespace Melralia.Framework.Windows.UI.Containers.FlexGrids
{
    public enum SpGridLayoutModeEnum
    {
        Default, DefaultLayout, All, Auto, AutoFill, AdjustWithVirtical, High, VScroll, Free, Option, View, Read, ReadOnly, Edit, Editing, Active
    }
}
