// Stand-in for the vendor framework: progress splash bar.
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.Forms
{
    public class SpSplashBar : Form
    {
        private readonly Label _label = new Label();

        public SpSplashBar()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(320, 90);
            _label.Dock = DockStyle.Fill;
            _label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Controls.Add(_label);
        }

        /// <summary>Shows the message while a long work runs.</summary>
        public void Show(string message)
        {
            _label.Text = message;
            base.Show();
            Refresh();
        }

        public void Show(IWin32Window owner, string message)
        {
            _label.Text = message;
            if (Visible) { Refresh(); return; }
            if (owner is Form && Parent == null) base.Show(owner); else base.Show();
            Refresh();
        }
    }
}
