/*
 * Runs the FADM0107_MR_CHECK_FUND_LOANLOG check query and reports its rows through NotifyFundRows,
 * inherited from BPMain자금_NEW.
 */
using System;
using System.Data;
using Melralia.Interface.Business;
using Melralia.Interface.Data;

namespace FORM.SADM0107
{
    /// <summary>
    /// 자금관리 차입금 데이터 체크 (FADM0107_MR_CHECK_FUND_LOANLOG)
    /// </summary>
    public class 차입금체크_NEW : BPMain자금_NEW
    {
        public 차입금체크_NEW()
        {
        }

        public 차입금체크_NEW(IBusinessItem businessItem, IBusinessItemContainer businessItemContainer)
            : base(businessItem, businessItemContainer)
        {
        }

        /// <summary>
        /// The first query argument is an empty string. The next two are read from CompInfo on each
        /// call, so the check follows whatever fiscal period is current.
        /// </summary>
        public int RunCheck()
        {
            // {1}, {2}: 회계기간 (상환계획 일자의 범위)
            IDataResult result = BusinessProcessLayer.Execute("FADM0107_MR_CHECK_FUND_LOANLOG", new object[] { "", CompInfo.회계기간시작년월일, CompInfo.회계기간종료년월일 });
            return NotifyFundRows(result.ResultDataSet);
        }
    }
}
