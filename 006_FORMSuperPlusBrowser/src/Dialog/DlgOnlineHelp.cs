using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Melralia.Framework;
using Melralia.Fuzzy.Windows.UI.Forms;

namespace FORM.SuperPlus.Browser.Dialog
{
    /// <summary>
    /// The online help: the help pages are the .htm files of the Help folder beside the program,
    /// found by their title (the file name) and shown in a browser window.
    /// </summary>
    public class DlgOnlineHelp : DzSpDialog
    {
        /// <summary>A help page: its title and its path below the program folder.</summary>
        public class OnlineHelpKey
        {
            public string Title;
            public string Path;

            public override string ToString()
            {
                return Title;
            }
        }

        private static DlgOnlineHelp _instance = null;
        private WebBrowser _webBrowser;

        public static DlgOnlineHelp GetInstance()
        {
            if (_instance == null || _instance.IsDisposed)
                _instance = new DlgOnlineHelp();
            return _instance;
        }

        public DlgOnlineHelp()
        {
            this.Name = "DlgOnlineHelp";
            this.Text = "도움말";
            this.ClientSize = new Size(800, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>The browser of the window, made when first needed.</summary>
        public WebBrowser WebBrowser
        {
            get
            {
                if (_webBrowser == null)
                {
                    _webBrowser = new WebBrowser();
                    _webBrowser.Dock = DockStyle.Fill;
                    this.Controls.Add(_webBrowser);
                }
                return _webBrowser;
            }
        }

        public List<OnlineHelpKey> GetOnlineHelpKeys(string text)
        {
            List<OnlineHelpKey> keys = new List<OnlineHelpKey>();
            string folder = System.IO.Path.Combine(MelraliaFramework.StartupPath, "Help");
            if (!Directory.Exists(folder)) return keys;
            foreach (string file in Directory.GetFiles(folder, "*.htm*", SearchOption.AllDirectories))
            {
                string title = System.IO.Path.GetFileNameWithoutExtension(file);
                if (title.IndexOf(text, System.StringComparison.OrdinalIgnoreCase) < 0) continue;
                OnlineHelpKey key = new OnlineHelpKey();
                key.Title = title;
                key.Path = file.Substring(MelraliaFramework.StartupPath.Length + 1);
                keys.Add(key);
            }
            return keys;
        }

        public string GetHtmlPath(OnlineHelpKey key)
        {
            return key.Path;
        }

        public void Run()
        {
            this.Show();
            this.Activate();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The one instance is hidden, not closed, so it can be shown again.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
