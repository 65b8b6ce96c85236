/*
 * Runs the FADM0107_MR_CHECK_FUND_FTBILL_LOANLOG check query with no arguments and hands its
 * DataSet to NotifyFundRows, inherited from BPMain자금_NEW, which turns the rows into messages.
 */
using System;
using System.Data;
using Melralia.Interface.Business;
using Melralia.Interface.Data;

namespace FORM.SADM0107
{
    /// <summary>
    /// 자금관리 차입금 초기이월 데이터 체크 (FADM0107_MR_CHECK_FUND_FTBILL_LOANLOG)
    /// </summary>
    public class 초기이월차입금체크_NEW : BPMain자금_NEW
    {
        public 초기이월차입금체크_NEW()
        {
        }

        public 초기이월차입금체크_NEW(IBusinessItem businessItem, IBusinessItemContainer businessItemContainer)
            : base(businessItem, businessItemContainer)
        {
        }

        public int RunCheck()
        {
            IDataResult result = BusinessProcessLayer.Execute("FADM0107_MR_CHECK_FUND_FTBILL_LOANLOG", new object[0]);
            // RunCheck returns the int from NotifyFundRows unchanged and adds no count of its own.
            return NotifyFundRows(result.ResultDataSet);
        }
    }
}
