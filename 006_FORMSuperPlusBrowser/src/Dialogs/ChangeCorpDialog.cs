/*
 * Hosts a login container in a company-change dialog. The dialog waits for the container's success
 * event, whose handler copies the company, user and workspace context into this form's public
 * members and closes with DialogResult.OK, so those members stay null unless a login succeeded.
 * Escape closes with Cancel and leaves them unchanged. The password setter forwards straight to
 * the container, so it only works after the constructor has run InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Interface.Business;
using Melralia.Interface.Business.Object;
using Melralia.Windows.Forms;
using FORM.SuperPlus.Browser.UserControls;
using Melralia.Framework;
using Melralia.Framework.Windows.Interfaces;
using Melralia.Framework.Windows.UI;
using Melralia.Framework.Windows.UI.SuperPlus;
using FORM.SuperPlus.Browser.Properties;

namespace FORM.SuperPlus.Browser.Dialogs
{
	public class ChangeCorpDialog : DzSpDialog
	{
		public IWorkspaceContext _workspaceContext = null;
		
		public I회사 회사 = null;
		public I사용자 사용자 = null; 
		
		private IWorkspaceContext workspaceContext = null;

		/// <summary>
		/// Write-only: it passes the value to the login container and keeps no copy here.
		/// </summary>
		public String 로그인사용자암호 
		{
			set 
			{
				csLoginContainer.로그인사용자암호 = value;
			}
		}

		/// <summary>
		/// Returns null until a login succeeds or a caller assigns it.
		/// </summary>
		public IWorkspaceContext ChangedWorkspaceContext
		{
			get { return workspaceContext; }
			set { workspaceContext = value; }
		}

		public ChangeCorpDialog()
		{
			InitializeComponent();
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			csLoginContainer.FocusCompCode();
			
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// Drawn at y=27 at the image's own size before base.OnPaint, so anything painted by
			// the base class or Paint handlers lands on top of it.
			e.Graphics.DrawImage(Resources.popup_company_bg, 0, 27, Resources.popup_company_bg.Width, Resources.popup_company_bg.Height);

			base.OnPaint(e);
		}

		private void csLoginContainer_OnSuccessLogin(object sender, SuccessLoginEventArgs e)
		{
			회사 = e.회사;
			사용자 = e.사용자;
			workspaceContext = e.WorkspaceContext;

			// Setting DialogResult on a modal form ends ShowDialog with OK, after the three
			// results above are stored.
			DialogResult = DialogResult.OK;
			Close();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// KeyData includes modifiers, so only a bare Escape matches; Shift+Escape does not
			// cancel.
			if (e.KeyData == Keys.Escape)
			{
				this.DialogResult = DialogResult.Cancel;
				this.Close();
			}
			base.OnKeyDown(e);
		}

		#region 리소스 정리

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region 컴포넌트 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.csLoginContainer = new FORM.SuperPlus.Browser.UserControls.CSLoginContainer();
			this.SuspendLayout();
			//
			// panel_비즈니스버튼영역
			//
			this.panel_비즈니스버튼영역.Location = new global::System.Drawing.Point(2, 362);
			this.panel_비즈니스버튼영역.Size = new global::System.Drawing.Size(575, 41);
			
			//
			// csLoginContainer
			//
			this.csLoginContainer.BackColor = Color.Transparent;
			this.csLoginContainer.Location = new global::System.Drawing.Point(227, 115);
			this.csLoginContainer.Margin = new Padding(0);
			this.csLoginContainer.Name = "csLoginContainer";
			this.csLoginContainer.ReadOnly = false;
			this.csLoginContainer.ServerName = "내 컴퓨터";
			this.csLoginContainer.Size = new global::System.Drawing.Size(327, 272);
			this.csLoginContainer.TabIndex = 2;
			this.csLoginContainer.OnSuccessLogin += new System.EventHandler<FORM.SuperPlus.Browser.UserControls.SuccessLoginEventArgs>(this.csLoginContainer_OnSuccessLogin);
			//
			// ChangeCorpDialog
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(579, 405);
			this.Controls.Add(this.csLoginContainer);
			this.HasButtonArea = false;
			this.Name = "ChangeCorpDialog";
			this.Text = "ChangeCorpDialog";
			this.Title = "회사 변경";
			this.Controls.SetChildIndex(this.csLoginContainer, 0);
			this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
			this.ResumeLayout(false);
		}

		#endregion

        private System.ComponentModel.IContainer components = null;
        private CSLoginContainer csLoginContainer;
	}
}
