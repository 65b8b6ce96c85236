/*
 * Edits a server's name, IP and channel, prefilled from a ServerInfo. OK checks that all three are
 * given before closing with OK. The caller then reads the edited values through GetServerInfo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Melralia.Fuzzy.Windows.UI.Forms;
using FORM.SuperPlus.Browser.Helper;

namespace FORM.SuperPlus.Browser.Dialogs
{
    /// <summary>
    /// Edits the name, address and channel of a registered server.
    /// </summary>
    public class EditServerDialog : DzSpDialog
    {
        private TextBox textName;
        private TextBox textIP;
        private ComboBox comboChannel;

        public EditServerDialog(ServerInfo info)
        {
            this.Text = "서버 수정";
            this.ClientSize = new Size(300, 140);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            Label l1 = new Label(); l1.Text = "서버명"; l1.SetBounds(12, 15, 70, 20);
            Label l2 = new Label(); l2.Text = "IP"; l2.SetBounds(12, 42, 70, 20);
            Label l3 = new Label(); l3.Text = "채널"; l3.SetBounds(12, 69, 70, 20);
            textName = new TextBox(); textName.SetBounds(90, 12, 198, 21); textName.Text = info.ServerName;
            textIP = new TextBox(); textIP.SetBounds(90, 39, 198, 21); textIP.Text = info.IP;
            comboChannel = new ComboBox(); comboChannel.SetBounds(90, 66, 198, 21);
            comboChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            // One entry per channel returned by GetChannels. For example, three channels give
            // "채널1", "채널2" and "채널3". GetChannels is called again on each pass of the loop.
            for (int i = 0; i < MyUtility.Channel.GetChannels().Length; i++)
                comboChannel.Items.Add("채널" + (i + 1));
            // Preselects only when info.Channel equals one of those strings exactly. Any other
            // value leaves no selection, so OK will ask for a channel.
            comboChannel.SelectedItem = info.Channel;
            Button btnOK = new Button(); btnOK.Text = "확인"; btnOK.SetBounds(132, 104, 75, 25);
            btnOK.Click += new EventHandler(btnOK_Click);
            // Cancel has a DialogResult and closes directly. OK has none, so its click handler can
            // refuse to close.
            Button btnCancel = new Button(); btnCancel.Text = "취소"; btnCancel.DialogResult = DialogResult.Cancel; btnCancel.SetBounds(213, 104, 75, 25);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { l1, l2, l3, textName, textIP, comboChannel, btnOK, btnCancel });
            foreach (System.Windows.Forms.Control control in new System.Windows.Forms.Control[] { l1, l2, l3, textName, textIP, comboChannel, btnOK, btnCancel }) control.BringToFront();
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only emptiness after trimming is checked. The IP's format is not checked. When the
            // check fails, the message is shown and the dialog stays open.
            if (textName.Text.Trim() == "" || textIP.Text.Trim() == "" || comboChannel.SelectedItem == null)
            {
                DzSpMessageBox.Show("서버명, IP, 채널을 입력하여 주시기 바랍니다.");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Returns a new ServerInfo built from the current controls, not the instance passed in.
        /// Name and IP are trimmed, and the channel is "" when none is selected.
        /// </summary>
        public ServerInfo GetServerInfo()
        {
            ServerInfo info = new ServerInfo();
            info.ServerName = textName.Text.Trim();
            info.IP = textIP.Text.Trim();
            info.Channel = comboChannel.SelectedItem == null ? "" : comboChannel.SelectedItem.ToString();
            return info;
        }
    }
}
