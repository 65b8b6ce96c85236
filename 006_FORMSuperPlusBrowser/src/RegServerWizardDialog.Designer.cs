namespace FORM.SuperPlus.Browser
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Dialogs.RegServerWizard;

    public partial class RegServerWizardDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClose = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.btnPrev = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.btnNext = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();

            this.manualRegister = new FORM.SuperPlus.Browser.Dialogs.RegServerWizard.ManualRegister();
            this.selectRegisterMethod = new SelectRegisterMethod();
            this.autoSearch = new Dialogs.RegServerWizard.AutoSearch();

#pragma warning disable 612,618
            this.panel_비즈니스버튼영역.SuspendLayout();
#pragma warning restore 612,618
            this.SuspendLayout();

            // 
            // panel_비즈니스버튼영역
            //
#pragma warning disable 612,618
            this.panel_비즈니스버튼영역.Controls.Add(this.btnNext);
            this.panel_비즈니스버튼영역.Controls.Add(this.btnPrev);
            this.panel_비즈니스버튼영역.Controls.Add(this.btnClose);
#pragma warning restore 612,618
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 393);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(628, 41);

            //
            // btnClose
            // 
            this.btnClose.Focusable = false;
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Location = new System.Drawing.Point(538, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 22);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "취소";
            this.btnClose.TextKey = "";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnClose_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Enabled = false;
            this.btnPrev.Focusable = false;
            this.btnPrev.ForeColor = System.Drawing.Color.Black;
            this.btnPrev.Location = new System.Drawing.Point(366, 9);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(80, 22);
            this.btnPrev.TabIndex = 6;
            this.btnPrev.Text = "< 이전";
            this.btnPrev.TextKey = "";
            this.btnPrev.UseVisualStyleBackColor = false;
            this.btnPrev.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Focusable = false;
            this.btnNext.ForeColor = System.Drawing.Color.Black;
            this.btnNext.Location = new System.Drawing.Point(452, 9);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 22);
            this.btnNext.TabIndex = 7;
            this.btnNext.Text = "다음 >";
            this.btnNext.TextKey = "";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnNext_Click);
            // 
            // manualRegister
            // 
            this.manualRegister.BackColor = System.Drawing.Color.White;
            this.manualRegister.Location = new System.Drawing.Point(444, 107);
            this.manualRegister.Name = "manualRegister";
            this.manualRegister.Size = new System.Drawing.Size(176, 116);
            this.manualRegister.TabIndex = 3;
            // 
            // selectRegisterMethod
            // 
            this.selectRegisterMethod.BackColor = System.Drawing.Color.White;
            this.selectRegisterMethod.Location = new System.Drawing.Point(4, 30);
            this.selectRegisterMethod.Name = "selectRegisterMethod";
            this.selectRegisterMethod.Size = new System.Drawing.Size(624, 358);
            this.selectRegisterMethod.TabIndex = 2;
            // 
            // autoSearch
            // 
            this.autoSearch.BackColor = System.Drawing.Color.White;
            this.autoSearch.Location = new System.Drawing.Point(392, 180);
            this.autoSearch.Name = "autoSearch";
            this.autoSearch.Size = new System.Drawing.Size(194, 115);
            this.autoSearch.TabIndex = 4;
            // 
            // RegServerWizardDialog
            // 
            this.AutoCenterButtons = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 436);
            this.Controls.Add(this.autoSearch);
            this.Controls.Add(this.manualRegister);
            this.Controls.Add(this.selectRegisterMethod);
            this.Name = "RegServerWizardDialog";
            this.Text = "RegServerWizardDialog";
            this.Title = "서버 등록 마법사";
            this.Controls.SetChildIndex(this.selectRegisterMethod, 0);
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.manualRegister, 0);
            this.Controls.SetChildIndex(this.autoSearch, 0);
            this.panel_비즈니스버튼영역.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region 디자이너 필드

        private FORM.SuperPlus.Browser.Dialogs.RegServerWizard.SelectRegisterMethod selectRegisterMethod;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnClose;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnNext;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnPrev;
        private FORM.SuperPlus.Browser.Dialogs.RegServerWizard.ManualRegister manualRegister;
        private FORM.SuperPlus.Browser.Dialogs.RegServerWizard.AutoSearch autoSearch;

        #endregion
    }
}
