/*
 * Shows a modal warning before data cleanup and returns the user's choice through DialogResult.
 * InitializeComponent stacks warning label rows in a flow container and places the OK and Cancel
 * buttons in the inherited button panel. The constructor must call InitializeComponent before any
 * other setup. Most SmartADialog overrides simply defer to the base class, except that initial
 * focus goes to the cancel button. DlgWarning_KeyUp turns key releases into a close with OK or
 * Cancel, or into a focus move between the two buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Melralia.BizOn.SmartA.ExpansionPack.Forms;

namespace FORM.SADM0107.Dialogs
{
	/// <summary>
	/// 데이터정리 전 주의사항 확인 대화상자
	/// </summary>
	public class DlgWarning_NEW : SmartADialog
	{
        /// <summary>
        /// dzContainer1 holds six composite rows, each wrapping one label. SetFlowBreak puts every
        /// row on its own line, in the order the rows are added to Controls.
        /// </summary>
        private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer dzContainer1;
        private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzCompositeControl1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel2;
        private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzCompositeControl2;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel3;
        private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzCompositeControl3;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel4;
        private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzCompositeControl4;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel5;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel6;
        /// <summary>
        /// btnOk and btnCancel carry DialogResult.OK and DialogResult.Cancel, so clicking either
        /// one sets the form's result. They are also the form's AcceptButton and CancelButton.
        /// </summary>
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnOk;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnCancel;
        private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzCompositeControl5;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel7;
        private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzSpCompositeControl1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel1;

        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // The null check matters because components starts as null, and InitializeComponent
            // here never creates it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal also releases the child controls added to Controls.
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.dzContainer1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
            this.dzCompositeControl1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzCompositeControl2 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzCompositeControl5 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel7 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzCompositeControl3 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel4 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzCompositeControl4 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel5 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel6 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.btnOk = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.btnCancel = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzSpCompositeControl1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzSpLabel1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.panel_비즈니스버튼영역.SuspendLayout();
            this.dzContainer1.SuspendLayout();
            this.dzCompositeControl1.SuspendLayout();
            this.dzCompositeControl2.SuspendLayout();
            this.dzCompositeControl5.SuspendLayout();
            this.dzCompositeControl3.SuspendLayout();
            this.dzCompositeControl4.SuspendLayout();
            this.dzSpCompositeControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Controls.Add(this.dzLabel6);
            this.panel_비즈니스버튼영역.Controls.Add(this.btnCancel);
            this.panel_비즈니스버튼영역.Controls.Add(this.btnOk);
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 227);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(596, 41);
            // 
            // dzContainer1
            // 
            this.dzContainer1.BackGroundMode = Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer.ContainerBgMode.Transparent;
            this.dzContainer1.Controls.Add(this.dzSpCompositeControl1);
            this.dzContainer1.Controls.Add(this.dzCompositeControl1);
            this.dzContainer1.Controls.Add(this.dzCompositeControl2);
            this.dzContainer1.Controls.Add(this.dzCompositeControl5);
            this.dzContainer1.Controls.Add(this.dzCompositeControl3);
            this.dzContainer1.Controls.Add(this.dzCompositeControl4);
            this.dzContainer1.Location = new System.Drawing.Point(11, 37);
            this.dzContainer1.Name = "dzContainer1";
            this.dzContainer1.Size = new System.Drawing.Size(578, 180);
            this.dzContainer1.TabIndex = 5;
            // 
            // dzCompositeControl1
            // 
            this.dzCompositeControl1.Controls.Add(this.dzLabel2);
            this.dzContainer1.SetFlowBreak(this.dzCompositeControl1, true);
            this.dzCompositeControl1.Location = new System.Drawing.Point(3, 36);
            this.dzCompositeControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 1);
            this.dzCompositeControl1.Name = "dzCompositeControl1";
            this.dzCompositeControl1.Size = new System.Drawing.Size(534, 22);
            this.dzCompositeControl1.TabIndex = 0;
            // 
            // dzLabel2
            // 
            this.dzLabel2.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel2.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel2.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel2.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel2.LabelToolTip = false;
            this.dzLabel2.Location = new System.Drawing.Point(3, 0);
            this.dzLabel2.Name = "dzLabel2";
            this.dzLabel2.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel2.Size = new System.Drawing.Size(528, 21);
            this.dzLabel2.Text = "▶ 현재 회사를 다른 사람이 작업중 일 경우에는 데이터정리가 정상적으로 이루어지지" +
                " 않거나";
            this.dzLabel2.TextKey = "";
            // 
            // dzCompositeControl2
            // 
            this.dzCompositeControl2.Controls.Add(this.dzLabel3);
            this.dzContainer1.SetFlowBreak(this.dzCompositeControl2, true);
            this.dzCompositeControl2.Location = new System.Drawing.Point(3, 60);
            this.dzCompositeControl2.Name = "dzCompositeControl2";
            this.dzCompositeControl2.Size = new System.Drawing.Size(534, 22);
            this.dzCompositeControl2.TabIndex = 1;
            // 
            // dzLabel3
            // 
            this.dzLabel3.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel3.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel3.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel3.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel3.LabelToolTip = false;
            this.dzLabel3.Location = new System.Drawing.Point(3, 0);
            this.dzLabel3.Name = "dzLabel3";
            this.dzLabel3.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel3.Size = new System.Drawing.Size(528, 21);
            this.dzLabel3.Text = "    데이터의 손실을 초래할 수 있으므로 현재의 회사를 작업중인 사람이 있다면 작" +
                "업을 종료한";
            this.dzLabel3.TextKey = "";
            // 
            // dzCompositeControl5
            // 
            this.dzCompositeControl5.Controls.Add(this.dzLabel7);
            this.dzContainer1.SetFlowBreak(this.dzCompositeControl5, true);
            this.dzCompositeControl5.Location = new System.Drawing.Point(3, 84);
            this.dzCompositeControl5.Name = "dzCompositeControl5";
            this.dzCompositeControl5.Size = new System.Drawing.Size(534, 22);
            this.dzCompositeControl5.TabIndex = 2;
            // 
            // dzLabel7
            // 
            this.dzLabel7.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel7.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel7.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel7.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel7.LabelToolTip = false;
            this.dzLabel7.Location = new System.Drawing.Point(3, 0);
            this.dzLabel7.Name = "dzLabel7";
            this.dzLabel7.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel7.Size = new System.Drawing.Size(528, 21);
            this.dzLabel7.Text = "    뒤에 데이터정리를 실행하여 주십시오";
            this.dzLabel7.TextKey = "";
            // 
            // dzCompositeControl3
            // 
            this.dzCompositeControl3.Controls.Add(this.dzLabel4);
            this.dzContainer1.SetFlowBreak(this.dzCompositeControl3, true);
            this.dzCompositeControl3.Location = new System.Drawing.Point(3, 117);
            this.dzCompositeControl3.Margin = new System.Windows.Forms.Padding(3, 10, 3, 1);
            this.dzCompositeControl3.Name = "dzCompositeControl3";
            this.dzCompositeControl3.Size = new System.Drawing.Size(534, 22);
            this.dzCompositeControl3.TabIndex = 3;
            // 
            // dzLabel4
            // 
            this.dzLabel4.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel4.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel4.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel4.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel4.LabelToolTip = false;
            this.dzLabel4.Location = new System.Drawing.Point(3, 0);
            this.dzLabel4.Name = "dzLabel4";
            this.dzLabel4.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel4.Size = new System.Drawing.Size(528, 21);
            this.dzLabel4.Text = "▶ 데이터정리를 시작하기전에 데이터를 백업하십시오.(권장)";
            this.dzLabel4.TextKey = "";
            // 
            // dzCompositeControl4
            // 
            this.dzCompositeControl4.Controls.Add(this.dzLabel5);
            this.dzContainer1.SetFlowBreak(this.dzCompositeControl4, true);
            this.dzCompositeControl4.Location = new System.Drawing.Point(3, 150);
            this.dzCompositeControl4.Margin = new System.Windows.Forms.Padding(3, 10, 3, 1);
            this.dzCompositeControl4.Name = "dzCompositeControl4";
            this.dzCompositeControl4.Size = new System.Drawing.Size(534, 22);
            this.dzCompositeControl4.TabIndex = 4;
            // 
            // dzLabel5
            // 
            this.dzLabel5.CurrentForeColor = System.Drawing.Color.Red;
            this.dzLabel5.dZFontColor = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.eForeColor.dz_Red;
            this.dzLabel5.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel5.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel5.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel5.ForeColor = System.Drawing.Color.Red;
            this.dzLabel5.LabelToolTip = false;
            this.dzLabel5.Location = new System.Drawing.Point(3, 0);
            this.dzLabel5.Name = "dzLabel5";
            this.dzLabel5.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel5.Size = new System.Drawing.Size(528, 21);
            this.dzLabel5.Text = "▶ 데이터정리 후 기존의 데이터로 복원이 불가능합니다.";
            this.dzLabel5.TextKey = "";
            // 
            // dzLabel6
            // 
            this.dzLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dzLabel6.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel6.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel6.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel6.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel6.LabelToolTip = false;
            this.dzLabel6.Location = new System.Drawing.Point(72, 7);
            this.dzLabel6.Name = "dzLabel6";
            this.dzLabel6.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel6.Size = new System.Drawing.Size(110, 21);
            this.dzLabel6.Text = "복구하시겠습니까?";
            this.dzLabel6.TextKey = "";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Focusable = true;
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            this.btnOk.Location = new System.Drawing.Point(220, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(65, 22);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "예(Tab)";
            this.btnOk.TextKey = "";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Focusable = true;
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(288, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 22);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "아니오(Esc)";
            this.btnCancel.TextKey = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // dzSpCompositeControl1
            // 
            this.dzSpCompositeControl1.Controls.Add(this.dzSpLabel1);
            this.dzContainer1.SetFlowBreak(this.dzSpCompositeControl1, true);
            this.dzSpCompositeControl1.Location = new System.Drawing.Point(3, 8);
            this.dzSpCompositeControl1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 1);
            this.dzSpCompositeControl1.Name = "dzSpCompositeControl1";
            this.dzSpCompositeControl1.Size = new System.Drawing.Size(560, 22);
            this.dzSpCompositeControl1.TabIndex = 1;
            // 
            // dzSpLabel1
            // 
            this.dzSpLabel1.CurrentForeColor = System.Drawing.Color.Black;
            this.dzSpLabel1.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel1.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel1.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzSpLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dzSpLabel1.ForeColor = System.Drawing.Color.Black;
            this.dzSpLabel1.LabelToolTip = false;
            this.dzSpLabel1.Location = new System.Drawing.Point(3, 0);
            this.dzSpLabel1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.dzSpLabel1.Name = "dzSpLabel1";
            this.dzSpLabel1.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel1.Size = new System.Drawing.Size(554, 21);
            this.dzSpLabel1.Text = "[ 주 의 사 항 ]";
            this.dzSpLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzSpLabel1.TextKey = "";
            // 
            // DlgWarning_NEW
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(600, 270);
            this.Controls.Add(this.dzContainer1);
            this.Name = "DlgWarning";
            this.Title = "데이터체크 - 복구";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DlgWarning_KeyUp);
            this.Controls.SetChildIndex(this.dzContainer1, 0);
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.panel_비즈니스버튼영역.ResumeLayout(false);
            this.dzContainer1.ResumeLayout(false);
            this.dzCompositeControl1.ResumeLayout(false);
            this.dzCompositeControl2.ResumeLayout(false);
            this.dzCompositeControl5.ResumeLayout(false);
            this.dzCompositeControl3.ResumeLayout(false);
            this.dzCompositeControl4.ResumeLayout(false);
            this.dzSpCompositeControl1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
		/// <summary> 
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// 생성자
		/// </summary>
		public DlgWarning_NEW()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}

		#region override area

		#region [protected override void OnInitGrid() 초기화]
		/// <summary>
		/// 초기화
		/// </summary>
		protected override void OnInitGrid()
		{
		}

		

		/// <summary>
		/// 화면을 초기화한다.
		/// </summary>
		protected override void OnInitContainer()
		{
			base.OnInitContainer();
		}

		/// <summary>
		/// 화면 Data Loading
		/// </summary>
		protected override void OnInitLoadData()
		{
            base.OnInitLoadData();
		}
	
		/// <summary>
		/// 초기포커스 설정
		/// </summary>
		protected override void OnSetInitFocus()
		{
			base.OnSetInitFocus();
            // Runs after base.OnSetInitFocus so the cancel button keeps focus. With this default,
            // pressing Return in DlgWarning_KeyUp closes with Cancel rather than OK.
            btnCancel.Focus();
            
        }
		#endregion

		#region [protected override void OnSysDelete(int nID)] 
		/// <summary>
		/// This override and the two that follow pass straight through to SmartADialog and add no
		/// behavior.
		/// </summary>
		protected override void OnSysDelete(int nID)
		{
			base.OnSysDelete(nID);
		}
	    #endregion

		#region [protected override void OnFunctionKeyDown(DzKeyEventArgs e)] 펑션키 
		protected override void OnFunctionKeyDown(Melralia.Framework.Windows.Interfaces.DzKeyEventArgs e)
		{
			base.OnFunctionKeyDown(e);
		}
		#endregion

		#region [protected override bool OnSetContextMenuItem(DzSpContextMenuStrip menu, Control actionControl)]
		protected override bool OnSetContextMenuItem(Melralia.Fuzzy.Windows.UI.UIElements.DzSpContextMenuStrip menu, Control actionControl)
		{
			return base.OnSetContextMenuItem(menu, actionControl);
		}
		#endregion

		#endregion


        /// <summary>
        /// Wired to the form's KeyUp in InitializeComponent, so each key acts on release rather
        /// than on press.
        /// </summary>
        private void DlgWarning_KeyUp(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                // Tab confirms no matter which control has focus, which matches the "(Tab)" hint
                // on btnOk's text.
                case Keys.Tab:
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                        break;
                    }
                case Keys.Return:
                    {
                        // Return acts only when one of the two buttons has focus. With focus
                        // anywhere else, the dialog stays open.
                        if (GetFocusControl().Equals(btnOk))
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else if (GetFocusControl().Equals(btnCancel))
                        {
                            this.DialogResult = DialogResult.Cancel;
                            this.Close();
                        }
                        break;
                    }
                // Left and Right follow the on-screen layout: btnOk sits at x=220, left of
                // btnCancel at x=288.
                case Keys.Left:
                    {
                        this.btnOk.Focus();
                        break;
                    }
                case Keys.Right:
                    {
                        this.btnCancel.Focus();
                        break;
                    }
                // Up takes no action, the same as any key not listed in the switch.
                case Keys.Up:
                    {
                        break;
                    }
                // Escape closes with Cancel, which matches the "(Esc)" hint on btnCancel's text.
                case Keys.Escape:
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    }
            }
        }
    }
}
