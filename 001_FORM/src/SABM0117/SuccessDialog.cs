/*
 * Completion dialog that shows the company, the current and the carried-over periods, and the
 * menus whose logic had nothing to carry over. The constructor stores the cancelled logic
 * collection and the period property. OnInitGrid sets up two read-only string columns,
 * OnInitLoadData builds a table with one row per logic in _cancels, and the Load handler fills the
 * company and date labels. It closes on the close button or on a key-up of Escape.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Melralia.Framework.Windows.Interfaces;
using Melralia.Framework.Windows.UI.Containers.FlexGrids;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Interface.Business.Object;
using EAF.Interface;

namespace FORM.SABM0117
{
    /// <summary>
    /// 마감후 이월 완료 다이얼로그
    /// </summary>
    public class SuccessDialog : DzSpDialog
    {
        private const int WM_KEYUP = 0x0101;

        private Label label1;
        private DzSpLabel _lblDate;
        private DzSpLabel _lblCompany;
        private DzSpLabel dzLabel3;
        private DzSpLabel dzLabel2;
        private DzSpButton btnClose;
        private SpFlexGrid grid;
        private DzSpLabel dzLabel1;
        private PictureBox pictureBox1;

        /// <summary>
        /// Enumerated without a null check in OnInitLoadData. An empty collection leaves the grid
        /// with no rows.
        /// </summary>
        private Collection<IOperationLogic> _cancels = null;    // 이월할 데이터가 없는 메뉴
        /// <summary>
        /// Supplies the season numbers and the date arrays read in SuccessDialog_Load. Each of
        /// CurrentDateTime and TransferDateTime must hold at least two entries, since indexes 0 and
        /// 1 are both read.
        /// </summary>
        private IProperty _property = null;
        private IContainer components = null;

        public SuccessDialog(Collection<IOperationLogic> cancels, IProperty property)
        {
            _cancels = cancels;
            _property = property;
            InitializeComponent();
        }

        /// <summary>
        /// Escape closes the dialog directly without setting DialogResult, just as btnClose_Click
        /// does.
        /// </summary>
        protected override bool ProcessKeyPreview(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == WM_KEYUP)
            {
                if ((int)m.WParam == (int)Keys.Escape)
                    this.Close();
            }

            return base.ProcessKeyPreview(ref m);
        }

        protected override void OnInitLoadData()
        {
            base.OnInitLoadData();

            // These column names must match the names bound in OnInitGrid's SetColStyle calls, or
            // the grid columns will show no data.
            DataTable table = new DataTable("CANCELS");
            table.Columns.Add("ID_MENU", typeof(string));
            table.Columns.Add("NM_MENU", typeof(string));

            DataRow row;
            foreach (IOperationLogic logic in _cancels)
            {
                row = table.NewRow();
                row["NM_MENU"] = logic.LogicName;
                // The menu column shows the assembly file name: a LogicID of X appears as "X.dll".
                row["ID_MENU"] = logic.LogicID + ".dll";
                table.Rows.Add(row);
            }

            grid.SetDataSource(table, false);
        }

        protected override void OnInitGrid()
        {
            base.OnInitGrid();

            string[] headers = new string[] { "어셈블리", "메뉴" };
            grid.SetColHeadName(headers);

            grid.SetStart(1, 1, 3, 0, false);
            // Grid columns 1 and 2 bind to ID_MENU and NM_MENU at 120 and 200 pixels wide, in the
            // same order as the headers array.
            grid.SetColStyle(1, "ID_MENU", 120, false, typeof(string), TextAlignEnum.LeftCenter);
            grid.SetColStyle(2, "NM_MENU", 200, false, typeof(string), TextAlignEnum.LeftCenter);
            grid.AllowAddRow = false;
            grid.SetEnd(SpGridLayoutModeEnum.ReadOnly);
        }

        private void SuccessDialog_Load(object sender, EventArgs e)
        {
            // Fetches the company from the base form's business-object map by its key string. With
            // code 1000 the label starts "[1000] - " followed by the company name.
            I회사 company = (I회사)base.BusinessObjects["Object.회사@OBJECT.BusinessContext.dll"];
            _lblCompany.Text = "[" + company.회사코드 + "] - " + company.회사명;

            // Fourteen placeholders: for the current and then the transfer period, the season
            // number followed by two dates. Months and days are zero-padded and years are not, so
            // 5 March 2024 prints as 2024년 03월 05일.
            string format = "제 {0}기 {1}년 {2}월 {3}일 / {4}년 {5}월 {6}일   ~   제 {7}기 {8}년 {9}월 {10}일 / {11}년 {12}월 {13}일";
            _lblDate.Text = string.Format(format,
                _property.CurrentSeason.ToString(),
                _property.CurrentDateTime[0].Year.ToString(),
                _property.CurrentDateTime[0].Month.ToString("00"),
                _property.CurrentDateTime[0].Day.ToString("00"),
                _property.CurrentDateTime[1].Year.ToString(),
                _property.CurrentDateTime[1].Month.ToString("00"),
                _property.CurrentDateTime[1].Day.ToString("00"),
                _property.TransferSeason.ToString(),
                _property.TransferDateTime[0].Year.ToString(),
                _property.TransferDateTime[0].Month.ToString("00"),
                _property.TransferDateTime[0].Day.ToString("00"),
                _property.TransferDateTime[1].Year.ToString(),
                _property.TransferDateTime[1].Month.ToString("00"),
                _property.TransferDateTime[1].Day.ToString("00"));
        }

        private void btnClose_Click(object sender, DzMouseEventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SuccessDialog));
            this.label1 = new Label();
            this._lblDate = new DzSpLabel();
            this._lblCompany = new DzSpLabel();
            this.dzLabel3 = new DzSpLabel();
            this.dzLabel2 = new DzSpLabel();
            this.btnClose = new DzSpButton();
            this.grid = new SpFlexGrid();
            this.dzLabel1 = new DzSpLabel();
            this.pictureBox1 = new PictureBox();
            this.panel_비즈니스버튼영역.SuspendLayout();
            ((ISupportInitialize)(this.grid)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Controls.Add(this.btnClose);
            this.panel_비즈니스버튼영역.Location = new Point(2, 392);
            this.panel_비즈니스버튼영역.Size = new Size(699, 41);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("굴림", 9F, FontStyle.Bold);
            this.label1.Location = new Point(78, 42);
            this.label1.Name = "label1";
            this.label1.Size = new Size(282, 12);
            this.label1.TabIndex = 28;
            this.label1.Text = "마감후 이월 작업이 안전하게 완료 되었습니다.";
            // 
            // _lblDate
            // 
            this._lblDate.CurrentForeColor = Color.Gray;
            this._lblDate.DzLabelDeadLineType = default(DzSpLabel.LabelDeadLineType);
            this._lblDate.DzLabelStepType = default(DzSpLabel.LabelStepType);
            this._lblDate.Font = new Font("굴림", 9F);
            this._lblDate.ForeColor = Color.Gray;
            this._lblDate.LabelToolTip = false;
            this._lblDate.Location = new Point(72, 125);
            this._lblDate.Name = "_lblDate";
            this._lblDate.OutterLIneColor = Color.Empty;
            this._lblDate.Size = new Size(607, 21);
            this._lblDate.Text = "제 1기 2000년 1월 1일 / 2001년 12월 31일   ~   제 1기 2000년 1월 1일 / 2001년 12월 31일";
            this._lblDate.TextKey = "";
            // 
            // _lblCompany
            // 
            this._lblCompany.CurrentForeColor = Color.Gray;
            this._lblCompany.DzLabelDeadLineType = default(DzSpLabel.LabelDeadLineType);
            this._lblCompany.DzLabelStepType = default(DzSpLabel.LabelStepType);
            this._lblCompany.Font = new Font("굴림", 9F);
            this._lblCompany.ForeColor = Color.Gray;
            this._lblCompany.LabelToolTip = false;
            this._lblCompany.Location = new Point(72, 105);
            this._lblCompany.Name = "_lblCompany";
            this._lblCompany.OutterLIneColor = Color.Empty;
            this._lblCompany.Size = new Size(607, 21);
            this._lblCompany.Text = "[1000] - 예시상사";
            this._lblCompany.TextKey = "";
            // 
            // dzLabel3
            // 
            this.dzLabel3.CurrentForeColor = Color.Gray;
            this.dzLabel3.DzLabelDeadLineType = default(DzSpLabel.LabelDeadLineType);
            this.dzLabel3.DzLabelStepType = default(DzSpLabel.LabelStepType);
            this.dzLabel3.Font = new Font("굴림", 9F);
            this.dzLabel3.ForeColor = Color.Gray;
            this.dzLabel3.LabelToolTip = false;
            this.dzLabel3.Location = new Point(12, 125);
            this.dzLabel3.Name = "dzLabel3";
            this.dzLabel3.OutterLIneColor = Color.Empty;
            this.dzLabel3.Size = new Size(54, 21);
            this.dzLabel3.Text = "기간:";
            this.dzLabel3.TextKey = "";
            this.dzLabel3.TextSpace = true;
            // 
            // dzLabel2
            // 
            this.dzLabel2.CurrentForeColor = Color.Gray;
            this.dzLabel2.DzLabelDeadLineType = default(DzSpLabel.LabelDeadLineType);
            this.dzLabel2.DzLabelStepType = default(DzSpLabel.LabelStepType);
            this.dzLabel2.Font = new Font("굴림", 9F);
            this.dzLabel2.ForeColor = Color.Gray;
            this.dzLabel2.LabelToolTip = false;
            this.dzLabel2.Location = new Point(12, 105);
            this.dzLabel2.Name = "dzLabel2";
            this.dzLabel2.OutterLIneColor = Color.Empty;
            this.dzLabel2.Size = new Size(54, 21);
            this.dzLabel2.Text = "회사:";
            this.dzLabel2.TextKey = "";
            this.dzLabel2.TextSpace = true;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Focusable = false;
            this.btnClose.ForeColor = Color.Black;
            this.btnClose.Location = new Point(315, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(72, 22);
            this.btnClose.TabIndex = 27;
            this.btnClose.Text = "닫기(Esc)";
            this.btnClose.TextKey = "";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new DzMouseEventHandler(this.btnClose_Click);
            // 
            // grid
            // 
            this.grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.grid.BackColor = SystemColors.AppWorkspace;
            this.grid.BorderStyle = BorderStyle.None;
            this.grid.FrameColor = Color.FromArgb(153, 153, 153);
            this.grid.GuideKey = null;
            this.grid.HScrollVisiable = true;
            this.grid.Location = new Point(14, 146);
            this.grid.Name = "grid";
            this.grid.ScrollTipFormat = "{0} / {1}";
            this.grid.Size = new Size(665, 235);
            this.grid.TabIndex = 26;
            this.grid.TabStop = false;
            this.grid.Text = "flexGrid1";
            this.grid.VScrollVisiable = true;
            // 
            // dzLabel1
            // 
            this.dzLabel1.CurrentForeColor = Color.Black;
            this.dzLabel1.DzLabelDeadLineType = default(DzSpLabel.LabelDeadLineType);
            this.dzLabel1.DzLabelStepType = default(DzSpLabel.LabelStepType);
            this.dzLabel1.Font = new Font("굴림", 9F);
            this.dzLabel1.ForeColor = Color.Black;
            this.dzLabel1.LabelToolTip = false;
            this.dzLabel1.Location = new Point(78, 62);
            this.dzLabel1.Name = "dzLabel1";
            this.dzLabel1.OutterLIneColor = Color.Empty;
            this.dzLabel1.Size = new Size(619, 21);
            this.dzLabel1.Text = "아래 목록은 이월할 데이터가 없는 것으로 판단된 메뉴 항목 입니다. 참고 하십시오.";
            this.dzLabel1.TextKey = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(14, 35);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(52, 52);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            // 
            // SuccessDialog
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(703, 435);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._lblDate);
            this.Controls.Add(this._lblCompany);
            this.Controls.Add(this.dzLabel3);
            this.Controls.Add(this.dzLabel2);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.dzLabel1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "SuccessDialog";
            this.Text = "SuccessDialog";
            this.Title = "마감후 이월 완료";
            this.Load += new EventHandler(this.SuccessDialog_Load);
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.dzLabel1, 0);
            this.Controls.SetChildIndex(this.grid, 0);
            this.Controls.SetChildIndex(this.dzLabel2, 0);
            this.Controls.SetChildIndex(this.dzLabel3, 0);
            this.Controls.SetChildIndex(this._lblCompany, 0);
            this.Controls.SetChildIndex(this._lblDate, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.panel_비즈니스버튼영역.ResumeLayout(false);
            ((ISupportInitialize)(this.grid)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
