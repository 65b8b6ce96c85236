// Stand-in for the vendor framework: progress window shown over a form during a long task.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpProgressWnd : Component
    {
        private Form _window;
        private Label _label;
        private ProgressBar _bar;
        private long _minimum;
        private long _maximum = 100;
        private string _title;
        private string _msg;

        public float MarqueeMoveUnit { get; set; }
        public ProgressBarStyle Style { get; set; }

        public string Title
        {
            get { return _title; }
            set { _title = value; if (_window != null) _window.Text = value; }
        }

        /// <summary>The line under the title; shown at once.</summary>
        public string Msg
        {
            get { return _msg; }
            set
            {
                _msg = value;
                if (_label != null) { _label.Text = value; _window.Refresh(); }
            }
        }

        public long Minimum
        {
            get { return _minimum; }
            set { _minimum = value; }
        }

        public long Maximum
        {
            get { return _maximum; }
            set { _maximum = value; }
        }

        /// <summary>Shows the window (not modal) over the owner with the bar at Minimum.</summary>
        public void Show(IWin32Window owner)
        {
            Hide();
            _window = new Form();
            _window.Text = _title;
            _window.FormBorderStyle = FormBorderStyle.FixedDialog;
            _window.ControlBox = false;
            _window.ShowInTaskbar = false;
            _window.StartPosition = FormStartPosition.CenterScreen;
            _window.ClientSize = new Size(360, 70);
            _label = new Label { Text = _msg, Location = new Point(10, 8), Size = new Size(340, 20) };
            _bar = new ProgressBar { Style = Style, Location = new Point(10, 35), Size = new Size(340, 22) };
            _bar.Minimum = (int)_minimum;
            _bar.Maximum = (int)System.Math.Max(_minimum, _maximum);
            _window.Controls.Add(_label);
            _window.Controls.Add(_bar);
            _window.Show(owner);
            _window.Refresh();
        }

        public void StepIt()
        {
            if (_bar == null) return;
            if (_bar.Value < _bar.Maximum) _bar.Value++;
            _window.Refresh();
        }

        public void Hide()
        {
            if (_window == null) return;
            _window.Close();
            _window.Dispose();
            _window = null;
            _label = null;
            _bar = null;
        }
    }
}
