/*
 * A borderless pop-up listing the SERVER_NAME of each row that MyUtility.DatabaseSetting.Read()
 * returns. A click copies the clicked name into LoginContainer.ServerName and closes. Losing
 * activation closes it too, so clicking elsewhere dismisses it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Melralia.Fuzzy.Windows.UI.Forms;
using FORM.SuperPlus.Browser.Helper;
using FORM.SuperPlus.Browser.UserControls;

namespace FORM.SuperPlus.Browser.Dialogs
{
    /// <summary>
    /// The drop-down list of the registered servers under the login's server box: the server
    /// picked becomes the login's server.
    /// </summary>
    public class DlgServerList : DzSpDialog
    {
        private ListBox listServer;

        /// <summary>
        /// Set by the caller before showing. While it is null, a click only closes the pop-up.
        /// </summary>
        public CSLoginContainer LoginContainer = null;

        public DlgServerList()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            // Manual start position means the caller must set Location, for example under the
            // server box.
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(200, 120);
            listServer = new ListBox();
            listServer.Dock = DockStyle.Fill;
            // The rows are read once, at construction, so servers registered later do not appear
            // until a new pop-up is made.
            foreach (DataRow row in MyUtility.DatabaseSetting.Read().Rows)
                listServer.Items.Add(row["SERVER_NAME"].ToString());
            listServer.Click += new EventHandler(listServer_Click);
            this.Controls.Add(listServer); listServer.BringToFront();
            this.Deactivate += delegate { this.Close(); };
        }

        private void listServer_Click(object sender, EventArgs e)
        {
            // A click with no item selected, for example on empty space below the items, only
            // closes.
            if (listServer.SelectedItem != null && LoginContainer != null)
                LoginContainer.ServerName = listServer.SelectedItem.ToString();
            this.Close();
        }
    }
}
