namespace FORM.SADM0107
{
    partial class DzFundCheckControl_NEW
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DzFundCheckControl_NEW));
            this._flex1 = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.corTreeView1 = new Melralia.Fuzzy.Cor.Controls.CorTreeView();
            this.dzTabControlEx1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTabControlEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbSelectCancel = new System.Windows.Forms.PictureBox();
            this.pbSelectAll = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this._flex2 = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pbSelectCancel2 = new System.Windows.Forms.PictureBox();
            this.pbSelectAll2 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.corTreeView2 = new Melralia.Fuzzy.Cor.Controls.CorTreeView();
            this.imgListCheckMenu = new System.Windows.Forms.ImageList(this.components);
            this.flexGrid1 = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.flexGrid2 = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.dzTextPanel1 = new global::FORM.SADM0107.Controls.DzTextPanel_NEW();
            ((System.ComponentModel.ISupportInitialize)(this._flex1)).BeginInit();
            this.dzTabControlEx1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex2)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectCancel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectAll2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flexGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flexGrid2)).BeginInit();
            this.SuspendLayout();
            // 
            // _flex1
            // 
            this._flex1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._flex1.BackColor = System.Drawing.Color.White;
            this._flex1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._flex1.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this._flex1.GuideKey = null;
            this._flex1.HScrollVisiable = true;
            this._flex1.Location = new System.Drawing.Point(210, 2);
            this._flex1.Margin = new System.Windows.Forms.Padding(0);
            this._flex1.Name = "_flex1";
            this._flex1.ScrollTipFormat = "{0} / {1}";
            this._flex1.Size = new System.Drawing.Size(516, 465);
            this._flex1.TabIndex = 1;
            this._flex1.TabStop = false;
            this._flex1.VScrollVisiable = true;
            // 
            // corTreeView1
            // 
            this.corTreeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.corTreeView1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.corTreeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.corTreeView1.CheckBoxes = true;
            this.corTreeView1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.corTreeView1.Location = new System.Drawing.Point(0, 25);
            this.corTreeView1.Margin = new System.Windows.Forms.Padding(5);
            this.corTreeView1.Name = "corTreeView1";
            this.corTreeView1.Size = new System.Drawing.Size(197, 437);
            this.corTreeView1.TabIndex = 2;
            this.corTreeView1.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.corTreeView_BeforeCheck);
            this.corTreeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.corTreeView_AfterCheck);
            this.corTreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.corTreeView_AfterSelect);
            this.corTreeView1.Enter += new System.EventHandler(this.corTreeView_Enter);
            // 
            // dzTabControlEx1
            // 
            this.dzTabControlEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dzTabControlEx1.BackColorEx = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(228)))));
            this.dzTabControlEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(202)))), ((int)(((byte)(202)))));
            this.dzTabControlEx1.Controls.Add(this.tabPage1);
            this.dzTabControlEx1.Controls.Add(this.tabPage2);
            this.dzTabControlEx1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.dzTabControlEx1.GuideKey = null;
            this.dzTabControlEx1.ItemSize = new System.Drawing.Size(96, 25);
            this.dzTabControlEx1.Location = new System.Drawing.Point(-4, 0);
            this.dzTabControlEx1.Margin = new System.Windows.Forms.Padding(0);
            this.dzTabControlEx1.Name = "dzTabControlEx1";
            this.dzTabControlEx1.Size = new System.Drawing.Size(734, 500);
            this.dzTabControlEx1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.dzTabControlEx1.TabButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.SpTabButtonStyle.Default;
            this.dzTabControlEx1.TabIndex = 4;
            this.dzTabControlEx1.SelectedIndexChanged += new System.EventHandler(this.dzTabControlEx1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this._flex1);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(726, 467);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "검색내용";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pbSelectCancel);
            this.panel1.Controls.Add(this.pbSelectAll);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.corTreeView1);
            this.panel1.ForeColor = System.Drawing.Color.Transparent;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 465);
            this.panel1.TabIndex = 7;
            // 
            // pbSelectCancel
            // 
            this.pbSelectCancel.Image = global::Form.SADM0107.Properties.Resources.btn_canselect;
            this.pbSelectCancel.Location = new System.Drawing.Point(133, 2);
            this.pbSelectCancel.Name = "pbSelectCancel";
            this.pbSelectCancel.Size = new System.Drawing.Size(61, 20);
            this.pbSelectCancel.TabIndex = 8;
            this.pbSelectCancel.TabStop = false;
            this.pbSelectCancel.Visible = false;
            this.pbSelectCancel.Click += new System.EventHandler(this.pbSelectCancel_Click);
            // 
            // pbSelectAll
            // 
            this.pbSelectAll.Image = global::Form.SADM0107.Properties.Resources.btn_allselect;
            this.pbSelectAll.Location = new System.Drawing.Point(133, 2);
            this.pbSelectAll.Name = "pbSelectAll";
            this.pbSelectAll.Size = new System.Drawing.Size(61, 20);
            this.pbSelectAll.TabIndex = 7;
            this.pbSelectAll.TabStop = false;
            this.pbSelectAll.Click += new System.EventHandler(this.pbSelectAll_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::Form.SADM0107.Properties.Resources.DATA_0001;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(197, 25);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this._flex2);
            this.tabPage2.Controls.Add(this.panel4);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(726, 467);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "복구내용";
            // 
            // _flex2
            // 
            this._flex2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._flex2.BackColor = System.Drawing.Color.White;
            this._flex2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._flex2.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this._flex2.GuideKey = null;
            this._flex2.HScrollVisiable = true;
            this._flex2.Location = new System.Drawing.Point(210, 2);
            this._flex2.Margin = new System.Windows.Forms.Padding(0);
            this._flex2.Name = "_flex2";
            this._flex2.ScrollTipFormat = "{0} / {1}";
            this._flex2.Size = new System.Drawing.Size(516, 465);
            this._flex2.TabIndex = 9;
            this._flex2.TabStop = false;
            this._flex2.VScrollVisiable = true;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pbSelectCancel2);
            this.panel4.Controls.Add(this.pbSelectAll2);
            this.panel4.Controls.Add(this.pictureBox10);
            this.panel4.Controls.Add(this.corTreeView2);
            this.panel4.ForeColor = System.Drawing.Color.Transparent;
            this.panel4.Location = new System.Drawing.Point(0, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(200, 465);
            this.panel4.TabIndex = 8;
            // 
            // pbSelectCancel2
            // 
            this.pbSelectCancel2.Image = ((System.Drawing.Image)(resources.GetObject("pbSelectCancel2.Image")));
            this.pbSelectCancel2.Location = new System.Drawing.Point(133, 2);
            this.pbSelectCancel2.Name = "pbSelectCancel2";
            this.pbSelectCancel2.Size = new System.Drawing.Size(61, 20);
            this.pbSelectCancel2.TabIndex = 8;
            this.pbSelectCancel2.TabStop = false;
            this.pbSelectCancel2.Visible = false;
            this.pbSelectCancel2.Click += new System.EventHandler(this.pbSelectCancel2_Click);
            // 
            // pbSelectAll2
            // 
            this.pbSelectAll2.Image = ((System.Drawing.Image)(resources.GetObject("pbSelectAll2.Image")));
            this.pbSelectAll2.Location = new System.Drawing.Point(133, 2);
            this.pbSelectAll2.Name = "pbSelectAll2";
            this.pbSelectAll2.Size = new System.Drawing.Size(61, 20);
            this.pbSelectAll2.TabIndex = 7;
            this.pbSelectAll2.TabStop = false;
            this.pbSelectAll2.Click += new System.EventHandler(this.pbSelectAll2_Click);
            // 
            // pictureBox10
            // 
            this.pictureBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox10.Image = global::Form.SADM0107.Properties.Resources.DATA_0001;
            this.pictureBox10.Location = new System.Drawing.Point(0, 0);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(197, 25);
            this.pictureBox10.TabIndex = 6;
            this.pictureBox10.TabStop = false;
            // 
            // corTreeView2
            // 
            this.corTreeView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.corTreeView2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.corTreeView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.corTreeView2.CheckBoxes = true;
            this.corTreeView2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.corTreeView2.Location = new System.Drawing.Point(0, 25);
            this.corTreeView2.Margin = new System.Windows.Forms.Padding(5);
            this.corTreeView2.Name = "corTreeView2";
            this.corTreeView2.Size = new System.Drawing.Size(197, 438);
            this.corTreeView2.TabIndex = 2;
            this.corTreeView2.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.corTreeView_BeforeCheck);
            this.corTreeView2.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.corTreeView_AfterCheck);
            this.corTreeView2.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.corTreeView_AfterSelect);
            this.corTreeView2.Enter += new System.EventHandler(this.corTreeView_Enter);
            // 
            // imgListCheckMenu
            // 
            this.imgListCheckMenu.Images.AddRange(new System.Drawing.Image[] { global::Form.SADM0107.Properties.Resources.DATA_0002, global::Form.SADM0107.Properties.Resources.DATA_0003 });
            this.imgListCheckMenu.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListCheckMenu.Images.SetKeyName(0, "DATA_0002.png");
            this.imgListCheckMenu.Images.SetKeyName(1, "DATA_0003.png");
            // 
            // flexGrid1
            // 
            this.flexGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flexGrid1.BackColor = System.Drawing.Color.White;
            this.flexGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.flexGrid1.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.flexGrid1.GuideKey = null;
            this.flexGrid1.HScrollVisiable = true;
            this.flexGrid1.Location = new System.Drawing.Point(210, 3);
            this.flexGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.flexGrid1.Name = "flexGrid1";
            this.flexGrid1.ScrollTipFormat = "{0} / {1}";
            this.flexGrid1.Size = new System.Drawing.Size(559, 331);
            this.flexGrid1.TabIndex = 1;
            this.flexGrid1.TabStop = false;
            this.flexGrid1.VScrollVisiable = true;
            // 
            // flexGrid2
            // 
            this.flexGrid2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flexGrid2.BackColor = System.Drawing.Color.White;
            this.flexGrid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.flexGrid2.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.flexGrid2.GuideKey = null;
            this.flexGrid2.HScrollVisiable = true;
            this.flexGrid2.Location = new System.Drawing.Point(210, 3);
            this.flexGrid2.Margin = new System.Windows.Forms.Padding(0);
            this.flexGrid2.Name = "flexGrid2";
            this.flexGrid2.ScrollTipFormat = "{0} / {1}";
            this.flexGrid2.Size = new System.Drawing.Size(559, 331);
            this.flexGrid2.TabIndex = 1;
            this.flexGrid2.TabStop = false;
            this.flexGrid2.VScrollVisiable = true;
            // 
            // dzTextPanel1
            // 
            this.dzTextPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dzTextPanel1.Location = new System.Drawing.Point(733, -4);
            this.dzTextPanel1.Name = "dzTextPanel1";
            this.dzTextPanel1.Size = new System.Drawing.Size(216, 500);
            this.dzTextPanel1.TabIndex = 6;
            // 
            // DzFundCheckControl_NEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.dzTextPanel1);
            this.Controls.Add(this.dzTabControlEx1);
            this.DoubleBuffered = true;
            this.Name = "DzFundCheckControl";
            this.Size = new System.Drawing.Size(950, 500);
            ((System.ComponentModel.ISupportInitialize)(this._flex1)).EndInit();
            this.dzTabControlEx1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex2)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectCancel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectAll2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flexGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flexGrid2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid _flex1;
        private Melralia.Fuzzy.Cor.Controls.CorTreeView corTreeView1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageList imgListCheckMenu;
        private System.Windows.Forms.PictureBox pbSelectAll;
        private System.Windows.Forms.PictureBox pbSelectCancel;
        private Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid _flex2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pbSelectCancel2;
        private System.Windows.Forms.PictureBox pbSelectAll2;
        private System.Windows.Forms.PictureBox pictureBox10;
        private Melralia.Fuzzy.Cor.Controls.CorTreeView corTreeView2;
        private Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid flexGrid1;
        private Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid flexGrid2;
        private global::FORM.SADM0107.Controls.DzTextPanel_NEW dzTextPanel1;
        public Melralia.Fuzzy.Windows.UI.UIElements.DzSpTabControlEx dzTabControlEx1;
    }
}
