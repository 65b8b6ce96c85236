/*
 * A fixed dialog that shows a menu's name and id on two lines, with a single OK button.
 */
using System.Drawing;
using System.Windows.Forms;

using Melralia.Fuzzy.Windows.UI.Forms;

namespace FORM.SuperPlus.Browser.Dialog
{
    /// <summary>
    /// Shows the name and the program id of a menu.
    /// </summary>
    public class DlgMenuInfo : DzSpDialog
    {
        public DlgMenuInfo(string menuName, string menuID)
        {
            this.Text = "메뉴정보";
            this.ClientSize = new Size(300, 100);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            Label label = new Label();
            label.SetBounds(12, 12, 276, 40);
            // CRLF puts the id on a second line inside the 40-pixel-high label.
            label.Text = "메뉴명 : " + menuName + "\r\n메뉴ID : " + menuID;
            Button btnOK = new Button();
            btnOK.Text = "확인";
            // As a modal dialog this button closes it with OK. AcceptButton also lets Enter press
            // it.
            btnOK.DialogResult = DialogResult.OK;
            btnOK.SetBounds(213, 64, 75, 25);
            this.Controls.Add(label); label.BringToFront();
            this.Controls.Add(btnOK); btnOK.BringToFront();
            this.AcceptButton = btnOK;
        }
    }
}
