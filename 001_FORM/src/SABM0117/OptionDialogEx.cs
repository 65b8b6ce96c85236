/*
 * Lets the user pick a carry-over scope from three radio buttons and hands it back through
 * OptionValue and OptionString. The caller reads those properties once the dialog closes with OK.
 * On Cancel they keep the value passed to the constructor and an empty string. A key-up of Tab
 * runs the same handler as the OK button, and a key-up of Escape runs the Cancel handler.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Melralia.Framework.Windows.Interfaces;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.UI.UIElements;
using EAF.Interface;

namespace FORM.SABM0117
{
    /// <summary>
    /// 이월 범위 옵션 지정 다이얼로그
    /// </summary>
    public class OptionDialogEx : DzSpDialog
    {
        /// <summary>
        /// Win32 message id for a key release. ProcessKeyPreview reacts to this message alone, so
        /// holding a key down fires nothing until it is released.
        /// </summary>
        private const int WM_KEYUP = 0x0101;

        private DzSpButton btnClose;
        private DzSpButton btnOk;
        private RadioButton op3;
        private RadioButton op2;
        private RadioButton op1;
        private PictureBox pictureBox1;
        private Label label1;
        private Label label2;

        public int OptionValue
        {
            get { return _optionValue; }
            set { _optionValue = value; }
        }

        public string OptionString
        {
            get { return _optionString; }
            set { _optionString = value; }
        }

        private OptionType _type = default(OptionType);
        private int _optionValue = 0;
        private string _optionString = string.Empty;
        private IContainer components = null;

        public OptionDialogEx(OptionType optionType, int value)
        {
            _type = optionType;
            _optionValue = value;
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the focused control handles the message, so Tab and Escape work whichever
        /// radio button has focus. The message is still passed to the base afterwards.
        /// </summary>
        protected override bool ProcessKeyPreview(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == WM_KEYUP)
            {
                if ((int)m.WParam == (int)Keys.Tab)
                {
                    btnOk_Click(null, null);
                }
                else if ((int)m.WParam == (int)Keys.Escape)
                {
                    btnClose_Click(null, null);
                }
            }

            return base.ProcessKeyPreview(ref m);
        }

        /// <summary>
        /// Maps the checked radio button to a code and a label: op1 gives 1, op2 gives 2, and any
        /// other state (op3) gives 8. It never reads sender or e, which is why ProcessKeyPreview
        /// can pass null for both.
        /// </summary>
        private void btnOk_Click(object sender, DzMouseEventArgs e)
        {
            if (op1.Checked)
            {
                OptionValue = 1;
                OptionString = "전체";
            }
            else if (op2.Checked)
            {
                OptionValue = 2;
                OptionString = "사용여(A)";
            }
            else
            {
                OptionValue = 8;
                OptionString = "사용여(B)";
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnClose_Click(object sender, DzMouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OptionDialogEx));
            this.btnClose = new DzSpButton();
            this.btnOk = new DzSpButton();
            this.op3 = new RadioButton();
            this.op2 = new RadioButton();
            this.op1 = new RadioButton();
            this.pictureBox1 = new PictureBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.panel_비즈니스버튼영역.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Controls.Add(this.btnOk);
            this.panel_비즈니스버튼영역.Controls.Add(this.btnClose);
            this.panel_비즈니스버튼영역.Location = new Point(2, 247);
            this.panel_비즈니스버튼영역.Size = new Size(570, 41);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Focusable = false;
            this.btnClose.ForeColor = Color.Black;
            this.btnClose.Location = new Point(288, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(72, 22);
            this.btnClose.TabIndex = 19;
            this.btnClose.Text = "취소(Esc)";
            this.btnClose.TextKey = "";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new DzMouseEventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.Transparent;
            this.btnOk.Focusable = false;
            this.btnOk.ForeColor = Color.Black;
            this.btnOk.Location = new Point(213, 9);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(72, 22);
            this.btnOk.TabIndex = 18;
            this.btnOk.Text = "확인(Tab)";
            this.btnOk.TextKey = "";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new DzMouseEventHandler(this.btnOk_Click);
            // 
            // op3
            // 
            this.op3.AutoSize = true;
            this.op3.Location = new Point(103, 189);
            this.op3.Name = "op3";
            this.op3.Size = new Size(391, 16);
            this.op3.TabIndex = 16;
            this.op3.Text = "사용여(B) - 청구종료일 구분없이 사용여인 데이터를 이월 시킵니다.";
            this.op3.UseVisualStyleBackColor = true;
            // 
            // op2
            // 
            this.op2.AutoSize = true;
            this.op2.Location = new Point(103, 156);
            this.op2.Name = "op2";
            this.op2.Size = new Size(447, 16);
            this.op2.TabIndex = 15;
            this.op2.Text = "사용여(A) - 차기의 청구종료일이 남아 있는 사용여인 데이터만 이월 시킵니다.";
            this.op2.UseVisualStyleBackColor = true;
            // 
            // op1
            // 
            this.op1.AutoSize = true;
            this.op1.Checked = true;
            this.op1.Location = new Point(103, 124);
            this.op1.Name = "op1";
            this.op1.Size = new Size(221, 16);
            this.op1.TabIndex = 14;
            this.op1.TabStop = true;
            this.op1.Text = "전체 (모든 데이터를 이월 시킵니다.)";
            this.op1.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(40, 49);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(16, 16);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Gray;
            this.label1.Location = new Point(70, 51);
            this.label1.Name = "label1";
            this.label1.Size = new Size(261, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "이월할 범위를 아래 항목 중에서 선택 하십시오.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(70, 87);
            this.label2.Name = "label2";
            this.label2.Size = new Size(233, 12);
            this.label2.TabIndex = 20;
            this.label2.Text = "※ 사용 여부에 따른 청구종료일 체크 여부";
            // 
            // OptionDialogEx
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(574, 290);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.op3);
            this.Controls.Add(this.op2);
            this.Controls.Add(this.op1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Name = "OptionDialogEx";
            this.Text = "OptionDialogEx";
            this.Title = "옵션 지정";
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.op1, 0);
            this.Controls.SetChildIndex(this.op2, 0);
            this.Controls.SetChildIndex(this.op3, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.panel_비즈니스버튼영역.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
