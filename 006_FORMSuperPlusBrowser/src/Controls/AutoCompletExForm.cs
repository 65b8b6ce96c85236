/*
 * Shows the suggestion panel in a borderless popup window that has no taskbar entry, and draws a
 * frame around it. Every property is passed straight to the single AutoCompletExPanel the form
 * owns, so the form itself only adds sizing, focus and the border.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Data;


namespace FORM.SuperPlus.Browser.Controls
{
	public class AutoCompletExForm : System.Windows.Forms.Form
	{
        #region Fields
        private Pen _borderPen = new Pen(Color.FromArgb(152, 164, 184), 2);
		
		AutoCompletExPanel _panel = new AutoCompletExPanel();
		#endregion

		#region 생성자 / 소멸자
		public AutoCompletExForm()
        {
			// 폼 스타일 변경 
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true );
			SetStyle(ControlStyles.UserPaint, true);
			
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			
			this.Controls.Add(_panel);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				_borderPen.Dispose();
				_panel.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Properties
		public TextBox RelateTextBox {
			set {
				// The form is 2 pixels wider and taller than the panel, which sits at (1,1), so a
				// 1-pixel strip is left on every side for the border. With an item height of 18
				// and a 196-wide box, this gives 448 by 272.
				this.Size = new Size(value.Size.Width+250+2, _panel._itemHeight*15+2);
				_panel.RelateTextBox = value;
			}
		}

		public string SearchText {
			set { _panel.SearchText = value; }
		}
		
		public DataTable DataSource {
			set { _panel.DataSource = value; }
		}
		
		public string DisplayColumn {
			set { _panel.DisplayColumn = value; }
		}
		
		public string ValueColumn {
			set { _panel.ValueColumn = value; }
		}

		public int SelectedIndex {
			get { return _panel.SelectedIndex; }
			set { _panel.SelectedIndex = value; }
		}

		public string SelectedText {
			get { return _panel.SelectedText; }
		}

		public DataRow SelectedRow {
			get { return _panel.SelectedRow; }
		}
		
		public DataRowCollection CandidateRow {
			get { return _panel.CandidateRow; }
		}
		
		public int Count {
			get { return _panel.Count; }
		}	
		#endregion

		#region Method
		public void SetFocus()
		{
			_panel.Focus();
		}
		
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);

			// The rectangle spans the whole client area, so part of the 2-pixel stroke falls
			// outside it. The rest shows in the gap left around the panel.
			e.Graphics.DrawRectangle(_borderPen, new Rectangle(0, 0, Width, Height));
        }
		#endregion
	}
}
