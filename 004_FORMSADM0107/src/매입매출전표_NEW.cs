/*
 * Runs the purchase-sales voucher check. One business-process call returns rows of detected
 * errors, and each row becomes a call to the inherited NotifyMessage. The row count is then
 * returned as the error total.
 */
using Melralia.BizOn.SmartA.ExpansionPack.Objects;
using Melralia.Fuzzy.Data.OleDb;
using Melralia.Interface.Business;
using Melralia.Interface.Business.Object;
using Melralia.Interface.Data;
using System.Data;

namespace FORM.SADM0107
{
    public class 매입매출전표_NEW : BPMain전표_NEW
    {
        private int m_nCheckDup = 0;
        private string m_strMonthList = "";
        public 매입매출전표_NEW()
        {
        }
        public 매입매출전표_NEW(IBusinessItem businessItem, IBusinessItemContainer businessItemContainer, bool bCheckDup, string strMonthList)
            : base(businessItem, businessItemContainer)
        {
            // The duplicate-check flag is passed to the query as 1 when set and 0 otherwise.
            if (bCheckDup) m_nCheckDup = 1;
            m_strMonthList = strMonthList;
        }

        public int RunCheck()
        {
            BusinessProcessLayerBase bPLayerBase = this.BusinessProcessLayer;
            string strERPManagedID = "FADM0107_MR_CHECK_ACTTAX1";

            IDataResult dr = bPLayerBase.Execute(strERPManagedID, m_nCheckDup, m_strMonthList);
            // The result set is kept in the static ds, so all instances share it and each run
            // overwrites the last result, which can leave it null.
            ds = dr.ResultDataSet;

            // A result with no usable table counts as zero errors.
            if (ds == null || ds.Tables == null || ds.Tables.Count == 0 || ds.Tables[0] == null || ds.Tables[0].Rows == null)
                return 0;

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                string strErr = row["ERR_CODE"].ToString();
                string strDaDate = row["DA_DATE"].ToString();
                // NO_ACCT and MN_AM are parsed for every row before the error code is checked, so
                // each row needs numeric values in both.
                int nNoAcct = int.Parse(row["NO_ACCT"].ToString());
                string strCode = row["CODE"].ToString();
                double nAM = double.Parse(row["MN_AM"].ToString());
                if (strErr == "FAERR0086")
                {
                    string strAcctName = row["NM_ACCTIT"].ToString();
                    string strOJ = row["NM_BJOH"].ToString();
                    // DA_DATE is split as yyyyMMdd into year, month and day, so it must hold at
                    // least eight characters.
                    NotifyMessage(strErr, strDaDate.Substring(0, 4), strDaDate.Substring(4, 2),
                        strDaDate.Substring(6, 2), nNoAcct, strAcctName, strOJ);
                }
                else if (strErr == "FAERR0075")
                {
                    string strAcctName = row["NM_ACCTIT"].ToString();
                    string strOJ = row["NM_BJOH"].ToString();
                    NotifyMessage(strErr, strDaDate.Substring(0, 4), strDaDate.Substring(4, 2),
                        strDaDate.Substring(6, 2), nNoAcct, strAcctName, strOJ);
                }
                else
                {
                    // Other codes send CODE and the amount formatted with thousands separators;
                    // for example, 1234567 becomes "1,234,567".
                    NotifyMessage(strErr, strDaDate.Substring(0, 4), strDaDate.Substring(4, 2),
                        strDaDate.Substring(6, 2), nNoAcct, strCode, nAM.ToString("#,##0"));
                }
            }
            return ds.Tables[0].Rows.Count;
        }

        public static DataSet ds = null;
    }
}
