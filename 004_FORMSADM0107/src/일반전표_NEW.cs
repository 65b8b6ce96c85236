/*
 * Runs the server-side check FADM0107_MR_CHECK_ACTTAX2 for the current company, term and fiscal
 * year, and shows each returned row as a message. The constructor stores a flag and a month list,
 * and RunCheck passes both to the check. RunCheck fills the shared static dataset and returns the
 * row count.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Melralia.BizOn.SmartA.ExpansionPack.Objects;



using Melralia.Windows.Print;

namespace FORM.SADM0107
{
	public class 일반전표_NEW : BPMain전표_NEW
	{
        /// <summary>
        /// Holds 1 when bCheckDup was true, else 0, and is sent as the check's first argument.
        /// </summary>
        private int m_nCheckDup = 0;
        private string m_strMonthList = "";

        public 일반전표_NEW(){}
        public 일반전표_NEW(Melralia.Interface.Business.IBusinessItem businessItem, Melralia.Interface.Business.IBusinessItemContainer businessItemContainer, bool bCheckDup, string strMonthList) :
            base(businessItem, businessItemContainer)
        {
            if (bCheckDup)
                m_nCheckDup = 1;
            m_strMonthList = strMonthList;
        }

        public int RunCheck()
        {
            BusinessProcessLayerBase biz = this.BusinessProcessLayer;
            // The year is the first four characters of the period start date; for example
            // "20240101" gives 2024.
            Melralia.Interface.Data.IDataResult result = biz.Execute("FADM0107_MR_CHECK_ACTTAX2", new object[] { m_nCheckDup, m_strMonthList, Int32.Parse(CompInfo.회사코드), Int32.Parse(CompInfo.기수), Int32.Parse(CompInfo.회계기간시작년월일.Substring(0, 4))  });
            ds = result.ResultDataSet;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string strErrCode = dr["ERR_CODE"].ToString();
                string strDA_DATE = dr["DA_DATE"].ToString();
                int nNO_ACCT = Int32.Parse(dr["NO_ACCT"].ToString());
                string strCODE = dr["CODE"].ToString();
                double nMN_AM = Double.Parse(dr["MN_AM"].ToString());

                // FAERR0054 messages show the NM_ACCTIT and NM_BJOH names instead of code and
                // amount.
                if (strErrCode == "FAERR0054")
                {
                    string strNM_ACCTIT = dr["NM_ACCTIT"].ToString();
                    string strNM_BJOH = dr["NM_BJOH"].ToString();

                    // DA_DATE is sliced as four, two and two characters for year, month and day.
                    this.NotifyMessage(strErrCode, new object[] { strDA_DATE.Substring(0, 4), strDA_DATE.Substring(4, 2), strDA_DATE.Substring(6, 2), nNO_ACCT, strNM_ACCTIT, strNM_BJOH });
                }
                else
                {
                    this.NotifyMessage(strErrCode, new object[] { strDA_DATE.Substring(0, 4), strDA_DATE.Substring(4, 2), strDA_DATE.Substring(6, 2), nNO_ACCT, strCODE, nMN_AM.ToString("#,##0") });
                }
            }
            // Zero means no row was reported.
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// Static, so every instance shares it and each RunCheck replaces it.
        /// </summary>
        public static System.Data.DataSet ds = null;
    }
}
