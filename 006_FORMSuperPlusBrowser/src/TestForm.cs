/*
 * Test window that hosts a MetroTools panel, two four-state text buttons and a button that
 * switches the panel's product type. InitializeComponent builds and places every control. Each
 * click of button1 flips the tt flag, assigns the matching MetroTools.ProductType to PType, and
 * then runs form validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FORM.SuperPlus.Browser.Login;


namespace FORM.SuperPlus.Browser
{
    public  class TestForm : Form
    {
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 루트ToolStripMenuItem;
        private ToolStripMenuItem 안녕하ToolStripMenuItem;
        private ToolStripMenuItem ㅋㅋㅋToolStripMenuItem;
        private Melralia.BizOn.Windows.Forms.FourStateTextButton fourStateTextButton1;
        private Melralia.BizOn.Windows.Forms.FourStateTextButton fourStateTextButton2;

          /// <summary>
          /// True means the last click set KCCI_EDU; it starts false, so the first click picks
          /// KCCI_EDU.
          /// </summary>
          bool tt = false;
        private FORM.SuperPlus.Browser.Login.MetroTools metroTools1;
        private System.Windows.Forms.Button button1;

         private System.ComponentModel.IContainer components = null;
        public TestForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Alternates PType on every click: the first click sets KCCI_EDU, the second CPA_EDU, the
        /// third KCCI_EDU again, and so on.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            
            if (tt)
            {
                

                metroTools1.PType = MetroTools.ProductType.CPA_EDU;
                tt = false;

            }
            else
            {
                


                metroTools1.PType = MetroTools.ProductType.KCCI_EDU;
                tt = true;
            }

            // Raises validation for the control losing focus once PType has been reassigned.
            this.Validate();
            
        }



 
        /// <summary>
        /// The components container owns the context menu strip, so it is released only on an
        /// explicit Dispose and not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.루트ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.안녕하ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ㅋㅋㅋToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fourStateTextButton1 = new Melralia.BizOn.Windows.Forms.FourStateTextButton();
            this.fourStateTextButton2 = new Melralia.BizOn.Windows.Forms.FourStateTextButton();
            this.metroTools1 = new FORM.SuperPlus.Browser.Login.MetroTools();
            this.button1 = new System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.루트ToolStripMenuItem,
            this.ㅋㅋㅋToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(111, 48);
            // 
            // 루트ToolStripMenuItem
            // 
            this.루트ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.안녕하ToolStripMenuItem});
            this.루트ToolStripMenuItem.Name = "루트ToolStripMenuItem";
            this.루트ToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.루트ToolStripMenuItem.Text = "루트";
            // 
            // 안녕하ToolStripMenuItem
            // 
            this.안녕하ToolStripMenuItem.Name = "안녕하ToolStripMenuItem";
            this.안녕하ToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.안녕하ToolStripMenuItem.Text = "안녕하";
            // 
            // ㅋㅋㅋToolStripMenuItem
            // 
            this.ㅋㅋㅋToolStripMenuItem.Name = "ㅋㅋㅋToolStripMenuItem";
            this.ㅋㅋㅋToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.ㅋㅋㅋToolStripMenuItem.Text = "ㅋㅋㅋ";
            // 
            // fourStateTextButton1
            // 
            this.fourStateTextButton1.BackColor = System.Drawing.Color.Transparent;
            this.fourStateTextButton1.ClickCenterImage = null;
            this.fourStateTextButton1.ClickLeftImage = null;
            this.fourStateTextButton1.ClickRightImage = null;
            this.fourStateTextButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.fourStateTextButton1.DisableCenterImage = null;
            this.fourStateTextButton1.DisableLeftImage = null;
            this.fourStateTextButton1.DisableRightImage = null;
            this.fourStateTextButton1.HoverCenterImage = null;
            this.fourStateTextButton1.HoverLeftImage = null;
            this.fourStateTextButton1.HoverRightImage = null;
            this.fourStateTextButton1.Location = new System.Drawing.Point(80, 143);
            this.fourStateTextButton1.Name = "fourStateTextButton1";
            this.fourStateTextButton1.NormalCenterImage = null;
            this.fourStateTextButton1.NormalLeftImage = null;
            this.fourStateTextButton1.NormalRightImage = null;
            this.fourStateTextButton1.Size = new System.Drawing.Size(240, 23);
            this.fourStateTextButton1.TabIndex = 1;
            this.fourStateTextButton1.Text = "1기 2012.01.01-2012.12.31 (2012년도)";
            this.fourStateTextButton1.ToolTip = "";
            // 
            // fourStateTextButton2
            // 
            this.fourStateTextButton2.BackColor = System.Drawing.Color.Transparent;
            this.fourStateTextButton2.ClickCenterImage = null;
            this.fourStateTextButton2.ClickLeftImage = null;
            this.fourStateTextButton2.ClickRightImage = null;
            this.fourStateTextButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.fourStateTextButton2.DisableCenterImage = null;
            this.fourStateTextButton2.DisableLeftImage = null;
            this.fourStateTextButton2.DisableRightImage = null;
            this.fourStateTextButton2.HoverCenterImage = null;
            this.fourStateTextButton2.HoverLeftImage = null;
            this.fourStateTextButton2.HoverRightImage = null;
            this.fourStateTextButton2.Location = new System.Drawing.Point(58, 172);
            this.fourStateTextButton2.Name = "fourStateTextButton2";
            this.fourStateTextButton2.NormalCenterImage = null;
            this.fourStateTextButton2.NormalLeftImage = null;
            this.fourStateTextButton2.NormalRightImage = null;
            this.fourStateTextButton2.Size = new System.Drawing.Size(279, 29);
            this.fourStateTextButton2.TabIndex = 2;
            this.fourStateTextButton2.Text = "안녕하세요홍길동입니다감사합니다영러러러";
            this.fourStateTextButton2.ToolTip = "";
            // 
            // metroTools1
            // 
            this.metroTools1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.metroTools1.Location = new System.Drawing.Point(9, 9);
            this.metroTools1.Margin = new System.Windows.Forms.Padding(0);
            this.metroTools1.Name = "metroTools1";
            this.metroTools1.Size = new System.Drawing.Size(880, 540);
            this.metroTools1.TabIndex = 3;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(936, 137);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 47);
            this.button1.TabIndex = 4;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // TestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1041, 575);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.fourStateTextButton1);
            this.Controls.Add(this.fourStateTextButton2);
            this.Controls.Add(this.metroTools1);
            this.Name = "TestForm";
            this.Text = "TestForm";
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
