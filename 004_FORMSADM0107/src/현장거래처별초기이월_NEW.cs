/*
 * Validates opening balances by running three business-layer queries in a fixed order, each with
 * the argument 4, and reporting problem rows through NotifyMessage. Each query's result replaces
 * the shared static DataSet before its rows are scanned. Column values are parsed from their
 * string form, and one running count covers all three passes, which RunCheck returns.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Melralia.BizOn.SmartA.ExpansionPack.Objects;
using Melralia.Interface.Data;


namespace FORM.SADM0107
{
    public class 현장거래처별초기이월_NEW : BPMain전표_NEW
    {

        /// <summary>
        /// Static, so it is shared by every instance; RunCheck overwrites it with each query's
        /// result, leaving the last (duplicate-code) result after a run.
        /// </summary>
        public static DataSet ds = null;


        public 현장거래처별초기이월_NEW()
        {

        }

        public 현장거래처별초기이월_NEW(Melralia.Interface.Business.IBusinessItem businessItem, Melralia.Interface.Business.IBusinessItemContainer businessItemContainer)
            : base(businessItem, businessItemContainer)
        {
        }

        /// <summary>
        /// Runs three checks in order, notifying per problem row, and returns the number of messages.
        /// </summary>
        public int RunCheck()
        {
            BusinessProcessLayerBase bpl = BusinessProcessLayer;
            // Counts messages, not rows: a row breaking several rules adds one per rule.
            int nErrCount = 0;

            IDataResult result = bpl.Execute("FADM0107_MR_CHECK_BS", new object[]{ 4 });
            ds = result.ResultDataSet;

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // double.Parse throws on empty or non-numeric text, so a DBNull value (which
                // becomes "") aborts the whole check.
                double dblSUB = double.Parse(dr["SUB"].ToString());
                double dblTOT = double.Parse(dr["TOT"].ToString());
                double dblMn_AMT = double.Parse(dr["MN_AMT"].ToString());
                string strCD_ACCTIT = getCdAcctit(dr["CD_ACCTIT"].ToString());
                string KeyACCTIT = dr["KEY_ACCTIT_AC"].ToString();
                string strCD_ACCTIT_AC = dr["CD_ACCTIT_AC"].ToString();

                // The sign of SUB picks the message: 5 gives FAERR0021, -5 gives FAERR0022, and 0
                // gives neither.
                if (dblSUB > 0)
                {
                    this.NotifyMessage("FAERR0021", new object[] { strCD_ACCTIT });
                    nErrCount++;
                }
                if (dblSUB < 0)
                {
                    this.NotifyMessage("FAERR0022", new object[] { strCD_ACCTIT });
                    nErrCount++;
                }

                // Fires when TOT is nonzero but MN_AMT is exactly zero, e.g. TOT 100 with MN_AMT
                // 0.
                if (dblTOT != 0 && dblMn_AMT == 0)
                {
                    this.NotifyMessage("FAERR0023", new object[] { strCD_ACCTIT });
                    nErrCount++;
                }

                // DBNull becomes "" through ToString, so null columns are caught here too.
                if ( string.IsNullOrEmpty(KeyACCTIT) || string.IsNullOrEmpty(strCD_ACCTIT_AC))
                {
                    this.NotifyMessage("FAERR0024", new object[] { strCD_ACCTIT });
                    nErrCount++;
                }
            }

            result = bpl.Execute("FADM0107_MR_CHECK_BS2", new object[] { 4 });
            ds = result.ResultDataSet;
            

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string CD_ORG = dr["CD_ORG"].ToString();
                string CD_BS = dr["CD_BS"].ToString();
                string strCD_ACCTIT = getCdAcctit(dr["CD_ACCTIT"].ToString());
                // Convert.ToInt16 throws for DBNull or for values outside -32768..32767.
                int cntBs = System.Convert.ToInt16(dr["CNT"]);

                if (string.IsNullOrEmpty(CD_ORG))
                {
                    this.NotifyMessage("FAERR0025", new object[] { strCD_ACCTIT, CD_BS });
                    nErrCount++;
                }

                // A CNT of 2 or more reports FAERR0026 with the organisation code.
                if (cntBs > 1)
                {
                    this.NotifyMessage("FAERR0026", new object[] { strCD_ACCTIT, CD_ORG });
                    nErrCount++;
                }
            }

            
            
            result = bpl.Execute("FADM0107_MR_CHECK_DUP_CODE", new object[] { 4 });
            ds = result.ResultDataSet;


            // Every returned row is reported, one message per row.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string strCODE = dr["CODE"].ToString();
                this.NotifyMessage("FAERR0027", new object[] { strCODE });
                nErrCount++;
            }

            // Zero means none of the three queries raised a message.
            return nErrCount;
        }


    }
}
