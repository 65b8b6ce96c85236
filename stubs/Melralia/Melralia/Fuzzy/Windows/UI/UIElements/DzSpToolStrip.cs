// Stand-in for the vendor framework: tool strip.
using System;
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpToolStrip : ToolStrip
    {
    }
}
