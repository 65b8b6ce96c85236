// Stand-in for the vendor framework: radio button control.
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpRadioButton : RadioButton
    {
        public enum ButtonStyles { Button, BarButton, RADIOBUTTON }
        public enum ButtonHeight { Normal, Small, STEP_INDEX0 }

        public string BindText { get; set; }
        public string TextKey { get; set; }
        public string GuideKey { get; set; }
        public ButtonStyles ButtonStyle { get; set; }
        public ButtonHeight ApperanceButtonHeight { get; set; }
        public Melralia.Fuzzy.Windows.Interface.ValidateionField ValidatingField { get; set; }
    }
}
