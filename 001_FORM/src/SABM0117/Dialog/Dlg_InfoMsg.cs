/*
 * Shows a modal notice whose only content is the CALREL_CODE_MAP image resource in a picture box
 * inside a container, with one confirm button in the inherited button panel. The constructor
 * builds the layout through InitializeComponent, the lifecycle overrides defer to the base dialog,
 * and the button click closes it with an OK result.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;




using System.Data.SqlClient;
using Melralia.Fuzzy.Windows.UI.CompositeUI;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.UI.UIElements;

namespace FORM.SABM0117.Dialog
{
	public class Dlg_InfoMsg : DzSpDialog
	{
		private DzSpButton dzButton1;
		private DzSpContainer dzSpContainer1;
		private DzSpPictureBox dzSpPictureBox1;
		
		public bool bChk = false;
		private System.ComponentModel.IContainer components = null;

		public Dlg_InfoMsg()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The empty body means the base grid setup is not run for this dialog.
		/// </summary>
		protected override void OnInitGrid()
		{
		}

		#region OnInitContainer
		protected override void OnInitContainer()
		{
			base.OnInitContainer();
		}
		#endregion

		#region OnInitLoadData
		protected override void OnInitLoadData()
		{
			base.OnInitLoadData();
		}
		#endregion

		#region OnSetInitFocus
		protected override void OnSetInitFocus()
		{
			base.OnSetInitFocus();
		}
		#endregion

		#region OnSysDelete
		protected override void OnSysDelete(int nID)
		{
			base.OnSysDelete(nID);
		}
		#endregion

		#region OnFunctionKeyDown
		protected override void OnFunctionKeyDown(Melralia.Framework.Windows.Interfaces.DzKeyEventArgs e)
		{
			base.OnFunctionKeyDown(e);
		}
		#endregion

		#region OnSetContextMenuItem
		protected override bool OnSetContextMenuItem(Melralia.Fuzzy.Windows.UI.UIElements.DzSpContextMenuStrip menu, System.Windows.Forms.Control actionControl)
		{
			return base.OnSetContextMenuItem(menu, actionControl);
		}
		#endregion

		/// <summary>
		/// DialogResult is set before Close so the code that opened the dialog reads OK as its
		/// result.
		/// </summary>
		private void dzButton1_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		#region Disposing
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region InitializeComponent
		/// <summary>
		/// The button's X of 305 centres it in the 676-wide panel, since (676 - 65) / 2 = 305.5,
		/// truncated. Each SetChildIndex call to 0 moves that control to the front of the z-order,
		/// so the button panel, moved last, ends up frontmost.
		/// </summary>
		private void InitializeComponent()
		{
			this.dzButton1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
			this.dzSpContainer1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
			this.dzSpPictureBox1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpPictureBox();
			this.panel_비즈니스버튼영역.SuspendLayout();
			this.dzSpContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dzSpPictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel_비즈니스버튼영역
			// 
			this.panel_비즈니스버튼영역.Controls.Add(this.dzButton1);
			this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 675);
			this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(676, 41);
			// 
			// dzButton1
			// 
			this.dzButton1.BackColor = System.Drawing.Color.Transparent;
			this.dzButton1.Focusable = false;
			this.dzButton1.ForeColor = System.Drawing.Color.Black;
			this.dzButton1.GuideKey = null;
			this.dzButton1.Location = new System.Drawing.Point(305, 9);
			this.dzButton1.Name = "dzButton1";
			this.dzButton1.Size = new System.Drawing.Size(65, 22);
			this.dzButton1.TabIndex = 25;
			this.dzButton1.Text = "확인";
			this.dzButton1.TextKey = "";
			this.dzButton1.UseVisualStyleBackColor = true;
			this.dzButton1.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.dzButton1_Click);
			// 
			// dzSpContainer1
			// 
			this.dzSpContainer1.Controls.Add(this.dzSpPictureBox1);
			this.dzSpContainer1.Location = new System.Drawing.Point(11, 37);
			this.dzSpContainer1.Name = "dzSpContainer1";
			this.dzSpContainer1.Size = new System.Drawing.Size(655, 634);
			this.dzSpContainer1.TabIndex = 3;
			// 
			// dzSpPictureBox1
			// 
			this.dzSpPictureBox1.BackgroundImage = global::FORM.SABM0117.Properties.Resources.CALREL_CODE_MAP;
			this.dzSpPictureBox1.Location = new System.Drawing.Point(3, 3);
			this.dzSpPictureBox1.Name = "dzSpPictureBox1";
			this.dzSpPictureBox1.Size = new System.Drawing.Size(632, 953);
			this.dzSpPictureBox1.TabIndex = 0;
			this.dzSpPictureBox1.TabStop = false;
			// 
			// Dlg_InfoMsg
			// 
			this.ClientSize = new System.Drawing.Size(680, 718);
			this.Controls.Add(this.dzSpContainer1);
			this.Name = "Dlg_InfoMsg";
			this.Title = "알림";
			this.Controls.SetChildIndex(this.dzSpContainer1, 0);
			this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
			this.panel_비즈니스버튼영역.ResumeLayout(false);
			this.dzSpContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dzSpPictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
