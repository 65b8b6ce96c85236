/*
 * Runs a server-side check query, raises one message per returned row keyed by that row's error
 * code, and returns how many rows came back.
 */
namespace FORM.SADM0107
{
    using Melralia.Interface.Business;
    using Melralia.Interface.Data;
    using System.Data;

    public class 전표번호중복_NEW : BPMain전표_NEW
    {
        public 전표번호중복_NEW()
        {

        }

        public 전표번호중복_NEW(IBusinessItem businessItem, IBusinessItemContainer businessItemContainer) : base(businessItem, businessItemContainer)
        {

        }
        
        public int RunCheck()
        {
            IDataResult result = BusinessProcessLayer.Execute("FADM0107_MR_CHECK_ACTTAX_DUP", new object[0]);

            ds = result.ResultDataSet;
            string errCode, errDate, gbActtax;
            int noAcct;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                errCode = row["ERR_CODE"].ToString();
                errDate = row["DA_DATE"].ToString();
                // int.Parse throws if NO_ACCT is empty or not an integer, which stops the loop
                // part-way.
                noAcct = int.Parse(row["NO_ACCT"].ToString());
                gbActtax = row["GB_ACTTAX"].ToString();
            
                // DA_DATE is split into its first four, next two and next two characters, so a
                // value shorter than eight characters makes Substring throw.
                NotifyMessage(errCode, new object[] { errDate.Substring(0, 4), errDate.Substring(4, 2), errDate.Substring(6, 2), noAcct });
            }
            // Zero means the check returned no rows and no message was raised.
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// Static, so every instance shares it and each RunCheck call replaces the previous result.
        /// </summary>
        public static DataSet ds = null;
    }
}
