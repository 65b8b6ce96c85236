// Stand-in for the vendor framework: a split container with a fold button.
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.CompositeUI
{
    public class DzSpSplitContainer : SplitContainer
    {
        public enum SplitButtonDisplay
        {
            Visible,
            Show = Visible,
            Hide,
            DrawingAndClickEvents,
        }

        /// <summary>The panels lie one above the other (the closed panel 2 folds down).</summary>
        public DzSpSplitContainer()
        {
            Orientation = Orientation.Horizontal;
        }

        public bool InitHide { get; set; }
        public SplitButtonDisplay SplitButton { get; set; }
    }
}
