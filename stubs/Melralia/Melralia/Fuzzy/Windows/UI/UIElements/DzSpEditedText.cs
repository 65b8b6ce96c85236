// Stand-in for the vendor framework: multi-line text box.
using System;
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpEditedText : TextBox
    {
        public string BindText { get; set; }
        public string GuideKey { get; set; }

        public bool MultiLines
        {
            get { return Multiline; }
            set { Multiline = value; }
        }
    }
}
