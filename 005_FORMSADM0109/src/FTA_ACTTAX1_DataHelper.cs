using System.Collections.Generic;

namespace FORM.SADM0109
{
    /// <summary>
    /// Voucher number changes of one branch, kept in memory: the key is date_old number, as in
    /// FTA_ACTTAX2_DataHelper_DB.
    /// </summary>
    class FTA_ACTTAX1_DataHelper
    {
        Dictionary<string, string> _values = new Dictionary<string, string>();

        /// <summary>
        /// A later change of the same number replaces the earlier one.
        /// </summary>
        public void AddChangeInfo(string strDate, string str_Old_NO_ACCT, string str_New_NO_ACCT)
        {
            _values[string.Format("{0}_{1}", strDate, str_Old_NO_ACCT)] = str_New_NO_ACCT;
        }

        public object GetChangedValue_Str(string strDate, string str_Old_NO_ACCT)
        {
            if (string.IsNullOrEmpty(str_Old_NO_ACCT))
                return null;

            string value;
            return _values.TryGetValue(string.Format("{0}_{1}", strDate, str_Old_NO_ACCT), out value) ? value : null;
        }
    }
}
