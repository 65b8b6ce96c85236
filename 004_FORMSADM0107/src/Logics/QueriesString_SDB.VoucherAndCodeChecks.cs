/*
 * Builds SQL text for data checks on account codes, voucher balance, card voucher rows and
 * duplicate master codes; each method only returns a string, and each check labels its rows with
 * an error code. The card voucher checks depend on session state: the temp tables FTA_ACTTAX2_TMP
 * and MASTER_FTX_FXBD must already exist on the same connection, so both CREATE queries run before
 * FADM0107_MR_CHECK_ACTTAX2_SELECT. Some returned strings still hold numbered placeholders such as
 * {0} or {2}, which must be replaced before the text is run.
 */
using System;

namespace FORM.SADM0107.Logics
{
    public partial class QueriesString_SDB
    {
        /// <summary>
        /// 연결계정에 등록되지 못한 계정체크
        /// </summary>
        public static string FADM0107_MR_CHECK_ACCTCD()
        {
            string strSQL = string.Empty;

            // Each branch is an anti-join: after the left join, CD.CD_ACCTIT is null only when the
            // code has no match in FTB_ACCTCD, so every row is a code used in a forward table but
            // missing from the account master. BS rows report FAERR0091, PN rows with TY_USE 0, 1,
            // 2 report FAERR0092 to 0094, and TC rows report FAERR0095 to 0097. One fixed PN code
            // is exempt for TY_USE 0, and the TC branches also skip empty codes. UNION ALL without
            // grouping lists a code once per row that uses it.
            strSQL = @"
SELECT 'FAERR0091' AS ERR_CODE, BS.CD_ACCTIT AS CD_ACCTIT
FROM FTA_BSFORW BS
LEFT OUTER JOIN FTB_ACCTCD CD ON BS.CD_ACCTIT = CD.CD_ACCTIT
WHERE BS.CD_ACCTIT IS NOT NULL AND CD.CD_ACCTIT IS NULL

UNION ALL

SELECT 'FAERR0092' AS ERR_CODE, PN.CD_ACCTIT AS CD_ACCTIT
FROM FTA_PNLFORW PN
LEFT OUTER JOIN FTB_ACCTCD CD ON PN.CD_ACCTIT = CD.CD_ACCTIT
WHERE PN.CD_ACCTIT IS NOT NULL AND CD.CD_ACCTIT IS NULL AND PN.TY_USE = 0 AND PN.CD_ACCTIT <> '00010'

UNION ALL

SELECT 'FAERR0093' AS ERR_CODE, PN.CD_ACCTIT AS CD_ACCTIT
FROM FTA_PNLFORW PN
LEFT OUTER JOIN FTB_ACCTCD CD ON PN.CD_ACCTIT = CD.CD_ACCTIT
WHERE PN.CD_ACCTIT IS NOT NULL AND CD.CD_ACCTIT IS NULL AND PN.TY_USE = 1

UNION ALL

SELECT 'FAERR0094' AS ERR_CODE, PN.CD_ACCTIT AS CD_ACCTIT
FROM FTA_PNLFORW PN
LEFT OUTER JOIN FTB_ACCTCD CD ON PN.CD_ACCTIT = CD.CD_ACCTIT
WHERE PN.CD_ACCTIT IS NOT NULL AND CD.CD_ACCTIT IS NULL AND PN.TY_USE = 2

UNION ALL

-- 2016.04.08 홍길동 
SELECT 'FAERR0095' AS ERR_CODE, TC.CD_ACCTIT AS CD_ACCTIT
FROM FTA_TCSFORW TC
LEFT OUTER JOIN FTB_ACCTCD CD ON TC.CD_ACCTIT = CD.CD_ACCTIT
--WHERE TC.CD_ACCTIT IS NOT NULL AND CD.CD_ACCTIT IS NULL AND TC.TY_USE = 0
WHERE (TC.CD_ACCTIT IS NOT NULL AND TC.CD_ACCTIT <> '') AND CD.CD_ACCTIT IS NULL AND TC.TY_USE = 0



UNION ALL

SELECT 'FAERR0096' AS ERR_CODE, TC.CD_ACCTIT AS CD_ACCTIT
FROM FTA_TCSFORW TC
LEFT OUTER JOIN FTB_ACCTCD CD ON TC.CD_ACCTIT = CD.CD_ACCTIT
--WHERE TC.CD_ACCTIT IS NOT NULL AND CD.CD_ACCTIT IS NULL AND TC.TY_USE = 1
WHERE (TC.CD_ACCTIT IS NOT NULL AND TC.CD_ACCTIT <> '') AND CD.CD_ACCTIT IS NULL AND TC.TY_USE = 1

UNION ALL

SELECT 'FAERR0097' AS ERR_CODE, TC.CD_ACCTIT AS CD_ACCTIT
FROM FTA_TCSFORW TC
LEFT OUTER JOIN FTB_ACCTCD CD ON TC.CD_ACCTIT = CD.CD_ACCTIT
--WHERE TC.CD_ACCTIT IS NOT NULL AND CD.CD_ACCTIT IS NULL AND TC.TY_USE = 2
WHERE (TC.CD_ACCTIT IS NOT NULL AND TC.CD_ACCTIT <> '') AND CD.CD_ACCTIT IS NULL AND TC.TY_USE = 2

ORDER BY ERR_CODE, CD_ACCTIT";

            return strSQL;
        }

        // 전표 차대체크
        public static string FADM0107_MR_CHECK_DAECHA()
        {
            string strSQL = string.Empty;

            // The first part aggregates without GROUP BY, so it yields exactly one row: debit
            // MN_FORW (TY_CRDR 1) minus credit MN_FORW (TY_CRDR 2) over TY_YEAR 0 rows. With
            // debits 500 and credits 300, MN_AM is 200 and FAERR0009 is reported. With no rows,
            // SUM is null and COALESCE makes it 0, so nothing is reported. Rows with no FTB_ACCTCD
            // match count on neither side. FAERR0010 lists account codes found on more than one
            // TY_YEAR 0 row.
            strSQL = @"
SELECT  ERR_CODE, CODE, MN_AM
FROM
(  SELECT 'FAERR0009' AS ERR_CODE,
        '' AS CODE,
        SUM(CASE CD.TY_CRDR WHEN 1 THEN BS.MN_FORW ELSE 0 END) - SUM(CASE CD.TY_CRDR WHEN 2 THEN BS.MN_FORW ELSE 0 END) AS MN_AM                     -- 차대구분값(1:차변2:대변), 금액
    FROM FTA_BSFORW BS
    LEFT OUTER JOIN FTB_ACCTCD CD ON BS.KEY_ACCTIT = CD.KEY_ACCTIT
    LEFT OUTER JOIN FTB_ACCTGR AC ON AC.KEY_GR = CD.KEY_GR AND CD.YN_ACISUSE = 0
    WHERE BS.TY_YEAR = 0 
) AS T1 WHERE COALESCE(MN_AM,0) <> 0

UNION ALL

SELECT 'FAERR0010' AS ERR_CODE,
    CD_ACCTIT AS CODE,
    0 AS MN_AM
FROM FTA_BSFORW
WHERE TY_YEAR = 0
GROUP BY CD_ACCTIT
HAVING COUNT(CD_ACCTIT) > 1
";


            return strSQL;
        }

        /// <summary>
        /// SQL 점검 : 성실카드 임시 테이블 생성
        /// </summary>
        public static string FADM0107_MR_CHECK_ACTTAX2_CREATE()
        {
            string strSQL = string.Empty;

            // Copies every FTA_ACTTAX2 row into a connection-scoped temp table that the card
            // voucher checks read; running it twice on one connection fails because the table
            // already exists.
            strSQL = @"
CREATE TEMP TABLE FTA_ACTTAX2_TMP
AS
SELECT * FROM FTA_ACTTAX2
";
            return strSQL;
        }

        /// <summary>
        /// SQL 점검 : 원장 DB 환경설정 임시 테이블 생성
        /// </summary>
        /// <param name="master">원장 DB 명</param>
        public static string FADM0107_MR_CHECK_ATTACH_MASTER_CREATE(string master)
        {
            // Attaches the database named by master as MASTER, copies one integer setting into the
            // temp table MASTER_FTX_FXBD, and then detaches it, so later checks can read the
            // setting without the attachment. Single quotes in master are doubled so the name
            // stays one SQL literal, and null becomes an empty name. The {2}, {3} and {4}
            // placeholders for CODE, GRP and PAGE stay in the returned text.
            string strSQL = string.Empty;

            // 성실카드전표연결 사용여부 들고오기
            strSQL += @" 
                        SELECT SDB_ATTACH('" + (master ?? string.Empty).Replace("'", "''") + @"', 'MASTER');

                        CREATE TEMP TABLE MASTER_FTX_FXBD
                        AS
                          SELECT CAST(MN_1 AS INTEGER) AS MN_1
                            FROM MASTER.FTX_FXBD
                           WHERE FX_PRD = 998 AND FORM = 'FABC0101' AND REF = 1
                             AND CODE = {2}
                             AND GRP = {3}
                             AND PAGE = {4}; 

                        DETACH DATABASE MASTER;
            ";

            return strSQL;

        }

        /// <summary>
        /// SQL 점검 : 성실카드 SELECT
        /// </summary>
        public static string FADM0107_MR_CHECK_ACTTAX2_SELECT(string INPARAMS)
        {
            // INPARAMS is pasted unchanged into every IN list and compared with the first six
            // characters of DA_DATE, so it must be a comma-separated list of quoted six-character
            // values. The {0} placeholder must become something equal to 1 for FAERR0041 and 0042
            // to report anything.
            string strSQL = string.Empty;

            // NO_ACCT splits the checks: 1 to 50000 for most of them, 50001 to 99999 for
            // FAERR0056, and 0 or negative for FAERR0044 and 0045. FAERR0042 flags a voucher that
            // mixes TY_GUBN 1 or 2 with TY_GUBN 3 to 6. For FAERR0043, MN_BUNGAE is added for
            // TY_GUBN 3 or 5 and subtracted for 4 or 6: 1000 under 3 with 1000 under 4 gives 0 and
            // passes, while 1000 under 3 with 700 under 6 reports 300. The code checks skip null
            // or empty codes.
            strSQL = @"
SELECT 'FAERR0041' AS ERR_CODE,
    DA_DATE, NO_ACCT,
    '' AS CODE,
    0 AS MN_AM,'' AS NM_ACCTIT,'' AS NM_BJOH
FROM FTA_ACTTAX2_TMP
WHERE TY_GUBN IN (1,2) AND {0} = 1 AND NO_ACCT BETWEEN 1 AND 50000 AND SUBSTR(DA_DATE,1,6) IN (" + INPARAMS + @")
GROUP BY DA_DATE, NO_ACCT
HAVING COUNT(NO_ACCT) > 1

UNION ALL

SELECT 'FAERR0042' AS ERR_CODE,
    DA_DATE, NO_ACCT,
    '', 0,'' AS NM_ACCTIT,'' AS NM_BJOH
FROM FTA_ACTTAX2_TMP
WHERE {0} = 1 AND NO_ACCT BETWEEN 1 AND 50000 AND SUBSTR(DA_DATE,1,6) IN (" + INPARAMS + @")
GROUP BY DA_DATE, NO_ACCT
HAVING COUNT(DISTINCT CASE WHEN TY_GUBN IN (1,2) THEN 1 WHEN TY_GUBN IN (3,4,5,6) THEN 2 END) > 1

UNION ALL

SELECT 'FAERR0043' AS ERR_CODE,
    DA_DATE, NO_ACCT,
    '',
    SUM(CASE WHEN TY_GUBN IN (3,5) THEN MN_BUNGAE WHEN TY_GUBN IN (4,6) THEN -MN_BUNGAE END),
   '' AS NM_ACCTIT,'' AS NM_BJOH
FROM FTA_ACTTAX2_TMP
WHERE TY_GUBN IN (3,4,5,6) AND NO_ACCT BETWEEN 1 AND 50000 AND SUBSTR(DA_DATE,1,6) IN (" + INPARAMS + @")
GROUP BY DA_DATE, NO_ACCT
HAVING SUM(CASE WHEN TY_GUBN IN (3,5) THEN MN_BUNGAE WHEN TY_GUBN IN (4,6) THEN -MN_BUNGAE END) <> 0

UNION ALL

SELECT 'FAERR0044' AS ERR_CODE,
    DA_DATE, NO_ACCT,
    '', 0,'' AS NM_ACCTIT,'' AS NM_BJOH
FROM FTA_ACTTAX2_TMP
WHERE NO_ACCT = 0 AND SQ_ACTTAX1 IS NULL AND SUBSTR(DA_DATE,1,6) IN (" + INPARAMS + @")

UNION ALL

SELECT 'FAERR0045' AS ERR_CODE,
    DA_DATE, NO_ACCT,
    '', 0,'' AS NM_ACCTIT,'' AS NM_BJOH
FROM FTA_ACTTAX2_TMP
WHERE NO_ACCT < 0 AND SQ_ACTTAX1 IS NULL AND SUBSTR(DA_DATE,1,6) IN (" + INPARAMS + @")

UNION ALL

SELECT 'FAERR0046' AS ERR_CODE,
    T2.DA_DATE, T2.NO_ACCT,
    T2.CD_FIELD AS CODE,
    0,'' AS NM_ACCTIT,'' AS NM_BJOH
FROM FTA_ACTTAX2_TMP T2
LEFT OUTER JOIN FTB_FIELD F ON T2.CD_FIELD = F.CD_FIELD
WHERE COALESCE(T2.CD_FIELD,'') <> '' AND F.CD_FIELD IS NULL AND T2.NO_ACCT BETWEEN 1 AND 50000 AND SUBSTR(T2.DA_DATE,1,6) IN (" + INPARAMS + @")

UNION ALL

SELECT 'FAERR0047' AS ERR_CODE,
    T2.DA_DATE, T2.NO_ACCT,
    T2.CD_DEPTEMP AS CODE,
    0,'' AS NM_ACCTIT,'' AS NM_BJOH
FROM FTA_ACTTAX2_TMP T2
LEFT OUTER JOIN FTA_DEPTEMP D ON T2.CD_DEPTEMP = D.CD_DEPTEMP
WHERE COALESCE(T2.CD_DEPTEMP,'') <> '' AND D.CD_DEPTEMP IS NULL AND T2.NO_ACCT BETWEEN 1 AND 50000 AND SUBSTR(T2.DA_DATE,1,6) IN (" + INPARAMS + @")

UNION ALL

SELECT 'FAERR0048' AS ERR_CODE,
    T2.DA_DATE, T2.NO_ACCT,
    T2.CD_TRADE AS CODE,
    0,'' AS NM_ACCTIT,'' AS NM_BJOH
FROM FTA_ACTTAX2_TMP T2
LEFT OUTER JOIN FTB_TRADE T ON T2.CD_TRADE = T.CD_TRADE
WHERE COALESCE(T2.CD_TRADE,'') <> '' AND T.CD_TRADE IS NULL AND T2.NO_ACCT BETWEEN 1 AND 50000 AND SUBSTR(T2.DA_DATE,1,6) IN (" + INPARAMS + @")

UNION ALL

SELECT 'FAERR0049' AS ERR_CODE,
    T2.DA_DATE, T2.NO_ACCT,
    T2.CD_PJT AS CODE,
    0,'' AS NM_ACCTIT,'' AS NM_BJOH
FROM FTA_ACTTAX2_TMP T2
LEFT OUTER JOIN FTB_PJT P ON T2.CD_PJT = P.CD_PROJECT
WHERE COALESCE(T2.CD_PJT,'') <> '' AND P.CD_PROJECT IS NULL AND T2.NO_ACCT BETWEEN 1 AND 50000 AND SUBSTR(T2.DA_DATE,1,6) IN (" + INPARAMS + @")

UNION ALL

SELECT 'FAERR0050' AS ERR_CODE,
    DA_DATE, NO_ACCT,
    '', 0,'' AS NM_ACCTIT,'' AS NM_BJOH
FROM FTA_ACTTAX2_TMP
WHERE ISDATE(DA_DATE) = 0 AND NO_ACCT BETWEEN 1 AND 50000 AND SUBSTR(DA_DATE,1,6) IN (" + INPARAMS + @")

UNION ALL

SELECT 'FAERR0051' AS ERR_CODE,
    T2.DA_DATE, T2.NO_ACCT,
    T2.CD_ACCTIT AS CODE,
    0,'' AS NM_ACCTIT,'' AS NM_BJOH
FROM FTA_ACTTAX2_TMP T2
LEFT OUTER JOIN FTB_ACCTCD C ON T2.CD_ACCTIT = C.CD_ACCTIT
WHERE COALESCE(T2.CD_ACCTIT,'') <> '' AND C.CD_ACCTIT IS NULL AND T2.NO_ACCT BETWEEN 1 AND 50000 AND SUBSTR(T2.DA_DATE,1,6) IN (" + INPARAMS + @")

UNION ALL

SELECT 'FAERR0052' AS ERR_CODE,
    DA_DATE, NO_ACCT,
    '', 0,'' AS NM_ACCTIT,'' AS NM_BJOH
FROM FTA_ACTTAX2_TMP
WHERE TY_GUBN IN (1,2) AND CD_ACCTIT BETWEEN '10100' AND '10199' AND NO_ACCT BETWEEN 1 AND 50000 AND SUBSTR(DA_DATE,1,6) IN (" + INPARAMS + @")

UNION ALL

-- 어차피 데이터 형이 소수점이 들어갈수 없음
SELECT 'FAERR0053' AS ERR_CODE,
    DA_DATE, NO_ACCT,
    '' ,0,'' AS NM_ACCTIT,'' AS NM_BJOH
FROM FTA_ACTTAX2_TMP
WHERE CAST(MN_BUNGAE AS REAL) <> MN_BUNGAE  AND NO_ACCT BETWEEN 1 AND 50000 AND SUBSTR(DA_DATE,1,6) IN (" + INPARAMS + @")

UNION ALL

SELECT 'FAERR0054' AS ERR_CODE,
    T2.DA_DATE, T2.NO_ACCT,
    T2.CD_BJOH AS CODE,
    0,
    (SELECT NM_ACCTIT FROM FTB_ACCTCD WHERE CD_ACCTIT = T2.CD_ACCTIT LIMIT 1) AS NM_ACCTIT,
    (SELECT NM_BJOH FROM FTB_BJ WHERE CD_BJOH = T2.CD_BJOH LIMIT 1) AS NM_BJOH
FROM FTA_ACTTAX2_TMP T2
LEFT OUTER JOIN FTB_BJ B ON T2.KEY_ACCTIT = B.KEY_ACCTIT AND T2.CD_BJOH = B.CD_BJOH
WHERE COALESCE(T2.CD_BJOH,'') <> '' AND B.CD_BJOH IS NULL AND T2.NO_ACCT BETWEEN 1 AND 50000 AND SUBSTR(T2.DA_DATE,1,6) IN (" + INPARAMS + @")

UNION ALL

SELECT 'FAERR0055' AS ERR_CODE,
    T2.DA_DATE, T2.NO_ACCT,
    T2.CD_BJOH AS CODE,
    0,'' AS NM_ACCTIT,'' AS NM_BJOH
FROM FTA_ACTTAX2_TMP T2
LEFT OUTER JOIN FTB_BJ B ON T2.KEY_ACCTIT = B.KEY_ACCTIT AND T2.CD_BJOH = B.CD_BJOH
WHERE COALESCE(T2.CD_BJOH, '') <> '' AND B.YN_BJOH = 1 AND T2.NO_ACCT BETWEEN 1 AND 50000 AND SUBSTR(T2.DA_DATE,1,6) IN (" + INPARAMS + @")

UNION ALL

SELECT 'FAERR0056' AS ERR_CODE,
    DA_DATE, NO_ACCT,
    '' AS CODE,
    0,'' AS NM_ACCTIT,'' AS NM_BJOH
FROM FTA_ACTTAX2_TMP
WHERE COALESCE(SQ_ACTTAX1, 0) = 0 AND NO_ACCT BETWEEN 50001 AND 99999 AND SUBSTR(DA_DATE,1,6) IN (" + INPARAMS + @")

UNION ALL

-- 2017/06/29 홍길동 정수빈 
-- 환경설정에 성실카드사용'부'인데 전표에 해당데이터 있음
SELECT 'FAERR0057' AS ERR_CODE,
       A.DA_DATE, A.NO_ACCT,
       A.CD_ACCTIT AS CODE,
       0,'' AS NM_ACCTIT,'' AS NM_BJOH
FROM FTA_ACTTAX2 A JOIN FTA_SUPPLY B ON A.SQ_ACTTAX2 = B.SQ_ACTTAX2
WHERE SQ_ACTTAX1 IS NULL AND NO_ACCT < 50001  
  AND B.NM_CARDGB >= 7 		
  AND (SELECT MN_1 FROM MASTER_FTX_FXBD ) = 0
  AND (SELECT COUNT(*) FROM FTA_SUPPLY WHERE NM_CARDGB >= 7 ) > 0   

ORDER BY ERR_CODE, DA_DATE, NO_ACCT";
            // In this text, FAERR0057 reads FTA_ACTTAX2 itself without the INPARAMS filter. It
            // fires only when MN_1 in MASTER_FTX_FXBD is 0 and FTA_SUPPLY holds a row with
            // NM_CARDGB 7 or more. An empty MASTER_FTX_FXBD makes the subquery null, so nothing is
            // reported.
            return strSQL;
        }

        /// <summary>
        /// 기초정보 중복코드 쿼리
        /// </summary>
        public static string FADM0107_MR_CHECK_DUP_CODE(string GB_CODE)
        {
            // GB_CODE "1" to "4" selects FTB_TRADE, FTA_DEPTEMP, FTB_PJT or FTB_FIELD; each query
            // returns, as CODE, every code stored on more than one row.
            string strSQL = string.Empty;

            if (GB_CODE == "1")
            {
                //거래처
                strSQL = @"SELECT CD_TRADE AS CODE
	FROM FTB_TRADE
	GROUP BY CD_TRADE
	HAVING COUNT(CD_TRADE) > 1";
            }
            else if (GB_CODE == "2")
            {
                //부서
                strSQL = @"SELECT CD_DEPTEMP AS CODE
	FROM FTA_DEPTEMP
	GROUP BY CD_DEPTEMP
	HAVING COUNT(CD_DEPTEMP) > 1";
            }
            else if (GB_CODE == "3")
            {
                //프로젝트
                strSQL = @"SELECT CD_PROJECT AS CODE
	FROM FTB_PJT
	GROUP BY CD_PROJECT
	HAVING COUNT(CD_PROJECT) > 1";
            }
            else if (GB_CODE == "4")
            {
                //현장
                strSQL = @"SELECT CD_FIELD AS CODE
	FROM FTB_FIELD
	GROUP BY CD_FIELD
	HAVING COUNT(CD_FIELD) > 1";
            }

            // Any other GB_CODE, null included, matches no branch and returns the empty string.
            return strSQL;
        }

    }
}
