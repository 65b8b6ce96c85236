// Stand-in for the vendor framework: what a grid column accepts as input.
namespace Melralia.Framework.Windows.UI.Containers.FlexGrids
{
    public enum SpInputModeEnum
    {
        Default,
        NumericOnly,
    }
}
