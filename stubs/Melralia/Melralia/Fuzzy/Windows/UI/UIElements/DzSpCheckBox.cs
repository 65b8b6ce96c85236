// Stand-in for the vendor framework: check box control.
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpCheckBox : CheckBox
    {
        public string TextKey { get; set; }

        /// <summary>The look of the check box.</summary>
        public enum CustomAppearances { Standard }

        public CustomAppearances CustomAppearance { get; set; }

        /// <summary>A read-only check box keeps its state when clicked.</summary>
        public bool ReadOnly
        {
            get { return !AutoCheck; }
            set { AutoCheck = !value; }
        }
    }
}
