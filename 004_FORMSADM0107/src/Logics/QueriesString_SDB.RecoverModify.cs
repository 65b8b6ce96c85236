/*
 * Builds two SQL maintenance scripts as text that repair voucher headers in FTA_ACTTAX1 and their
 * detail lines in FTA_ACTTAX2 for a set of year-month prefixes. Neither method runs any SQL; each
 * splices the caller's INPARAMS text into its month filters and the delete flag into a 1 = n test,
 * then returns the script. The first script aligns detail dates and numbers with their headers,
 * renumbers duplicate or out-of-band header numbers above each date's maximum, deletes or restores
 * detail rows, and corrects business-type and registration-number fields. The second gives
 * header-less manual detail lines numbers below 50000.
 */
namespace FORM.SADM0107.Logics
{
    public partial class QueriesString_SDB
    {
        /// <summary>
        /// Returns one script whose steps run top to bottom and depend on each other. Detail rows
        /// first take their header's DA_DATE and NO_ACCT, so later joins on SQ_ACTTAX1 plus DA_DATE
        /// line up. Duplicate header numbers in 50001–99999 are then renumbered. Headers without
        /// detail rows get TY_BUNGAE 0, and detail rows are deleted when their header has TY_BUNGAE
        /// 0 or no longer exists. Headers numbered outside 50001–99999 get new numbers, blank
        /// detail trade names are filled from the header, and FTA_ACTBOKSU rows without a header
        /// are removed across all months.
        /// </summary>
        public static string FADM0107_MR_RECOVER_MODIFY_ACTTAX1(string INPARAMS, int delete)
        {
            #region Query
            // INPARAMS is pasted unchanged inside each IN (...) and compared with the first six
            // characters of DA_DATE, so it must already be SQL text, such as a comma-separated
            // list of quoted six-character values. delete is pasted into 1 = delete. Only the
            // value 1 lets the step that blanks CD_DEPTEMP and CD_BJOH touch any row. Every other
            // value makes that step change nothing, while the rest of the script still runs.
            string strSQL = string.Empty;
            
            // Both renumbering passes give a row the date's highest NO_ACCT (50000 when that
            // maximum is NULL) plus the row's position among that date's temp rows by ROWID.
            // Duplicate pass example: on a date whose maximum is 50007, two headers sharing 50003
            // get NN 1 and 2 and become 50008 and 50009; every duplicate moves, including the
            // first. Second pass example: headers numbered 120 and 30 on a date with maximum 50010
            // become 50011 and 50012. Each new number goes to the header and to detail rows
            // matched by SQ_ACTTAX1 and DA_DATE.
            strSQL += @"--일단 전표의 일자와 번호를 마춘다.
UPDATE FTA_ACTTAX2
SET DA_DATE = (SELECT DA_DATE FROM FTA_ACTTAX1 WHERE SQ_ACTTAX1 = FTA_ACTTAX2.SQ_ACTTAX1),
    NO_ACCT = (SELECT NO_ACCT FROM FTA_ACTTAX1 WHERE SQ_ACTTAX1 = FTA_ACTTAX2.SQ_ACTTAX1)
WHERE SQ_ACTTAX1 IN (
	SELECT T1.SQ_ACTTAX1
	FROM FTA_ACTTAX1 T1, FTA_ACTTAX2 T2
	WHERE T1.SQ_ACTTAX1 = T2.SQ_ACTTAX1
      AND (COALESCE(T1.DA_DATE, '') <> COALESCE(T2.DA_DATE, '') OR COALESCE(T1.NO_ACCT,'') <> COALESCE(T2.NO_ACCT,''))
      AND SUBSTR(T1.DA_DATE,1,6) IN (" + INPARAMS + @")
);

--FAREC0001
--FAREC0002
----------------------------------------------------------------------------------------------------------------------------------
--커서1번 해결 완료
CREATE TEMP TABLE MAX_TMP
AS
SELECT 
	T.M AS M,
	T1.NO_ACCT AS NO_ACCT, 
	T1.SQ_ACTTAX1 AS SQ_ACTTAX1,
        T1.DA_DATE AS DA_DATE
FROM FTA_ACTTAX1 T1
INNER JOIN (
			SELECT A.DA_DATE, A.NO_ACCT, GE.M
			FROM FTA_ACTTAX1 A
			LEFT OUTER JOIN (SELECT  DA_DATE, COALESCE(MAX(NO_ACCT), 50000) AS M
							 FROM FTA_ACTTAX1 
							 GROUP BY DA_DATE) AS GE ON A.DA_DATE = GE.DA_DATE  AND A.NO_ACCT BETWEEN 50001 AND 99999  
														AND  SUBSTR(A.DA_DATE,1,6) IN (" + INPARAMS + @")
			WHERE A.NO_ACCT BETWEEN 50001 AND 99999 AND SUBSTR(A.DA_DATE,1,6) IN (" + INPARAMS + @")
			
			GROUP BY A.DA_DATE, A.NO_ACCT, GE.M
			HAVING COUNT(A.NO_ACCT) > 1
) T ON T.DA_DATE = T1.DA_DATE AND T.NO_ACCT = T1.NO_ACCT
ORDER BY T1.DA_DATE, T1.NO_ACCT, T1.SQ_ACTTAX1;


CREATE TEMP TABLE SUM_TB
AS
SELECT
T1.M + T1.NN AS SUM_MAX, T1.SQ_ACTTAX1 AS SQ_ACTTAX1, T1.DA_DATE AS DA_DATE
FROM
(
	SELECT MAIN.M, MAIN.NO_ACCT, MAIN.SQ_ACTTAX1, MAIN.DA_DATE,
		   (SELECT COUNT(*) FROM MAX_TMP AS SUB WHERE SUB.DA_DATE = MAIN.DA_DATE AND SUB.ROWID <= MAIN.ROWID) AS NN
FROM MAX_TMP AS MAIN
) AS T1;


UPDATE FTA_ACTTAX1 SET
	NO_ACCT = (SELECT SUM_MAX FROM SUM_TB WHERE FTA_ACTTAX1.SQ_ACTTAX1 = SUM_TB.SQ_ACTTAX1 AND FTA_ACTTAX1.DA_DATE = SUM_TB.DA_DATE)
WHERE EXISTS (SELECT SUM_MAX FROM SUM_TB WHERE FTA_ACTTAX1.SQ_ACTTAX1 = SUM_TB.SQ_ACTTAX1 
											AND FTA_ACTTAX1.DA_DATE = SUM_TB.DA_DATE);

UPDATE FTA_ACTTAX2 SET
	NO_ACCT = (SELECT SUM_MAX FROM SUM_TB WHERE FTA_ACTTAX2.SQ_ACTTAX1 = SUM_TB.SQ_ACTTAX1 AND FTA_ACTTAX2.DA_DATE = SUM_TB.DA_DATE)
WHERE EXISTS (SELECT SUM_MAX FROM SUM_TB WHERE FTA_ACTTAX2.SQ_ACTTAX1 = SUM_TB.SQ_ACTTAX1 
											AND FTA_ACTTAX2.DA_DATE = SUM_TB.DA_DATE);


----------------------------------------------------------------------------------------------------------------------------------
--FAREC0003
UPDATE FTA_ACTTAX1
SET TY_BUNGAE = 0
WHERE SQ_ACTTAX1 IN (
	SELECT T1.SQ_ACTTAX1
	FROM FTA_ACTTAX1 T1
	LEFT OUTER JOIN FTA_ACTTAX2 T2 ON T1.SQ_ACTTAX1 = T2.SQ_ACTTAX1
	WHERE T1.NO_ACCT BETWEEN 50001 AND 99999 AND T1.SQ_ACTTAX1 IS NOT NULL AND T2.SQ_ACTTAX1 IS NULL AND T1.TY_BUNGAE <> 0
		AND SUBSTR(T1.DA_DATE,1,6) IN (" + INPARAMS + @")
);

--FAREC0004
DELETE FROM  FTA_ACTTAX2
WHERE SQ_ACTTAX2 IN (
	SELECT T2.SQ_ACTTAX2
	FROM FTA_ACTTAX2 T2
	LEFT OUTER JOIN FTA_ACTTAX1 T1 ON T1.SQ_ACTTAX1 = T2.SQ_ACTTAX1
	WHERE T2.NO_ACCT BETWEEN 50001 AND 99999 AND T2.SQ_ACTTAX1 IS NOT NULL AND T1.SQ_ACTTAX1 IS NOT NULL AND T1.TY_BUNGAE = 0
		AND SUBSTR(T2.DA_DATE,1,6) IN (" + INPARAMS + @")
);

--FAREC0005
DELETE FROM  FTA_ACTTAX2
WHERE SQ_ACTTAX2 IN (
	SELECT T2.SQ_ACTTAX2
	FROM FTA_ACTTAX2 T2
	LEFT OUTER JOIN FTA_ACTTAX1 T1 ON T1.SQ_ACTTAX1 = T2.SQ_ACTTAX1
	WHERE T2.NO_ACCT BETWEEN 50001 AND 99999 AND T2.SQ_ACTTAX1 IS NOT NULL AND T1.SQ_ACTTAX1 IS NULL
		AND SUBSTR(T2.DA_DATE,1,6) IN (" + INPARAMS + @")
);

--FAREC0006
UPDATE FTA_ACTTAX1
SET TY_BIZ=(SELECT TY_BIZ FROM FTB_TRADE WHERE CD_TRADE=FTA_ACTTAX1.CD_TRADE)
WHERE LENGTH(NO_BISOCIAL) = 10 AND TY_BIZ = 1 AND COALESCE(CD_TRADE,'') <> '' AND CD_TRADE IN (SELECT CD_TRADE FROM FTB_TRADE)
	AND SUBSTR(DA_DATE,1,6) IN (" + INPARAMS + @");

UPDATE FTA_ACTTAX1
SET TY_BIZ = 1
WHERE LENGTH(NO_BISOCIAL) = 13 AND TY_BIZ = 0
	AND SUBSTR(DA_DATE,1,6) IN (" + INPARAMS + @");

--FAREC0007
--FAREC0008
----------------------------------------------------------------------------------------------------------------------------------
--커서2번 해결 완료
CREATE TEMP TABLE MAX_TMP2
AS
SELECT 
	T.M AS M,
	T1.SQ_ACTTAX1 AS SQ_ACTTAX1,
	T1.DA_DATE AS DA_DATE
FROM 
FTA_ACTTAX1 T1
	LEFT OUTER JOIN 
	(
		SELECT  DA_DATE, COALESCE(MAX(NO_ACCT), 50000) AS M
		FROM FTA_ACTTAX1 
		GROUP BY DA_DATE
	) AS T ON T.DA_DATE = T1.DA_DATE
WHERE T1.NO_ACCT NOT BETWEEN 50001 AND 99999 AND SUBSTR(T1.DA_DATE,1,6) IN (" + INPARAMS + @");


CREATE TEMP TABLE SUM_TB2
AS
SELECT
T1.M + T1.NN AS SUM_MAX, T1.SQ_ACTTAX1 AS SQ_ACTTAX1, T1.DA_DATE AS DA_DATE
FROM
(
	SELECT MAIN.M, MAIN.SQ_ACTTAX1, MAIN.DA_DATE,
		   (SELECT COUNT(*) FROM MAX_TMP2 AS SUB WHERE SUB.DA_DATE = MAIN.DA_DATE AND SUB.ROWID <= MAIN.ROWID) AS NN
	FROM MAX_TMP2 AS MAIN
) AS T1;


UPDATE FTA_ACTTAX1 SET
	NO_ACCT = (SELECT SUM_MAX FROM SUM_TB2 WHERE FTA_ACTTAX1.SQ_ACTTAX1 = SUM_TB2.SQ_ACTTAX1 
											AND FTA_ACTTAX1.DA_DATE = SUM_TB2.DA_DATE)
WHERE EXISTS (SELECT SUM_MAX FROM SUM_TB2 WHERE FTA_ACTTAX1.SQ_ACTTAX1 = SUM_TB2.SQ_ACTTAX1 
											AND FTA_ACTTAX1.DA_DATE = SUM_TB2.DA_DATE);

UPDATE FTA_ACTTAX2 SET
	NO_ACCT = (SELECT SUM_MAX FROM SUM_TB2 WHERE FTA_ACTTAX2.SQ_ACTTAX1 = SUM_TB2.SQ_ACTTAX1 
											AND FTA_ACTTAX2.DA_DATE = SUM_TB2.DA_DATE)
WHERE EXISTS (SELECT SUM_MAX FROM SUM_TB2 WHERE FTA_ACTTAX2.SQ_ACTTAX1 = SUM_TB2.SQ_ACTTAX1 
											AND FTA_ACTTAX2.DA_DATE = SUM_TB2.DA_DATE);

----------------------------------------------------------------------------------------------------------------------------------
--커서3
--FAREC0009
CREATE TEMP TABLE TMP3
AS
SELECT T2.SQ_ACTTAX2 AS SQ_ACTTAX2, T1.CD_TRADE AS CD_TRADE, T1.NM_TRADE AS NM_TRADE
FROM FTA_ACTTAX2 T2
LEFT OUTER JOIN FTA_ACTTAX1 T1 ON T1.SQ_ACTTAX1 = T2.SQ_ACTTAX1
WHERE COALESCE(T1.CD_TRADE,'') <> '' AND COALESCE(T1.NM_TRADE,'') <> '' 
	AND COALESCE(T2.CD_TRADE,'') <> '' AND COALESCE(T2.NM_TRADE,'') = ''
	AND T2.NO_ACCT BETWEEN 50001 AND 99999
	AND SUBSTR(T1.DA_DATE,1,6) IN (" + INPARAMS + @");

UPDATE FTA_ACTTAX2 SET 
	CD_TRADE = (SELECT CD_TRADE FROM TMP3 WHERE SQ_ACTTAX2 = FTA_ACTTAX2.SQ_ACTTAX2),
	NM_TRADE = (SELECT NM_TRADE FROM TMP3 WHERE SQ_ACTTAX2 = FTA_ACTTAX2.SQ_ACTTAX2)
WHERE EXISTS (SELECT 1 FROM TMP3 WHERE SQ_ACTTAX2 = FTA_ACTTAX2.SQ_ACTTAX2);

----------------------------------------------------------------------------------------------------------------------------------

--FAREC0012
DELETE FROM  FTA_ACTBOKSU
WHERE SQ_ACTTAX1 IN (
	SELECT B.SQ_ACTTAX1
	FROM FTA_ACTBOKSU B
	LEFT OUTER JOIN FTA_ACTTAX1 T1 ON T1.SQ_ACTTAX1 = B.SQ_ACTTAX1
	WHERE B.SQ_ACTTAX1 IS NOT NULL AND T1.SQ_ACTTAX1 IS NULL
);

--FAREC0013
INSERT INTO FTA_ACTTAX2 (DA_DATE, NO_ACCT, SQ_BUNGAE, SQ_ACTTAX1, 
	TY_GUBN, CD_ACCTIT, CD_TRADE, NM_TRADE, KEY_ACCTIT,
	MN_BUNGAE, CD_REMARK, NM_REMARK, CD_DEPTEMP, CD_FIELD, CD_PJT, TY_BUNGAE, 
	YN_USE, TY_COPY, NM_LINECOLOR, NO_EXTER2,
	ID_INSERT, IP_INSERT, DT_INSERT ) 
SELECT DISTINCT T2R.DA_DATE, T2R.NO_ACCT, T2R.SQ_BUNGAE, T2R.SQ_ACTTAX1, 
	T2R.TY_GUBN, T2R.CD_ACCTIT, T2R.CD_TRADE, T2R.NM_TRADE, T2R.KEY_ACCTIT,
	T2R.MN_BUNGAE, T2R.CD_REMARK, T2R.NM_REMARK, T2R.CD_DEPTEMP, T2R.CD_FIELD, T2R.CD_PJT, T2R.TY_BUNGAE, 
	T2R.YN_USE, T2R.TY_COPY, T2R.NM_LINECOLOR, T2R.NO_EXTER2,
	T2R.ID_INSERT, T2R.IP_INSERT, T2R.DT_INSERT
FROM FTA_ACTTAX1 T1
INNER JOIN FTA_ACTTAX2_RECYCLE T2R ON T1.SQ_ACTTAX1 = T2R.SQ_ACTTAX1 AND T1.NO_ACCT = T2R.NO_ACCT AND T1.DA_DATE = T2R.DA_DATE
LEFT OUTER JOIN (
	SELECT SQ_ACTTAX1
	FROM FTA_ACTTAX2
	GROUP BY SQ_ACTTAX1
	) T2 ON T2.SQ_ACTTAX1 = T1.SQ_ACTTAX1
WHERE T2R.NO_ACCT > 50000 AND T2.SQ_ACTTAX1 IS NULL AND T1.TY_BUNGAE <> 0;

--FAREC0014
UPDATE FTA_ACTTAX1
SET TY_BIZ = CASE WHEN COALESCE(NO_BISOCIAL,'') = '' AND TY_BIZ = 0 THEN 1
				WHEN COALESCE(NO_BISOCIAL,'') <> '' AND LENGTH(NO_BISOCIAL) = 10 AND TY_BIZ = 1 THEN 0
				WHEN COALESCE(NO_BISOCIAL,'') <> '' AND LENGTH(NO_BISOCIAL) <> 10 AND TY_BIZ = 0 THEN 1 END
WHERE COALESCE(CD_TRADE,'') = ''
	AND ((COALESCE(NO_BISOCIAL,'') = '' AND TY_BIZ = 0)
		OR (COALESCE(NO_BISOCIAL,'') <> '' AND LENGTH(NO_BISOCIAL) = 10 AND TY_BIZ = 1)
		OR (COALESCE(NO_BISOCIAL,'') <> '' AND LENGTH(NO_BISOCIAL) <> 10 AND TY_BIZ = 0));

----------------------------------------------------------------------------------------------------------------------------------
--FAREC0016

-- 기준 테이블 데이터
CREATE TEMP TABLE TMP_TAX1
AS
	SELECT SQ_ACTTAX1, NO_ACCT 
	FROM FTA_ACTTAX1;


CREATE INDEX IX_IMSI_ACTTAX1 ON TMP_TAX1 ( SQ_ACTTAX1);

-- 수정할 TARGET 키데이터
CREATE TEMP TABLE TMP_TAX2
AS
	SELECT TAX2.SQ_ACTTAX2 AS SQ_ACTTAX2
	FROM FTA_ACTTAX2 AS TAX2 JOIN TMP_TAX1 AS TAX1 ON TAX2.SQ_ACTTAX1 = TAX1.SQ_ACTTAX1
	WHERE TAX2.NO_ACCT <> TAX1.NO_ACCT;


-- 하단테이블 전표번호 수정
UPDATE FTA_ACTTAX2
SET NO_ACCT = (SELECT TMX1.NO_ACCT FROM TMP_TAX1 AS TMX1 WHERE FTA_ACTTAX2.SQ_ACTTAX1 = TMX1.SQ_ACTTAX1)
WHERE SQ_ACTTAX2 IN (SELECT SQ_ACTTAX2 FROM TMP_TAX2);

UPDATE FTA_ACTTAX2 
SET
    CD_DEPTEMP = NULL,
    CD_BJOH = NULL
WHERE
    SQ_ACTTAX2 IN (
        SELECT 
            T2.SQ_ACTTAX2
        FROM 
            FTA_ACTTAX2 T2
            LEFT OUTER JOIN FTB_BJ B ON T2.KEY_ACCTIT = B.KEY_ACCTIT AND T2.CD_BJOH = B.CD_BJOH
        WHERE 
            COALESCE(T2.CD_BJOH,'') <> '' AND B.CD_BJOH IS NULL AND T2.NO_ACCT BETWEEN 50001 AND 99999 AND SUBSTR(T2.DA_DATE,1,6) IN (" + INPARAMS + ") AND 1= " + delete + @" 
        GROUP BY 
            T2.DA_DATE, T2.SQ_ACTTAX1, T2.NO_ACCT, T2.CD_BJOH
    );

--2017/04/26 거래처등록의 사업자등록번호와  비교 검증, 홍길동, 임꺽정
--[FAERR0086]
CREATE TEMP TABLE TMP_SADM0107_ACTTAX1
  AS
    SELECT  A.SQ_ACTTAX1 SQ_ACTTAX1,
            A.DA_DATE AS DA_DATE, 
	        A.NO_ACCT AS NO_ACCT, 
            A.CD_TRADE AS CD_TRADE, 
            A.NO_BISOCIAL AS NO_BISOCIAL, 
	        B.TRADE_NO_BIZ AS TRADE_NO_BIZ
      FROM FTA_ACTTAX1 A JOIN  (
	                              SELECT DISTINCT A.CD_TRADE ACT_CD_TRADE,
		                                 A.NO_BISOCIAL AS ACT_NO_BISOCIAL, B.NO_BIZ TRADE_NO_BIZ
                                FROM FTA_ACTTAX1 A JOIN FTB_TRADE B ON A.CD_TRADE = B.CD_TRADE                                                                        
                                                                   AND A.NO_BISOCIAL <> B.NO_BIZ
                               WHERE A.CD_TRADE IS NOT NULL AND A.CD_TRADE <> '' 
                                 AND LENGTH(A.NO_BISOCIAL) = 10 
                                 AND SUBSTR(A.DA_DATE,1,6) IN (" + INPARAMS + @")     
                               ORDER BY A.CD_TRADE 
                           ) B ON B.ACT_CD_TRADE = A.CD_TRADE 
                              AND B.ACT_NO_BISOCIAL = A.NO_BISOCIAL;

UPDATE FTA_ACTTAX1 
   SET NO_BISOCIAL = (SELECT TRADE_NO_BIZ 
                        FROM TMP_SADM0107_ACTTAX1 
			           WHERE SQ_ACTTAX1 = FTA_ACTTAX1.SQ_ACTTAX1 
			             AND DA_DATE = FTA_ACTTAX1.DA_DATE 
			             AND NO_ACCT = FTA_ACTTAX1.NO_ACCT 
			             AND CD_TRADE = FTA_ACTTAX1.CD_TRADE )
 WHERE EXISTS ( SELECT TRADE_NO_BIZ 
                  FROM TMP_SADM0107_ACTTAX1 
			     WHERE SQ_ACTTAX1 = FTA_ACTTAX1.SQ_ACTTAX1 
			       AND DA_DATE = FTA_ACTTAX1.DA_DATE 
			       AND NO_ACCT = FTA_ACTTAX1.NO_ACCT 
			       AND CD_TRADE = FTA_ACTTAX1.CD_TRADE )
  AND LENGTH(NO_BISOCIAL) = 10 
  AND CD_TRADE IS NOT NULL AND CD_TRADE <> '';	
";
            #endregion
            // The returned script's final steps act on all months unless noted. FAREC0013 copies
            // rows back from FTA_ACTTAX2_RECYCLE for headers with nonzero TY_BUNGAE, no detail
            // rows, and the same number and date. Because FAREC0003 already zeroed TY_BUNGAE on
            // in-month headers in 50001–99999 that lacked details, those headers are not restored.
            // FAREC0014's WHERE repeats its three CASE branches, so no row gets NULL. FAREC0016
            // copies each header's NO_ACCT onto differing detail rows. FAERR0086 filters months
            // only in its inner list, so any header sharing a listed trade code and registration
            // number receives FTB_TRADE.NO_BIZ.
            return strSQL;
        }

        /// <summary>
        /// Returns a script that renumbers manual detail lines (YN_AUTO 0) that have no header and
        /// a NO_ACCT in 50001–99999 in the listed months. The lines are copied to NEWTMP and
        /// renumbered there, and the new numbers are written back with NO_EXTER2 set to 120. The
        /// write-back repeats the original filters, which still hold because each row is tested
        /// before its own update. When delete is 1, CD_DEPTEMP and CD_BJOH are then cleared on rows
        /// numbered 1–50000 whose CD_BJOH has no FTB_BJ entry for its KEY_ACCTIT.
        /// </summary>
        public static string FADM0107_MR_RECOVER_MODIFY_ACTTAX2(string INPARAMS, int delete)
        {
            #region Query
            // The numbering subqueries read FTA_ACTTAX2, not NEWTMP, so rows renumbered in the
            // same UPDATE do not see each other's new numbers. Several rows on one date can
            // therefore receive the same value.
            string strSQL = string.Empty;

            // Let X be the date's highest number below 50000 among other header-less manual rows
            // with the same KEY_CLIENTLOCK result and NO_EXTER2. A fresh number, the date's
            // highest header-less manual number below 50000 plus 1 (or 1 when none), is used when
            // TY_GUBN is 1 or 2, when X is 0, or when lines at X net to zero, with TY_GUBN 3 and 5
            // added and 4 and 6 subtracted. Otherwise the row joins X. Example: at X = 5, 100 for
            // 3/5 against 100 for 4/6 nets zero, so the row gets 6; against 60, the net of 40
            // keeps 5. A NULL X gives a net of 0, so a fresh number is used.
            strSQL += @"CREATE TEMP TABLE NEWTMP AS
                        SELECT *
                        FROM FTA_ACTTAX2
                        WHERE COALESCE(SQ_ACTTAX1, 0) = 0 
                        AND NO_ACCT BETWEEN 50001 AND 99999 
                        AND YN_AUTO = 0
                        AND SUBSTR(DA_DATE,1,6) IN (" + INPARAMS + @");
                      
                        UPDATE NEWTMP
                        SET NO_ACCT = ( CASE WHEN ( NEWTMP.TY_GUBN = 1 OR NEWTMP.TY_GUBN = 2 ) OR
   	   	                                       ( SELECT MAX( NO_ACCT )
                                                           FROM FTA_ACTTAX2
                                                          WHERE SQ_ACTTAX2 <> NEWTMP.SQ_ACTTAX2 
                                                            AND SUBSTR(DA_DATE,1,6) IN (" + INPARAMS + @")
                                                            AND DA_DATE = NEWTMP.DA_DATE
                                                            AND YN_AUTO = 0 AND NO_ACCT < 50000
                                                            AND SQ_ACTTAX1 IS NULL
                                                            AND KEY_CLIENTLOCK = SDB_CONN_NAME() /*@CLIENTLOCK*/
                                                            AND NO_EXTER2 = NEWTMP.NO_EXTER2 ) = 0  OR
                                                       COALESCE( ( SELECT SUM( CASE WHEN TY_GUBN = 3 OR TY_GUBN = 5 THEN MN_BUNGAE
                                                                                    WHEN TY_GUBN = 4 OR TY_GUBN = 6 THEN MN_BUNGAE*-1
                                                                                    ELSE 0            END )
                                                                     FROM FTA_ACTTAX2
                                                                    WHERE SQ_ACTTAX2 <> NEWTMP.SQ_ACTTAX2 
                                                                      AND SUBSTR(DA_DATE,1,6) IN (" + INPARAMS + @")
                                                                      AND DA_DATE = NEWTMP.DA_DATE AND NO_ACCT < 50000
                                                                      AND NO_ACCT = ( SELECT MAX( NO_ACCT )
                                                                                        FROM FTA_ACTTAX2
                                                                                       WHERE SQ_ACTTAX2 <> NEWTMP.SQ_ACTTAX2 
                                                                                         AND SUBSTR(DA_DATE,1,6) IN (" + INPARAMS + @")
                                                                                         AND DA_DATE = NEWTMP.DA_DATE
                                                                                         AND YN_AUTO = 0 AND NO_ACCT < 50000
                                                                                         AND SQ_ACTTAX1 IS NULL
                                                                                         AND KEY_CLIENTLOCK = SDB_CONN_NAME() /*@CLIENTLOCK*/
                                                                                         AND NO_EXTER2 = NEWTMP.NO_EXTER2 ) ), 0 ) = 0
                                                 THEN COALESCE( ( SELECT MAX( NO_ACCT )
                                                                    FROM FTA_ACTTAX2 
                                                                   WHERE SQ_ACTTAX2 <> NEWTMP.SQ_ACTTAX2 
                                                                     AND SUBSTR(DA_DATE,1,6) IN (" + INPARAMS + @")
                                                                     AND DA_DATE = NEWTMP.DA_DATE
                                                                     AND YN_AUTO = 0 AND NO_ACCT < 50000
                                                                     AND SQ_ACTTAX1 IS NULL ), 0 ) + 1
                                                 ELSE ( SELECT MAX( NO_ACCT )
                                                          FROM FTA_ACTTAX2
                                                         WHERE SQ_ACTTAX2 <> NEWTMP.SQ_ACTTAX2 
                                                           AND SUBSTR(DA_DATE,1,6) IN (" + INPARAMS + @")
                                                           AND DA_DATE = NEWTMP.DA_DATE
                                                           AND YN_AUTO = 0 AND NO_ACCT < 50000
                                                           AND SQ_ACTTAX1 IS NULL
                                                           AND KEY_CLIENTLOCK = SDB_CONN_NAME() /*@CLIENTLOCK*/
                                                           AND NO_EXTER2 = NEWTMP.NO_EXTER2 ) END )                        
                        WHERE COALESCE(SQ_ACTTAX1, 0) = 0 
                        AND NO_ACCT BETWEEN 50001 AND 99999 
                        AND YN_AUTO = 0
                        AND SUBSTR(DA_DATE,1,6) IN (" + INPARAMS + @");


                        UPDATE FTA_ACTTAX2 SET
	                        NO_ACCT = (SELECT NO_ACCT FROM NEWTMP WHERE FTA_ACTTAX2.SQ_ACTTAX2 = NEWTMP.SQ_ACTTAX2 AND FTA_ACTTAX2.DA_DATE = NEWTMP.DA_DATE)
                          , NO_EXTER2 = 120
                        WHERE EXISTS (SELECT NO_ACCT FROM NEWTMP WHERE FTA_ACTTAX2.SQ_ACTTAX2 = NEWTMP.SQ_ACTTAX2 AND FTA_ACTTAX2.DA_DATE = NEWTMP.DA_DATE)
                          AND COALESCE(SQ_ACTTAX1, 0) = 0 
                          AND NO_ACCT BETWEEN 50001 AND 99999 
                          AND YN_AUTO = 0
                          AND SUBSTR(DA_DATE,1,6) IN (" + INPARAMS + @");

                        UPDATE FTA_ACTTAX2 
                        SET
                            CD_DEPTEMP = NULL,
                            CD_BJOH = NULL
                        WHERE
                            SQ_ACTTAX2 IN (
                                SELECT
                                    T2.SQ_ACTTAX2
                                FROM 
                                    FTA_ACTTAX2 T2
                                    LEFT OUTER JOIN FTB_BJ B ON T2.KEY_ACCTIT = B.KEY_ACCTIT AND T2.CD_BJOH = B.CD_BJOH
                                WHERE 
                                    COALESCE(T2.CD_BJOH,'') <> '' AND B.CD_BJOH IS NULL AND T2.NO_ACCT BETWEEN 1 AND 50000 AND SUBSTR(T2.DA_DATE,1,6) IN (" + INPARAMS + ") AND 1 = " + delete + @"
                        );";
            #endregion
            // The returned text holds several semicolon-separated statements. The UPDATE
            // statements read NEWTMP, so they only work in the given order and within one session
            // where that temp table is visible.
            return strSQL;
        }
    }
}
