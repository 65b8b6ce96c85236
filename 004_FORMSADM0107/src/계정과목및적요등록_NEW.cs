/*
 * Runs the FADM0107_MR_CHECK_ACCTCD check and raises one notification per returned row, using the
 * row's ERR_CODE as the message id and the getCdAcctit result for CD_ACCTIT as its argument. The
 * caller gets the row count, so zero means nothing was reported.
 */
using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.Framework.Windows.UI;
using Melralia.Interface.Data;
using Melralia.Interface.Business;

namespace FORM.SADM0107
{
    public class 계정과목및적요등록_NEW : BPMain전표_NEW
    {
        /// <summary>
        /// Static, so the latest check result is shared by every instance and replaced on each
        /// RunCheck call.
        /// </summary>
        public static System.Data.DataSet ds = null;

        public 계정과목및적요등록_NEW()
        {
        }

        public 계정과목및적요등록_NEW(IBusinessItem businessItem, IBusinessItemContainer businessItemContainer) : base(businessItem, businessItemContainer)
        {
        }

        public int RunCheck()
        {
            string CODE_ERR = "";
            string CODE_ACCT = "";
            ds = this.BusinessProcessLayer.Execute("FADM0107_MR_CHECK_ACCTCD").ResultDataSet;

            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                CODE_ERR = dr["ERR_CODE"].ToString();
                CODE_ACCT = getCdAcctit(dr["CD_ACCTIT"].ToString());

                this.NotifyMessage(CODE_ERR,new object[] { CODE_ACCT });
            }

            return ds.Tables[0].Rows.Count;
        }

    }
}
