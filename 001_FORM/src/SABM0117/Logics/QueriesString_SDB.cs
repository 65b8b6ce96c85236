/*
 * Static methods that each return a SQL text template for the database, with nothing cached or
 * shared between calls. Placeholders such as {0} and {1} stay in the text, so the caller has to
 * fill them, for example with string.Format, before the statement is run. Values replace the
 * placeholders as written, so any text value needs its own quotes. The templates use SQLite syntax
 * such as INSERT OR REPLACE, SUBSTR and ||. They also call SDB_CONN_NAME(), GETUSERIP() and
 * GETDATE(), which the connection has to provide. The three CreateDatabaseProcessScripts variants
 * each write environment settings 137 and 138 with different choices.
 */
namespace FORM.SABM0117.Logics
{
    public class QueriesString_SDB
    {
        /// <summary>
        /// {0} is the new TY_EAF value and {1} the module id. Only the module's row with ID_GROUP 0
        /// is changed, while SELECT_FTS_EAF reads the rows with ID_GROUP above 0, so the two
        /// templates never touch the same row.
        /// </summary>
        public static string UPDATE_FTS_EAF()
        {
            string strQuery = string.Empty;

            strQuery = @"
               UPDATE FTS_EAF 
                  SET TY_EAF = {0} 
                WHERE ID_MODULE = {1} AND ID_GROUP = 0
            ";

            return strQuery;
        }

        /// <summary>
        /// Returns every column of the module's group rows (ID_GROUP &gt; 0) and none of the
        /// ID_GROUP 0 row; {0} is the module id.
        /// </summary>
        public static string SELECT_FTS_EAF()
        {
            string strQuery = string.Empty;

            strQuery = @"
               SELECT * 
               FROM FTS_EAF 
               WHERE ID_MODULE={0} AND ID_GROUP > 0
            ";

            return strQuery;
        }

        /// <summary>
        /// The inner join keeps only codes that exist in both FTA_EXCTRDACCTCD and FTB_ACCTCD, so
        /// an entry with no matching account code is left out of the list.
        /// </summary>
        public static string SELECT_InitLoadData()
        {
            string strQuery = string.Empty;

            strQuery = @"
              SELECT EX.CD_ACCTIT, NM_ACCTIT 
                FROM FTA_EXCTRDACCTCD EX JOIN FTB_ACCTCD AS AC ON EX.CD_ACCTIT = AC.CD_ACCTIT
            ";

            return strQuery;
        }

        /// <summary>
        /// Each COUNT(*) template returns one row with one number, which is 0 for an empty table;
        /// this one counts FTA_FIXAST.
        /// </summary>
        public static string SELECT_FTA_FIXAST()
        {
            string strQuery = string.Empty;

            strQuery = @"
              SELECT COUNT(*) FROM FTA_FIXAST
            ";

            return strQuery;
        }

        /// <summary>
        /// Counts FTB_PJT rows and returns one scalar row.
        /// </summary>
        public static string SELECT_FTB_PJT()
        {
            string strQuery = string.Empty;

            strQuery = @"
              SELECT COUNT(*) FROM FTB_PJT
            ";

            return strQuery;
        }

        /// <summary>
        /// Counts FTA_TRADEMAIL rows and returns one scalar row.
        /// </summary>
        public static string SELECT_FTA_TRADEMAIL()
        {
            string strQuery = string.Empty;

            strQuery = @"
              SELECT COUNT(*) FROM FTA_TRADEMAIL
            ";

            return strQuery;
        }

        /// <summary>
        /// Runs several semicolon-separated statements as one script, so it needs an API that
        /// executes every statement. It sets environment 137 with TY_YN 1 and environment 138 with
        /// TY_GB 1. INSERT OR REPLACE swaps in the new row where it clashes with a unique key,
        /// which lets the script run again without failing. It then sets YN_ACISUSE to 1 for
        /// account codes in the text ranges 98100–99099 and 99100–99799.
        /// </summary>
        public static string CreateDatabaseProcessScripts_1()
        {
            string strQuery = string.Empty;

            strQuery = @"               
        -- 회계 시작년도가 2014년 1월 1일 이후 이고, 법인이며, 중소기업 여부가 '여' 인경우
        -- 적용 여부 '여'
        INSERT OR REPLACE INTO FTA_ENVIRON (CD_ENV,TY_GR,NM_ENV,CD_CHOICE,TY_YN, RMK_CHOOSE,ID_INSERT,IP_INSERT,DT_INSERT)
        VALUES (137,'FA','중소기업 회계기준 적용여부',1,1,'0.부, 1.여',SDB_CONN_NAME(), GETUSERIP(), GETDATE()); 

        -- 작성 선택 '이익잉여금(결손금)처분계산서'
        INSERT OR REPLACE INTO FTA_ENVIRON (CD_ENV,TY_GR,NM_ENV,CD_CHOICE,TY_GB, RMK_CHOOSE,ID_INSERT,IP_INSERT,DT_INSERT)
        VALUES (138,'FA','자본변동표, 이익잉여금(결손금)처분계산서 작성 선택',2,1,'0.자본변동표, 1.이익잉여금(결손금)처분계산서, 2.사용안함',SDB_CONN_NAME(),GETUSERIP(),GETDATE()); 

        -- 계정 코드 '사용안함'
        UPDATE FTB_ACCTCD 
        SET YN_ACISUSE = 1
        WHERE (CD_ACCTIT BETWEEN '98100' AND '99099') OR (CD_ACCTIT BETWEEN '99100' AND '99799');
   ";

            return strQuery;
        }

        /// <summary>
        /// Same three statements as CreateDatabaseProcessScripts_1, except that environment 138
        /// gets TY_GB 2 instead of 1; per its own comment this variant is for individuals.
        /// </summary>
        public static string CreateDatabaseProcessScripts_2()
        {
            string strQuery = string.Empty;

            strQuery = @"                       
        -- 회계 시작년도가 2014년 1월 1일 이후 이고, 개인인 경우
        -- 적용 여부 '여'
        INSERT OR REPLACE INTO FTA_ENVIRON(CD_ENV,TY_GR,NM_ENV,CD_CHOICE,TY_YN, RMK_CHOOSE,ID_INSERT,IP_INSERT,DT_INSERT) 
        VALUES(137,'FA','중소기업 회계기준 적용여부',1,1,'0.부, 1.여',SDB_CONN_NAME(),GETUSERIP(),GETDATE());

        -- 작성 선택 '사용안함'
        INSERT OR REPLACE INTO FTA_ENVIRON(CD_ENV,TY_GR,NM_ENV,CD_CHOICE,TY_GB, RMK_CHOOSE,ID_INSERT,IP_INSERT,DT_INSERT) 
        VALUES(138,'FA','자본변동표, 이익잉여금(결손금)처분계산서 작성 선택',2,2,'0.자본변동표, 1.이익잉여금(결손금)처분계산서, 2.사용안함',SDB_CONN_NAME(),GETUSERIP(),GETDATE());

        -- 계정 코드 '사용안함'
        UPDATE FTB_ACCTCD 
        SET YN_ACISUSE = 1
        WHERE (CD_ACCTIT BETWEEN '98100' AND '99099') OR (CD_ACCTIT BETWEEN '99100' AND '99799');        
   ";

            return strQuery;
        }

        /// <summary>
        /// Writes environment 137 with TY_YN 0 and environment 138 with TY_GB 2, and leaves
        /// FTB_ACCTCD untouched, unlike the other two variants.
        /// </summary>
        public static string CreateDatabaseProcessScripts_3()
        {
            string strQuery = string.Empty;

            strQuery = @"                      
            -- 적용 여부 '부'
        INSERT OR REPLACE INTO FTA_ENVIRON(CD_ENV,TY_GR,NM_ENV,CD_CHOICE,TY_YN, RMK_CHOOSE,ID_INSERT,IP_INSERT,DT_INSERT) 
        VALUES(137,'FA','중소기업 회계기준 적용여부',1,0,'0.부, 1.여',SDB_CONN_NAME(),GETUSERIP(),GETDATE());

        -- 작성 선택 '사용안함'
        INSERT OR REPLACE INTO FTA_ENVIRON(CD_ENV,TY_GR,NM_ENV,CD_CHOICE,TY_GB, RMK_CHOOSE,ID_INSERT,IP_INSERT,DT_INSERT) 
        VALUES(138,'FA','자본변동표, 이익잉여금(결손금)처분계산서 작성 선택',2,2,'0.자본변동표, 1.이익잉여금(결손금)처분계산서, 2.사용안함',SDB_CONN_NAME(),GETUSERIP(),GETDATE());
    ";

            return strQuery;
        }

        /// <summary>
        /// The statement has no column list, so {0} must supply a value for every column of
        /// FTA_EXCTRDACCTCD, in table order and separated by commas.
        /// </summary>
        public static string INSERT_FTA_EXCTRDACCTCD()
        {
            string strQuery = string.Empty;

            strQuery = @"
              INSERT INTO FTA_EXCTRDACCTCD 
              VALUES( {0} );
            ";

            return strQuery;
        }

        /// <summary>
        /// Deletes every row whose CD_ACCTIT equals {0}; if no row matches, nothing is removed and
        /// no error occurs.
        /// </summary>
        public static string DELETE_FTA_EXCTRDACCTCD()
        {
            string strQuery = string.Empty;

            strQuery = @"
              DELETE FROM FTA_EXCTRDACCTCD
              WHERE CD_ACCTIT = {0}
            ";

            return strQuery;
        }
        /// <summary>
        /// Builds a menu list from four UNION ALL branches, and the output column names come from
        /// the first branch. {0} is the accounting period and {1} the value to match, which is
        /// compared with STR_2 in the two voucher branches and with STR_1 in the two logbook
        /// branches. The logbook branches do not filter on the period.
        /// </summary>
        public static string SABC0109_MR_FTA_TAXACT_PAGE1_GETUSEMENU()
        {
            string query = string.Empty;
            // MN_1 is cast to INT to match SQ_ACTTAX2. Vouchers with NO_ACCT above 50000 get
            // MENU_GUBUN 1 and the rest get 2. The WHERE tests ACTTAX2.NO_ACCT, so rows with no
            // joined voucher drop out. For the logbook branches, STR_2 '123456' becomes
            // '1234년56월', and anything shorter than six characters becomes ''. GROUP BY keeps one
            // row per STR_1 and ITEM1, with page 1 giving tab 1 and page 3 giving tab 2.
            query = @"
                    SELECT  TAXACT.STR_1 AS DT_DATE	--날짜
                            --,CAST(CAST(TAXACT.MN_1 AS INT) AS TEXT) AS ITEM1		--전표번호
                            ,CAST(ACTTAX2.NO_ACCT AS TEXT) AS ITEM1		--전표번호
						    , '1' AS MENU_GUBUN
                            , '1' AS TAB_GUBUN
                            , '매입매출전표입력' AS  NM_MENU
                    FROM FTA_TAXACT TAXACT
                    LEFT JOIN FTA_ACTTAX2 ACTTAX2 ON CAST(MN_1 AS INT) = ACTTAX2.SQ_ACTTAX2 AND ACTTAX2.NO_ACCT > 50000
                    WHERE FORM = 'SABK0102'
                    AND PRD_ACCOUNTS = {0}
                    AND PAGE = 1
                    AND GRP = 1
                    AND STR_2 = {1}
                    AND ACTTAX2.NO_ACCT > 50000

					 UNION ALL

                    SELECT  STR_1 AS DT_DATE	--날짜
                            --,CAST(CAST(MN_1 AS INT) AS TEXT) AS ITEM1		--전표번호
                            ,CAST(ACTTAX2.NO_ACCT AS TEXT) AS ITEM1		--전표번호
                            , '2' AS MENU_GUBUN
                            , '1' AS TAB_GUBUN
                            , '일반전표입력' AS  NM_MENU
                    FROM FTA_TAXACT
                    LEFT JOIN FTA_ACTTAX2 ACTTAX2 ON CAST(MN_1 AS INT) = ACTTAX2.SQ_ACTTAX2 AND ACTTAX2.NO_ACCT <= 50000
                    WHERE FORM = 'SABK0102'
                    AND PRD_ACCOUNTS = {0}
                    AND PAGE = 1
                    AND GRP = 1
                    AND STR_2 = {1}
                    AND ACTTAX2.NO_ACCT <= 50000					

				 	 UNION ALL

                    SELECT   STR_1 AS DT_DATE
                            , CASE WHEN LENGTH(STR_2) >=6 THEN  SUBSTR(STR_2,1,4) || '년' || SUBSTR(STR_2,5,2) || '월'
					                ELSE '' END  AS ITEM1
                            , '3' AS MENU_GUBUN
                            , '1' AS TAB_GUBUN
                            , '운행기록부' AS  NM_MENU
                    FROM FTA_SAAA0002
                    WHERE FORM = 'SAAM0117'
                    AND PAGE  = 1
                    AND GRP = 1
                    AND STR_1 = {1}
                    GROUP BY FORM, PAGE , GRP , STR_1, ITEM1
				 	 UNION ALL

                    SELECT   STR_1 AS DT_DATE
                            , CASE WHEN LENGTH(STR_2) >=6 THEN  SUBSTR(STR_2,1,4) || '년' || SUBSTR(STR_2,5,2) || '월'
					                ELSE '' END  AS ITEM1
                            , '3' AS MENU_GUBUN
                            , '2' AS TAB_GUBUN
                            , '운행기록부' AS  NM_MENU
                    FROM FTA_SAAA0002
                    WHERE FORM = 'SAAM0117'
                    AND PAGE  = 3
                    AND GRP = 1
                    AND STR_1 = {1}
                    GROUP BY FORM, PAGE , GRP , STR_1, ITEM1";
            return query;
        }


        /// <summary>
        /// Returns the SABC0109 vehicle rows for period {0} that share STR_2 and MN_4 with at least
        /// one other row. The COUNT includes the row itself, so a result above 1 means another row
        /// matches. When 사용여부 is "1", MN_2 must match as well. The left joins keep rows that have
        /// no fixed asset or account code, and in those rows NM_FIXAST and NM_ACCTIT are NULL.
        /// </summary>
        public static string SABC0109_MR_FTA_TAXACT_PAGE1_GETERRCARCODE(string 사용여부)
        {
            string query = string.Empty;

            query = @"
                    SELECT FORM
                            ,PRD_ACCOUNTS
                            ,PAGE
                            ,GRP
                            ,CODE
                            ,STR_1                                          --코드
                            ,STR_2                                          --차량번호
                            ,STR_3                                          --차종
                            ,STR_4                                          --코드_사용부서(사원)
                            ,STR_5                                          --사원명_사용부서(사원)
                            ,CAST(MN_2 AS INT) AS MN_2                      --사용여부
                            ,STR_6                                          --고정자산계정과목코드
                            ,ACCTCD.NM_ACCTIT AS NM_ACCTIT                  --계정과목코드명
                            ,STR_7                                          --고정자산코드
                            ,FIXAST.NM_FIXAST AS NM_FIXAST                  --고정자산명
                            ,STR_8                                          --취득일자
                            ,CAST(MN_3 AS INT) AS MN_3                      --경비구분
                            ,CASE WHEN CAST(MN_3 AS INT) = 0 THEN '800번대'
                                  WHEN CAST(MN_3 AS INT) = 1 THEN '500번대'
                                  WHEN CAST(MN_3 AS INT) = 2 THEN '600번대'
                                  WHEN CAST(MN_3 AS INT) = 3 THEN '700번대'
                                  ELSE '' END AS NM_PAYGUBUN                --경비구분_명칭
                            ,CAST(MN_4 AS INT) AS MN_4                      --임차구분
                            ,CASE WHEN CAST(MN_4 AS INT) = 0 THEN '회사'
                                  WHEN CAST(MN_4 AS INT) = 1 THEN '렌트'
                                  WHEN CAST(MN_4 AS INT) = 2 THEN '리스'
                                  WHEN CAST(MN_4 AS INT) = 3 THEN '직원'
                                  WHEN CAST(MN_4 AS INT) = 4 THEN '타인'
                                  WHEN CAST(MN_4 AS INT) = 5 THEN '회사(비)'
                                  WHEN CAST(MN_4 AS INT) = 6 THEN '리스(비)'
                                  WHEN CAST(MN_4 AS INT) = 7 THEN '렌트(비)'
                                  ELSE '' END AS NM_IMCHA                   --임차구분_명칭
                            ,STR_9                                          --임차기간 시작년월
                            ,STR_10                                         --임차기간 종료년월
                            ,CAST(MN_5 AS INT) AS MN_5                      --보험가입여부
                            ,CASE WHEN CAST(MN_5 AS INT) = 0 THEN '업무전용자동차보험(법인)'
                                  WHEN CAST(MN_5 AS INT) = 1 THEN '부'
                                  WHEN CAST(MN_5 AS INT) = 2 THEN '기타보험'
                                  ELSE '' 
                                  END AS NM_INSGUBUN                        --보험가입여부_명칭
                            ,CAST(MN_6 AS REAL) AS MN_6                     --기초주행누적거리
                            ,STR_11                                         --보험기간 시작년월
                            ,STR_12                                         --보험기간 종료년월
                            ,CAST(MN_7 AS INT) AS NM_LINECOLOR              --색상정보(체크팬)
                            ,STR_13                                         --보험기간 시작년월
                            ,STR_14                                         --보험기간 종료년월
                            ,CASE WHEN (SELECT COUNT(*) 
                                        FROM FTA_TAXACT SUB
		                                WHERE FORM = 'SABC0109'
                                        AND PRD_ACCOUNTS = {0}
		                                AND PAGE = 1
		                                AND GRP = 1
		                                AND CODE = 1
		                                AND SUB.STR_2 = TAXACT.STR_2";
            // The leading line break keeps the extra condition from running into the previous
            // line. Any value other than "1", including null, leaves MN_2 out of the comparison.
            if (사용여부 == "1") query += "\r\nAND SUB.MN_2 = TAXACT.MN_2";
            // This text closes the COUNT subquery, so it has to come after the optional append for
            // that condition to land inside the subquery. {0} appears in both the subquery and the
            // outer WHERE, so one argument fills both. The outer WHERE then keeps only rows whose
            // YN_DUPLICATE alias is '1'.
            query += @"
AND SUB.MN_4 = TAXACT.MN_4) > 1 THEN '1'
						                                ELSE '0'
                            END AS YN_DUPLICATE
                    FROM FTA_TAXACT TAXACT
                    LEFT JOIN FTA_FIXAST FIXAST 
                            ON TAXACT.STR_6 = FIXAST.CD_ACCTIT 
                            AND TAXACT.STR_7 = FIXAST.CD_FIXAST
                    LEFT JOIN FTB_ACCTCD ACCTCD
                            ON ACCTCD.CD_ACCTIT = TAXACT.STR_6
                    WHERE FORM = 'SABC0109'
                    AND PRD_ACCOUNTS = {0}
                    AND PAGE = 1
                    AND GRP = 1
                    AND CODE = 1
                    AND YN_DUPLICATE = '1'

";

            return query;
        }





    }
}
