/*
 * Builds SQLite batches that recode or renumber accounts, trade partners, departments or
 * employees, projects, sites and goods across the FTA_, FTB_ and FTH_ tables, as the
 * SQLITE_MASTER, ROWID and || usage shows. Each public method returns a string, and most leave {n}
 * placeholders unfilled, so the caller must substitute already-quoted values before running it. A
 * few caller values are spliced in directly, and only after passing through EscapeLiteral,
 * IntLiteral or QuoteList. The check queries return counts in columns named like the flags the
 * change builders take; FADM0104_ZU_TRADE_물류, for example, reads CNT_3 to CNT_9 from a DataRow.
 * Inside a batch the statement order matters, because later guards and joins read rows that
 * earlier statements have already changed.
 */
using System.Data;
using System.Globalization;

namespace FORM.SADM0104.Logics
{
	/// <summary>
	/// Every member is static and keeps no state, so each call builds a new string. The builders
	/// share only the three helpers at the bottom and the temp-table names their batches create,
	/// which must not already exist on the connection.
	/// </summary>
	public class QueriesString_SDB
    {
		//계정과목 체크
	    public static string FADM0104_ZU_ACTTAX_COMMON_CHECK()
	    {
		    // Returns three rows, one per SE value, in the order SE 1, 2, 3 set by ORDER BY. SE 1
		    // counts trade partner {5} and carries its name and number. SE 2 counts account {3}
		    // and carries its KEY_ACCTIT. SE 3 gives the highest NO_ACCT on date {1} among rows
		    // whose SQ_ACTTAX1 is not null. The column names match the KEY_ACCTIT_AFTER and
		    // NM_TRADE_AFTER parameters of FADM0104_ZU_ACTTAX_COMMON, and {1}, {3} and {5} play
		    // the same roles in that batch.
		    string QueriesString = string.Empty;
		    // Each branch is an aggregate, so every SE row appears even when nothing matches. CNT
		    // is then 0, SE 3 falls back to 0 through COALESCE, and the SE 1 name may be NULL
		    // while the number becomes ''. TY_BIZ 0 picks NO_BIZ and any other value picks
		    // NO_SOCIAL.
		    QueriesString = @"
SELECT 1 AS SE, COUNT(*) AS CNT, NM_TRADE AS NM_TRADE_AFTER,
	   COALESCE((CASE WHEN TY_BIZ = 0 THEN  NO_BIZ ELSE NO_SOCIAL END),'') AS NO_BISOCIAL_AFTER,
	   '' AS KEY_ACCTIT_AFTER, 0 AS NO_ACCT_MAX
FROM FTB_TRADE WHERE CD_TRADE = {5}

UNION ALL

SELECT 2 AS SE, COUNT(*) AS  CNT, '' AS NM_TRADE_AFTER, '' AS NO_BISOCIAL_AFTER,
KEY_ACCTIT AS KEY_ACCTIT_AFTER, 0 AS NO_ACCT_MAX
FROM FTB_ACCTCD  WHERE CD_ACCTIT = {3} 

UNION ALL

SELECT 3 AS SE, COUNT(*) AS  CNT, '' AS NM_TRADE_AFTER, '' AS NO_BISOCIAL_AFTER, '' AS KEY_ACCTIT_AFTER, 
COALESCE( MAX(NO_ACCT) ,0) AS NO_ACCT_MAX 
FROM FTA_ACTTAX2 AS A WHERE DA_DATE = {1} AND SQ_ACTTAX1 IS NOT NULL
ORDER BY SE
";
		    return QueriesString;
	    }
	    
		//계정과목변경
	    public static string FADM0104_ZU_ACTTAX_COMMON(string GU, string GU2, string KEY_ACCTIT_AFTER, string NM_TRADE_AFTER, string DA_DATE_WHERE, int NEW_ADD)
	    {
		    // Assembles one batch in a fixed order: build three temp tables, replace fields on
		    // FTA_ACTTAX2, optionally move the matched vouchers to date {1} with new numbers, then
		    // drop the temp tables. In the filters, an empty {2}, {4}, {7}, {9} or {11} matches
		    // anything. In the SET lists, an empty {3}, {5}, {8}, {10} or {12} keeps the current
		    // column value.
		    string QueriesString = string.Empty;
		    // These three values go straight into quoted SQL instead of placeholders, so their
		    // single quotes are doubled first. A null becomes an empty string, and the LIKE below
		    // then matches only an empty DA_DATE.
		    DA_DATE_WHERE = EscapeLiteral(DA_DATE_WHERE);
		    KEY_ACCTIT_AFTER = EscapeLiteral(KEY_ACCTIT_AFTER);
		    NM_TRADE_AFTER = EscapeLiteral(NM_TRADE_AFTER);
		    // TEMP_NO_자금 keeps each (type, NO_ACCT, DA_DATE) whose CD_BJOH values sum to 0, with
		    // nulls counted as 0. GU 1 picks vouchers with a SQ_ACTTAX1; any other number picks
		    // those without one. TEMP_NO_TAX2 takes the lines of those vouchers that pass the code
		    // filters, and TMP1 lists their distinct NO_ACCT values in ascending order.
		    // NO_ACCT_AFTER adds TMP1's ROWID, which runs 1, 2, 3 in insertion order. For example,
		    // NO_ACCT 3, 5 and 9 become 4, 7 and 12, so the new numbers keep the old order and
		    // stay distinct from each other.
		    QueriesString = @"
            -- 자금없는 NO_ACCT   
            CREATE TEMP TABLE TEMP_NO_자금
            AS
            SELECT CASE WHEN COALESCE(SQ_ACTTAX1,'') = ''  THEN '일반' ELSE '매입' END AS SQ_ACTTAX1_YN, 
                   NO_ACCT , SUM( COALESCE(CD_BJOH,0) ) AS SUM_CD_BJOH, DA_DATE
            FROM FTA_ACTTAX2
            WHERE DA_DATE LIKE '" + DA_DATE_WHERE + @"'
		            AND SQ_ACTTAX1_YN = CASE WHEN (" + IntLiteral(GU) + @" = 1) THEN '매입' ELSE '일반' END         
            GROUP BY SQ_ACTTAX1_YN, NO_ACCT, DA_DATE
            HAVING SUM_CD_BJOH = 0
            ORDER BY NO_ACCT;

            -- 자금없는 애들 중에 계정과목/거래처 걸러진 NO_ACCT
            CREATE TEMP TABLE TEMP_NO_TAX2
            AS
            SELECT A.SQ_ACTTAX1, A.SQ_ACTTAX2, A.NO_ACCT , A.DA_DATE, A.MN_BUNGAE, 0 AS NO_ACCT_AFTER, 
                   COALESCE(CD_BJOH,0) AS CD_BJOH,  -- 자금여부
	               B.SQ_ACTTAX1_YN, --일반/매입
	               A.CD_ACCTIT, 
	               A.KEY_ACCTIT,
	               COALESCE(A.CD_TRADE,'') AS CD_TRADE, 
	               COALESCE(A.CD_DEPTEMP,'') AS CD_DEPTEMP, 
	               COALESCE(A.CD_PJT,'') AS CD_PJT, 
	               COALESCE(A.CD_FIELD,'') AS CD_FIELD         
            FROM FTA_ACTTAX2 AS A
	            INNER JOIN TEMP_NO_자금 AS B ON A.DA_DATE = B.DA_DATE AND A.NO_ACCT = B.NO_ACCT
            WHERE A.DA_DATE LIKE '" + DA_DATE_WHERE + @"'
		            AND COALESCE(A.CD_ACCTIT ,'') = CASE WHEN ('{2}' = '')  THEN COALESCE(A.CD_ACCTIT ,'')  ELSE '{2}'  END   -- 변환 계정과목
		            AND COALESCE(CD_TRADE,'')     = CASE WHEN ('{4}' = '')  THEN COALESCE(CD_TRADE,'')     ELSE '{4}'  END   -- 변환 거래처
		            AND COALESCE(CD_DEPTEMP,'')   = CASE WHEN ('{7}' = '')  THEN COALESCE(CD_DEPTEMP,'')  ELSE '{7}'  END -- 변환 부서사원
		            AND COALESCE(CD_PJT,'')       = CASE WHEN ('{9}' = '')  THEN COALESCE(CD_PJT,'')      ELSE '{9}'  END     -- 변환 프로젝트
		            AND COALESCE(CD_FIELD,'')     = CASE WHEN ('{11}' = '') THEN COALESCE(CD_FIELD,'')    ELSE '{11}' END   -- 변환 현장    
            ORDER BY A.NO_ACCT;

            CREATE TEMP TABLE TMP1
            AS
            SELECT NO_ACCT FROM TEMP_NO_TAX2 GROUP BY NO_ACCT ORDER BY NO_ACCT;

            UPDATE TEMP_NO_TAX2 SET
	            NO_ACCT_AFTER = (SELECT A.NO_ACCT + ROWID FROM TMP1 AS A WHERE A.NO_ACCT = TEMP_NO_TAX2.NO_ACCT);
            	
            ";


            // GU is compared as text here but as a number inside the SQL, so "02" counts as 2 in
            // the SQL filter yet takes the else branch here. GU "2" updates lines with NO_ACCT up
            // to 50000; every other GU goes to the branches for NO_ACCT above 50000.
            if (GU == "2")
            {
                // The field replacement must come before the date move, because its EXISTS joins
                // TEMP_NO_TAX2 on the original DA_DATE and NO_ACCT, which no longer match once the
                // move has run. Matching on SQ_ACTTAX2 as well limits the change to the exact
                // lines captured in the snapshot, not every line of the voucher.
                string query = QueriesString;
                QueriesString = query + @"
	            -- 일반전표 -- 계정과목, 거래처 변경
	            UPDATE FTA_ACTTAX2 SET
		            CD_ACCTIT  = CASE WHEN ('{3}' = '')  THEN CD_ACCTIT  ELSE '{3}'               END,
		            KEY_ACCTIT = CASE WHEN ('{3}' = '')  THEN KEY_ACCTIT ELSE '" + KEY_ACCTIT_AFTER + @"'  END, -- 계정과목
		            CD_TRADE   = CASE WHEN ('{5}' = '')  THEN CD_TRADE   ELSE '{5}'               END,  -- 치환거래처가 없다면 자기거래처를 update-- 치환거래처로 update
		            NM_TRADE   = CASE WHEN ('{5}' = '')  THEN NM_TRADE   ELSE '" + NM_TRADE_AFTER + @"'  END,
		            CD_DEPTEMP = CASE WHEN ('{8}' = '')  THEN CD_DEPTEMP ELSE '{8}'               END, -- 부서
		            CD_PJT     = CASE WHEN ('{10}' = '') THEN CD_PJT     ELSE '{10}'              END, -- 프로젝트
		            CD_FIELD   = CASE WHEN ('{12}' = '') THEN CD_FIELD   ELSE '{12}'              END -- 현장
	            WHERE EXISTS (SELECT 1 FROM TEMP_NO_TAX2 AS B 
		                              WHERE FTA_ACTTAX2.DA_DATE = B.DA_DATE AND FTA_ACTTAX2.NO_ACCT = B.NO_ACCT                        
			                            AND FTA_ACTTAX2.CD_ACCTIT = B.CD_ACCTIT AND FTA_ACTTAX2.SQ_ACTTAX2 = B.SQ_ACTTAX2)
	              AND DA_DATE LIKE '" + DA_DATE_WHERE + @"'
	              AND NO_ACCT < 50001  --일반전표인경우 
	              AND CD_ACCTIT= CASE WHEN ('{2}' = '')   THEN CD_ACCTIT ELSE '{2}' END   -- 변환 계정과목
	              AND COALESCE(CD_TRADE,'') = (CASE WHEN ('{4}' = '') THEN COALESCE(CD_TRADE,'') ELSE '{4}' END)  -- 치환거래처가 없다면 자기거래처를 update-- 치환거래처로 update
	              AND COALESCE(CD_DEPTEMP,'') = (CASE WHEN ('{7}' = '') THEN COALESCE(CD_DEPTEMP,'') ELSE '{7}' END) -- 부서
	              AND COALESCE(CD_PJT,'') = (CASE WHEN ('{9}' = '')     THEN COALESCE(CD_PJT,'') ELSE '{9}' END) -- 프로젝트
	              AND COALESCE(CD_FIELD,'') = (CASE WHEN ('{11}' = '')   THEN COALESCE(CD_FIELD,'') ELSE '{11}' END); -- 현장 
            	  
	            ";
                // The move sets DA_DATE to {1} and NO_ACCT to the snapshot's NO_ACCT_AFTER. It
                // touches only lines whose date equals {0} exactly, whereas the snapshot was
                // filtered with LIKE. Several snapshot rows can share one voucher key, but the
                // scalar subquery still yields one value, because NO_ACCT_AFTER depends only on
                // NO_ACCT.
                if (NEW_ADD == 1)
                {
                    QueriesString = QueriesString + @"
		            UPDATE FTA_ACTTAX2 SET
			            DA_DATE = '{1}',
			            NO_ACCT = (SELECT NO_ACCT_AFTER FROM TEMP_NO_TAX2 B WHERE FTA_ACTTAX2.DA_DATE = B.DA_DATE AND FTA_ACTTAX2.NO_ACCT = B.NO_ACCT )
		            WHERE EXISTS (SELECT B.NO_ACCT_AFTER FROM TEMP_NO_TAX2 B WHERE FTA_ACTTAX2.DA_DATE = B.DA_DATE AND FTA_ACTTAX2.NO_ACCT = B.NO_ACCT)
		              AND FTA_ACTTAX2.DA_DATE = '{0}';
            		  
		            ";
                }
            }
            else
            {
                // GU2 "1" runs the same statements as the GU "2" branch, but for NO_ACCT above
                // 50000. Any other GU2 takes the stricter branch below.
                if (GU2 == "1")
                {
                    string query = QueriesString;
                    QueriesString = query + @"
	            -- 일반전표 -- 계정과목, 거래처 변경
	            UPDATE FTA_ACTTAX2 SET
		            CD_ACCTIT  = CASE WHEN ('{3}' = '')  THEN CD_ACCTIT  ELSE '{3}'               END,
		            KEY_ACCTIT = CASE WHEN ('{3}' = '')  THEN KEY_ACCTIT ELSE '" + KEY_ACCTIT_AFTER + @"'  END, -- 계정과목
		            CD_TRADE   = CASE WHEN ('{5}' = '')  THEN CD_TRADE   ELSE '{5}'               END,  -- 치환거래처가 없다면 자기거래처를 update-- 치환거래처로 update
		            NM_TRADE   = CASE WHEN ('{5}' = '')  THEN NM_TRADE   ELSE '" + NM_TRADE_AFTER + @"'  END,
		            CD_DEPTEMP = CASE WHEN ('{8}' = '')  THEN CD_DEPTEMP ELSE '{8}'               END, -- 부서
		            CD_PJT     = CASE WHEN ('{10}' = '') THEN CD_PJT     ELSE '{10}'              END, -- 프로젝트
		            CD_FIELD   = CASE WHEN ('{12}' = '') THEN CD_FIELD   ELSE '{12}'              END -- 현장
	            WHERE EXISTS (SELECT 1 FROM TEMP_NO_TAX2 AS B 
		                              WHERE FTA_ACTTAX2.DA_DATE = B.DA_DATE AND FTA_ACTTAX2.NO_ACCT = B.NO_ACCT                        
			                            AND FTA_ACTTAX2.CD_ACCTIT = B.CD_ACCTIT AND FTA_ACTTAX2.SQ_ACTTAX2 = B.SQ_ACTTAX2)
	              AND DA_DATE LIKE '" + DA_DATE_WHERE + @"'
	              AND NO_ACCT > 50000
	              AND CD_ACCTIT= CASE WHEN ('{2}' = '')   THEN CD_ACCTIT ELSE '{2}' END   -- 변환 계정과목
	              AND COALESCE(CD_TRADE,'') = (CASE WHEN ('{4}' = '') THEN COALESCE(CD_TRADE,'') ELSE '{4}' END)  -- 치환거래처가 없다면 자기거래처를 update-- 치환거래처로 update
	              AND COALESCE(CD_DEPTEMP,'') = (CASE WHEN ('{7}' = '') THEN COALESCE(CD_DEPTEMP,'') ELSE '{7}' END) -- 부서
	              AND COALESCE(CD_PJT,'') = (CASE WHEN ('{9}' = '')     THEN COALESCE(CD_PJT,'') ELSE '{9}' END) -- 프로젝트
	              AND COALESCE(CD_FIELD,'') = (CASE WHEN ('{11}' = '')   THEN COALESCE(CD_FIELD,'') ELSE '{11}' END); -- 현장 
            	  
	            ";
                    if (NEW_ADD == 1)
                    {
                        QueriesString = QueriesString + @"
		            UPDATE FTA_ACTTAX2 SET
			            DA_DATE = '{1}',
			            NO_ACCT = (SELECT NO_ACCT_AFTER FROM TEMP_NO_TAX2 B WHERE FTA_ACTTAX2.DA_DATE = B.DA_DATE AND FTA_ACTTAX2.NO_ACCT = B.NO_ACCT )
		            WHERE EXISTS (SELECT B.NO_ACCT_AFTER FROM TEMP_NO_TAX2 B WHERE FTA_ACTTAX2.DA_DATE = B.DA_DATE AND FTA_ACTTAX2.NO_ACCT = B.NO_ACCT)
		              AND FTA_ACTTAX2.DA_DATE = '{0}';
            		  
		            ";
                    }
                }
                else
                {
                    // Besides the snapshot match, this branch needs an FTA_ACTTAX1 header with the
                    // same DA_DATE and NO_ACCT, and that header's CD_ELCKIND must lie outside the
                    // listed codes. A null CD_ELCKIND is read as '' and so passes. Without a
                    // header the scalar subquery would be NULL, but the EXISTS before it already
                    // excludes that line.
                    string query = QueriesString;
                    QueriesString = query + @"
	                -- 매입매출전표하단 -- 계정과목, 거래처 변경
	                UPDATE FTA_ACTTAX2 SET
		                CD_ACCTIT  = CASE WHEN ('{3}' = '')  THEN CD_ACCTIT  ELSE '{3}'               END,
		                KEY_ACCTIT = CASE WHEN ('{3}' = '')  THEN KEY_ACCTIT ELSE '" + KEY_ACCTIT_AFTER + @"'  END, -- 계정과목
		                CD_TRADE   = CASE WHEN ('{5}' = '')  THEN CD_TRADE   ELSE '{5}'               END,  -- 치환거래처가 없다면 자기거래처를 update-- 치환거래처로 update
		                NM_TRADE   = CASE WHEN ('{5}' = '')  THEN NM_TRADE   ELSE '" + NM_TRADE_AFTER + @"'  END,
		                CD_DEPTEMP = CASE WHEN ('{8}' = '')  THEN CD_DEPTEMP ELSE '{8}'               END, -- 부서
		                CD_PJT     = CASE WHEN ('{10}' = '') THEN CD_PJT     ELSE '{10}'              END, -- 프로젝트
		                CD_FIELD   = CASE WHEN ('{12}' = '') THEN CD_FIELD   ELSE '{12}'              END -- 현장
                    WHERE EXISTS (SELECT 1 FROM TEMP_NO_TAX2 B WHERE FTA_ACTTAX2.DA_DATE = B.DA_DATE AND FTA_ACTTAX2.NO_ACCT = B.NO_ACCT                        
		                                  	                         AND FTA_ACTTAX2.CD_ACCTIT = B.CD_ACCTIT AND FTA_ACTTAX2.SQ_ACTTAX2 = B.SQ_ACTTAX2)
                      AND EXISTS (SELECT 1 FROM FTA_ACTTAX1 C WHERE FTA_ACTTAX2.DA_DATE = C.DA_DATE AND FTA_ACTTAX2.NO_ACCT = C.NO_ACCT)
	                  AND DA_DATE LIKE '" + DA_DATE_WHERE + @"'
                      AND NO_ACCT > 50000             --매입매출하단
                      AND CD_ACCTIT= CASE WHEN ('{2}' = '') THEN CD_ACCTIT ELSE '{2}' END   -- 변환 계정과목
                      AND ((SELECT COALESCE(C.CD_ELCKIND, '') FROM FTA_ACTTAX1 C WHERE FTA_ACTTAX2.DA_DATE = C.DA_DATE AND FTA_ACTTAX2.NO_ACCT = C.NO_ACCT) NOT IN ('1','2','3','4','5','6','9','11','12','13','14'))  -- 전자분 등 포함 여부가 부일 경우
                      AND COALESCE(CD_TRADE,'')   = (CASE WHEN ('{4}' = '')       THEN COALESCE(CD_TRADE,'')   ELSE '{4}'  END)  -- 치환거래처가 없다면 자기거래처를 update-- 치환거래처로 update
                      AND COALESCE(CD_DEPTEMP,'') = (CASE WHEN ('{7}'  = '')      THEN COALESCE(CD_DEPTEMP,'') ELSE '{7}'  END) -- 부서
                      AND COALESCE(CD_PJT,'')     = (CASE WHEN ('{9}' = '')       THEN COALESCE(CD_PJT,'')     ELSE '{9}'  END) -- 프로젝트
                      AND COALESCE(CD_FIELD,'')   = (CASE WHEN ('{11}'  = '') THEN COALESCE(CD_FIELD,'')   ELSE '{11}' END); -- 현장 
            	  
	                ";
                    // The date move repeats the header and CD_ELCKIND conditions, so lines whose
                    // header carries a listed CD_ELCKIND keep their date and number. Like the
                    // other moves, it matches DA_DATE = '{0}' exactly.
                    if (NEW_ADD == 1)
					{
						QueriesString = QueriesString + @"
		                UPDATE FTA_ACTTAX2 SET       
			                DA_DATE = '{1}', 
			                NO_ACCT = (SELECT B.NO_ACCT_AFTER FROM TEMP_NO_TAX2 B WHERE FTA_ACTTAX2.DA_DATE = B.DA_DATE AND FTA_ACTTAX2.NO_ACCT = B.NO_ACCT)
		                WHERE EXISTS (SELECT 1 FROM TEMP_NO_TAX2 B WHERE FTA_ACTTAX2.DA_DATE = B.DA_DATE AND FTA_ACTTAX2.NO_ACCT = B.NO_ACCT)
                          AND EXISTS (SELECT 1 FROM FTA_ACTTAX1 C WHERE FTA_ACTTAX2.DA_DATE = C.DA_DATE AND FTA_ACTTAX2.NO_ACCT = C.NO_ACCT)
		                  AND DA_DATE = '{0}'
	  	                 AND ((SELECT COALESCE(C.CD_ELCKIND, '') FROM FTA_ACTTAX1 C WHERE FTA_ACTTAX2.DA_DATE = C.DA_DATE AND FTA_ACTTAX2.NO_ACCT = C.NO_ACCT) NOT IN ('1','2','3','4','5','6','9','11','12','13','14'));  -- 전자분 등 포함 여부가 부일 경우
            		 
                    ";
					}
				}
            }

		    // FTA_ACTTAX1 headers are renumbered only when GU is "1" and NEW_ADD is 1. For other
		    // GU values the snapshot rows have an empty SQ_ACTTAX1, so the join would find no
		    // header. Each header takes the NO_ACCT_AFTER of a snapshot line with the same
		    // SQ_ACTTAX1 and DA_DATE. Since this runs after the line moves, headers and lines end
		    // on the same new date and number.
		    if (GU == "1" && NEW_ADD == 1)
		    {
                // With GU2 "1" every matching header on date {0} moves. Otherwise headers whose
                // CD_ELCKIND is in the listed codes stay, mirroring the filter that the line move
                // in that branch used.
                if (GU2 == "1")
                {
					QueriesString = QueriesString + @"
		            UPDATE FTA_ACTTAX1 SET 
			            DA_DATE = '{1}', 
			            NO_ACCT =  (SELECT B.NO_ACCT_AFTER FROM TEMP_NO_TAX2 B WHERE FTA_ACTTAX1.SQ_ACTTAX1 = B.SQ_ACTTAX1 AND FTA_ACTTAX1.DA_DATE = B.DA_DATE)
		            WHERE EXISTS (SELECT 1 FROM TEMP_NO_TAX2 B WHERE FTA_ACTTAX1.SQ_ACTTAX1 = B.SQ_ACTTAX1 AND FTA_ACTTAX1.DA_DATE = B.DA_DATE)
		              AND FTA_ACTTAX1.DA_DATE = '{0}';
            		  
		            ";
                }
                else
                {
					QueriesString = QueriesString + @"
		            UPDATE FTA_ACTTAX1 SET 
			            DA_DATE = '{1}', 
			            NO_ACCT = (SELECT B.NO_ACCT_AFTER FROM TEMP_NO_TAX2 B WHERE FTA_ACTTAX1.SQ_ACTTAX1 = B.SQ_ACTTAX1 AND FTA_ACTTAX1.DA_DATE = B.DA_DATE) 
		            WHERE EXISTS (SELECT 1 FROM TEMP_NO_TAX2 B WHERE FTA_ACTTAX1.SQ_ACTTAX1 = B.SQ_ACTTAX1 AND FTA_ACTTAX1.DA_DATE = B.DA_DATE)
		              AND FTA_ACTTAX1.DA_DATE = '{0}'
		              AND (CD_ELCKIND NOT IN ('1','2','3','4','5','6','9','11','12','13','14') OR CD_ELCKIND IS NULL);  -- 전자분 등 포함 여부가 부일 경우    
            		  
		            ";
                }
		    }


		    // Dropping the three temp tables lets a later batch on the same connection create them
		    // again, because CREATE TEMP TABLE fails when the name already exists.
		    QueriesString = QueriesString + @"
                DROP TABLE TEMP_NO_자금;
                DROP TABLE TEMP_NO_TAX2;
                DROP TABLE TMP1;
            ";
            return QueriesString;
	    }
	    
	    //계정과목 백업
	    public static string FADM0104_ZU_ACTTAX_COMMON_BACKUP2() 
        {
		    string QueriesString = string.Empty;
		    QueriesString = "NO USE";

		    return QueriesString;
	    }

		public static string FADM0104_ZU_ACTTAX_COMMON_Prev() 
        {
			string QueriesString = string.Empty;
			QueriesString = "NO USE";

			return QueriesString;
		}

		public static string FADM0104_ZU_ACTTAX_COMMON_old3()
	    {
		    string QueriesString = string.Empty;
		    QueriesString = "NO USE";
		    return QueriesString;
	    }

	    //계정과목
	    public static string FADM0104_ZU_ACTTAX_COMMON_OLD2()
	    {
		    string QueriesString = string.Empty;
		    QueriesString = "NO USE";
		    return QueriesString;
	    }

	    //계정과목
	    public static string FADM0104_ZU_ACTTAX_COMMON_OLD_1()
	    {
		    string QueriesString = string.Empty;
		    QueriesString = "NO USE";
		    return QueriesString;
	    }

		//정규서버 공용폴더위치
	    public static string FSYS0000_SR_GETMASTERPATH()
	    {
		    string QueriesString = string.Empty;
		    QueriesString = "DONE";
		    return QueriesString;
	    }


		//부서사원체크 기수
	    public static string FADM0104_ZU_DEPTEMP_CHECK_기수()
	    {
		    // Returns counts for SE 5, 6 and 7: FTA_DEPTEMP rows already holding {1}, whether {0}
		    // is a department or an employee code, and FTA_EMP rows holding {1}. SE 6 reads
		    // characters 3 and 4 of {0}. If {0} resolves to '1200' those are '00' and CNT is 0;
		    // '1203' gives 1.
		    string QueriesString = string.Empty;
		    QueriesString = @"
SELECT 5 AS SE, COUNT(*) AS CNT FROM FTA_DEPTEMP WHERE CD_DEPTEMP = {1}
UNION ALL
SELECT 6 AS SE, CASE WHEN SUBSTR({0}, 3, 2) = '00' THEN 0 ELSE 1 END AS CNT --0부서,1사원
UNION ALL
SELECT 7 AS SE, COUNT(*) AS CNT FROM FTA_EMP WHERE CD_EMP = {1}
ORDER BY SE
";
		    return QueriesString;
	    }
	    
	    //부서사원체크 물류
	    public static string FADM0104_ZU_DEPTEMP_CHECK_물류()
	    {
		    // Counts, for SE 1 to 4, the rows in four logistics tables that already use code {1}.
		    // FADM0104_ZU_DEPTEMP_물류 updates these same four tables, each only when its own CNT
		    // flag is "0".
		    string QueriesString = string.Empty;
		    QueriesString = @"
SELECT 1 AS SE, COUNT(*) AS CNT FROM FTH_TMOITRNEMP WHERE CD_DEPTEMP = {1}
UNION ALL
SELECT 2 AS SE, COUNT(*) AS CNT FROM FTH_TMOITREMGD WHERE CD_DEPTEMP = {1}
UNION ALL
SELECT 3 AS SE, COUNT(*) AS CNT FROM FTH_ITRNGDSEMP WHERE CD_DEPTEMP = {1}
UNION ALL
SELECT 4 AS SE, COUNT(*) AS CNT FROM FTH_ITRNLNDEB WHERE CD_DEPTEMP = {1}
ORDER BY SE
";
		    return QueriesString;
	    }
	    

		//부서사원변경 기수
		public static string FADM0104_ZU_DEPTEMP_기수(string EARLY, string BANBOK, string BUDGET, string FIXAST, string DM, string CNT_5, string CNT_6, string CNT_7)
	    {
		    // Concatenates UPDATE blocks chosen by string flags, each compared as text, so callers
		    // must pass exactly "0" or "1". Month {3} is compared with characters 5 and 6 of
		    // DA_DATE, so it must resolve to two characters such as '03'.
		    string QueriesString = string.Empty;
		
		    QueriesString = "";

		    if (EARLY != "0") {
                QueriesString += @"
	UPDATE FTA_BSFTYPE SET  
		CD_REFER = {1}
	WHERE CD_REFER = {0};

	UPDATE FTA_PFDEMP SET  
		CD_DEPTEMP = {1}
	WHERE CD_DEPTEMP = {0};
	
	";
		    }

		    // The FTA_DEPTEMP row itself is renamed, and given name {2}, only when CNT_5 is "0".
		    // With any other value the master row keeps its code, while the references below still
		    // move to {1}.
		    if (CNT_5 == "0") {
                QueriesString += @"
	UPDATE FTA_DEPTEMP SET
		CD_DEPTEMP = {1},NM_DEPTEMP = {2}
	WHERE CD_DEPTEMP = {0};
	
	";
		    }

		    // CNT_6 "1" together with CNT_7 "0" renames the employee row and derives its
		    // department: keep the first two characters and append '00', so {1} resolving to
		    // '1203' gives CD_DEPT '1200'. In every other case the code is treated as a
		    // department, and employees that point to it through CD_DEPT move.
		    if (CNT_6 == "1" && CNT_7 == "0") {
                QueriesString += @"
	UPDATE FTA_EMP SET
		CD_EMP = {1},
		CD_DEPT = SUBSTR({1}, 1, 2) || '00'
	WHERE CD_EMP = {0};
	
	";
		    }
		    else {
                QueriesString += @"
	UPDATE FTA_EMP SET
		CD_DEPT = {1}
	WHERE CD_DEPT = {0};
	
	";
		   }

            // These updates run whatever the flags are. Trade partners move at every date, but
            // voucher headers and lines move only in month {3}.
            QueriesString += @"
UPDATE FTB_TRADE SET 
	CD_DEPTEMP={1} 
WHERE CD_DEPTEMP={0};

UPDATE FTA_ACTTAX1 SET
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP = {0} AND {3} = SUBSTR(DA_DATE,5,2);

UPDATE FTA_ACTTAX2 SET
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP = {0} AND {3} = SUBSTR(DA_DATE,5,2);

";
		    // Current and next-year budgets move only when BUDGET is not "0"; they have no month
		    // filter.
		    if (BUDGET != "0")  {
                QueriesString += @"
	UPDATE FTA_BUDGET SET
		CD_DEPTEMP = {1}
	WHERE CD_DEPTEMP = {0};

	UPDATE FTA_NEXTBUDG SET
		CD_DEPTEMP = {1}
	WHERE CD_DEPTEMP = {0};
	
	";
		    }

		    // A fixed asset can reference a department or employee in two columns, so each column
		    // has its own statement. A row matching in both columns gets both replaced.
		    if (FIXAST != "0") {
                QueriesString += @"
	UPDATE FTA_FIXAST SET
		CD_DEPTEMP1 = {1}
	WHERE CD_DEPTEMP1 = {0};

	UPDATE FTA_FIXAST SET
		CD_DEPTEMP2 = {1}
	WHERE CD_DEPTEMP2 = {0};
	
	";
		    }
            
		    // With DM other than "0", FTA_TRDDMPRT rows take both the new code and name {2}.
		    if (DM != "0") {
                QueriesString += @"
	UPDATE FTA_TRDDMPRT SET
		CD_DEPTEMP = {1},NM_DEPTEMP = {2}
	WHERE CD_DEPTEMP = {0};
	
	";
		    }
		
		return QueriesString;
	    }

		//부서사원변경 물류
		public static string FADM0104_ZU_DEPTEMP_물류(string EARLY, string BANBOK, string CNT_1, string CNT_2, string CNT_3, string CNT_4)
	    {
		    string QueriesString = string.Empty;
		
		    // The four tables counted by FADM0104_ZU_DEPTEMP_CHECK_물류 move only when EARLY is not
		    // "0", BANBOK is "0", and that table's own CNT flag is "0". A table that already holds
		    // {1} is left alone.
		    if(EARLY != "0" && BANBOK == "0") {
                if (CNT_1 == "0") {
                    QueriesString += @"
			UPDATE FTH_TMOITRNEMP SET
				CD_DEPTEMP = {1} 
		    WHERE CD_DEPTEMP = {0};
			
		    ";
		        }

                if (CNT_2 == "0") {
                    QueriesString += @"
			UPDATE FTH_TMOITREMGD SET
				  CD_DEPTEMP = {1} 
			WHERE CD_DEPTEMP = {0};
				  
			";
		        }

                if (CNT_3 == "0") {
                    QueriesString += @"
			UPDATE FTH_ITRNGDSEMP SET
				CD_DEPTEMP = {1} 
			WHERE CD_DEPTEMP = {0};
			
			";
		        }

                if (CNT_4 == "0") {
                    QueriesString += @"
			UPDATE FTH_ITRNLNDEB SET
				CD_DEPTEMP = {1} 
			WHERE CD_DEPTEMP = {0};
			
			";
		        }
		    }

		    // TMP1 holds the documents whose DT_YMD month (characters 5 and 6) equals {3}. Most
		    // document updates below join it by NO_DOC and a TY_DOC set, so only that month's
		    // documents move. This batch creates TMP1 and does not drop it, so TMP1 must not exist
		    // on the connection beforehand. FTH_ITRNLNDEB is updated here again, guarded by a
		    // count of rows holding {1}.
		    QueriesString += @"
CREATE TEMP TABLE TMP1 
AS
SELECT NO_DOC, TY_DOC
FROM FTH_MAINDOC
WHERE SUBSTR(DT_YMD,5,2) = {3};

  --------------물류 추가
UPDATE FTH_ITRNTRDGDS  SET
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP = {0};
	
UPDATE FTH_ITRNHLFGDS   SET
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP = {0};

UPDATE FTH_ITRNLNDEB     SET
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP = {0} AND (SELECT COUNT(*) FROM FTH_ITRNLNDEB WHERE CD_DEPTEMP = {1}) = 0;

 -- 견적서 
UPDATE FTH_ESTIMATE SET
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP =  
		(SELECT A.CD_DEPTEMP FROM FTH_ESTIMATE AS A
			INNER JOIN (
						 SELECT NO_DOC FROM  FTH_MAINDOC WHERE DT_YMD = '20080101' AND TY_DOC = 1
				   ) AS B ON A.NO_DOC = B.NO_DOC 
		 WHERE A.CD_DEPTEMP = {0}
		);


-- 수주서
UPDATE FTH_RECEIVEDOC SET 
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP =  
		(SELECT {0} WHERE EXISTS (SELECT 1 FROM TMP1 AS B
			WHERE B.NO_DOC = FTH_RECEIVEDOC.NO_DOC AND B.TY_DOC = 2)
		);

-- 출고지시서
UPDATE FTH_OSTHDIRDOC SET 
CD_DEPTEMP = {1}
WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM TMP1 AS B WHERE B.NO_DOC = FTH_OSTHDIRDOC.NO_DOC AND B.TY_DOC = 5);

-- 발주서
UPDATE FTH_PLCORDOC SET
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM TMP1 AS B WHERE B.NO_DOC = FTH_PLCORDOC.NO_DOC AND B.TY_DOC = 3);

-- 생산지시서 : 상단
UPDATE FTH_PRDIRDOC SET
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM TMP1 AS B WHERE B.NO_DOC = FTH_PRDIRDOC.NO_DOC AND B.TY_DOC = 4);
	
-- 생산지시서 : 하단(물품)
UPDATE FTH_PRDIRGDS SET
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP =  
		(SELECT A.CD_DEPTEMP FROM FTH_PRDIRGDS AS A
			INNER JOIN (
						SELECT NO_SEQ FROM FTH_MAINDOCGDS WHERE DT_MAINYMD = '20080101' AND TY_DOC = 4
					   ) AS B ON A.NO_SEQ = B.NO_SEQ
		 WHERE A.CD_DEPTEMP = {0}
		);

-- 가출고입력정리
UPDATE FTH_TMOSTHARR SET
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM TMP1 AS B WHERE B.NO_DOC = FTH_TMOSTHARR.NO_DOC AND B.TY_DOC IN(6,7));

-- 입출고
UPDATE FTH_IOSTHNOR SET
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM TMP1 AS B WHERE B.NO_DOC = FTH_IOSTHNOR.NO_DOC AND B.TY_DOC IN(10,11)); 

-- 외주입출고
UPDATE FTH_OUTSIOSTH SET
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM TMP1 AS B WHERE B.NO_DOC = FTH_OUTSIOSTH.NO_DOC AND B.TY_DOC IN(8,9));
	
-- 입출조정
UPDATE FTH_IOSTHAJDOC SET
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM TMP1 AS B WHERE B.NO_DOC = FTH_IOSTHAJDOC.NO_DOC AND B.TY_DOC IN(22, 23));

-- 재고이동
UPDATE FTH_STOCKMOVE SET
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM TMP1 AS B WHERE B.NO_DOC = FTH_STOCKMOVE.NO_DOC AND B.TY_DOC IN(14));

-- 배송정보
UPDATE FTH_DLVINFO SET
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM TMP1 AS B WHERE B.NO_DOC = FTH_DLVINFO.NO_DOC AND B.TY_DOC IN(15));

-- 생산입고 : 상단
UPDATE FTH_PRDISTH SET
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM TMP1 AS B WHERE B.NO_DOC = FTH_PRDISTH.NO_DOC AND B.TY_DOC IN(19));

-- 생산입고 : 하단(생산입고물품)
UPDATE FTH_PRDISTHGDS SET
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP =  
		(SELECT A.CD_DEPTEMP FROM FTH_PRDISTHGDS AS A
			INNER JOIN (
						 SELECT NO_SEQ FROM FTH_MAINDOCGDS WHERE DT_MAINYMD = '20080101' AND TY_DOC IN(19)
					   ) AS B ON A.NO_SEQ = B.NO_SEQ
		 WHERE A.CD_DEPTEMP = {0}  
		);

-- 자재출고 : 상단
UPDATE FTH_OSTHRSC SET
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM TMP1 AS B WHERE B.NO_DOC = FTH_OSTHRSC.NO_DOC AND B.TY_DOC IN(18));

-- 자재출고 : 하단(자재출고물품)
UPDATE FTH_OSTHRSCGDS SET 
CD_DEPTEMP = {1}
WHERE CD_DEPTEMP =  
		(SELECT A.CD_DEPTEMP FROM FTH_OSTHRSCGDS AS A
			INNER JOIN (
						 SELECT NO_SEQ FROM FTH_MAINDOCGDS WHERE DT_MAINYMD = '20080101' AND TY_DOC IN(18)
					   ) AS B ON A.NO_SEQ = B.NO_SEQ
		 WHERE A.CD_DEPTEMP = {0} 
		);

-- 물류수금지급
UPDATE FTH_COLMNPAY SET
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM TMP1 AS B WHERE B.NO_DOC = FTH_COLMNPAY.NO_DOC AND B.TY_DOC IN(16, 17));

-- 물류비용
UPDATE FTH_EXPENSES SET 
	CD_DEPTEMP = {1}
WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM TMP1 AS B WHERE B.NO_DOC = FTH_EXPENSES.NO_DOC AND B.TY_DOC IN(20));

-- 아래 스크립트는 수불부 또는 원가현황 선택 시 날짜와 상관없이 일괄 업데이트 하는 부분입니다.
-- 물품 수불부 / 원가현황 선택 시 일괄 코드 변환을한다.[일괄 처리되어야 함]
-- 일반수불부 내용
UPDATE FTH_PUBIOFIN SET 
	CD_DEPTEMP = {1} 
WHERE CD_DEPTEMP = {0};    

-- 창고별 수불부 내용
UPDATE FTH_STHIOFIN SET 
	CD_DEPTEMP = {1} 
WHERE CD_DEPTEMP = {0};    

-- 프로젝트별 수불부 내용
UPDATE FTH_PJTIOFIN SET 
	CD_DEPTEMP = {1} 
WHERE CD_DEPTEMP = {0};    

-- 임시마감수불부내용
UPDATE FTH_TMPIOFIN SET 
	CD_DEPTEMP = {1} 
WHERE CD_DEPTEMP = {0};
";					


		    return QueriesString;
	    }

		//계정과목변경
		public static string FADM0104_ZU_ACCTIT(string EARLY, string CD_ACCTIT_AFTER, string BUDGET)
	    {
		    // CD_ACCTIT_AFTER is only compared in C# and never spliced into the SQL. The SQL uses
		    // {1} for the new account, {2} for its KEY_ACCTIT, {0} for the old account and {3} for
		    // the month.
		    string QueriesString = string.Empty;
		                            
		                  
		    QueriesString = "";
		                  
		    // FTA_PNLFORW and FTA_TCSFORW each get three statements, for TY_USE 0, 1 and 2. Rows
		    // with any other TY_USE keep the old account.
		    if(EARLY != "0") {
                QueriesString += @"
            -- 대차대조표, 거래처별, 부서사원별, 프로젝트별, 현장별 초기이월      
			UPDATE FTA_BSFORW SET
				CD_ACCTIT = {1},
				KEY_ACCTIT = {2}
			WHERE CD_ACCTIT = {0};

			-- 손익계산서, 중단사업손익계산서, 프로젝트변손익현황 초기이월
			UPDATE FTA_PNLFORW SET
				CD_ACCTIT = {1},
				KEY_ACCTIT = {2}
			WHERE CD_ACCTIT = {0}
			  AND TY_USE = 0;

			UPDATE FTA_PNLFORW SET
				CD_ACCTIT = {1},
				KEY_ACCTIT = {2}
			WHERE CD_ACCTIT = {0}
			  AND TY_USE = 1;

			UPDATE FTA_PNLFORW SET
				CD_ACCTIT = {1},
				KEY_ACCTIT = {2}
			WHERE CD_ACCTIT = {0}
			   AND TY_USE = 2;

		    -- 원가명세서, 중단사업손익계산서, 프로젝트별손익현황 초기이월
			UPDATE FTA_TCSFORW SET
				CD_ACCTIT = {1},
				KEY_ACCTIT = {2}
			WHERE CD_ACCTIT = {0}
			  AND TY_USE = 0;

			UPDATE FTA_TCSFORW SET
				CD_ACCTIT = {1},
				KEY_ACCTIT = {2}
			WHERE CD_ACCTIT = {0}
			  AND TY_USE = 1;

			UPDATE FTA_TCSFORW SET
				CD_ACCTIT = {1},
				KEY_ACCTIT = {2}
			WHERE CD_ACCTIT = {0}
			  AND TY_USE = 2;

		    -- 이익잉여금처분계산서 초기이월
			UPDATE FTA_PLUSFORW SET
				CD_ACCTIT = {1}
			WHERE CD_ACCTIT = {0};
";
            }


            // CD_REMARK survives only if FTB_ACCTRMK has the same remark under the new account and
            // group. TY_GUBN 1 or 2 maps to TY_GG '1' and anything else to '2'. Otherwise the
            // subquery is empty and CD_REMARK becomes NULL. For example, a line with TY_GUBN 3 and
            // remark '05' keeps '05' only if a row with TY_GG '2' and CD_RMK '05' exists.
            if (CD_ACCTIT_AFTER != "10100")
            {
                QueriesString += @"
            UPDATE FTA_ACTTAX2 
               SET CD_ACCTIT  = {1}
                 , KEY_ACCTIT = {2}
                 , CD_REMARK  = COALESCE((SELECT RMK.CD_RMK
                                            FROM FTB_ACCTRMK RMK
                                           WHERE RMK.KEY_ACCTIT = {2}
                                             AND RMK.CD_ACCTIT  = {1}
                                             AND RMK.TY_GG      = CASE WHEN FTA_ACTTAX2.TY_GUBN IN (1,2) THEN '1' ELSE '2' END
                                             AND RMK.CD_RMK     = COALESCE(FTA_ACTTAX2.CD_REMARK,'')), null)
			 WHERE CD_ACCTIT  = {0}
			   AND SUBSTR(DA_DATE,5,2) = {3};
";
            }
            else
            {
                // When the new account is "10100", lines with TY_GUBN 1 or 2 stay on the old
                // account and only the remaining lines of month {3} move.
                QueriesString += @"
            UPDATE FTA_ACTTAX2 
               SET CD_ACCTIT  = {1}
                 , KEY_ACCTIT = {2}
                 , CD_REMARK  = COALESCE((SELECT RMK.CD_RMK
                                            FROM FTB_ACCTRMK RMK
                                           WHERE RMK.KEY_ACCTIT = {2}
                                             AND RMK.CD_ACCTIT  = {1}
                                             AND RMK.TY_GG      = CASE WHEN FTA_ACTTAX2.TY_GUBN IN (1,2) THEN '1' ELSE '2' END
                                             AND RMK.CD_RMK     = COALESCE(FTA_ACTTAX2.CD_REMARK,'')), null)
			 WHERE CD_ACCTIT  = {0}
			   AND SUBSTR(DA_DATE,5,2) = {3}
               AND TY_GUBN NOT IN (1, 2);
";
            }
		                                  
		    // Budget tables move at every date, but only when BUDGET is not "0".
		    if(BUDGET != "0") {
                QueriesString += @"
            -- 예산입력
			UPDATE FTA_BUDGET SET
				CD_ACCTIT = {1},
				KEY_ACCTIT = {2}
			WHERE CD_ACCTIT = {0};

		  -- 차기예산입력
			UPDATE FTA_NEXTBUDG SET
				CD_ACCTIT = {1},
				KEY_ACCTIT = {2}
			WHERE CD_ACCTIT = {0};
";
		    }                                             
		                                   
		
		    return QueriesString;
	    }

	    //거래처변경 기수
	    public static string FADM0104_ZU_TRADE_SELECT_CNT_기수()
	    {
		    // Returns one row with two counts. CNT_1 is the number of partners already using new
		    // code {1}. CNT_2 is how many partners name old code {0} as their CD_TRSU.
		    string QueriesString = string.Empty;
		
		    QueriesString = @"
SELECT
(SELECT COUNT(*) AS CNT_1 FROM FTB_TRADE WHERE CD_TRADE = {1}) AS CNT_1,
(SELECT COUNT(CD_TRSU) AS CNT_2 FROM FTB_TRADE WHERE CD_TRSU = {0}) AS CNT_2
";

		return QueriesString;
	    }

		//거래처변경 물류
		public static string FADM0104_ZU_TRADE_SELECT_CNT_물류()
	    {
		    string QueriesString = string.Empty;
		
		    // Returns one row whose columns CNT_3 to CNT_9 count, per logistics table, the rows
		    // already holding {1}. FADM0104_ZU_TRADE_물류 reads exactly these column names from its
		    // DataRow.
		    QueriesString = @"
SELECT
(SELECT COUNT(*) AS CNT_3 FROM FTH_SHIPLACE WHERE CD_TRADE = {1}) AS CNT_3,
(SELECT COUNT(*) AS CNT_4 FROM FTH_GDSUTRADE WHERE CD_TRADE = {1}) AS CNT_4,
(SELECT COUNT(*) AS CNT_5 FROM FTH_TRDGDSUTCS WHERE CD_TRADE = {1}) AS CNT_5,
(SELECT COUNT(*) AS CNT_6 FROM FTH_TRDGDSUTMA WHERE CD_TRADE = {1}) AS CNT_6,
(SELECT COUNT(*) AS CNT_7 FROM FTH_TRDLVMAIN WHERE CD_TRADE = {1}) AS CNT_7,
(SELECT COUNT(*) AS CNT_8 FROM FTH_ITRNTRADE WHERE CD_TRADE = {1}) AS CNT_8,
(SELECT COUNT(*) AS CNT_9 FROM FTH_ITRNLNDEB WHERE CD_TRADE = {1}) AS CNT_9
";

		return QueriesString;
	    }

	    //거래처변경 신규
	    public static string FADM0104_ZU_TRADE_SELECT_TRADE()
	    {
		    string QueriesString = string.Empty;
		
		    // Returns TY_TR1, numbers and TY_BIZ for old code {0} and new code {1}, with one row
		    // per code found, so the result has zero to two rows. Equal codes give two identical
		    // rows, because UNION ALL keeps duplicates.
		    QueriesString = @"
SELECT TY_TR1, NO_BIZ, NO_SOCIAL, TY_BIZ  FROM FTB_TRADE WHERE CD_TRADE = {0}
UNION ALL
SELECT TY_TR1, NO_BIZ, NO_SOCIAL, TY_BIZ  FROM FTB_TRADE WHERE CD_TRADE = {1}
";

		return QueriesString;
	    }

	    //거래처변경 신규
	    public static string FADM0104_ZU_TRADE_UPDATE_FTB_TRADE(string CD_TRSU, string NM_TRADEP, string NM_TRADE, string TY_TR1)
	    {
		    string QueriesString = string.Empty;
		
		    // TY_TR1 is spliced into the SQL, so it is parsed as a whole number first. A null or
		    // non-numeric value throws before any text is built.
		    TY_TR1 = IntLiteral(TY_TR1);
		    // NM_TRADEP follows the new name {2} only when it was null, empty or equal to
		    // NM_TRADE, so a separately kept name survives the change.
		    if (NM_TRADEP == null || NM_TRADEP.Length == 0 || NM_TRADEP == NM_TRADE)
		    {
                QueriesString += @"
				UPDATE FTB_TRADE SET 
					CD_TRADE = {1} ,
					NM_TRADE = {2},
					TY_TR1=" + TY_TR1 + @",
					NM_TRADEP = {2}
				WHERE CD_TRADE = {0};
			";
		    }
		    else
		    {
                QueriesString += @"
				UPDATE FTB_TRADE SET 
					CD_TRADE = {1}, 
					NM_TRADE = {2},
					TY_TR1=" + TY_TR1 + @"
				WHERE CD_TRADE = {0};
			";
		    }

		return QueriesString;
	    }

		//거래처변경 신규 물류
		public static string FADM0104_ZU_TRADE_물류(DataRow cntRow, string DA_DATE)
	    {
		    string QueriesString = string.Empty;
		    // DA_DATE arrives as a comma list of months and becomes a quoted IN list; "01,02"
		    // gives '01','02'.
		    DA_DATE = QuoteList(DA_DATE);
		
		    // Each table is recoded only when its count in cntRow is "0", so a table that already
		    // has rows with the new code is left alone. cntRow must contain columns CNT_3 to
		    // CNT_9; a missing column makes the DataRow indexer throw ArgumentException. A DBNull
		    // value turns into "" and so skips the update.
		    if (cntRow["CNT_3"].ToString() == "0")
		    {
                QueriesString += @"
			UPDATE FTH_SHIPLACE SET 
				CD_TRADE = {1}
			WHERE CD_TRADE = {0};

		";
		    }

		    if (cntRow["CNT_4"].ToString() == "0")
		    {
                QueriesString += @"
			UPDATE FTH_GDSUTRADE SET 
				CD_TRADE = {1}
			WHERE CD_TRADE = {0};

		";
		    }

		    if (cntRow["CNT_5"].ToString() == "0")
		    {
                QueriesString += @"
			UPDATE FTH_TRDGDSUTCS SET 
				CD_TRADE = {1}
			WHERE CD_TRADE = {0};

		";
		    }

		    if (cntRow["CNT_6"].ToString() == "0")
		    {
                QueriesString += @"
			UPDATE FTH_TRDGDSUTMA SET 
				CD_TRADE = {1}
			WHERE CD_TRADE = {0};

		";
		    }

		    if (cntRow["CNT_7"].ToString() == "0")
		    {
                QueriesString += @"
			UPDATE FTH_TRDLVMAIN SET 
				CD_TRADE = {1}
			WHERE CD_TRADE = {0};

		";
		    }

		    if (cntRow["CNT_8"].ToString() == "0")
		    {
                QueriesString += @"
			UPDATE FTH_ITRNTRADE SET 
				CD_TRADE = {1}
			WHERE CD_TRADE = {0};

		";
		    }

		    if (cntRow["CNT_9"].ToString() == "0")
		    {
                QueriesString += @"
			UPDATE FTH_ITRNLNDEB SET 
				CD_TRADE = {1}
			WHERE CD_TRADE = {0};

		";
		    }

		    // TMP1 holds the documents whose DT_YMD month is in the list. Most following updates
		    // require the document to be in TMP1 with the listed TY_DOC. The FTH_*IOFIN tables
		    // filter on their own DT_YMD month, and FTH_ITRNTRDGDS moves at every date. TMP1 must
		    // not exist on the connection beforehand.
		    QueriesString = QueriesString + @"
CREATE TEMP TABLE TMP1 
AS
SELECT NO_DOC, TY_DOC FROM FTH_MAINDOC
WHERE SUBSTR(DT_YMD,5,2) IN (" + DA_DATE + @");

-- 세금계산서 거래처코드 변경
UPDATE FTH_ACCTAX SET
	CD_TRADE = {1}	
WHERE CD_TRADE = {0} 
AND EXISTS (
	SELECT NO_DOC
	FROM TMP1 AS B
	WHERE B.NO_DOC = FTH_ACCTAX.NO_DOC
	AND B.TY_DOC = 21
);
			  
	
-- 물류수금지급 거래처코드 변경
UPDATE FTH_COLMNPAY SET
	CD_TRADE = {1} 
WHERE CD_TRADE = {0} 
AND EXISTS (
	SELECT NO_DOC
	FROM TMP1 AS B
	WHERE B.NO_DOC = FTH_COLMNPAY.NO_DOC
	AND B.TY_DOC IN(16, 17)
);
				
		

-- 물류수금지급내역 거래처코드 변경
UPDATE FTH_COLMNPAYSP SET
	CD_TRADE = {1}
WHERE CD_TRADE = {0} 
AND EXISTS (
	SELECT NO_DOC
	FROM TMP1 AS B
	WHERE B.NO_DOC = FTH_COLMNPAYSP.NO_DOC
	AND B.TY_DOC IN(16, 17)
);
		
		

-- 배송정보 거래처코드 변경
UPDATE FTH_DLVINFO SET
	CD_TRADE = {1}
WHERE CD_TRADE = {0} 
AND EXISTS (
	SELECT NO_DOC
	FROM TMP1 AS B
	WHERE B.NO_DOC = FTH_DLVINFO.NO_DOC
	AND B.TY_DOC = 15
);


-- 견적서 거래처코드 변경
UPDATE FTH_ESTIMATE SET
	CD_TRADE = {1}
WHERE CD_TRADE = {0} 
AND EXISTS (
	SELECT NO_DOC
	FROM TMP1 AS B
	WHERE B.NO_DOC = FTH_ESTIMATE.NO_DOC
	AND B.TY_DOC = 1
);


-- 물류비용 거래처코드 변경
UPDATE FTH_EXPENSES SET
	CD_TRADE = {1}
WHERE CD_TRADE = {0} 
AND EXISTS (
	SELECT NO_DOC
	FROM TMP1 AS B
	WHERE B.NO_DOC = FTH_EXPENSES.NO_DOC
	AND B.TY_DOC = 20
);


-- 입출조정문서 거래처코드 변경
UPDATE FTH_IOSTHAJDOC SET
	CD_TRADE = {1}
WHERE CD_TRADE = {0} 
AND EXISTS (
	SELECT NO_DOC
	FROM TMP1 AS B
	WHERE B.NO_DOC = FTH_IOSTHAJDOC.NO_DOC
	AND B.TY_DOC IN (22,23)
);

---------------------------------------------------------------------------------------------------------------------

-- 입출고수금내역 거래처코드 변경 2090513 수정 : START
-- 입출고 수금내역 : 입출고
UPDATE FTH_IOSTHCOLMN SET
	CD_TRADE = {1}
WHERE CD_TRADE = {0} 
AND TY_USEAREA IN (1,2)
AND EXISTS (
	SELECT NO_DOC
	FROM TMP1 AS B
	WHERE B.NO_DOC = FTH_IOSTHCOLMN.NO_DOC
	AND B.TY_DOC IN (10,11)
);


	
-- 입출고 수금내역 : 세금계산서처리

UPDATE FTH_IOSTHCOLMN SET
	CD_TRADE = {1}
WHERE CD_TRADE = {0} 
AND TY_USEAREA IN (2,6)
AND EXISTS (
	SELECT A.NO_DOC
	FROM TMP1 AS A
	INNER JOIN (
			    SELECT
				NO_DOC
			    FROM 
				FTH_ACCTAX
			) AS B
	    ON A.NO_DOC = B.NO_DOC
	WHERE B.NO_DOC = FTH_IOSTHCOLMN.NO_DOC	
);		

		




	
-- 입출고수금내역 거래처코드 변경 2090513 수정 : END
UPDATE FTH_ITRNTRDGDS SET 
	CD_TRADE = {1}
WHERE CD_TRADE = {0};

-- 출고지시서물품 거래처코드 변경 : 수정 20090507
UPDATE FTH_OSTHDIRGDS SET
	CD_TRADE = {1} 
WHERE CD_TRADE = {0}
AND EXISTS (SELECT NO_SEQ
			FROM FTH_MAINDOCGDS AS B
			WHERE SUBSTR(DT_MAINYMD,5,2) IN (" + DA_DATE + @")
			AND FTH_OSTHDIRGDS.NO_SEQ = B.NO_SEQ AND B.TY_DOC = 5
			);
			
		

-- 창고별_수불부내용 거래처코드 변경
UPDATE FTH_STHIOFIN SET
	CD_TRADE = {1}
WHERE SUBSTR(DT_YMD,5,2) IN (" + DA_DATE + @") AND CD_TRADE = {0};

-- 출고지시서 거래처코드 변경
UPDATE FTH_OSTHDIRDOC SET
	CD_TRADE = {1} 
WHERE CD_TRADE = {0} 
AND EXISTS (
	SELECT NO_DOC
	FROM TMP1 AS B
	WHERE B.NO_DOC = FTH_OSTHDIRDOC.NO_DOC
	AND B.TY_DOC = 5
);	
		

-- 자재출고 거래처코드 변경
UPDATE FTH_OSTHRSC SET
	CD_TRADE = {1} 
WHERE CD_TRADE = {0} 
AND EXISTS (
	SELECT NO_DOC
	FROM TMP1 AS B
	WHERE B.NO_DOC = FTH_OSTHRSC.NO_DOC
	AND B.TY_DOC = 18
);	
		

-- 발주서 거래처코드 변경
UPDATE FTH_PLCORDOC SET
	CD_TRADE = {1}
WHERE CD_TRADE = {0} 
AND EXISTS (
	SELECT NO_DOC
	FROM TMP1 AS B
	WHERE B.NO_DOC = FTH_PLCORDOC.NO_DOC
	AND B.TY_DOC = 3
);	
				

	

-- 생산지시서 거래처코드 변경
UPDATE FTH_PRDIRDOC SET
	CD_TRADE = {1} 
WHERE CD_TRADE = {0} 
AND EXISTS (
	SELECT NO_DOC
	FROM TMP1 AS B
	WHERE B.NO_DOC = FTH_PRDIRDOC.NO_DOC
	AND B.TY_DOC = 4
);	

		
		
		
		
-- 생산입고 거래처코드 변경
UPDATE FTH_PRDISTH SET
	CD_TRADE = {1} 
WHERE CD_TRADE = {0} 
AND EXISTS (
	SELECT NO_DOC
	FROM TMP1 AS B
	WHERE B.NO_DOC = FTH_PRDISTH.NO_DOC
	AND B.TY_DOC = 19
);	


		

-- 일반_수불부내용 거래처코드 변경
UPDATE FTH_PUBIOFIN SET
	CD_TRADE = {1}
WHERE SUBSTR(DT_YMD,5,2) IN (" + DA_DATE + @") 
AND CD_TRADE = {0};

-- 수주서 거래처코드 변경
UPDATE FTH_RECEIVEDOC SET
	CD_TRADE = {1} 
WHERE CD_TRADE = {0} 
AND EXISTS (
	SELECT NO_DOC
	FROM TMP1 AS B
	WHERE B.NO_DOC = FTH_RECEIVEDOC.NO_DOC
	AND B.TY_DOC = 2
);	
		
		
		
UPDATE FTH_TMOSTHARR SET
	CD_TRADE = {1}
WHERE CD_TRADE = {0} 
AND EXISTS (
	SELECT NO_DOC
	FROM TMP1 AS B
	WHERE B.NO_DOC = FTH_TMOSTHARR.NO_DOC
	AND B.TY_DOC IN (6,7)
);	

-- 임시마감_수불부내용 거래처코드 변경
UPDATE FTH_TMPIOFIN SET
	CD_TRADE = {1}
WHERE SUBSTR(DT_YMD,5,2) IN (" + DA_DATE + @") 
AND CD_TRADE = {0};


-- 일반입출고 거래처코드 변경
UPDATE FTH_IOSTHNOR SET
	CD_TRADE = {1} 
WHERE CD_TRADE = {0} 
AND EXISTS (
	SELECT NO_DOC
	FROM TMP1 AS B
	WHERE B.NO_DOC = FTH_IOSTHNOR.NO_DOC
	AND B.TY_DOC IN (10,11)
);	
		
		

-- 프로젝트별_수불부내용 거래처코드 변경
UPDATE FTH_PJTIOFIN SET 
	CD_TRADE = {1}
WHERE SUBSTR(DT_YMD,5,2) IN (" + DA_DATE + @") 
AND CD_TRADE = {0};

-- 외주입출고 거래처코드 변경
UPDATE FTH_OUTSIOSTH SET
	CD_TRADE = {1} 
WHERE CD_TRADE = {0} 
AND EXISTS (
	SELECT NO_DOC
	FROM TMP1 AS B
	WHERE B.NO_DOC = FTH_OUTSIOSTH.NO_DOC
	AND B.TY_DOC IN (8,9)
);	

UPDATE FTH_EXPENSES SET 
	CD_TRADE = {1}
WHERE CD_TRADE = {0}
AND EXISTS (
	SELECT NO_DOC
	FROM TMP1 AS B
	WHERE B.NO_DOC = FTH_EXPENSES.NO_DOC
	AND B.TY_DOC = 20
);                ";
		                
		    return QueriesString;
	    }

		//거래처변경 기수
		public static string FADM0104_ZU_TRADE_기수(string EARLY, string TY_TR, string DM, string no_biz_old, string no_biz, string no_socail_old, string no_socail, string ty_biz_old, string ty_biz, string DA_DATE)
	    {
		    string QueriesString = string.Empty;
		    // The month list is quoted through QuoteList before it is spliced into every IN clause
		    // below.
		    DA_DATE = QuoteList(DA_DATE);
		    // CD_TRSAC moves only on partners whose TY_TR1 is 2.
		    QueriesString = @"
			UPDATE FTB_TRADE SET 
				CD_TRSU = {1}
			WHERE CD_TRSU = {1};
			
			UPDATE FTB_TRADE SET 
				CD_TRSAC = {1}
			WHERE CD_TRSAC = {0} AND TY_TR1 = 2;

		";
		
		    // EARLY is tested here for exactly "1", while the other builders test for anything
		    // other than "0".
		    if (EARLY == "1") {
                QueriesString += @"
			        UPDATE FTA_BSFTYPE SET 
				        CD_REFER = {1}
			        WHERE CD_REFER = {0} AND TY_CODE = 1;
        			
			        -- 거래처별초기이월 받을어음
			        UPDATE FTA_FTBILLR SET 
				        CD_TRADE = {1}
			        WHERE CD_TRADE = {0};
        			
			        -- 거래처별초기이월 지급어음
			        UPDATE FTA_FTBILLP SET 
				        CD_TRADE = {1}
			        WHERE CD_TRADE = {0};

			        -- 거래처별초기이월 차입금
			        UPDATE FTA_FTLOAN SET 
				        CD_TRADE = {1}
			        WHERE CD_TRADE = {0};

			        -- 부서사원별초기이월
			        UPDATE FTA_DEPTRADE SET 
				        CD_TRADE = {1}
			        WHERE CD_TRADE = {0};

			        -- 현장별초기이월
			        UPDATE FTA_FFTRADE SET 
				        CD_TRADE = {1}
			        WHERE CD_TRADE = {0};

		        ";
		    }

            // These reference tables move at every date with no month filter. In FTB_TRADEA, rows
            // of the old partner get CD_TRADE2 set to {1}.
            QueriesString += @"
			-- 거래처자동납부
			UPDATE FTB_TRADEA SET 
				CD_TRADE2 = {1}
			WHERE CD_TRADE = {0};

			-- 외주처등록 
			UPDATE FTB_OUTRMA SET 
				CD_TRADE = {1}
			WHERE CD_TRADE = {0};

			-- 받을어음등록 
			UPDATE FTA_RCVBILL SET 
				CD_TRADE = {1}
			WHERE CD_TRADE ={0};

			UPDATE FTA_RCVBILL SET 
				CD_BAL = {1}
			WHERE CD_BAL = {0};

			-- 받을어음이력
			UPDATE FTA_RCVBILL2 SET 
				CD_TRADE = {1}
			WHERE CD_TRADE = {0};

			-- 지급어음등록
			UPDATE FTA_PRDBILL SET 
				CD_SUTRD = {1}
			WHERE CD_SUTRD = {0};

			-- 지급어음이력
			UPDATE FTA_PRDBILL2 SET 
				CD_TRADE = {1}
			WHERE CD_TRADE = {0};

			-- 미불관리헤드
			UPDATE FTA_UNPAYRVF SET 
				CD_TRADE = {1}
			WHERE CD_TRADE = {0};

		";

		    // TY_TR "3" also moves the CD_CTRADE references of FTA_UNPAYRVF.
		    if (TY_TR == "3") {
                QueriesString += @"
			UPDATE FTA_UNPAYRVF SET 
				CD_CTRADE = {1}
			WHERE CD_CTRADE = {0};

		";
		    }

              // FTA_BILLADD moves only when {5} is not 0; the other tables in this block always
              // move.
              QueriesString += @"
			-- 미불관리이력
			UPDATE FTA_UNPAYRVS SET 
				CD_TRADE = {1}
			WHERE CD_TRADE = {0};

			-- 차입금
			UPDATE FTA_LOANMN SET 
				CD_TRADE = {1}
			WHERE CD_TRADE = {0};

			-- 합계표추가전표
			UPDATE FTA_BILLADD SET 
				CD_TRADE = {1}
			WHERE CD_TRADE = {0} AND {5} <> 0;

			-- 자금계획입력-정기자금
			UPDATE FTA_FIXFPLAN SET 
				CD_TRADE = {1}
			WHERE CD_TRADE = {0};

			-- 자금계획입력-사용자입력자금계획
			UPDATE FTA_UFPLAN SET 
				CD_TRADE = {1}
			WHERE CD_TRADE = {0};

		";

		    // FTA_TRDDMPRT compares and writes CD_TRADE as '0' followed by the code, so {1}
		    // resolving to '00123' writes '000123'.
		    if (DM != "0")  {
                QueriesString += @"
			        UPDATE FTA_TRDDMPRT SET 
				        CD_TRADE='0' || {1}
			        WHERE CD_TRADE='0' || {0};

		        ";
		    }

            QueriesString += @"
                UPDATE FTA_TRADEMAIL SET 
		            CD_TRADE = {1}
	            WHERE CD_TRADE = {0};
";


		    // When business number, resident number and TY_BIZ are all unchanged, the tax-bill
		    // tables move too, and every voucher with a header moves. Otherwise tax bills stay,
		    // and headers whose CD_ELCKIND is in the list keep the old partner, along with their
		    // lines. The SQ_ACTTAX1 subquery returns the line's own SQ_ACTTAX1 when a header with
		    // it exists and 0 otherwise, so the equality works as a header-exists test.
		    if (no_biz_old == no_biz && no_socail_old == no_socail && ty_biz_old == ty_biz)
		    {
		        // {8} picks which column must equal {9}: 2 is CD_ACCTIT, 3 CD_DEPTEMP, 4 CD_PJT, 5
		        // CD_FIELD, 6 CD_JEPUM, and anything else CD_TRADE. With {8} 4 and {9} 'P01', only
		        // rows whose CD_PJT is 'P01' change. FTA_ACTTAX1 has no case for 2, so there 2
		        // falls through to CD_TRADE. NO_BISOCIAL takes no_biz when ty_biz is 0 and
		        // no_socail otherwise.
		        QueriesString = QueriesString + @"
                UPDATE FTA_TAXBILLRCV SET 
			        CD_TRADE = 
				        (
					        CASE WHEN YN_SEND = 1 THEN 
						        CASE WHEN SQ_ACTTAX1 = 
								        (SELECT COALESCE(MIN(SQ_ACTTAX1), 0) FROM FTA_ACTTAX1 ACTTAX1 WHERE ACTTAX1.SQ_ACTTAX1 = FTA_TAXBILLRCV.SQ_ACTTAX1) THEN {1}
								         ELSE CD_TRADE
						        END
						        ELSE {1} END
				        )
		         WHERE CD_TRADE = {0} AND SUBSTR(DA_ISSUE,5,2) IN (" + DA_DATE + @");

		        UPDATE FTA_TAXBILLUP SET 
			        CD_TRADE = {1},
			        NM_TRADE = {2}
		        WHERE CD_TRADE = {0}
		         AND (SELECT SUBSTR(MIN(DA_DATE),5,2) FROM FTA_ACTTAX1 ACTTAX1 WHERE ACTTAX1.SQ_ACTTAX1 = FTA_TAXBILLUP.SQ_ACTTAX1) IN (" + DA_DATE + @");

		        -- 전표입력 하단
		        UPDATE FTA_ACTTAX2 SET 
			        CD_TRADE = {1}, 
			        NM_TRADE = {2},
			        CD_TRSU = {1}
		        WHERE CD_TRADE = {0}
		          AND SUBSTR(DA_DATE,5,2) IN (" + DA_DATE + @")
		          AND SQ_ACTTAX1 = (SELECT COALESCE(MIN(SQ_ACTTAX1), 0) FROM FTA_ACTTAX1 ACTTAX1 WHERE ACTTAX1.SQ_ACTTAX1 = FTA_ACTTAX2.SQ_ACTTAX1)
		          AND CASE WHEN ({8} = 2) THEN CD_ACCTIT   -- 계정과목코드 2012.06
			  			   WHEN ({8} = 3) THEN CD_DEPTEMP  -- 부서/사원코드
				           WHEN ({8} = 4) THEN CD_PJT -- 프로젝트 코드 
				           WHEN ({8} = 5) THEN CD_FIELD -- 현장코드 
				           WHEN ({8} = 6) THEN CD_JEPUM -- 물품코드
				           ELSE CD_TRADE  END = CAST({9} AS TEXT);    

		        UPDATE FTA_ACTTAX1 SET 
			        CD_TRADE = {1}, 
			        NM_TRADE = {2},
			        NO_BISOCIAL = (CASE WHEN " + IntLiteral(ty_biz) + @" = 0 THEN '" + EscapeLiteral(no_biz) + @"' ELSE '" + EscapeLiteral(no_socail) + @"' END),
			        TY_BIZ = " + IntLiteral(ty_biz) + @",
			        CD_CTRADE = (CASE WHEN " + IntLiteral(TY_TR) + @" = 3 THEN {1} ELSE CD_CTRADE END),
			        CD_TRSU = {1}
		        WHERE CD_TRADE = {0}
		          AND SUBSTR(DA_DATE,5,2) IN (" + DA_DATE + @")
		          AND CASE WHEN ({8} = 3) THEN CD_DEPTEMP  -- 부서/사원코드  2012.06
			  			   WHEN ({8} = 4) THEN CD_PJT -- 프로젝트 코드 
				           WHEN ({8} = 5) THEN CD_FIELD -- 현장코드 
				           WHEN ({8} = 6) THEN CD_JEPUM -- 물품코드
				           ELSE CD_TRADE  END   = CAST({9} AS TEXT); 

                ";
		    }
		    else
		    {
		        // These are the same line and header updates, but the header must have CD_ELCKIND
		        // null or outside the listed codes, and ty_biz and TY_TR must still parse as whole
		        // numbers.
		        QueriesString = QueriesString + @"-- 전표입력 하단
		        UPDATE FTA_ACTTAX2 SET 
			        CD_TRADE = {1}, 
			        NM_TRADE = {2},
			        CD_TRSU = {1}
		        WHERE CD_TRADE = {0}
		          AND SUBSTR(DA_DATE,5,2) IN (" + DA_DATE + @")
		          AND SQ_ACTTAX1 = 
				        (SELECT COALESCE(MIN(SQ_ACTTAX1), 0) FROM FTA_ACTTAX1 ACTTAX1 WHERE ACTTAX1.SQ_ACTTAX1 = FTA_ACTTAX2.SQ_ACTTAX1 AND (ACTTAX1.CD_ELCKIND NOT IN ('2','3','4','5','6','9','11','12','13','14') OR ACTTAX1.CD_ELCKIND IS NULL))
		          AND CASE WHEN ({8} = 2) THEN CD_ACCTIT   -- 계정과목코드 2012.06
				           WHEN ({8} = 3) THEN CD_DEPTEMP  -- 부서/사원코드
				           WHEN ({8} = 4) THEN CD_PJT -- 프로젝트 코드 
				           WHEN ({8} = 5) THEN CD_FIELD -- 현장코드 
				           WHEN ({8} = 6) THEN CD_JEPUM -- 물품코드
				           ELSE CD_TRADE  END   = CAST({9} AS TEXT);    

		        UPDATE FTA_ACTTAX1 SET 
			        CD_TRADE = {1}, NM_TRADE = {2},
			        NO_BISOCIAL = (CASE WHEN " + IntLiteral(ty_biz) + @" = 0 THEN '" + EscapeLiteral(no_biz) + @"' ELSE '" + EscapeLiteral(no_socail) + @"' END),
			        TY_BIZ = " + IntLiteral(ty_biz) + @",
			        CD_CTRADE = (CASE WHEN " + IntLiteral(TY_TR) + @" = 3 THEN {1} ELSE CD_CTRADE END),
			        CD_TRSU = {1}
		        WHERE CD_TRADE = {0}
		          AND (CD_ELCKIND NOT IN ('2','3','4','5','6','9','11','12','13','14') OR CD_ELCKIND IS NULL)
		          AND SUBSTR(DA_DATE,5,2) IN (" + DA_DATE + @")
		          AND CASE WHEN ({8} = 3) THEN CD_DEPTEMP  -- 부서/사원코드  2012.06
				           WHEN ({8} = 4) THEN CD_PJT -- 프로젝트 코드 
				           WHEN ({8} = 5) THEN CD_FIELD -- 현장코드 
				           WHEN ({8} = 6) THEN CD_JEPUM -- 물품코드
				           ELSE CD_TRADE  END   = CAST({9} AS TEXT);   

                ";
		    }

            // Lines with NO_ACCT below 50000 move whether or not they have a header, still limited
            // by month and by the {8}/{9} filter. Lines already moved above no longer carry
            // CD_TRADE {0}, so they are not touched twice.
            QueriesString = QueriesString + @"
                UPDATE FTA_ACTTAX2 SET 
		            CD_TRADE = {1}, 
		            NM_TRADE = {2},
		            CD_TRSU = {1}
	            WHERE CD_TRADE = {0}
	              AND SUBSTR(DA_DATE,5,2) IN (" + DA_DATE + @")
	              AND NO_ACCT < 50000
	              AND CASE WHEN ({8} = 2) THEN CD_ACCTIT   -- 계정과목코드 2012.06
			  			   WHEN ({8} = 3) THEN CD_DEPTEMP  -- 부서/사원코드
				           WHEN ({8} = 4) THEN CD_PJT -- 프로젝트 코드 
				           WHEN ({8} = 5) THEN CD_FIELD -- 현장코드 
				           WHEN ({8} = 6) THEN CD_JEPUM -- 물품코드
				           ELSE CD_TRADE  END   = CAST({9} AS TEXT)   
            ";
		    return QueriesString;
	    }
	    
	    //거래처변경 이전
	    public static string FADM0104_ZU_TRADE_Old()
	    {
		    string QueriesString = string.Empty;
		    QueriesString = "NO USE";
		    return QueriesString;
	    }

	    
		//거래처변경 신규 기수
	    public static string FADM0104_ZU_TRADE2_기수()
	    {
		    // Emits one fixed batch steered by placeholders instead of C# flags and limited by the
		    // date range {7} to {8}. TMP snapshots old partner {0}: its numbers before and after
		    // ({15} 'V' swaps in {9}, {16} is the new TY_BIZ) and CNT, the count of partners
		    // already using {1}. When CNT is 0, TY_TR1 comes from the numeric new code: up to
		    // 97999 gives 1, 98000 to 99599 gives 2, and above that gives 3, so '98500' yields 2.
		    // If {0} does not exist, TMP is empty and every TMP-guarded statement matches nothing.
		    string QueriesString = string.Empty;
		
		    // If {1} already exists, only its attributes change, each needing {11} '1' and its own
		    // 'V' flag. Otherwise the CD_TRSU references move first, TMP then reads the old row's
		    // names, and only after that is row {0} renamed; after the rename, CD_TRADE = {0}
		    // would find nothing. In the FTA_ACTTAX1 update, {12} '0' turns the CASE into '100',
		    // which passes. Any other {12} requires a CD_ELCKIND outside the list, and a null one
		    // becomes '' and is excluded.
		    QueriesString = @"
CREATE TEMP TABLE TMP
AS
	SELECT TY_TR1 AS TY_TR, 
	   NO_BIZ, 
	   NO_BIZ AS NO_BIZ_OLD,
	   CASE WHEN {15} ='V' THEN {9} ELSE NO_SOCIAL END NO_SOCIAL, 
	   NO_SOCIAL AS NO_SOCIAL_OLD,
	   {16} AS TY_BIZ,
	   TY_BIZ AS TY_BIZ_OLD,
	   '' AS CD_TRSU, 		
	   '' AS NM_TRADEP, 		
	   '' AS NM_TRADE,  
	   (SELECT COUNT(*) FROM FTB_TRADE WHERE CD_TRADE = {1}) AS CNT,
	   0 AS TY_TR1
FROM FTB_TRADE WHERE CD_TRADE = {0};   

UPDATE TMP SET
	TY_TR1 = CASE WHEN CNT = 0 THEN CASE WHEN CAST({1} AS INT) <= 97999 THEN 1	
								         WHEN CAST({1} AS INT) >= 98000 AND CAST({1} AS INT) <= 99599 THEN 2
									     ELSE 3 END
			      ELSE 0 END;


UPDATE FTB_TRADE SET 
	NM_TRADE    = CASE WHEN {11} = '1' AND {13} = 'V' THEN {2} ELSE NM_TRADE END,
	NM_TRADEP   = CASE WHEN {11} = '1' AND {13} = 'V' THEN {2} ELSE NM_TRADEP END,
	NM_KRNAME   = CASE WHEN {11} = '1' AND {14} = 'V' THEN {10} ELSE NM_KRNAME END,
	NO_SOCIAL   = CASE WHEN {11} = '1' AND {15} = 'V' AND {16} = '1' THEN {9} ELSE NO_SOCIAL END,
	NO_BIZ      = CASE WHEN {11} = '1' AND {15} = 'V' AND {16} = '0' THEN {9} ELSE NO_BIZ END,
	TY_BIZ      = CASE WHEN {11} = '1' AND {15} = 'V' THEN {16} ELSE TY_BIZ END
WHERE CD_TRADE  = {1} AND (SELECT CNT FROM TMP) > 0;

-- 바꾸려는 코드가 다른 거래처 코드의 수금 거래처로 등록된 코드인경우 , 수금 거래처 코드를 변경하려는 코드로 우선 변경하여 준다.
UPDATE FTB_TRADE SET 
	CD_TRSU={1} 
WHERE (SELECT CNT FROM TMP) = 0 AND (SELECT COALESCE(COUNT(CD_TRSU), 0) FROM FTB_TRADE WHERE CD_TRSU = {0}) > 0 
  AND CD_TRSU={0};
  
UPDATE TMP SET
	CD_TRSU = (SELECT CD_TRSU FROM FTB_TRADE WHERE CD_TRADE = {0}), 
	NM_TRADEP = (SELECT NM_TRADEP FROM FTB_TRADE WHERE CD_TRADE = {0}), 
	NM_TRADE = (SELECT NM_TRADE FROM FTB_TRADE WHERE CD_TRADE = {0});
	
-- 변경하려는 거래처코드가 존재 하지 않으면 거래처등록		
UPDATE FTB_TRADE SET 
	CD_TRADE    = {1}, 
	NM_TRADE    = CASE WHEN {11} = '1' AND {13} = 'V' THEN {2} ELSE NM_TRADE END,
	TY_TR1      = (SELECT TY_TR1 FROM TMP),
	
	NM_TRADEP   = CASE WHEN EXISTS (SELECT 1 FROM TMP WHERE COALESCE(NM_TRADEP, '') = '' OR NM_TRADEP = NM_TRADE) THEN 
								CASE WHEN {11} = '1' AND {13} = 'V' THEN {2} 
								 ELSE NM_TRADEP END
					   ELSE NM_TRADEP END,	
	NM_KRNAME   = CASE WHEN {11} = '1' AND {14} = 'V' THEN {10} ELSE NM_KRNAME END,
	NO_SOCIAL   = CASE WHEN {11} = '1' AND {15} = 'V' AND {16} = '1' THEN {9} ELSE NO_SOCIAL END,
	NO_BIZ      = CASE WHEN {11} = '1' AND {15} = 'V' AND {16} = '0' THEN {9} ELSE NO_BIZ END,
	TY_BIZ      = CASE WHEN {11} = '1' AND {15} = 'V' THEN {16} ELSE TY_BIZ END
WHERE (SELECT CNT FROM TMP) = 0 AND CD_TRADE  = {0};

------------------------------------------------------------------------
-- 거래처별초기이월
UPDATE FTA_BSFTYPE SET CD_REFER = {1} WHERE {4} = 1 AND CD_REFER = {0} AND TY_CODE = 1;

-- 거래처별초기이월 받을어음
UPDATE FTA_FTBILLR SET CD_TRADE = {1} WHERE {4} = 1 AND CD_TRADE = {0}; 

-- 거래처별초기이월 지급어음
UPDATE FTA_FTBILLP SET CD_TRADE = {1} WHERE {4} = 1 AND CD_TRADE = {0};

-- 거래처별초기이월 차입금
UPDATE FTA_FTLOAN SET CD_TRADE = {1} WHERE {4} = 1 AND CD_TRADE = {0};

-- 부서사원별초기이월
UPDATE FTA_DEPTRADE SET CD_TRADE = {1} WHERE {4} = 1 AND CD_TRADE = {0};

-- 현장별초기이월
UPDATE FTA_FFTRADE SET CD_TRADE = {1} WHERE {4} = 1 AND CD_TRADE = {0};

-- 거래처자동납부
UPDATE FTB_TRADEA SET CD_TRADE2 = {1} WHERE CD_TRADE = {0};

-- 외주처등록 
UPDATE FTB_OUTRMA SET CD_TRADE = {1} WHERE CD_TRADE = {0};

-- 받을어음등록 
UPDATE FTA_RCVBILL SET CD_TRADE = {1} WHERE CD_TRADE = {0};

UPDATE FTA_RCVBILL SET CD_BAL = {1} WHERE CD_BAL = {0};

-- 받을어음이력
UPDATE FTA_RCVBILL2 SET CD_TRADE = {1} WHERE CD_TRADE = {0};

-- 지급어음등록
UPDATE FTA_PRDBILL SET CD_SUTRD = {1} WHERE CD_SUTRD = {0};

-- 지급어음이력
UPDATE FTA_PRDBILL2 SET CD_TRADE = {1} WHERE CD_TRADE = {0};

-- 미불관리헤드
UPDATE FTA_UNPAYRVF SET CD_TRADE = {1} WHERE CD_TRADE = {0};

UPDATE FTA_UNPAYRVF SET CD_CTRADE = {1} WHERE (SELECT TY_TR FROM TMP) = 3 AND CD_CTRADE = {0};

-- 미불관리이력
UPDATE FTA_UNPAYRVS SET CD_TRADE = {1} WHERE CD_TRADE = {0};

-- 차입금
UPDATE FTA_LOANMN SET CD_TRADE = {1} WHERE CD_TRADE = {0};

-- 합계표추가전표
UPDATE FTA_BILLADD SET CD_TRADE = {1} WHERE {5} <> 0 AND CD_TRADE = {0};

-- 자금계획입력-정기자금
UPDATE FTA_FIXFPLAN SET CD_TRADE = {1} WHERE CD_TRADE = {0};

-- 자금계획입력-사용자입력자금계획
UPDATE FTA_UFPLAN SET CD_TRADE = {1} WHERE CD_TRADE = {0};

UPDATE FTA_TRDDMPRT SET CD_TRADE='0' || {1} WHERE {6} <> 0 AND CD_TRADE='0' || {0};

UPDATE FTB_TRADE SET 
	CD_TRSU = {1} 
WHERE CD_TRSU = {1};

UPDATE FTB_TRADE SET 
	CD_TRSAC = {1} 
WHERE CD_TRSAC = {0} AND TY_TR1 = 2;

UPDATE FTA_TRADEMAIL SET 
	CD_TRADE = {1}
WHERE CD_TRADE = {0};

-------------------------

UPDATE FTA_TAXBILLRCV SET
	CD_TRADE = 
			(
				CASE WHEN YN_SEND = 1 THEN 
					CASE WHEN SQ_ACTTAX1 = (SELECT COALESCE(MIN(SQ_ACTTAX1), 0) FROM FTA_ACTTAX1 ACTTAX1 
                                                            WHERE ACTTAX1.SQ_ACTTAX1 = FTA_TAXBILLRCV.SQ_ACTTAX1) THEN
						{1}
					ELSE CD_TRADE END
				 ELSE {1} END
			)
WHERE EXISTS(SELECT 1 FROM TMP WHERE COALESCE(NO_BIZ_OLD,'') = COALESCE(NO_BIZ,'') 
						AND COALESCE(NO_SOCIAL_OLD,'') = COALESCE(NO_SOCIAL,'') 
						AND COALESCE(TY_BIZ_OLD,'') = COALESCE(TY_BIZ,''))
  AND CD_TRADE = {0}
  AND DA_ISSUE BETWEEN {7} AND {8}; 

UPDATE FTA_TAXBILLUP SET 
	CD_TRADE = {1},
    NM_TRADE = CASE WHEN {13} = 'V' THEN {2} ELSE NM_TRADE END
WHERE EXISTS(SELECT 1 FROM TMP WHERE COALESCE(NO_BIZ_OLD,'') = COALESCE(NO_BIZ,'') 
						AND COALESCE(NO_SOCIAL_OLD,'') = COALESCE(NO_SOCIAL,'') 
						AND COALESCE(TY_BIZ_OLD,'') = COALESCE(TY_BIZ,''))
  AND CD_TRADE = {0}
  AND (SELECT MIN(DA_DATE) FROM FTA_ACTTAX1 ACTTAX1 
				      WHERE ACTTAX1.SQ_ACTTAX1 = FTA_TAXBILLUP.SQ_ACTTAX1) BETWEEN {7} AND {8}; 

-- 전표입력 하단
UPDATE FTA_ACTTAX2 SET 
	CD_TRADE = {1}, 
	NM_TRADE = CASE WHEN {13} = 'V' THEN {2} ELSE NM_TRADE END,
	CD_TRSU = {1}
WHERE EXISTS(SELECT 1 FROM TMP WHERE COALESCE(NO_BIZ_OLD,'') = COALESCE(NO_BIZ,'') 
						AND COALESCE(NO_SOCIAL_OLD,'') = COALESCE(NO_SOCIAL,'') 
						AND COALESCE(TY_BIZ_OLD,'') = COALESCE(TY_BIZ,''))
  AND {12} <> '0'
  AND CD_TRADE = {0}
  AND DA_DATE BETWEEN {7} AND {8} 
  AND SQ_ACTTAX1 = ( SELECT COALESCE(MIN(SQ_ACTTAX1), 0) FROM FTA_ACTTAX1 ACTTAX1 
  											  WHERE ACTTAX1.SQ_ACTTAX1 = FTA_ACTTAX2.SQ_ACTTAX1 );
										
-- 전표입력 하단
UPDATE FTA_ACTTAX2 SET 
	CD_TRADE = {1}, 
	NM_TRADE = CASE WHEN {13} = 'V' THEN {2} ELSE NM_TRADE END,
	CD_TRSU = {1}
WHERE NOT EXISTS(SELECT 1 FROM TMP WHERE COALESCE(NO_BIZ_OLD,'') = COALESCE(NO_BIZ,'') 
						   AND COALESCE(NO_SOCIAL_OLD,'') = COALESCE(NO_SOCIAL,'') 
						   AND COALESCE(TY_BIZ_OLD,'') = COALESCE(TY_BIZ,''))
  AND {12} = '0'
  AND CD_TRADE = {0}
  AND DA_DATE BETWEEN {7} AND {8} 
  AND SQ_ACTTAX1 = (SELECT COALESCE(MIN(SQ_ACTTAX1), 0) 
	  		      FROM   FTA_ACTTAX1 ACTTAX1 
				     WHERE  ACTTAX1.SQ_ACTTAX1 = FTA_ACTTAX2.SQ_ACTTAX1 
				       AND (ACTTAX1.CD_ELCKIND NOT IN ('2','3','4','5','6','9','11','12','13','14') 
					 		 					  OR ACTTAX1.CD_ELCKIND IS NULL));

-- 전자발행분포함 구분 0: 미포함 1:포함
UPDATE FTA_ACTTAX1 SET 
	CD_TRADE = {1}, 
	NM_TRADE = CASE WHEN {13} = 'V' THEN {2} ELSE NM_TRADE END,
	NO_BISOCIAL = CASE WHEN {15} = 'V' THEN {9} ELSE NO_BISOCIAL END,
	TY_BIZ = (SELECT TY_BIZ FROM TMP),
	CD_CTRADE = (CASE WHEN (SELECT TY_TR FROM TMP) = 3 THEN {1} ELSE CD_CTRADE END),
	CD_TRSU = {1}
WHERE CD_TRADE = {0}
 AND (CASE WHEN {12} = '0' THEN '100' 
  	       ELSE COALESCE(CD_ELCKIND, '') END) NOT IN ('', '2','3','4','5','6','9','11','12','13','14')
 AND DA_DATE BETWEEN {7} AND {8}; 
 
 -------------------------
 
 -- 일반전표 수정
UPDATE FTA_ACTTAX2 SET 
	CD_TRADE = {1}, 
	NM_TRADE = CASE WHEN {13} = 'V' THEN {2} ELSE NM_TRADE END,
	CD_TRSU = {1}
WHERE CD_TRADE = {0}
  AND DA_DATE BETWEEN {7} AND {8} 
  AND NO_ACCT < 50000;

";


		return QueriesString;
	    }

	    //거래처변경 신규 물류
	    public static string FADM0104_ZU_TRADE2_물류()
	    {
		    string QueriesString = string.Empty;

		// Each logistics table moves only while it has no row holding {1}. The check is per table,
		// so some tables can move while others stay. TMP then holds the documents with DT_YMD
		// between {7} and {8}, and the document updates join it by NO_DOC and TY_DOC. The
		// FTH_*IOFIN tables filter on their own DT_YMD instead. TMP must not exist on the
		// connection when this batch runs.
		QueriesString = @"
------------------------------------------------------------------------------------------------------------------
-- 물류 마스터 테이블
UPDATE FTH_SHIPLACE SET 
	CD_TRADE = {1} 
WHERE (SELECT COUNT(*) FROM FTH_SHIPLACE WHERE CD_TRADE = {1}) = 0 AND CD_TRADE = {0};

UPDATE FTH_GDSUTRADE SET 
	CD_TRADE = {1} 
WHERE (SELECT COUNT(*) FROM FTH_GDSUTRADE WHERE CD_TRADE = {1}) = 0 AND CD_TRADE = {0};

UPDATE FTH_TRDGDSUTCS SET 
	CD_TRADE = {1} 
WHERE (SELECT COUNT(*) FROM FTH_TRDGDSUTCS WHERE CD_TRADE = {1}) = 0 AND CD_TRADE = {0};

UPDATE FTH_TRDGDSUTMA SET 
	CD_TRADE = {1} 
WHERE (SELECT COUNT(*) FROM FTH_TRDGDSUTMA WHERE CD_TRADE = {1}) = 0 AND CD_TRADE = {0};

UPDATE FTH_TRDLVMAIN SET 
	CD_TRADE = {1} 
WHERE (SELECT COUNT(*) FROM FTH_TRDLVMAIN WHERE CD_TRADE = {1}) = 0 AND CD_TRADE = {0};

UPDATE FTH_ITRNTRADE SET 
	CD_TRADE = {1} 
WHERE (SELECT COUNT(*) FROM FTH_ITRNTRADE WHERE CD_TRADE = {1}) = 0 AND CD_TRADE = {0};	

UPDATE FTH_ITRNLNDEB SET 
	CD_TRADE = {1} 
WHERE (SELECT COUNT(*) FROM FTH_ITRNLNDEB WHERE CD_TRADE = {1}) = 0 AND CD_TRADE = {0};


CREATE TEMP TABLE TMP
AS
SELECT NO_DOC, TY_DOC
FROM FTH_MAINDOC
WHERE DT_YMD BETWEEN {7} AND {8};


-- 세금계산서 거래처코드 변경
UPDATE FTH_ACCTAX SET
	CD_TRADE = {1} 
WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_DOC = FTH_ACCTAX.NO_DOC AND B.TY_DOC = 21);

-- 물류수금지급 거래처코드 변경
UPDATE FTH_COLMNPAY SET
	CD_TRADE = {1}  
WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_DOC = FTH_COLMNPAY.NO_DOC AND B.TY_DOC IN(16, 17));

-- 물류수금지급내역 거래처코드 변경
UPDATE FTH_COLMNPAYSP SET
	CD_TRADE = {1} 
WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_DOC = FTH_COLMNPAYSP.NO_DOC AND B.TY_DOC IN(16, 17));

-- 배송정보 거래처코드 변경
UPDATE FTH_DLVINFO SET
	CD_TRADE = {1} 
WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_DOC = FTH_DLVINFO.NO_DOC AND B.TY_DOC = 15);

-- 견적서 거래처코드 변경
UPDATE FTH_ESTIMATE SET
	CD_TRADE = {1} 
WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_DOC = FTH_ESTIMATE.NO_DOC AND B.TY_DOC = 1);

-- 물류비용 거래처코드 변경
UPDATE FTH_EXPENSES SET
	CD_TRADE = {1} 
WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_DOC = FTH_EXPENSES.NO_DOC AND B.TY_DOC = 20);

-- 입출조정문서 거래처코드 변경
UPDATE FTH_IOSTHAJDOC SET
	CD_TRADE = {1}
WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_DOC = FTH_IOSTHAJDOC.NO_DOC AND B.TY_DOC IN(22, 23));

-- 입출고수금내역 거래처코드 변경 2090513 수정 : START
-- 입출고 수금내역 : 입출고
UPDATE FTH_IOSTHCOLMN SET
	CD_TRADE = {1}
WHERE CD_TRADE = (	
					SELECT CD_TRADE FROM FTH_IOSTHCOLMN AS A
										INNER JOIN (
													  SELECT NO_DOC FROM FTH_MAINDOC 
														 WHERE TY_DOC IN (10, 11)
													) AS B ON A.NO_DOC = B.NO_DOC
					WHERE A.TY_USEAREA IN (1,2) AND A.CD_TRADE = {0}
				  );

-- 입출고 수금내역 : 세금계산서처리
UPDATE FTH_IOSTHCOLMN SET
	CD_TRADE = {1}
WHERE CD_TRADE = (	
					SELECT CD_TRADE FROM FTH_IOSTHCOLMN AS A
						INNER JOIN (
								SELECT NO_DOC FROM FTH_ACCTAX
							) AS B ON A.NO_DOC = B.NO_DOC
					WHERE A.TY_USEAREA IN (6) AND A.CD_TRADE = {0}
				  );

-- 입출고수금내역 거래처코드 변경 2090513 수정 : END
UPDATE FTH_ITRNTRDGDS SET 
	CD_TRADE = {1}
WHERE CD_TRADE = {0};    

-- 출고지시서물품 거래처코드 변경 : 수정 20090507
UPDATE FTH_OSTHDIRGDS SET
	CD_TRADE = {1}  
WHERE CD_TRADE = (
					SELECT CD_TRADE FROM FTH_OSTHDIRGDS AS A
						INNER JOIN (
								SELECT NO_SEQ FROM  FTH_MAINDOCGDS
								WHERE DT_MAINYMD BETWEEN {7} AND {8} AND TY_DOC = 5 
							 ) AS B ON A.NO_SEQ = B.NO_SEQ 
					  WHERE A.CD_TRADE = {0}
				  );

-- 창고별_수불부내용 거래처코드 변경
UPDATE FTH_STHIOFIN SET
	CD_TRADE = {1} 
WHERE DT_YMD BETWEEN {7} AND {8} AND CD_TRADE = {0};

-- 출고지시서 거래처코드 변경
UPDATE FTH_OSTHDIRDOC SET
	CD_TRADE = {1}  
WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_DOC = FTH_OSTHDIRDOC.NO_DOC AND B.TY_DOC = 5);

-- 자재출고 거래처코드 변경
UPDATE FTH_OSTHRSC SET
	CD_TRADE = {1}  
WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_DOC = FTH_OSTHRSC.NO_DOC AND B.TY_DOC = 18);

-- 발주서 거래처코드 변경
UPDATE FTH_PLCORDOC SET
	CD_TRADE = {1}
WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_DOC = FTH_PLCORDOC.NO_DOC AND B.TY_DOC = 3);

-- 생산지시서 거래처코드 변경
UPDATE FTH_PRDIRDOC SET
	CD_TRADE = {1} 
WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_DOC = FTH_PRDIRDOC.NO_DOC AND B.TY_DOC = 4);

-- 생산입고 거래처코드 변경
UPDATE FTH_PRDISTH SET
	CD_TRADE = {1} 
WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_DOC = FTH_PRDISTH.NO_DOC AND B.TY_DOC = 19);

-- 일반_수불부내용 거래처코드 변경
UPDATE FTH_PUBIOFIN SET
	CD_TRADE = {1} 
WHERE DT_YMD BETWEEN {7} AND {8} AND CD_TRADE = {0};

-- 수주서 거래처코드 변경
UPDATE FTH_RECEIVEDOC SET
	CD_TRADE = {1}  
WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_DOC = FTH_RECEIVEDOC.NO_DOC AND B.TY_DOC = 2);

UPDATE FTH_TMOSTHARR SET
	CD_TRADE = {1}
WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_DOC = FTH_TMOSTHARR.NO_DOC AND B.TY_DOC IN(6, 7));

-- 임시마감_수불부내용 거래처코드 변경
UPDATE FTH_TMPIOFIN SET
	CD_TRADE = {1} 
WHERE DT_YMD BETWEEN {7} AND {8} AND CD_TRADE = {0}; 

-- 일반입출고 거래처코드 변경
UPDATE FTH_IOSTHNOR SET
	CD_TRADE = {1}  
WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_DOC = FTH_IOSTHNOR.NO_DOC AND B.TY_DOC IN(10, 11));

-- 프로젝트별_수불부내용 거래처코드 변경
UPDATE FTH_PJTIOFIN SET
	CD_TRADE = {1} 
WHERE DT_YMD BETWEEN {7} AND {8} AND CD_TRADE = {0};

-- 외주입출고 거래처코드 변경
UPDATE FTH_OUTSIOSTH SET
	CD_TRADE = {1}  
WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_DOC = FTH_OUTSIOSTH.NO_DOC AND B.TY_DOC IN(8,9));

UPDATE FTH_EXPENSES SET 
	CD_TRADE = {1}
WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_DOC = FTH_EXPENSES.NO_DOC AND B.TY_DOC = 20);


";

		    return QueriesString;
	    }
	    
		//정규서버 체크
	    public static string FSYS0000_SR_CHECKDBEXIST()
	    {
		    string QueriesString = string.Empty;
		    QueriesString = "WRITING SDB QUERY ... ";
		    return QueriesString;
	    }
	    

		//전전표번호 백업
	    public static string EAF_BACKUP()
	    {
		    string QueriesString = string.Empty;
		    QueriesString = "NO USE";
		    return QueriesString;
	    }

		//프로젝트변경 기수
		public static string FADM0104_ZU_PROJECT_기수(string BANBOK, string BUDGET, string AST)
	    {
		    string QueriesString = string.Empty;
		    QueriesString = "";

		    // With BANBOK "0", the FTB_PJT master row is renamed, and given name {2}, only if no
		    // project already has code {1}. Otherwise the master stays and only the references
		    // move.
		    if (BANBOK == "0") {
                QueriesString += @"
                UPDATE FTB_PJT SET 
					CD_PROJECT = {1}, 
					NM_PROJECT = {2} 
				WHERE CD_PROJECT = {0} AND (SELECT COUNT(*) FROM FTB_PJT WHERE CD_PROJECT = {1}) = 0;

                ";
		    }

            // Forward balances move at every date, while voucher headers and lines move only where
            // characters 5 and 6 of DA_DATE equal {3}.
            QueriesString += @"
                UPDATE FTA_BSFTYPE SET 
	                CD_REFER = {1} 
                WHERE CD_REFER = {0};

                UPDATE FTA_PNLFORW SET 
	                CD_PJT = {1} 
                WHERE CD_PJT = {0};

                --전표 상단
                UPDATE FTA_ACTTAX1 SET
	                CD_PJT = {1} 
                WHERE CD_PJT = {0} AND SUBSTR(DA_DATE,5,2) = {3};

                --전표 하단
                UPDATE FTA_ACTTAX2 SET
	                CD_PJT = {1} 
                WHERE CD_PJT = {0} AND SUBSTR(DA_DATE,5,2) = {3};

            ";

		    // Budget tables move at every date, but only when BUDGET is not "0".
		    if (BUDGET != "0") {
                QueriesString += @"
                  UPDATE FTA_BUDGET SET
		            CD_PJT = {1} 
	              WHERE CD_PJT = {0};

	              UPDATE FTA_NEXTBUDG SET
		            CD_PJT = {1} 
	              WHERE CD_PJT = {0};

                ";
		    }

		    // Fixed assets move only when AST is not "0".
		    if (AST != "0") {
                QueriesString += @"
                  UPDATE FTA_FIXAST SET
		            CD_PJT = {1} 
	              WHERE CD_PJT = {0};

                ";
		    }

		    return QueriesString;
	    }

		//프로젝트변경 물류
		public static string FADM0104_ZU_PROJECT_물류(string BANBOK)
	    {
		    string QueriesString = string.Empty;
		    QueriesString = "";

		    // With BANBOK "0", each of the two tables moves only while it holds no row with {1};
		    // the guard is counted separately per table.
		    if (BANBOK == "0") {
                QueriesString += @"
                UPDATE FTH_ITRNGDSPJT SET 
					CD_PROJECT = {1} 
				WHERE CD_PROJECT = {0} AND (SELECT COUNT(*) FROM FTH_ITRNGDSPJT WHERE CD_PROJECT = {1}) = 0;

                UPDATE FTH_ITRNLNDEB SET 
				    CD_PROJECT = {1} 
			    WHERE CD_PROJECT = {0} AND (SELECT COUNT(*) FROM FTH_ITRNLNDEB WHERE CD_PROJECT = {1}) = 0;

                ";
		    }

		    // TMP lists goods lines by NO_SEQ and TMP2 lists documents by NO_DOC, both for month
		    // {3}. Line tables join TMP and document tables join TMP2, each by TY_DOC. For
		    // FTH_STOCKMOVE, the first statement rewrites CD_IPROJECT and CD_OPROJECT through
		    // CASE, so a column holding another project keeps it. The second then moves any
		    // CD_OPROJECT still on {0}, at every date. Neither temp table is dropped, so both
		    // names must be free on the connection.
		    QueriesString = QueriesString + @"
                CREATE TEMP TABLE TMP
                AS
                SELECT NO_SEQ, TY_DOC 
                FROM FTH_MAINDOCGDS WHERE SUBSTR(DT_MAINYMD,5,2) = {3};

                CREATE TEMP TABLE TMP2
                AS
                SELECT NO_DOC, TY_DOC 
                FROM FTH_MAINDOC WHERE SUBSTR(DT_YMD,5,2) = {3};

                ----물류 추가
                UPDATE FTH_ITRNTRDGDS SET
                  CD_PROJECT = {1} 
                WHERE CD_PROJECT = {0};

                UPDATE FTH_ITRNHLFGDS SET
                  CD_PROJECT = {1} 
                WHERE CD_PROJECT = {0};

                -- 견적서물품
                UPDATE FTH_ESTGOODS SET
                    CD_PROJECT = {1}
                WHERE CD_PROJECT = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_SEQ = FTH_ESTGOODS.NO_SEQ AND B.TY_DOC IN(1));

                -- 수주서물품
                UPDATE FTH_RECEIVEGDS SET
                    CD_PROJECT = {1}
                WHERE CD_PROJECT = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_SEQ = FTH_RECEIVEGDS.NO_SEQ AND B.TY_DOC IN(2));

                -- 출고지시서물품
                UPDATE FTH_OSTHDIRGDS SET 
                    CD_PROJECT = {1}
                WHERE CD_PROJECT = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_SEQ = FTH_OSTHDIRGDS.NO_SEQ AND B.TY_DOC IN(5));

                -- 발주서물품
                UPDATE FTH_PLCORDGDS SET
                    CD_PROJECT = {1}
                WHERE CD_PROJECT = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_SEQ = FTH_PLCORDGDS.NO_SEQ AND B.TY_DOC IN(3));

                -- 생산지시서물품
                UPDATE FTH_PRDIRGDS SET
                    CD_PROJECT = {1}
                WHERE CD_PROJECT = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_SEQ = FTH_PRDIRGDS.NO_SEQ AND B.TY_DOC IN(4));

                -- 가출고입력정리물품
                UPDATE FTH_TMOSTHIGDS SET
                    CD_PROJECT = {1}
                WHERE CD_PROJECT = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_SEQ = FTH_TMOSTHIGDS.NO_SEQ AND B.TY_DOC IN(6, 7));

                -- 입출고물품
                UPDATE FTH_IOSTHGDS SET
                    CD_PROJECT = {1}
                WHERE CD_PROJECT = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_SEQ = FTH_IOSTHGDS.NO_SEQ AND B.TY_DOC IN(10, 11));

                -- 입출고 수금내역 : 세금계산서처리
                UPDATE FTH_IOSTHCOLMN SET
                    CD_PROJECT = {1}
                WHERE CD_PROJECT = (SELECT CD_PROJECT FROM FTH_IOSTHCOLMN AS A
					                    INNER JOIN (
									                    SELECT NO_DOC FROM FTH_ACCTAX WHERE SUBSTR(DT_PROCESS,5,2) = {3}
									                    ) AS B ON  A.NO_DOC = B.NO_DOC
				                     WHERE A.TY_USEAREA IN (6) AND A.CD_PROJECT = {0}
				                    );

                -- 입출고 수금내역 : 입출고
                UPDATE FTH_IOSTHCOLMN SET
                    CD_PROJECT = {1}
                WHERE CD_PROJECT = (SELECT CD_PROJECT FROM FTH_IOSTHCOLMN AS A
					                    INNER JOIN TMP2 AS B ON A.NO_DOC = B.NO_DOC AND B.TY_DOC IN (10, 11)
				                     WHERE A.TY_USEAREA IN (1,2) AND A.CD_PROJECT = {0}
				                    );

                -- 외주입출고 : 상단
                UPDATE FTH_OUTSIOSTH SET
                    CD_PROJECT = {1}
                WHERE CD_PROJECT = {0} AND EXISTS (SELECT 1 FROM TMP2 AS B WHERE B.NO_DOC = FTH_OUTSIOSTH.NO_DOC AND B.TY_DOC IN(8,9));

                -- 입출조정 : 상단
                UPDATE FTH_IOSTHAJDOC SET
                    CD_PROJECT = {1}
                WHERE CD_PROJECT = {0} AND EXISTS (SELECT 1 FROM TMP2 AS B WHERE B.NO_DOC = FTH_IOSTHAJDOC.NO_DOC AND B.TY_DOC IN(22, 23));

                -- 재고이동
                UPDATE FTH_STOCKMOVE SET
                    CD_IPROJECT =  CASE WHEN CD_IPROJECT = {0} THEN {1} ELSE CD_IPROJECT END, 
                    CD_OPROJECT = CASE WHEN CD_OPROJECT = {0} THEN {1} ELSE CD_OPROJECT END
                WHERE CD_IPROJECT = (SELECT CD_IPROJECT FROM  FTH_STOCKMOVE AS A
					                    INNER JOIN TMP2 AS B ON A.NO_DOC = B.NO_DOC AND B.TY_DOC IN(14)
				                     WHERE A.CD_IPROJECT = {0} OR A.CD_OPROJECT = {0}
				                    );


                UPDATE FTH_STOCKMOVE SET
                  CD_OPROJECT = {1} 
                WHERE CD_OPROJECT = {0};

                -- 재고이동 : 하단(재고이동물품)					
                UPDATE FTH_STOCMOVGDS SET
                    CD_PROJECT = {1}
                WHERE CD_PROJECT = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_SEQ = FTH_STOCMOVGDS.NO_SEQ AND B.TY_DOC IN(14));

                -- 생산입고 : 하단(생산입고물품)
                UPDATE FTH_PRDISTHGDS SET
                    CD_PROJECT = {1}
                WHERE CD_PROJECT = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_SEQ = FTH_PRDISTHGDS.NO_SEQ AND B.TY_DOC IN(19));

                -- 자재출고 : 하단(자재출고물품)
                UPDATE FTH_OSTHRSCGDS SET
                    CD_PROJECT = {1}
                WHERE CD_PROJECT = {0} AND EXISTS (SELECT 1 FROM TMP AS B WHERE B.NO_SEQ = FTH_OSTHRSCGDS.NO_SEQ AND B.TY_DOC IN(18));

                -- 물류수금지급 : 상단
                UPDATE FTH_COLMNPAY SET
                    CD_PROJECT = {1}
                WHERE CD_PROJECT = {0} AND EXISTS (SELECT 1 FROM TMP2 AS B WHERE B.NO_DOC = FTH_COLMNPAY.NO_DOC AND B.TY_DOC IN(16, 17));

                -- 물류비용
                UPDATE FTH_EXPENSES SET
                    CD_PROJECT = {1}
                WHERE CD_PROJECT = {0} AND EXISTS (SELECT 1 FROM TMP2 AS B WHERE B.NO_DOC = FTH_EXPENSES.NO_DOC AND B.TY_DOC IN(20));

                UPDATE FTH_TMPFINDAT SET
                  CD_PROJECT = {1} 
                WHERE CD_PROJECT = {0};

                UPDATE FTH_TMPIOFIN    SET
                  CD_PROJECT = {1} 
                WHERE CD_PROJECT = {0};

                UPDATE FTH_PJTPRIMCST SET
                  CD_PROJECT = {1},
                  NM_PROJECT = {2} 
                WHERE CD_PROJECT = {0};

                UPDATE FTH_PRMECSTMST SET
                  CD_BEGINPJT = {1} 
                WHERE CD_BEGINPJT = {0};

                UPDATE FTH_PRMECSTMST SET
                  CD_ENDPJT = {1} 
                WHERE CD_ENDPJT = {0};

                UPDATE FTH_TMOITREMGD SET
                  CD_PROJECT = {1} 
                WHERE CD_PROJECT = {0};

                -- 아래 스크립트는 수불부 또는 원가현황 선택 시 날짜와 상관없이 일괄 업데이트 하는 부분입니다.*/
                -- 물품 수불부 / 원가현황 선택 시 일괄 코드 변환을한다.[일괄 처리되어야 함]
                -- 수불부 마감 마스터
                UPDATE FTH_IOFINMASTER SET 
                    CD_PROJECT = {1} 
                WHERE CD_PROJECT = {0};

                -- 일반수불부 내용
                UPDATE FTH_PUBIOFIN SET 
                    CD_PROJECT = {1} 
                WHERE CD_PROJECT = {0};

                -- 창고별 수불부 내용
                UPDATE FTH_STHIOFIN SET 
                CD_PROJECT = {1} 
                WHERE CD_PROJECT = {0};

                -- 프로젝트별 수불부 내용
                UPDATE FTH_PJTIOFIN SET 
                    CD_PROJECT = {1} 
                WHERE CD_PROJECT = {0};

                -- 물품별 수불부마감데이터
                UPDATE FTH_GDSFINDAT SET 
                CD_PROJECT = {1} 
                WHERE CD_PROJECT = {0};

                -- 창고별 수불부마감데이터
                UPDATE FTH_STHFINDAT SET 
                    CD_PROJECT = {1} 
                WHERE CD_PROJECT = {0};

                -- 프로젝트별 수불부마감데이터
                UPDATE FTH_PJTFINDAT SET 
                    CD_PROJECT = {1} 
                WHERE CD_PROJECT = {0};

                -- 수불부임시마감데이터
                UPDATE FTH_TMPFINDAT SET 
                    CD_PROJECT = {1} 
                WHERE CD_PROJECT = {0};

                -- 임시마감수불부내용
                UPDATE FTH_TMPIOFIN SET 
                    CD_PROJECT = {1} 
                WHERE CD_PROJECT = {0};

                -- 원가현황마스터
                UPDATE FTH_PRMECSTMST SET 
                    CD_BEGINPJT = {1} 
                WHERE CD_BEGINPJT = {0};

                UPDATE FTH_PRMECSTMST SET 
                    CD_ENDPJT = {1} 
                WHERE CD_ENDPJT = {0};

                -- 프로젝트별원가현황
                UPDATE FTH_PJTPRIMCST SET 
                    CD_PROJECT = {1}, 
                    NM_PROJECT = {2} 
                WHERE CD_PROJECT = {0};

            ";



		    return QueriesString;
	    }
	    

		//현장코드변경
	    public static string FADM0104_ZU_FIELD()
	    {
		    string QueriesString = string.Empty;
		    // {6} 0 allows the FTB_FIELD master to be renamed (only if {1} is unused) and moves
		    // the FTA_BSFTYPE references; any other {6} skips both. Voucher headers and lines move
		    // only in month {3}, and fixed assets only when {5} is not 0.
		    QueriesString = @"
UPDATE FTB_FIELD SET 
	CD_FIELD = {1}, 
	NM_FIELD = {2} 
WHERE {6} = 0 AND CD_FIELD = {0} AND (SELECT COUNT(*) FROM FTB_FIELD WHERE CD_FIELD = {1}) = 0;
			
UPDATE FTA_BSFTYPE SET 
	CD_REFER = {1} 
WHERE {6} = 0 AND CD_REFER = {0};

--전표 상단
UPDATE FTA_ACTTAX1 SET
	CD_FIELD = {1} 
WHERE CD_FIELD = {0} AND SUBSTR(DA_DATE,5,2) = {3};

--전표 하단
UPDATE FTA_ACTTAX2 SET
	CD_FIELD = {1} 
WHERE CD_FIELD = {0} AND SUBSTR(DA_DATE,5,2) = {3};

--옵션 선택시   
UPDATE FTA_FIXAST SET
	CD_FIELD = {1} 
WHERE {5} <> 0 AND CD_FIELD = {0};
";

		    return QueriesString;
	    }
	    

		//물품코드변경 기수
		public static string FADM0104_ZU_GOODS_기수()
	    {
		    string QueriesString = string.Empty;
		    // Voucher CD_JEPUM changes only in month {3}. The budget and FTA_CHAGI tables move at
		    // every date, with no guard in the SQL.
		    QueriesString = @"
-- 제품 선택 시
UPDATE FTA_ACTTAX1 SET 
	CD_JEPUM = {1} 
WHERE CD_JEPUM = {0} AND SUBSTR(DA_DATE,5,2) = {3};
UPDATE FTA_ACTTAX2 SET 
	CD_JEPUM = {1} 
WHERE CD_JEPUM = {0} AND SUBSTR(DA_DATE,5,2) = {3};

--초기이월 선택 시
UPDATE FTA_BUDGET SET 
	CD_GOODS = {1} 
WHERE CD_GOODS = {0};

UPDATE FTA_BUDGETM SET 
	CD_GOODS  = {1} 
WHERE CD_GOODS = {0};

UPDATE FTA_CHAGI SET 
	CD_GOODS  = {1} 
WHERE CD_GOODS = {0};

UPDATE FTA_NEXTBUDG SET 
	CD_GOODS = {1} 
WHERE CD_GOODS = {0};

";
		    return QueriesString;
	    }
	    
		//물품코드변경 물류
		public static string FADM0104_ZU_GOODS_물류()
	    {
		    string QueriesString = string.Empty;
		    // The statements guarded by "no FTH_GOODS row has {1}" run before FTH_GOODS itself is
		    // renamed; after the rename that count is 1, and any guarded statement placed later
		    // would match nothing. FTH_MAINDOCGDS is split by TY_ITRNYN: 1 moves only when {4} is
		    // not 0, null or 0 always moves, and other values never move. TMP copies the new
		    // goods' code, name and type for FTH_CATEPRIMCST rows of {0}; if {1} is missing, TMP
		    // is empty and EXISTS leaves those rows unchanged.
		    QueriesString = @"
--초기이월 선택 시
UPDATE FTH_INITRNSGDS SET 
	CD_GOODS = {1} 
WHERE {4} <> 0 AND CD_GOODS = {0};

UPDATE FTH_ITRNHLFGDS SET 
	CD_GOODS = {1} 
WHERE {4} <> 0 AND CD_GOODS = {0};

UPDATE FTH_ITRNTRDGDS SET 
	CD_GOODS = {1} 
WHERE {4} <> 0 AND CD_GOODS = {0};

UPDATE FTH_MAINDOCGDS SET 
	CD_GOODS = {1}
WHERE {4} <> 0 AND TY_ITRNYN=1 AND SUBSTR(DT_MAINYMD,5,2) = {3} AND CD_GOODS = {0};	

UPDATE FTH_TMOITREMGD SET 
	CD_GOODS = {1} 
WHERE CD_GOODS = {0}; 

-- BOM 등록 품목에 이미 등록되어 있는 품목인 경우에는 변경하지 않음, 없는 품목으로 변경할때만 업데이트 한다.	
UPDATE FTH_BOM SET 
	CD_GOODS = {1},
	CD_PGOODS = CASE WHEN {5} = 4 OR {5} = 5 THEN {1} ELSE CD_PGOODS END
WHERE (SELECT COUNT(*) FROM FTH_GOODS WHERE CD_GOODS = {1}) =0 AND CD_GOODS = {0};		

UPDATE FTH_TRDGDSUTCS SET 
	CD_GOODS = {1} 
WHERE (SELECT COUNT(*) FROM FTH_GOODS WHERE CD_GOODS = {1}) =0 AND CD_GOODS = {0};

UPDATE FTH_GDSUNITCST SET 
	CD_GOODS = {1} 
WHERE (SELECT COUNT(*) FROM FTH_GOODS WHERE CD_GOODS = {1}) =0 AND CD_GOODS = {0};

UPDATE FTH_GDSUTCSTMA SET 
	CD_GOODS = {1} 
WHERE (SELECT COUNT(*) FROM FTH_GOODS WHERE CD_GOODS = {1}) =0 AND CD_GOODS = {0};

UPDATE FTH_GDSUTRADE SET 
	CD_GOODS = {1} 
WHERE (SELECT COUNT(*) FROM FTH_GOODS WHERE CD_GOODS = {1}) =0 AND CD_GOODS = {0};

UPDATE FTH_GOODS SET 
	CD_GOODS = {1},
	NM_GOODS = {2} 
WHERE (SELECT COUNT(*) FROM FTH_GOODS WHERE CD_GOODS = {1}) =0 AND CD_GOODS = {0};

UPDATE FTH_GDSPDUTCS SET 
CD_GOODS = {1} 
WHERE DT_MM = {3} AND CD_GOODS = {0};

UPDATE FTH_TMPIOFIN SET 
	CD_PGOODS = {1} 
WHERE CD_PGOODS = {0};

UPDATE FTH_TMPIOFIN SET 
	CD_GOODS = {1} 
WHERE CD_GOODS = {0};

UPDATE FTH_BLKSALEGDS SET 
	CD_GOODS = {1} 
WHERE CD_GOODS = {0};

CREATE TEMP TABLE TMP
AS
SELECT B.CD_GOODS, B.NM_GOODS, B.CD_GOODSTYPE, B.NM_GOODSTYP
FROM FTH_CATEPRIMCST AS A INNER JOIN (
										SELECT FTH_GOODS.CD_GOODS
											,FTH_GOODS.NM_GOODS
											,FTH_GOODS.CD_GOODSTYPE
											,FTH_GDSCATE.NM_GOODSTYP
											,{0} AS CD_GOODS_SRC
  										FROM FTH_GOODS LEFT OUTER JOIN FTH_GDSCATE ON FTH_GOODS.CD_GOODSTYPE = FTH_GDSCATE.CD_GOODSTYPE
					  					WHERE CD_GOODS = {1}
									) AS B ON A.CD_GOODS  = B.CD_GOODS_SRC
WHERE A.CD_GOODS = {0};

UPDATE FTH_CATEPRIMCST SET
	CD_GOODS = (SELECT CD_GOODS FROM TMP)
	,NM_GOODS = (SELECT NM_GOODS FROM TMP)
	,CD_GOODSTYPE = (SELECT CD_GOODSTYPE FROM TMP)
	,NM_GOODSTYP = (SELECT NM_GOODSTYP FROM TMP)
WHERE EXISTS(SELECT 1 FROM TMP) AND CD_GOODS = {0};

UPDATE FTH_FINPRCMSG SET 
	CD_GOODS = {1} 
WHERE CD_GOODS = {0};

UPDATE FTH_GDSFINDAT SET 
	CD_GOODS = {1} 
WHERE CD_GOODS = {0};

UPDATE FTH_GDSPRIMCST SET 
	CD_GOODS  = {1},NM_GOODS = {2} 
WHERE CD_GOODS = {0};

UPDATE FTH_IOFINMASTER SET 
	CD_GOODS = {1} 
WHERE CD_GOODS = {0};		

UPDATE FTH_MAINDOCGDS SET 
	CD_GOODS = {1} 
WHERE COALESCE(TY_ITRNYN, 0) = 0 AND SUBSTR(DT_MAINYMD,5,2) = {3} AND CD_GOODS = {0};	

UPDATE FTH_OSTHRSC SET 
	CD_GOODS = {1}
WHERE CD_GOODS = ( SELECT A.CD_GOODS FROM FTH_OSTHRSC AS A 
									INNER JOIN (
												SELECT NO_DOC
												FROM FTH_MAINDOC 
												WHERE SUBSTR(DT_YMD,5,2) = {3} AND TY_DOC = 18
											   ) AS B ON A.NO_DOC = B.NO_DOC
				   WHERE A.CD_GOODS = {0}
				 );

UPDATE FTH_PJTFINDAT SET 
	CD_GOODS = {1} 
WHERE CD_GOODS = {0};

UPDATE FTH_PJTIOFIN SET 
	CD_GOODS = {1},
	CD_PGOODS = {1} 
WHERE CD_GOODS = {0};

UPDATE FTH_PJTPRIMCST SET 
	CD_GOODS = {1},
	NM_GOODS = {2} 
WHERE CD_GOODS = {0};

UPDATE FTH_PUBIOFIN SET 
	CD_GOODS = {1},
	CD_PGOODS = {1} 
WHERE CD_GOODS = {0};  

UPDATE FTH_STHFINDAT SET 
	CD_GOODS = {1}
WHERE CD_GOODS = {0};

UPDATE FTH_STHIOFIN SET 
	CD_GOODS = {1},
	CD_PGOODS = {1} 
WHERE CD_GOODS = {0};

UPDATE FTH_TMPFINDAT SET 
	CD_GOODS = {1} 
WHERE CD_GOODS = {0};

UPDATE FTH_TMPFINMSG SET 
	CD_GOODS = {1} 
WHERE CD_GOODS = {0};

UPDATE FTH_PRMECSTMST SET 
	CD_BEGINGDS = {1} 
WHERE CD_BEGINGDS = {0};

UPDATE FTH_PRMECSTMST SET 
	CD_ENDGDS = {1} 
WHERE CD_ENDGDS = {0};

UPDATE FTH_OUTSIOGDS SET 
	CD_PBOM = {1}
WHERE CD_PBOM = (SELECT A.CD_PBOM FROM FTH_OUTSIOGDS AS A 
										INNER JOIN  (
													SELECT NO_SEQ 
													FROM FTH_MAINDOCGDS 
													WHERE SUBSTR(DT_MAINYMD,5,2) = {3} AND TY_DOC IN(8,9)
												) AS B ON A.NO_SEQ = B.NO_SEQ
				 WHERE A.CD_PBOM = {0}
				);
";
		    return QueriesString;
	    }

		//코드변경 체크
	    public static string FADM0104_MR_CODE()
		{
			string QueriesString = string.Empty;
			QueriesString = "NO USE";
			return QueriesString;
			}

		//사업자번호체크
	    public static string FADM0104_MR_SEC_TRADE()
	    {
		    string QueriesString = string.Empty;
		    // UNION rather than UNION ALL drops duplicate rows, so equal codes give one row and
		    // the result has zero to two rows.
		    QueriesString = @"
SELECT CD_TRADE, NO_SOCIAL FROM FTB_TRADE WHERE CD_TRADE = {0} 
UNION     
SELECT CD_TRADE, NO_SOCIAL FROM FTB_TRADE WHERE CD_TRADE = {1} 
";
		    return QueriesString;
	    }
	    

		//사업자번호변경
	    public static string FADM0104_ZU_SEC_TRADE()
	    {
		    string QueriesString = string.Empty;
		    // Only NO_SOCIAL of partner {0} changes; no other column or table is touched.
		    QueriesString = @"
UPDATE FTB_TRADE SET 
	NO_SOCIAL = {1} 
WHERE CD_TRADE = {0} 
";
		    return QueriesString;
	    }

	    //중상/중하 거래처 변경
	    public static string FADM0104_ZU_TRADE_JUNGSANG_JUNGHA(string DA_DATE)
	    {
		    string QueriesString = string.Empty;
		    // Each list item is compared with the first six characters of DA_SBOOK, so it must be
		    // six characters long to match, unlike the two-character month lists of the other
		    // builders.
		    DA_DATE = QuoteList(DA_DATE);

		    // Each UPDATE also requires its table to be listed in SQLITE_MASTER. Only rows whose
		    // TY_TRADE is 10, 11, 210 or 211 move, taking both code {1} and name {2}.
		    QueriesString = @"
UPDATE SBO_JUNGSANG SET 
	CD_TRADE = {1}, 
	NM_TRADE = {2}
WHERE (SELECT COUNT(NAME) AS CNT_NM FROM SQLITE_MASTER WHERE NAME = 'SBO_JUNGSANG') > 0
  AND TY_TRADE IN (10, 11, 210, 211) 
  AND SUBSTR(DA_SBOOK,1,6) IN (" + DA_DATE + @")
  AND CD_TRADE = {0};

UPDATE SBO_JUNGHA SET 
	CD_TRADE = {1}, 
	NM_TRADE = {2}
WHERE (SELECT COUNT(NAME) AS CNT_NM FROM SQLITE_MASTER WHERE NAME = 'SBO_JUNGHA') > 0
  AND TY_TRADE IN (10, 11, 210, 211) 
  AND SUBSTR(DA_SBOOK,1,6) IN (" + DA_DATE + @")
  AND CD_TRADE = {0};
";
		    return QueriesString;
	    }


		//체크
		public static string FADM0104_ZU_ACTTAX_COMMON_ACCTIT()
	    {
		    string QueriesString = string.Empty;
		    QueriesString = "NO USE";
		    return QueriesString;
	    }

		//체크
	    public static string FADM0104_ZU_ACTTAX_COMMON_TRADE()
	    {
		    string QueriesString = string.Empty;
		    QueriesString = "NO USE";
		    return QueriesString;
	    }

		//체크
	    public static string FADM0104_ZU_ACTTAX_COMMON_DEPT()
	    {
		    string QueriesString = string.Empty;
		    QueriesString = "NO USE";
		    return QueriesString;
	    }

		//체크
	    public static string FADM0104_ZU_ACTTAX_COMMON_PJT()
	    {
		    string QueriesString = string.Empty;
		    QueriesString = "NO USE";
		    return QueriesString;
	    }

		//체크
	    public static string FADM0104_ZU_ACTTAX_COMMON_FIELD()
	    {
		    string QueriesString = string.Empty;
		    QueriesString = "NO USE";
		    return QueriesString;
	    }

		//체크
	    public static string FADM0104_ZU_ACTTAX_COMMON_DATE()
	    {
		    string QueriesString = string.Empty;
		    QueriesString = "NO USE";
		    return QueriesString;
	    }

		//문자열 리터럴 이스케이프
	    internal static string EscapeLiteral(string value)
	    {
		    // Doubles every single quote so the value can sit inside a '...' SQL literal; it's
		    // becomes it''s. A null gives an empty string instead of throwing, and callers still
		    // add the surrounding quotes.
		    return value == null ? string.Empty : value.Replace("'", "''");
	    }

		//정수 리터럴
	    private static string IntLiteral(string value)
	    {
		    // Parses as a 64-bit integer with the invariant culture and prints it back, so the
		    // spliced text holds only digits and an optional leading minus: " 07" becomes "7" and
		    // "+3" becomes "3". Null throws ArgumentNullException, non-numeric text throws
		    // FormatException, and values out of range throw OverflowException, all before any SQL
		    // is returned.
		    return long.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
	    }

		//문자열 목록 리터럴 ('01','02' 형식)
	    private static string QuoteList(string values)
	    {
		    // A null list yields an empty string, so the IN clause it fills has nothing inside.
		    if (values == null) return string.Empty;
		    // Splits on commas, trims each item, strips one pair of surrounding quotes and undoes
		    // doubled quotes inside them, then escapes and quotes again, so input that is already
		    // quoted is not quoted twice. For example, 01, '02' becomes '01','02', and an empty
		    // input gives a single ''.
		    string[] items = values.Split(',');
		    for (int i = 0; i < items.Length; i++)
		    {
			    string item = items[i].Trim();
			    // An item needs at least two characters to count as quoted, so a lone ' is escaped
			    // to '''' instead of being stripped.
			    if (item.Length >= 2 && item[0] == '\'' && item[item.Length - 1] == '\'')
				    item = item.Substring(1, item.Length - 2).Replace("''", "'");
			    items[i] = "'" + EscapeLiteral(item) + "'";
		    }
		    return string.Join(",", items);
	    }

	}

}
