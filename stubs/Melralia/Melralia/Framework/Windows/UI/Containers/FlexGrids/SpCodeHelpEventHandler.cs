// Stand-in for the vendor framework: handler of SpFlexGrid.CodeHelp.
namespace Melralia.Framework.Windows.UI.Containers.FlexGrids
{
    public delegate void SpCodeHelpEventHandler(object sender, SpCodeHelpEventArgs e);
}
