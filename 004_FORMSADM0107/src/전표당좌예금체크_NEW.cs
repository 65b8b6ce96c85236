/*
 * Checks how vouchers link to checking-account (당좌예금) fund data from a start date. The query
 * receives the start date unchanged and the voucher kind as text, and NotifyTaxRows from
 * BPMain자금_NEW reports the rows.
 */
using System;
using System.Data;
using Melralia.Interface.Business;
using Melralia.Interface.Data;

namespace FORM.SADM0107
{
    /// <summary>
    /// 전표의 당좌예금 자금 연결 체크 (FADM0107_MR_CHECK_FUND_TAX_DJBILL)
    /// </summary>
    public class 전표당좌예금체크_NEW : BPMain자금_NEW
    {
        private string m_strCheckStDate = "";
        private int m_nCheckDate = 0;

        public 전표당좌예금체크_NEW()
        {
        }

        /// <summary>
        /// nCheckDate: 전표 구분 (1 일반전표, 2 매입매출전표, 3 전체). 0 이면 전체로 본다.
        /// </summary>
        public 전표당좌예금체크_NEW(IBusinessItem businessItem, IBusinessItemContainer businessItemContainer, string strCheckStDate, int nCheckDate)
            : base(businessItem, businessItemContainer)
        {
            m_strCheckStDate = strCheckStDate;
            m_nCheckDate = nCheckDate;
        }

        public int RunCheck()
        {
            // A kind of 0 is sent as an empty string and any other value as its digits, for
            // example 2 becomes "2". The date string is passed through without checking.
            IDataResult result = BusinessProcessLayer.Execute("FADM0107_MR_CHECK_FUND_TAX_DJBILL", new object[] { m_strCheckStDate, m_nCheckDate == 0 ? "" : m_nCheckDate.ToString() });
            return NotifyTaxRows(result.ResultDataSet);
        }
    }
}
