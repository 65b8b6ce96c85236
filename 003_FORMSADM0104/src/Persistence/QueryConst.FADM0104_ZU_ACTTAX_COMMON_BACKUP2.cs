/*
 * Builds one batch of SQL that finds and replaces account, trade, department-employee, project and
 * site codes on voucher lines in FTA_ACTTAX2. When @GU = 1 it also changes the header rows in
 * FTA_ACTTAX1, and it can move the matched vouchers to a new date. The batch first looks up the
 * replacement trade name, the NO_BISOCIAL value (NO_BIZ when TY_BIZ = 0, otherwise NO_SOCIAL) and
 * the KEY_ACCTIT. It then collects the voucher numbers whose CD_BJOH sum is zero into #TEMP_NO_자금,
 * and their lines that pass the filters into #TEMP_NO_TAX2. Every later UPDATE joins
 * #TEMP_NO_TAX2, so only those vouchers change. All steps share one transaction that rolls back
 * and returns on the first nonzero @@ERROR and commits only at the end.
 */
namespace FORM.SADM0104.Persistence
{
    /// <summary>
    /// 전표찾기바꾸기 관련 SQL 쿼리 관리 클래스
    /// </summary>
    internal partial class QueryConst
    {
        /// <summary>
        /// 전표찾기바꾸기 자금계정 존재  BCK
        /// </summary>
        /// <returns></returns>
        public static string FADM0104_ZU_ACTTAX_COMMON_BACKUP2()
        {
            // The text holds fourteen positional placeholders, {0} to {13}, in this order: date,
            // new date, account, new account, trade, new trade, @GU, then department-employee,
            // project and site each followed by its new value, and last @GU2. Each must be
            // replaced by a complete SQL literal before the text can run. An empty filter code
            // matches every row, and an empty replacement keeps the column's own value. A date
            // shorter than eight characters selects rows by prefix and turns renumbering off.
            // Example: if the highest number on the new date is 50003 and the matched vouchers are
            // 7, 7 and 9, DENSE_RANK gives 50004, 50004 and 50005.
            string query = @"


DECLARE   @DA_DATE nchar(8)               -- 날짜
        , @DA_DATE_AFTER nchar(8)         -- 날짜 - NEW
        , @CD_ACCTIT nvarchar(6)          -- 계정과목
        , @CD_ACCTIT_AFTER nvarchar(6)    -- 계정과목 - NEW         
        , @CD_TRADE nvarchar(20)          -- 거래처
        , @CD_TRADE_AFTER nvarchar(20)    -- 거래처 - NEW     
        , @GU INT                       -- 1:매입, 2:일반

        , @CD_DEPTEMP nchar(4)           -- 부서사원
        , @CD_DEPTEMP_AFTER nchar(4)     -- 부서사원 - NEW     
        , @CD_PJT nchar(4)               -- 프로젝트
        , @CD_PJT_AFTER nchar(4)         -- 프로젝트 - NEW     
        , @CD_FIELD nchar(4)             -- 현장
        , @CD_FIELD_AFTER nchar(4)       -- 현장 - NEW     
        , @GU2 INT                       --전자분포함 여부 0 부 1 여

    SELECT @DA_DATE  = {0}
        , @DA_DATE_AFTER = {1}
        , @CD_ACCTIT = {2}
        , @CD_ACCTIT_AFTER = {3}
        , @CD_TRADE = {4}
        , @CD_TRADE_AFTER = {5}
        , @GU = {6}
        , @CD_DEPTEMP  = {7}           -- 부서사원
        , @CD_DEPTEMP_AFTER = {8}      -- 부서사원 - NEW     
        , @CD_PJT = {9}                -- 프로젝트
        , @CD_PJT_AFTER = {10}          -- 프로젝트 - NEW     
        , @CD_FIELD = {11}              -- 현장
        , @CD_FIELD_AFTER = {12}        -- 현장 - NEW    
        , @GU2 = {13} 

BEGIN
BEGIN TRANSACTION
    DECLARE @NO_ACCT_MAX INT                 -- 새로운 전표 시작번호
            , @KEY_ACCTIT_AFTER nvarchar(30) -- 계정과목 KEY - NEW 
            , @NM_TRADE_AFTER nvarchar(50)   -- 거래처명 - NEW
            , @DA_DATE_WHERE nchar(9)        -- 날짜 WHERE
            , @NEW_ADD INT                  -- 전표새로추가여(1)/부
            , @NO_BISOCIAL_AFTER  nvarchar(100)     -- 거래처 사업자번호 또는 주민등록번호 

    --------------------------------------------------------------------------------------------------------------
    -- 일 입력않할수있다 
    SET @DA_DATE_WHERE = @DA_DATE || '%'
    --------------------------------------------------------------------------------------------------------------
    -- 년월일 모두 있고,
    -- 날짜가 다를경우만 전표번호를 새로 부여한다.
    SET @NEW_ADD = 0
    IF( LENGTH(@DA_DATE) = 8  AND LENGTH(@DA_DATE_AFTER) = 8)
    BEGIN
        IF( @DA_DATE <> @DA_DATE_AFTER )
            SET @NEW_ADD = 1              
    END

--    SELECT @NEW_ADD, @DA_DATE_WHERE
    --------------------------------------------------------------------------------------------------------------
    -- 치환거래처명 가져오기
    SELECT @NM_TRADE_AFTER = NM_TRADE,
           @NO_BISOCIAL_AFTER = ISNULL((CASE WHEN TY_BIZ = 0 THEN  NO_BIZ ELSE NO_SOCIAL END),'')
    FROM FTB_TRADE 
    WHERE CD_TRADE = @CD_TRADE_AFTER
    --------------------------------------------------------------------------------------------------------------
    -- 치환계정과목 KEY 가져오기
    SELECT @KEY_ACCTIT_AFTER = KEY_ACCTIT FROM FTB_ACCTCD 
    WHERE CD_ACCTIT = @CD_ACCTIT_AFTER
    --------------------------------------------------------------------------------------------------------------
    -- NO_ACCT  현재 MAX() 구하자 : 치환날짜의 마지막`
    SET @NO_ACCT_MAX = NULL
    IF( @NEW_ADD = 1 )
    BEGIN
        IF( @GU = 1 )
        BEGIN 
            SELECT @NO_ACCT_MAX = ISNULL( MAX(NO_ACCT) ,0)                           
            FROM FTA_ACTTAX2 AS A
            WHERE DA_DATE = @DA_DATE_AFTER
                 AND SQ_ACTTAX1 IS NOT NULL

            IF( @NO_ACCT_MAX = 0 )
            BEGIN

                SELECT @NO_ACCT_MAX = 50000

            END


        END
        ELSE
        BEGIN 
            SELECT @NO_ACCT_MAX = ISNULL( MAX(NO_ACCT) ,0)                           
            FROM FTA_ACTTAX2 AS A
            WHERE DA_DATE = @DA_DATE_AFTER
                 AND SQ_ACTTAX1 IS NULL
        END    
    END
    --------------------------------------------------------------------------------------------------------------
    -- 자금없는 NO_ACCT   
    SELECT CASE WHEN ISNULL(SQ_ACTTAX1,'') = ''  THEN '일반' ELSE '매입' END AS SQ_ACTTAX1_YN
            , NO_ACCT , SUM( ISNULL(CD_BJOH,0) ) AS SUM_CD_BJOH, DA_DATE
    INTO #TEMP_NO_자금
    FROM FTA_ACTTAX2
    WHERE DA_DATE LIKE @DA_DATE_WHERE                                      
            AND SQ_ACTTAX1_YN = CASE WHEN (@GU = 1) THEN '매입' ELSE '일반' END         
    GROUP BY SQ_ACTTAX1_YN, NO_ACCT, DA_DATE
    HAVING SUM_CD_BJOH = 0
    ORDER BY NO_ACCT         
    --------------------------------------------------------------------------------------------------------------
    -- 자금없는 애들 중에 계정과목/거래처 걸러진 NO_ACCT
    SELECT A.SQ_ACTTAX1, A.SQ_ACTTAX2, A.NO_ACCT , A.DA_DATE, A.MN_BUNGAE
            , DENSE_RANK() OVER (ORDER BY A.NO_ACCT) + @NO_ACCT_MAX AS NO_ACCT_AFTER -- NO_ACCT = MAX + 1(새로부여) : 같은 전표번호는 묶어서 ++        
            , ISNULL(CD_BJOH,0) AS CD_BJOH  -- 자금여부
            , B.SQ_ACTTAX1_YN --일반/매입
            , A.CD_ACCTIT, A.KEY_ACCTIT
            , ISNULL(A.CD_TRADE,'') AS CD_TRADE 
            , ISNULL(A.CD_DEPTEMP,'') AS CD_DEPTEMP, ISNULL(A.CD_PJT,'') AS CD_PJT, ISNULL(A.CD_FIELD,'') AS CD_FIELD         
    INTO #TEMP_NO_TAX2 -- #TEMP_ACT2
    FROM FTA_ACTTAX2 AS A
            INNER JOIN #TEMP_NO_자금 AS B ON A.DA_DATE = B.DA_DATE
                                             AND A.NO_ACCT = B.NO_ACCT
    WHERE A.DA_DATE LIKE @DA_DATE_WHERE                                       
            --AND A.CD_ACCTIT = @CD_ACCTIT --13.08.07수정 계정과목 지정안할경우 모든계정과목 변환
            AND A.CD_ACCTIT= CASE WHEN (@CD_ACCTIT = '')   THEN A.CD_ACCTIT     ELSE @CD_ACCTIT END   -- 변환 계정과목
            AND ISNULL(A.CD_TRADE,'')   = CASE WHEN (@CD_TRADE = '')   THEN ISNULL(A.CD_TRADE,'')     ELSE @CD_TRADE END   -- 변환 거래처
            AND ISNULL(A.CD_DEPTEMP,'') = CASE WHEN (@CD_DEPTEMP = '') THEN ISNULL(A.CD_DEPTEMP,'')   ELSE @CD_DEPTEMP END -- 변환 부서사원
            AND ISNULL(A.CD_PJT,'')     = CASE WHEN (@CD_PJT = '')     THEN ISNULL(A.CD_PJT,'')       ELSE @CD_PJT END     -- 변환 프로젝트
            AND ISNULL(A.CD_FIELD,'')   = CASE WHEN (@CD_FIELD = '')   THEN ISNULL(A.CD_FIELD,'')     ELSE @CD_FIELD END   -- 변환 현장    
    ORDER BY A.NO_ACCT 
    -------------------------------------------------------------------------------------------------------------
    
    -------------------------------------------------------------------------------------------------------------        
    

    ---------------------------------------------------------------------------------------------------------------
    
    IF(@GU = 2) --일반전표인경우
    BEGIN
        -- 일반전표
        -- 계정과목, 거래처 변경
        UPDATE FTA_ACTTAX2 AS T3 
                INNER JOIN #TEMP_NO_TAX2 AS B ON -- B.CD_ACCTIT = @CD_ACCTIT AND                                             
                                                T3.DA_DATE = B.DA_DATE
                                            AND T3.NO_ACCT = B.NO_ACCT                        
                                            AND T3.CD_ACCTIT = B.CD_ACCTIT                                    
                                            AND T3.SQ_ACTTAX2 = B.SQ_ACTTAX2 
                                           -- AND B.CD_TRADE = CASE WHEN ( @CD_TRADE = '' ) THEN B.CD_TRADE  ELSE @CD_TRADE END-- 변환거래처가 없다면 거래처모두

        SET   T3.CD_ACCTIT = CASE WHEN (@CD_ACCTIT_AFTER = '') THEN T3.CD_ACCTIT ELSE @CD_ACCTIT_AFTER END
             , T3.KEY_ACCTIT = CASE WHEN (@CD_ACCTIT_AFTER = '') THEN T3.KEY_ACCTIT ELSE @KEY_ACCTIT_AFTER END -- 계정과목
             , T3.CD_TRADE = CASE WHEN (@CD_TRADE_AFTER = '') THEN T3.CD_TRADE ELSE @CD_TRADE_AFTER END  -- 치환거래처가 없다면 자기거래처를 update-- 치환거래처로 update
             , T3.NM_TRADE = CASE WHEN (@CD_TRADE_AFTER = '') THEN T3.NM_TRADE ELSE @NM_TRADE_AFTER END

             , T3.CD_DEPTEMP = CASE WHEN (@CD_DEPTEMP_AFTER = '') THEN T3.CD_DEPTEMP ELSE @CD_DEPTEMP_AFTER END -- 부서
             , T3.CD_PJT     = CASE WHEN (@CD_PJT_AFTER = '')     THEN T3.CD_PJT ELSE @CD_PJT_AFTER END -- 프로젝트
             , T3.CD_FIELD   = CASE WHEN (@CD_FIELD_AFTER = '')   THEN T3.CD_FIELD ELSE @CD_FIELD_AFTER END -- 현장

        WHERE T3.DA_DATE LIKE @DA_DATE_WHERE               
               AND T3.NO_ACCT < 50001             --일반전표인경우 
            -- AND T3.CD_ACCTIT = @CD_ACCTIT      --13.08.07수정 계정과목 지정안할경우 모든계정과목 변환  
               AND T3.CD_ACCTIT= CASE WHEN (@CD_ACCTIT = '')   THEN T3.CD_ACCTIT     ELSE @CD_ACCTIT END   -- 변환 계정과목
               
               AND ISNULL(T3.CD_TRADE,'') = (CASE WHEN (@CD_TRADE = '') THEN ISNULL(T3.CD_TRADE,'') ELSE @CD_TRADE END)  -- 치환거래처가 없다면 자기거래처를 update-- 치환거래처로 update
               AND ISNULL(T3.CD_DEPTEMP,'') = (CASE WHEN (@CD_DEPTEMP = '') THEN ISNULL(T3.CD_DEPTEMP,'') ELSE @CD_DEPTEMP END) -- 부서
               AND ISNULL(T3.CD_PJT,'')     = (CASE WHEN (@CD_PJT = '')     THEN ISNULL(T3.CD_PJT,'') ELSE @CD_PJT END) -- 프로젝트
               AND ISNULL(T3.CD_FIELD,'')   = (CASE WHEN (@CD_FIELD = '')   THEN ISNULL(T3.CD_FIELD,'') ELSE @CD_FIELD END) -- 현장 


        IF @@ERROR <> 0 
        BEGIN
		    ROLLBACK TRAN
		    RETURN
	    END
    
        -- 날짜변경 ===> NO_ACCT 새로부여해줘야한다. (날짜별 Max)
        IF( @NEW_ADD = 1 )
        BEGIN
            UPDATE FTA_ACTTAX2 AS T3
                    INNER JOIN #TEMP_NO_TAX2 AS B ON --T3.SQ_ACTTAX2 = B.SQ_ACTTAX2 
                                                        T3.DA_DATE = B.DA_DATE
                                                    AND T3.NO_ACCT = B.NO_ACCT                        
            SET T3.DA_DATE = @DA_DATE_AFTER, T3.NO_ACCT = B.NO_ACCT_AFTER
            WHERE T3.DA_DATE = @DA_DATE 

            IF @@ERROR <> 0 
                BEGIN
        		    ROLLBACK TRAN
        		    RETURN
        	    END
        END
    END    
    ELSE -- 매입매출전표인경우(매입매출전표하단)
    BEGIN

        IF(@GU2 = 1)
        --IF(@GU = 2)
        BEGIN
            -- 매입매출전표하단
            -- 계정과목, 거래처 변경
            UPDATE FTA_ACTTAX2 AS T3 
                    INNER JOIN #TEMP_NO_TAX2 AS B ON -- B.CD_ACCTIT = @CD_ACCTIT AND                                             
                                                    T3.DA_DATE = B.DA_DATE
                                                AND T3.NO_ACCT = B.NO_ACCT                        
                                                AND T3.CD_ACCTIT = B.CD_ACCTIT                                    
                                                AND T3.SQ_ACTTAX2 = B.SQ_ACTTAX2 
                                               -- AND B.CD_TRADE = CASE WHEN ( @CD_TRADE = '' ) THEN B.CD_TRADE  ELSE @CD_TRADE END-- 변환거래처가 없다면 거래처모두

            SET   T3.CD_ACCTIT = CASE WHEN (@CD_ACCTIT_AFTER = '') THEN T3.CD_ACCTIT ELSE @CD_ACCTIT_AFTER END
                 , T3.KEY_ACCTIT = CASE WHEN (@CD_ACCTIT_AFTER = '') THEN T3.KEY_ACCTIT ELSE @KEY_ACCTIT_AFTER END -- 계정과목
                 , T3.CD_TRADE = CASE WHEN (@CD_TRADE_AFTER = '') THEN T3.CD_TRADE ELSE @CD_TRADE_AFTER END  -- 치환거래처가 없다면 자기거래처를 update-- 치환거래처로 update
                 , T3.NM_TRADE = CASE WHEN (@CD_TRADE_AFTER = '') THEN T3.NM_TRADE ELSE @NM_TRADE_AFTER END

                 , T3.CD_DEPTEMP = CASE WHEN (@CD_DEPTEMP_AFTER = '') THEN T3.CD_DEPTEMP ELSE @CD_DEPTEMP_AFTER END -- 부서
                 , T3.CD_PJT     = CASE WHEN (@CD_PJT_AFTER = '')     THEN T3.CD_PJT ELSE @CD_PJT_AFTER END -- 프로젝트
                 , T3.CD_FIELD   = CASE WHEN (@CD_FIELD_AFTER = '')   THEN T3.CD_FIELD ELSE @CD_FIELD_AFTER END -- 현장

            WHERE T3.DA_DATE LIKE @DA_DATE_WHERE 
                -- AND T3.CD_ACCTIT = @CD_ACCTIT      --13.08.07수정 계정과목 지정안할경우 모든계정과목 변환
                   AND T3.NO_ACCT > 50000             --매입매출하단
                   AND T3.CD_ACCTIT= CASE WHEN (@CD_ACCTIT = '')   THEN T3.CD_ACCTIT     ELSE @CD_ACCTIT END   -- 변환 계정과목
                      AND  ISNULL(T3.CD_TRADE,'') = (CASE WHEN (@CD_TRADE = '') THEN ISNULL(T3.CD_TRADE,'') ELSE @CD_TRADE END)  -- 치환거래처가 없다면 자기거래처를 update-- 치환거래처로 update
                      AND ISNULL(T3.CD_DEPTEMP,'') = (CASE WHEN (@CD_DEPTEMP = '') THEN ISNULL(T3.CD_DEPTEMP,'') ELSE @CD_DEPTEMP END) -- 부서
                      AND ISNULL(T3.CD_PJT,'')     = (CASE WHEN (@CD_PJT = '')     THEN ISNULL(T3.CD_PJT,'') ELSE @CD_PJT END) -- 프로젝트
                      AND ISNULL(T3.CD_FIELD,'')   = (CASE WHEN (@CD_FIELD = '')   THEN ISNULL(T3.CD_FIELD,'') ELSE @CD_FIELD END) -- 현장 

            IF @@ERROR <> 0 
            BEGIN
		        ROLLBACK TRAN
		        RETURN
	        END
        
            -- 날짜변경 ===> NO_ACCT 새로부여해줘야한다. (날짜별 Max)
            IF( @NEW_ADD = 1 )
            BEGIN
                UPDATE FTA_ACTTAX2 AS T3
                        INNER JOIN #TEMP_NO_TAX2 AS B ON --T3.SQ_ACTTAX2 = B.SQ_ACTTAX2 
                                                            T3.DA_DATE = B.DA_DATE
                                                        AND T3.NO_ACCT = B.NO_ACCT                        
                SET T3.DA_DATE = @DA_DATE_AFTER, T3.NO_ACCT = B.NO_ACCT_AFTER
                WHERE T3.DA_DATE = @DA_DATE 

                IF @@ERROR <> 0 
                    BEGIN
        		        ROLLBACK TRAN
        		        RETURN
        	        END
            END
        END
        ELSE
        BEGIN
            -- 매입매출전표하단
            -- 계정과목, 거래처 변경
            UPDATE FTA_ACTTAX2 AS T3 
                    INNER JOIN #TEMP_NO_TAX2 AS B ON -- B.CD_ACCTIT = @CD_ACCTIT AND                                             
                                                    T3.DA_DATE = B.DA_DATE
                                                AND T3.NO_ACCT = B.NO_ACCT                        
                                                AND T3.CD_ACCTIT = B.CD_ACCTIT                                    
                                                AND T3.SQ_ACTTAX2 = B.SQ_ACTTAX2 
                                               -- AND B.CD_TRADE = CASE WHEN ( @CD_TRADE = '' ) THEN B.CD_TRADE  ELSE @CD_TRADE END-- 변환거래처가 없다면 거래처모두
                                                
                    INNER JOIN FTA_ACTTAX1 AS C ON 
                                                T3.DA_DATE = C.DA_DATE
                                                AND T3.NO_ACCT = C.NO_ACCT      
             --                                   AND T3.CD_TRADE = C.CD_TRADE   
            SET   T3.CD_ACCTIT = CASE WHEN (@CD_ACCTIT_AFTER = '') THEN T3.CD_ACCTIT ELSE @CD_ACCTIT_AFTER END
                 , T3.KEY_ACCTIT = CASE WHEN (@CD_ACCTIT_AFTER = '') THEN T3.KEY_ACCTIT ELSE @KEY_ACCTIT_AFTER END -- 계정과목
                 , T3.CD_TRADE = CASE WHEN (@CD_TRADE_AFTER = '') THEN T3.CD_TRADE ELSE @CD_TRADE_AFTER END  -- 치환거래처가 없다면 자기거래처를 update-- 치환거래처로 update
                 , T3.NM_TRADE = CASE WHEN (@CD_TRADE_AFTER = '') THEN T3.NM_TRADE ELSE @NM_TRADE_AFTER END

                 , T3.CD_DEPTEMP = CASE WHEN (@CD_DEPTEMP_AFTER = '') THEN T3.CD_DEPTEMP ELSE @CD_DEPTEMP_AFTER END -- 부서
                 , T3.CD_PJT     = CASE WHEN (@CD_PJT_AFTER = '')     THEN T3.CD_PJT ELSE @CD_PJT_AFTER END -- 프로젝트
                 , T3.CD_FIELD   = CASE WHEN (@CD_FIELD_AFTER = '')   THEN T3.CD_FIELD ELSE @CD_FIELD_AFTER END -- 현장

            WHERE T3.DA_DATE LIKE @DA_DATE_WHERE 
                   AND T3.NO_ACCT > 50000             --매입매출하단
                -- AND T3.CD_ACCTIT = @CD_ACCTIT      --13.08.07수정 계정과목 지정안할경우 모든계정과목 변환  
                   AND T3.CD_ACCTIT= CASE WHEN (@CD_ACCTIT = '')   THEN T3.CD_ACCTIT     ELSE @CD_ACCTIT END   -- 변환 계정과목
                   --AND (C.CD_ELCKIND NOT IN ('2','3','4')OR C.CD_ELCKIND IS NULL) -- 전자분 등 포함 여부가 부일 경우
                   AND (C.CD_ELCKIND NOT IN ('1','2','3','4','5','6','9','11','12','13','14') OR C.CD_ELCKIND IS NULL)  -- 전자분 등 포함 여부가 부일 경우
                      AND  ISNULL(T3.CD_TRADE,'') = (CASE WHEN (@CD_TRADE = '') THEN ISNULL(T3.CD_TRADE,'') ELSE @CD_TRADE END)  -- 치환거래처가 없다면 자기거래처를 update-- 치환거래처로 update
--                      AND T3.NM_TRADE = (CASE WHEN (@CD_TRADE = '') THEN T3.NM_TRADE ELSE @NM_TRADE END)
                      AND ISNULL(T3.CD_DEPTEMP,'') = (CASE WHEN (@CD_DEPTEMP = '') THEN ISNULL(T3.CD_DEPTEMP,'') ELSE @CD_DEPTEMP END) -- 부서
                      AND ISNULL(T3.CD_PJT,'')     = (CASE WHEN (@CD_PJT = '')     THEN ISNULL(T3.CD_PJT,'') ELSE @CD_PJT END) -- 프로젝트
                      AND ISNULL(T3.CD_FIELD,'')   = (CASE WHEN (@CD_FIELD = '')   THEN ISNULL(T3.CD_FIELD,'') ELSE @CD_FIELD END) -- 현장 

            IF @@ERROR <> 0 
            BEGIN
		        ROLLBACK TRAN
		        RETURN
	        END
        
            -- 날짜변경 ===> NO_ACCT 새로부여해줘야한다. (날짜별 Max)
            IF( @NEW_ADD = 1 )
            BEGIN
                UPDATE FTA_ACTTAX2 AS T3
                        INNER JOIN #TEMP_NO_TAX2 AS B ON --T3.SQ_ACTTAX2 = B.SQ_ACTTAX2 
                                                            T3.DA_DATE = B.DA_DATE
                                                        AND T3.NO_ACCT = B.NO_ACCT                        
                        INNER JOIN FTA_ACTTAX1 AS C ON 
                                                T3.DA_DATE = C.DA_DATE
                                                AND T3.NO_ACCT = C.NO_ACCT                       
                SET T3.DA_DATE = @DA_DATE_AFTER, T3.NO_ACCT = B.NO_ACCT_AFTER
                WHERE T3.DA_DATE = @DA_DATE 
                AND (C.CD_ELCKIND NOT IN ('1','2','3','4','5','6','9','11','12','13','14') OR C.CD_ELCKIND IS NULL)  -- 전자분 등 포함 여부가 부일 경우    

                IF @@ERROR <> 0 
                    BEGIN
        		        ROLLBACK TRAN
        		        RETURN
        	        END
            END
        END
    END
    ---------------------------------------------------------------------------------------------------------------
    IF( @GU = 1 )
    BEGIN    
        -- 매입매출 상단
        -- 계정과목, 거래처 변경
        IF(@GU2 = 1)
            BEGIN
                UPDATE FTA_ACTTAX1 AS T3 
                        INNER JOIN #TEMP_NO_TAX2 AS B ON T3.SQ_ACTTAX1 = B.SQ_ACTTAX1 
                                                    AND T3.DA_DATE = B.DA_DATE    
                                                    -- AND B.CD_TRADE  = CASE WHEN ( @CD_TRADE = '' ) THEN B.CD_TRADE ELSE @CD_TRADE END  -- 변환거래처가 없다면 거래처모두                                          

                 SET  T3.CD_TRADE = CASE WHEN (@CD_TRADE_AFTER = '') THEN T3.CD_TRADE ELSE @CD_TRADE_AFTER END  -- 치환거래처가 없다면 자기거래처를 update-- 치환거래처로 update
                    , T3.NM_TRADE = CASE WHEN (@CD_TRADE_AFTER = '') THEN T3.NM_TRADE ELSE @NM_TRADE_AFTER END
                    , T3.NO_BISOCIAL = CASE WHEN (@CD_TRADE_AFTER = '') THEN T3.NO_BISOCIAL ELSE @NO_BISOCIAL_AFTER END
                    , T3.CD_DEPTEMP = CASE WHEN (@CD_DEPTEMP_AFTER = '') THEN T3.CD_DEPTEMP ELSE @CD_DEPTEMP_AFTER END -- 부서
                    , T3.CD_PJT     = CASE WHEN (@CD_PJT_AFTER = '')     THEN T3.CD_PJT ELSE @CD_PJT_AFTER END -- 프로젝트
                    , T3.CD_FIELD   = CASE WHEN (@CD_FIELD_AFTER = '')   THEN T3.CD_FIELD ELSE @CD_FIELD_AFTER END -- 현장

                WHERE T3.DA_DATE LIKE @DA_DATE_WHERE
                      AND  ISNULL(T3.CD_TRADE,'') = (CASE WHEN (@CD_TRADE = '') THEN ISNULL(T3.CD_TRADE,'') ELSE @CD_TRADE END)  -- 치환거래처가 없다면 자기거래처를 update-- 치환거래처로 update
--                      AND T3.NM_TRADE = (CASE WHEN (@CD_TRADE = '') THEN T3.NM_TRADE ELSE @NM_TRADE END)
                      AND ISNULL(T3.CD_DEPTEMP,'') = (CASE WHEN (@CD_DEPTEMP = '') THEN ISNULL(T3.CD_DEPTEMP,'') ELSE @CD_DEPTEMP END) -- 부서
                      AND ISNULL(T3.CD_PJT,'')     = (CASE WHEN (@CD_PJT = '')     THEN ISNULL(T3.CD_PJT,'') ELSE @CD_PJT END) -- 프로젝트
                      AND ISNULL(T3.CD_FIELD,'')   = (CASE WHEN (@CD_FIELD = '')   THEN ISNULL(T3.CD_FIELD,'') ELSE @CD_FIELD END) -- 현장                               

                IF @@ERROR <> 0 
                    BEGIN
            		    ROLLBACK TRAN
            		    RETURN
            	    END
            END 
        ELSE
            BEGIN
                 UPDATE FTA_ACTTAX1 AS T3 
                        INNER JOIN #TEMP_NO_TAX2 AS B ON T3.SQ_ACTTAX1 = B.SQ_ACTTAX1 
                                                    AND T3.DA_DATE = B.DA_DATE    
                                                    -- AND B.CD_TRADE  = CASE WHEN ( @CD_TRADE = '' ) THEN B.CD_TRADE ELSE @CD_TRADE END  -- 변환거래처가 없다면 거래처모두                                          

                 SET  T3.CD_TRADE = CASE WHEN (@CD_TRADE_AFTER = '') THEN T3.CD_TRADE ELSE @CD_TRADE_AFTER END  -- 치환거래처가 없다면 자기거래처를 update-- 치환거래처로 update
                    , T3.NM_TRADE = CASE WHEN (@CD_TRADE_AFTER = '') THEN T3.NM_TRADE ELSE @NM_TRADE_AFTER END
                    , T3.NO_BISOCIAL = CASE WHEN (@CD_TRADE_AFTER = '') THEN T3.NO_BISOCIAL ELSE @NO_BISOCIAL_AFTER END
                    , T3.CD_DEPTEMP = CASE WHEN (@CD_DEPTEMP_AFTER = '') THEN T3.CD_DEPTEMP ELSE @CD_DEPTEMP_AFTER END -- 부서
                    , T3.CD_PJT     = CASE WHEN (@CD_PJT_AFTER = '')     THEN T3.CD_PJT ELSE @CD_PJT_AFTER END -- 프로젝트
                    , T3.CD_FIELD   = CASE WHEN (@CD_FIELD_AFTER = '')   THEN T3.CD_FIELD ELSE @CD_FIELD_AFTER END -- 현장

                WHERE T3.DA_DATE LIKE @DA_DATE_WHERE              
                      AND (T3.CD_ELCKIND NOT IN ('1','2','3','4','5','6','9','11','12','13','14') OR T3.CD_ELCKIND IS NULL)  -- 전자분 등 포함 여부가 부일 경우                  
                      --AND (T3.CD_ELCKIND NOT IN ('2','3','4')OR T3.CD_ELCKIND IS NULL) -- 전자분 등 포함 여부가 부일 경우
                      AND  ISNULL(T3.CD_TRADE,'') = (CASE WHEN (@CD_TRADE = '') THEN ISNULL(T3.CD_TRADE,'') ELSE @CD_TRADE END)  -- 치환거래처가 없다면 자기거래처를 update-- 치환거래처로 update
--                      AND T3.NM_TRADE = (CASE WHEN (@CD_TRADE = '') THEN T3.NM_TRADE ELSE @NM_TRADE END)
                      AND ISNULL(T3.CD_DEPTEMP,'') = (CASE WHEN (@CD_DEPTEMP = '') THEN ISNULL(T3.CD_DEPTEMP,'') ELSE @CD_DEPTEMP END) -- 부서
                      AND ISNULL(T3.CD_PJT,'')     = (CASE WHEN (@CD_PJT = '')     THEN ISNULL(T3.CD_PJT,'') ELSE @CD_PJT END) -- 프로젝트
                      AND ISNULL(T3.CD_FIELD,'')   = (CASE WHEN (@CD_FIELD = '')   THEN ISNULL(T3.CD_FIELD,'') ELSE @CD_FIELD END) -- 현장

                IF @@ERROR <> 0 
                    BEGIN
            		    ROLLBACK TRAN
            		    RETURN
            	    END
            END
        -- 날짜변경 ===> NO_ACCT 새로부여해줘야한다. (날짜별 Max)
        IF( @NEW_ADD = 1 )
        BEGIN
            UPDATE FTA_ACTTAX1 AS T3
                    INNER JOIN #TEMP_NO_TAX2 AS B ON T3.SQ_ACTTAX1 = B.SQ_ACTTAX1 
                                                       AND T3.DA_DATE = B.DA_DATE
            SET T3.DA_DATE = @DA_DATE_AFTER, T3.NO_ACCT = B.NO_ACCT_AFTER
            WHERE T3.DA_DATE = @DA_DATE 
            AND (@GU2 = 1 OR T3.CD_ELCKIND NOT IN ('1','2','3','4','5','6','9','11','12','13','14') OR T3.CD_ELCKIND IS NULL)  -- 전자분 등 포함 여부가 부일 경우

            IF @@ERROR <> 0 
                BEGIN
            		ROLLBACK TRAN
            		RETURN
            	END
        END
    END
    ---------------------------------------------------------------------------------------------------------------

    COMMIT TRAN

END 

";


            // Returns the text with its placeholders still unfilled. Any @GU other than 2 takes
            // the branch that updates lines numbered above 50000, but only @GU = 1 also updates
            // FTA_ACTTAX1. With @GU2 = 1 those rows change whatever their CD_ELCKIND is; otherwise
            // rows whose CD_ELCKIND is in the listed set are left alone. The date-move updates run
            // after the code updates and match only on the old DA_DATE and NO_ACCT kept in
            // #TEMP_NO_TAX2, because an account replacement may already have changed CD_ACCTIT.
            // @NO_ACCT_MAX stays NULL unless @NEW_ADD is 1, and only those moves read
            // NO_ACCT_AFTER.
            return query;
        }
    }
}
