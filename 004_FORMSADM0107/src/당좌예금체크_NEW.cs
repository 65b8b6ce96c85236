/*
 * Runs the FADM0107_MR_CHECK_FUND_DJBILL command with no arguments and reports each result row
 * through the fund message event, which DzDataCheckControl_NEW does not subscribe to. RunCheck
 * returns the row count. It reaches BusinessProcessLayer through the business item, which only the
 * two-argument constructor supplies.
 */
using System;
using System.Data;
using Melralia.Interface.Business;
using Melralia.Interface.Data;

namespace FORM.SADM0107
{
    /// <summary>
    /// 자금관리 당좌예금 데이터 체크 (FADM0107_MR_CHECK_FUND_DJBILL)
    /// </summary>
    public class 당좌예금체크_NEW : BPMain자금_NEW
    {
        public 당좌예금체크_NEW()
        {
        }

        public 당좌예금체크_NEW(IBusinessItem businessItem, IBusinessItemContainer businessItemContainer)
            : base(businessItem, businessItemContainer)
        {
        }

        public int RunCheck()
        {
            IDataResult result = BusinessProcessLayer.Execute("FADM0107_MR_CHECK_FUND_DJBILL", new object[0]);
            return NotifyFundRows(result.ResultDataSet);
        }
    }
}
