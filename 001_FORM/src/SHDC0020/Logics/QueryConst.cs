/*
 * Provides SQL text templates as static methods that return strings with numbered placeholders,
 * which are substituted before execution. There is no shared state, so calls can come in any
 * order. Two methods work on one module's FTS_EAF rows: one writes TY_EAF on the group 0 row and
 * the other reads the rows above group 0. The third builds a batch that picks one of three
 * branches from the company's start date and flags, then upserts settings 137 and 138 and commits
 * or rolls back.
 */
namespace FORM.SHDC0020.Logics
{
    //====================================================================
    // <summary>
    // 중소기업 회계처리기준 Query 클래스
    // </summary>
    //====================================================================
    public class QueryConst
    {
        /// <summary>
        /// {0} is the new TY_EAF value and {1} the module id; only the row with ID_GROUP 0 is
        /// changed.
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
        /// Reads all columns for module {0} where ID_GROUP is greater than 0, which excludes the
        /// group 0 row updated above.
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
        /// Placeholders {0} to {3} give the company code, start date, private flag and YN_LARGECOM
        /// flag, in that order.
        /// </summary>
        public static string CreateDatabaseProcessScripts()
        {
            string strQuery = string.Empty;
            // Each INSERT ... ON EXISTING UPDATE adds the setting row or, when its key already
            // exists, overwrites it. A start date of '20140101' or later with private flag '1'
            // takes the second branch. There, 137 is set to 1 and 138 to 2, and account codes
            // 98100-99099 and 99100-99799 get YN_ACISUSE 1. Every other mix outside the first
            // branch falls to ELSE, which sets 137 to 0 and leaves account codes unchanged.
            strQuery = @"               
        DECLARE @CD_COM      NCHAR(4)   -- 회사코드
              , @DA_ACCBEGIN VARCHAR(8) -- 회계시작년도
              , @YN_PRIVATE  VARCHAR(1) -- 법인개인여부 0 : 법인, 1 : 개인
              , @YN_LARGECOM VARCHAR(1) -- 중소기업여부 0 : 여

        SELECT @CD_COM      = {0} //CORPCODE    FROM USP_FSYS0000_MR_DBINFO()
        SELECT @DA_ACCBEGIN = {1} //DA_ACCBEGIN FROM FTB_COM WHERE CD_COM = @CD_COM
        SELECT @YN_PRIVATE  = {2} //YN_PRIVATE  FROM FTB_COM WHERE CD_COM = @CD_COM
        SELECT @YN_LARGECOM = {3} //YN_LARGECOM FROM FTB_COM WHERE CD_COM = @CD_COM

        -- 회계 시작년도가 2014년 1월 1일 이후 이고, 법인이며, 중소기업 여부가 '여' 인경우
        IF(@DA_ACCBEGIN >= '20140101' AND @YN_PRIVATE = '0' AND @YN_LARGECOM = '0')
        BEGIN
        BEGIN TRAN
            -- 적용 여부 '여'
            INSERT INTO FTA_ENVIRON(CD_ENV,TY_GR,NM_ENV,CD_CHOICE,TY_YN, RMK_CHOOSE,ID_INSERT,IP_INSERT,DT_INSERT) ON EXISTING
            UPDATE VALUES(137,'FA','중소기업 회계기준 적용여부',1,1,'0.부, 1.여',UDF_FSYS0002_SR_GETUSERID(),UDF_FSYS0002_SR_GETUSERIP(),GETDATE())

            -- 작성 선택 '이익잉여금(결손금)처분계산서'
            INSERT INTO FTA_ENVIRON(CD_ENV,TY_GR,NM_ENV,CD_CHOICE,TY_GB, RMK_CHOOSE,ID_INSERT,IP_INSERT,DT_INSERT) ON EXISTING
            UPDATE VALUES(138,'FA','자본변동표, 이익잉여금(결손금)처분계산서 작성 선택',2,1,'0.자본변동표, 1.이익잉여금(결손금)처분계산서, 2.사용안함',UDF_FSYS0002_SR_GETUSERID(),UDF_FSYS0002_SR_GETUSERIP(),GETDATE())

            -- 계정 코드 '사용안함'
            UPDATE FTB_ACCTCD 
            SET YN_ACISUSE = 1
            WHERE (CD_ACCTIT BETWEEN '98100' AND '99099') OR (CD_ACCTIT BETWEEN '99100' AND '99799')
        END
        -- 회계 시작년도가 2014년 1월 1일 이후 이고, 개인인 경우
        ELSE IF(@DA_ACCBEGIN >= '20140101' AND @YN_PRIVATE = '1')
        BEGIN
        BEGIN TRAN
            -- 적용 여부 '여'
            INSERT INTO FTA_ENVIRON(CD_ENV,TY_GR,NM_ENV,CD_CHOICE,TY_YN, RMK_CHOOSE,ID_INSERT,IP_INSERT,DT_INSERT) ON EXISTING
            UPDATE VALUES(137,'FA','중소기업 회계기준 적용여부',1,1,'0.부, 1.여',UDF_FSYS0002_SR_GETUSERID(),UDF_FSYS0002_SR_GETUSERIP(),GETDATE())

            -- 작성 선택 '사용안함'
            INSERT INTO FTA_ENVIRON(CD_ENV,TY_GR,NM_ENV,CD_CHOICE,TY_GB, RMK_CHOOSE,ID_INSERT,IP_INSERT,DT_INSERT) ON EXISTING
            UPDATE VALUES(138,'FA','자본변동표, 이익잉여금(결손금)처분계산서 작성 선택',2,2,'0.자본변동표, 1.이익잉여금(결손금)처분계산서, 2.사용안함',UDF_FSYS0002_SR_GETUSERID(),UDF_FSYS0002_SR_GETUSERIP(),GETDATE())

            -- 계정 코드 '사용안함'
            UPDATE FTB_ACCTCD 
            SET YN_ACISUSE = 1
            WHERE (CD_ACCTIT BETWEEN '98100' AND '99099') OR (CD_ACCTIT BETWEEN '99100' AND '99799')
        END
        ELSE
        BEGIN
        BEGIN TRAN
            -- 적용 여부 '부'
            INSERT INTO FTA_ENVIRON(CD_ENV,TY_GR,NM_ENV,CD_CHOICE,TY_YN, RMK_CHOOSE,ID_INSERT,IP_INSERT,DT_INSERT) ON EXISTING
            UPDATE VALUES(137,'FA','중소기업 회계기준 적용여부',1,0,'0.부, 1.여',UDF_FSYS0002_SR_GETUSERID(),UDF_FSYS0002_SR_GETUSERIP(),GETDATE())

            -- 작성 선택 '사용안함'
            INSERT INTO FTA_ENVIRON(CD_ENV,TY_GR,NM_ENV,CD_CHOICE,TY_GB, RMK_CHOOSE,ID_INSERT,IP_INSERT,DT_INSERT) ON EXISTING
            UPDATE VALUES(138,'FA','자본변동표, 이익잉여금(결손금)처분계산서 작성 선택',2,2,'0.자본변동표, 1.이익잉여금(결손금)처분계산서, 2.사용안함',UDF_FSYS0002_SR_GETUSERID(),UDF_FSYS0002_SR_GETUSERIP(),GETDATE())
        END

        IF @@ERROR <> 0 
            ROLLBACK TRAN
        ELSE
            COMMIT TRAN
   ";
            // The commit decision rests on @@ERROR from the last statement of whichever branch
            // ran.
            return strQuery;
        }
    }
}
