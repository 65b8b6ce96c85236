// Stand-in for the vendor framework: the period picked in the calendar (yyyyMMdd).
using System;

namespace Melralia.Fuzzy.Windows.UI.UIElements
{
    public class DzSpCalendarEventArgs : EventArgs
    {
        public DzSpCalendarEventArgs(string startDate, string endDate)
        {
            strStartDate = startDate;
            strEndDate = endDate;
        }

        public string strStartDate { get; private set; }
        public string strEndDate { get; private set; }

        /// <summary>Set by a handler that refuses the period.</summary>
        public bool Cancel { get; set; }
    }
}
