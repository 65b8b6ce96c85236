/*
 * Shows a confirmation dialog that asks what to do with data that already exists, then reports the
 * user's choice as a DialogResult. The caller sets the write-only properties before showing the
 * form, because the Load handler reads them once to build the label texts. With DB_TYPE eGisu, the
 * dialog explains delete-or-overwrite for OLD_GISU and NEW_GISU and shows the overwrite button.
 * With any other DB_TYPE, it describes moving data from CORP_MainCODE to CORP_CODE, and the
 * overwrite button stays hidden. Each button sets Yes, No or Cancel and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

using Melralia.Fuzzy;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.Interface;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Framework.Windows.Interfaces;

namespace FORM.SADM0103
{
	/// <summary>
	/// DzDialogSingleMessageBox에 대한 요약 설명입니다.
	/// </summary>
	public class DzDialogSingleMessageBox_NEW : DzSpDialog
	{
		private DzSpLabel lblMessage1;
		private DzSpButton btnDelCopy;
		private DzSpButton btnCancel;
		private DzSpLabel lblMessage2;
		private DzSpButton btnOverwrite;
		private DzSpLabel lb_Com2;
		private DzSpLabel dzLabel1;
		private DzSpLabel lb_Com;
        /// <summary> 
        /// 필요한 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The backing fields start as "", so an unset property still yields readable text when
		/// Load concatenates it.
		/// </summary>
		private string m_strOldGisu = "";
        /// <summary>
        /// 이전기수
        /// </summary>
        public  string OLD_GISU{ set{ m_strOldGisu = value; }}

		private string m_strNewGisu = "";
        /// <summary>
        /// 신규기수
        /// </summary>
        public string NEW_GISU { set { m_strNewGisu = value; } }

        private string m_strCorpName = "";
        /// <summary>
        /// 회사명
        /// </summary>
        public string CORP_NAME { set { m_strCorpName = value; } }

        private string m_strCorpCode = "";
        /// <summary>
        /// 회사코드
        /// </summary>
        public string CORP_CODE { set { m_strCorpCode = value; } }

        private string m_strCorpMainCode = "";
        /// <summary>
        /// 회사대표코드
        /// </summary>
        public string CORP_MainCODE { set { m_strCorpMainCode = value; } }

        /// <summary>
        /// With the eGisu default, a caller that never sets DB_TYPE gets the overwrite layout.
        /// </summary>
        private DBConvertType_NEW m_dbtype = DBConvertType_NEW.eGisu;
        /// <summary>
        /// 실행 메세지 박스 종류
        /// </summary>
        public DBConvertType_NEW DB_TYPE { set { m_dbtype = value; } }

		public DzDialogSingleMessageBox_NEW()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}

		protected override void OnInitGrid()
		{
		}

		/// <summary>
		/// Container관련 초기화가 이루어진 후 호출됩니다.<br/>
		/// 이 함수에서 필요한 초기화를 수행하면 됩니다.
		/// </summary>
		protected override void OnInitContainer()
		{
			base.OnInitContainer();

		}

		protected override void OnInitLoadData()
		{
			base.OnInitLoadData();
		}

		protected override void OnSetInitFocus()
		{
			base.OnSetInitFocus();
		}

		protected override void OnKeyDown( KeyEventArgs e )
		{
			base.OnKeyDown( e );

		}

		protected override void OnSysDelete( int nID )
		{
			base.OnSysDelete( nID );
		}

		protected override void OnFunctionKeyDown( DzKeyEventArgs e )
		{
            // Debug.WriteLine writes only in debug builds; the key is then passed to the base
            // class unchanged.
            Debug.WriteLine(e.KeyData.ToString());
			base.OnFunctionKeyDown( e );
		}

		protected override bool OnSetContextMenuItem( DzSpContextMenuStrip menu, Control actionControl )
		{
			return base.OnSetContextMenuItem( menu, actionControl );

		}

		private void DzDialogSingleMessageBox_Load( object sender, System.EventArgs e )
		{
            string tmpText;
            string tmpText1;
            string tmpText2;
            string tmpText3;

            // Every value other than eGisu takes the default branch.
            switch (m_dbtype)
            {
                case DBConvertType_NEW.eGisu:
                    tmpText = string.Format("이미 {0}기 데이터가 존재 합니다.\n\r", m_strOldGisu);
                    tmpText = tmpText + "기존 데이터를 삭제후 회사기수 변경작업을 하시겠습니까?";
                    this.lblMessage1.Text = tmpText;

                    // For example, with OLD_GISU "5" and NEW_GISU "6", the text starts "(덮어쓰기를 하면
                    // 5기와 6기에".
                    tmpText = "(덮어쓰기를 하면 " + m_strOldGisu + "기와 "
                            + m_strNewGisu + "기에 같은 이름의 파일이 있을 경우 해당 파일이\n\r"
                            + " 새로운 파일로 바뀝니다.)";
                    this.lblMessage2.Text = tmpText;
                    // The designer hides btnOverwrite, so the No result can only be reached in
                    // this branch.
                    this.btnOverwrite.Visible = true;
                    this.lb_Com.Visible = false;
                    this.lb_Com2.Visible = false;

                    
                    break;

                default:
                    #region 회사마스터 수정 기능
                    // The run of spaces sits under lb_Com, which SetChildIndex puts in front of
                    // this label and which shows the company code and name.
                    lblMessage1.Text = "이미                                                    회사의 데이터가 존재합니다.";

                    // For example, CORP_CODE "2500" and CORP_NAME "ABC" give "[2500] 'ABC'", which
                    // is reused inside lb_Com2.
                    tmpText1 = "[" + m_strCorpCode + "] '" + m_strCorpName + "'";
                    lb_Com.Text = tmpText1;

                    tmpText2 = string.Format("기존의 {0} 회사의 데이터는 삭제한 후", tmpText1);
                    lb_Com2.Text = tmpText2;

                    // The first placeholder takes CORP_MainCODE and the second takes CORP_CODE.
                    tmpText3 = string.Format("[{0}] 회사코드에서 [{1}] 회사코드로 데이터를 변경하게 됩니다.", m_strCorpMainCode, m_strCorpCode);
                    lblMessage2.Text = tmpText3;

                    // lb_Com and lb_Com2 are not changed here, so they keep their designer
                    // visibility.
                    btnOverwrite.Visible = false;
                    #endregion

                    break;
            }
		}

		//btn_Ok
		private void btnDelCopy_Click(object sender, DzMouseEventArgs e)
		{
			// The caller reads Yes as delete-then-copy; setting DialogResult before Close makes
			// ShowDialog return it.
			DialogResult = DialogResult.Yes;
			
			Close();            
		}

		private void btnOverwrite_Click(object sender, DzMouseEventArgs e)
		{
			// No stands for overwrite.
			DialogResult = DialogResult.No;
			
			Close();
		}

		//btn_Cancel
		private void btnCancel_Click(object sender, DzMouseEventArgs e)
		{
			// Cancel is also what a caller should expect if the form closes some other way.
			DialogResult = DialogResult.Cancel;
			
			Close();
		}

        #region Windows Form 디자이너에서 생성한 코드
		/// <summary> 
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary> 
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on the explicit-dispose path; base.Dispose
			// always runs.
			if( disposing )
			{
				if ( components != null ) components.Dispose();
			}
			base.Dispose( disposing );
		}

		
		/// <summary> 
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblMessage1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.btnDelCopy = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.btnCancel = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.lblMessage2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.btnOverwrite = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.lb_Com2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.lb_Com = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.SuspendLayout();
            // 
            // lblMessage1
            // 
            this.lblMessage1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(228)))));
            this.lblMessage1.CurrentBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(228)))));
            this.lblMessage1.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.lblMessage1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.lblMessage1.Location = new System.Drawing.Point(24, 42);
            this.lblMessage1.MultiLine = true;
            this.lblMessage1.Name = "lblMessage1";
            this.lblMessage1.OutterLIneColor = System.Drawing.Color.Empty;
            this.lblMessage1.Size = new System.Drawing.Size(450, 30);
            this.lblMessage1.Text = "이미                                                    회사의 데이터가 존재합니다.";
            this.lblMessage1.TextKey = "";
            this.lblMessage1.LabelToolTip = false;
            // 
            // btnDelCopy
            // 
            this.btnDelCopy.Focusable = false;
            this.btnDelCopy.ForeColor = System.Drawing.Color.Black;
            this.btnDelCopy.Location = new System.Drawing.Point(24, 173);
            this.btnDelCopy.MenuItems = new String[0];
            this.btnDelCopy.Name = "btnDelCopy";
            this.btnDelCopy.Size = new System.Drawing.Size(140, 22);
            this.btnDelCopy.TabIndex = 6;
            this.btnDelCopy.Text = "기존 데이타 삭제후 복사";
            this.btnDelCopy.TextKey = "";
            this.btnDelCopy.UseVisualStyleBackColor = true;
            this.btnDelCopy.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnDelCopy_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Focusable = false;
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(320, 173);
            this.btnCancel.MenuItems = new String[0];
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(140, 22);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "작업 취소";
            this.btnCancel.TextKey = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnCancel_Click);
            // 
            // lblMessage2
            // 
            this.lblMessage2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(228)))));
            this.lblMessage2.CurrentBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(228)))));
            this.lblMessage2.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.lblMessage2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.lblMessage2.Location = new System.Drawing.Point(24, 104);
            this.lblMessage2.Name = "lblMessage2";
            this.lblMessage2.OutterLIneColor = System.Drawing.Color.Empty;
            this.lblMessage2.Size = new System.Drawing.Size(450, 20);
            this.lblMessage2.Text = "[1000] 회사코드에서 [2000] 회사코드로 데이터를 변경하게 됩니다.";
            this.lblMessage2.TextKey = "";
            this.lblMessage2.LabelToolTip = false;
            // 
            // btnOverwrite
            // 
            this.btnOverwrite.Focusable = false;
            this.btnOverwrite.ForeColor = System.Drawing.Color.Black;
            this.btnOverwrite.Location = new System.Drawing.Point(172, 173);
            this.btnOverwrite.MenuItems = new String[0];
            this.btnOverwrite.Name = "btnOverwrite";
            this.btnOverwrite.Size = new System.Drawing.Size(140, 22);
            this.btnOverwrite.TabIndex = 7;
            this.btnOverwrite.Text = "기존 데이타 덮어쓰기";
            this.btnOverwrite.TextKey = "";
            this.btnOverwrite.UseVisualStyleBackColor = true;
            this.btnOverwrite.Visible = false;
            this.btnOverwrite.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnOverwrite_Click);
            // 
            // lb_Com2
            // 
            this.lb_Com2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_Com2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(228)))));
            this.lb_Com2.CurrentBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(228)))));
            this.lb_Com2.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.lb_Com2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.lb_Com2.Location = new System.Drawing.Point(25, 84);
            this.lb_Com2.MultiLine = true;
            this.lb_Com2.Name = "lb_Com2";
            this.lb_Com2.OutterLIneColor = System.Drawing.Color.Empty;
            this.lb_Com2.Size = new System.Drawing.Size(450, 17);
            this.lb_Com2.Text = "기존의 [2500] \'(주)가나다상사\' 회사의 데이터는 삭제한 후";
            this.lb_Com2.TextKey = "";
            this.lb_Com2.LabelToolTip = false;
            // 
            // dzLabel1
            // 
            this.dzLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dzLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(228)))));
            this.dzLabel1.CurrentBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(228)))));
            this.dzLabel1.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.dzLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.dzLabel1.Location = new System.Drawing.Point(25, 141);
            this.dzLabel1.MultiLine = true;
            this.dzLabel1.Name = "dzLabel1";
            this.dzLabel1.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel1.Size = new System.Drawing.Size(451, 17);
            this.dzLabel1.Text = "변경작업을 하시겠습니까?";
            this.dzLabel1.TextKey = "";
            this.dzLabel1.LabelToolTip = false;
            // 
            // lb_Com
            // 
            this.lb_Com.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_Com.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(228)))));
            this.lb_Com.CurrentBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(228)))));
            this.lb_Com.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(61)))), ((int)(((byte)(60)))));
            this.lb_Com.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Com.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(61)))), ((int)(((byte)(60)))));
            this.lb_Com.LabelColor = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.eLabelColor.전표;
            this.lb_Com.Location = new System.Drawing.Point(51, 49);
            this.lb_Com.MultiLine = true;
            this.lb_Com.Name = "lb_Com";
            this.lb_Com.OutterLIneColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(20)))), ((int)(((byte)(0)))));
            this.lb_Com.Size = new System.Drawing.Size(206, 17);
            this.lb_Com.Text = "[2500] \'(주)가나다상사\'";
            this.lb_Com.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Com.TextKey = "";
            this.lb_Com.LabelToolTip = false;
            // 
            // DzDialogSingleMessageBox_NEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 210);
            this.Controls.Add(this.lb_Com);
            this.Controls.Add(this.dzLabel1);
            this.Controls.Add(this.lb_Com2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOverwrite);
            this.Controls.Add(this.lblMessage1);
            this.Controls.Add(this.lblMessage2);
            this.Controls.Add(this.btnDelCopy);
            this.Name = "DzDialogSingleMessageBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DzDialogSingleMessageBox";
            this.Title = "기존 데이터 확인";
            this.Load += new System.EventHandler(this.DzDialogSingleMessageBox_Load);
            this.Controls.SetChildIndex(this.btnDelCopy, 0);
            this.Controls.SetChildIndex(this.lblMessage2, 0);
            this.Controls.SetChildIndex(this.lblMessage1, 0);
            this.Controls.SetChildIndex(this.btnOverwrite, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lb_Com2, 0);
            this.Controls.SetChildIndex(this.dzLabel1, 0);
            this.Controls.SetChildIndex(this.lb_Com, 0);
            this.ResumeLayout(false);
            lblMessage1.Size = new Size(450, 21);
            lblMessage1.BackColor = Color.Transparent;
            lblMessage2.Size = new Size(450, 21);
            lblMessage2.BackColor = Color.Transparent;
            lb_Com2.Size = new Size(450, 21);
            lb_Com2.BackColor = Color.Transparent;
            dzLabel1.Size = new Size(451, 21);
            dzLabel1.BackColor = Color.Transparent;
            lb_Com.Size = new Size(206, 21);
            lb_Com.BackColor = Color.Transparent;
		}
        #endregion
    }

}
