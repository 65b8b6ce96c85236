/*
 * Runs three check queries in a fixed order and counts the problems they reveal. Rows of
 * FADM0107_MR_CHECK_BS are tested for a non-zero SUB, a TOT with no MN_AMT, and an empty account
 * key or code. Rows of FADM0107_MR_CHECK_BS2 are tested for an empty CD_ORG or a CNT above one.
 * Every row of FADM0107_MR_CHECK_DUP_CODE counts as one problem. Each problem raises a
 * NotifyMessage with its FAERR code, and RunCheck returns the total of all three passes.
 */
namespace FORM.SADM0107
{
    using System;
    using System.Data;
    using Melralia.BizOn.SmartA.ExpansionPack;
    using Melralia.BizOn.SmartA.ExpansionPack.Objects;
    using Melralia.Interface.Business;
    using Melralia.Interface.Data;

    public class 부서사원별초기이월_NEW : BPMain전표_NEW
    {
        /// <summary>
        /// A static field shared by every instance; each of the three queries overwrites it, so
        /// after RunCheck it holds only the duplicate-code result.
        /// </summary>
        public static DataSet ds = null;

        public 부서사원별초기이월_NEW()
        {
        }

        public 부서사원별초기이월_NEW(IBusinessItem businessItem, IBusinessItemContainer businessItemContainer) : base(businessItem, businessItemContainer)
        {
        }
        public int RunCheck()
        {                        
            int nErrCount = 0;
            // All three queries take the single argument 2.
            ds = base.BusinessProcessLayer.Execute("FADM0107_MR_CHECK_BS", new object[] { 2 }).ResultDataSet;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The amounts are parsed from their text form, so a DBNull or non-numeric value
                // throws a FormatException and ends the whole check.
                double sub = double.Parse(dr["SUB"].ToString());
                double tot = double.Parse(dr["TOT"].ToString());
                double mn_amt = double.Parse(dr["MN_AMT"].ToString());
                string CD_ACCTIT = getCdAcctit(dr["CD_ACCTIT"].ToString());
                string KEY_ACCTIT_AC = dr["KEY_ACCTIT_AC"].ToString();
                string CD_ACCTIT_AC = dr["CD_ACCTIT_AC"].ToString();

                // A SUB above zero and a SUB below zero raise different codes, and zero raises
                // neither; for example, SUB 150 gives FAERR0011 and SUB -150 gives FAERR0012.
                if (sub > 0)
                {
                    NotifyMessage("FAERR0011", new object[] { CD_ACCTIT });
                    nErrCount++;
                }
                if (sub < 0)
                {
                    NotifyMessage("FAERR0012", new object[] { CD_ACCTIT });
                    nErrCount++;
                }
                // This case is independent of the SUB tests, so one row can add up to four errors.
                // For example, SUB 10, TOT 500, MN_AMT 0 and an empty key together count three.
                if (tot != 0 && mn_amt == 0)
                {
                    NotifyMessage("FAERR0013", new object[] { CD_ACCTIT });
                    nErrCount++;
                }
                if (string.IsNullOrEmpty(KEY_ACCTIT_AC) || string.IsNullOrEmpty(CD_ACCTIT_AC))
                {
                    NotifyMessage("FAERR0014", new object[] { CD_ACCTIT });
                    nErrCount++;
                }
            }

            ds = base.BusinessProcessLayer.Execute("FADM0107_MR_CHECK_BS2", new object[] { 2 }).ResultDataSet;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string CD_ORG = dr["CD_ORG"].ToString();
                string CD_BS = dr["CD_BS"].ToString();
                string CD_ACCTIT = getCdAcctit(dr["CD_ACCTIT"].ToString());
                // Convert.ToInt16 throws on DBNull or on a value above 32767, even though the
                // result is stored in an int.
                int CNT = Convert.ToInt16(dr["CNT"]);

                if (string.IsNullOrEmpty(CD_ORG))
                {
                    NotifyMessage("FAERR0015", new object[] { CD_ACCTIT, CD_BS });
                    nErrCount++;
                }
                // An empty CD_ORG with CNT 2 raises both FAERR0015 and FAERR0016.
                if (CNT > 1)
                {
                    NotifyMessage("FAERR0016", new object[] { CD_ACCTIT, CD_ORG });
                    nErrCount++;
                }
            }

            ds = base.BusinessProcessLayer.Execute("FADM0107_MR_CHECK_DUP_CODE", new object[] { 2 }).ResultDataSet;
            // The code does not test these rows; each returned row is reported as FAERR0017 and
            // counted.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string CODE = dr["CODE"].ToString();
                NotifyMessage("FAERR0017", new object[] { CODE });
                nErrCount++;
            }

            // The total is the number of messages raised, not the number of rows. For example, two
            // BS rows with two problems each, plus one duplicate code, return 5.
            return nErrCount;
        }
    }
}
