using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Melralia.Framework;

namespace FORM.SuperPlus.Browser.Dialog
{
    /// <summary>
    /// The help window of the caption's help button: the start page of the Help folder beside the
    /// program.
    /// </summary>
    public class DlgOnlineHelp2 : Form
    {
        public DlgOnlineHelp2()
        {
            this.Name = "DlgOnlineHelp2";
            this.Text = "Smart A 도움말";
            this.ClientSize = new Size(800, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
            WebBrowser browser = new WebBrowser();
            browser.Dock = DockStyle.Fill;
            this.Controls.Add(browser);
            string page = Path.Combine(Path.Combine(MelraliaFramework.StartupPath, "Help"), "index.htm");
            if (File.Exists(page))
                browser.Navigate(page);
            else
                browser.DocumentText = "<html><body><p>도움말이 설치되어 있지 않습니다.</p></body></html>";
        }
    }
}
