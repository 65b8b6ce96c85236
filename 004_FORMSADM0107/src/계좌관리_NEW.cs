/*
 * Runs the USER_FTA_ACTTAX2_SELECT query and, for each row, cuts two two-character pieces from
 * DA_DATE. It then notifies FAERR0098 with them and NO_ACCT, but only once per distinct pair. The
 * returned count covers every row, including skipped duplicates.
 */
using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.Framework.Windows.UI;
using Melralia.Interface.Data;
using Melralia.Interface.Business;
using System;

namespace FORM.SADM0107
{
    public class 계좌관리_NEW : BPMain전표_NEW
    {
        public static System.Data.DataSet ds = null;

        public 계좌관리_NEW()
        {
        }

        public 계좌관리_NEW(IBusinessItem businessItem, IBusinessItemContainer businessItemContainer) : base(businessItem, businessItemContainer)
        {
        }

        public int RunCheck()
        {
            System.Collections.ObjectModel.Collection<string> strCheckCode = new System.Collections.ObjectModel.Collection<string>();
            string CODE_ERR = "";
            string CODE_GUBUN = "";

            IDataResult rstResult = this.BusinessProcessLayer.Execute("USER_FTA_ACTTAX2_SELECT");
            if (Validator.IsSafeDataResult(rstResult, ValidateType.Row))
            {
                foreach (System.Data.DataRow dr in rstResult.ResultDataSet.Tables[0].Rows)
                {
                    // DA_DATE needs at least 8 characters or Substring throws; "ABCDEFGH" gives
                    // "EF" here and "GH" below.
                    CODE_ERR = dr["DA_DATE"].ToString().Substring(4, 2);
                    CODE_GUBUN = dr["DA_DATE"].ToString().Substring(6, 2);

                    // Rows repeating an earlier pair are skipped, so only the first row's NO_ACCT
                    // appears in the message.
                    if (!strCheckCode.Contains(CODE_ERR + CODE_GUBUN))
                    {
                        this.NotifyMessage("FAERR0098", new object[] {CODE_ERR, CODE_GUBUN, dr["NO_ACCT"].ToString()});
                        strCheckCode.Add(CODE_ERR + CODE_GUBUN);
                    }
                }
            }
            strCheckCode.Clear();
            return rstResult.ResultDataSet.Tables[0].Rows.Count;
        }

        }
}
