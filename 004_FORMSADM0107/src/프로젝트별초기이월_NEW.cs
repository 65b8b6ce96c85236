using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data;

namespace FORM.SADM0107
{
	public class 프로젝트별초기이월_NEW : BPMain전표_NEW
	{
        public 프로젝트별초기이월_NEW()
		{
		}

        public 프로젝트별초기이월_NEW(Melralia.Interface.Business.IBusinessItem businessItem, Melralia.Interface.Business.IBusinessItemContainer businessItemContainer)
            : base(businessItem, businessItemContainer)
        {
        }

        /// <summary>
        /// Runs three check queries in order and reports every offending row through NotifyMessage
        /// rather than stopping at the first one. The returned count is the number of messages
        /// notified across all three checks.
        /// </summary>
        public int RunCheck()
        {
            string sqlID;
            Melralia.Interface.Data.IDataResult result;
            int nErrCount = 0;

            #region 유효성 체크
            // 차대차액
            sqlID = "FADM0107_MR_CHECK_BS";
            // Each Execute replaces the static ds, so only the rows of the query just run are read
            // below.
            result = BusinessProcessLayer.Execute(sqlID, 3);
            ds = result.ResultDataSet;

            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                // A DBNull in SUB, TOT or MN_AMT becomes an empty string, and double.Parse then
                // throws a FormatException.
                double dSub = double.Parse(drRow["SUB"].ToString());
                double dTot = double.Parse(drRow["TOT"].ToString());
                double dAmt = double.Parse(drRow["MN_AMT"].ToString());

                string strCdAcctit = getCdAcctit(drRow["CD_ACCTIT"].ToString());
                string strKeyAcctitAc = drRow["KEY_ACCTIT_AC"].ToString();
                string strCdAcctitAc = drRow["CD_ACCTIT_AC"].ToString();
                
                // 차대차액 확인
                if (dSub > 0)
                {
                    // FAERR0031 이월금액 차변합계가 대변합계보다 큽니다.^%1
                    NotifyMessage("FAERR0031", strCdAcctit);
                    nErrCount++;
                }

                // A SUB of exactly zero means the row balances, so neither imbalance message is
                // raised.
                if (dSub < 0)
                {
                    // FAERR0032 이월금액 대변합계가 차변합계보다 큽니다.^%1
                    NotifyMessage("FAERR0032", strCdAcctit);
                    nErrCount++;
                }

                // 계정 총계정, 합계차액 총계정 확인
                if (dTot != 0 && dAmt == 0)
                {
                    // FAERR0033 이월금액 계정 및 합계차액 계정이 등록되지 않았습니다.^%1
                    NotifyMessage("FAERR0033", strCdAcctit);
                    nErrCount++;
                }

                if (string.IsNullOrEmpty(strKeyAcctitAc) || string.IsNullOrEmpty(strCdAcctitAc))
                {
                    // FAERR0034 대차차액, 또는 합계차액의 시점계정▲명칭을 확인하십시오.^%1
                    NotifyMessage("FAERR0034", strCdAcctit);
                    nErrCount++;
                }
            }

            // 초기이월일자 프로젝트 존재 확인 및 중복 확인
            sqlID = "FADM0107_MR_CHECK_BS2";
            result = BusinessProcessLayer.Execute(sqlID, 3);
            ds = result.ResultDataSet;

            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                string strCdOrg = drRow["CD_ORG"].ToString();
                string strCdBs = drRow["CD_BS"].ToString();
                string strCdAcctit = getCdAcctit(drRow["CD_ACCTIT"].ToString());
                // Convert.ToInt16 throws on DBNull and overflows above 32767.
                int nCdCount = Convert.ToInt16(drRow["CNT"]);

                if (string.IsNullOrEmpty(strCdOrg))
                {
                    // FAERR0035 초기이월일자 입력한 프로젝트가 존재하지 않습니다.^%1^%2
                    NotifyMessage("FAERR0035", strCdAcctit, strCdBs);
                    nErrCount++;
                }

                // The duplicate message passes CD_ORG, while the missing-project message passes
                // CD_BS because CD_ORG is empty there.
                if (nCdCount > 1)
                {
                    // FAERR0036 초기이월일자 입력한 프로젝트가 중복되었습니다.^%1^%2
                    NotifyMessage("FAERR0036", strCdAcctit, strCdOrg);
                    nErrCount++;
                }
            }

            // 중복 데이터 확인
            sqlID = "FADM0107_MR_CHECK_DUP_CODE";
            result = BusinessProcessLayer.Execute(sqlID, 3);
            ds = result.ResultDataSet;

            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                string strCode = drRow["CODE"].ToString();

                // FAERR0037 코드 및 순번이 중복된 계정이 존재합니다.^%1
                NotifyMessage("FAERR0037", strCode);
                nErrCount++;
            }
            #endregion
            
            return nErrCount;
        }

        public static DataSet ds = null;
    }
}
