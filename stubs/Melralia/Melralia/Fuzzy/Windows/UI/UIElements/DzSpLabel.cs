// Stand-in for the vendor framework: label control.
using System.Drawing;
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpLabel : Label
    {

        /// <summary>Step marks of a label; the spellings the forms use share one value.</summary>
        public enum LabelStepType { NONE = 0, None = 0, none = 0, Default = 1, Normal = Default, UnAvailable = 2, LeftTop = 3 }

        /// <summary>Dead-line marks of a label; the spellings the forms use share one value.</summary>
        public enum LabelDeadLineType { NONE = 0, None = 0, none = 0, Normal = 1, Default = Normal, Bold=2 }

        public enum eLabelColor { LabelColor, Normal, Black, Disable, Readonly_2, Red, 이페이지서브섹션색, 전표 }

        public string BindText { get; set; }
        public string TextKey { get; set; }
        public string CodeHelpID { get; set; }
        public string Diagonal_LeftText { get; set; }
        public string Diagonal_RightText { get; set; }
        public bool LabelToolTip { get; set; }
        public bool TextSpace { get; set; }
        public Color OutterLIneColor { get; set; }
        public LabelStepType DzLabelStepType { get; set; }
        public LabelDeadLineType DzLabelDeadLineType { get; set; }
        private eLabelColor labelColor;

        /// <summary>The label's colour scheme: Disable greys the text, Red reddens it, the others show it black.</summary>
        public eLabelColor LabelColor
        {
            get { return labelColor; }
            set
            {
                labelColor = value;
                if (value == eLabelColor.Disable) ForeColor = Color.Gray;
                else if (value == eLabelColor.Red) ForeColor = Color.FromArgb(235, 61, 60);
                else if (value == eLabelColor.Normal || value == eLabelColor.Black) ForeColor = Color.Black;
            }
        }

        public enum eForeColor { dz_Black, dz_Red, BLUE }

        /// <summary>The text colour: dz_Red reddens the text.</summary>
        public eForeColor dZFontColor
        {
            get { return ForeColor == Color.FromArgb(235, 61, 60) ? eForeColor.dz_Red : eForeColor.dz_Black; }
            set { ForeColor = value == eForeColor.dz_Red ? Color.FromArgb(235, 61, 60) : Color.Black; }
        }

        public Color CurrentForeColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        public Color CurrentBackColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public ContentAlignment dZTextAlign
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        public enum LabelType { Normal, Outlook, Title, Variable, Mandatory, Custom }
        public enum TitleLabelType { Normal, LargeType, SubTitle, Small, LineType, Deafult = Normal }

        public LabelType DzLabelType { get; set; }
        public TitleLabelType DzTitleLabelType { get; set; }

        /// <summary>A title label is drawn bold.</summary>
        public bool TitleLabel
        {
            get { return Font.Bold; }
            set { Font = new Font(Font, value ? FontStyle.Bold : FontStyle.Regular); }
        }

        /// <summary>A multi-line label wraps its text (a WinForms label always does when not AutoSize).</summary>
        public bool MultiLine { get; set; }

        public BorderStyle dZBorderStyle
        {
            get { return BorderStyle; }
            set { BorderStyle = value; }
        }
    }
}
