/*
 * Builds a confirmation dialog on DzSpDialog with an icon, two labels, four mutually exclusive
 * backup radio buttons and two buttons hosted in the inherited button panel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.UI.UIElements;

namespace FORM.SABM0117.Dialog
{
    public class BackupDialog : DzSpDialog
    {
        private Label label1;
        private DzSpLabel dzLabel1;
        private PictureBox pictureBox1;
        private GroupBox groupBox1;
        private RadioButton radioButton1;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private DzSpButton btnClose;
        private DzSpButton dzButton1;
        private IContainer components = null;

        public BackupDialog()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The first radio button starts checked, and each SetChildIndex call with index 0 moves
        /// its control to the front, so groupBox1, set last, ends frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BackupDialog));
            this.label1 = new Label();
            this.dzLabel1 = new DzSpLabel();
            this.pictureBox1 = new PictureBox();
            this.groupBox1 = new GroupBox();
            this.radioButton4 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.btnClose = new DzSpButton();
            this.dzButton1 = new DzSpButton();
            this.panel_비즈니스버튼영역.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Controls.Add(this.dzButton1);
            this.panel_비즈니스버튼영역.Controls.Add(this.btnClose);
            this.panel_비즈니스버튼영역.Location = new Point(2, 217);
            this.panel_비즈니스버튼영역.Size = new Size(616, 41);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("굴림", 9f, FontStyle.Bold);
            this.label1.Location = new Point(81, 42);
            this.label1.Name = "label1";
            this.label1.Size = new Size(328, 12);
            this.label1.TabIndex = 31;
            this.label1.Text = "선택하신 항목의 데이터를 마감후 이월 하시겠습니까 ?";
            // 
            // dzLabel1
            // 
            this.dzLabel1.CurrentForeColor = Color.Black;
            this.dzLabel1.DzLabelDeadLineType = default(DzSpLabel.LabelDeadLineType);
            this.dzLabel1.DzLabelStepType = default(DzSpLabel.LabelStepType);
            this.dzLabel1.Font = new Font("굴림", 9f);
            this.dzLabel1.ForeColor = Color.Black;
            this.dzLabel1.LabelToolTip = false;
            this.dzLabel1.Location = new Point(81, 62);
            this.dzLabel1.Name = "dzLabel1";
            this.dzLabel1.OutterLIneColor = Color.Empty;
            this.dzLabel1.Size = new Size(328, 21);
            this.dzLabel1.Text = "지금부터 선택한 항목의 마감 후 이월 을 진행 합니다.";
            this.dzLabel1.TextKey = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(17, 35);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(52, 52);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 30;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Location = new Point(83, 107);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(489, 90);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "데이터베이스 백업 옵션";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new Point(41, 52);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new Size(179, 16);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.Text = "대상 기수 데이터베이스 백업";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new Point(245, 52);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(75, 16);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "모두 백업";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(245, 30);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(179, 16);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "마감 기수 데이터베이스 백업";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point(41, 30);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(103, 16);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "백업 하지 않음";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Focusable = false;
            this.btnClose.ForeColor = Color.Black;
            this.btnClose.GuideKey = null;
            this.btnClose.Location = new Point(186, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(176, 22);
            this.btnClose.TabIndex = 34;
            this.btnClose.Text = "마감 후 이월을 진행 합니다.";
            this.btnClose.TextKey = "";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // dzButton1
            // 
            this.dzButton1.BackColor = Color.Transparent;
            this.dzButton1.Focusable = false;
            this.dzButton1.ForeColor = Color.Black;
            this.dzButton1.GuideKey = null;
            this.dzButton1.Location = new Point(365, 9);
            this.dzButton1.Name = "dzButton1";
            this.dzButton1.Size = new Size(65, 22);
            this.dzButton1.TabIndex = 35;
            this.dzButton1.Text = "취소";
            this.dzButton1.TextKey = "";
            this.dzButton1.UseVisualStyleBackColor = true;
            // 
            // BackupDialog
            // 
            this.AutoScaleDimensions = new SizeF(7f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(620, 260);
            this.CloseShow = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dzLabel1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "BackupDialog";
            this.Text = "BackupDialog";
            this.Title = "백업옵션";
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.dzLabel1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel_비즈니스버튼영역.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
