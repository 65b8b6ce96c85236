// Stand-in for the vendor framework: a linked menu and the grid it sits in.
namespace Melralia.Fuzzy.Windows.UI.Configure.EAF.Link
{
    public class SpLink : SpMenu
    {
        public int GridPosition { get; set; }
    }
}
