/*
 * Builds SQL batches as strings for the SADM0104 persistence layer; nothing here runs a query. One
 * batch moves chosen journal vouchers from one date to another, renumbering them and optionally
 * replacing their account and trading partner. The other batch reports the folder holding the
 * database file. The first batch has positional placeholders {0} to {6} that the caller must fill
 * before running it.
 */
namespace FORM
{
    namespace SADM0104
    {
        namespace Persistence
        {
            internal partial class QueryConst
            {
                public static string FADM0104_ZU_ACTTAX_COMMON_OLD_1()
                {
                    // Placeholders bind in order: {0} source date, {1} target date, {2} source
                    // account, {3} new account, {4} source partner, {5} new partner, {6} @GU (1
                    // purchase/sales, otherwise general). An empty source partner matches every
                    // partner through LIKE '%'. An empty new account or new partner keeps the
                    // existing value. New numbers are DENSE_RANK over the old NO_ACCT plus the
                    // highest NO_ACCT on the target date. For example, if that maximum is 12 and
                    // the picked vouchers are 3, 3 and 7, they become 13, 13 and 14. For @GU = 1
                    // with no purchase rows on the target date, the base is 50000, so numbering
                    // starts at 50001. The account/partner update must run before the date move,
                    // because both updates select rows by T3.DA_DATE = @DA_DATE. The
                    // account/partner change reaches only lines whose account equals the source
                    // account. Other lines of the same voucher keep their account but still move
                    // date and number.
                    string query = @"
DECLARE @DA_DATE nchar(8),              -- 날짜
        @DA_DATE_AFTER nchar(8),        -- 날짜 - NEW
        @CD_ACCTIT nvarchar(6),         -- 계정과목
        @CD_ACCTIT_AFTER nvarchar(6),   -- 계정과목 - NEW         
        @CD_TRADE nvarchar(20),         -- 거래처
        @CD_TRADE_AFTER nvarchar(20)    -- 거래처 - NEW     
        , @GU INT                       -- 1:매입, 2:일반
        

    SELECT @DA_DATE  = {0},
        @DA_DATE_AFTER = {1},
        @CD_ACCTIT = {2},
        @CD_ACCTIT_AFTER = {3},
        @CD_TRADE = {4},
        @CD_TRADE_AFTER = {5}
        , @GU = {6}

BEGIN
    
        DECLARE @NO_ACCT_MAX INT
            , @KEY_ACCTIT_AFTER nvarchar(30) -- 계정과목 KEY - NEW 
            , @NM_TRADE_AFTER nvarchar(50) -- 거래처명 - NEW
    
    -- 치환거래처명 가져오기
    SELECT @NM_TRADE_AFTER = NM_TRADE
    FROM FTB_TRADE 
    WHERE CD_TRADE = @CD_TRADE_AFTER
    --------------------------------------------------------------------------------------------------------------
    -- 치환계정과목 KEY 가져오기
    SELECT @KEY_ACCTIT_AFTER = KEY_ACCTIT FROM FTB_ACCTCD 
    WHERE CD_ACCTIT = @CD_ACCTIT_AFTER
    --------------------------------------------------------------------------------------------------------------
    -- 자금없는 NO_ACCT
    SELECT CASE WHEN ISNULL(SQ_ACTTAX1,'') = ''  THEN '일반' ELSE '매입' END AS SQ_ACTTAX1_YN
            , NO_ACCT , SUM( ISNULL(CD_BJOH,0) ) AS SUM_CD_BJOH
    INTO #TEMP_NO_자금
    FROM FTA_ACTTAX2
    WHERE DA_DATE = @DA_DATE                                       
            AND SQ_ACTTAX1_YN = CASE WHEN (@GU = 1) THEN '매입' ELSE '일반' END         
    GROUP BY SQ_ACTTAX1_YN, NO_ACCT
    HAVING SUM_CD_BJOH = 0
    ORDER BY NO_ACCT 
    --------------------------------------------------------------------------------------------------------------
    -- 전표에 거래처 안걸린애들 '' 로 변환 : 덴장 Query 같이 쓸라니 신경쓰이네.
    SELECT A.SQ_ACTTAX1, A.SQ_ACTTAX2, A.NO_ACCT , A.DA_DATE, A.CD_ACCTIT, A.KEY_ACCTIT
            , ISNULL(A.CD_TRADE,'') AS CD_TRADE, A.MN_BUNGAE
            , ISNULL(CD_BJOH,0) AS CD_BJOH  -- 자금여부            
    INTO #TEMP_FTA_ACTTAX2
    FROM FTA_ACTTAX2 AS A
    WHERE A.DA_DATE = @DA_DATE                                       
          --  AND A.CD_ACCTIT = @CD_ACCTIT            
    ORDER BY A.NO_ACCT 
    --------------------------------------------------------------------------------------------------------------
    -- 자금없는 애들 중에 계정과목/거래처 걸러진 NO_ACCT
    SELECT A.SQ_ACTTAX1, A.SQ_ACTTAX2, A.NO_ACCT , A.DA_DATE, A.CD_ACCTIT, A.KEY_ACCTIT, A.CD_TRADE, A.MN_BUNGAE
            , ISNULL(CD_BJOH,0) AS CD_BJOH  -- 자금여부
            , B.SQ_ACTTAX1_YN
    INTO #TEMP_ACT2
    FROM #TEMP_FTA_ACTTAX2 AS A
            INNER JOIN #TEMP_NO_자금 AS B ON A.NO_ACCT = B.NO_ACCT
    WHERE A.DA_DATE = @DA_DATE                                       
            AND A.CD_ACCTIT = @CD_ACCTIT
            AND A.CD_TRADE LIKE CASE WHEN ( @CD_TRADE = '' ) THEN '%'  -- 변환거래처가 없다면 거래처모두
                                                        ELSE @CD_TRADE END
    ORDER BY A.NO_ACCT 
    --------------------------------------------------------------------------------------------------------------
    -- NO_ACCT  현재 MAX() 구하자 : 치환날짜의 마지막`
    SET @NO_ACCT_MAX = NULL

    IF( @GU = 1 ) -- 매입매출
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
    ELSE -- 일반전표
    BEGIN 
        SELECT @NO_ACCT_MAX = ISNULL( MAX(NO_ACCT) ,0)                           
        FROM FTA_ACTTAX2 AS A
        WHERE DA_DATE = @DA_DATE_AFTER
             AND SQ_ACTTAX1 IS NULL
    END    
    --------------------------------------------------------------------------------------------------------------
    -- 걸러진 NO_ACCT 인 전표 모두 가져오자
     SELECT A.SQ_ACTTAX1, A.SQ_ACTTAX2, A.NO_ACCT , A.DA_DATE, A.CD_ACCTIT, A.KEY_ACCTIT, A.CD_TRADE, A.MN_BUNGAE
        , DENSE_RANK() OVER (ORDER BY A.NO_ACCT) + @NO_ACCT_MAX AS NO_ACCT_AFTER -- NO_ACCT = MAX + 1(새로부여) : 같은 전표번호는 묶어서 ++
    INTO #TEMP_NO_TAX2
    FROM #TEMP_FTA_ACTTAX2 AS A
        INNER JOIN #TEMP_ACT2 AS B  ON A.NO_ACCT = B.NO_ACCT
    WHERE A.DA_DATE = @DA_DATE                                       
    ORDER BY A.NO_ACCT       
    -- DEBUG -----------------------------------------------------
    -- SELECT 'MAX ===', @NO_ACCT_MAX
    -- SELECT '자금no애들', *   FROM #TEMP_NO_자금
    -- SELECT 'TEMP_ACT2', * FROM #TEMP_ACT2         
    -- SELECT 'no_tax2', *  FROM #TEMP_NO_TAX2 ORDER BY SQ_ACTTAX1, SQ_ACTTAX2, NO_ACCT
    ------------------------------------------------------------------------------------------------------------------------------------------
    -- 일반전표
    -- 계정과목, 거래처 변경
        UPDATE FTA_ACTTAX2 AS T3 
                INNER JOIN #TEMP_NO_TAX2 AS B ON B.CD_ACCTIT = @CD_ACCTIT        
                                            AND B.CD_TRADE LIKE CASE WHEN ( @CD_TRADE = '' ) THEN '%'  -- 변환거래처가 없다면 거래처모두
                                                                                            ELSE @CD_TRADE END
                                            AND T3.SQ_ACTTAX2 = B.SQ_ACTTAX2 
                                            AND T3.DA_DATE = B.DA_DATE
                                            AND T3.CD_ACCTIT = B.CD_ACCTIT                                    
    
         SET   T3.CD_ACCTIT = CASE WHEN (@CD_ACCTIT_AFTER = '') THEN T3.CD_ACCTIT ELSE @CD_ACCTIT_AFTER END
             , T3.KEY_ACCTIT = CASE WHEN (@CD_ACCTIT_AFTER = '') THEN T3.KEY_ACCTIT ELSE @KEY_ACCTIT_AFTER END -- 계정과목
             , T3.CD_TRADE = CASE WHEN (@CD_TRADE_AFTER = '') THEN T3.CD_TRADE          -- 치환거래처가 없다면 자기거래처를 update
                                                              ELSE @CD_TRADE_AFTER END  -- 치환거래처로 update
             , T3.NM_TRADE = CASE WHEN (@CD_TRADE_AFTER = '') THEN T3.NM_TRADE
                                                              ELSE @NM_TRADE_AFTER END
        WHERE T3.DA_DATE = @DA_DATE 
             AND T3.CD_ACCTIT = @CD_ACCTIT        
    
    -- 날짜변경 ===> NO_ACCT 새로부여해줘야한다. (날짜별 Max)
    UPDATE FTA_ACTTAX2 AS T3
            INNER JOIN #TEMP_NO_TAX2 AS B ON T3.SQ_ACTTAX2 = B.SQ_ACTTAX2 
    SET T3.DA_DATE = @DA_DATE_AFTER, T3.NO_ACCT = NO_ACCT_AFTER
    WHERE T3.DA_DATE = @DA_DATE 
    ------------------------------------------------------------------------------------------------------------------------------------------
    -- 매입매출 선택시에만 실행
    IF( @GU = 1 )
    BEGIN    
        -- 매입매출
        -- 계정과목, 거래처 변경
            UPDATE FTA_ACTTAX1 AS T3 
                    INNER JOIN #TEMP_NO_TAX2 AS B ON T3.SQ_ACTTAX1 = B.SQ_ACTTAX1 
                                                AND T3.DA_DATE = B.DA_DATE    
                                                AND B.CD_TRADE LIKE CASE WHEN ( @CD_TRADE = '' ) THEN '%'  -- 변환거래처가 없다면 거래처모두
                                                                                                ELSE @CD_TRADE END                                            
             SET  T3.CD_TRADE = CASE WHEN (@CD_TRADE_AFTER = '') THEN T3.CD_TRADE          -- 치환거래처가 없다면 자기거래처를 update
                                                                  ELSE @CD_TRADE_AFTER END  -- 치환거래처로 update
                 , T3.NM_TRADE = CASE WHEN (@CD_TRADE_AFTER = '') THEN T3.NM_TRADE
                                                                  ELSE @NM_TRADE_AFTER END
            WHERE T3.DA_DATE = @DA_DATE              
        
        -- 날짜변경 ===> NO_ACCT 새로부여해줘야한다. (날짜별 Max)
        UPDATE FTA_ACTTAX1 AS T3
                INNER JOIN #TEMP_NO_TAX2 AS B ON T3.SQ_ACTTAX1 = B.SQ_ACTTAX1 
        SET T3.DA_DATE = @DA_DATE_AFTER, T3.NO_ACCT = NO_ACCT_AFTER
        WHERE T3.DA_DATE = @DA_DATE 
    END
END

";
                    // The text still holds its placeholders, and they are not wrapped in quotes.
                    // The caller's substitution must therefore supply complete SQL literals,
                    // quotes included for the text values.
                    return query;
                }

                /// <summary>
                /// Returns a batch that yields one column, MASTER_PATH. It holds the directory part
                /// of the current database file path, taken from DB_PROPERTY('File').
                /// </summary>
                public static string FSYS0000_SR_GETMASTERPATH()
                {
                    // The path is reversed so that CHARINDEX finds the last separator. SUBSTRING
                    // keeps everything from that separator on, and a second reverse restores the
                    // order. For example, C:\db\m.db becomes C:\db\, with the trailing separator
                    // kept. If the property gives an empty path, the step is skipped and the value
                    // is returned unchanged.
                    string query = @"

BEGIN
    DECLARE @CHAR_POS INT
    DECLARE @MASTER_PATH VARCHAR(255)
    
    SET @MASTER_PATH = DB_PROPERTY('File')

    IF LENGTH(@MASTER_PATH) > 0 
    BEGIN
        SET @MASTER_PATH = REVERSE(@MASTER_PATH)
        SET @CHAR_POS = CHARINDEX('\\', @MASTER_PATH)
        SET @MASTER_PATH = SUBSTRING(@MASTER_PATH, @CHAR_POS)
        SET @MASTER_PATH = REVERSE(@MASTER_PATH)
    END

    SELECT @MASTER_PATH AS MASTER_PATH
END";
                    // This batch has no placeholders, so its text can run as returned.
                    return query;
                }
            }
        }
    }
}
