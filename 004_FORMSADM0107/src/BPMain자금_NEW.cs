using System;
using System.Data;
using Melralia.Interface.Business;

namespace FORM.SADM0107
{
    /// <summary>
    /// 자금 체크/복구 클래스의 기반: 결과 메시지는 DzFundCheckControl_NEW 로 간다.
    /// </summary>
    public class BPMain자금_NEW : BPMain전표_NEW
    {
        public static new event EventHandler<CheckEventArgs_NEW> CheckMessageEvent;

        public static new string strCheckNodeId = null;

        public BPMain자금_NEW()
        {
        }

        public BPMain자금_NEW(IBusinessItem businessItem, IBusinessItemContainer businessItemContainer)
            : base(businessItem, businessItemContainer)
        {
        }

        protected override string GetCheckNodeId()
        {
            return strCheckNodeId;
        }

        protected override void RaiseCheckMessage(CheckEventArgs_NEW e)
        {
            if (CheckMessageEvent != null) CheckMessageEvent(this, e);
        }

        /// <summary>
        /// 자금 체크 결과 (ERR_CODE, DA_DATE, NO_BILL, CNT) 한 행마다 메시지를 알리고 행 수를 돌려준다.
        /// DA_DATE 는 yyyyMMdd 일 때만 년, 월, 일로 나눈다.
        /// </summary>
        protected int NotifyFundRows(DataSet ds)
        {
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string[] date = SplitDate(dr["DA_DATE"].ToString());
                NotifyMessage(dr["ERR_CODE"].ToString(), date[0], date[1], date[2], dr["NO_BILL"].ToString(), Convert.ToInt32(dr["CNT"]));
            }
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 전표-자금 연결 체크 결과 (ERR_CODE, DA_DATE, NO_ACCT, NUM1, NUM2, STR1, STR2) 한 행마다 메시지를 알린다.
        /// </summary>
        protected int NotifyTaxRows(DataSet ds)
        {
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string[] date = SplitDate(dr["DA_DATE"].ToString());
                NotifyMessage(dr["ERR_CODE"].ToString(), date[0], date[1], date[2], dr["NO_ACCT"].ToString(),
                    Convert.ToDouble(dr["NUM1"]).ToString("#,##0"), Convert.ToDouble(dr["NUM2"]).ToString("#,##0"), dr["STR1"].ToString(), dr["STR2"].ToString());
            }
            return ds.Tables[0].Rows.Count;
        }

        private static string[] SplitDate(string strDate)
        {
            if (strDate.Length != 8) return new string[] { "", "", "" };
            return new string[] { strDate.Substring(0, 4), strDate.Substring(4, 2), strDate.Substring(6, 2) };
        }
    }
}
