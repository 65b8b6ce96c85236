/*
 * Runs one fund recovery query, chosen by the 자금관리_NEW value given to the constructor, and reports
 * the rows it returns through NotifyFundRows. Only the 지급어음 case passes an argument, m_nGisu, so
 * that field must be set before RunCheck when it matters.
 */
using System;
using Melralia.Interface.Business;
using Melralia.Interface.Data;

namespace FORM.SADM0107
{
    /// <summary>
    /// 자금관리 항목별 자료정리: 자금 데이터를 고치고 고친 내역을 알린다.
    /// </summary>
    public class 자금_자금복구_NEW : BPMain자금_NEW
    {
        /// <summary>
        /// Set only by the three-argument constructor. With the parameterless constructor it keeps
        /// the enum's default value.
        /// </summary>
        private 자금관리_NEW m_nGbFund;

        /// <summary>지급어음 정리에서 쓰는 현재 기수</summary>
        public int m_nGisu = 0;

        public 자금_자금복구_NEW()
        {
        }

        public 자금_자금복구_NEW(IBusinessItem businessItem, IBusinessItemContainer businessItemContainer, 자금관리_NEW nGbFund)
            : base(businessItem, businessItemContainer)
        {
            m_nGbFund = nGbFund;
        }

        public int RunCheck()
        {
            IDataResult result = null;

            // Five values are handled. Any other value leaves result null, so RunCheck returns 0
            // without running a query.
            switch (m_nGbFund)
            {
                case 자금관리_NEW.당좌예금:
                    result = BusinessProcessLayer.Execute("FADM0107_MU_RECOVER_FUND_DJBILL", new object[0]);
                    break;
                case 자금관리_NEW.받을어음:
                    result = BusinessProcessLayer.Execute("FADM0107_MU_RECOVER_FUND_RCVBILL", new object[0]);
                    break;
                case 자금관리_NEW.지급어음:
                    // m_nGisu is read at call time. If it was never set, the query receives 0.
                    result = BusinessProcessLayer.Execute("FADM0107_MU_RECOVER_FUND_PRDBILL", new object[] { m_nGisu });
                    break;
                case 자금관리_NEW.차입금:
                    result = BusinessProcessLayer.Execute("FADM0107_MU_RECOVER_FUND_LOANLOG", new object[0]);
                    break;
                case 자금관리_NEW.미불관리:
                    result = BusinessProcessLayer.Execute("FADM0107_MU_RECOVER_FUND_UNPAYRVS", new object[0]);
                    break;
            }

            // An empty or missing DataSet returns 0, so NotifyFundRows receives only a DataSet
            // that has at least one table.
            if (result == null || result.ResultDataSet == null || result.ResultDataSet.Tables.Count == 0)
                return 0;

            return NotifyFundRows(result.ResultDataSet);
        }
    }
}
