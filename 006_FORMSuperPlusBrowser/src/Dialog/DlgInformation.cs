/*
 * Small information box that shows up to three lines of text in labels that callers reach through
 * LABEL1 to LABEL3, and closes on the OK button, Enter or Escape.
 */
using System.Drawing;
using System.Windows.Forms;

using Melralia.Framework.Windows.Interfaces;


namespace FORM.SuperPlus.Browser.Dialog
{
	/// <summary>
	/// Summary description for Information.
	/// </summary>
	internal class DlgInformation : Melralia.Fuzzy.Windows.UI.Forms.DzSpDialog
	{
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel1;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel2;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel3;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnOK;	
		private System.ComponentModel.IContainer components = null;

		#region Class 생성자, 소멸자 
		internal DlgInformation()
		{
			InitializeComponent();
		}
		#endregion

		#region properties
		/// <summary>
		/// Gives callers the label itself so they can set its text; assigning a new label replaces
		/// only the field, while the label added to Controls in InitializeComponent stays on
		/// screen.
		/// </summary>
		public Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel LABEL1 {
			get { return dzLabel1; }
			set { dzLabel1 = value; }
		}
		public Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel LABEL2 {
			get {
				return dzLabel2;
			}
			set {
				dzLabel2 = value;
			}
		}
		public Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel LABEL3 {
			get {
				return dzLabel3;
			}
			set {
				dzLabel3 = value;
			}
		}
		#endregion

		#region protected override void OnRequest() : OnRequest Override
		protected override void OnRequest()
		{
		}
		#endregion

		#region protected override void OnKeyDown(KeyEventArgs e) : OnKeyDown Override
		/// <summary>
		/// Base key handling runs first; Return or Escape then closes the dialog, as the OK button
		/// does.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown (e);
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape) base.Close();
		}
		#endregion

		#region private void btnOK_Click(object sender, DzMouseEventArgs e)
		private void btnOK_Click(object sender, DzMouseEventArgs e)
		{
			base.Close();
		}
		#endregion

		#region Class Member Declarations
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// The inherited button panel is placed at y 99, just below the three 18-pixel labels at y
		/// 34, 55 and 76.
		/// </summary>
		private void InitializeComponent()
		{
            this.dzLabel1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.btnOK = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 99);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(504, 41);
            // 
            // dzLabel1
            // 
            this.dzLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dzLabel1.CurrentBackColor = System.Drawing.Color.Transparent;
            this.dzLabel1.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel1.Location = new System.Drawing.Point(21, 34);
            this.dzLabel1.Name = "dzLabel1";
            this.dzLabel1.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel1.Size = new System.Drawing.Size(463, 18);
            this.dzLabel1.Text = "Msg1";
            this.dzLabel1.TextKey = "";
            // 
            // dzLabel2
            // 
            this.dzLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dzLabel2.CurrentBackColor = System.Drawing.Color.Transparent;
            this.dzLabel2.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel2.Location = new System.Drawing.Point(21, 55);
            this.dzLabel2.Name = "dzLabel2";
            this.dzLabel2.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel2.Size = new System.Drawing.Size(463, 18);
            this.dzLabel2.Text = "Msg2";
            this.dzLabel2.TextKey = "";
            // 
            // dzLabel3
            // 
            this.dzLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dzLabel3.CurrentBackColor = System.Drawing.Color.Transparent;
            this.dzLabel3.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel3.Location = new System.Drawing.Point(21, 76);
            this.dzLabel3.Name = "dzLabel3";
            this.dzLabel3.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel3.Size = new System.Drawing.Size(463, 18);
            this.dzLabel3.Text = "Msg3";
            this.dzLabel3.TextKey = "";
            // 
            // btnOK
            // 
            this.btnOK.Focusable = false;
            this.btnOK.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Location = new System.Drawing.Point(208, 108);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(93, 22);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "확  인";
            this.btnOK.TextKey = "";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnOK_Click);
            // 
            // DlgInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 142);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dzLabel3);
            this.Controls.Add(this.dzLabel2);
            this.Controls.Add(this.dzLabel1);
            this.Name = "DlgInformation";
            this.Text = "DlgInformation";
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.dzLabel1, 0);
            this.Controls.SetChildIndex(this.dzLabel2, 0);
            this.Controls.SetChildIndex(this.dzLabel3, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.ResumeLayout(false);

		}
		#endregion 
		#endregion 
	}
}
