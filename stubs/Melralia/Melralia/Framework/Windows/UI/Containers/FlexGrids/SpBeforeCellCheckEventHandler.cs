// Stand-in for the vendor framework: handler of SpFlexGrid.BeforeCellCheck.
namespace Melralia.Framework.Windows.UI.Containers.FlexGrids
{
    public delegate void SpBeforeCellCheckEventHandler(object sender, SpBeforeCellCheckEventArgs e);
}
