/*
 * Runs a parameterless check query and passes each returned row to NotifyMessage, then returns how
 * many rows came back.
 */
using System;
using System.Data;

namespace FORM.SADM0107
{
    /// <summary>전기분대차차액_NEW에 대한 요약 설명입니다.</summary>
    public class 전기분대차차액_NEW : BPMain전표_NEW
    {
        public 전기분대차차액_NEW(Melralia.Interface.Business.IBusinessItem businessItem, Melralia.Interface.Business.IBusinessItemContainer businessItemContainer) : base(businessItem, businessItemContainer)
        {
        }
        public 전기분대차차액_NEW()
        {
        }
        #region 체크로직
        public int RunCheck()
        {
            // Only the first table of the result set is read.
            Melralia.Interface.Data.IDataResult result = BusinessProcessLayer.Execute("FADM0107_MR_CHECK_DAECHA", new object[0]);
            DataSet ds = result.ResultDataSet;
            string ERR,CODE;
            Double MN_AM;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ERR = dr["ERR_CODE"].ToString();
                CODE = dr["CODE"].ToString();
                // An empty or non-numeric MN_AM makes double.Parse throw.
                MN_AM = double.Parse(dr["MN_AM"].ToString());

                // The row's error code selects the message; for example, an amount of 1234567.5 is
                // shown as "1,234,568".
                NotifyMessage(ERR, new object[] { CODE, MN_AM.ToString("#,##0") });    
            }

            // Zero means the query returned no rows.
            return ds.Tables[0].Rows.Count;

        }
        #endregion 체크로직
    }


   
}
