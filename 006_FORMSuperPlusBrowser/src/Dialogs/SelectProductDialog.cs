/*
 * Lets the user pick one of four products. Each product has a bit-flag code (1, 2, 4 or 8) stored
 * as a radio button's Tag. In auto mode, OnLoad enables only the radios whose bit is set in the
 * key-lock code, or in the workspace product code when KeyLockProduct is 0. The starting selection
 * comes from 가상제품코드, which reads a value kept in Repository. OK writes the checked radio's Tag
 * back through the same property, and Cancel leaves it untouched.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Framework.Windows.Interfaces;
using Melralia.BizOn.Windows.Forms;
using Melralia.Interface.Business;
using FORM.SuperPlus.Browser.Helper;

namespace FORM.SuperPlus.Browser.Dialogs
{
    public class SelectProductDialog : DzSpDialog
    {
        private Label label1;
        private Label label2;
        private GroupBox groupBox1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton dzSpRadioButton4;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton dzSpRadioButton3;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton dzSpRadioButton2;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton dzSpRadioButton1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnCancel;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnOK;
    
        /// <summary>
        /// Must be set before the dialog loads whenever KeyLockProduct is 0, because OnLoad and the
        /// 가상제품코드 getter then parse its 제품코드.
        /// </summary>
        public IWorkspaceContext _workspaceContext = null;
    
        /// <summary>
        /// A value of 0 means "use the workspace product code".
        /// </summary>
        private int _keyLockProduct = 0;
        private bool autoMode = false;

        public SelectProductDialog()
        {
            InitializeComponent();
        }

        public SelectProductDialog(bool isAutoMode)
            : this()
        {
            // Without auto mode, all four radios keep their designer state and none is disabled.
            autoMode = isAutoMode;
        }

        public int KeyLockProduct
        {
            get { return _keyLockProduct; }
            set { _keyLockProduct = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (autoMode)
            {
                // For example, checkProduct 5 (1 | 4) enables radios 1 and 3 and disables radios 2
                // and 4.
                int checkProduct = _keyLockProduct == 0 ? int.Parse(_workspaceContext.제품코드) : _keyLockProduct;

                if ((checkProduct & 1) == 1)
                    dzSpRadioButton1.Enabled = true;
                else
                    dzSpRadioButton1.Enabled = false;

                if ((checkProduct & 2) == 2)
                    dzSpRadioButton2.Enabled = true;
                else
                    dzSpRadioButton2.Enabled = false;

                if ((checkProduct & 4) == 4)
                    dzSpRadioButton3.Enabled = true;
                else
                    dzSpRadioButton3.Enabled = false;

                if ((checkProduct & 8) == 8)
                    dzSpRadioButton4.Enabled = true;
                else
                    dzSpRadioButton4.Enabled = false;
            }

            // All radios are cleared first, overriding the designer default on radio 1, so only
            // the stored code is checked. A value other than 1, 2, 4 or 8 leaves none checked.
            dzSpRadioButton1.Checked = false;
            dzSpRadioButton2.Checked = false;
            dzSpRadioButton3.Checked = false;
            dzSpRadioButton4.Checked = false;

            switch (가상제품코드)
            {
                case "1": dzSpRadioButton1.Checked = true; break;
                case "2": dzSpRadioButton2.Checked = true; break;
                case "4": dzSpRadioButton3.Checked = true; break;
                case "8": dzSpRadioButton4.Checked = true; break;
            }
        }

        /// <summary>
        /// Keeps its last value between reads, because the getter only overwrites it conditionally.
        /// </summary>
        private string b가상제품코드 = "1";

        public string 가상제품코드
        {
            get
            {
                // Bit 8 is applied before bit 4, so 4 wins when both are set: 12 gives "4". A
                // ProductInfo value in Repository overrides both. With only bits 1 or 2 and
                // nothing stored, the previous value, initially "1", is returned.
                int checkProduct = _keyLockProduct == 0 ? int.Parse(_workspaceContext.제품코드) : _keyLockProduct;

                if ((checkProduct & 8) == 8)
                    b가상제품코드 = "8";

                if ((checkProduct & 4) == 4)
                    b가상제품코드 = "4";

                if (Repository.IsExistPath("Melralia/Digital/Application/iPlus/MainBrowser"))
                {
                    if (Repository.IsExistItem("Melralia/Digital/Application/iPlus/MainBrowser", "ProductInfo"))
                    {
                        b가상제품코드 = Repository.GetItemValue("Melralia/Digital/Application/iPlus/MainBrowser", "ProductInfo");
                    }
                }

                return b가상제품코드;
            }
            set
            {
                // Creates the path and item when they are missing so that SetItemValue has
                // somewhere to write. Later reads then return this value.
                b가상제품코드 = value;
                if (!Repository.IsExistPath("Melralia/Digital/Application/iPlus/MainBrowser")) Repository.CreatePath("Melralia/Digital/Application/iPlus/MainBrowser");
                if (!Repository.IsExistItem("Melralia/Digital/Application/iPlus/MainBrowser", "ProductInfo"))
                {
                    Repository.CreateItem("Melralia/Digital/Application/iPlus/MainBrowser", "ProductInfo");
                }
                Repository.SetItemValue("Melralia/Digital/Application/iPlus/MainBrowser", "ProductInfo", b가상제품코드);
            }
        }

        private void btnOK_Click(object sender, DzMouseEventArgs e)
        {
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton check = null;
            // Takes the first checked radio in top-to-bottom order; its Tag holds "1", "2", "4" or
            // "8".
            if (dzSpRadioButton1.Checked) check = dzSpRadioButton1;
            else if (dzSpRadioButton2.Checked) check = dzSpRadioButton2;
            else if (dzSpRadioButton3.Checked) check = dzSpRadioButton3;
            else if (dzSpRadioButton4.Checked) check = dzSpRadioButton4;

            // Goes through the setter, which saves the choice to Repository before the dialog
            // closes.
            가상제품코드 = check.Tag.ToString();
                        
            DialogResult = DialogResult.OK;
            Close();	
        }

        private void btnCancel_Click(object sender, DzMouseEventArgs e)
        {
            // Nothing is written to Repository on cancel.
            DialogResult = DialogResult.Cancel;
            Close();	
        }

        #region Designer
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dzSpRadioButton1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzSpRadioButton2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzSpRadioButton3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzSpRadioButton4 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.btnOK = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.btnCancel = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.panel_비즈니스버튼영역.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Controls.Add(this.btnCancel);
            this.panel_비즈니스버튼영역.Controls.Add(this.btnOK);
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 311);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(346, 41);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(245, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "키락에 여러 제품 정보가 포함되어 있습니다.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(189, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "제품 정보를 선택하시기 바랍니다.";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dzSpRadioButton4);
            this.groupBox1.Controls.Add(this.dzSpRadioButton3);
            this.groupBox1.Controls.Add(this.dzSpRadioButton2);
            this.groupBox1.Controls.Add(this.dzSpRadioButton1);
            this.groupBox1.Location = new System.Drawing.Point(25, 112);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(301, 178);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "제품";
            // 
            // dzSpRadioButton1
            // 
            this.dzSpRadioButton1.Checked = true;
            this.dzSpRadioButton1.Location = new System.Drawing.Point(43, 42);
            this.dzSpRadioButton1.Name = "dzSpRadioButton1";
            this.dzSpRadioButton1.Size = new System.Drawing.Size(224, 22);
            this.dzSpRadioButton1.TabIndex = 0;
            this.dzSpRadioButton1.Tag = "1";
            this.dzSpRadioButton1.Text = "[01] Smart A Lite";
            this.dzSpRadioButton1.TextKey = "";
            this.dzSpRadioButton1.UseVisualStyleBackColor = true;
            // 
            // dzSpRadioButton2
            // 
            this.dzSpRadioButton2.Location = new System.Drawing.Point(43, 70);
            this.dzSpRadioButton2.Name = "dzSpRadioButton2";
            this.dzSpRadioButton2.Size = new System.Drawing.Size(224, 22);
            this.dzSpRadioButton2.TabIndex = 1;
            this.dzSpRadioButton2.Tag = "2";
            this.dzSpRadioButton2.Text = "[02] Smart A 성실납세";
            this.dzSpRadioButton2.TextKey = "";
            this.dzSpRadioButton2.UseVisualStyleBackColor = true;
            // 
            // dzSpRadioButton3
            // 
            this.dzSpRadioButton3.Location = new System.Drawing.Point(43, 98);
            this.dzSpRadioButton3.Name = "dzSpRadioButton3";
            this.dzSpRadioButton3.Size = new System.Drawing.Size(224, 22);
            this.dzSpRadioButton3.TabIndex = 2;
            this.dzSpRadioButton3.Tag = "4";
            this.dzSpRadioButton3.Text = "[04] Smart A 세무사무소용";
            this.dzSpRadioButton3.TextKey = "";
            this.dzSpRadioButton3.UseVisualStyleBackColor = true;
            // 
            // dzSpRadioButton4
            // 
            this.dzSpRadioButton4.Location = new System.Drawing.Point(43, 126);
            this.dzSpRadioButton4.Name = "dzSpRadioButton4";
            this.dzSpRadioButton4.Size = new System.Drawing.Size(224, 22);
            this.dzSpRadioButton4.TabIndex = 3;
            this.dzSpRadioButton4.Tag = "8";
            this.dzSpRadioButton4.Text = "[08] Smart A 일반기업용";
            this.dzSpRadioButton4.TextKey = "";
            this.dzSpRadioButton4.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Focusable = false;
            this.btnOK.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Location = new System.Drawing.Point(73, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 22);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "확인";
            this.btnOK.TextKey = "";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Focusable = false;
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(176, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 22);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "취소";
            this.btnCancel.TextKey = "";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnCancel_Click);
            // 
            // SelectProductDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 354);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "SelectProductDialog";
            this.Text = "SelectProductDialog";
            this.Title = "제품 선택";
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.panel_비즈니스버튼영역.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
