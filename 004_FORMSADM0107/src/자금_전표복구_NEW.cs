/*
 * Defines the fund-management categories and a voucher-recovery check that holds a category, a
 * month list and a tax flag. Its RunCheck returns zero in every case.
 */
using Melralia.BizOn.SmartA.ExpansionPack.Objects;
using Melralia.Interface.Business.Object;
using Melralia.Interface.Business;
using Melralia.Interface.Data;


namespace FORM.SADM0107
{
    // 자금관리 구분
    //-------------------------
    // 당좌예금, 받을어음, 지급어음, 차입금, 미불관리
    public enum 자금관리_NEW
    {
        당좌예금,
        받을어음,
        지급어음,
        차입금,
        미불관리
    }

    public class 자금_전표복구_NEW : BPMain자금_NEW
    {
        private 자금관리_NEW m_nGbFund;
        private string m_strMonthList = "";
        private int m_nGbTax = 0;

        public 자금_전표복구_NEW()
        {
        }

        /// <summary>
        /// Stores the category, month list and tax flag as given, after the base constructor
        /// receives the business item and its container.
        /// </summary>
        public 자금_전표복구_NEW(IBusinessItem businessItem, IBusinessItemContainer businessItemContainer, 자금관리_NEW nGbFund, string strMonthList, int nGbTax)
            : base(businessItem, businessItemContainer)
        {
            m_nGbFund = nGbFund;
            m_strMonthList = strMonthList;
            m_nGbTax = nGbTax;
        }

        public int RunCheck()
        {
            return 0;
        }
    }
}
