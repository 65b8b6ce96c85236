/*
 * Shows a small modal choice dialog whose radio buttons, captions and layout depend on the
 * OptionType passed to the constructor. It turns the chosen button into a numeric OptionValue and
 * a caption OptionString for the caller. The constructor stores the type and an incoming value,
 * and the Load handler then hides or moves buttons and checks the one that matches that value.
 * Confirming with the OK button or the Tab key maps the checked button to a code for the type and
 * closes with DialogResult.OK. The close button or Escape closes with Cancel and leaves both
 * properties unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EAF.Interface;

namespace FORM.SABM0117
{
    public class OptionDialog : Melralia.Fuzzy.Windows.UI.Forms.DzSpDialog
    {
        private Label label1;
        private PictureBox pictureBox1;
        /// <summary>
        /// op1 to op4 all have the form as parent, so WinForms treats them as one group and
        /// checking one clears the others. Which ones are shown, and their captions, are set per
        /// type in OptionDialog_Load.
        /// </summary>
        private RadioButton op1;
        private RadioButton op2;
        private RadioButton op4;
        private RadioButton op3;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnOk;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnClose;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// op1 starts checked here, but OptionDialog_Load replaces the positions, visibility,
        /// captions and checked button once the type is known.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionDialog));
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.op1 = new System.Windows.Forms.RadioButton();
            this.op2 = new System.Windows.Forms.RadioButton();
            this.op4 = new System.Windows.Forms.RadioButton();
            this.op3 = new System.Windows.Forms.RadioButton();
            this.btnOk = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.btnClose = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.panel_비즈니스버튼영역.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Controls.Add(this.btnClose);
            this.panel_비즈니스버튼영역.Controls.Add(this.btnOk);
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 110);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(377, 41);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(53, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(261, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "이월할 범위를 아래 항목 중에서 선택 하십시오.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(23, 37);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // op1
            // 
            this.op1.AutoSize = true;
            this.op1.Checked = true;
            this.op1.Location = new System.Drawing.Point(58, 73);
            this.op1.Name = "op1";
            this.op1.Size = new System.Drawing.Size(47, 16);
            this.op1.TabIndex = 6;
            this.op1.TabStop = true;
            this.op1.Text = "전체";
            this.op1.UseVisualStyleBackColor = true;
            // 
            // op2
            // 
            this.op2.AutoSize = true;
            this.op2.Location = new System.Drawing.Point(128, 73);
            this.op2.Name = "op2";
            this.op2.Size = new System.Drawing.Size(59, 16);
            this.op2.TabIndex = 7;
            this.op2.Text = "사용여";
            this.op2.UseVisualStyleBackColor = true;
            // 
            // op4
            // 
            this.op4.AutoSize = true;
            this.op4.Location = new System.Drawing.Point(292, 73);
            this.op4.Name = "op4";
            this.op4.Size = new System.Drawing.Size(47, 16);
            this.op4.TabIndex = 9;
            this.op4.Text = "보류";
            this.op4.UseVisualStyleBackColor = true;
            // 
            // op3
            // 
            this.op3.AutoSize = true;
            this.op3.Location = new System.Drawing.Point(210, 73);
            this.op3.Name = "op3";
            this.op3.Size = new System.Drawing.Size(59, 16);
            this.op3.TabIndex = 8;
            this.op3.Text = "사용부";
            this.op3.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.Focusable = false;
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            this.btnOk.GuideKey = null;
            this.btnOk.Location = new System.Drawing.Point(112, 9);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 22);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "확인(Tab)";
            this.btnOk.TextKey = "";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Focusable = false;
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.GuideKey = null;
            this.btnClose.Location = new System.Drawing.Point(190, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 22);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "취소(Esc)";
            this.btnClose.TextKey = "";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnClose_Click);
            // 
            // OptionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 153);
            this.Controls.Add(this.op4);
            this.Controls.Add(this.op3);
            this.Controls.Add(this.op2);
            this.Controls.Add(this.op1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Name = "OptionDialog";
            this.Text = "OptionDialog";
            this.Title = "옵션 지정";
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.op1, 0);
            this.Controls.SetChildIndex(this.op2, 0);
            this.Controls.SetChildIndex(this.op3, 0);
            this.Controls.SetChildIndex(this.op4, 0);
            this.Load += new System.EventHandler(this.OptionDialog_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OptionDialog_KeyUp);
            this.panel_비즈니스버튼영역.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Picks the captions, layout and value mapping. It is set once in the constructor and read
        /// by both the Load handler and the OK handler.
        /// </summary>
        OptionType _type = default(OptionType);

        /// <summary>
        /// Holds the constructor's value until OK is confirmed, so after Cancel it still equals
        /// what the caller passed in.
        /// </summary>
        public int OptionValue
        {
            get { return _optionValue; }
            set { _optionValue = value; }
        }
        int _optionValue = 0;

        /// <summary>
        /// Stays empty unless OK runs one of the five type branches.
        /// </summary>
        public string OptionString
        {
            get { return _optionString; }
            set { _optionString = value; }
        }
        string _optionString = string.Empty;

        /// <summary>
        /// Both fields are set before InitializeComponent and are read later by the Load handler,
        /// so value should be a code from the same type's mapping; for example, 4 with UseYn
        /// preselects op2.
        /// </summary>
        public OptionDialog(OptionType optionType, int value)
        {
            _type = optionType;
            _optionValue = value;

            InitializeComponent();
        }

        private void btnClose_Click(Object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Sees keys before the focused control does: 0x0100 is WM_KEYDOWN, 9 is the Tab
        /// virtual-key code and 27 is Escape, matching the (Tab) and (Esc) button captions.
        /// </summary>
        protected override bool ProcessKeyPreview(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == 0x0100)
            {
                if ((int)m.WParam == 9)
                {
                    // Passes null sender and args, which btnOk_Click does not read.
                    btnOk_Click(null, null);
                }
                else if ((int)m.WParam == 27)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
            // The base call still runs after either key has closed the dialog.
            return base.ProcessKeyPreview(ref m);
        }

        /// <summary>
        /// Maps the checked button to a per-type code: FixedAssetTag and TagCarryover give 1 or 7,
        /// UseAll gives 1/2/3, UseYn gives 1/4/5 and Work gives 1/4/5/6. The last branch of each
        /// type catches every remaining case; for example, UseYn with op3 checked gives 5.
        /// </summary>
        private void btnOk_Click(Object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            switch (_type)
            {
                case EAF.Interface.OptionType.FixedAssetTag:
                    if (op1.Checked)
                    {
                        OptionValue = 1;
                        OptionString = op1.Text;
                    }
                    else
                    {
                        OptionValue = 7;
                        OptionString = op2.Text;
                    }
                    break;
                case EAF.Interface.OptionType.TagCarryover:
                    if (op1.Checked)
                    {
                        OptionValue = 1;
                        OptionString = op1.Text;
                    }
                    else
                    {
                        // Unlike the other branches, the string here is a fixed literal, not
                        // op2.Text.
                        OptionValue = 7;
                        OptionString = "계약 부";
                    }
                    break;
                case OptionType.UseAll:
                    if (op1.Checked)
                    {
                        OptionValue = 1;
                        OptionString = op1.Text;
                    }
                    else if (op2.Checked)
                    {
                        OptionValue = 2;
                        OptionString = op2.Text;
                    }
                    else
                    {
                        OptionValue = 3;
                        OptionString = op3.Text;
                    }
                    break;
                case OptionType.UseYn:
                    if (op1.Checked)
                    {
                        OptionValue = 1;
                        OptionString = op1.Text;
                    }
                    else if (op2.Checked)
                    {
                        OptionValue = 4;
                        OptionString = op2.Text;
                    }
                    else
                    {
                        OptionValue = 5;
                        OptionString = op3.Text;
                    }
                    break;
                case OptionType.Work:
                    if (op1.Checked)
                    {
                        OptionValue = 1;
                        OptionString = op1.Text;
                    }
                    else if (op2.Checked)
                    {
                        OptionValue = 4;
                        OptionString = op2.Text;
                    }
                    else if (op3.Checked)
                    {
                        OptionValue = 5;
                        OptionString = op3.Text;
                    }
                    else
                    {
                        OptionValue = 6;
                        OptionString = op4.Text;
                    }
                    break;
            }

            // Reached for every type. A type outside the five cases still closes with OK, leaving
            // OptionValue at the constructor value and OptionString empty.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The first switch positions and hides buttons. The second sets their captions and checks
        /// the button that matches the incoming code.
        /// </summary>
        private void OptionDialog_Load(object sender, EventArgs e)
        {
            // Base x positions of the four columns. Three-button types shift right by 33 (58 to
            // 91, 128 to 161, 210 to 243), and two-button types move op1 to 103 and op2 to 214.
            int sp1 = 58, sp2 = 128, sp3 = 210, sp4 = 290;
            switch (_type)
            {
                case EAF.Interface.OptionType.UseAll:
                case EAF.Interface.OptionType.UseYn:
                    op1.Location = new System.Drawing.Point(sp1 + 33, op1.Location.Y);
                    op2.Location = new System.Drawing.Point(sp2 + 33, op2.Location.Y);
                    op3.Location = new System.Drawing.Point(sp3 + 33, op3.Location.Y);
                    op4.Visible = false;
                    break;
                case EAF.Interface.OptionType.Work:
                    op1.Location = new System.Drawing.Point(sp1, op1.Location.Y);
                    op2.Location = new System.Drawing.Point(sp2, op2.Location.Y);
                    op3.Location = new System.Drawing.Point(sp3, op3.Location.Y);
                    op4.Location = new System.Drawing.Point(sp4, op4.Location.Y);
                    op4.Visible = true;
                    break;
                case EAF.Interface.OptionType.FixedAssetTag:
                case EAF.Interface.OptionType.TagCarryover:
                    op1.Location = new System.Drawing.Point(sp1 + 45, op1.Location.Y);
                    op2.Location = new System.Drawing.Point(sp2 + 86, op2.Location.Y);
                    // With op3 and op4 hidden, the OK handler's else branch can only mean op2 for
                    // these types.
                    op3.Visible = false;
                    op4.Visible = false;
                    break;
            }

            switch (_type)
            {
                case EAF.Interface.OptionType.FixedAssetTag:
                    op1.Text = "전체";
                    op2.Text = "이월 여";
                    // Any value other than 1, including the 7 that OK produces, checks op2, so
                    // passing back the previous OptionValue restores the previous choice.
                    if (_optionValue == 1) op1.Checked = true; else op2.Checked = true;
                    break;
                case EAF.Interface.OptionType.TagCarryover:
                    op1.Text = "전체";
                    op2.Text = "계약종료 부";
                    if (_optionValue == 1) op1.Checked = true; else op2.Checked = true;
                    break;
                case OptionType.UseAll:
                    op1.Text = "전체";
                    op2.Text = "사용여";
                    op3.Text = "사용부";
                    if (_optionValue == 1) op1.Checked = true;
                    else if (_optionValue == 2) op2.Checked = true;
                    else op3.Checked = true;
                    break;
                case OptionType.UseYn:
                    op1.Text = "전체";
                    op2.Text = "진행";
                    op3.Text = "완료";
                    // Values other than 1 and 4 fall to op3, so an unlisted code such as 0
                    // preselects the last option.
                    if (_optionValue == 1) op1.Checked = true;
                    else if (_optionValue == 4) op2.Checked = true;
                    else op3.Checked = true;
                    break;
                case OptionType.Work:
                    op1.Text = "전체";
                    op2.Text = "진행";
                    op3.Text = "완료";
                    op4.Text = "보류";
                    // Same pattern with op4 as the last branch: 6 or any unlisted code selects it.
                    if (_optionValue == 1) op1.Checked = true;
                    else if (_optionValue == 4) op2.Checked = true;
                    else if (_optionValue == 5) op3.Checked = true;
                    else op4.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Sets Cancel and closes on Escape key-up. ProcessKeyPreview already handles the key-down
        /// for the same key.
        /// </summary>
        private void OptionDialog_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }
    }
}
