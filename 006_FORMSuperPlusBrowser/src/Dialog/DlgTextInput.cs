/*
 * A fixed dialog with one text box for a command line, plus OK and Cancel. The caller sets or
 * reads the text through CommandText.
 */
using System.Drawing;
using System.Windows.Forms;

using Melralia.Fuzzy.Windows.UI.Forms;

namespace FORM.SuperPlus.Browser.Dialog
{
    /// <summary>
    /// Asks for a command line (program and arguments).
    /// </summary>
    public class DlgTextInput : DzSpDialog
    {
        private TextBox textCommand;
        private Button btnOK;
        private Button btnCancel;

        public DlgTextInput()
        {
            this.Text = "실행";
            this.ClientSize = new Size(480, 90);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.textCommand = new TextBox();
            this.textCommand.SetBounds(12, 12, 456, 21);
            this.btnOK = new Button();
            this.btnOK.Text = "확인";
            // Both buttons carry a DialogResult, so clicking either one closes the modal dialog
            // with no validation.
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.SetBounds(312, 52, 75, 25);
            this.btnCancel = new Button();
            this.btnCancel.Text = "취소";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.SetBounds(393, 52, 75, 25);
            this.Controls.Add(this.textCommand); this.textCommand.BringToFront();
            this.Controls.Add(this.btnOK); this.btnOK.BringToFront();
            this.Controls.Add(this.btnCancel); this.btnCancel.BringToFront();
            // Enter maps to OK and Escape to Cancel.
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
        }

        /// <summary>
        /// Set before showing to prefill the box, and read after OK. The text is returned as typed,
        /// untrimmed and possibly empty.
        /// </summary>
        public string CommandText
        {
            get { return this.textCommand.Text; }
            set { this.textCommand.Text = value; }
        }
    }
}
