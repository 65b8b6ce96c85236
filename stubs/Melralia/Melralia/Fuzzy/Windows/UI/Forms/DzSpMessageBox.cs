// Stand-in for the vendor framework: the message box (a WinForms MessageBox).
using System;
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.Forms
{
    public static class DzSpMessageBox
    {
        /// <summary>
        /// When set (by a test), answers instead of showing the box: gets the text and caption, returns the button pressed.
        /// </summary>
        public static Func<string, string, DialogResult> Answer { get; set; }

        /// <summary>The text of the last message shown.</summary>
        public static string LastText { get; private set; }

        public static DialogResult Show(string text)
        {
            return Show(text, string.Empty, DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, DzSpMessageBoxButtons buttons)
        {
            return Show(text, caption, buttons, DzSpMessageBoxIcon.None);
        }

        public static DialogResult Show(string text, DzSpMessageBoxButtons buttons, DzSpMessageBoxIcon icon)
        {
            return Show(text, string.Empty, buttons, icon);
        }

        /// <summary>The box starting on the given button.</summary>
        public static DialogResult Show(string text, string caption, DzSpMessageBoxButtons buttons, DzSpMessageBoxIcon icon, DzSpMessageBoxDefaultButton defaultButton)
        {
            LastText = text;
            if (Answer != null) return Answer(text, caption);
            return MessageBox.Show(text, caption, (MessageBoxButtons)Enum.Parse(typeof(MessageBoxButtons), buttons.ToString()), IconOf(icon), (MessageBoxDefaultButton)((int)defaultButton * 0x100));
        }

        public static DialogResult Show(string text, string caption, DzSpMessageBoxButtons buttons, DzSpMessageBoxIcon icon)
        {
            LastText = text;
            if (Answer != null) return Answer(text, caption);
            return MessageBox.Show(text, caption, (MessageBoxButtons)Enum.Parse(typeof(MessageBoxButtons), buttons.ToString()), IconOf(icon));
        }

        private static MessageBoxIcon IconOf(DzSpMessageBoxIcon icon)
        {
            switch (icon)
            {
                case DzSpMessageBoxIcon.Information: return MessageBoxIcon.Information;
                case DzSpMessageBoxIcon.Question: return MessageBoxIcon.Question;
                case DzSpMessageBoxIcon.Warning: return MessageBoxIcon.Warning;
                case DzSpMessageBoxIcon.Exclamation: return MessageBoxIcon.Exclamation;
                case DzSpMessageBoxIcon.Error: return MessageBoxIcon.Error;
                default: return MessageBoxIcon.None;
            }
        }
    }
}
