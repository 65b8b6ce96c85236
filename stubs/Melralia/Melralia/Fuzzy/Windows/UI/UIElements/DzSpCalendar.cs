// Stand-in for the vendor framework: drop-down calendar that picks a period.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpCalendar : Component
    {
        public enum CALENDAR_NUM { ONE_MONTH_CAL = 1, TWO = 2 }
        public enum DERECTION { DOWN, UP }

        public string AccountingStartDay { get; set; }
        public string AccountingEndDay { get; set; }
        public CALENDAR_NUM CalNum { get; set; }
        public Rectangle CalRect { get; set; }
        public DERECTION Direction { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime SelectDate { get; set; }

        /// <summary>The control the calendar drops down under.</summary>
        public Control SelectCtrl { get; set; }

        public event DzSpCalendarEventHandler DateSelected;

        /// <summary>Sets the period shown, as yyyyMMdd texts; a text that is no date is left out.</summary>
        public void SetDate(string start, string end)
        {
            DateTime date;
            if (DateTime.TryParseExact(start, "yyyyMMdd", null, DateTimeStyles.None, out date))
                StartDate = date;
            if (DateTime.TryParseExact(end, "yyyyMMdd", null, DateTimeStyles.None, out date))
                EndDate = date;
        }

        /// <summary>Shows the calendar; OK raises DateSelected with the period picked.</summary>
        public void Show()
        {
            using (Form form = new Form())
            {
                MonthCalendar calendar = new MonthCalendar();
                calendar.MaxSelectionCount = 366;
                calendar.CalendarDimensions = new Size((int)CalNum, 1);
                if (StartDate > DateTime.MinValue && EndDate >= StartDate)
                    calendar.SelectionRange = new SelectionRange(StartDate, EndDate);
                Button ok = new Button();
                ok.Text = "확인";
                ok.DialogResult = DialogResult.OK;
                FlowLayoutPanel panel = new FlowLayoutPanel();
                panel.FlowDirection = FlowDirection.TopDown;
                panel.AutoSize = true;
                panel.Controls.Add(calendar);
                panel.Controls.Add(ok);
                form.Controls.Add(panel);
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                form.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                form.AcceptButton = ok;
                form.StartPosition = FormStartPosition.Manual;
                form.Location = SelectCtrl != null ? SelectCtrl.PointToScreen(new Point(0, SelectCtrl.Height)) : Cursor.Position;
                if (form.ShowDialog() == DialogResult.OK && DateSelected != null)
                    DateSelected(this, new DzSpCalendarEventArgs(calendar.SelectionStart.ToString("yyyyMMdd"), calendar.SelectionEnd.ToString("yyyyMMdd")));
            }
        }
    }
}
