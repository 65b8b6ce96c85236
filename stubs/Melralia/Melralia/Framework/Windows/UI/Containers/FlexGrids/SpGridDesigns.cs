// Stand-in for the vendor framework: the grid colours.
using System.Drawing;

namespace Melralia.Framework.Windows.UI.Containers.FlexGrids
{
    public static class SpGridDesigns
    {
        public static Color GetBackColor(SpGridItemEnum item)
        {
            return item == SpGridItemEnum.Locked ? Color.FromArgb(242, 242, 242) : Color.White;
        }
    }
}
