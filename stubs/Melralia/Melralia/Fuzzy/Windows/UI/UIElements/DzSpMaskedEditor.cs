// Stand-in for the vendor framework: editor of masked numbers (business and resident numbers).
using Melralia.Framework.Windows.UI.BaseUIElements;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpMaskedEditor : SpEditorBase
    {
        /// <summary>The mask the number is shown with, # standing for a digit.</summary>
        public string Mask { get; set; }

        /// <summary>The kind of number the editor holds.</summary>
        public SpValidateEnum Validate { get; set; }
    }
}
