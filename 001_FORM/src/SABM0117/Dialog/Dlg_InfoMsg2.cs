/*
 * Shows a fixed-text notice in which five labels inside a bordered panel carry the message, and
 * one confirm button in the inherited button panel closes the dialog with an OK result. The
 * constructor builds everything in InitializeComponent, and the lifecycle overrides pass straight
 * through to the base dialog.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;




using System.Data.SqlClient;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.UI.UIElements;

namespace FORM.SABM0117.Dialog
{
	public class Dlg_InfoMsg2 : DzSpDialog
	{
		private DzSpButton dzButton1;
		private DzSpLabel dzLabel7;
		private DzSpLabel dzLabel5;
		private DzSpLabel dzLabel4;
		private DzSpLabel dzLabel3;
		private DzSpLabel dzLabel2;
		private Panel panel1;

		public bool bChk = false;
		private System.ComponentModel.IContainer components = null;

		public Dlg_InfoMsg2()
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
		/// DialogResult is set before Close so the opener reads OK as the result.
		/// </summary>
		private void dzButton1_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		#region Disposing
		/// <summary>
		/// Disposes the component container only on explicit disposal and only when it exists, then
		/// lets the base release the rest.
		/// </summary>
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
		/// The button's X of 220 centres it in the 506-wide panel, since (506 - 65) / 2 = 220.5,
		/// truncated. The message panel is moved to index 0 after the button panel, so it ends up
		/// frontmost. dzLabel7 shares Y 33 with dzLabel3 and, added first, draws in blue over part
		/// of that line.
		/// </summary>
		private void InitializeComponent()
		{
			this.dzButton1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
			this.dzLabel7 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.dzLabel5 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.dzLabel4 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.dzLabel3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.dzLabel2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel_비즈니스버튼영역.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_비즈니스버튼영역
			// 
			this.panel_비즈니스버튼영역.Controls.Add(this.dzButton1);
			this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 150);
			this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(506, 41);
			// 
			// dzButton1
			// 
			this.dzButton1.BackColor = System.Drawing.Color.Transparent;
			this.dzButton1.Focusable = false;
			this.dzButton1.ForeColor = System.Drawing.Color.Black;
			this.dzButton1.GuideKey = null;
			this.dzButton1.Location = new System.Drawing.Point(220, 9);
			this.dzButton1.Name = "dzButton1";
			this.dzButton1.Size = new System.Drawing.Size(65, 22);
			this.dzButton1.TabIndex = 25;
			this.dzButton1.Text = "확인";
			this.dzButton1.TextKey = "";
			this.dzButton1.UseVisualStyleBackColor = true;
			this.dzButton1.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.dzButton1_Click);
			// 
			// dzLabel7
			// 
			this.dzLabel7.CurrentForeColor = System.Drawing.Color.Blue;
			this.dzLabel7.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
			this.dzLabel7.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel7.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel7.ForeColor = System.Drawing.Color.Blue;
			this.dzLabel7.LabelToolTip = false;
			this.dzLabel7.Location = new System.Drawing.Point(182, 33);
			this.dzLabel7.Name = "dzLabel7";
			this.dzLabel7.OutterLIneColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
			this.dzLabel7.Size = new System.Drawing.Size(214, 21);
			this.dzLabel7.Text = "2019년 「가족관계코드」로 변환하여";
			this.dzLabel7.TextKey = "";
			// 
			// dzLabel5
			// 
			this.dzLabel5.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel5.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
			this.dzLabel5.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel5.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel5.LabelToolTip = false;
			this.dzLabel5.Location = new System.Drawing.Point(18, 70);
			this.dzLabel5.Name = "dzLabel5";
			this.dzLabel5.OutterLIneColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
			this.dzLabel5.Size = new System.Drawing.Size(451, 21);
			this.dzLabel5.Text = "- 가족관계코드는 2019년에서 수정 가능합니다.";
			this.dzLabel5.TextKey = "";
			// 
			// dzLabel4
			// 
			this.dzLabel4.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel4.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
			this.dzLabel4.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel4.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel4.LabelToolTip = false;
			this.dzLabel4.Location = new System.Drawing.Point(18, 52);
			this.dzLabel4.Name = "dzLabel4";
			this.dzLabel4.OutterLIneColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
			this.dzLabel4.Size = new System.Drawing.Size(451, 21);
			this.dzLabel4.Text = "마감후이월 후 2019년 부양가족의 가족관계코드를 확인하시기 바랍니다.";
			this.dzLabel4.TextKey = "";
			// 
			// dzLabel3
			// 
			this.dzLabel3.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel3.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
			this.dzLabel3.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel3.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel3.LabelToolTip = false;
			this.dzLabel3.Location = new System.Drawing.Point(2, 33);
			this.dzLabel3.Name = "dzLabel3";
			this.dzLabel3.OutterLIneColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
			this.dzLabel3.Size = new System.Drawing.Size(471, 21);
			this.dzLabel3.Text = "※ 부양가족의 「위탁자관계」를 2019년 「가족관계코드」로 변환하여  이월합니다.";
			this.dzLabel3.TextKey = "";
			// 
			// dzLabel2
			// 
			this.dzLabel2.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel2.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
			this.dzLabel2.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel2.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel2.LabelToolTip = false;
			this.dzLabel2.Location = new System.Drawing.Point(2, 12);
			this.dzLabel2.Name = "dzLabel2";
			this.dzLabel2.OutterLIneColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
			this.dzLabel2.Size = new System.Drawing.Size(467, 21);
			this.dzLabel2.Text = "[사원등록] 마감후이월 안내입니다.";
			this.dzLabel2.TextKey = "";
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.dzLabel7);
			this.panel1.Controls.Add(this.dzLabel2);
			this.panel1.Controls.Add(this.dzLabel3);
			this.panel1.Controls.Add(this.dzLabel4);
			this.panel1.Controls.Add(this.dzLabel5);
			this.panel1.Location = new System.Drawing.Point(15, 36);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(483, 103);
			this.panel1.TabIndex = 48;
			// 
			// Dlg_InfoMsg2
			// 
			this.ClientSize = new System.Drawing.Size(510, 193);
			this.Controls.Add(this.panel1);
			this.Name = "Dlg_InfoMsg2";
			this.Title = "마감후이월 안내";
			this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel_비즈니스버튼영역.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
