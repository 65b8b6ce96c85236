/*
 * Shows a copy of a caller-supplied DataTable in a grid that has a check column "S" and a
 * menu-name column, and lets the user confirm or cancel. The caller builds the dialog with a table
 * and shows it. After OK, the caller reads SelectedToolBar, which asks the grid for the rows
 * checked in column "S". The OK and Cancel buttons, and the Tab and Escape keys, each set
 * DialogResult and then close the form. OnInitGrid lays out the grid and OnInitLoadData binds the
 * copied table.
 */
using System;
using System.Data;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using Melralia.Framework.Windows.Interfaces;
using Melralia.Framework.Windows.UI.Containers.FlexGrids;
using Melralia.Fuzzy.Windows.UI.Forms;

namespace FORM.SABM0117
{
    /// <summary>
    /// 기타 툴바 Dialog
    /// </summary>
    public class CommonSelectDialog : DzSpDialog
    {
        private System.ComponentModel.IContainer components = null;
        private Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid grid1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnOK;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnCancel;
        private DataTable _dataSource = null;

        public DataTable SelectedToolBar
        {
            get
            {
                // Reads the checks from the grid rather than from _dataSource, so the result
                // follows the user's edits.
                return grid1.GetCheckedDataRow("S");
            }
        }

        public DataTable DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grid1 = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.btnOK = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.btnCancel = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.panel_비즈니스버튼영역.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // 바텀
            // 
            this.panel_비즈니스버튼영역.Controls.Add(this.btnCancel);
            this.panel_비즈니스버튼영역.Controls.Add(this.btnOK);
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 294);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(260, 41);
            // 
            // grid1
            // 
            this.grid1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.grid1.GuideKey = null;
            this.grid1.HScrollVisiable = true;
            this.grid1.Location = new System.Drawing.Point(11, 39);
            this.grid1.Name = "grid1";
            this.grid1.ScrollTipFormat = "{0} / {1}";
            this.grid1.Size = new System.Drawing.Size(240, 243);
            this.grid1.TabIndex = 14;
            this.grid1.TabStop = false;
            this.grid1.Text = "flexGrid1";
            this.grid1.VScrollVisiable = true;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Focusable = false;
            this.btnOK.ForeColor = System.Drawing.Color.Black;
            this.btnOK.GuideKey = null;
            this.btnOK.Location = new System.Drawing.Point(53, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 22);
            this.btnOK.TabIndex = 36;
            this.btnOK.Text = "확인(Tab)";
            this.btnOK.TextKey = "";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnSelected_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Focusable = false;
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.GuideKey = null;
            this.btnCancel.Location = new System.Drawing.Point(131, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 22);
            this.btnCancel.TabIndex = 37;
            this.btnCancel.Text = "취소(Esc)";
            this.btnCancel.TextKey = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnCancel_Click);
            // 
            // CommonSelectDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 337);
            this.Controls.Add(this.grid1);
            this.Name = "CommonSelectDialog";
            this.Text = "CommonSelectDialog";
            this.Title = "기타 툴바";
            this.Load += new System.EventHandler(this.CommonSelectDialog_Load);
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.grid1, 0);
            this.panel_비즈니스버튼영역.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        public CommonSelectDialog(DataTable dataSource)
        {
            // Copying means grid edits never touch the caller's table. A null dataSource throws
            // here, before any control exists.
            _dataSource = dataSource.Copy();
            InitializeComponent();
        }
        private void btnSelected_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            // DialogResult is set before Close so ShowDialog returns OK to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void CommonSelectDialog_Load(object sender, EventArgs e)
        {
        }

        protected override void OnInitGrid()
        {
            this.grid1.SetColHeadName(new String[] { "S", "툴바명 [메뉴명]"});
            this.grid1.SetStart(1, 1, 3, 0, false);
            this.grid1.SetColStyle(1, true, "Y;N");
            this.grid1.SetColStyle(2, "NM_MENU", 210, false, typeof(string), TextAlignEnum.LeftCenter);
            this.grid1.AllowAddRow = false;
            this.grid1.SetEnd(SpGridLayoutModeEnum.Auto);
            base.OnInitGrid();
        }

        protected override void OnInitLoadData()
        {
            grid1.SetDataSource(_dataSource, false);
            base.OnInitLoadData();
        }
        protected override bool ProcessKeyPreview(ref Message m)
        {
            // 0x0100 is the Win32 WM_KEYDOWN message, so Tab confirms and Escape cancels on key
            // press, matching the button captions.
            if (m.Msg == 0x0100)
            {
                if ((int)m.WParam == (int)System.Windows.Forms.Keys.Tab)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else if ((int)m.WParam == (int)System.Windows.Forms.Keys.Escape)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
            // Every message still reaches the base class, so other keys work as usual.
            return base.ProcessKeyPreview(ref m);
        }
        /// <summary>
        /// CONTROLHANDLER [취소(Esc) CLICK] 개발 function
        /// </summary>
        private void btnCancel_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
