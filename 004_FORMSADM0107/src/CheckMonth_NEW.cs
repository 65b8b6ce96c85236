/*
 * Describes one selectable processing month of a check node, keyed by year and month and checked
 * by default.
 */
namespace FORM.SADM0107
{
    /// <summary>
    /// 체크 노드 아래의 처리 월 (yyyyMM)
    /// </summary>
    public class CheckMonth_NEW
    {
        private string _yearMonth;
        private string _title;
        private bool _checked = true;

        public CheckMonth_NEW(string strYear, string strMonth)
        {
            // Plain concatenation: a "yyyy" year and an "MM" month give the six-character key that
            // FillTree uses as a month node's Name.
            _yearMonth = strYear + strMonth;
            _title = strYear + "년 " + strMonth + "월";
        }

        public string YearMonth
        {
            get { return _yearMonth; }
        }

        public string Title
        {
            get { return _title; }
        }

        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; }
        }
    }
}
