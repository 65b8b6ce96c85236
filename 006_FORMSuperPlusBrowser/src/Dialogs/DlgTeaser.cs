using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FORM.SuperPlus.Browser.Dialogs
{
	/// <summary>
	/// Borderless plain Form with no minimize or maximize box. Nothing here closes it, so whoever
	/// shows it must close it.
	/// </summary>
	public class DlgTeaser : Form
	{
		public DlgTeaser()
		{
			InitializeComponent();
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
			this.SuspendLayout();
			// 
			// DlgTeaser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(268, 224);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgTeaser";
			this.Text = "DlgTeaser";
			this.ResumeLayout(false);

		}

		#endregion

        private System.ComponentModel.IContainer components = null;
	}
}
