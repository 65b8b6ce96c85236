// Stand-in for the vendor framework: tool strip button.
using System;
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpToolStripButton : ToolStripButton
    {
        /// <summary>The icon of an icon button (the stand-in shows the text).</summary>
        public System.Drawing.Image BtnIcon { get; set; }
        public bool IsIconButton { get; set; }
    }
}
