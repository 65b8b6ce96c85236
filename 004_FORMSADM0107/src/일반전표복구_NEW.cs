/*
 * Reports the general-voucher rows that need fixing for the months in m_strMonthList, then runs
 * the fix. The check query and the modify query receive the same two arguments: the month list and
 * the 관리항목삭제 flag. Set that flag before calling RunCheck.
 */
using System;
using System.Data;
using Melralia.Interface.Business;
using Melralia.Interface.Data;

namespace FORM.SADM0107
{
    /// <summary>
    /// 일반전표 자료정리: 정리할 내역을 알린 뒤 선택한 월의 일반전표을 고친다.
    /// </summary>
    public class 일반전표복구_NEW : BPMain전표_NEW
    {
        private string m_strMonthList = "";

        /// <summary>true 이면 계정과목에 없는 관리항목을 지운다.</summary>
        public bool 관리항목삭제 = false;

        /// <summary>
        /// This static DataSet is shared by all instances and holds the check result of the latest
        /// run.
        /// </summary>
        public static DataSet ds = null;

        public 일반전표복구_NEW()
        {
        }

        public 일반전표복구_NEW(IBusinessItem businessItem, IBusinessItemContainer businessItemContainer, string strMonthList)
            : base(businessItem, businessItemContainer)
        {
            m_strMonthList = strMonthList;
        }

        public int RunCheck()
        {
            IDataResult result = BusinessProcessLayer.Execute("FADM0107_MR_RECOVER_CHECK_ACTTAX2", new object[] { m_strMonthList, 관리항목삭제 });
            ds = result.ResultDataSet;

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // A DA_DATE shorter than eight characters makes Substring throw before any message
                // is raised for that row. MN_BUNGAE is formatted with thousands separators, for
                // example 1234567 becomes "1,234,567".
                string strDaDate = dr["DA_DATE"].ToString();
                // DA_DATE 는 yyyyMMdd 로 읽는다.
                NotifyMessage(dr["ERR_CODE"].ToString(), strDaDate.Substring(0, 4), strDaDate.Substring(4, 2), strDaDate.Substring(6, 2),
                    dr["NO_ACCT"].ToString(), dr["CD_ACCTIT"].ToString(), dr["NM_ACCTIT"].ToString(), Convert.ToDouble(dr["MN_BUNGAE"]).ToString("#,##0"), dr["CD_TRADE"].ToString(), dr["NM_TRADE"].ToString());
            }

            // The fix runs only after every row has been reported, and it runs even when the check
            // returned no rows.
            BusinessProcessLayer.Execute("FADM0107_MR_RECOVER_MODIFY_ACTTAX2", new object[] { m_strMonthList, 관리항목삭제 });

            // Returns the number of rows the check found, not a count of what the modify query
            // changed.
            return ds.Tables[0].Rows.Count;
        }
    }
}
