// Stand-in for the vendor framework: how a grid cell's code help was asked for (the help window, or a typed code).
namespace Melralia.Framework.Windows.UI.Containers.FlexGrids
{
    public enum SpCodeHelpActionEnum
    {
        Popup,
        Search,
    }
}
