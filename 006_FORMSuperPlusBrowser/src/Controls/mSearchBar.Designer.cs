namespace FORM.SuperPlus.Browser.Controls
{
    partial class mSearchBar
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
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting4 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mSearchBar));
            this.comboCategory = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnBub = new mButton(this.components);
            this.btnNext = new mButton(this.components);
            this.btnPrev = new mButton(this.components);
            this.comboSubject = new System.Windows.Forms.ComboBox();
            this.btnSearch = new mButton(this.components);
            this.SuspendLayout();
            // 
            // comboCategory
            // 
            setting1.ItemKey = "1";
            setting1.ItemValue = "통합검색";
            setting2.ItemKey = "2";
            setting2.ItemValue = "메뉴";
            setting3.ItemKey = "3";
            setting3.ItemValue = "공지사항";
            setting4.ItemKey = "4";
            setting4.ItemValue = "도움말";
            this.comboCategory.CollectionItems.AddRange(new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting[] {
            setting1,
            setting2,
            setting3,
            setting4});
            this.comboCategory.DisplayMember = "ItemValue";
            this.comboCategory.Location = new System.Drawing.Point(0, 3);
            this.comboCategory.MaxDropDownItems = 4;
            this.comboCategory.MaxLength = 1;
            this.comboCategory.Name = "comboCategory";
            this.comboCategory.SetComboType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.ComboTypes.FixedItem;
            this.comboCategory.Size = new System.Drawing.Size(70, 18);
            this.comboCategory.ValueMember = "ItemKey";
            this.comboCategory.DropDownClosed += new System.EventHandler(this.comboCategory_DropDownClosed);
            this.comboCategory.SelectedIndexChanged += new System.EventHandler(this.comboCategory_SelectedIndexChanged);
            // 
            // btnBub
            // 
            this.btnBub.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBub.BitmapSource = ((System.Drawing.Bitmap)(resources.GetObject("btnBub.BitmapSource")));
            this.btnBub.FlatAppearance.BorderSize = 0;
            this.btnBub.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBub.ImgButton = true;
            this.btnBub.Location = new System.Drawing.Point(325, 3);
            this.btnBub.Name = "btnBub";
            this.btnBub.Size = new System.Drawing.Size(20, 20);
            this.btnBub.TabIndex = 12;
            this.btnBub.Text = "next";
            this.toolTip1.SetToolTip(this.btnBub, "조정 Program 변경");
            this.btnBub.URL = null;
            this.btnBub.UseVisualStyleBackColor = true;
            this.btnBub.Click += new System.EventHandler(this.btnBub_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.BitmapSource = ((System.Drawing.Bitmap)(resources.GetObject("btnNext.BitmapSource")));
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.ImgButton = true;
            this.btnNext.Location = new System.Drawing.Point(303, 3);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(20, 20);
            this.btnNext.TabIndex = 10;
            this.btnNext.Text = "next";
            this.btnNext.URL = null;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrev.BitmapSource = ((System.Drawing.Bitmap)(resources.GetObject("btnPrev.BitmapSource")));
            this.btnPrev.FlatAppearance.BorderSize = 0;
            this.btnPrev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrev.ImgButton = true;
            this.btnPrev.Location = new System.Drawing.Point(283, 3);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(20, 20);
            this.btnPrev.TabIndex = 9;
            this.btnPrev.Text = "prev";
            this.btnPrev.URL = null;
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // comboSubject
            // 
            this.comboSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboSubject.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSubject.FormattingEnabled = true;
            this.comboSubject.ItemHeight = 12;
            this.comboSubject.Location = new System.Drawing.Point(73, 3);
            this.comboSubject.Name = "comboSubject";
            this.comboSubject.Size = new System.Drawing.Size(160, 18);
            this.comboSubject.TabIndex = 7;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.BitmapSource = ((System.Drawing.Bitmap)(resources.GetObject("btnSearch.BitmapSource")));
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ImgButton = true;
            this.btnSearch.Location = new System.Drawing.Point(239, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(36, 20);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.URL = null;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // mSearchBar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnBub);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.comboSubject);
            this.Controls.Add(this.comboCategory);
            this.Controls.Add(this.btnSearch);
            this.Name = "mSearchBar";
            this.Size = new System.Drawing.Size(417, 26);
            this.ResumeLayout(false);

        }

        #endregion

        private mButton btnSearch;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox comboCategory;
        private System.Windows.Forms.ComboBox comboSubject;
        private mButton btnPrev;
        private mButton btnNext;
        private System.Windows.Forms.ToolTip toolTip1;
        private mButton btnBub;
    }
}
