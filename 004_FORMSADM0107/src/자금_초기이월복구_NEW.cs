/*
 * Runs a recovery check for the fund type given at construction. RunCheck picks a stored business
 * process by that type and runs it through the inherited BusinessProcessLayer. It then passes each
 * returned row to NotifyMessage and returns the number of rows, or 0 when no process ran.
 */
using System;
using System.Data;
using System.Windows.Forms;




using Melralia.Windows.Print;

namespace FORM.SADM0107
{
    public class 자금_초기이월복구_NEW : BPMain자금_NEW
    {
        /// <summary>
        /// The fund type is set only by the three-argument constructor. The parameterless one
        /// leaves the enum's default value, which RunCheck then switches on.
        /// </summary>
        private 자금관리_NEW m_nGbFund;

        public		자금_초기이월복구_NEW	()		{	}
        public		자금_초기이월복구_NEW	(	Melralia.Interface.Business.IBusinessItem businessItem, 
                                                Melralia.Interface.Business.IBusinessItemContainer businessItemContainer, 
                                                자금관리_NEW nGbFund) : 
                base(businessItem, businessItemContainer)
        {
            m_nGbFund = nGbFund;
        }



        public int RunCheck()
        {
            Melralia.Interface.Data.IDataResult DATA_R = null;
            Melralia.Interface.Data.IDataResult DATA_R2 = null;

            // 당좌예금 and 받을어음 run the same RCVBILL process. 미불관리, and any type without a case, leave
            // DATA_R null, so the method returns 0 without notifying.
            switch ((int)m_nGbFund)
            {
                case (int)자금관리_NEW.당좌예금 :
                    DATA_R = base.BusinessProcessLayer.Execute("FADM0107_MU_RECOVER_FUND_FTBILL_RCVBILL");
                    break;
                case (int)자금관리_NEW.받을어음 :
                    DATA_R = base.BusinessProcessLayer.Execute("FADM0107_MU_RECOVER_FUND_FTBILL_RCVBILL");
                    break;
                case (int)자금관리_NEW.지급어음 :
                    DATA_R = base.BusinessProcessLayer.Execute("FADM0107_MU_RECOVER_FUND_FTBILL_PRDBILL");
                    break;
                case (int)자금관리_NEW.차입금 :
                    DATA_R = base.BusinessProcessLayer.Execute("FADM0107_MU_RECOVER_FUND_FTBILL_LOANLOG");
                    break;
                case (int)자금관리_NEW.미불관리 :
                    break;
            }

            if (DATA_R == null)
                return 0;

            System.Data.DataSet ds = DATA_R.ResultDataSet;

            string msg_code, msg_da_date, msg_no_bill;
            int msg_cnt;
            string msg_year, msg_month, msg_day;
            // Only the first result table is read. CNT goes through Convert.ToInt32, so a DBNull
            // in that column throws.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                msg_code = dr["ERR_CODE"].ToString();
                msg_da_date = dr["DA_DATE"].ToString();
                msg_no_bill = dr["NO_BILL"].ToString();
                msg_cnt = Convert.ToInt32(dr["CNT"]);
                msg_year = "";
                msg_month = "";
                msg_day = "";
                // An eight-character DA_DATE is split by position into year, month and day, so
                // 12345678 gives 1234, 56 and 78. Any other length passes empty strings.
                if (msg_da_date.Length == 8)
                {
                    msg_year = msg_da_date.Substring(0, 4);
                    msg_month = msg_da_date.Substring(4, 2);
                    msg_day = msg_da_date.Substring(6, 2);
                }

                NotifyMessage(msg_code, msg_year, msg_month, msg_day, msg_no_bill, msg_cnt);
            }

            return ds.Tables[0].Rows.Count;
        }
    }
}
