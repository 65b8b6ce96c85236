namespace FORM.SuperPlus.Browser.Controls
{
    partial class mTabController
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mTabController));
            this.tabMulti = new mTabMdiMulti();
            this.tabSingle = new mTabMdiSingle();
            this.SuspendLayout();
            // 
            // tabMulti
            // 
            this.tabMulti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMulti.Location = new System.Drawing.Point(508, 0);
            this.tabMulti.Name = "tabMulti";
            this.tabMulti.Size = new System.Drawing.Size(508, 645);
            this.tabMulti.TabIndex = 1;
            // 
            // tabSingle
            // 
            this.tabSingle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabSingle.CurForm = null;
            this.tabSingle.Location = new System.Drawing.Point(0, 0);
            this.tabSingle.Margin = new System.Windows.Forms.Padding(0);
            this.tabSingle.Multiple = false;
            this.tabSingle.Name = "tabSingle";
            this.tabSingle.Size = new System.Drawing.Size(508, 645);
            this.tabSingle.TabIndex = 2;
            // 
            // mTabController
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabSingle);
            this.Controls.Add(this.tabMulti);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "mTabController";
            this.Size = new System.Drawing.Size(1016, 645);
            this.ResumeLayout(false);

        }

        #endregion

        private mTabMdiMulti tabMulti;
        private mTabMdiSingle tabSingle;
    }
}
