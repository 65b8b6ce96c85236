/*
 * Fetches rows with the USER_FTA_ACTTAX2_SELECT query, sends one FAREC0016 notice for each
 * distinct month and day in the rows' DA_DATE, deletes each fetched row by its SQ_ACTTAX2 key, and
 * returns the fetched row count.
 */
namespace FORM.SADM0107
{
    using System;
    using System.Collections.ObjectModel;
    using System.Data;
    using Melralia.BizOn.SmartA.ExpansionPack;
    using Melralia.BizOn.SmartA.ExpansionPack.Objects;
    using Melralia.Interface.Business;
    using Melralia.Interface.Data;

    public class 계좌관리복구_NEW : BPMain전표_NEW
    {
        public static DataSet ds = null;

        public 계좌관리복구_NEW()
        {
        }

        public 계좌관리복구_NEW(IBusinessItem businessItem, IBusinessItemContainer businessItemContainer) : base(businessItem, businessItemContainer)
        {
        }
        public int RunCheck()
        {            
            // Keys are month plus day only, so equal days in different years share one notice.
            Collection<string> DuplicationCheck = new Collection<string>();
            IDataResult result = base.BusinessProcessLayer.Execute("USER_FTA_ACTTAX2_SELECT");
            if (Validator.IsSafeDataResult(result, ValidateType.A))
            {
                foreach (DataRow row in result.ResultDataSet.Tables[0].Rows)
                {
                    // DA_DATE must hold at least eight characters in a yyyyMMdd layout, or
                    // Substring throws.
                    string strMonth = row["DA_DATE"].ToString().Substring(4, 2);
                    string strDay = row["DA_DATE"].ToString().Substring(6, 2);

                    if (!DuplicationCheck.Contains(strMonth + strDay))
                    {
                        NotifyMessage("FAREC0016", new object[] { strMonth, strDay, row["NO_ACCT"].ToString() });
                        DuplicationCheck.Add(strMonth + strDay);
                    }
                    // The delete runs for every row, including rows whose notice was skipped.
                    base.BusinessProcessLayer.Execute("USER_FTA_ACTTAX2_DELETE", new object[] { row["SQ_ACTTAX2"].ToString() });
                }
            }
            DuplicationCheck.Clear();
            // The count covers fetched rows, not notices sent.
            return result.ResultDataSet.Tables[0].Rows.Count;
        }
    }
    
}
