/*
 * A user control showing two disabled year editors, one for the closing year and one for the
 * carry-over year. InitializeControl fills both from the workspace connection's 년도, and
 * CurrentYear and TransferYear parse the editors' text back to integers. InitializeControl must
 * run outside design mode before the properties reflect the connection's year.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Melralia.Framework.Business.Impl;
using Melralia.Framework.Business.Impl.View;
using Melralia.Interface;

using Melralia.Framework.Windows.Interface;
using Melralia.Fuzzy.Windows.UI.CompositeUI;
using Melralia.Fuzzy.Windows.UI.UIElements;
using C1.Win.C1FlexGrid;
using Melralia.Framework.Windows.UI.Containers.FlexGrids;
using Melralia.Interface.Business;
using Melralia.Interface.Business.Object;
using Melralia.Interface.Data;
using Melralia.Framework.Windows.UI.Containers;

namespace FORM.SABM0117
{
	public class YearDateTimeControl : BusinessUserControlBase
	{
        private DzSpContainer dzContainer1;
        private DzSpCompositeControl dzSpCompositeControl1;
        private DzSpLabel dzLabel2;
        private DzSpNumericEditor srcYear;
        private DzSpLabel dzLabel7;
        private DzSpLabel dzLabel18;
        private DzSpNumericEditor tarYear;
        private DzSpLabel dzLabel19;
        private System.ComponentModel.IContainer components = null;
        
		public YearDateTimeControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// This property only forwards reads and writes to the base WorkspaceContext and keeps no
        /// state of its own.
        /// </summary>
        private IWorkspaceContext _workspaceContext
        {
            get
            {
                return this.WorkspaceContext;
            }
            set
            {
                this.WorkspaceContext = value;
            }
        }
        /// <summary>
        /// The Load handler does nothing besides the design-mode check, so the editors are filled
        /// only when a caller invokes InitializeControl.
        /// </summary>
        private void YearDateTimeControl_Load(object sender, EventArgs e)
        {
            if (DesignMode == true)
            {
                return;
            }
        }
        public int CurrentYear
        {
            get
            {
                // int.Parse throws FormatException when the editor text is not an integer, for
                // example when it is empty.
                return int.Parse(this.srcYear.Text);
            }
        }

        public int TransferYear
        {
            get
            {
                return int.Parse(this.tarYear.Text);
            }
        }
        public void InitializeControl()
        {
            if (this.DesignMode == true)
            {
                return;
            }
            // For example, a 년도 of 2024 puts "2024" in srcYear and "2025" in tarYear. Both editors
            // are disabled in InitializeComponent, so the user cannot change either value.
            this.srcYear.Text = this._workspaceContext.Connection.년도.ToString();
            this.tarYear.Text = (int.Parse(this._workspaceContext.Connection.년도.ToString()) + 1).ToString();
            this.tarYear.Focus();
        }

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
            this.dzContainer1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
            this.dzSpCompositeControl1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.srcYear = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor();
            this.dzLabel7 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel18 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.tarYear = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor();
            this.dzLabel19 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzContainer1.SuspendLayout();
            this.dzSpCompositeControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dzContainer1
            // 
            this.dzContainer1.BackGroundMode = Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer.ContainerBgMode.Etching;
            this.dzContainer1.Controls.Add(this.dzSpCompositeControl1);
            this.dzContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dzContainer1.Location = new System.Drawing.Point(0, 0);
            this.dzContainer1.Name = "dzContainer1";
            this.dzContainer1.Padding = new System.Windows.Forms.Padding(10);
            this.dzContainer1.Size = new System.Drawing.Size(429, 42);
            this.dzContainer1.TabIndex = 20;
            // 
            // dzSpCompositeControl1
            // 
            this.dzSpCompositeControl1.Controls.Add(this.dzLabel2);
            this.dzSpCompositeControl1.Controls.Add(this.srcYear);
            this.dzSpCompositeControl1.Controls.Add(this.dzLabel7);
            this.dzSpCompositeControl1.Controls.Add(this.dzLabel18);
            this.dzSpCompositeControl1.Controls.Add(this.tarYear);
            this.dzSpCompositeControl1.Controls.Add(this.dzLabel19);
            this.dzContainer1.SetFlowBreak(this.dzSpCompositeControl1, true);
            this.dzSpCompositeControl1.Location = new System.Drawing.Point(13, 11);
            this.dzSpCompositeControl1.Name = "dzSpCompositeControl1";
            this.dzSpCompositeControl1.Size = new System.Drawing.Size(334, 22);
            this.dzSpCompositeControl1.TabIndex = 0;
            // 
            // dzLabel2
            // 
            this.dzLabel2.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel2.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel2.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.LeftTop;
            this.dzLabel2.dZTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dzLabel2.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel2.LabelToolTip = false;
            this.dzLabel2.Location = new System.Drawing.Point(3, 0);
            this.dzLabel2.Name = "dzLabel2";
            this.dzLabel2.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel2.Size = new System.Drawing.Size(67, 21);
            this.dzLabel2.Text = "마감 연도";
            this.dzLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dzLabel2.TextKey = "";
            // 
            // srcYear
            // 
            this.srcYear.BasicUnit = ((ushort)(1));
            this.srcYear.CurrencySymbol = false;
            this.srcYear.DownDecimalPlaces = ((ushort)(0));
            this.srcYear.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.sND;
            this.srcYear.Enabled = false;
            this.srcYear.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.srcYear.GuideKey = null;
            this.srcYear.HAlign = System.Drawing.StringAlignment.Center;
            this.srcYear.Location = new System.Drawing.Point(76, 0);
            this.srcYear.MaxRange = ((long)(0));
            this.srcYear.MinRange = ((long)(0));
            this.srcYear.Name = "srcYear";
            this.srcYear.Size = new System.Drawing.Size(44, 21);
            this.srcYear.TabIndex = 1;
            this.srcYear.TabStop = false;
            // 
            // dzLabel7
            // 
            this.dzLabel7.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel7.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel7.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.LeftTop;
            this.dzLabel7.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel7.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel7.LabelToolTip = false;
            this.dzLabel7.Location = new System.Drawing.Point(126, 0);
            this.dzLabel7.Name = "dzLabel7";
            this.dzLabel7.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel7.Size = new System.Drawing.Size(30, 21);
            this.dzLabel7.Text = "년도";
            this.dzLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel7.TextKey = "";
            // 
            // dzLabel18
            // 
            this.dzLabel18.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel18.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel18.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.LeftTop;
            this.dzLabel18.dZTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dzLabel18.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel18.LabelToolTip = false;
            this.dzLabel18.Location = new System.Drawing.Point(169, 0);
            this.dzLabel18.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.dzLabel18.Name = "dzLabel18";
            this.dzLabel18.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel18.Size = new System.Drawing.Size(76, 21);
            this.dzLabel18.Text = "이월 연도";
            this.dzLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dzLabel18.TextKey = "";
            // 
            // tarYear
            // 
            this.tarYear.BasicUnit = ((ushort)(1));
            this.tarYear.CurrencySymbol = false;
            this.tarYear.DownDecimalPlaces = ((ushort)(0));
            this.tarYear.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.sND;
            this.tarYear.Enabled = false;
            this.tarYear.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.tarYear.GuideKey = null;
            this.tarYear.HAlign = System.Drawing.StringAlignment.Center;
            this.tarYear.Location = new System.Drawing.Point(251, 0);
            this.tarYear.MaxRange = ((long)(0));
            this.tarYear.MinRange = ((long)(0));
            this.tarYear.Name = "tarYear";
            this.tarYear.Size = new System.Drawing.Size(44, 21);
            this.tarYear.TabIndex = 4;
            this.tarYear.TabStop = false;
            // 
            // dzLabel19
            // 
            this.dzLabel19.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel19.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel19.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.LeftTop;
            this.dzLabel19.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel19.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel19.LabelToolTip = false;
            this.dzLabel19.Location = new System.Drawing.Point(301, 0);
            this.dzLabel19.Name = "dzLabel19";
            this.dzLabel19.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel19.Size = new System.Drawing.Size(30, 21);
            this.dzLabel19.Text = "년도";
            this.dzLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel19.TextKey = "";
            // 
            // YearDateTimeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dzContainer1);
            this.Name = "YearDateTimeControl";
            this.Size = new System.Drawing.Size(429, 42);
            this.Load += new System.EventHandler(this.YearDateTimeControl_Load);
            this.dzContainer1.ResumeLayout(false);
            this.dzSpCompositeControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
