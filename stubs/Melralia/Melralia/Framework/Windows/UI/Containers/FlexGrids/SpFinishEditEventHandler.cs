// Stand-in for the vendor framework: handler of SpFlexGrid.FinishEdit.
namespace Melralia.Framework.Windows.UI.Containers.FlexGrids
{
    public delegate void SpFinishEditEventHandler(object sender, SpFinishEditEventArgs e);
}
