using System;
using System.Drawing;
using System.Windows.Forms;

using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Interface.Business;
using Melralia.Interface.Business.Object;

namespace FORM.SuperPlus.Browser.Dialogs
{
    /// <summary>
    /// Changes the fiscal period (기수) and its dates, or the year, of the company. On OK the
    /// workspace copy holds the new period and year; the caller writes FTB_COM.
    /// </summary>
    public class ChangeSeasonYearDialog : DzSpDialog
    {
        public I회사 회사 = null;
        public IWorkspaceContext _workspaceContext = null;

        public string textCompCode = "";
        public string textNumber = "";
        public string textYear = "";
        public int fYear, fMonth, fDay, tYear, tMonth, tDay;

        private NumericUpDown numNumber;
        private DateTimePicker dateFrom;
        private DateTimePicker dateTo;
        private Label labelCompany;

        public ChangeSeasonYearDialog()
        {
            this.Text = "기수/연도 변경";
            this.ClientSize = new Size(330, 170);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            labelCompany = new Label();
            labelCompany.SetBounds(12, 12, 306, 20);
            Label labelNumber = new Label();
            labelNumber.Text = "기수";
            labelNumber.SetBounds(12, 42, 80, 20);
            numNumber = new NumericUpDown();
            numNumber.Name = "numNumber";
            numNumber.Minimum = 1;
            numNumber.Maximum = 999;
            numNumber.SetBounds(100, 40, 80, 21);
            Label labelPeriod = new Label();
            labelPeriod.Text = "회계기간";
            labelPeriod.SetBounds(12, 72, 80, 20);
            dateFrom = new DateTimePicker();
            dateFrom.Name = "dateFrom";
            dateFrom.Format = DateTimePickerFormat.Short;
            dateFrom.SetBounds(100, 70, 105, 21);
            dateTo = new DateTimePicker();
            dateTo.Name = "dateTo";
            dateTo.Format = DateTimePickerFormat.Short;
            dateTo.SetBounds(213, 70, 105, 21);
            Button btnOK = new Button();
            btnOK.Name = "btnOK";
            btnOK.Text = "확인";
            btnOK.SetBounds(162, 130, 75, 25);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "취소";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(243, 130, 75, 25);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { labelCompany, labelNumber, numNumber, labelPeriod, dateFrom, dateTo, btnOK, btnCancel });
            foreach (System.Windows.Forms.Control control in new System.Windows.Forms.Control[] { labelCompany, labelNumber, numNumber, labelPeriod, dateFrom, dateTo, btnOK, btnCancel }) control.BringToFront();
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.Load += new EventHandler(ChangeSeasonYearDialog_Load);
        }

        /// <summary>
        /// Shows the dialog and disposes it once closed; its results stay in its fields. Left undisposed, it lives until the
        /// program ends, when Mono finalizes all that is left, fonts too, in any order: the finalizer of a message box it showed
        /// (and owns) lays it out, and the date pickers' heights, read from a released font, end the program with an error.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            using (this) return base.ShowDialog();
        }

        private static DateTime ParseDate(string yyyymmdd)
        {
            return new DateTime(int.Parse(yyyymmdd.Substring(0, 4)), int.Parse(yyyymmdd.Substring(4, 2)), int.Parse(yyyymmdd.Substring(6, 2)));
        }

        private void ChangeSeasonYearDialog_Load(object sender, EventArgs e)
        {
            if (회사 == null) return;
            labelCompany.Text = 회사.회사코드 + " " + 회사.회사명;
            numNumber.Value = int.Parse(회사.기수);
            dateFrom.Value = ParseDate(회사.회계기간시작년월일);
            dateTo.Value = ParseDate(회사.회계기간종료년월일);
        }

        /// <summary>The period ends after it starts and lasts at most a year.</summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DateTime from = dateFrom.Value.Date, to = dateTo.Value.Date;
            if (to < from || to >= from.AddYears(1))
            {
                DzSpMessageBox.Show("회계기간이 올바르지 않습니다.");
                return;
            }
            textCompCode = 회사.회사코드;
            textNumber = ((int)numNumber.Value).ToString();
            textYear = to.Year.ToString();
            fYear = from.Year; fMonth = from.Month; fDay = from.Day;
            tYear = to.Year; tMonth = to.Month; tDay = to.Day;
            _workspaceContext.Connection.회사 = textCompCode;
            _workspaceContext.Connection.기수 = textNumber;
            _workspaceContext.Connection.년도 = textYear;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
