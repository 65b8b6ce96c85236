// Stand-in for the vendor framework: message box of the framework.
using System;
using System.Windows.Forms;

namespace Melralia.Windows.Forms
{
    public static class MessageBox
    {
        public static DialogResult Show(string text)
        {
            return System.Windows.Forms.MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, Exception ex)
        {
            return System.Windows.Forms.MessageBox.Show(text + Environment.NewLine + Environment.NewLine + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult Show(Exception ex)
        {
            return System.Windows.Forms.MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
