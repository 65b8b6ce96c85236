/*
 * A form control that shows a closed accounting period (season number plus start and end dates,
 * all read-only) above an editable carry-over period and a backup checkbox. InitializeControl
 * fills both rows from the current season and fiscal year supplied by BusinessFormBase_NEW,
 * presetting the carry-over row one season and one year ahead. FinishEdit handlers on the
 * carry-over editors check each edit, shift the years when the season changes, and clamp the end
 * day to the month's length. Callers read the periods back as DateTime pairs and season numbers
 * parsed from the editor text, so InitializeControl must run (with WorkspaceContext set) before
 * those properties are read.
 */
using System;
using System.ComponentModel;
using Melralia.Framework.Windows.Shared.Common;
using System.Drawing;
using System.Windows.Forms;

using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Windows.Interface;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.UI.UIElements;

namespace FORM.SABM0117
{
    public class SeasonDateTimeControl_NEW : Melralia.Framework.Business.Impl.View.BusinessUserControlBase
    {
        #region Local Fields
        private System.ComponentModel.IContainer components = null;
        private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer dzContainer1;
        private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzSpCompositeControl1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel7;
        /// <summary>
        /// The src editors are created disabled, so their text comes only from InitializeControl.
        /// </summary>
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor srcEDay;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel2;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor srcSeason;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel2;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor srcSYear;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel3;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor srcSMonth;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel4;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor srcSDay;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel5;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor srcEYear;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel6;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor srcEMonth;
        private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzSpCompositeControl2;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel3;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel17;
        /// <summary>
        /// The tar editors stay enabled; their edits are checked by the FinishEdit handlers wired
        /// at the end of InitializeComponent.
        /// </summary>
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor tarSeason;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel18;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor tarSYear;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel19;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor tarSMonth;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel20;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor tarSDay;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel21;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor tarEYear;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel22;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor tarEMonth;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel23;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor tarEDay;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel24;
        private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzSpCompositeControl3;
        /// <summary>
        /// Starts checked; callers reach it through CheckTransferBackup.
        /// </summary>
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox _chkTransferBackup;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel4;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel5;
        #endregion Local Fields

        #region Constructor

        public SeasonDateTimeControl_NEW()
        {
            InitializeComponent();
        }

        #endregion Constructor

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Forwards both get and set to the inherited WorkspaceContext property.
        /// </summary>
        Melralia.Interface.Business.IWorkspaceContext _workspaceContext
        {
            get { return this.WorkspaceContext; }
            set { this.WorkspaceContext = value; }
        }

        /// <summary>
        /// Lays out one filling container holding two rows of label and editor pairs, plus a third
        /// group with the checkbox. Only the tar month and day editors get ranges (1 to 12 and 1 to
        /// 31); the other editors keep MinRange and MaxRange at 0. Event handlers are attached
        /// after every control is configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.dzContainer1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
            this.dzSpCompositeControl1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzSpLabel1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.srcSeason = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor();
            this.dzLabel2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.srcSYear = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor();
            this.dzLabel3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.srcSMonth = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor();
            this.dzLabel4 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.srcSDay = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor();
            this.dzLabel5 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel4 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.srcEYear = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor();
            this.dzLabel6 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.srcEMonth = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor();
            this.dzLabel7 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.srcEDay = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor();
            this.dzSpLabel2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpCompositeControl2 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzSpLabel3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel17 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.tarSeason = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor();
            this.dzLabel18 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.tarSYear = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor();
            this.dzLabel19 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.tarSMonth = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor();
            this.dzLabel20 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.tarSDay = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor();
            this.dzLabel21 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel5 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.tarEYear = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor();
            this.dzLabel22 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.tarEMonth = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor();
            this.dzLabel23 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.tarEDay = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpNumericEditor();
            this.dzLabel24 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpCompositeControl3 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this._chkTransferBackup = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox();
            this.dzContainer1.SuspendLayout();
            this.dzSpCompositeControl1.SuspendLayout();
            this.dzSpCompositeControl2.SuspendLayout();
            this.dzSpCompositeControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dzContainer1
            // 
            this.dzContainer1.BackGroundMode = Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer.ContainerBgMode.SInputGroup;
            this.dzContainer1.Controls.Add(this.dzSpCompositeControl1);
            this.dzContainer1.Controls.Add(this.dzSpCompositeControl2);
            this.dzContainer1.Controls.Add(this.dzSpCompositeControl3);
            this.dzContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dzContainer1.Location = new System.Drawing.Point(0, 0);
            this.dzContainer1.Name = "dzContainer1";
            this.dzContainer1.Padding = new System.Windows.Forms.Padding(8);
            this.dzContainer1.Size = new System.Drawing.Size(829, 66);
            this.dzContainer1.TabIndex = 17;
            // 
            // dzSpCompositeControl1
            // 
            this.dzSpCompositeControl1.Controls.Add(this.dzSpLabel1);
            this.dzSpCompositeControl1.Controls.Add(this.dzLabel1);
            this.dzSpCompositeControl1.Controls.Add(this.srcSeason);
            this.dzSpCompositeControl1.Controls.Add(this.dzLabel2);
            this.dzSpCompositeControl1.Controls.Add(this.srcSYear);
            this.dzSpCompositeControl1.Controls.Add(this.dzLabel3);
            this.dzSpCompositeControl1.Controls.Add(this.srcSMonth);
            this.dzSpCompositeControl1.Controls.Add(this.dzLabel4);
            this.dzSpCompositeControl1.Controls.Add(this.srcSDay);
            this.dzSpCompositeControl1.Controls.Add(this.dzLabel5);
            this.dzSpCompositeControl1.Controls.Add(this.dzSpLabel4);
            this.dzSpCompositeControl1.Controls.Add(this.srcEYear);
            this.dzSpCompositeControl1.Controls.Add(this.dzLabel6);
            this.dzSpCompositeControl1.Controls.Add(this.srcEMonth);
            this.dzSpCompositeControl1.Controls.Add(this.dzLabel7);
            this.dzSpCompositeControl1.Controls.Add(this.srcEDay);
            this.dzSpCompositeControl1.Controls.Add(this.dzSpLabel2);
            this.dzContainer1.SetFlowBreak(this.dzSpCompositeControl1, true);
            this.dzSpCompositeControl1.Location = new System.Drawing.Point(11, 9);
            this.dzSpCompositeControl1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 5);
            this.dzSpCompositeControl1.Name = "dzSpCompositeControl1";
            this.dzSpCompositeControl1.Size = new System.Drawing.Size(542, 22);
            this.dzSpCompositeControl1.TabIndex = 0;
            // 
            // dzSpLabel1
            // 
            this.dzSpLabel1.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzSpLabel1.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel1.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.UnAvailable;
            this.dzSpLabel1.dZTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dzSpLabel1.Font = new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzSpLabel1.LabelToolTip = false;
            this.dzSpLabel1.Location = new System.Drawing.Point(3, 0);
            this.dzSpLabel1.Name = "dzSpLabel1";
            this.dzSpLabel1.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel1.Size = new System.Drawing.Size(63, 21);
            this.dzSpLabel1.Text = "마감 기수";
            this.dzSpLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dzSpLabel1.TextKey = "";
            // 
            // dzLabel1
            // 
            this.dzLabel1.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel1.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel1.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.UnAvailable;
            this.dzLabel1.dZTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dzLabel1.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel1.LabelToolTip = false;
            this.dzLabel1.Location = new System.Drawing.Point(72, 0);
            this.dzLabel1.Name = "dzLabel1";
            this.dzLabel1.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel1.Size = new System.Drawing.Size(20, 21);
            this.dzLabel1.Text = "제";
            this.dzLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dzLabel1.TextKey = "";
            // 
            // srcSeason
            // 
            this.srcSeason.BasicUnit = ((ushort)(1));
            this.srcSeason.CurrencySymbol = false;
            this.srcSeason.DownDecimalPlaces = ((ushort)(0));
            this.srcSeason.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.SNumericEditor;
            this.srcSeason.Enabled = false;
            this.srcSeason.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.srcSeason.GuideKey = null;
            this.srcSeason.HAlign = System.Drawing.StringAlignment.Center;
            this.srcSeason.Location = new System.Drawing.Point(98, 0);
            this.srcSeason.MaxRange = ((long)(0));
            this.srcSeason.MinRange = ((long)(0));
            this.srcSeason.Name = "srcSeason";
            this.srcSeason.Size = new System.Drawing.Size(26, 21);
            this.srcSeason.TabIndex = 2;
            this.srcSeason.TabStop = false;
            // 
            // dzLabel2
            // 
            this.dzLabel2.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel2.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel2.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.UnAvailable;
            this.dzLabel2.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel2.LabelToolTip = false;
            this.dzLabel2.Location = new System.Drawing.Point(130, 0);
            this.dzLabel2.Name = "dzLabel2";
            this.dzLabel2.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel2.Size = new System.Drawing.Size(17, 21);
            this.dzLabel2.Text = "기";
            this.dzLabel2.TextKey = "";
            // 
            // srcSYear
            // 
            this.srcSYear.BasicUnit = ((ushort)(1));
            this.srcSYear.CurrencySymbol = false;
            this.srcSYear.DownDecimalPlaces = ((ushort)(0));
            this.srcSYear.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.SNumericEditor;
            this.srcSYear.Enabled = false;
            this.srcSYear.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.srcSYear.GuideKey = null;
            this.srcSYear.HAlign = System.Drawing.StringAlignment.Center;
            this.srcSYear.Location = new System.Drawing.Point(153, 0);
            this.srcSYear.MaxRange = ((long)(0));
            this.srcSYear.MinRange = ((long)(0));
            this.srcSYear.Name = "srcSYear";
            this.srcSYear.Size = new System.Drawing.Size(44, 21);
            this.srcSYear.TabIndex = 4;
            this.srcSYear.TabStop = false;
            // 
            // dzLabel3
            // 
            this.dzLabel3.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel3.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel3.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.UnAvailable;
            this.dzLabel3.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel3.LabelToolTip = false;
            this.dzLabel3.Location = new System.Drawing.Point(203, 0);
            this.dzLabel3.Name = "dzLabel3";
            this.dzLabel3.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel3.Size = new System.Drawing.Size(17, 21);
            this.dzLabel3.Text = "년";
            this.dzLabel3.TextKey = "";
            // 
            // srcSMonth
            // 
            this.srcSMonth.BasicUnit = ((ushort)(1));
            this.srcSMonth.CurrencySymbol = false;
            this.srcSMonth.DownDecimalPlaces = ((ushort)(0));
            this.srcSMonth.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.SNumericEditor;
            this.srcSMonth.Enabled = false;
            this.srcSMonth.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.srcSMonth.GuideKey = null;
            this.srcSMonth.HAlign = System.Drawing.StringAlignment.Center;
            this.srcSMonth.Location = new System.Drawing.Point(226, 0);
            this.srcSMonth.MaxRange = ((long)(0));
            this.srcSMonth.MinRange = ((long)(0));
            this.srcSMonth.Name = "srcSMonth";
            this.srcSMonth.Size = new System.Drawing.Size(26, 21);
            this.srcSMonth.TabIndex = 6;
            this.srcSMonth.TabStop = false;
            // 
            // dzLabel4
            // 
            this.dzLabel4.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel4.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel4.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.UnAvailable;
            this.dzLabel4.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel4.LabelToolTip = false;
            this.dzLabel4.Location = new System.Drawing.Point(258, 0);
            this.dzLabel4.Name = "dzLabel4";
            this.dzLabel4.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel4.Size = new System.Drawing.Size(17, 21);
            this.dzLabel4.Text = "월";
            this.dzLabel4.TextKey = "";
            // 
            // srcSDay
            // 
            this.srcSDay.BasicUnit = ((ushort)(1));
            this.srcSDay.CurrencySymbol = false;
            this.srcSDay.DownDecimalPlaces = ((ushort)(0));
            this.srcSDay.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.SNumericEditor;
            this.srcSDay.Enabled = false;
            this.srcSDay.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.srcSDay.GuideKey = null;
            this.srcSDay.HAlign = System.Drawing.StringAlignment.Center;
            this.srcSDay.Location = new System.Drawing.Point(281, 0);
            this.srcSDay.MaxRange = ((long)(0));
            this.srcSDay.MinRange = ((long)(0));
            this.srcSDay.Name = "srcSDay";
            this.srcSDay.Size = new System.Drawing.Size(26, 21);
            this.srcSDay.TabIndex = 8;
            this.srcSDay.TabStop = false;
            // 
            // dzLabel5
            // 
            this.dzLabel5.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel5.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel5.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.UnAvailable;
            this.dzLabel5.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel5.LabelToolTip = false;
            this.dzLabel5.Location = new System.Drawing.Point(313, 0);
            this.dzLabel5.Name = "dzLabel5";
            this.dzLabel5.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel5.Size = new System.Drawing.Size(17, 21);
            this.dzLabel5.Text = "일";
            this.dzLabel5.TextKey = "";
            // 
            // dzSpLabel4
            // 
            this.dzSpLabel4.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzSpLabel4.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel4.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.UnAvailable;
            this.dzSpLabel4.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzSpLabel4.Font = new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzSpLabel4.LabelToolTip = false;
            this.dzSpLabel4.Location = new System.Drawing.Point(336, 0);
            this.dzSpLabel4.Name = "dzSpLabel4";
            this.dzSpLabel4.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel4.Size = new System.Drawing.Size(20, 21);
            this.dzSpLabel4.Text = "~";
            this.dzSpLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzSpLabel4.TextKey = "";
            // 
            // srcEYear
            // 
            this.srcEYear.BasicUnit = ((ushort)(1));
            this.srcEYear.CurrencySymbol = false;
            this.srcEYear.DownDecimalPlaces = ((ushort)(0));
            this.srcEYear.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.SNumericEditor;
            this.srcEYear.Enabled = false;
            this.srcEYear.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.srcEYear.GuideKey = null;
            this.srcEYear.HAlign = System.Drawing.StringAlignment.Center;
            this.srcEYear.Location = new System.Drawing.Point(362, 0);
            this.srcEYear.MaxRange = ((long)(0));
            this.srcEYear.MinRange = ((long)(0));
            this.srcEYear.Name = "srcEYear";
            this.srcEYear.Size = new System.Drawing.Size(44, 21);
            this.srcEYear.TabIndex = 11;
            this.srcEYear.TabStop = false;
            // 
            // dzLabel6
            // 
            this.dzLabel6.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel6.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel6.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.UnAvailable;
            this.dzLabel6.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel6.LabelToolTip = false;
            this.dzLabel6.Location = new System.Drawing.Point(412, 0);
            this.dzLabel6.Name = "dzLabel6";
            this.dzLabel6.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel6.Size = new System.Drawing.Size(17, 21);
            this.dzLabel6.Text = "년";
            this.dzLabel6.TextKey = "";
            // 
            // srcEMonth
            // 
            this.srcEMonth.BasicUnit = ((ushort)(1));
            this.srcEMonth.CurrencySymbol = false;
            this.srcEMonth.DownDecimalPlaces = ((ushort)(0));
            this.srcEMonth.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.SNumericEditor;
            this.srcEMonth.Enabled = false;
            this.srcEMonth.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.srcEMonth.GuideKey = null;
            this.srcEMonth.HAlign = System.Drawing.StringAlignment.Center;
            this.srcEMonth.Location = new System.Drawing.Point(435, 0);
            this.srcEMonth.MaxRange = ((long)(0));
            this.srcEMonth.MinRange = ((long)(0));
            this.srcEMonth.Name = "srcEMonth";
            this.srcEMonth.Size = new System.Drawing.Size(26, 21);
            this.srcEMonth.TabIndex = 13;
            this.srcEMonth.TabStop = false;
            // 
            // dzLabel7
            // 
            this.dzLabel7.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel7.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel7.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.UnAvailable;
            this.dzLabel7.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel7.LabelToolTip = false;
            this.dzLabel7.Location = new System.Drawing.Point(467, 0);
            this.dzLabel7.Name = "dzLabel7";
            this.dzLabel7.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel7.Size = new System.Drawing.Size(17, 21);
            this.dzLabel7.Text = "월";
            this.dzLabel7.TextKey = "";
            // 
            // srcEDay
            // 
            this.srcEDay.BasicUnit = ((ushort)(1));
            this.srcEDay.CurrencySymbol = false;
            this.srcEDay.DownDecimalPlaces = ((ushort)(0));
            this.srcEDay.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.SNumericEditor;
            this.srcEDay.Enabled = false;
            this.srcEDay.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.srcEDay.GuideKey = null;
            this.srcEDay.HAlign = System.Drawing.StringAlignment.Center;
            this.srcEDay.Location = new System.Drawing.Point(490, 0);
            this.srcEDay.MaxRange = ((long)(0));
            this.srcEDay.MinRange = ((long)(0));
            this.srcEDay.Name = "srcEDay";
            this.srcEDay.Size = new System.Drawing.Size(26, 21);
            this.srcEDay.TabIndex = 15;
            this.srcEDay.TabStop = false;
            // 
            // dzSpLabel2
            // 
            this.dzSpLabel2.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzSpLabel2.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel2.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.UnAvailable;
            this.dzSpLabel2.Font = new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzSpLabel2.LabelToolTip = false;
            this.dzSpLabel2.Location = new System.Drawing.Point(522, 0);
            this.dzSpLabel2.Name = "dzSpLabel2";
            this.dzSpLabel2.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel2.Size = new System.Drawing.Size(17, 21);
            this.dzSpLabel2.Text = "일";
            this.dzSpLabel2.TextKey = "";
            // 
            // dzSpCompositeControl2
            // 
            this.dzSpCompositeControl2.Controls.Add(this.dzSpLabel3);
            this.dzSpCompositeControl2.Controls.Add(this.dzLabel17);
            this.dzSpCompositeControl2.Controls.Add(this.tarSeason);
            this.dzSpCompositeControl2.Controls.Add(this.dzLabel18);
            this.dzSpCompositeControl2.Controls.Add(this.tarSYear);
            this.dzSpCompositeControl2.Controls.Add(this.dzLabel19);
            this.dzSpCompositeControl2.Controls.Add(this.tarSMonth);
            this.dzSpCompositeControl2.Controls.Add(this.dzLabel20);
            this.dzSpCompositeControl2.Controls.Add(this.tarSDay);
            this.dzSpCompositeControl2.Controls.Add(this.dzLabel21);
            this.dzSpCompositeControl2.Controls.Add(this.dzSpLabel5);
            this.dzSpCompositeControl2.Controls.Add(this.tarEYear);
            this.dzSpCompositeControl2.Controls.Add(this.dzLabel22);
            this.dzSpCompositeControl2.Controls.Add(this.tarEMonth);
            this.dzSpCompositeControl2.Controls.Add(this.dzLabel23);
            this.dzSpCompositeControl2.Controls.Add(this.tarEDay);
            this.dzSpCompositeControl2.Controls.Add(this.dzLabel24);
            this.dzSpCompositeControl2.Location = new System.Drawing.Point(11, 37);
            this.dzSpCompositeControl2.Name = "dzSpCompositeControl2";
            this.dzSpCompositeControl2.Size = new System.Drawing.Size(542, 22);
            this.dzSpCompositeControl2.TabIndex = 1;
            // 
            // dzSpLabel3
            // 
            this.dzSpLabel3.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzSpLabel3.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel3.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.UnAvailable;
            this.dzSpLabel3.dZTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dzSpLabel3.Font = new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzSpLabel3.LabelToolTip = false;
            this.dzSpLabel3.Location = new System.Drawing.Point(3, 0);
            this.dzSpLabel3.Name = "dzSpLabel3";
            this.dzSpLabel3.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel3.Size = new System.Drawing.Size(63, 21);
            this.dzSpLabel3.Text = "이월 기수";
            this.dzSpLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dzSpLabel3.TextKey = "";
            // 
            // dzLabel17
            // 
            this.dzLabel17.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel17.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel17.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.UnAvailable;
            this.dzLabel17.dZTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dzLabel17.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel17.LabelToolTip = false;
            this.dzLabel17.Location = new System.Drawing.Point(72, 0);
            this.dzLabel17.Name = "dzLabel17";
            this.dzLabel17.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel17.Size = new System.Drawing.Size(20, 21);
            this.dzLabel17.Text = "제";
            this.dzLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dzLabel17.TextKey = "";
            // 
            // tarSeason
            // 
            this.tarSeason.BasicUnit = ((ushort)(1));
            this.tarSeason.CurrencySymbol = false;
            this.tarSeason.DownDecimalPlaces = ((ushort)(0));
            this.tarSeason.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.SNumericEditor;
            this.tarSeason.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.tarSeason.GuideKey = null;
            this.tarSeason.HAlign = System.Drawing.StringAlignment.Center;
            this.tarSeason.Location = new System.Drawing.Point(98, 0);
            this.tarSeason.MaxRange = ((long)(0));
            this.tarSeason.MinRange = ((long)(0));
            this.tarSeason.Name = "tarSeason";
            this.tarSeason.Size = new System.Drawing.Size(26, 21);
            this.tarSeason.TabIndex = 2;
            this.tarSeason.TabStop = false;
            // 
            // dzLabel18
            // 
            this.dzLabel18.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel18.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel18.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.UnAvailable;
            this.dzLabel18.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel18.LabelToolTip = false;
            this.dzLabel18.Location = new System.Drawing.Point(130, 0);
            this.dzLabel18.Name = "dzLabel18";
            this.dzLabel18.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel18.Size = new System.Drawing.Size(17, 21);
            this.dzLabel18.Text = "기";
            this.dzLabel18.TextKey = "";
            // 
            // tarSYear
            // 
            this.tarSYear.BasicUnit = ((ushort)(1));
            this.tarSYear.CurrencySymbol = false;
            this.tarSYear.DownDecimalPlaces = ((ushort)(0));
            this.tarSYear.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.SNumericEditor;
            this.tarSYear.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.tarSYear.GuideKey = null;
            this.tarSYear.HAlign = System.Drawing.StringAlignment.Center;
            this.tarSYear.Location = new System.Drawing.Point(153, 0);
            this.tarSYear.MaxRange = ((long)(0));
            this.tarSYear.MinRange = ((long)(0));
            this.tarSYear.Name = "tarSYear";
            this.tarSYear.Size = new System.Drawing.Size(44, 21);
            this.tarSYear.TabIndex = 4;
            this.tarSYear.TabStop = false;
            // 
            // dzLabel19
            // 
            this.dzLabel19.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel19.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel19.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.UnAvailable;
            this.dzLabel19.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel19.LabelToolTip = false;
            this.dzLabel19.Location = new System.Drawing.Point(203, 0);
            this.dzLabel19.Name = "dzLabel19";
            this.dzLabel19.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel19.Size = new System.Drawing.Size(17, 21);
            this.dzLabel19.Text = "년";
            this.dzLabel19.TextKey = "";
            // 
            // tarSMonth
            // 
            this.tarSMonth.BasicUnit = ((ushort)(1));
            this.tarSMonth.CurrencySymbol = false;
            this.tarSMonth.DownDecimalPlaces = ((ushort)(0));
            this.tarSMonth.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.SNumericEditor;
            this.tarSMonth.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.tarSMonth.GuideKey = null;
            this.tarSMonth.HAlign = System.Drawing.StringAlignment.Center;
            this.tarSMonth.Location = new System.Drawing.Point(226, 0);
            this.tarSMonth.MaxRange = ((long)(12));
            this.tarSMonth.MinRange = ((long)(1));
            this.tarSMonth.Name = "tarSMonth";
            this.tarSMonth.Size = new System.Drawing.Size(26, 21);
            this.tarSMonth.TabIndex = 6;
            this.tarSMonth.TabStop = false;
            // 
            // dzLabel20
            // 
            this.dzLabel20.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel20.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel20.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.UnAvailable;
            this.dzLabel20.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel20.LabelToolTip = false;
            this.dzLabel20.Location = new System.Drawing.Point(258, 0);
            this.dzLabel20.Name = "dzLabel20";
            this.dzLabel20.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel20.Size = new System.Drawing.Size(17, 21);
            this.dzLabel20.Text = "월";
            this.dzLabel20.TextKey = "";
            // 
            // tarSDay
            // 
            this.tarSDay.BasicUnit = ((ushort)(1));
            this.tarSDay.CurrencySymbol = false;
            this.tarSDay.DownDecimalPlaces = ((ushort)(0));
            this.tarSDay.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.SNumericEditor;
            this.tarSDay.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.tarSDay.GuideKey = null;
            this.tarSDay.HAlign = System.Drawing.StringAlignment.Center;
            this.tarSDay.Location = new System.Drawing.Point(281, 0);
            this.tarSDay.MaxRange = ((long)(31));
            this.tarSDay.MinRange = ((long)(1));
            this.tarSDay.Name = "tarSDay";
            this.tarSDay.Size = new System.Drawing.Size(26, 21);
            this.tarSDay.TabIndex = 8;
            this.tarSDay.TabStop = false;
            // 
            // dzLabel21
            // 
            this.dzLabel21.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel21.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel21.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.UnAvailable;
            this.dzLabel21.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel21.LabelToolTip = false;
            this.dzLabel21.Location = new System.Drawing.Point(313, 0);
            this.dzLabel21.Name = "dzLabel21";
            this.dzLabel21.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel21.Size = new System.Drawing.Size(17, 21);
            this.dzLabel21.Text = "일";
            this.dzLabel21.TextKey = "";
            // 
            // dzSpLabel5
            // 
            this.dzSpLabel5.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzSpLabel5.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel5.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.UnAvailable;
            this.dzSpLabel5.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzSpLabel5.Font = new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzSpLabel5.LabelToolTip = false;
            this.dzSpLabel5.Location = new System.Drawing.Point(336, 0);
            this.dzSpLabel5.Name = "dzSpLabel5";
            this.dzSpLabel5.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel5.Size = new System.Drawing.Size(20, 21);
            this.dzSpLabel5.Text = "~";
            this.dzSpLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzSpLabel5.TextKey = "";
            // 
            // tarEYear
            // 
            this.tarEYear.BasicUnit = ((ushort)(1));
            this.tarEYear.CurrencySymbol = false;
            this.tarEYear.DownDecimalPlaces = ((ushort)(0));
            this.tarEYear.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.SNumericEditor;
            this.tarEYear.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.tarEYear.GuideKey = null;
            this.tarEYear.HAlign = System.Drawing.StringAlignment.Center;
            this.tarEYear.Location = new System.Drawing.Point(362, 0);
            this.tarEYear.MaxRange = ((long)(0));
            this.tarEYear.MinRange = ((long)(0));
            this.tarEYear.Name = "tarEYear";
            this.tarEYear.Size = new System.Drawing.Size(44, 21);
            this.tarEYear.TabIndex = 11;
            this.tarEYear.TabStop = false;
            // 
            // dzLabel22
            // 
            this.dzLabel22.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel22.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel22.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.UnAvailable;
            this.dzLabel22.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel22.LabelToolTip = false;
            this.dzLabel22.Location = new System.Drawing.Point(412, 0);
            this.dzLabel22.Name = "dzLabel22";
            this.dzLabel22.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel22.Size = new System.Drawing.Size(17, 21);
            this.dzLabel22.Text = "년";
            this.dzLabel22.TextKey = "";
            // 
            // tarEMonth
            // 
            this.tarEMonth.BasicUnit = ((ushort)(1));
            this.tarEMonth.CurrencySymbol = false;
            this.tarEMonth.DownDecimalPlaces = ((ushort)(0));
            this.tarEMonth.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.SNumericEditor;
            this.tarEMonth.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.tarEMonth.GuideKey = null;
            this.tarEMonth.HAlign = System.Drawing.StringAlignment.Center;
            this.tarEMonth.Location = new System.Drawing.Point(435, 0);
            this.tarEMonth.MaxRange = ((long)(12));
            this.tarEMonth.MinRange = ((long)(1));
            this.tarEMonth.Name = "tarEMonth";
            this.tarEMonth.Size = new System.Drawing.Size(26, 21);
            this.tarEMonth.TabIndex = 13;
            this.tarEMonth.TabStop = false;
            // 
            // dzLabel23
            // 
            this.dzLabel23.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel23.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel23.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.UnAvailable;
            this.dzLabel23.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel23.LabelToolTip = false;
            this.dzLabel23.Location = new System.Drawing.Point(467, 0);
            this.dzLabel23.Name = "dzLabel23";
            this.dzLabel23.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel23.Size = new System.Drawing.Size(17, 21);
            this.dzLabel23.Text = "월";
            this.dzLabel23.TextKey = "";
            // 
            // tarEDay
            // 
            this.tarEDay.BasicUnit = ((ushort)(1));
            this.tarEDay.CurrencySymbol = false;
            this.tarEDay.DownDecimalPlaces = ((ushort)(0));
            this.tarEDay.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.SNumericEditor;
            this.tarEDay.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.tarEDay.GuideKey = null;
            this.tarEDay.HAlign = System.Drawing.StringAlignment.Center;
            this.tarEDay.Location = new System.Drawing.Point(490, 0);
            this.tarEDay.MaxRange = ((long)(31));
            this.tarEDay.MinRange = ((long)(1));
            this.tarEDay.Name = "tarEDay";
            this.tarEDay.Size = new System.Drawing.Size(26, 21);
            this.tarEDay.TabIndex = 15;
            this.tarEDay.TabStop = false;
            // 
            // dzLabel24
            // 
            this.dzLabel24.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel24.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel24.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.UnAvailable;
            this.dzLabel24.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel24.LabelToolTip = false;
            this.dzLabel24.Location = new System.Drawing.Point(522, 0);
            this.dzLabel24.Name = "dzLabel24";
            this.dzLabel24.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel24.Size = new System.Drawing.Size(17, 21);
            this.dzLabel24.Text = "일";
            this.dzLabel24.TextKey = "";
            // 
            // dzSpCompositeControl3
            // 
            this.dzSpCompositeControl3.Controls.Add(this._chkTransferBackup);
            this.dzContainer1.SetFlowBreak(this.dzSpCompositeControl3, true);
            this.dzSpCompositeControl3.Location = new System.Drawing.Point(566, 37);
            this.dzSpCompositeControl3.Margin = new System.Windows.Forms.Padding(10, 1, 3, 1);
            this.dzSpCompositeControl3.Name = "dzSpCompositeControl3";
            this.dzSpCompositeControl3.Size = new System.Drawing.Size(165, 22);
            this.dzSpCompositeControl3.TabIndex = 2;
            // 
            // _chkTransferBackup
            // 
            this._chkTransferBackup.Checked = true;
            this._chkTransferBackup.CheckState = System.Windows.Forms.CheckState.Checked;
            this._chkTransferBackup.Location = new System.Drawing.Point(3, 0);
            this._chkTransferBackup.Name = "_chkTransferBackup";
            this._chkTransferBackup.Size = new System.Drawing.Size(159, 21);
            this._chkTransferBackup.TabIndex = 0;
            this._chkTransferBackup.Text = "이월 기수 데이터 백업";
            this._chkTransferBackup.TextKey = "";
            this._chkTransferBackup.UseVisualStyleBackColor = true;
            // 
            // SeasonDateTimeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.dzContainer1);
            this.Name = "SeasonDateTimeControl";
            this.Size = new System.Drawing.Size(829, 66);
            this.Load += new System.EventHandler(this.SeasonDateTimeControl_Load);
            this.tarSeason.FinishEdit += this.tarSeason_FinishEdit;
            this.tarSYear.FinishEdit += this.tarS_FinishEdit;
            this.tarSMonth.FinishEdit += this.tarS_FinishEdit;
            this.tarSDay.FinishEdit += this.tarS_FinishEdit;
            this.tarEYear.FinishEdit += this.tarE_FinishEdit;
            this.tarEMonth.FinishEdit += this.tarE_FinishEdit;
            this.tarEDay.FinishEdit += this.tarE_FinishEdit;
            this.dzContainer1.ResumeLayout(false);
            this.dzSpCompositeControl1.ResumeLayout(false);
            this.dzSpCompositeControl2.ResumeLayout(false);
            this.dzSpCompositeControl3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Returns at once in the designer; the editors are filled by InitializeControl instead.
        /// </summary>
        private void SeasonDateTimeControl_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
                return;
        }

        public DzSpCheckBox CheckTransferBackup
        {
            get {
                return _chkTransferBackup;
            }
        }
        /// <summary>
        /// Builds [start, end] from the src editors. A number that DateTime rejects, such as
        /// 2023/2/29, gives null. A FormatException from int.Parse, for example on empty text, is
        /// not caught and reaches the caller.
        /// </summary>
        public DateTime[] CurrentDate
        {
            get
            {
                try
                {
                    DateTime[] dt = new DateTime[2];
                    dt[0] = new DateTime(int.Parse(srcSYear.Text), int.Parse(srcSMonth.Text), int.Parse(srcSDay.Text));
                    dt[1] = new DateTime(int.Parse(srcEYear.Text), int.Parse(srcEMonth.Text), int.Parse(srcEDay.Text));

                    return dt;
                }
                catch (ArgumentOutOfRangeException)
                {
                    
                }
                return null;
            }
        }
        /// <summary>
        /// Same construction over the tar editors; null when a part is out of range for a real
        /// date.
        /// </summary>
        public DateTime[] TransferDate
        {
            get
            {
                try
                {
                    DateTime[] dt = new DateTime[2];
                    dt[0] = new DateTime(int.Parse(tarSYear.Text), int.Parse(tarSMonth.Text), int.Parse(tarSDay.Text));
                    dt[1] = new DateTime(int.Parse(tarEYear.Text), int.Parse(tarEMonth.Text), int.Parse(tarEDay.Text));

                    return dt;
                }
                catch (ArgumentOutOfRangeException)
                {
                    
                }
                return null;
            }
        }

        /// <summary>
        /// Throws FormatException while srcSeason is still empty, that is, before InitializeControl
        /// has run.
        /// </summary>
        public int CurrentSeason
        {
            get
            {
                return int.Parse(srcSeason.Text);
            }
        }

        public int TransferSeason
        {
            get
            {
                return int.Parse(tarSeason.Text);
            }
        }

        /// <summary>
        /// Index 0 of the fiscal-year array is used as the start date and index 1 as the end date.
        /// </summary>
        public void InitializeControl()
        {
            if (this.DesignMode)
                return;

            DateTime[] 당기회계연도 = BusinessFormBase_NEW.당기회계연도(this, this.WorkspaceContext);
            srcSeason.Text = BusinessFormBase_NEW.당기기수(this, this.WorkspaceContext).ToString();

            srcSYear.Text = 당기회계연도[0].Year.ToString();
            srcSMonth.Text = 당기회계연도[0].Month.ToString();
            srcSDay.Text = 당기회계연도[0].Day.ToString();
            srcEYear.Text = 당기회계연도[1].Year.ToString();
            srcEMonth.Text = 당기회계연도[1].Month.ToString();
            srcEDay.Text = 당기회계연도[1].Day.ToString();

            // The carry-over season defaults to the next one; with season 5 it shows 6.
            tarSeason.Text = (BusinessFormBase_NEW.당기기수(this, this.WorkspaceContext) + 1).ToString();

            // Only the years move forward; month and day are copied. 2023-01-01..2023-12-31
            // becomes 2024-01-01..2024-12-31, while a start of Feb 29 would show 2025/2/29 and
            // make TransferDate return null.
            tarSYear.Text = (당기회계연도[0].Year + 1).ToString();
            tarSMonth.Text = 당기회계연도[0].Month.ToString();
            tarSDay.Text = 당기회계연도[0].Day.ToString();
            tarEYear.Text = (당기회계연도[1].Year + 1).ToString();
            tarEMonth.Text = 당기회계연도[1].Month.ToString();
            tarEDay.Text = 당기회계연도[1].Day.ToString();
        }
        private void tarSeason_FinishEdit(object sender, Melralia.Framework.Windows.Interfaces.DzEditEventArgs e)
        {
            if (this.DesignMode)
            {
                e.Cancel = true;
                return;
            }
            // An empty entry is refused rather than parsed.
            if (e.NewValue.ToString() == null || e.NewValue.ToString() == string.Empty)
            {
                e.Cancel = true;
                return;
            }
            // The new season must be strictly greater than the one shown in srcSeason; an equal or
            // smaller value is rejected with a message.
            if (int.Parse(e.NewValue.ToString()) <= int.Parse(srcSeason.Text.ToString()))
            {
                DzSpMessageBox.Show("이월기수는 반드시 당기기수 이후 기수 이어야 합니다.", "", Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.OK, Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Information);
                e.Cancel = true;
                return;
            }

            // The offset is measured against the season from BusinessFormBase_NEW, not against the
            // srcSeason text.
            int nCurrentNum = int.Parse(e.NewValue.ToString());
            int nOldNum = BusinessFormBase_NEW.당기기수(this, this.WorkspaceContext);
            int diff = nCurrentNum - nOldNum;

            DateTime[] 당기회계연도 = BusinessFormBase_NEW.당기회계연도(this, this.WorkspaceContext);
            // Example: current season 5 with fiscal year 2023; entering 7 gives diff 2, so both
            // years become 2025 while month and day fields are left as they are.
            tarSYear.Text = (당기회계연도[0].Year + diff).ToString();
            tarEYear.Text = (당기회계연도[1].Year + diff).ToString();

        }

        /// <summary>
        /// Validates the three start editors together; a parse failure or an impossible date such
        /// as 2024/4/31 cancels the edit.
        /// </summary>
        private void tarS_FinishEdit(object sender, Melralia.Framework.Windows.Interfaces.DzEditEventArgs e)
        {
            try
            {
                int year = int.Parse(tarSYear.Text);
                int month = int.Parse(tarSMonth.Text);
                int day = int.Parse(tarSDay.Text);

                CheckDate(year, month, day);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Before validating, the end day is lowered to the month's last day and written back; for
        /// example 2023/2/31 becomes 2023/2/28 via CheckUtil.HfxGetLastDay. Any exception,
        /// including a parse failure, cancels the edit.
        /// </summary>
        private void tarE_FinishEdit(object sender, Melralia.Framework.Windows.Interfaces.DzEditEventArgs e)
        {
            try
            {
                int year = int.Parse(tarEYear.Text);
                int month = int.Parse(tarEMonth.Text);
                int day = int.Parse(tarEDay.Text);
                int lastDay = CheckUtil.HfxGetLastDay(year, month);
                if (day > lastDay)
                {
                    day = lastDay;
                    tarEDay.Text = day.ToString();
                }
                CheckDate(year, month, day);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The DateTime is built only so that its constructor throws ArgumentOutOfRangeException
        /// for an impossible date; the value is discarded.
        /// </summary>
        private void CheckDate(int year, int month, int day)
        {
            DateTime tmp = new DateTime(year, month, day, 0, 0, 0);
        }
    }
}
