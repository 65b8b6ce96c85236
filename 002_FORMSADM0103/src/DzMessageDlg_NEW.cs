/*
 * Confirmation dialog shown when data to be converted already exists. It offers two choices:
 * delete the existing data and copy, or cancel. The caller sets the write-only properties before
 * showing the dialog. The Load handler then fills the labels from those fields, wording them by
 * DB_TYPE. The buttons set DialogResult to Yes or Cancel and close the dialog, so the caller
 * learns the choice from DialogResult.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Melralia.Fuzzy.Windows.UI.UIElements;
using UIEnum = Melralia.Framework.Windows.Interfaces;
using Melralia.Fuzzy.Windows.UI.Forms;

namespace FORM.SADM0103
{
    /// <summary>
    /// 단일 메세지 박스 - 대화형 프로그램 화면에 공통적으로 사용되는 메시지 박스 창
    /// </summary>
    public class DzMessageDlg_NEW : DzSpDialog
    {
        #region 컨트롤 정의...
        private DzSpButton btnCancel;
        private DzSpButton btnDelCopy;
        private DzSpLabel lb_Com;
        private DzSpLabel dzLabel1;
        private DzSpLabel lb_Com2;
        private DzSpLabel lblMessage1;
        private DzSpLabel lblMessage2;
        private DzSpLabel dzSpLabel1;
        #endregion
        #region 사용자정의 프로퍼티...

        private System.ComponentModel.IContainer components = null;
        #region Member var...
        private string m_strOldGisu = "";
        private string m_strNewGisu = "";
        private string m_strCorpName = "";
        private string m_strCorpCode = "";
        private string m_strCorpMainCode = "";
        private string m_strCorpMainName = "";
        /// <summary>
        /// Defaults to eGisu, so the period-based wording is used when the caller never sets
        /// DB_TYPE.
        /// </summary>
        private DBConvertType_NEW m_dbtype = DBConvertType_NEW.eGisu;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 생성자
        /// <summary>
        /// 메시지 박스 생성자
        /// </summary>
        public DzMessageDlg_NEW()
        {
            InitializeComponent();

        }

        #endregion

        #region 디자이너 코드
        /// <summary>
        /// Designer layout. The sample text placed in lb_Com and lb_Com2 here is replaced when the
        /// dialog loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnDelCopy = new DzSpButton();
            this.btnCancel = new DzSpButton();
            this.lb_Com = new DzSpLabel();
            this.dzLabel1 = new DzSpLabel();
            this.lb_Com2 = new DzSpLabel();
            this.lblMessage1 = new DzSpLabel();
            this.lblMessage2 = new DzSpLabel();
            this.dzSpLabel1 = new DzSpLabel();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 145);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(476, 41);
            // 
            // btnDelCopy
            // 
            this.btnDelCopy.BackColor = System.Drawing.Color.Transparent;
            this.btnDelCopy.Focusable = false;
            this.btnDelCopy.ForeColor = System.Drawing.Color.Black;
            this.btnDelCopy.GuideKey = null;
            this.btnDelCopy.Location = new System.Drawing.Point(13, 150);
            this.btnDelCopy.MenuItems = new string[0];
            this.btnDelCopy.Name = "btnDelCopy";
            this.btnDelCopy.Size = new System.Drawing.Size(224, 22);
            this.btnDelCopy.TabIndex = 6;
            this.btnDelCopy.Text = "기존 데이터 삭제후 복사";
            this.btnDelCopy.TextKey = "";
            this.btnDelCopy.UseVisualStyleBackColor = true;
            this.btnDelCopy.Click += new UIEnum.DzMouseEventHandler(this.btnDelCopy_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Focusable = false;
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.GuideKey = null;
            this.btnCancel.Location = new System.Drawing.Point(244, 150);
            this.btnCancel.MenuItems = new string[0];
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(223, 22);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "작업 취소";
            this.btnCancel.TextKey = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new UIEnum.DzMouseEventHandler(this.btnCancel_Click);
            // 
            // lb_Com
            // 
            this.lb_Com.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_Com.CurrentForeColor = System.Drawing.Color.FromArgb(235, 61, 60);
            this.lb_Com.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.lb_Com.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.lb_Com.Font = new System.Drawing.Font("굴림", 9F);
            this.lb_Com.ForeColor = System.Drawing.Color.FromArgb(235, 61, 60);
            this.lb_Com.LabelColor = DzSpLabel.eLabelColor.Red;
            this.lb_Com.LabelToolTip = false;
            this.lb_Com.Location = new System.Drawing.Point(20, 38);
            this.lb_Com.MultiLine = true;
            this.lb_Com.Name = "lb_Com";
            this.lb_Com.OutterLIneColor = System.Drawing.Color.FromArgb(118, 20, 0);
            this.lb_Com.Size = new System.Drawing.Size(447, 21);
            this.lb_Com.Text = "[2500]아무개";
            this.lb_Com.TextKey = "";
            // 
            // dzLabel1
            // 
            this.dzLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dzLabel1.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel1.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzLabel1.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzLabel1.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel1.LabelColor = DzSpLabel.eLabelColor.Black;
            this.dzLabel1.LabelToolTip = false;
            this.dzLabel1.Location = new System.Drawing.Point(20, 94);
            this.dzLabel1.MultiLine = true;
            this.dzLabel1.Name = "dzLabel1";
            this.dzLabel1.OutterLIneColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.dzLabel1.Size = new System.Drawing.Size(451, 21);
            this.dzLabel1.Text = "변경작업을 하시겠습니까?";
            this.dzLabel1.TextKey = "";
            // 
            // lb_Com2
            // 
            this.lb_Com2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_Com2.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lb_Com2.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.lb_Com2.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.lb_Com2.Font = new System.Drawing.Font("굴림", 9F);
            this.lb_Com2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lb_Com2.LabelColor = DzSpLabel.eLabelColor.Black;
            this.lb_Com2.LabelToolTip = false;
            this.lb_Com2.Location = new System.Drawing.Point(20, 77);
            this.lb_Com2.MultiLine = true;
            this.lb_Com2.Name = "lb_Com2";
            this.lb_Com2.OutterLIneColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.lb_Com2.Size = new System.Drawing.Size(450, 21);
            this.lb_Com2.Text = "기존의 [2500] '(주)가나다상사' 회사의 데이터를 삭제한 후";
            this.lb_Com2.TextKey = "";
            // 
            // lblMessage1
            // 
            this.lblMessage1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage1.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblMessage1.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.lblMessage1.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.lblMessage1.Font = new System.Drawing.Font("굴림", 9F);
            this.lblMessage1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblMessage1.LabelColor = DzSpLabel.eLabelColor.Black;
            this.lblMessage1.LabelToolTip = false;
            this.lblMessage1.Location = new System.Drawing.Point(20, 57);
            this.lblMessage1.MultiLine = true;
            this.lblMessage1.Name = "lblMessage1";
            this.lblMessage1.OutterLIneColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.lblMessage1.Size = new System.Drawing.Size(447, 21);
            this.lblMessage1.Text = "회사의 데이터가 이미 존재 하고 있습니다.";
            this.lblMessage1.TextKey = "";
            // 
            // lblMessage2
            // 
            this.lblMessage2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage2.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblMessage2.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.lblMessage2.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.lblMessage2.Font = new System.Drawing.Font("굴림", 9F);
            this.lblMessage2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblMessage2.LabelColor = DzSpLabel.eLabelColor.Black;
            this.lblMessage2.LabelToolTip = false;
            this.lblMessage2.Location = new System.Drawing.Point(15, 25);
            this.lblMessage2.Name = "lblMessage2";
            this.lblMessage2.OutterLIneColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.lblMessage2.Size = new System.Drawing.Size(12, 21);
            this.lblMessage2.TextKey = "";
            // 
            // dzSpLabel1
            // 
            this.dzSpLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dzSpLabel1.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzSpLabel1.DzLabelDeadLineType = DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel1.DzLabelStepType = DzSpLabel.LabelStepType.None;
            this.dzSpLabel1.Font = new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzSpLabel1.LabelColor = DzSpLabel.eLabelColor.Black;
            this.dzSpLabel1.LabelToolTip = false;
            this.dzSpLabel1.Location = new System.Drawing.Point(20, 116);
            this.dzSpLabel1.MultiLine = true;
            this.dzSpLabel1.Name = "dzSpLabel1";
            this.dzSpLabel1.OutterLIneColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.dzSpLabel1.Size = new System.Drawing.Size(451, 21);
            this.dzSpLabel1.Text = "(※ 신고 마감 데이터도 삭제 후 변환됩니다.)";
            this.dzSpLabel1.TextKey = "";
            // 
            // DzMessageDlg_NEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 188);
            this.Controls.Add(this.dzSpLabel1);
            this.Controls.Add(this.lb_Com);
            this.Controls.Add(this.dzLabel1);
            this.Controls.Add(this.lb_Com2);
            this.Controls.Add(this.lblMessage1);
            this.Controls.Add(this.lblMessage2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDelCopy);
            this.Name = "DzMessageDlg_NEW";
            this.Text = "DzDialogSingleMessageBox";
            this.Title = "기존 데이터 확인";
            this.Load += new System.EventHandler(this.DzDialogSingleMessageBox_Load);
            this.Shown += new System.EventHandler(this.DzMessageDlg_Shown);
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.btnDelCopy, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblMessage2, 0);
            this.Controls.SetChildIndex(this.lblMessage1, 0);
            this.Controls.SetChildIndex(this.lb_Com2, 0);
            this.Controls.SetChildIndex(this.dzLabel1, 0);
            this.Controls.SetChildIndex(this.lb_Com, 0);
            this.Controls.SetChildIndex(this.dzSpLabel1, 0);
            this.ResumeLayout(false);
        }
        #endregion

        #region 맴버함수 - 형식 : 자동생성할때 
        /// <summary>
        /// 그리드를 초기화 합니다
        /// </summary>
        protected override void OnInitGrid()
        {
        }

        /// <summary>
        /// 그리드를 제외한 필드를 초기화
        /// </summary>
        protected override void OnInitContainer()
        {
            base.OnInitContainer();
        }

        /// <summary>
        /// 서버에서 데이터를 로드한다.
        /// </summary>
        protected override void OnInitLoadData()
        {
            base.OnInitLoadData();
        }

        /// <summary>
        /// FirstControl 을 설정
        /// </summary>
        protected override void OnSetInitFocus()
        {
            base.OnSetInitFocus();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        protected override void OnSysDelete(int nID)
        {
            base.OnSysDelete(nID);
        }

        protected override void OnFunctionKeyDown(Melralia.Framework.Windows.Interfaces.DzKeyEventArgs e)
        {
            // Writes each function key to debug output, then lets the base dialog handle it as
            // usual.
            Debug.WriteLine(e.KeyData.ToString());
            base.OnFunctionKeyDown(e);
        }

        protected override bool OnSetContextMenuItem(DzSpContextMenuStrip menu, Control actionControl)
        {
            return base.OnSetContextMenuItem(menu, actionControl);
        }
        #endregion

        #region Event 
        private void DzDialogSingleMessageBox_Load(object sender, EventArgs e)
        {
            // The eGisu case names the main company and the new period. For example, CORP_MainCODE
            // "2500", CORP_MainNAME "ABC" and NEW_GISU "5" make lb_Com read "[2500] 'ABC'의 5기".
            // Every other DBConvertType_NEW value uses CORP_CODE and CORP_NAME instead.
            if (m_dbtype == DBConvertType_NEW.eGisu)
            {
                lb_Com.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                string com = "[" + m_strCorpMainCode + "] '" + m_strCorpMainName + "'의 " + m_strNewGisu + "기";
                // Replaces the designer text for this case, because the company and period now
                // appear in lb_Com.
                lblMessage1.Text = "데이터가 이미 존재 하고 있습니다.";
                lb_Com.Text = com;

                string bigo = string.Format("'{0}' 회사의 기존의 {1}기의 데이터를 삭제 후 기수", m_strCorpMainName, m_strNewGisu);
                lb_Com2.Text = bigo;
            }
            else
            {
                // Centred here because lb_Com shows only the bracketed code and name.
                lb_Com.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                string com = "[" + m_strCorpCode + "] '" + m_strCorpName + "'";
                lb_Com.Text = com;

                string bigo = string.Format("기존의 {0} 회사의 데이터를 삭제 후 기수", com);
                lb_Com2.Text = bigo;
            }
        }
        #endregion
        #region 새로 개발자가 추가한 메서드...
        #region Properites
        /// <summary>
        /// The setters only store values; Load reads them once, so they must be set before the
        /// dialog is shown.
        /// </summary>
        public string OLD_GISU
        {
            set { m_strOldGisu = value; }
        }
        public string NEW_GISU
        {
            set { m_strNewGisu = value; }
        }
        public string CORP_NAME
        {
            set { m_strCorpName = value; }
        }
        public string CORP_CODE
        {
            set { m_strCorpCode = value; }
        }

        public string CORP_MainCODE
        {
            set { m_strCorpMainCode = value; }
        }
        public string CORP_MainNAME
        {
            set { m_strCorpMainName = value; }
        }
        public DBConvertType_NEW DB_TYPE
        {
            set { m_dbtype = value; }
        }
        #endregion
        #region Events.
        private void btnDelCopy_Click(object sender, UIEnum.DzMouseEventArgs e)
        {
            // Yes means the caller should delete the existing data and then copy.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }
        private void btnCancel_Click(object sender, UIEnum.DzMouseEventArgs e)
        {
            // Cancel tells the caller to stop without changing data.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void DzMessageDlg_Shown(object sender, EventArgs e)
        {
        }

        #endregion
        #endregion


    }

    #region 멤버변수 정의
    //data 타입
    public enum DBConvertType_NEW
    {
        /// <summary>
        /// Only eGisu gets its own wording in this dialog; the other values all share the company
        /// wording.
        /// </summary>
        eCorp_All = 0,
        eCorp_Gisu,
        eCorp_Year,
        eGisu
    }
    #endregion
}
