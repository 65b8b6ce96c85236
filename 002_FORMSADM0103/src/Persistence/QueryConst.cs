/*
 * Supplies the SQL batch text for copying, renumbering and re-coding a company's data. Each static
 * method returns one verbatim string whose {0}, {1}, ... slots the caller fills with SQL literals,
 * in declaration order, before running it. The batches fall into four groups: period renumbering,
 * company-code copying, listing and probing the per-company DB files of kinds 1, 2 and 3, and
 * moving those files by reading, writing, backing up, stopping and starting databases. The methods
 * share no state. Many batches find a running database by an alias built from a prefix, the kind
 * digit, the company code and an optional work code, so every batch must build those aliases the
 * same way.
 */
namespace FORM.SADM0103.Persistence
{
    // 대상 회사 복사
    class QueryConst
    {
        // 대상 회사 데이터에 대한 기수 변경 전/후 쿼리
        public static string FADM0103_ZU_GISUCHANGE()
        {

            // Sets the period column or columns to @GISU_AFTER in eight tables inside one
            // transaction. None of the UPDATEs has a WHERE clause, so every row in each table is
            // changed whatever @CONFCODE and @GISU_BEFORE hold. @@ERROR is tested straight after
            // each UPDATE because the next statement resets it. On the first failure the tables
            // updated so far are rolled back and the batch returns, so either all eight change or
            // none does. With {0}='0001', {1}=3, {2}=4, every PRD_ACCOUNTS becomes 4. {0} must be
            // a quoted string, because it lands in a varchar(4) SET.
            string zu_gisuquery = @"
        DECLARE
            @CONFCODE varchar(4),
            @GISU_BEFORE integer,
            @GISU_AFTER integer

            SET @CONFCODE = {0}
            SET @GISU_BEFORE = {1}
            SET @GISU_AFTER = {2}

        BEGIN TRAN

            UPDATE FTA_RCVBILL
            SET PRD_ACCOUNTS = @GISU_AFTER

            IF @@ERROR <> 0 
            BEGIN
                ROLLBACK TRAN
                RETURN
            END	

            UPDATE FTA_RCVBILL2
            SET PRD_ACCOUNTS = @GISU_AFTER, PRD_ACCSLIP = @GISU_AFTER, PRD_ACCBILL = @GISU_AFTER

            IF @@ERROR <> 0 
            BEGIN
                ROLLBACK TRAN
                RETURN
            END	

            UPDATE FTA_PRDBILL
            SET PRD_ACCOUNTS = @GISU_AFTER
             
            IF @@ERROR <> 0 
            BEGIN
                ROLLBACK TRAN
                RETURN
            END	

            UPDATE FTA_PRDBILL2
            SET PRD_ACCOUNTS = @GISU_AFTER, PRD_ACCSLIP = @GISU_AFTER, PRD_ACCBILL = @GISU_AFTER

            IF @@ERROR <> 0 
            BEGIN
                ROLLBACK TRAN
                RETURN
            END	

            UPDATE FTA_UNPAYRVF
            SET PRD_ACCOUNTS = @GISU_AFTER
             
            IF @@ERROR <> 0 
            BEGIN
                ROLLBACK TRAN
                RETURN
            END	

            UPDATE FTA_UNPAYRVS
            SET PRD_ACCOUNTS = @GISU_AFTER, PRD_ACCSLIP = @GISU_AFTER, PRD_ACCUNPAY = @GISU_AFTER
             
            IF @@ERROR <> 0 
            BEGIN
                ROLLBACK TRAN
                RETURN
            END	

            UPDATE FTA_LOANMN
            SET PRD_ACCOUNTS = @GISU_AFTER
             
            IF @@ERROR <> 0 
            BEGIN
                ROLLBACK TRAN
                RETURN
            END	

            UPDATE FTA_LOANLOG
            SET PRD_ACCOUNTS = @GISU_AFTER, PRD_ACCSLIP = @GISU_AFTER, PRD_ACCLOAN = @GISU_AFTER
             
            IF @@ERROR <> 0 
            BEGIN
                ROLLBACK TRAN
                RETURN
            END	

        COMMIT TRAN
";

            // The batch comes back unformatted. All three slots must be filled even though only
            // {2} reaches an UPDATE, because the SET lines need a literal to parse.
            return zu_gisuquery;
        }


        // 대상 회사 데이터에 대한 기수 변경 전/후 쿼리(부가세 신고서)
        public static string FADM0103_ZCU_GISUCHANGE()
        {
            // Copies the VAT report rows of one company and period to a new period. It does not
            // move them. Rows of FTAM_VATDATA matching @CONFCODE and @GISU_BEFORE are first
            // snapshotted into the temporary table #MAINDATA. They are then inserted again with
            // PRD_ACCOUNT replaced by @GISU_AFTER, and every other column, including the insert
            // and modify audit fields, is copied unchanged. The EXISTS test skips the INSERT when
            // no row matched. For example, company '0001' with periods 3 and 4 leaves the period-3
            // rows in place and adds identical rows under period 4.
            string zcu_query = @"
DECLARE
    @CONFCODE varchar(4),
    @GISU_BEFORE integer,
    @GISU_AFTER integer

    SET @CONFCODE = {0}
    SET @GISU_BEFORE = {1}
    SET @GISU_AFTER = {2}

SELECT @CONFCODE, @GISU_BEFORE, @GISU_AFTER
INTO @CONFCODE, @GISU_BEFORE, @GISU_AFTER

begin
    
//---- 부가세신고 테이블을 갱신해준다.
    SELECT 
        CD_COM, CD_FORM, TY_USE, DM_FNDEND, NO_COUNT, TY_RPT, PRD_ACCOUNT, DM_FNDBEGIN
        , TY_MONTH, TY_UNITED, PRD_VAT, MN_CLOSE, STR_CLOSE, NM_LINECOLOR, ID_INSERT, IP_INSERT
        , DT_INSERT, ID_MODIFY, IP_MODIFY, DT_MODIFY INTO #MAINDATA
    FROM FTAM_VATDATA
    WHERE CD_COM = @CONFCODE AND PRD_ACCOUNT = @GISU_BEFORE

IF( EXISTS(SELECT 1 FROM #MAINDATA) )
BEGIN
    INSERT FTAM_VATDATA
    ( CD_COM, CD_FORM, TY_USE, DM_FNDEND, NO_COUNT, TY_RPT, PRD_ACCOUNT, DM_FNDBEGIN
        , TY_MONTH, TY_UNITED, PRD_VAT, MN_CLOSE, STR_CLOSE, NM_LINECOLOR, ID_INSERT, IP_INSERT
        , DT_INSERT, ID_MODIFY, IP_MODIFY, DT_MODIFY )
    SELECT 
        CD_COM, CD_FORM, TY_USE, DM_FNDEND, NO_COUNT, TY_RPT, @GISU_AFTER, DM_FNDBEGIN
        , TY_MONTH, TY_UNITED, PRD_VAT, MN_CLOSE, STR_CLOSE, NM_LINECOLOR, ID_INSERT, IP_INSERT
        , DT_INSERT, ID_MODIFY, IP_MODIFY, DT_MODIFY 
    FROM #MAINDATA
END   
    
    

end";

            // Like the other templates, this text is returned as is. The caller supplies the
            // company code quoted and both periods as plain integers.
            return zcu_query;
        }
        // 대상 회사 데이터에 대한 타 기수 DB 리스트 읽기 쿼리(회계 기수)
        public static string FADM0103_MR_YEARLIST()
        {
            // Lists the year folders of one company from FTS_DIRECTORY, matching entries shaped
            // '<code>\<folder>\FUZZY3.DB'. LEFT(...,5) compares the company code plus a backslash,
            // so only 4-character codes can match. The nested RIGHT/LEFT strips that 5-character
            // prefix and the 10-character '\FUZZY3.DB' suffix. For '0001\2010\FUZZY3.DB' (19
            // chars), RIGHT(...,14) gives '2010\FUZZY3.DB' and LEFT(...,4) gives '2010'. The
            // length test drops '0001\FUZZY3.DB', which sits directly under the company folder.
            // ISNUMERIC then removes names such as TEMP. Sorting by length before text puts '999'
            // ahead of '2010'.
            string s_query = @"
DECLARE
    @CORPCODE DOM_COMCD

    SET @CORPCODE = {0}

SELECT @CORPCODE
INTO @CORPCODE


/*******************************************************************
	프로시져: DBA.USP_FADM0103_MR_YEARLIST
	기      능: 회사코드 디렉토리 아래의 연도 디렉토리 목록 읽어오기
	작성일자: 2007-10-29
	작 성 자: 홍길동

*******************************************************************/

BEGIN
    DECLARE @DIR VARCHAR(10)

    SET @DIR = @CORPCODE + '\\'

	SELECT FILENAME FROM (
	    SELECT LEFT( RIGHT(FILE_NAME, LENGTH(FILE_NAME) - 5), LENGTH(RIGHT(FILE_NAME, LENGTH(FILE_NAME) - 5)) - 10) AS FILENAME FROM FTS_DIRECTORY 
        WHERE LEFT(FILE_NAME, 5) = @DIR AND RIGHT(FILE_NAME, 10) = '\\FUZZY3.DB' AND LENGTH(FILE_NAME)-LENGTH(@DIR) > 10  ORDER BY LENGTH(FILENAME) ASC, FILENAME ASC) AS T
    WHERE  ISNUMERIC(T.FILENAME) = 1
END";

            // The single placeholder {0} is the company code. It must be quoted because it feeds a
            // domain-typed string variable.
            return s_query;

        }
        // 대상 회사 데이터에 대한 기수 또는 작업년도 DB 읽기 쿼리
        public static string FSYS0006_SR_READDBFILE_GISU()
        {
            // Takes no placeholders and works on the database the connection is attached to. It
            // creates a TEMPDB folder under the master path; STRING adds no separator, so the
            // master path must end with a backslash. It then backs the current database up into
            // that folder and truncates the live transaction log, which changes the source
            // database as well. Next it reads FUZZY2.DB and FUZZY2.LOG from the folder as binary,
            // so the backed-up files must carry those names. Only after both reads does it delete
            // the files. The result is one row with DB_CONTENTS and LOG_CONTENTS.
            string s_query = @"



/*******************************************************************
	프로시져: DBA.USP_FSYS0006_SR_READDBFILE
	기      능: 회사코드와 기수 값을 받아서 DB파일을 임시 디렉토리에 백업/복원한 후 DB/LOG 파일을 읽어서 돌려준 후 파일을 삭제한다.
	작성일자: 2007-10-30
	작 성 자: 홍길동

*******************************************************************/

BEGIN
	DECLARE @MASTER_PATH VARCHAR(255)
    DECLARE @TEMP_PATH VARCHAR(255)
    DECLARE @DAY_NAME VARCHAR(20)
    DECLARE @BACKUP_NAME VARCHAR(255)
    DECLARE @TARGET_NAME VARCHAR(255)

    DECLARE @DB_FILE LONG BINARY
    DECLARE @LOG_FILE LONG BINARY

    DECLARE @DB_PATH LONG VARCHAR
    DECLARE @LOG_PATH LONG VARCHAR

    -- 복사할 경로를 생성한다(이미 있어도 오류를 체크하지 않는다)
    SELECT @MASTER_PATH = MASTER_PATH FROM USP_FSYS0000_SR_GETMASTERPATH()
    SET @TEMP_PATH = STRING(@MASTER_PATH, 'TEMPDB')

    EXECUTE DBO.XP_CMDSHELL 'MD ' + @TEMP_PATH, 'NO_OUTPUT'
    -- 경로 생성 종료

    -- 복사할 경로에 현재 DB를 백업해 둔다
    SET @DAY_NAME = DATEFORMAT(GETDATE(), 'YYYYMMDDHHNNSS')
    SET @BACKUP_NAME = STRING(@TEMP_PATH, '\\', @DAY_NAME, '.BAK')
    
    BACKUP DATABASE DIRECTORY @TEMP_PATH TRANSACTION LOG TRUNCATE 
    /*
    BACKUP DATABASE TO @BACKUP_NAME
    -- 백업 종료

    -- 백업이 완료되면 백업된 파일을 같은 경로에 복원하고 백업파일을 삭제한다
    SET @TARGET_NAME = STRING(@TEMP_PATH, '\\FUZZY2.DB')
    RESTORE DATABASE @TARGET_NAME FROM @BACKUP_NAME
    */

    SET @LOG_PATH = STRING(@TEMP_PATH, '\\FUZZY2.LOG')
    SET @DB_PATH = STRING(@TEMP_PATH, '\\FUZZY2.DB')

    SET @DB_FILE = DBO.XP_READ_FILE(@DB_PATH)
    SET @LOG_FILE = DBO.XP_READ_FILE(@LOG_PATH)

    EXECUTE DBO.XP_CMDSHELL 'DEL /Q ' + @BACKUP_NAME, 'NO_OUTPUT'
    EXECUTE DBO.XP_CMDSHELL 'DEL /Q ' + @BACKUP_NAME + '.*', 'NO_OUTPUT'
    EXECUTE DBO.XP_CMDSHELL 'DEL /Q ' + @TEMP_PATH + '\\FUZZY2.*', 'NO_OUTPUT'

    SELECT @DB_FILE AS DB_CONTENTS, @LOG_FILE AS LOG_CONTENTS
    
    -- 복원 및 삭제 종료
END";

            // The TEMPDB folder name is shared with FSYS0006_SR_READDBFILE_YEAR, which reads and
            // deletes FUZZY3.* there instead of FUZZY2.*.
            return s_query;
        }

        /// <summary>
        /// The DB_EXIST value this batch yields is what DB_ISEXIST and FSYS0006_SC_DBSTART test
        /// through USP_FSYS0000_SR_CHECKDBEXIST: they read 0 as absent and any other value as
        /// present.
        /// </summary>
        public static string FSYS0000_SR_CHECKDBEXIST()
        {
            // Builds the expected file path from the DBPath entry in FTS_REPOSITORY. The work code
            // is turned into an empty string when NULL, and the work folder is added only when it
            // is non-empty. With DBPath 'D:\Data', company '0001', work '5' and kind 2 the path is
            // 'D:\Data\0001\5\FUZZY2.DB'; with no work code it is 'D:\Data\0001\FUZZY2.DB'. The
            // check itself is an external utility under the AppPath entry, run through xp_cmdshell
            // with the -EXIST switch. Its exit code becomes DB_EXIST.
            string query = @"
DECLARE
    @CORPCODE varchar(10),
    @WORKCODE varchar(10),
    @DBGUBUN integer

    SET @CORPCODE = {0}
    SET @WORKCODE = {1}
    SET @DBGUBUN = {2}

SELECT @CORPCODE, @WORKCODE, @DBGUBUN
INTO @CORPCODE, @WORKCODE, @DBGUBUN

BEGIN
	DECLARE @DB_PATH LONG VARCHAR, @CMD LONG VARCHAR
	DECLARE @DB_EXIST INTEGER
    
	SET @DB_EXIST = 0

    SELECT @CMD = NM_VALUE FROM FTS_REPOSITORY WHERE NM_PATH = 'Melralia/Digital/Install/iPlus' AND NM_KEY = 'AppPath'
    SELECT @DB_PATH = NM_VALUE FROM FTS_REPOSITORY WHERE NM_PATH = 'Melralia/Digital/Install/iPlus' AND NM_KEY = 'DBPath'

	SET @WORKCODE = ISNULL(@WORKCODE, '')
	SET @DB_PATH = STRING(@DB_PATH, '\\', @CORPCODE, '\\')

	IF @WORKCODE <> ''
		SET @DB_PATH = STRING(@DB_PATH, @WORKCODE, '\\')

	SET @DB_PATH = STRING('', @DB_PATH, 'FUZZY', STRING(@DBGUBUN), '.DB')
	--SET @DB_PATH = REPLACE(STRING(@DB_PATH, 'FUZZY', STRING(@DBGUBUN), '.DB'), ' ', '{@SPACE}')

    EXECUTE @DB_EXIST =  dbo.xp_cmdshell STRING('', @CMD,'\\Util\\FuzzyDBUtils.exe -EXIST ', @DB_PATH, ''), 'NO_OUTPUT'

	SELECT DB_EXIST = @DB_EXIST
END";
            // {0} and {1} are strings and must be quoted or NULL. {2} is the integer kind digit.
            return query;
        }

        // 대상 회사 데이터에 대한 대상 기수 또는 작업년도 DB 임시 DB 삭제
        public static string FADM0103_ZD_DELETETEMPDB()
        {
            // Removes the TEMP copy of a company's DB. The alias is the prefix, the kind digit,
            // '_', the company code and '_TEMP'; company '0001' with kind 2 gives
            // Fuzzy2_0001_TEMP. If that alias is running it is stopped first, so no server holds
            // the files when they are deleted. The IF has no BEGIN, so only the EXECUTE depends on
            // it. Next every file in <master><code>\TEMP is deleted and the folder is removed; rd
            // without /S removes only an empty folder, which is why the del must come first. The
            // master path must end with a backslash.
            string s_query = @"
DECLARE
    @CORPCODE varchar(10),
    @DBGUBUN integer

    SET @CORPCODE = {0}
    SET @DBGUBUN = {1}

SELECT @CORPCODE, @DBGUBUN
INTO @CORPCODE, @DBGUBUN


/*******************************************************************
	프로시져: DBA.USP_FADM0103_ZD_DELETETEMPDB
	기      능: 임시로 만들었던 DB 파일을 삭제한다
	작성일자: 2007-11-01
	작 성 자: 홍길동

*******************************************************************/

BEGIN
	DECLARE @TEMP_PATH LONG VARCHAR
    DECLARE @DBN VARCHAR(20)

    DECLARE @QUERY LONG VARCHAR

    SET @DBN = STRING('Fuzzy', STRING(@DBGUBUN), '_', @CORPCODE, '_TEMP')

    SET @QUERY = STRING('STOP DATABASE ', @DBN, ' UNCONDITIONALLY')

    IF EXISTS(SELECT 1 FROM dbo.sa_db_info() WHERE Alias = @DBN)
        EXECUTE(@QUERY)
        --EXECUTE('STOP DATABASE ''' + @DBN + ''' UNCONDITIONALLY')

    SELECT @TEMP_PATH = MASTER_PATH FROM USP_FSYS0000_SR_GETMASTERPATH()

    SET @TEMP_PATH = STRING(@TEMP_PATH, @CORPCODE, '\\TEMP')
    EXECUTE dbo.xp_cmdshell 'del /Q ' + @TEMP_PATH + '\\*.*', 'no_output'

    EXECUTE dbo.xp_cmdshell 'rd /Q ' + @TEMP_PATH, 'no_output'
END";

            // {0} is the company code and must be quoted. {1} is the kind digit.
            return s_query;

        }

        // 회사코드변환시 기수 데이터 통합작업
        public static string FADM0103_MU_ACTTAX1PROC()
        {
            // Merges the dated tax rows of the company's TEMP DB into the local tables. A remote
            // server for the TEMP DB is made first, then three proxy tables; if a proxy fails, the
            // server is removed and the batch returns. Any date present in FTA_ACTTAX1_TEMP
            // replaces every local row with that date, in all three tables. The FTA_ACTTAX2 delete
            // also keys on the ACTTAX1 temp dates. FTA_ACTBOKSU is cleared first because it finds
            // its rows by joining to FTA_ACTTAX1 before those rows are gone. If the temp DB holds
            // dates 5 and 10, local rows for those two days are replaced and all other days stay.
            string query = @"
DECLARE
    @CORPCODE varchar(10)

    SET @CORPCODE = {0}

SELECT @CORPCODE
INTO @CORPCODE


/*******************************************************************
	프로시져: DBA.USP_FADM0103_MU_ACTTAX1PROC
	기      능: 회사코드변환시 기수 데이터 통합작업
	작성일자: 2007-10-31
	작 성 자: 홍길동

*******************************************************************/

BEGIN
    DECLARE @SRV_NAME VARCHAR(255)
    DECLARE @RTN BIT
    DECLARE @SQ_IDENTITY1 DOM_LNSQM

    DECLARE @SQ_ACTTAX1_1 DOM_LNSQM,
        @DA_DATE_1 DOM_DATEYMD,
        @NO_ACCT_1 DOM_LNSQM,
        @CD_TRADE_1 DOM_TRDCD,
        @NM_TRADE_1 DOM_TRADE,
        @CD_TRSU_1 DOM_TRDCD,
        @NO_BISOCIAL_1 NVARCHAR(100),
        @TY_BIZ_1 DOM_SMCLS,
        @TY_MTH_1 DOM_SMCLS,
        @TY_MTH2_1 DOM_SMCLS,
        @TY_BUNGAE_1 DOM_SMCLS,
        @CD_NOTDEDCT_1 DOM_SMCLS,
        @CD_CTRADE_1 DOM_TRDCD,
        @MN_SERVE_1 DOM_MNAM,
        @TY_CARDSAIL_1 DOM_SMCLS,
        @MN_CARDSAIL_1 DOM_MNAM,
        @MN_CARDVAT_1 DOM_MNAM,
        @NO_CASH_1 nvarchar(10),
        @NO_EXTERD_1 DOM_SMCLS,
        @DA_SINGO_1 DOM_DATEYM,
        @CD_DEPTEMP_1 DOM_EMPCD2,
        @CD_JEPUM_1 DOM_GOODSCD,
        @CD_FIELD_1 DOM_FIELDCD,
        @CD_PJT_1 DOM_PJTCD,
        @NM_MEMOSUB_1 nvarchar(40),
        @NM_MEMO_1 nvarchar(160),
        @YN_USE_1 DOM_YN,
        @TY_COPY_1 DOM_SMCLS,
        @NM_LINECOLOR_1 DOM_SMCLS,
        @NM_BIGO_1 nvarchar(40),
        @NO_EXTNO_1 DOM_LNSQM,
        @NM_GOOD_1 nvarchar(40),
        @QT_QTY_1 numeric(16,6),
        @UNIT_1 numeric(16,6),
        @MN_MNAM_1 DOM_MNAM,
        @MN_VAT_1 DOM_MNAM,
        @MN_CASH_1 DOM_MNAM,
        @MN_CHECK_1 DOM_MNAM,
        @MN_BILL_1 DOM_MNAM,
        @MN_CREDIT_1 DOM_MNAM,
        @TY_PLURAL_1 DOM_SMCLS,
        @TY_DEMRECT_1 DOM_SMCLS,
        @TY_CONVERT_1 DOM_SMCLS,
        @ID_INSERT_1 DOM_ID,
        @IP_INSERT_1 DOM_IP,
        @DT_INSERT_1 datetime,
        @ID_MODIFY_1 DOM_ID,
        @IP_MODIFY_1 DOM_IP,
        @DT_MODIFY_1 datetime

    DECLARE @B_SQ_ACTTAX1 DOM_LNSQM,
        @B_SQ_MULTI DOM_LNSQM,
        @B_NM_GOOD nvarchar(40),
        @B_QT_QTY numeric(16,6),
        @B_UNIT numeric(16,6),
        @B_MN_MNAM DOM_MNAM,
        @B_MN_VAT DOM_MNAM,
        @B_NM_BIGO nvarchar(20),
        @B_SQ_ACTGOOD DOM_LNSQM

    DECLARE @SQ_ACTTAX2_2 DOM_LNSQM,
        @DA_DATE_2 DOM_DATEYMD,
        @NO_ACCT_2 DOM_LNSQM,
        @SQ_BUNGAE_2 DOM_LNSQM,
        @SQ_ACTTAX1_2 DOM_LNSQM,
        @TY_GUBN_2 DOM_SMCLS,
        @CD_TRADE_2 DOM_TRDCD,
        @NM_TRADE_2 DOM_TRADE,
        @CD_TRSU_2 DOM_TRDCD,
        @CD_ACCTIT_2 DOM_ACCTITCD,
        @KEY_ACCTIT_2 DOM_ACCTSN,
        @MN_BUNGAE_2 DOM_MNAM,
        @CD_REMARK_2 DOM_RMKCD,
        @NM_REMARK_2 DOM_REMARK,
        @CD_DEPTEMP_2 DOM_EMPCD2,
        @CD_FINANCE_2 DOM_FINCD,
        @CD_FIELD_2 DOM_FIELDCD,
        @CD_BJOH_2 nchar(2),
        @CD_PJT_2 DOM_PJTCD,
        @NM_MEMOT_2 nvarchar(40),
        @NM_MEMO_2 nvarchar(160),
        @YN_USE_2 DOM_YN,
        @TY_COPY_2 DOM_SMCLS,
        @NM_LINECOLOR_2 DOM_SMCLS,
        @CD_JEPUM_2 DOM_GOODSCD,
        @NO_EXTER2_2 DOM_SMCLS,
        @NO_EXTNO2_2 DOM_LNSQM,
        @TY_BUNGAE_2 DOM_SMCLS,
        @YN_CARD_2 DOM_YN,
        @YN_AUTO_2 DOM_SMCLS,
        @TY_CONVERT_2 DOM_SMCLS,
        @ID_INSERT_2 DOM_ID,
        @IP_INSERT_2 DOM_IP,
        @DT_INSERT_2 datetime,
        @ID_MODIFY_2 DOM_ID,
        @IP_MODIFY_2 DOM_IP,
        @DT_MODIFY_2 datetime

    SET @SRV_NAME = UDF_FSYS0003_SC_MAKEREMOTESERVER(@CORPCODE, 'TEMP', 2)
    IF @SRV_NAME IS NULL
        RETURN

    SET @RTN = UDF_FSYS0003_SC_MAKEPROXYTABLE(@SRV_NAME, 'FTA_ACTTAX1', 'FTA_ACTTAX1_TEMP')
    IF @RTN <> 0
    BEGIN
        EXECUTE USP_FSYS0005_ZD_REMOVEPROXY @SRV_NAME
        RETURN
    END

    SET @RTN = UDF_FSYS0003_SC_MAKEPROXYTABLE(@SRV_NAME, 'FTA_ACTBOKSU', 'FTA_ACTBOKSU_TEMP')
    IF @RTN <> 0
    BEGIN
        EXECUTE USP_FSYS0005_ZD_REMOVEPROXY @SRV_NAME
        RETURN
    END

    SET @RTN = UDF_FSYS0003_SC_MAKEPROXYTABLE(@SRV_NAME, 'FTA_ACTTAX2', 'FTA_ACTTAX2_TEMP')
    IF @RTN <> 0
    BEGIN
        EXECUTE USP_FSYS0005_ZD_REMOVEPROXY @SRV_NAME
        RETURN
    END

    --SELECT FTA_ACTTAX1.SQ_ACTTAX1 AS SQ_ACTTAX INTO #IMSI_ACTBOKSU_TEMP FROM FTA_ACTTAX1 INNER JOIN FTA_ACTTAX1_TEMP ON FTA_ACTTAX1.DA_DATE = FTA_ACTTAX1_TEMP.DA_DATE
    DELETE FROM FTA_ACTBOKSU WHERE FTA_ACTBOKSU.SQ_ACTTAX1 IN (SELECT FTA_ACTTAX1.SQ_ACTTAX1 AS SQ_ACTTAX FROM FTA_ACTTAX1 INNER JOIN FTA_ACTTAX1_TEMP ON FTA_ACTTAX1.DA_DATE = FTA_ACTTAX1_TEMP.DA_DATE)

    SELECT DA_DATE INTO #IMSI_ACTTAX1_TEMP FROM FTA_ACTTAX1_TEMP
    DELETE FROM FTA_ACTTAX1 WHERE FTA_ACTTAX1.DA_DATE IN (SELECT DA_DATE FROM #IMSI_ACTTAX1_TEMP)

    SELECT DA_DATE INTO #IMSI_ACTTAX2_TEMP FROM FTA_ACTTAX1_TEMP
    DELETE FROM FTA_ACTTAX2 WHERE FTA_ACTTAX2.DA_DATE IN (SELECT DA_DATE FROM #IMSI_ACTTAX2_TEMP)

    SELECT * INTO #IMSI_ACTTAX1 FROM FTA_ACTTAX1_TEMP

    DECLARE CURSOR_ACTTAX1 CURSOR FOR 
    SELECT 
        SQ_ACTTAX1,
        DA_DATE,
        NO_ACCT,
        CD_TRADE,
        NM_TRADE,
        CD_TRSU,
        NO_BISOCIAL,
        TY_BIZ,
        TY_MTH,
        TY_MTH2,
        TY_BUNGAE,
        CD_NOTDEDCT,
        CD_CTRADE,
        MN_SERVE,
        TY_CARDSAIL,
        MN_CARDSAIL,
        MN_CARDVAT,
        NO_CASH,
        NO_EXTERD,
        DA_SINGO,
        CD_DEPTEMP,
        CD_JEPUM,
        CD_FIELD,
        CD_PJT,
        NM_MEMOSUB,
        NM_MEMO,
        YN_USE,
        TY_COPY,
        NM_LINECOLOR,
        NM_BIGO,
        NO_EXTNO,
        NM_GOOD,
        QT_QTY,
        UNIT,
        MN_MNAM,
        MN_VAT,
        MN_CASH,
        MN_CHECK,
        MN_BILL,
        MN_CREDIT,
        TY_PLURAL,
        TY_DEMRECT,
        TY_CONVERT,
        ID_INSERT,
        IP_INSERT,
        DT_INSERT,
        ID_MODIFY,
        IP_MODIFY,
        DT_MODIFY
    FROM #IMSI_ACTTAX1
    
    OPEN CURSOR_ACTTAX1
    FETCH NEXT CURSOR_ACTTAX1 INTO 
        @SQ_ACTTAX1_1,
        @DA_DATE_1,
        @NO_ACCT_1,
        @CD_TRADE_1,
        @NM_TRADE_1,
        @CD_TRSU_1,
        @NO_BISOCIAL_1,
        @TY_BIZ_1,
        @TY_MTH_1,
        @TY_MTH2_1,
        @TY_BUNGAE_1,
        @CD_NOTDEDCT_1,
        @CD_CTRADE_1,
        @MN_SERVE_1,
        @TY_CARDSAIL_1,
        @MN_CARDSAIL_1,
        @MN_CARDVAT_1,
        @NO_CASH_1,
        @NO_EXTERD_1,
        @DA_SINGO_1,
        @CD_DEPTEMP_1,
        @CD_JEPUM_1,
        @CD_FIELD_1,
        @CD_PJT_1,
        @NM_MEMOSUB_1,
        @NM_MEMO_1,
        @YN_USE_1,
        @TY_COPY_1,
        @NM_LINECOLOR_1,
        @NM_BIGO_1,
        @NO_EXTNO_1,
        @NM_GOOD_1,
        @QT_QTY_1,
        @UNIT_1,
        @MN_MNAM_1,
        @MN_VAT_1,
        @MN_CASH_1,
        @MN_CHECK_1,
        @MN_BILL_1,
        @MN_CREDIT_1,
        @TY_PLURAL_1,
        @TY_DEMRECT_1,
        @TY_CONVERT_1,
        @ID_INSERT_1,
        @IP_INSERT_1,
        @DT_INSERT_1,
        @ID_MODIFY_1,
        @IP_MODIFY_1,
        @DT_MODIFY_1
    WHILE @@FETCH_STATUS = 0
    BEGIN
        INSERT INTO FTA_ACTTAX1(DA_DATE,NO_ACCT,CD_TRADE,NM_TRADE,CD_TRSU,NO_BISOCIAL,TY_BIZ,TY_MTH,TY_MTH2,TY_BUNGAE,CD_NOTDEDCT,CD_CTRADE,MN_SERVE,TY_CARDSAIL,MN_CARDSAIL,MN_CARDVAT,NO_CASH,NO_EXTERD,DA_SINGO,CD_DEPTEMP,CD_JEPUM,CD_FIELD,CD_PJT,NM_MEMOSUB,NM_MEMO,YN_USE,TY_COPY,NM_LINECOLOR,NM_BIGO,NO_EXTNO,NM_GOOD,QT_QTY,UNIT,MN_MNAM,MN_VAT,MN_CASH,MN_CHECK,MN_BILL,MN_CREDIT,TY_PLURAL,TY_DEMRECT,TY_CONVERT,ID_INSERT,IP_INSERT,DT_INSERT,ID_MODIFY,IP_MODIFY,DT_MODIFY)
            VALUES(@DA_DATE_1,@NO_ACCT_1,@CD_TRADE_1,@NM_TRADE_1,@CD_TRSU_1,@NO_BISOCIAL_1,@TY_BIZ_1,
                @TY_MTH_1,@TY_MTH2_1,@TY_BUNGAE_1,@CD_NOTDEDCT_1,@CD_CTRADE_1,@MN_SERVE_1,@TY_CARDSAIL_1,
                @MN_CARDSAIL_1,@MN_CARDVAT_1,@NO_CASH_1,@NO_EXTERD_1,@DA_SINGO_1,@CD_DEPTEMP_1,@CD_JEPUM_1,
                @CD_FIELD_1,@CD_PJT_1,@NM_MEMOSUB_1,@NM_MEMO_1,@YN_USE_1,@TY_COPY_1,@NM_LINECOLOR_1,@NM_BIGO_1,
                @NO_EXTNO_1,@NM_GOOD_1,@QT_QTY_1,@UNIT_1,@MN_MNAM_1,@MN_VAT_1,@MN_CASH_1,@MN_CHECK_1,@MN_BILL_1,
                @MN_CREDIT_1,@TY_PLURAL_1,@TY_DEMRECT_1,@TY_CONVERT_1,@ID_INSERT_1,@IP_INSERT_1,@DT_INSERT_1,
                @ID_MODIFY_1,@IP_MODIFY_1,@DT_MODIFY_1)

        SELECT @SQ_IDENTITY1 = @@identity

        EXEC USP_FADM0103_MU_ACTBOKSUPROC @SQ_ACTTAX1_1, @SQ_IDENTITY1
        EXEC USP_FADM0103_MU_ACTTAX2PROC @SQ_ACTTAX1_1, @SQ_IDENTITY1

        FETCH NEXT CURSOR_ACTTAX1 INTO 
            @SQ_ACTTAX1_1,
            @DA_DATE_1,
            @NO_ACCT_1,
            @CD_TRADE_1,
            @NM_TRADE_1,
            @CD_TRSU_1,
            @NO_BISOCIAL_1,
            @TY_BIZ_1,
            @TY_MTH_1,
            @TY_MTH2_1,
            @TY_BUNGAE_1,
            @CD_NOTDEDCT_1,
            @CD_CTRADE_1,
            @MN_SERVE_1,
            @TY_CARDSAIL_1,
            @MN_CARDSAIL_1,
            @MN_CARDVAT_1,
            @NO_CASH_1,
            @NO_EXTERD_1,
            @DA_SINGO_1,
            @CD_DEPTEMP_1,
            @CD_JEPUM_1,
            @CD_FIELD_1,
            @CD_PJT_1,
            @NM_MEMOSUB_1,
            @NM_MEMO_1,
            @YN_USE_1,
            @TY_COPY_1,
            @NM_LINECOLOR_1,
            @NM_BIGO_1,
            @NO_EXTNO_1,
            @NM_GOOD_1,
            @QT_QTY_1,
            @UNIT_1,
            @MN_MNAM_1,
            @MN_VAT_1,
            @MN_CASH_1,
            @MN_CHECK_1,
            @MN_BILL_1,
            @MN_CREDIT_1,
            @TY_PLURAL_1,
            @TY_DEMRECT_1,
            @TY_CONVERT_1,
            @ID_INSERT_1,
            @IP_INSERT_1,
            @DT_INSERT_1,
            @ID_MODIFY_1,
            @IP_MODIFY_1,
            @DT_MODIFY_1
    END
    CLOSE CURSOR_ACTTAX1
    

    INSERT INTO FTA_ACTTAX2 WITH AUTO NAME
    SELECT DA_DATE,
        NO_ACCT,
        SQ_BUNGAE,
        SQ_ACTTAX1,
        TY_GUBN,
        CD_TRADE,
        NM_TRADE,
        CD_TRSU,
        CD_ACCTIT,
        KEY_ACCTIT,
        MN_BUNGAE,
        CD_REMARK,
        NM_REMARK,
        CD_DEPTEMP,
        CD_FINANCE,
        CD_FIELD,
        CD_BJOH,
        CD_PJT,
        NM_MEMOT,
        NM_MEMO,
        YN_USE,
        TY_COPY,
        NM_LINECOLOR,
        CD_JEPUM,
        NO_EXTER2,
        NO_EXTNO2,
        TY_BUNGAE,
        YN_CARD,
        YN_AUTO,
        TY_CONVERT,
        ID_INSERT,
        IP_INSERT,
        DT_INSERT,
        ID_MODIFY,
        IP_MODIFY,
        DT_MODIFY
    FROM FTA_ACTTAX2_TEMP WHERE FTA_ACTTAX2_TEMP.SQ_ACTTAX1 IS NULL
    
    EXECUTE USP_FSYS0005_ZD_REMOVEPROXY @SRV_NAME
END";

            // The cursor inserts each temp row without SQ_ACTTAX1, so the local table issues a new
            // key. @@identity captures that key and hands it, together with the old key, to
            // USP_FADM0103_MU_ACTBOKSUPROC and USP_FADM0103_MU_ACTTAX2PROC, one row at a time.
            // Afterwards, FTA_ACTTAX2 temp rows with a NULL SQ_ACTTAX1 are copied by column name
            // (WITH AUTO NAME) without their key. The proxy server is removed at the end.
            return query;
        }

        // 회사코드가 회사정보 테이블에 몇 건 있는지 돌려준다
        public static string FABC0102_MR_EXIST_CDCOM()
        {
            // Counts FTB_COM rows for one company code. The assignment happens inside BEGIN...END,
            // and the trailing SELECT outside it returns the single value. A count of 0 means the
            // code is not registered; since CD_COM is matched exactly, a count above 1 would mean
            // duplicate rows. {0} must be a quoted literal.
            string query = @"
DECLARE
    @CD_COM DOM_COMCD,
    @CNT integer

    SET @CD_COM = {0}

SELECT @CD_COM, @CNT
INTO @CD_COM, @CNT

/*******************************************************************
	프로시져  : USP_FABC0102_MR_EXIST_CDCOM
	기      능:   회사등록의 회사존재여부 Return @CNT > 0 :회사 존재함

	작성일자  : 2007-07-23
	작 성 자  : 김철수

*******************************************************************/
BEGIN
	SELECT @CNT = COUNT(*)  FROM FTB_COM WHERE CD_COM = @CD_COM
END

SELECT    @CNT";

            // The result is one row with one unnamed column, so callers should read it by
            // position.
            return query;
        }

        // 대상 회사 데이터에 대한 타 작업년도 DB 읽기 쿼리
        public static string FSYS0006_SR_READDBFILE_YEAR()
        {
            // Runs the same steps as FSYS0006_SR_READDBFILE_GISU, but reads and deletes FUZZY3.DB
            // and FUZZY3.LOG in the same TEMPDB folder. Like its twin, it backs up whatever
            // database the connection is attached to and truncates that database's live log. The
            // two texts differ only in the file names, so a change to one almost always belongs in
            // the other.
            string s_query = @"



/*******************************************************************
	프로시져: DBA.USP_FSYS0006_SR_READDBFILE
	기      능: 회사코드와 기수 값을 받아서 DB파일을 임시 디렉토리에 백업/복원한 후 DB/LOG 파일을 읽어서 돌려준 후 파일을 삭제한다.
	작성일자: 2007-11-02
	작 성 자: 홍길동

*******************************************************************/

BEGIN
	DECLARE @MASTER_PATH VARCHAR(255)
    DECLARE @TEMP_PATH VARCHAR(255)
    DECLARE @DAY_NAME VARCHAR(20)
    DECLARE @BACKUP_NAME VARCHAR(255)
    DECLARE @TARGET_NAME VARCHAR(255)

    DECLARE @DB_FILE LONG BINARY
    DECLARE @LOG_FILE LONG BINARY

    DECLARE @DB_PATH LONG VARCHAR
    DECLARE @LOG_PATH LONG VARCHAR

    -- 복사할 경로를 생성한다(이미 있어도 오류를 체크하지 않는다)
    SELECT @MASTER_PATH = MASTER_PATH FROM USP_FSYS0000_SR_GETMASTERPATH()
    SET @TEMP_PATH = STRING(@MASTER_PATH, 'TEMPDB')

    EXECUTE DBO.XP_CMDSHELL 'MD ' + @TEMP_PATH, 'NO_OUTPUT'
    -- 경로 생성 종료

    -- 복사할 경로에 현재 DB를 백업해 둔다
    SET @DAY_NAME = DATEFORMAT(GETDATE(), 'YYYYMMDDHHNNSS')
    SET @BACKUP_NAME = STRING(@TEMP_PATH, '\\', @DAY_NAME, '.BAK')
    
    BACKUP DATABASE DIRECTORY @TEMP_PATH TRANSACTION LOG TRUNCATE 

    /*
    BACKUP DATABASE TO @BACKUP_NAME
    -- 백업 종료

    -- 백업이 완료되면 백업된 파일을 같은 경로에 복원하고 백업파일을 삭제한다
    SET @TARGET_NAME = STRING(@TEMP_PATH, '\\FUZZY3.DB')
    RESTORE DATABASE @TARGET_NAME FROM @BACKUP_NAME
    */

    SET @LOG_PATH = STRING(@TEMP_PATH, '\\FUZZY3.LOG')
    SET @DB_PATH = STRING(@TEMP_PATH, '\\FUZZY3.DB')

    SET @DB_FILE = DBO.XP_READ_FILE(@DB_PATH)
    SET @LOG_FILE = DBO.XP_READ_FILE(@LOG_PATH)

    EXECUTE DBO.XP_CMDSHELL 'DEL /Q ' + @BACKUP_NAME, 'NO_OUTPUT'
    EXECUTE DBO.XP_CMDSHELL 'DEL /Q ' + @BACKUP_NAME + '.*', 'NO_OUTPUT'
    EXECUTE DBO.XP_CMDSHELL 'DEL /Q ' + @TEMP_PATH + '\\FUZZY3.*', 'NO_OUTPUT'

    SELECT @DB_FILE AS DB_CONTENTS, @LOG_FILE AS LOG_CONTENTS
    
    -- 복원 및 삭제 종료
END";

            // Takes no placeholders. Passing it through a formatter with no arguments leaves it
            // unchanged, because it holds no braces.
            return s_query;
        }

        /// <summary>
        /// Placeholder {0} is the company code. The batch returns zero rows when the code is not in
        /// FTB_COM.
        /// </summary>
        public static string BC_MR_CORPINFO()
        {
            // Returns every FTB_COM column for the company, plus NM_TAXOFF looked up by
            // KEY_TAXOFFCOM. Because the join is LEFT OUTER, the company row still comes back when
            // no tax office matches, with NM_TAXOFF left NULL. C.* keeps the table's own column
            // order, and NM_TAXOFF is always the last column. FTBCOM_SR_CORPINFO returns the same
            // row without the tax-office name.
            string sQuery = @"
DECLARE
    @CompanyCode DOM_COMCD

    SET @CompanyCode = {0}

SELECT @CompanyCode
INTO @CompanyCode

BEGIN
	SELECT C.*, NM_TAXOFF 
	FROM FTB_COM C LEFT OUTER JOIN FTS_TAXOFFICE T ON C.KEY_TAXOFFCOM = T.KEY_TAXOFFICE
	WHERE C.CD_COM = @CompanyCode
END";

            // The result set keeps the table's column order, so readers that access columns by
            // name are unaffected when FTB_COM gains columns.
            return sQuery;
        }


        // 회사코드 변경전 후의 코드로 FTB_COM 데이터 갱신포함 모든 인자들을 받는다.
        public static string FADM0103_ZU_CORPINFO()
        {
            // Writes one full FTB_COM row from 118 slots, {0} to {117}, in the exact order of the
            // DECLARE list. Each slot must be a SQL literal of the column's type, or NULL. INSERT
            // ... ON EXISTING UPDATE matches on the table's primary key: an existing row is
            // overwritten in every listed column, and otherwise a new row is added. Adding a
            // column means extending, in the same position, the DECLARE list, the next SET index,
            // both SELECT/INTO lists, the column list and the VALUES list. If any of these falls
            // out of step, values shift into the wrong columns.
            string query = @"
DECLARE
    @CD_COM DOM_COMCD,
    @NM_KRCOM DOM_KRCOM,
    @YN_PRIVATE DOM_YN,
    @YN_DISABLED DOM_YN,
    @PRD_ACCOUNTS DOM_ACCPERNO,
    @DA_ACCBEGIN DOM_DATEYMD,
    @DA_ACCEND DOM_DATEYMD,
    @NO_BIZ DOM_BIZNO,
    @NO_CORPOR DOM_CORPNO,
    @TY_ADDTAX DOM_SMCLS,
    @NM_CEO DOM_KRNAME,
    @YN_FORCEO DOM_YN,
    @YN_RESIDENT DOM_YN,
    @NO_CEOSOC NVARCHAR(100),
    @TY_PCEO DOM_SMCLS,
    @ZIP_COM DOM_ZIP,
    @ADD_COM1 DOM_ADDR1,
    @ADD_COM2 DOM_ADDR2,
    @TEL_COM1 DOM_PHONESPL,
    @TEL_COM2 DOM_PHONESPL,
    @TEL_COM3 DOM_PHONESPL,
    @FAX_COM1 DOM_PHONESPL,
    @FAX_COM2 DOM_PHONESPL,
    @FAX_COM3 DOM_PHONESPL,
    @ZIP_CEO DOM_ZIP,
    @ADD_CEO1 DOM_ADDR1,
    @ADD_CEO2 DOM_ADDR2,
    @TEL_CEO1 DOM_PHONESPL,
    @TEL_CEO2 DOM_PHONESPL,
    @TEL_CEO3 DOM_PHONESPL,
    @KEY_TAXOFFCOM DOM_LNSQM,
    @CD_TAXOFFCOM DOM_TAXOFFCD,
    @KEY_TAXOFFCEO DOM_LNSQM,
    @CD_TAXOFFCEO DOM_TAXOFFCD,
    @KEY_LAWCOM DOM_LNSQM,
    @CD_LAWCOM DOM_LAWARECD,
    @KEY_LAWCEO DOM_LNSQM,
    @CD_LAWCEO DOM_LAWARECD,
    @TY_INCOM DOM_SMCLS,
    @KEY_BIZTY DOM_LNSQM,
    @CD_BIZTYP DOM_BIZTYPCD,
    @NM_BIZCOND DOM_BIZCOND,
    @NM_ITEM nvarchar(80),
    @NM_CITAXOFF nvarchar(16),
    @DA_BUILD DOM_DATEYMD,
    @DA_START DOM_DATEYMD,
    @DA_END DOM_DATEYMD,
    @NM_COBK nvarchar(20),
    @NO_BNKACCT DOM_BNKACCNO,
    @YN_JIJUM DOM_YN,
    @CD_BON DOM_COMCD,
    @TY_NABOO DOM_YN,
    @PW_COM nvarchar(100),
    @ID_CPS DOM_ID,
    @TY_BUBIN DOM_SMCLS,
    @YN_LARGECOM DOM_YN,
    @TY_BIFG DOM_SMCLS,
    @NO_MAINSOC NVARCHAR(100),
    @TY_GMAIN DOM_SMCLS,
    @NM_DTEM DOM_KRNAME,
    @CEL_DTEM1 DOM_PHONESPL,
    @CEL_DTEM2 DOM_PHONESPL,
    @CEL_DTEM3 DOM_PHONESPL,
    @EM_DTEM DOM_EMAIL,
    @ZIP_BONCOM DOM_ZIP,
    @KEY_BANK DOM_LNSQM,
    @CD_BANK DOM_BANKCD,
    @ADD_BONCOM1 DOM_ADDR1,
    @ADD_BONCOM2 DOM_ADDR2,
    @CD_JR DOM_SMCLS,
    @YN_JOIN DOM_YN,
    @NM_ENCOM DOM_ENCOM,
    @ADD_ENCOM nvarchar(80),
    @NM_ENCEO DOM_ENNAME,
    @URL_COM nvarchar(80),
    @NO_OK nvarchar(10),
    @DA_BIZBEGIN DOM_DATEMD,
    @DA_BIZEND DOM_DATEMD,
    @TY_REPORT DOM_SMCLS,
    @ADD_RPT01 nvarchar(12),
    @ADD_RPT02 nvarchar(10),
    @ADD_RPT03 nvarchar(14),
    @ADD_RPT04 nvarchar(14),
    @ADD_RPT05 nvarchar(1),
    @ADD_RPT06 nvarchar(6),
    @ADD_RPT07 nvarchar(4),
    @ADD_RPT08 nvarchar(30),
    @ADD_RPT09 nvarchar(6),
    @ADD_RPT10 nvarchar(6),
    @ADD_RPT11 nvarchar(4),
    @ADD_RPT12 nvarchar(4),
    @ZIP_RPT13 DOM_ZIP,
    @YN_SNGUNT DOM_YN,
    @CD_AFFBIZ nvarchar(5),
    @CD_TRUTRADE nvarchar(5),
    @NM_DTEMDEPT DOM_KRNAME,
    @YN_MOCORP DOM_YN,
    @CD_MOCORP DOM_COMCD,
    @CD_COMLINK nvarchar(10),
    @TY_PRODLINK TINYINT,
    @ADD_TAXRPT01 nvarchar(1),
    @ADD_TAXRPT02 nvarchar(6),
    @ADD_TAXRPT03 nvarchar(4),
    @ADD_TAXRPT04 nvarchar(30),
    @ADD_TAXRPT05 nvarchar(6),
    @ADD_TAXRPT06 nvarchar(6),
    @ADD_TAXRPT07 nvarchar(4),
    @ADD_TAXRPT08 nvarchar(4),

    @TY_TAXRPT TINYINT,
    @ADD_TAXRPT09 NVARCHAR(12),
    @ADD_TAXRPT10 NVARCHAR(10),
    @ADD_TAXRPT11 NVARCHAR(14),
    @ADD_TAXRPT12 NVARCHAR(12),
    @ADD_TAXRPT13 NVARCHAR(30),
    @ADD_TAXRPT14 NVARCHAR(1),
    @ADD_TAXRPT15 NVARCHAR(5),
    @ADD_TAXRPT16 NVARCHAR(5),
    @NM_CITAXOFFCEO NVARCHAR(16)

    SET @CD_COM = {0}
    SET @NM_KRCOM = {1}
    SET @YN_PRIVATE = {2}
    SET @YN_DISABLED = {3}
    SET @PRD_ACCOUNTS = {4}
    SET @DA_ACCBEGIN = {5}
    SET @DA_ACCEND = {6}
    SET @NO_BIZ = {7}
    SET @NO_CORPOR = {8}
    SET @TY_ADDTAX = {9}
    SET @NM_CEO = {10}
    SET @YN_FORCEO = {11}
    SET @YN_RESIDENT = {12}
    SET @NO_CEOSOC = {13}
    SET @TY_PCEO = {14}
    SET @ZIP_COM = {15}
    SET @ADD_COM1 = {16}
    SET @ADD_COM2 = {17}
    SET @TEL_COM1 = {18}
    SET @TEL_COM2 = {19}
    SET @TEL_COM3 = {20}
    SET @FAX_COM1 = {21}
    SET @FAX_COM2 = {22}
    SET @FAX_COM3 = {23}
    SET @ZIP_CEO = {24}
    SET @ADD_CEO1 = {25}
    SET @ADD_CEO2 = {26}
    SET @TEL_CEO1 = {27}
    SET @TEL_CEO2 = {28}
    SET @TEL_CEO3 = {29}
    SET @KEY_TAXOFFCOM = {30}
    SET @CD_TAXOFFCOM = {31}
    SET @KEY_TAXOFFCEO = {32}
    SET @CD_TAXOFFCEO = {33}
    SET @KEY_LAWCOM = {34}
    SET @CD_LAWCOM = {35}
    SET @KEY_LAWCEO = {36}
    SET @CD_LAWCEO = {37}
    SET @TY_INCOM = {38}
    SET @KEY_BIZTY = {39}
    SET @CD_BIZTYP = {40}
    SET @NM_BIZCOND = {41}
    SET @NM_ITEM = {42}
    SET @NM_CITAXOFF = {43}
    SET @DA_BUILD = {44}
    SET @DA_START = {45}
    SET @DA_END = {46}
    SET @NM_COBK = {47}
    SET @NO_BNKACCT = {48}
    SET @YN_JIJUM = {49}
    SET @CD_BON = {50}
    SET @TY_NABOO = {51}
    SET @PW_COM = {52}
    SET @ID_CPS = {53}
    SET @TY_BUBIN = {54}
    SET @YN_LARGECOM = {55}
    SET @TY_BIFG = {56}
    SET @NO_MAINSOC = {57}
    SET @TY_GMAIN = {58}
    SET @NM_DTEM = {59}
    SET @CEL_DTEM1 = {60}
    SET @CEL_DTEM2 = {61}
    SET @CEL_DTEM3 = {62}
    SET @EM_DTEM = {63}
    SET @ZIP_BONCOM = {64}
    SET @KEY_BANK = {65}
    SET @CD_BANK = {66}
    SET @ADD_BONCOM1 = {67}
    SET @ADD_BONCOM2 = {68}
    SET @CD_JR = {69}
    SET @YN_JOIN = {70}
    SET @NM_ENCOM = {71}
    SET @ADD_ENCOM = {72}
    SET @NM_ENCEO = {73}
    SET @URL_COM = {74}
    SET @NO_OK = {75}
    SET @DA_BIZBEGIN = {76}
    SET @DA_BIZEND = {77}
    SET @TY_REPORT = {78}
    SET @ADD_RPT01 = {79}
    SET @ADD_RPT02 = {80}
    SET @ADD_RPT03 = {81}
    SET @ADD_RPT04 = {82}
    SET @ADD_RPT05 = {83}
    SET @ADD_RPT06 = {84}
    SET @ADD_RPT07 = {85}
    SET @ADD_RPT08 = {86}
    SET @ADD_RPT09 = {87}
    SET @ADD_RPT10 = {88}
    SET @ADD_RPT11 = {89}
    SET @ADD_RPT12 = {90}
    SET @ZIP_RPT13 = {91}
    SET @YN_SNGUNT = {92}
    SET @CD_AFFBIZ = {93}
    SET @CD_TRUTRADE = {94}

    SET @NM_DTEMDEPT = {95}
    SET @YN_MOCORP = {96}
    SET @CD_MOCORP = {97}
    SET @CD_COMLINK = {98}
    SET @TY_PRODLINK = {99}
    SET @ADD_TAXRPT01 = {100}
    SET @ADD_TAXRPT02 = {101}
    SET @ADD_TAXRPT03 = {102}
    SET @ADD_TAXRPT04 = {103}
    SET @ADD_TAXRPT05 = {104}
    SET @ADD_TAXRPT06 = {105}
    SET @ADD_TAXRPT07 = {106}
    SET @ADD_TAXRPT08 = {107}

    SET @TY_TAXRPT = {108}
    SET @ADD_TAXRPT09 = {109}
    SET @ADD_TAXRPT10 = {110}
    SET @ADD_TAXRPT11 = {111}
    SET @ADD_TAXRPT12 = {112}
    SET @ADD_TAXRPT13 = {113}
    SET @ADD_TAXRPT14 = {114}
    SET @ADD_TAXRPT15 = {115}
    SET @ADD_TAXRPT16 = {116}
    SET @NM_CITAXOFFCEO = {117}

SELECT @CD_COM, @NM_KRCOM, @YN_PRIVATE, @YN_DISABLED, @PRD_ACCOUNTS, @DA_ACCBEGIN, @DA_ACCEND, @NO_BIZ, @NO_CORPOR, @TY_ADDTAX, @NM_CEO, @YN_FORCEO, @YN_RESIDENT, @NO_CEOSOC, @TY_PCEO, @ZIP_COM, @ADD_COM1, @ADD_COM2, @TEL_COM1, @TEL_COM2, @TEL_COM3, @FAX_COM1, @FAX_COM2, @FAX_COM3, @ZIP_CEO, @ADD_CEO1, @ADD_CEO2, @TEL_CEO1, @TEL_CEO2, @TEL_CEO3, @KEY_TAXOFFCOM, @CD_TAXOFFCOM, @KEY_TAXOFFCEO, @CD_TAXOFFCEO, @KEY_LAWCOM, @CD_LAWCOM, @KEY_LAWCEO, @CD_LAWCEO, @TY_INCOM, @KEY_BIZTY, @CD_BIZTYP, @NM_BIZCOND, @NM_ITEM, @NM_CITAXOFF, @DA_BUILD, @DA_START, @DA_END, @NM_COBK, @NO_BNKACCT, @YN_JIJUM, @CD_BON, @TY_NABOO, @PW_COM, @ID_CPS, @TY_BUBIN, @YN_LARGECOM, @TY_BIFG, @NO_MAINSOC, @TY_GMAIN, @NM_DTEM, @CEL_DTEM1, @CEL_DTEM2, @CEL_DTEM3, @EM_DTEM, @ZIP_BONCOM, @KEY_BANK, @CD_BANK, @ADD_BONCOM1, @ADD_BONCOM2, @CD_JR, @YN_JOIN, @NM_ENCOM, @ADD_ENCOM, @NM_ENCEO, @URL_COM, @NO_OK, @DA_BIZBEGIN, @DA_BIZEND, @TY_REPORT, @ADD_RPT01, @ADD_RPT02, @ADD_RPT03, @ADD_RPT04, @ADD_RPT05, @ADD_RPT06, @ADD_RPT07, @ADD_RPT08, @ADD_RPT09, @ADD_RPT10, @ADD_RPT11, @ADD_RPT12, @ZIP_RPT13, @YN_SNGUNT, @CD_AFFBIZ, @CD_TRUTRADE, @NM_DTEMDEPT, @YN_MOCORP, @CD_MOCORP, @CD_COMLINK, @TY_PRODLINK, @ADD_TAXRPT01, @ADD_TAXRPT02, @ADD_TAXRPT03, @ADD_TAXRPT04, @ADD_TAXRPT05, @ADD_TAXRPT06, @ADD_TAXRPT07, @ADD_TAXRPT08, @TY_TAXRPT, @ADD_TAXRPT09, @ADD_TAXRPT10, @ADD_TAXRPT11, @ADD_TAXRPT12, @ADD_TAXRPT13, @ADD_TAXRPT14, @ADD_TAXRPT15, @ADD_TAXRPT16, @NM_CITAXOFFCEO
INTO @CD_COM, @NM_KRCOM, @YN_PRIVATE, @YN_DISABLED, @PRD_ACCOUNTS, @DA_ACCBEGIN, @DA_ACCEND, @NO_BIZ, @NO_CORPOR, @TY_ADDTAX, @NM_CEO, @YN_FORCEO, @YN_RESIDENT, @NO_CEOSOC, @TY_PCEO, @ZIP_COM, @ADD_COM1, @ADD_COM2, @TEL_COM1, @TEL_COM2, @TEL_COM3, @FAX_COM1, @FAX_COM2, @FAX_COM3, @ZIP_CEO, @ADD_CEO1, @ADD_CEO2, @TEL_CEO1, @TEL_CEO2, @TEL_CEO3, @KEY_TAXOFFCOM, @CD_TAXOFFCOM, @KEY_TAXOFFCEO, @CD_TAXOFFCEO, @KEY_LAWCOM, @CD_LAWCOM, @KEY_LAWCEO, @CD_LAWCEO, @TY_INCOM, @KEY_BIZTY, @CD_BIZTYP, @NM_BIZCOND, @NM_ITEM, @NM_CITAXOFF, @DA_BUILD, @DA_START, @DA_END, @NM_COBK, @NO_BNKACCT, @YN_JIJUM, @CD_BON, @TY_NABOO, @PW_COM, @ID_CPS, @TY_BUBIN, @YN_LARGECOM, @TY_BIFG, @NO_MAINSOC, @TY_GMAIN, @NM_DTEM, @CEL_DTEM1, @CEL_DTEM2, @CEL_DTEM3, @EM_DTEM, @ZIP_BONCOM, @KEY_BANK, @CD_BANK, @ADD_BONCOM1, @ADD_BONCOM2, @CD_JR, @YN_JOIN, @NM_ENCOM, @ADD_ENCOM, @NM_ENCEO, @URL_COM, @NO_OK, @DA_BIZBEGIN, @DA_BIZEND, @TY_REPORT, @ADD_RPT01, @ADD_RPT02, @ADD_RPT03, @ADD_RPT04, @ADD_RPT05, @ADD_RPT06, @ADD_RPT07, @ADD_RPT08, @ADD_RPT09, @ADD_RPT10, @ADD_RPT11, @ADD_RPT12, @ZIP_RPT13, @YN_SNGUNT, @CD_AFFBIZ, @CD_TRUTRADE, @NM_DTEMDEPT, @YN_MOCORP, @CD_MOCORP, @CD_COMLINK, @TY_PRODLINK, @ADD_TAXRPT01, @ADD_TAXRPT02, @ADD_TAXRPT03, @ADD_TAXRPT04, @ADD_TAXRPT05, @ADD_TAXRPT06, @ADD_TAXRPT07, @ADD_TAXRPT08, @TY_TAXRPT, @ADD_TAXRPT09, @ADD_TAXRPT10, @ADD_TAXRPT11, @ADD_TAXRPT12, @ADD_TAXRPT13, @ADD_TAXRPT14, @ADD_TAXRPT15, @ADD_TAXRPT16, @NM_CITAXOFFCEO

/*******************************************************************
	프로시져: DBA.USP_FADM0103_ZU_CORPINFO
	기      능: FTB_COM 테이블의 모든 필드값들을 받아서 INSERT 또는 UPDATE한다
	작성일자: 2007-11-02
	작 성 자: 홍길동

*******************************************************************/

BEGIN
    INSERT INTO FTB_COM(CD_COM, NM_KRCOM, YN_PRIVATE, YN_DISABLED, PRD_ACCOUNTS, DA_ACCBEGIN, DA_ACCEND, 
        NO_BIZ, NO_CORPOR, TY_ADDTAX, NM_CEO, YN_FORCEO, YN_RESIDENT, NO_CEOSOC, TY_PCEO, ZIP_COM, ADD_COM1, ADD_COM2,
        TEL_COM1, TEL_COM2, TEL_COM3, FAX_COM1, FAX_COM2, FAX_COM3, ZIP_CEO, ADD_CEO1, ADD_CEO2, TEL_CEO1, TEL_CEO2, TEL_CEO3,
        KEY_TAXOFFCOM, CD_TAXOFFCOM, KEY_TAXOFFCEO, CD_TAXOFFCEO, KEY_LAWCOM, CD_LAWCOM, KEY_LAWCEO, CD_LAWCEO, TY_INCOM,
        KEY_BIZTY, CD_BIZTYP, NM_BIZCOND, NM_ITEM, NM_CITAXOFF, DA_BUILD, DA_START, DA_END, NM_COBK, NO_BNKACCT, YN_JIJUM,
        CD_BON, TY_NABOO, PW_COM, ID_CPS, TY_BUBIN, YN_LARGECOM, TY_BIFG, NO_MAINSOC, TY_GMAIN, NM_DTEM, CEL_DTEM1, CEL_DTEM2,
        CEL_DTEM3, EM_DTEM, ZIP_BONCOM, KEY_BANK, CD_BANK, ADD_BONCOM1, ADD_BONCOM2, CD_JR, YN_JOIN, NM_ENCOM, ADD_ENCOM,
        NM_ENCEO, URL_COM, NO_OK, DA_BIZBEGIN, DA_BIZEND, TY_REPORT
        , ADD_RPT01, ADD_RPT02, ADD_RPT03, ADD_RPT04, ADD_RPT05, ADD_RPT06, ADD_RPT07, ADD_RPT08, ADD_RPT09, ADD_RPT10, ADD_RPT11, ADD_RPT12
        , ZIP_RPT13, YN_SNGUNT, CD_AFFBIZ, CD_TRUTRADE,
        NM_DTEMDEPT, YN_MOCORP, CD_MOCORP, CD_COMLINK, TY_PRODLINK, ADD_TAXRPT01, ADD_TAXRPT02, ADD_TAXRPT03, ADD_TAXRPT04, ADD_TAXRPT05, ADD_TAXRPT06, ADD_TAXRPT07, ADD_TAXRPT08
        ,TY_TAXRPT, ADD_TAXRPT09, ADD_TAXRPT10, ADD_TAXRPT11, ADD_TAXRPT12, ADD_TAXRPT13, ADD_TAXRPT14, ADD_TAXRPT15, ADD_TAXRPT16, NM_CITAXOFFCEO)
    ON EXISTING UPDATE
    VALUES(@CD_COM, @NM_KRCOM, @YN_PRIVATE, @YN_DISABLED, @PRD_ACCOUNTS, @DA_ACCBEGIN, @DA_ACCEND, 
        @NO_BIZ, @NO_CORPOR, @TY_ADDTAX, @NM_CEO, @YN_FORCEO, @YN_RESIDENT, @NO_CEOSOC, @TY_PCEO, @ZIP_COM, @ADD_COM1, @ADD_COM2, 
        @TEL_COM1, @TEL_COM2, @TEL_COM3, @FAX_COM1, @FAX_COM2, @FAX_COM3, @ZIP_CEO, @ADD_CEO1, @ADD_CEO2, @TEL_CEO1, @TEL_CEO2, @TEL_CEO3, 
        @KEY_TAXOFFCOM, @CD_TAXOFFCOM, @KEY_TAXOFFCEO, @CD_TAXOFFCEO, @KEY_LAWCOM, @CD_LAWCOM, @KEY_LAWCEO, @CD_LAWCEO, @TY_INCOM, 
        @KEY_BIZTY, @CD_BIZTYP, @NM_BIZCOND, @NM_ITEM, @NM_CITAXOFF, @DA_BUILD, @DA_START, @DA_END, @NM_COBK, @NO_BNKACCT, @YN_JIJUM, 
        @CD_BON, @TY_NABOO, @PW_COM, @ID_CPS, @TY_BUBIN, @YN_LARGECOM, @TY_BIFG, @NO_MAINSOC, @TY_GMAIN, @NM_DTEM, @CEL_DTEM1, @CEL_DTEM2, 
        @CEL_DTEM3, @EM_DTEM, @ZIP_BONCOM, @KEY_BANK, @CD_BANK, @ADD_BONCOM1, @ADD_BONCOM2, @CD_JR, @YN_JOIN, @NM_ENCOM, @ADD_ENCOM, 
        @NM_ENCEO, @URL_COM, @NO_OK, @DA_BIZBEGIN, @DA_BIZEND, @TY_REPORT
        , @ADD_RPT01, @ADD_RPT02, @ADD_RPT03, @ADD_RPT04, @ADD_RPT05, @ADD_RPT06, @ADD_RPT07, @ADD_RPT08, @ADD_RPT09, @ADD_RPT10, @ADD_RPT11, @ADD_RPT12
        , @ZIP_RPT13, @YN_SNGUNT, @CD_AFFBIZ, @CD_TRUTRADE,
        @NM_DTEMDEPT, @YN_MOCORP, @CD_MOCORP, @CD_COMLINK, @TY_PRODLINK, @ADD_TAXRPT01, @ADD_TAXRPT02, @ADD_TAXRPT03, @ADD_TAXRPT04, @ADD_TAXRPT05, @ADD_TAXRPT06, @ADD_TAXRPT07, @ADD_TAXRPT08
        ,@TY_TAXRPT, @ADD_TAXRPT09, @ADD_TAXRPT10, @ADD_TAXRPT11, @ADD_TAXRPT12, @ADD_TAXRPT13, @ADD_TAXRPT14, @ADD_TAXRPT15, @ADD_TAXRPT16, @NM_CITAXOFFCEO)

    EXECUTE USP_FSYS0000_ZC_INSTALLODBC 'DBA', '', '127.0.0.1', UDF_FSYS0000_SR_GETSERVERPORT(), 'FUZZY-DATA'
END";

            // After the upsert the batch also calls USP_FSYS0000_ZC_INSTALLODBC with the loopback
            // address and the server port. That step runs whether the row was inserted or updated.
            return query;
        }

        // 대상 회사 데이터에 대한 사업용계좌 복사
        public static string FADM0103_ZC_COMTAX()
        {

            // Copies the business-account rows of FTB_COMTAX from company {0} to company {1}. The
            // target's existing rows are deleted first, so the target ends with exactly the
            // source's set. The two codes must differ. With equal codes the delete removes the
            // very rows the INSERT would then read, and the company is left with none.
            string fadm0103_zc_comtax = @"
            DECLARE @P_CO_COM1 DOM_COMCD,
                    @P_CO_COM2 DOM_COMCD

            SELECT  @P_CO_COM1 = {0}, @P_CO_COM2 = {1}

            DELETE FROM FTB_COMTAX
            WHERE  CD_COM = @P_CO_COM2

            INSERT INTO FTB_COMTAX (CD_COM, CD_BANKRDF, KEY_BANK, CD_BANK, NM_COBK, NO_BNKACCT)
            SELECT @P_CO_COM2, CD_BANKRDF, KEY_BANK, CD_BANK, NM_COBK, NO_BNKACCT
            FROM   FTB_COMTAX
            WHERE  CD_COM = @P_CO_COM1

            ";

            // Both slots are company codes and must be quoted literals.
            return fadm0103_zc_comtax;
        }

        /// <summary>
        /// Placeholder {0} is the company code. The batch returns one row for each running kind-2
        /// or kind-3 database of that company.
        /// </summary>
        public static string FADM0103_MR_CONNCOUNT()
        {
            // The LIKE pattern is the prefix, the class [23] (kind 2 or 3), the company code and a
            // trailing %. '_' in LIKE matches any single character, so the pattern leans on the
            // alias layout. Position 6 holds the kind digit and is mapped to GISU or YEAR. The
            // work code starts at 9 + LENGTH(code). For 'Fuzzy2_0001_5' that is position 13,
            // giving '5'. The company's TEMP alias also matches and reports WORKCODE 'TEMP'.
            string s_query = @"
DECLARE
    @CORPCODE DOM_COMCD

    SET @CORPCODE = {0}

SELECT @CORPCODE
INTO @CORPCODE


/*******************************************************************
	프로시져: DBA.USP_FADM0103_MR_CONNCOUNT
	기      능: 주어진 회사코드에 해당하는 기수와 작업년도 DB에 연결된 클라이언트 수를 돌려준다

	작성일자: 2007-11-05
	작 성 자: 홍길동

*******************************************************************/

BEGIN
    DECLARE @COND LONG VARCHAR

    SET @COND = STRING('Fuzzy[23]_', @CORPCODE, '_%')

	SELECT ConnCount, 
        CASE WHEN SUBSTRING(Alias, 6, 1) = '2' THEN 'GISU'
        ELSE 'YEAR'
        END 'DBTYPE',
        SUBSTRING(Alias, 9 + LENGTH(@CORPCODE)) AS 'WORKCODE'
    FROM dbo.sa_db_info() where ALIAS LIKE @COND
END";

            // ConnCount comes straight from sa_db_info, so it counts every connection to that
            // database, whichever client made it.
            return s_query;
        }

        // 해당 회사코드가 있는지 체크하고 회사코드로는 없는 경우 DB 파일이 있는지 체크한다
        // 반환값 - 0 : 회사코드가 존재하지 않고, DB 파일도 존재하지 않는다
        //          1 : 회사코드가 존재한다(DB 파일 유무에 관계없이)
        //          2 : 회사코드는 존재하지 않지만 DB 파일이 존재한다
        public static string FADM0103_SR_EXIST_CDCOM()
        {
            // First counts FTB_COM rows for the code. The file check then sums ISNUMERIC over the
            // folder names of FUZZY2.DB and FUZZY3.DB entries in FTS_DIRECTORY. SUBSTRING from 6
            // with length LENGTH-15 drops the 5-character '<code>\' prefix and the 10-character
            // suffix, so '0001\2010\FUZZY3.DB' yields '2010'. When no entry matches, SUM returns
            // NULL, the test '> 0' is not true, and the ELSE branch sets 0. Any numeric folder
            // holding either file kind gives 2.
            string s_query = @"
DECLARE
    @CORPCODE DOM_COMCD,
    @RESULT integer

    SET @CORPCODE = {0}
    SET @RESULT = NULL

SELECT @CORPCODE, @RESULT
INTO @CORPCODE, @RESULT


/*******************************************************************
	프로시져: DBA.USP_FADM0103_SR_EXIST_CDCOM
	기      능: 주어진 회사코드가 회사정보 테이블에 들어있는지 체크하고, 들어있지 않은 경우 회사코드 하위에 다른 DB파일이 있는지 체크
                @RESULT 값 - 0 : 회사코드가 존재하지 않고, DB 파일도 존재하지 않는다

                            - 1 : 회사코드가 존재한다(DB 파일 유무에 관계없이)
                            - 2 : 회사코드는 존재하지 않지만 DB 파일이 존재한다
	작성일자: 2007-11-05
	작 성 자: 홍길동

*******************************************************************/

BEGIN
    DECLARE @CNT INT
    DECLARE @DIR VARCHAR(10)

	SELECT @CNT = COUNT(1) FROM FTB_COM WHERE CD_COM = @CORPCODE

    IF @CNT > 0
    BEGIN
        SET @RESULT = 1
        SELECT    @RESULT
    END

    -- 회사코드가 존재하지 않는 경우를 체크한다
    SET @DIR = @CORPCODE + '\\'
    SELECT @CNT = SUM(ISNUMERIC(T.FILENAME)) FROM (
	    SELECT SUBSTRING(FILE_NAME, 6, LENGTH(FILE_NAME) - 15) AS FILENAME FROM FTS_DIRECTORY 
        WHERE LEFT(FILE_NAME, 5) = @DIR AND (RIGHT(FILE_NAME, 10) = '\\FUZZY2.DB' OR RIGHT(FILE_NAME, 10) = '\\FUZZY3.DB') ORDER BY LENGTH(FILENAME) ASC, FILENAME ASC) AS T

    IF @CNT > 0
        SET @RESULT = 2
    ELSE
        SET @RESULT = 0
END

SELECT    @RESULT";

            // {0} must be a quoted company code. @RESULT is initialised from the literal NULL set
            // in the SET line and is only assigned by the body.
            return s_query;
        }

        // 주어진 회사코드의 기수(fuzzy2)/작업년도(fuzzy3) DB 목록을 가지고 온다
        public static string FADM0103_MR_DBLIST_ALL()
        {
            // Lists all period and year folders of a company in one result, tagging each row with
            // DBTYPE. It calls procedures named like the bodies of FADM0103_MR_GISULIST and
            // FADM0103_MR_YEARLIST, so both must return the same single column for the UNION to
            // line up. UNION also removes duplicate rows. Because the tag differs, a period folder
            // '5' and a year folder '5' both survive.
            string s_query = @"
DECLARE
    @CORPCODE DOM_COMCD

    SET @CORPCODE = {0}

SELECT @CORPCODE
INTO @CORPCODE


/*******************************************************************
	프로시져: DBA.USP_FADM0103_MR_DBLIST_ALL
	기      능: 회사코드 아래의 모든 기수/연도 DB의 목록을 얻어온다
	작성일자: 2007-11-05
	작 성 자: 홍길동

*******************************************************************/

BEGIN
	SELECT *, 'GISU' AS 'DBTYPE' FROM USP_FADM0103_MR_GISULIST(@CORPCODE)
    UNION
    SELECT *, 'YEAR' AS 'DBTYPE' FROM USP_FADM0103_MR_YEARLIST(@CORPCODE)
END";

            // {0} is the only slot, the quoted company code. It is passed unchanged to both
            // procedures.
            return s_query;
        }

        // 현재 접속해 있는 로컬/원격 서버의 목록을 가지고 온다
        public static string FADM0103_MR_SERVERLIST()
        {
            // Returns the name, IP and port of every row in FTS_SVLIST, without filtering or
            // ordering. The batch takes no placeholders. The rows returned are the only servers
            // listed; the local server is included only if FTS_SVLIST has a row for it.
            string s_query = @"



/*******************************************************************
	프로시져: DBA.USP_FADM0103_MR_SERVERLIST
	기      능: 등록된 서버의 목록을 가져온다

	작성일자: 2007-11-01
	작 성 자: 홍길동

*******************************************************************/

BEGIN
--    SELECT '기본서버' AS NM_SERVER, UDF_FSYS0000_SR_GETSERVERIP() AS IP_SERVER, UDF_FSYS0000_SR_GETSERVERPORT() AS NO_PORT
   -- UNION 
	SELECT NM_SERVER, IP_SERVER, NO_PORT FROM FTS_SVLIST
END";

            // Callers get the rows in whatever order the table returns them, since the query sets
            // no ORDER BY.
            return s_query;
        }

        // 주어진 회사코드의 기수 DB의 목록을 가지고 온다
        public static string FADM0103_MR_GISULIST()
        {
            // Lists the numeric folders of a company that hold FUZZY2.DB. The string slicing, the
            // 4-character company-code rule and the ordering are the same as in
            // FADM0103_MR_YEARLIST, with FUZZY2.DB as the 10-character suffix instead of
            // FUZZY3.DB. For '0001\7\FUZZY2.DB' (16 chars), RIGHT(...,11) is '7\FUZZY2.DB' and
            // LEFT(...,1) is '7'.
            string s_query = @"
DECLARE
    @CORPCODE DOM_COMCD

    SET @CORPCODE = {0}

SELECT @CORPCODE
INTO @CORPCODE


/*******************************************************************
	프로시져: DBA.USP_FADM0103_MR_GISULIST
	기      능: 회사코드 디렉토리 아래의 기수 디렉토리 목록 읽어오기
	작성일자: 2007-10-29
	작 성 자: 홍길동

*******************************************************************/

BEGIN
    DECLARE @DIR VARCHAR(10)

    SET @DIR = @CORPCODE + '\\'

	SELECT FILENAME FROM (
	    SELECT LEFT( RIGHT(FILE_NAME, LENGTH(FILE_NAME) - 5), LENGTH(RIGHT(FILE_NAME, LENGTH(FILE_NAME) - 5)) - 10) AS FILENAME FROM FTS_DIRECTORY
        WHERE LEFT(FILE_NAME, 5) = @DIR AND RIGHT(FILE_NAME, 10) = '\\FUZZY2.DB' AND LENGTH(FILE_NAME)-LENGTH(@DIR) > 10  ORDER BY LENGTH(FILENAME) ASC, FILENAME ASC) AS T
    WHERE  ISNUMERIC(T.FILENAME) = 1
END";

            // {0} is the quoted company code. Folders without a FUZZY2.DB file, such as a bare
            // company folder, do not appear in the list.
            return s_query;
        }

        // 현재 서버에서 실행중인 상용DB의 목록, 각 DB의 연결된 클라이언트 수를 가지고 온다
        public static string FADM0103_MR_DBLIST()
        {
            // Classifies every running database by alias. The six-character checks must come
            // before the five-character prefix check; otherwise every alias would fall into
            // MASTER. For 'Fuzzy2_0001_5': SUBSTRING(Alias,8) is '0001_5' and the first '_' is at
            // 5, so CORPCODE is '0001' (length 4) and GISU is '5'. For 'Fuzzy1_0001' CORPCODE is
            // '0001'. The CASE columns have no ELSE, so columns that do not apply come back NULL.
            string s_query = @"



/*******************************************************************
	프로시져: DBA.USP_FADM0103_MR_DBLIST
	기      능: 현재 서버에서 실행중인 DB의 목록과 각 DB의 연결된 클라이언트 수를 돌려준다

	작성일자: 2007-10-29
	작 성 자: 홍길동

*******************************************************************/

BEGIN
    SELECT Number, Alias, ConnCount, 
    CASE WHEN SUBSTRING(Alias, 1, 6) = 'Fuzzy1' THEN 'CORP'
         WHEN SUBSTRING(Alias, 1, 6) = 'Fuzzy2' THEN 'GISU' 
         WHEN SUBSTRING(Alias, 1, 6) = 'Fuzzy3' THEN 'YEAR'
         WHEN SUBSTRING(Alias, 1, 5) = 'Fuzzy' THEN 'MASTER'
    ELSE
         'ETC'
    END 'DBTYPE', 
    CASE WHEN SUBSTRING(Alias, 1, 6) = 'Fuzzy1' THEN SUBSTRING(Alias, 8)
         WHEN SUBSTRING(Alias, 1, 6) IN ('Fuzzy2', 'Fuzzy3') THEN SUBSTRING(Alias, 8, CHARINDEX('_', SUBSTRING(Alias, 8))-1 )
    END 'CORPCODE', 
    CASE WHEN SUBSTRING(Alias, 1, 6) = 'Fuzzy2' THEN SUBSTRING(SUBSTRING(Alias, 8), CHARINDEX('_', SUBSTRING(Alias, 8))+1)
    END 'GISU', 
    CASE WHEN SUBSTRING(Alias, 1, 6) = 'Fuzzy3' THEN SUBSTRING(SUBSTRING(Alias, 8), CHARINDEX('_', SUBSTRING(Alias, 8))+1)
    END 'YEAR'
	FROM dbo.sa_db_info()
END";

            // Takes no placeholders. The result includes databases outside this naming scheme,
            // tagged ETC, with NULL code columns.
            return s_query;
        }

        // 기수 또는 작업년도 DB에 연결된 클라이언트 수를 가지고 온다
        public static string FADM0103_SR_CONNCOUNT()
        {
            // Looks up one database by its exact alias: the prefix, the kind digit, the company
            // code and the work code, joined by '_'. Company '0001', work '5' and kind 3 give
            // Fuzzy3_0001_5. The work code is always appended after an underscore, so an alias
            // with no work part cannot be matched here. When the database is not running the batch
            // returns no row at all rather than 0, and callers must handle the empty result.
            string s_query = @"
DECLARE
    @CORPCODE DOM_COMCD,
    @WORKCODE varchar(10),
    @DBGUBUN integer

    SET @CORPCODE = {0}
    SET @WORKCODE = {1}
    SET @DBGUBUN = {2}

SELECT @CORPCODE, @WORKCODE, @DBGUBUN
INTO @CORPCODE, @WORKCODE, @DBGUBUN


/*******************************************************************
	프로시져: DBA.USP_FADM0103_SR_CONNCOUNT
	기      능: 기수 또는 작업년도 DB에 연결된 클라이언트 수를 돌려준다

	작성일자: 2007-10-29
	작 성 자: 홍길동

*******************************************************************/

BEGIN
	DECLARE @DBN VARCHAR(30)
    --DECLARE @IP VARCHAR(20)

    SET @DBN = STRING('Fuzzy', STRING(@DBGUBUN), '_', @CORPCODE, '_', @WORKCODE)

    --SELECT TOP 1 @IP = NodeAddr FROM dbo.sa_conn_info() WHERE Number = CONNECTION_PROPERTY('Number') ORDER BY Number ASC

    SELECT ConnCount FROM dbo.sa_db_info() WHERE Alias = @DBN
    --SELECT COUNT(*) AS ConnCount FROM USP_FSYS0001_MR_CONNLIST() WHERE  Alias = @DBN AND CommLink <> 'local' AND NodeAddr <> @IP
END";

            // {0} and {1} must be quoted strings. {2} is the kind digit.
            return s_query;
        }

        // 기수 또는 작업년도 DB의 파일 내용을 가지고 온다
        public static string FADM0103_SR_READDBFILE()
        {
            // Reads a period or year DB file and its log as binary. The path is
            // <master><code>\<work>\Fuzzy<kind> plus '.db' or '.log'; company '0001', work '5' and
            // kind 2 give <master>0001\5\Fuzzy2.db. If sa_db_con lists the alias, the database is
            // stopped unconditionally before the reads, which drops any clients still connected.
            // The database is not restarted afterwards, so the caller must start it again if
            // needed. The result is one row with DB_CONTENTS and LOG_CONTENTS.
            string q = @"
DECLARE
    @CORPCODE DOM_COMCD,
    @WORKCODE varchar(10),
    @DBGUBUN integer

    SET @CORPCODE = {0}
    SET @WORKCODE = {1}
    SET @DBGUBUN = {2}

SELECT @CORPCODE, @WORKCODE, @DBGUBUN
INTO @CORPCODE, @WORKCODE, @DBGUBUN


/*******************************************************************
	프로시져: DBA.USP_FADM0103_SR_READDBFILE
	기      능: DB 파일과 LOG 파일을 읽어주는 프로시저
	작성일자: 2007-10-29
	작 성 자: 홍길동

*******************************************************************/

BEGIN
	DECLARE @DB_FILE LONG BINARY
    DECLARE @LOG_FILE LONG BINARY

    DECLARE @DB_PATH LONG VARCHAR
    DECLARE @LOG_PATH LONG VARCHAR

    DECLARE @DBN VARCHAR(100)

    SET @DBN = STRING('Fuzzy', STRING(@DBGUBUN), '_', @CORPCODE, '_', @WORKCODE)

    SELECT @DB_PATH = MASTER_PATH FROM USP_FSYS0000_SR_GETMASTERPATH()
        
    SET @DB_PATH = STRING(@DB_PATH, STRING(@CORPCODE), '\\', @WORKCODE, '\\Fuzzy', STRING(@DBGUBUN))
    SET @LOG_PATH = STRING(@DB_PATH, '.log')
    SET @DB_PATH = STRING(@DB_PATH, '.db')

    -- DB가 서비스중이라면 강제로 내려버린다

    IF EXISTS(SELECT 1 FROM dbo.sa_db_con() WHERE Alias = @DBN)
        STOP DATABASE @DBN UNCONDITIONALLY

    SET @DB_FILE = dbo.xp_read_file(@DB_PATH)
    SET @LOG_FILE = dbo.xp_read_file(@LOG_PATH)

    SELECT @DB_FILE AS DB_CONTENTS, @LOG_FILE AS LOG_CONTENTS
END";

            // The master path from USP_FSYS0000_SR_GETMASTERPATH must end with a backslash,
            // because STRING appends the company code directly.
            return q;
        }

        // 기수 또는 작업년도 DB의 파일을 작성해준다
        public static string FADM0103_SC_WRITEDBFILE()
        {
            // Writes binary slots {3} and {4} over a company's DB and log files. Slot {5}, when 1,
            // first keeps the old files in <master><code>\TEMP, and NULL counts as 0. Both the
            // target alias and its _TEMP alias are stopped so that neither file is held open. The
            // TEMP paths are built while @DB_PATH still holds only the master path; @DB_PATH is
            // then overwritten with the target path, so those two steps cannot swap. Copying to
            // TEMP must also come before the delete, or the old version is lost.
            // FADM0103_ZD_DELETETEMPDB removes that TEMP folder later.
            string q = @"
DECLARE
    @CORPCODE DOM_COMCD,
    @WORKCODE varchar(10),
    @DBGUBUN integer,
    @DB_CONTENTS long binary(32767),
    @LOG_CONTENTS long binary(32767),
    @COPY_OPTION bit(1)

    SET @CORPCODE = {0}
    SET @WORKCODE = {1}
    SET @DBGUBUN = {2}
    SET @DB_CONTENTS = {3}
    SET @LOG_CONTENTS = {4}
    SET @COPY_OPTION = {5}

SELECT @CORPCODE, @WORKCODE, @DBGUBUN, @DB_CONTENTS, @LOG_CONTENTS, ISNULL(@COPY_OPTION, 0)
INTO @CORPCODE, @WORKCODE, @DBGUBUN, @DB_CONTENTS, @LOG_CONTENTS, @COPY_OPTION


/*******************************************************************
	프로시져: DBA.USP_FADM0103_SC_WRITEDBFILE
	기      능: DB와 LOG 파일의 BINARY 코드를 받아서 파일로 생성하는 프로시저
	작성일자: 2007-10-29
	작 성 자: 홍길동

*******************************************************************/

BEGIN
	DECLARE @DB_PATH LONG VARCHAR
    DECLARE @LOG_PATH LONG VARCHAR

    DECLARE @DB_TEMP_PATH LONG VARCHAR
    DECLARE @LOG_TEMP_PATH LONG VARCHAR

    DECLARE @DBN VARCHAR(100)
    DECLARE @DBN_TEMP VARCHAR(100)

    SET @DBN = STRING('Fuzzy', STRING(@DBGUBUN), '_', @CORPCODE, '_', @WORKCODE)
    SET @DBN_TEMP = STRING('Fuzzy', STRING(@DBGUBUN), '_', @CORPCODE, '_TEMP')

    SELECT @DB_PATH = MASTER_PATH FROM USP_FSYS0000_SR_GETMASTERPATH()

    EXECUTE dbo.xp_cmdshell 'md ' + @DB_PATH + STRING(@CORPCODE), 'no_output'
    EXECUTE dbo.xp_cmdshell 'md ' + @DB_PATH + STRING(@CORPCODE) + '\\' + @WORKCODE, 'no_output'    

    -- DB가 서비스중이라면 강제로 내려버린다

    IF EXISTS(SELECT 1 FROM dbo.sa_db_con() WHERE Alias = @DBN)
        STOP DATABASE @DBN UNCONDITIONALLY

    IF EXISTS(SELECT 1 FROM dbo.sa_db_con() WHERE Alias = @DBN_TEMP)
        STOP DATABASE @DBN_TEMP UNCONDITIONALLY

    IF @COPY_OPTION = 1
    BEGIN
        EXECUTE dbo.xp_cmdshell 'md ' + @DB_PATH + STRING(@CORPCODE) + '\\TEMP', 'no_output'

        SET @DB_TEMP_PATH = STRING(@DB_PATH, STRING(@CORPCODE), '\\TEMP\\Fuzzy', STRING(@DBGUBUN), '.db')
        SET @LOG_TEMP_PATH = STRING(@DB_PATH, STRING(@CORPCODE), '\\TEMP\\Fuzzy', STRING(@DBGUBUN), '.log')

        EXECUTE dbo.xp_cmdshell 'del /Q /F ' + @DB_TEMP_PATH, 'no_output'
        EXECUTE dbo.xp_cmdshell 'del /Q /F ' + @LOG_TEMP_PATH, 'no_output'
    END
    
    SET @DB_PATH = STRING(@DB_PATH, STRING(@CORPCODE), '\\', @WORKCODE, '\\Fuzzy', STRING(@DBGUBUN))
    SET @LOG_PATH = STRING(@DB_PATH, '.log')
    SET @DB_PATH = STRING(@DB_PATH, '.db')
    
    IF @COPY_OPTION = 1
    BEGIN
        EXECUTE dbo.xp_cmdshell 'copy ' + @DB_PATH + ' ' + @DB_TEMP_PATH, 'no_output'
        EXECUTE dbo.xp_cmdshell 'copy ' + @LOG_PATH + ' ' + @LOG_TEMP_PATH, 'no_output'

        EXECUTE USP_FSYS0000_ZC_INSTALLODBC 'DBA', '', '127.0.0.1', UDF_FSYS0000_SR_GETSERVERPORT(), 'Fuzzy-Data', 'Fuzzy' + STRING(@DBGUBUN) + '_TEMP_' + @WORKCODE
    END

    EXECUTE dbo.xp_cmdshell 'del /Q /F ' + @DB_PATH, 'no_output'
    EXECUTE dbo.xp_cmdshell 'del /Q /F ' + @LOG_PATH, 'no_output'

    EXECUTE dbo.xp_write_file @DB_PATH, @DB_CONTENTS
    EXECUTE dbo.xp_write_file @LOG_PATH, @LOG_CONTENTS
END";

            // The folder steps run before the stops and ignore failures, so an existing folder is
            // harmless. xp_write_file runs last, after the old files are gone. The database is not
            // started again here.
            return q;
        }

        // 회사코드 정보를 읽어주는 procedure
        public static string FTBCOM_SR_CORPINFO()
        {
            // Returns every FTB_COM column for the company code, or no row when the code is
            // absent. Unlike BC_MR_CORPINFO it adds no tax-office name. {0} must be a quoted
            // literal.
            string q = @"
DECLARE
    @CORPCODE DOM_COMCD

    SET @CORPCODE = {0}

SELECT @CORPCODE
INTO @CORPCODE


/*******************************************************************
	프로시져: DBA.USP_FTBCOM_SR_CORPINFO
	기      능: FTB_COM TABLE에서 회사정보를 읽어서 돌려주는 프로시저
	작성일자: 2007-10-30
	작 성 자: 홍길동

*******************************************************************/

BEGIN
	SELECT * FROM FTB_COM WHERE CD_COM = @CORPCODE
END";

            // The columns come back in table order, so this result matches the first part of
            // BC_MR_CORPINFO's row.
            return q;
        }

        // 대상 회사 데이터에 대한 화면(회사변경)
        public static string FADM0103_ZU_CDCOM_CHANGE()
        {
            // Moves rows, rather than copying them, from company {0} to company {1} in five
            // tables. Three store the code in CD_COM and two store it in CD_DEPT, so a renamed
            // company is matched through that column there. The updates run one after another
            // without a transaction, so a failure part-way leaves the earlier tables already
            // re-coded. Both codes are varchar(4) and must be quoted.
            string query = @"
DECLARE
    @CD_COM_BEFORE varchar(4),
    @CD_COM_AFTER varchar(4)

    SET @CD_COM_BEFORE = {0}
    SET @CD_COM_AFTER = {1}

SELECT @CD_COM_BEFORE, @CD_COM_AFTER
INTO @CD_COM_BEFORE, @CD_COM_AFTER

begin
---- 사업용 계좌 개설 신고서 FABK0104.DLL
  UPDATE FTA_BUACCT
  SET CD_COM = @CD_COM_AFTER
  WHERE CD_COM = @CD_COM_BEFORE

  UPDATE FTA_BUCOM
  SET CD_COM = @CD_COM_AFTER
  WHERE CD_COM = @CD_COM_BEFORE

---- 납부서(세목총괄)
  UPDATE FTA_PAYMNT
  SET CD_COM = @CD_COM_AFTER
  WHERE CD_COM = @CD_COM_BEFORE

--- 사업자단위과세의 사업장별....
  UPDATE FTA_BUTAXRTN
  SET CD_DEPT = @CD_COM_AFTER
  WHERE CD_DEPT = @CD_COM_BEFORE

--사업장별(환급)...
  UPDATE FTA_TAXBUSPLS
  SET CD_DEPT = @CD_COM_AFTER
  WHERE CD_DEPT = @CD_COM_BEFORE

end";

            // After this batch no rows remain under the old code in these five tables, unlike the
            // copy-style batches, which leave the source rows in place.
            return query;
        }


        // 회사코드로 서버에 올라와 있는 DB 목록을 읽어서 모두 내려준다
        public static string FSYS0003_ZD_STOPDBBYCORPCODE()
        {
            // Stops every running kind 1, 2 or 3 database of one company. The matching aliases are
            // snapshotted into #IMSI_TBL and a cursor walks them, appending 'STOP DATABASE <alias>
            // UNCONDITIONALLY;' for each. All the stops run in one EXECUTE after the cursor
            // closes. With Fuzzy1_0001 and Fuzzy2_0001_5 running, @QUERY becomes 'STOP DATABASE
            // Fuzzy1_0001 UNCONDITIONALLY;STOP DATABASE Fuzzy2_0001_5 UNCONDITIONALLY;'. ISNULL
            // starts the text from an empty string on the first row. The '%' also matches the
            // company's _TEMP aliases.
            string q = @"
DECLARE
    @CORPCODE nvarchar(4)

    SET @CORPCODE = {0}

SELECT @CORPCODE
INTO @CORPCODE


/*******************************************************************
	프로시져: DBA.USP_FSYS0003_ZD_STOPDBBYCORPCODE
	기      능: 회사코드를 입력받아서 하위의 모든 DB를 내린다.
	작성일자: 2008-03-31
	작 성 자: 홍길동

*******************************************************************/

BEGIN
	DECLARE @QRY_COND LONG VARCHAR
    DECLARE @QUERY LONG VARCHAR
    DECLARE @ALIAS VARCHAR(255)

    SET @QRY_COND = STRING('FUZZY[1,2,3]_', @CORPCODE, '%')

    SELECT Alias INTO #IMSI_TBL FROM dbo.sa_db_info() WHERE Alias LIKE @QRY_COND

    DECLARE CURSOR_DB CURSOR FOR SELECT Alias FROM #IMSI_TBL
    OPEN CURSOR_DB
    FETCH NEXT CURSOR_DB INTO @ALIAS
    WHILE @@FETCH_STATUS = 0
    BEGIN
        SET @QUERY = ISNULL(@QUERY, '') + 'STOP DATABASE ' + @ALIAS + ' UNCONDITIONALLY;'
        FETCH NEXT CURSOR_DB INTO @ALIAS
    END
    CLOSE CURSOR_DB

    EXECUTE(@QUERY)
END";

            // {0} is the company code. It must be a quoted string of at most four characters.
            return q;
        }

        // 대상 회사 데이터에 대한 타 회사 기수 또는 작업년도 DB Download
        public static string FADM0103_SC_DBDOWNLOAD()
        {
            // Rebuilds a target company's period or year DB from a source database on another
            // engine by running dbbackup. {0} and {2} name the source company and work code, {1}
            // and {3} the target's, {4} is the kind, {5} to {7} are the engine name, IP and port,
            // and {8} is the copy option. An empty target work code puts the files directly in the
            // company folder. With target company 0002, work 6 and kind 2, @DBN is FUZZY2_0002_6,
            // @DN_PATH is <master>0002\6, and the old FUZZY2.DB/.LOG there are deleted. When {8}=1
            // they are first copied to <master>0002\TEMP.
            string query = @"
DECLARE
    @CORPCODE DOM_COMCD,
    @CORPCODE_EX DOM_COMCD,
    @WORKCODE varchar(10),
    @WORKCODE_EX varchar(10),
    @DBGUBUN integer,
    @SERVER_ENG varchar(10),
    @SERVER_IP varchar(20),
    @SERVER_PORT varchar(6),
    @COPY_OPTION bit(1)

    SET @CORPCODE = {0}
    SET @CORPCODE_EX = {1}
    SET @WORKCODE = {2}
    SET @WORKCODE_EX = {3}
    SET @DBGUBUN = {4}
    SET @SERVER_ENG = {5}
    SET @SERVER_IP = {6}
    SET @SERVER_PORT = {7}
    SET @COPY_OPTION = {8}

SELECT @CORPCODE, @CORPCODE_EX, @WORKCODE, @WORKCODE_EX, @DBGUBUN, @SERVER_ENG, @SERVER_IP, @SERVER_PORT, ISNULL(@COPY_OPTION, 0)
INTO @CORPCODE, @CORPCODE_EX, @WORKCODE, @WORKCODE_EX, @DBGUBUN, @SERVER_ENG, @SERVER_IP, @SERVER_PORT, @COPY_OPTION

BEGIN
	DECLARE @DB_PATH LONG VARCHAR
	DECLARE @LOG_PATH LONG VARCHAR
	DECLARE @DB_TEMP_PATH LONG VARCHAR
	DECLARE @LOG_TEMP_PATH LONG VARCHAR
	DECLARE @DBN VARCHAR(100)
	DECLARE @DBN_SRC VARCHAR(100)
	DECLARE @DBN_TEMP VARCHAR(100)
	DECLARE @DN_CMD LONG VARCHAR
	DECLARE @DN_PATH LONG VARCHAR
	DECLARE @SQL LONG VARCHAR

	SET @DBN = STRING('FUZZY', STRING(@DBGUBUN), '_', @CORPCODE_EX) -- 생성할 DBN
	IF @WORKCODE_EX IS NOT NULL AND @WORKCODE_EX <> ''
		SET @DBN = STRING(@DBN, '_', @WORKCODE_EX)

	SET @DBN_SRC = STRING('FUZZY', STRING(@DBGUBUN), '_', @CORPCODE) -- 소스의 DBN
	IF @WORKCODE IS NOT NULL AND @WORKCODE <> ''
		SET @DBN_SRC = STRING(@DBN_SRC, '_', @WORKCODE)

	SET @DBN_TEMP = STRING('FUZZY', STRING(@DBGUBUN), '_', @CORPCODE_EX, '_TEMP')
	SELECT @DB_PATH = MASTER_PATH FROM USP_FSYS0000_SR_GETMASTERPATH()
	EXECUTE dbo.xp_cmdshell 'md ' + @DB_PATH + STRING(@CORPCODE_EX), 'no_output'

	IF @WORKCODE_EX IS NOT NULL AND @WORKCODE_EX <> ''
		EXECUTE dbo.xp_cmdshell 'md ' + @DB_PATH + STRING(@CORPCODE_EX) + '\\' + @WORKCODE_EX, 'no_output'

	-- DB가 서비스중이라면 강제로 내려버린다

	IF EXISTS(SELECT 1 FROM DBO.SA_DB_INFO() WHERE ALIAS = @DBN)
	--STOP DATABASE @DBN UNCONDITIONALLY
	BEGIN
		SET @SQL=' STOP DATABASE ' || @DBN || ' UNCONDITIONALLY '
		EXECUTE USP_SELECT(@SQL)
	END

	IF EXISTS(SELECT 1 FROM DBO.SA_DB_INFO() WHERE ALIAS = @DBN_TEMP)
    --STOP DATABASE @DBN_TEMP UNCONDITIONALLY
	BEGIN
		SET @SQL=' STOP DATABASE ' || @DBN_TEMP || ' UNCONDITIONALLY '
		EXECUTE USP_SELECT(@SQL)
	END
	IF @COPY_OPTION = 1
	BEGIN
		EXECUTE dbo.xp_cmdshell 'md ' + @DB_PATH + STRING(@CORPCODE_EX) + '\\TEMP', 'no_output'

		SET @DB_TEMP_PATH = STRING(@DB_PATH, STRING(@CORPCODE_EX), '\\TEMP\\Fuzzy', STRING(@DBGUBUN), '.db')
		SET @LOG_TEMP_PATH = STRING(@DB_PATH, STRING(@CORPCODE_EX), '\\TEMP\\Fuzzy', STRING(@DBGUBUN), '.log')

		-- TEMP 디렉토리에 있는 DB 및 LOG 파일을 삭제한다
		EXECUTE dbo.xp_cmdshell 'del /Q /F ' + @DB_TEMP_PATH, 'no_output'
		EXECUTE dbo.xp_cmdshell 'del /Q /F ' + @LOG_TEMP_PATH, 'no_output'
	END

	SET @DN_PATH = STRING(@DB_PATH, STRING(@CORPCODE_EX))
	IF @WORKCODE_EX IS NOT NULL AND @WORKCODE_EX <> ''
		SET @DN_PATH = STRING(@DN_PATH, '\\', @WORKCODE_EX)

	IF @WORKCODE_EX IS NULL OR @WORKCODE_EX = ''
		SET @DB_PATH = STRING(@DB_PATH, STRING(@CORPCODE_EX), '\\FUZZY', STRING(@DBGUBUN))
	ELSE
		SET @DB_PATH = STRING(@DB_PATH, STRING(@CORPCODE_EX), '\\', @WORKCODE_EX, '\\FUZZY', STRING(@DBGUBUN))

	SET @LOG_PATH=STRING(@DB_PATH,'.LOG')
	SET @DB_PATH=STRING(@DB_PATH,'.DB')

	IF @COPY_OPTION = 1
	BEGIN
		-- 대상이 있는경우 파일을 TEMP 경로로 복사해둔다

		EXECUTE dbo.xp_cmdshell 'copy ' + @DB_PATH + ' ' + @DB_TEMP_PATH, 'no_output'
		EXECUTE dbo.xp_cmdshell 'copy ' + @LOG_PATH + ' ' + @LOG_TEMP_PATH, 'no_output'
		-- 추후에 PROXY 형태로 사용할 것이므로 ODBC 등록을 해둔다

		EXECUTE USP_FSYS0000_ZC_INSTALLODBC 'DBA', '', '127.0.0.1', UDF_FSYS0000_SR_GETSERVERPORT(), 'Fuzzy-Data', 'FUZZY' + STRING(@DBGUBUN) + '_TEMP_' + @WORKCODE
	END

	EXECUTE dbo.xp_cmdshell 'del /Q /F ' + @DB_PATH, 'no_output'
	EXECUTE dbo.xp_cmdshell 'del /Q /F ' + @LOG_PATH, 'no_output'

	IF @SERVER_IP = '127.0.0.1'
		SET @DN_CMD = STRING(UDF_FSYS0001_SR_GETDBLIBPATH(), 'dbbackup -c eng=', @SERVER_ENG, ';commlinks=shmem;uid=DBA;pwd=', UDF_PWD(), ';dbn=', @DBN_SRC, ' ', @DN_PATH, ' -y')
	ELSE
		SET @DN_CMD = STRING(UDF_FSYS0001_SR_GETDBLIBPATH(), 'dbbackup -c eng=', @SERVER_ENG, ';commlinks=tcpip(dobroadcast=direct;host=', @SERVER_IP, ';port=', @SERVER_PORT, ');uid=DBA;pwd=', UDF_PWD(), ';dbn=', @DBN_SRC, ' ', @DN_PATH, ' -y')

	EXECUTE dbo.xp_cmdshell @DN_CMD,'no_output'

	-- 대상 DB 를 시작한다.
	BEGIN
		SET @SQL = 'START DATABASE ''' || @DN_PATH || '\\Fuzzy' || STRING(@DBGUBUN) || '.db'' AS ' || UCASE(@DBN) || ' AUTOSTOP OFF'
		--EXECUTE(@SQL)
	END
END";
            // The loopback IP selects a shared-memory connection, and any other IP a TCP/IP link
            // to host and port. Either way, dbbackup backs up the source alias into @DN_PATH as
            // user DBA, and -y lets it replace files without prompting. Running stops go through
            // USP_SELECT with the STOP text. The old target files are deleted before the backup
            // runs, so a failed backup leaves the target folder without them.
            return query;
        }

        /// <summary>
        /// Placeholders: {0} is the company code, {1} the work code (NULL or empty for a company
        /// DB), and {2} the kind digit.
        /// </summary>
        public static string FSYS0006_SC_DBSTART()
        {
            // Returns S_RTN=1 when the alias is running once the batch ends, and 0 otherwise. A
            // running alias returns 1 at once. If not, the existence check (0 meaning absent)
            // decides whether START DATABASE is tried. The path is
            // <master><code>[\<work>]\FUZZY<kind>.DB, and the whole statement is upper-cased.
            // Company '0001', empty work and kind 1 give alias FUZZY1_0001 and
            // <master>0001\FUZZY1.DB. AUTOSTOP OFF keeps it up after the last client disconnects.
            // The final check sets the result.
            string q = @"
DECLARE
    @CORPCODE varchar(10),
    @WORKCODE varchar(10),
    @GUBUN integer

    SET @CORPCODE = {0}
    SET @WORKCODE = {1}
    SET @GUBUN = {2}

SELECT @CORPCODE, @WORKCODE, @GUBUN
INTO @CORPCODE, @WORKCODE, @GUBUN

BEGIN
	DECLARE @S_RTN INTEGER
	DECLARE @DB_EXIST INTEGER
	DECLARE @DBN VARCHAR(20)
	DECLARE @DB_PATH LONG VARCHAR
	DECLARE @QUERY LONG VARCHAR

	SET @DBN=STRING('FUZZY',STRING(@GUBUN),'_',@CORPCODE)
	SET @WORKCODE=ISNULL(@WORKCODE,'')

	IF @WORKCODE <> ''
		SET @DBN=STRING(@DBN,'_',@WORKCODE)

	IF EXISTS(SELECT 1 FROM DBO.SA_DB_INFO() WHERE ALIAS = @DBN)
		SET @S_RTN=1
	ELSE
	BEGIN
		SELECT @DB_EXIST = DB_EXIST FROM USP_FSYS0000_SR_CHECKDBEXIST(@CORPCODE,@WORKCODE,@GUBUN) WITH (DB_EXIST INT)

		IF @DB_EXIST = 0
			SET @S_RTN=0
		ELSE
		BEGIN
			SELECT @DB_PATH = MASTER_PATH FROM USP_FSYS0000_SR_GETMASTERPATH() WITH (MASTER_PATH NVARCHAR(255))
			SET @DB_PATH=STRING(@DB_PATH,@CORPCODE)

			IF @WORKCODE <> ''
				SET @DB_PATH=STRING(@DB_PATH,'\\',@WORKCODE)

			SET @DB_PATH=STRING(@DB_PATH,'\\FUZZY',STRING(@GUBUN),'.DB')
			SET @QUERY=UCASE(STRING('START DATABASE ''',@DB_PATH,''' AS ',UCASE(@DBN), ' AUTOSTOP OFF'))
			EXECUTE(@QUERY)
		END

		IF EXISTS(SELECT 1 FROM DBO.SA_DB_INFO() WHERE ALIAS = @DBN)
			SET @S_RTN=1
		ELSE
			SET @S_RTN=0
	END

	SELECT S_RTN=@S_RTN
END";
            // The existence check resolves its path from the repository's DBPath, while the START
            // uses the master path. Both must point at the same tree for the check to mean
            // anything.
            return q;
        }

        // 회사코드변환시 회사코드가 없을 경우에 회사코드를 생성
        public static string FSYS0000_ZC_MAKENEWCORP()
        {
            // Creates a company's kind-1 database through an external utility with -MKCORPDB. The
            // new file path is DBPath\<code>\FUZZY1.DB, taken from FTS_REPOSITORY. The utility's
            // exit code lands in @DB_CHECK, and only an exit code of 0 leads to the follow-up
            // check. That check becomes 1 if FTS_DIRECTORY lists '<code>\FUZZY1.DB'. So
            // DB_CREATE=1 means the utility returned 0 and the file is listed; 0 means it returned
            // 0 but no file is listed; any non-zero exit code is returned unchanged.
            string query = @"
DECLARE
    @BIZCODE nvarchar(4)

    SET @BIZCODE = {0}

SELECT @BIZCODE
INTO @BIZCODE

BEGIN
	DECLARE @DB_CHECK INT
	DECLARE @CMD LONG VARCHAR, @NEW_DB LONG VARCHAR
	SET @DB_CHECK = 0

    SELECT @CMD = NM_VALUE FROM FTS_REPOSITORY WHERE NM_PATH = 'Melralia/Digital/Install/iPlus' AND NM_KEY = 'AppPath'
    SELECT @NEW_DB = NM_VALUE FROM FTS_REPOSITORY WHERE NM_PATH = 'Melralia/Digital/Install/iPlus' AND NM_KEY = 'DBPath'

	SET @NEW_DB = STRING('', @NEW_DB, '\\', @BIZCODE, '\\FUZZY1.DB')
	--SET @NEW_DB = REPLACE(STRING(@NEW_DB, '\\', @BIZCODE, '\\FUZZY1.DB'), ' ', '{@SPACE}')

	SET @CMD = STRING('', @CMD, '\\Util\\FuzzyDBUtils.exe -MKCORPDB ', @BIZCODE, ' ', @NEW_DB, '')

	EXECUTE @DB_CHECK = dbo.xp_cmdshell @CMD, 'NO_OUTPUT'

	IF @DB_CHECK = 0
	BEGIN
		IF EXISTS (SELECT 1 FROM FTS_DIRECTORY WHERE FILE_NAME = STRING(@BIZCODE,'\\FUZZY1.DB'))
			SET @DB_CHECK = 1
	END

	SELECT @DB_CHECK DB_CREATE
END";

            // {0} is the new company code, quoted and at most four characters long.
            return query;
        }

        /// <summary>
        /// Placeholders: {0} is the company code, {1} the work code (which may be NULL), and {2}
        /// the kind digit.
        /// </summary>
        public static string FSYS0006_SD_DBSTOP()
        {
            // Stops one database by alias. The alias is built the same way as in
            // FSYS0006_SC_DBSTART, so company '0001', work '5' and kind 2 give FUZZY2_0001_5.
            // After the conditional stop it checks sa_db_info again: S_RTN=1 means the alias is no
            // longer listed, including when it was never running, and 0 means it is still up. @DBN
            // is VARCHAR(20), so a longer combined alias would not fit.
            string q = @"
DECLARE
    @CORPCODE varchar(10),
    @WORKCODE varchar(10),
    @GUBUN integer

    SET @CORPCODE = {0}
    SET @WORKCODE = {1}
    SET @GUBUN = {2}

SELECT @CORPCODE, @WORKCODE, @GUBUN
INTO @CORPCODE, @WORKCODE, @GUBUN


/*******************************************************************
	프로시져: DBA.USP_FSYS0006_SD_DBSTOP
	기 능: 주어진 정보에 따라 DB를 STOP한다.
	작성일자: 2008-03-13
	작 성 자: 홍길동

*******************************************************************/

BEGIN
	DECLARE @S_RTN INT
    DECLARE @DBN VARCHAR(20)    -- 들어온 정보를 바탕으로 DBN을 만든다

    DECLARE @QUERY LONG VARCHAR

    SET @DBN = STRING('FUZZY', STRING(@GUBUN), '_', @CORPCODE)
    SET @WORKCODE = ISNULL(@WORKCODE, '')

    IF @WORKCODE <> ''
        SET @DBN = STRING(@DBN, '_', @WORKCODE)

    IF EXISTS(SELECT 1 FROM dbo.sa_db_info() WHERE Alias = @DBN)
    BEGIN
        SET @QUERY = STRING('STOP DATABASE ', @DBN, ' UNCONDITIONALLY')
        EXECUTE(@QUERY)
    END

    IF EXISTS(SELECT 1 FROM dbo.sa_db_info() WHERE Alias = @DBN)
        SET @S_RTN = 0
    ELSE
        SET @S_RTN = 1

    SELECT @S_RTN AS S_RTN
END";
            // Callers should read S_RTN=1 as "not running now", not as "was stopped by this call".
            return q;
        }

        // 대상 회사 데이터에 대한 타 회사 기수 또는 작업년도 DB Download
        public static string FADM0103_SC_DBDOWNLOAD_B()
        {
            // Follows the same steps and slot order as FADM0103_SC_DBDOWNLOAD. The differences
            // are: aliases are built with the mixed-case prefix, @SERVER_ENG allows 20 characters
            // instead of 10, stops go through USP_SELECT_B, the dbbackup folder comes from
            // UDF_FSYS0001_SR_GETDBLIBPATH_B, and the ODBC data source is named 'Fuzzy-Data2'. The
            // two batches are kept in step by hand. A change to paths, deletes or the dbbackup
            // command line in one usually belongs in the other.
            string query = @"
DECLARE
    @CORPCODE DOM_COMCD,
    @CORPCODE_EX DOM_COMCD,
    @WORKCODE varchar(10),
    @WORKCODE_EX varchar(10),
    @DBGUBUN integer,
    @SERVER_ENG varchar(20),
    @SERVER_IP varchar(20),
    @SERVER_PORT varchar(6),
    @COPY_OPTION bit(1)

    SET @CORPCODE = {0}
    SET @CORPCODE_EX = {1}
    SET @WORKCODE = {2}
    SET @WORKCODE_EX = {3}
    SET @DBGUBUN = {4}
    SET @SERVER_ENG = {5}
    SET @SERVER_IP = {6}
    SET @SERVER_PORT = {7}
    SET @COPY_OPTION = {8}

SELECT @CORPCODE, @CORPCODE_EX, @WORKCODE, @WORKCODE_EX, @DBGUBUN, @SERVER_ENG, @SERVER_IP, @SERVER_PORT, ISNULL(@COPY_OPTION, 0)
INTO @CORPCODE, @CORPCODE_EX, @WORKCODE, @WORKCODE_EX, @DBGUBUN, @SERVER_ENG, @SERVER_IP, @SERVER_PORT, @COPY_OPTION

begin
  declare @DB_PATH long varchar
  declare @LOG_PATH long varchar
  declare @DB_TEMP_PATH long varchar
  declare @LOG_TEMP_PATH long varchar
  declare @DBN varchar(100)
  declare @DBN_SRC varchar(100)
  declare @DBN_TEMP varchar(100)
  declare @DN_CMD long varchar
  declare @DN_PATH long varchar
  declare @SQL long varchar
  set @DBN=STRING('Fuzzy',STRING(@DBGUBUN),'_',@CORPCODE_EX) -- 생성할 DBN
  if @WORKCODE_EX is not null and @WORKCODE_EX <> ''
    set @DBN=STRING(@DBN,'_',@WORKCODE_EX)
  set @DBN_SRC=STRING('Fuzzy',STRING(@DBGUBUN),'_',@CORPCODE) -- 소스의 DBN
  if @WORKCODE is not null and @WORKCODE <> ''
    set @DBN_SRC=STRING(@DBN_SRC,'_',@WORKCODE)
  set @DBN_TEMP=STRING('Fuzzy',STRING(@DBGUBUN),'_',@CORPCODE_EX,'_TEMP')
  select @DB_PATH = MASTER_PATH from USP_FSYS0000_SR_GETMASTERPATH()
  execute dbo.xp_cmdshell 'md '+@DB_PATH+STRING(@CORPCODE_EX),'no_output'
  if @WORKCODE_EX is not null and @WORKCODE_EX <> ''
    execute dbo.xp_cmdshell 'md '+@DB_PATH+STRING(@CORPCODE_EX)+'\\'+@WORKCODE_EX,'no_output'
  -- DB가 서비스중이라면 강제로 내려버린다

  if exists(select 1 from dbo.sa_db_info() where Alias = @DBN)
    --STOP DATABASE @DBN UNCONDITIONALLY
    begin
      set @SQL=' stop database ' || @DBN || ' unconditionally '
      execute USP_SELECT_B(@SQL)
    end
  if exists(select 1 from dbo.sa_db_info() where Alias = @DBN_TEMP)
    --STOP DATABASE @DBN_TEMP UNCONDITIONALLY
    begin
      set @SQL=' stop database ' || @DBN_TEMP || ' unconditionally '
      execute USP_SELECT_B(@SQL)
    end
  if @COPY_OPTION = 1
    begin
      execute dbo.xp_cmdshell 'md '+@DB_PATH+STRING(@CORPCODE_EX)+'\\TEMP','no_output'
      set @DB_TEMP_PATH=STRING(@DB_PATH,STRING(@CORPCODE_EX),'\\TEMP\\Fuzzy',STRING(@DBGUBUN),'.db')
      set @LOG_TEMP_PATH=STRING(@DB_PATH,STRING(@CORPCODE_EX),'\\TEMP\\Fuzzy',STRING(@DBGUBUN),'.log')
      -- TEMP 디렉토리에 있는 DB 및 LOG 파일을 삭제한다
      execute dbo.xp_cmdshell 'del /Q /F '+@DB_TEMP_PATH,'no_output'
      execute dbo.xp_cmdshell 'del /Q /F '+@LOG_TEMP_PATH,'no_output'
    end
  set @DN_PATH=STRING(@DB_PATH,STRING(@CORPCODE_EX))
  if @WORKCODE_EX is not null and @WORKCODE_EX <> ''
    set @DN_PATH=STRING(@DN_PATH,'\\',@WORKCODE_EX)
  if @WORKCODE_EX is null or @WORKCODE_EX = ''
    set @DB_PATH=STRING(@DB_PATH,STRING(@CORPCODE_EX),'\\Fuzzy',STRING(@DBGUBUN))
  else
    set @DB_PATH=STRING(@DB_PATH,STRING(@CORPCODE_EX),'\\',@WORKCODE_EX,'\\Fuzzy',STRING(@DBGUBUN))
  set @LOG_PATH=STRING(@DB_PATH,'.log')
  set @DB_PATH=STRING(@DB_PATH,'.db')

  IF @COPY_OPTION = 1
	BEGIN
		-- 대상이 있는경우 파일을 TEMP 경로로 복사해둔다

		EXECUTE dbo.xp_cmdshell 'copy ' + @DB_PATH + ' ' + @DB_TEMP_PATH, 'no_output'
		EXECUTE dbo.xp_cmdshell 'copy ' + @LOG_PATH + ' ' + @LOG_TEMP_PATH, 'no_output'
		-- 추후에 PROXY 형태로 사용할 것이므로 ODBC 등록을 해둔다

		EXECUTE USP_FSYS0000_ZC_INSTALLODBC 'DBA', '', '127.0.0.1', UDF_FSYS0000_SR_GETSERVERPORT(), 'Fuzzy-Data2', 'FUZZY' + STRING(@DBGUBUN) + '_TEMP_' + @WORKCODE
	END

	execute dbo.xp_cmdshell 'del /Q /F '+@DB_PATH,'no_output'
	execute dbo.xp_cmdshell 'del /Q /F '+@LOG_PATH,'no_output'

	IF @SERVER_IP = '127.0.0.1'
		SET @DN_CMD = STRING(UDF_FSYS0001_SR_GETDBLIBPATH_B(), 'dbbackup -c eng=', @SERVER_ENG, ';commlinks=shmem;uid=DBA;pwd=', UDF_PWD(), ';dbn=', @DBN_SRC, ' ', @DN_PATH, ' -y')
	ELSE
		SET @DN_CMD = STRING(UDF_FSYS0001_SR_GETDBLIBPATH_B(), 'dbbackup -c eng=', @SERVER_ENG, ';commlinks=tcpip(dobroadcast=direct;host=', @SERVER_IP, ';port=', @SERVER_PORT, ');uid=DBA;pwd=', UDF_PWD(), ';dbn=', @DBN_SRC, ' ', @DN_PATH, ' -y')

	EXECUTE dbo.xp_cmdshell @DN_CMD,'no_output'

	-- 대상 DB 를 시작한다.
	BEGIN
		SET @SQL = 'START DATABASE ''' || @DN_PATH || '\\Fuzzy' || STRING(@DBGUBUN) || '.db'' AS ' || UCASE(@DBN) || ' AUTOSTOP OFF'
		--EXECUTE(@SQL)
	END
end";
            // As in the non-_B batch, the target files are deleted before dbbackup runs, and the
            // START text is only built, never executed.
            return query;
        }

         /// <summary>
         /// The returned text matches FADM0103_SR_CONNCOUNT except for a trailing newline, so it
         /// takes the same three slots.
         /// </summary>
         public static string FADM0103_SR_CONNCOUNT_B()
         {
             // As in FADM0103_SR_CONNCOUNT, the result is one ConnCount row for the exact alias,
             // or no row when that database is not running. The work code is always appended after
             // '_', so kind-1 databases without a work part are not found.
             string s_query = @"
DECLARE
    @CORPCODE DOM_COMCD,
    @WORKCODE varchar(10),
    @DBGUBUN integer

    SET @CORPCODE = {0}
    SET @WORKCODE = {1}
    SET @DBGUBUN = {2}

SELECT @CORPCODE, @WORKCODE, @DBGUBUN
INTO @CORPCODE, @WORKCODE, @DBGUBUN


/*******************************************************************
	프로시져: DBA.USP_FADM0103_SR_CONNCOUNT
	기      능: 기수 또는 작업년도 DB에 연결된 클라이언트 수를 돌려준다

	작성일자: 2007-10-29
	작 성 자: 홍길동

*******************************************************************/

BEGIN
	DECLARE @DBN VARCHAR(30)
    --DECLARE @IP VARCHAR(20)

    SET @DBN = STRING('Fuzzy', STRING(@DBGUBUN), '_', @CORPCODE, '_', @WORKCODE)

    --SELECT TOP 1 @IP = NodeAddr FROM dbo.sa_conn_info() WHERE Number = CONNECTION_PROPERTY('Number') ORDER BY Number ASC

    SELECT ConnCount FROM dbo.sa_db_info() WHERE Alias = @DBN
    --SELECT COUNT(*) AS ConnCount FROM USP_FSYS0001_MR_CONNLIST() WHERE  Alias = @DBN AND CommLink <> 'local' AND NodeAddr <> @IP
END
";
                 // {0} and {1} must be quoted and {2} is an integer. A NULL work code still leaves
                 // a trailing underscore in the alias.
                 return s_query;
         }

        /// <summary>
        /// Returns the same text as FSYS0006_SD_DBSTOP apart from a trailing newline.
        /// </summary>
        public static string FSYS0006_SD_DBSTOP_B()
        {
            // Same stop-then-recheck logic as FSYS0006_SD_DBSTOP. S_RTN=1 when the alias is absent
            // from sa_db_info after the attempt, whether or not a stop ran, and 0 when it is still
            // listed. The work code is ISNULLed, so NULL and '' both give an alias like
            // FUZZY1_0001.
            string q = @"
DECLARE
    @CORPCODE varchar(10),
    @WORKCODE varchar(10),
    @GUBUN integer

    SET @CORPCODE = {0}
    SET @WORKCODE = {1}
    SET @GUBUN = {2}

SELECT @CORPCODE, @WORKCODE, @GUBUN
INTO @CORPCODE, @WORKCODE, @GUBUN


/*******************************************************************
	프로시져: DBA.USP_FSYS0006_SD_DBSTOP
	기 능: 주어진 정보에 따라 DB를 STOP한다.
	작성일자: 2008-03-13
	작 성 자: 홍길동

*******************************************************************/

BEGIN
	DECLARE @S_RTN INT
    DECLARE @DBN VARCHAR(20)    -- 들어온 정보를 바탕으로 DBN을 만든다

    DECLARE @QUERY LONG VARCHAR

    SET @DBN = STRING('FUZZY', STRING(@GUBUN), '_', @CORPCODE)
    SET @WORKCODE = ISNULL(@WORKCODE, '')

    IF @WORKCODE <> ''
        SET @DBN = STRING(@DBN, '_', @WORKCODE)

    IF EXISTS(SELECT 1 FROM dbo.sa_db_info() WHERE Alias = @DBN)
    BEGIN
        SET @QUERY = STRING('STOP DATABASE ', @DBN, ' UNCONDITIONALLY')
        EXECUTE(@QUERY)
    END

    IF EXISTS(SELECT 1 FROM dbo.sa_db_info() WHERE Alias = @DBN)
        SET @S_RTN = 0
    ELSE
        SET @S_RTN = 1

    SELECT @S_RTN AS S_RTN
END
";
            // Placeholders: {0} is the quoted company code, {1} the work code (quoted or NULL),
            // and {2} the integer kind.
            return q;
        }

        // FSYS0006_SC_DBSTART_B
        public static string FSYS0006_SC_DBSTART_B()
        {
            // Starts a database like FSYS0006_SC_DBSTART, but skips the file-existence check and
            // issues START DATABASE as soon as the alias is not running. The path is
            // <master><code>[\<work>]\FUZZY<kind>.DB, and the upper-cased statement uses AUTOSTOP
            // OFF. The outcome is read only from the alias check that follows: S_RTN=1 if
            // FUZZY<kind>_<code>[_<work>] is listed, 0 if not. With company '0002', work '6' and
            // kind 3 it starts <master>0002\6\FUZZY3.DB as FUZZY3_0002_6.
            string q = @"
DECLARE
    @CORPCODE varchar(10),
    @WORKCODE varchar(10),
    @GUBUN integer

    SET @CORPCODE = {0}
    SET @WORKCODE = {1}
    SET @GUBUN = {2}

SELECT @CORPCODE, @WORKCODE, @GUBUN
INTO @CORPCODE, @WORKCODE, @GUBUN

BEGIN
	DECLARE @S_RTN INTEGER
	DECLARE @DB_EXIST INTEGER
	DECLARE @DBN VARCHAR(20)
	DECLARE @DB_PATH LONG VARCHAR
	DECLARE @QUERY LONG VARCHAR

	SET @DBN=STRING('FUZZY',STRING(@GUBUN),'_',@CORPCODE)

	SET @WORKCODE=ISNULL(@WORKCODE,'')
	IF @WORKCODE <> ''
		SET @DBN=STRING(@DBN,'_',@WORKCODE)

	IF EXISTS(SELECT 1 FROM DBO.SA_DB_INFO() WHERE ALIAS = @DBN)
		SET @S_RTN=1
	ELSE
	BEGIN
		--      SELECT @DB_EXIST = DB_EXIST FROM USP_FSYS0000_SR_CHECKDBEXIST_B(@CORPCODE,@WORKCODE,@GUBUN)
		--      IF @DB_EXIST = 0
		--        SET @S_RTN=0
		--     ELSE
		--       BEGIN
		SELECT @DB_PATH = MASTER_PATH FROM USP_FSYS0000_SR_GETMASTERPATH() WITH (MASTER_PATH NVARCHAR(255))
		SET @DB_PATH=STRING(@DB_PATH,@CORPCODE)

		IF @WORKCODE <> ''
			SET @DB_PATH=STRING(@DB_PATH,'\\',@WORKCODE)

		SET @DB_PATH=STRING(@DB_PATH,'\\FUZZY',STRING(@GUBUN),'.DB')
		SET @QUERY=UCASE(STRING('START DATABASE ''',@DB_PATH,''' AS ',UCASE(@DBN), ' AUTOSTOP OFF'))
		--SELECT @QUERY
		EXECUTE(@QUERY)
		--        END

		IF EXISTS(SELECT 1 FROM DBO.SA_DB_INFO() WHERE ALIAS = @DBN)
			SET @S_RTN=1
		ELSE
			SET @S_RTN=0
	END

	SELECT S_RTN=@S_RTN
END";
            // Because nothing checks for the file first, a missing file is seen only as the START
            // attempt and the alias check that follows it.
            return q;
        }

        // 변환 이력을 기록한다
        public static string CONVERTER_WRITE_HISTORY()
        {
            // Appends one row to FTS_CONVERT_HISTORY. It takes 17 slots, {0} to {16}, in the order
            // of the DECLARE list, which is also the order of the column and VALUES lists. String
            // fields such as the codes, menu, message, IP, name and GUID need quoted literals;
            // numeric type flags take bare numbers or NULL. There is no key handling, so every
            // call adds a row. Adding a field means extending the DECLARE, SET, SELECT/INTO,
            // column and VALUES lists at the same position.
            string query = @"
DECLARE
    @TY_PRODUCT tinyint,
    @CD_COM nvarchar(4),
    @PRE_COM nvarchar(4),
    @TY_HISTORY tinyint,
    @TY_TARGET tinyint,
    @NM_TARGET smallint(2),
    @NM_MENU nvarchar(50),
    @USE_TABLES long varchar,
    @NM_MSG long varchar,
    @IP nvarchar(50),
    @NAME nvarchar(50),
    @TY_MODE1 tinyint,
    @TY_MODE2 tinyint,
    @GUID nvarchar(40),
    @TY_NOTIFY tinyint,
    @TY_RECOVERY tinyint,
    @OWNER tinyint

    SET @TY_PRODUCT = {0}
    SET @CD_COM = {1}
    SET @PRE_COM = {2}
    SET @TY_HISTORY = {3}
    SET @TY_TARGET = {4}
    SET @NM_TARGET = {5}
    SET @NM_MENU = {6}
    SET @USE_TABLES = {7}
    SET @NM_MSG = {8}
    SET @IP = {9}
    SET @NAME = {10}
    SET @TY_MODE1 = {11}
    SET @TY_MODE2 = {12}
    SET @GUID = {13}
    SET @TY_NOTIFY = {14}
    SET @TY_RECOVERY = {15}
    SET @OWNER = {16}

SELECT @TY_PRODUCT, @CD_COM, @PRE_COM, @TY_HISTORY, @TY_TARGET, @NM_TARGET, @NM_MENU, @USE_TABLES, @NM_MSG, @IP, @NAME, @TY_MODE1, @TY_MODE2, @GUID, @TY_NOTIFY, @TY_RECOVERY, @OWNER
INTO @TY_PRODUCT, @CD_COM, @PRE_COM, @TY_HISTORY, @TY_TARGET, @NM_TARGET, @NM_MENU, @USE_TABLES, @NM_MSG, @IP, @NAME, @TY_MODE1, @TY_MODE2, @GUID, @TY_NOTIFY, @TY_RECOVERY, @OWNER

BEGIN
  INSERT INTO FTS_CONVERT_HISTORY(TY_PRODUCT,CD_COM,PRE_COM,TY_HISTORY,TY_TARGET,NM_TARGET,NM_MENU,USE_TABLES,NM_MSG,IP,NAME,TY_MODE1,TY_MODE2,GUID,TY_NOTIFY,TY_RECOVERY,OWNER) 
  VALUES(@TY_PRODUCT,@CD_COM,@PRE_COM,@TY_HISTORY,@TY_TARGET,@NM_TARGET,@NM_MENU,@USE_TABLES,@NM_MSG,@IP,@NAME,@TY_MODE1,@TY_MODE2,@GUID,@TY_NOTIFY,@TY_RECOVERY,@OWNER)
END";
            // The row is written as given. No timestamp column is set here, so any insert time
            // comes from the table's own default, if it has one.
            return query;
        }

        // 회사코드변환시 대상회사의 회사코드를 변경(회사 DB)
        public static string ZU_CODE_CONVERT_MASTER()
        {
            // Copies filing and closing records from {1} to {2} in the company DB. {0}='1' copies
            // every period; any other value copies only period {3}, and an empty or NULL period
            // raises error 28000. Each copy deletes the target's rows, then runs INSERT ... ON
            // EXISTING SKIP with the code swapped, so source rows stay and key clashes are
            // skipped. FTC_FCBD_MASTER copies only three FORM values and rewrites CODE too. The
            // FTR tables copy only GUBUN_COM = 7 rows. For example, GUBUN '2', 0001 to 0002,
            // period 5: 0002's period-5 rows are replaced by 0001's.
            string query = @"
DECLARE
    @GUBUN DOM_STR,
    @SOURCE_CD_COM DOM_CODE,
    @TARGET_CD_COM DOM_CODE,
    @PRD DOM_NUM

    SET @GUBUN = {0}
    SET @SOURCE_CD_COM = {1}
    SET @TARGET_CD_COM = {2}
    SET @PRD = {3}

SELECT @GUBUN, @SOURCE_CD_COM, @TARGET_CD_COM, @PRD
INTO @GUBUN, @SOURCE_CD_COM, @TARGET_CD_COM, @PRD

/*******************************************************************
프로시져이름 : USP_ZU_CODE_CONVERT_MASTER
기        능 : 회사코드변환시 대상회사의 회사코드를 변경

작 성  일 자 : 2009-09-09
최종수정일자 : 2009-12-08
작   성   자 : 이영희

수   정   자 : 이영희

*******************************************************************/
BEGIN
    --1.전체일 경우
    IF @GUBUN = '1' 
    BEGIN
        --######## 법인 ##############################################################################################
        --======== 전자신고 대상 데이터 유무의 회사코드를 변경 ================================================== 
        --※1.전체일 경우에는 회사코드를 통째로 변경해야하므로 기수정보는 필요가 없다.(다음업데이트에 나감)
        --변경후 회사코드의 기록을 지운다.
        DELETE  FROM FTC_ERSDATA
        WHERE   CD_COM = @TARGET_CD_COM
        
        
        --변경전 회사코드의 데이터를 변경후 회사코드로 변경하여 테이블에 복사
        --INSERT  INTO FTC_ERSDATA(CD_COM, PRD, WORK_YM, HOMETAXCODE, DATACHECK) ON EXISTING SKIP
        --SELECT  @TARGET_CD_COM AS CD_COM, PRD, WORK_YM, HOMETAXCODE, DATACHECK
        --FROM    (SELECT *
        --        FROM    FTC_ERSDATA
        --        WHERE   CD_COM = @SOURCE_CD_COM) AS T
        
        
        --======== 전자신고 마감 메뉴 정보의 회사코드를 변경

        --변경후 회사코드의 기록이 있을 경우 지운다.
        DELETE  FROM FTC_CORCLOSE
        WHERE   CD_COM = @TARGET_CD_COM
        
        --변경할 회사코드의 데이터를 변경후 회사코드로 변경하여 테이블에 복사
        INSERT  INTO FTC_CORCLOSE   (CD_COM, PRD_ACCOUNTS, CD_FORM, DM_FNDBEGIN, DM_FNDEND, YN_CLOSE, NAME_COM,
                                    GUBUN_COM, NAME_FORM, CD_USER_I, CD_USER_U, DT_WORK, EXECODE) ON EXISTING SKIP
        SELECT  @TARGET_CD_COM AS CD_COM, PRD_ACCOUNTS, CD_FORM, DM_FNDBEGIN, DM_FNDEND, YN_CLOSE,
                NAME_COM, GUBUN_COM, NAME_FORM, CD_USER_I, CD_USER_U, GETDATE(*) AS DT_WORK, EXECODE
        FROM    (SELECT *
                FROM    FTC_CORCLOSE
                WHERE   CD_COM = @SOURCE_CD_COM) AS T
        


        --======== 전자신고 마감 메뉴 정보의 회사코드를 변경 (개인)
        --변경후 회사코드의 기록이 있을 경우 지운다.
        DELETE  FROM FTR_RECCLOSE
        WHERE   CD_COM = @TARGET_CD_COM
        
        --변경할 회사코드의 데이터를 변경후 회사코드로 변경하여 테이블에 복사
        INSERT  INTO FTR_RECCLOSE   (CD_COM, PRD_ACCOUNTS, CD_FORM, DM_FNDBEGIN, DM_FNDEND, 
                                    YN_CLOSE, NAME_COM, GUBUN_COM, NAME_FORM, CD_USER_I, 
                                    CD_USER_U, DT_WORK, EXECODE, CD_COM2) ON EXISTING SKIP
        SELECT  @TARGET_CD_COM AS CD_COM, PRD_ACCOUNTS, CD_FORM, DM_FNDBEGIN, DM_FNDEND, 
                YN_CLOSE, NAME_COM, GUBUN_COM, NAME_FORM, CD_USER_I, 
                CD_USER_U, DT_WORK, EXECODE, CD_COM2
        FROM    (SELECT *
                FROM    FTR_RECCLOSE
                WHERE   CD_COM = @SOURCE_CD_COM) AS T

        
        --======== 전자신고 마감 데이터의 회사코드를 변경

        --변경후 회사코드의 기록이 있을 경우 지운다.
        DELETE  FROM FTC_HOMETAX_DATA
        WHERE   CD_COM = @TARGET_CD_COM
        
        --변경할 회사코드의 데이터를 변경후 회사코드로 변경하여 테이블에 복사
        INSERT  INTO FTC_HOMETAX_DATA   (CD_COM, PRD_ACCOUNTS, DM_FNDBEGIN, DM_FNDEND,
                                        GUBUN_COM, HOMETAX_DATA, CD_USER_I, DT_WORK) ON EXISTING SKIP
        SELECT  @TARGET_CD_COM AS CD_COM, PRD_ACCOUNTS, DM_FNDBEGIN, DM_FNDEND, GUBUN_COM, HOMETAX_DATA, CD_USER_I, GETDATE(*) AS DT_WORK
        FROM    (SELECT *
                FROM    FTC_HOMETAX_DATA
                WHERE   CD_COM = @SOURCE_CD_COM) AS T
        
        
        --======== FCBD_MASTER쪽 데이터 회사코드를 변경

        --변경후 회사코드의 기록이 있을 경우 지운다.
        DELETE  FROM FTC_FCBD_MASTER
        WHERE   CD_COM = @TARGET_CD_COM
        AND     FORM = 'FCCO0104'
        
        --주식등변동(양도)상황명세서(FCCO0104) 메뉴의 자체마감 여부 기록을 복사
        INSERT  INTO FTC_FCBD_MASTER    (CD_COM, PRD, FORM, PAGE, GRP, CODE, REF, 
                                        MN_1, MN_2, MN_3, MN_4, MN_5, MN_6, MN_7, MN_8, MN_9, MN_10,
                                        MN_11, MN_12, MN_13, MN_14, MN_15, MN_16, MN_17, MN_18, MN_19, MN_20,
                                        STR_1, STR_2, STR_3, STR_4, STR_5, STR_6, STR_7, STR_8, STR_9, STR_10,
                                        STR_11, STR_12, STR_13, STR_14, STR_15,
                                        CD_USER_I, CD_USER_U, DT_WORK, FORM_DT) ON EXISTING SKIP
        SELECT  @TARGET_CD_COM AS CD_COM, PRD, FORM, PAGE, GRP, @TARGET_CD_COM AS CODE, REF, 
                MN_1, MN_2, MN_3, MN_4, MN_5, MN_6, MN_7, MN_8, MN_9, MN_10,
                MN_11, MN_12, MN_13, MN_14, MN_15, MN_16, MN_17, MN_18, MN_19, MN_20,
                STR_1, STR_2, STR_3, STR_4, STR_5, STR_6, STR_7, STR_8, STR_9, STR_10,
                STR_11, STR_12, STR_13, STR_14, STR_15,
                CD_USER_I, CD_USER_U, DT_WORK, FORM_DT
        FROM    (SELECT *
                FROM    FTC_FCBD_MASTER
                WHERE   CD_COM = @SOURCE_CD_COM
                AND     FORM = 'FCCO0104') AS T
        
        --변경후 회사코드의 기록이 있을 경우 지운다.
        DELETE  FROM FTC_FCBD_MASTER
        WHERE   CD_COM = @TARGET_CD_COM
        AND     FORM = 'FCPK0104'
        
        --출연받은 재산의 사용명세서(FCPK0104) 메뉴의 자체마감 여부 기록을 복사
        INSERT  INTO FTC_FCBD_MASTER    (CD_COM, PRD, FORM, PAGE, GRP, CODE, REF, 
                                        MN_1, MN_2, MN_3, MN_4, MN_5, MN_6, MN_7, MN_8, MN_9, MN_10,
                                        MN_11, MN_12, MN_13, MN_14, MN_15, MN_16, MN_17, MN_18, MN_19, MN_20,
                                        STR_1, STR_2, STR_3, STR_4, STR_5, STR_6, STR_7, STR_8, STR_9, STR_10,
                                        STR_11, STR_12, STR_13, STR_14, STR_15,
                                        CD_USER_I, CD_USER_U, DT_WORK, FORM_DT) ON EXISTING SKIP
        SELECT  @TARGET_CD_COM AS CD_COM, PRD, FORM, PAGE, GRP, @TARGET_CD_COM AS CODE, REF, 
                MN_1, MN_2, MN_3, MN_4, MN_5, MN_6, MN_7, MN_8, MN_9, MN_10,
                MN_11, MN_12, MN_13, MN_14, MN_15, MN_16, MN_17, MN_18, MN_19, MN_20,
                STR_1, STR_2, STR_3, STR_4, STR_5, STR_6, STR_7, STR_8, STR_9, STR_10,
                STR_11, STR_12, STR_13, STR_14, STR_15,
                CD_USER_I, CD_USER_U, DT_WORK, FORM_DT
        FROM    (SELECT *
                FROM    FTC_FCBD_MASTER
                WHERE   CD_COM = @SOURCE_CD_COM
                AND     FORM = 'FCPK0104') AS T
        
        --변경후 회사코드의 기록이 있을 경우 지운다.
        DELETE  FROM FTC_FCBD_MASTER
        WHERE   CD_COM = @TARGET_CD_COM
        AND     FORM = 'FCPK0108'
        
        --출연재산 매각대금 사용명세서(FCPK0108) 메뉴의 자체마감 여부 기록을 복사
        INSERT  INTO FTC_FCBD_MASTER    (CD_COM, PRD, FORM, PAGE, GRP, CODE, REF, 
                                        MN_1, MN_2, MN_3, MN_4, MN_5, MN_6, MN_7, MN_8, MN_9, MN_10,
                                        MN_11, MN_12, MN_13, MN_14, MN_15, MN_16, MN_17, MN_18, MN_19, MN_20,
                                        STR_1, STR_2, STR_3, STR_4, STR_5, STR_6, STR_7, STR_8, STR_9, STR_10,
                                        STR_11, STR_12, STR_13, STR_14, STR_15,
                                        CD_USER_I, CD_USER_U, DT_WORK, FORM_DT) ON EXISTING SKIP
        SELECT  @TARGET_CD_COM AS CD_COM, PRD, FORM, PAGE, GRP, @TARGET_CD_COM AS CODE, REF, 
                MN_1, MN_2, MN_3, MN_4, MN_5, MN_6, MN_7, MN_8, MN_9, MN_10,
                MN_11, MN_12, MN_13, MN_14, MN_15, MN_16, MN_17, MN_18, MN_19, MN_20,
                STR_1, STR_2, STR_3, STR_4, STR_5, STR_6, STR_7, STR_8, STR_9, STR_10,
                STR_11, STR_12, STR_13, STR_14, STR_15,
                CD_USER_I, CD_USER_U, DT_WORK, FORM_DT
        FROM    (SELECT *
                FROM    FTC_FCBD_MASTER
                WHERE   CD_COM = @SOURCE_CD_COM
                AND     FORM = 'FCPK0108') AS T
        
        
        --☆☆☆☆개인조정은 연관된 회사가 많으므로 회사코드 재성성시에 마감정보를 복사해주지 말자!☆☆☆☆☆☆☆☆
        --######## 개인 ##############################################################################################
        
        --======== 전자신고 마감 메뉴 정보의 회사코드를 변경

        --변경후 회사코드의 기록이 있을 경우 지운다.
        DELETE  FROM FTR_RECCLOSE
        WHERE   CD_COM = @TARGET_CD_COM
        
        --변경할 회사코드의 데이터를 변경후 회사코드로 변경하여 테이블에 복사(면세사업자만 복사)
        INSERT  INTO FTR_RECCLOSE   (CD_COM, PRD_ACCOUNTS, CD_FORM, DM_FNDBEGIN, DM_FNDEND, YN_CLOSE, NAME_COM,
                                    GUBUN_COM, NAME_FORM, CD_USER_I, CD_USER_U, DT_WORK, EXECODE) ON EXISTING SKIP
        SELECT  @TARGET_CD_COM AS CD_COM, PRD_ACCOUNTS, CD_FORM, DM_FNDBEGIN, DM_FNDEND, YN_CLOSE,
                NAME_COM, GUBUN_COM, NAME_FORM, CD_USER_I, CD_USER_U, GETDATE(*) AS DT_WORK, EXECODE
        FROM    (SELECT *
                FROM    FTR_RECCLOSE
                WHERE   CD_COM = @SOURCE_CD_COM
                AND     GUBUN_COM = 7) AS T
        
        
        --======== 전자신고 마감 데이터의 회사코드를 변경

        --변경후 회사코드의 기록이 있을 경우 지운다.
        DELETE  FROM FTR_HOMETAX_DATA
        WHERE   CD_COM = @TARGET_CD_COM
        
        
        --변경할 회사코드의 데이터를 변경후 회사코드로 변경하여 테이블에 복사(면세사업자만 복사)
        INSERT  INTO FTR_HOMETAX_DATA   (CD_COM, PRD_ACCOUNTS, DM_FNDBEGIN, DM_FNDEND,
                                        GUBUN_COM, HOMETAX_DATA, CD_USER_I, DT_WORK) ON EXISTING SKIP
        SELECT  @TARGET_CD_COM AS CD_COM, PRD_ACCOUNTS, DM_FNDBEGIN, DM_FNDEND, GUBUN_COM, HOMETAX_DATA, CD_USER_I, GETDATE(*) AS DT_WORK
        FROM    (SELECT *
                FROM    FTR_HOMETAX_DATA
                WHERE   CD_COM = @SOURCE_CD_COM
                AND     GUBUN_COM = 7) AS T
        
    END
    --4.회계기수,세무조정일 경우
    ELSE
    BEGIN
        --※4.회계기수,세무조정일 경우에는 회사코드 외에 기수까지 지정하게 되므로 기수정보가 필요하다.
        --만약 기수정보가 없을 경우에는 에러
        IF ((@PRD = '') OR (@PRD IS NULL))
        BEGIN
            RAISERROR 28000 '기수 정보가 없습니다. 기수를 넣어주세요.'
        END
        ELSE
        BEGIN
            --######## 법인 ##############################################################################################
            --======== 전자신고 대상 데이터 유무의 회사코드를 변경 ================================================== 
            --기존의 '변경후 회사코드/기수' 데이터를 지운다.
            DELETE  FROM FTC_ERSDATA
            WHERE   (CD_COM = @TARGET_CD_COM AND PRD = @PRD)
            --DELETE  FROM FTC_FCBD_MASTER
            --WHERE   FORM = 'CORERS'
            --AND     GRP = @TARGET_CD_COM
            --AND     PRD = @PRD
            
            
            --임시테이블의 데이터를 삽입
            --INSERT  INTO FTC_ERSDATA(CD_COM, PRD, WORK_YM, HOMETAXCODE, DATACHECK) ON EXISTING SKIP
            --SELECT  @TARGET_CD_COM AS CD_COM, PRD, WORK_YM, HOMETAXCODE, DATACHECK
            --FROM    (SELECT *
            --        FROM    FTC_ERSDATA
            --        WHERE   CD_COM = @SOURCE_CD_COM
            --        AND     PRD = @PRD) AS T
            
            
            --======== 전자신고 마감 메뉴 정보의 회사코드를 변경

            --변경후 회사코드의 기록이 있을 경우 지운다.
            DELETE  FROM FTC_CORCLOSE
            WHERE   (CD_COM = @TARGET_CD_COM AND PRD_ACCOUNTS = @PRD)
            
            --변경할 회사코드의 데이터를 변경후 회사코드로 변경하여 테이블에 복사
            INSERT  INTO FTC_CORCLOSE   (CD_COM, PRD_ACCOUNTS, CD_FORM, DM_FNDBEGIN, DM_FNDEND, YN_CLOSE, NAME_COM,
                                        GUBUN_COM, NAME_FORM, CD_USER_I, CD_USER_U, DT_WORK, EXECODE) ON EXISTING SKIP
            SELECT  @TARGET_CD_COM AS CD_COM, PRD_ACCOUNTS, CD_FORM, DM_FNDBEGIN, DM_FNDEND, YN_CLOSE,
                    NAME_COM, GUBUN_COM, NAME_FORM, CD_USER_I, CD_USER_U, GETDATE(*) AS DT_WORK, EXECODE
            FROM    (SELECT *
                    FROM    FTC_CORCLOSE
                    WHERE   CD_COM = @SOURCE_CD_COM
                    AND     PRD_ACCOUNTS = @PRD) AS T
            
            
            --======== 전자신고 마감 데이터의 회사코드를 변경

            --변경후 회사코드의 기록이 있을 경우 지운다.
            DELETE  FROM FTC_HOMETAX_DATA
            WHERE   (CD_COM = @TARGET_CD_COM AND PRD_ACCOUNTS = @PRD)
            
            --변경할 회사코드의 데이터를 변경후 회사코드로 변경하여 테이블에 복사
            INSERT  INTO FTC_HOMETAX_DATA   (CD_COM, PRD_ACCOUNTS, DM_FNDBEGIN, DM_FNDEND,
                                            GUBUN_COM, HOMETAX_DATA, CD_USER_I, DT_WORK) ON EXISTING SKIP
            SELECT  @TARGET_CD_COM AS CD_COM, PRD_ACCOUNTS, DM_FNDBEGIN, DM_FNDEND, GUBUN_COM, HOMETAX_DATA, CD_USER_I, GETDATE(*) AS DT_WORK
            FROM    (SELECT *
                    FROM    FTC_HOMETAX_DATA
                    WHERE   CD_COM = @SOURCE_CD_COM
                    AND     PRD_ACCOUNTS = @PRD) AS T
            
            
            --======== FCBD_MASTER쪽 데이터 회사코드를 변경

            --변경후 회사코드의 기록이 있을 경우 지운다.
            DELETE  FROM FTC_FCBD_MASTER
            WHERE   CD_COM = @TARGET_CD_COM
            AND     PRD = @PRD
            AND     FORM = 'FCCO0104'
            
            --주식등변동(양도)상황명세서(FCCO0104) 메뉴의 자체마감 여부 기록을 복사
            INSERT  INTO FTC_FCBD_MASTER    (CD_COM, PRD, FORM, PAGE, GRP, CODE, REF, 
                                            MN_1, MN_2, MN_3, MN_4, MN_5, MN_6, MN_7, MN_8, MN_9, MN_10,
                                           MN_11, MN_12, MN_13, MN_14, MN_15, MN_16, MN_17, MN_18, MN_19, MN_20,
                                            STR_1, STR_2, STR_3, STR_4, STR_5, STR_6, STR_7, STR_8, STR_9, STR_10,
                                            STR_11, STR_12, STR_13, STR_14, STR_15,
                                            CD_USER_I, CD_USER_U, DT_WORK, FORM_DT) ON EXISTING SKIP
            SELECT  @TARGET_CD_COM AS CD_COM, PRD, FORM, PAGE, GRP, @TARGET_CD_COM AS CODE, REF, 
                    MN_1, MN_2, MN_3, MN_4, MN_5, MN_6, MN_7, MN_8, MN_9, MN_10,
                    MN_11, MN_12, MN_13, MN_14, MN_15, MN_16, MN_17, MN_18, MN_19, MN_20,
                    STR_1, STR_2, STR_3, STR_4, STR_5, STR_6, STR_7, STR_8, STR_9, STR_10,
                    STR_11, STR_12, STR_13, STR_14, STR_15,
                    CD_USER_I, CD_USER_U, DT_WORK, FORM_DT
            FROM    (SELECT *
                    FROM    FTC_FCBD_MASTER
                    WHERE   CD_COM = @SOURCE_CD_COM
                    AND     PRD = @PRD
                    AND     FORM = 'FCCO0104') AS T
            
            --변경후 회사코드의 기록이 있을 경우 지운다.
            DELETE  FROM FTC_FCBD_MASTER
            WHERE   CD_COM = @TARGET_CD_COM
            AND     PRD = @PRD
            AND     FORM = 'FCPK0104'
            
            --출연받은 재산의 사용명세서(FCPK0104) 메뉴의 자체마감 여부 기록을 복사
            INSERT  INTO FTC_FCBD_MASTER    (CD_COM, PRD, FORM, PAGE, GRP, CODE, REF, 
                                            MN_1, MN_2, MN_3, MN_4, MN_5, MN_6, MN_7, MN_8, MN_9, MN_10,
                                            MN_11, MN_12, MN_13, MN_14, MN_15, MN_16, MN_17, MN_18, MN_19, MN_20,
                                            STR_1, STR_2, STR_3, STR_4, STR_5, STR_6, STR_7, STR_8, STR_9, STR_10,
                                            STR_11, STR_12, STR_13, STR_14, STR_15,
                                            CD_USER_I, CD_USER_U, DT_WORK, FORM_DT) ON EXISTING SKIP
            SELECT  @TARGET_CD_COM AS CD_COM, PRD, FORM, PAGE, GRP, @TARGET_CD_COM AS CODE, REF, 
                    MN_1, MN_2, MN_3, MN_4, MN_5, MN_6, MN_7, MN_8, MN_9, MN_10,
                    MN_11, MN_12, MN_13, MN_14, MN_15, MN_16, MN_17, MN_18, MN_19, MN_20,
                    STR_1, STR_2, STR_3, STR_4, STR_5, STR_6, STR_7, STR_8, STR_9, STR_10,
                    STR_11, STR_12, STR_13, STR_14, STR_15,
                    CD_USER_I, CD_USER_U, DT_WORK, FORM_DT
            FROM    (SELECT *
                    FROM    FTC_FCBD_MASTER
                    WHERE   CD_COM = @SOURCE_CD_COM
                    AND     PRD = @PRD
                    AND     FORM = 'FCPK0104') AS T
            
            --변경후 회사코드의 기록이 있을 경우 지운다.
            DELETE  FROM FTC_FCBD_MASTER
            WHERE   CD_COM = @TARGET_CD_COM
            AND     PRD = @PRD
            AND     FORM = 'FCPK0108'
            
            --출연재산 매각대금 사용명세서(FCPK0108) 메뉴의 자체마감 여부 기록을 복사
            INSERT  INTO FTC_FCBD_MASTER    (CD_COM, PRD, FORM, PAGE, GRP, CODE, REF, 
                                            MN_1, MN_2, MN_3, MN_4, MN_5, MN_6, MN_7, MN_8, MN_9, MN_10,
                                            MN_11, MN_12, MN_13, MN_14, MN_15, MN_16, MN_17, MN_18, MN_19, MN_20,
                                            STR_1, STR_2, STR_3, STR_4, STR_5, STR_6, STR_7, STR_8, STR_9, STR_10,
                                            STR_11, STR_12, STR_13, STR_14, STR_15,
                                            CD_USER_I, CD_USER_U, DT_WORK, FORM_DT) ON EXISTING SKIP
            SELECT  @TARGET_CD_COM AS CD_COM, PRD, FORM, PAGE, GRP, @TARGET_CD_COM AS CODE, REF, 
                    MN_1, MN_2, MN_3, MN_4, MN_5, MN_6, MN_7, MN_8, MN_9, MN_10,
                    MN_11, MN_12, MN_13, MN_14, MN_15, MN_16, MN_17, MN_18, MN_19, MN_20,
                    STR_1, STR_2, STR_3, STR_4, STR_5, STR_6, STR_7, STR_8, STR_9, STR_10,
                    STR_11, STR_12, STR_13, STR_14, STR_15,
                    CD_USER_I, CD_USER_U, DT_WORK, FORM_DT
            FROM    (SELECT *
                    FROM    FTC_FCBD_MASTER
                    WHERE   CD_COM = @SOURCE_CD_COM
                    AND     PRD = @PRD
                    AND     FORM = 'FCPK0108') AS T
            
            
            --☆☆☆☆개인조정은 연관된 회사가 많으므로 회사코드 재성성시에 마감정보를 복사해주지 말자!☆☆☆☆☆☆☆☆
            
            --######## 개인 ##############################################################################################
            --======== 전자신고 마감 메뉴 정보의 회사코드를 변경

            --변경후 회사코드의 기록이 있을 경우 지운다.
            DELETE  FROM FTR_RECCLOSE
            WHERE   (CD_COM = @TARGET_CD_COM AND PRD_ACCOUNTS = @PRD)
            
            
            --변경할 회사코드의 데이터를 변경후 회사코드로 변경하여 테이블에 복사
            INSERT  INTO FTR_RECCLOSE   (CD_COM, PRD_ACCOUNTS, CD_FORM, DM_FNDBEGIN, DM_FNDEND, YN_CLOSE, NAME_COM,
                                        GUBUN_COM, NAME_FORM, CD_USER_I, CD_USER_U, DT_WORK, EXECODE) ON EXISTING SKIP
            SELECT  @TARGET_CD_COM AS CD_COM, PRD_ACCOUNTS, CD_FORM, DM_FNDBEGIN, DM_FNDEND, YN_CLOSE,
                    NAME_COM, GUBUN_COM, NAME_FORM, CD_USER_I, CD_USER_U, GETDATE(*) AS DT_WORK, EXECODE
            FROM    (SELECT *
                    FROM    FTR_RECCLOSE
                    WHERE   CD_COM = @SOURCE_CD_COM
                    AND     PRD_ACCOUNTS = @PRD
                    AND     GUBUN_COM = 7) AS T
                    
            
            --======== 전자신고 마감 데이터의 회사코드를 변경

            --변경후 회사코드의 기록이 있을 경우 지운다.
            DELETE  FROM FTR_HOMETAX_DATA
            WHERE   (CD_COM = @TARGET_CD_COM AND PRD_ACCOUNTS = @PRD)
            
            
            
            --변경할 회사코드의 데이터를 변경후 회사코드로 변경하여 테이블에 복사
            INSERT  INTO FTR_HOMETAX_DATA   (CD_COM, PRD_ACCOUNTS, DM_FNDBEGIN, DM_FNDEND,
                                            GUBUN_COM, HOMETAX_DATA, CD_USER_I, DT_WORK) ON EXISTING SKIP
            SELECT  @TARGET_CD_COM AS CD_COM, PRD_ACCOUNTS, DM_FNDBEGIN, DM_FNDEND, GUBUN_COM, HOMETAX_DATA, CD_USER_I, GETDATE(*) AS DT_WORK
            FROM    (SELECT *
                    FROM    FTR_HOMETAX_DATA
                    WHERE   CD_COM = @SOURCE_CD_COM
                    AND     PRD_ACCOUNTS = @PRD
                    AND     GUBUN_COM = 7) AS T
            
        END
    END
END";
            // In both branches the close tables get DT_WORK = GETDATE(*) on the copies, while the
            // FTC_FCBD_MASTER copies keep the source's DT_WORK. The FTC_ERSDATA statements only
            // delete the target's rows.
            return query;
        }

        // 회사코드변환시 대상회사의 회사코드를 변경(기수 DB)
        public static string ZU_CODE_CONVERT_GISU()
        {
            // Re-codes rows inside a period DB by moving them, not copying. Eight tables
            // (FTC_FCBD, FTC_UNION_DATA, FTC_ICSUMCONTEXT, FTC_MEMO_DATA and their four FTR
            // counterparts) are updated without a WHERE, so every row takes {1}, whatever its old
            // code. FTC/FTR_CORCLOSE and FTC/FTR_HOMETAX_DATA change only rows that hold {0}.
            // Three more updates rewrite CODE in FTC_FCBD for given FORM, PAGE and GRP rows that
            // still hold the source code. Those run after the CD_COM update, which does not touch
            // CODE.
            string query = @"
DECLARE
    @SOURCE_CD_COM DOM_CODE,
    @TARGET_CD_COM DOM_CODE

    SET @SOURCE_CD_COM = {0}
    SET @TARGET_CD_COM = {1}

SELECT @SOURCE_CD_COM, @TARGET_CD_COM
INTO @SOURCE_CD_COM, @TARGET_CD_COM

/*******************************************************************
프로시져이름 : USP_ZU_CODE_CONVERT_GISU
기        능 : 회사코드변환시 대상회사의 회사코드를 변경

작 성  일 자 : 2009-09-09
최종수정일자 : 
작   성   자 : 이영희

수   정   자 : 이영희

*******************************************************************/
BEGIN
    --각 테이블의 회사코드 변경 전에 변경하려는 회사코드 데이터가 있는지 검사한 후에 UPDATE한다.

    --######## 법인 ##############################################################################################
    --FTC_FCBD 테이블의 회사코드 변경

    UPDATE  FTC_FCBD SET CD_COM = @TARGET_CD_COM
    
    --FTC_CORCLOSE 테이블의 회사코드 변경

    UPDATE  FTC_CORCLOSE SET CD_COM = @TARGET_CD_COM
    WHERE   CD_COM = @SOURCE_CD_COM
    
    --FTC_HOMETAX_DATA 테이블의 회사코드 변경

    UPDATE  FTC_HOMETAX_DATA SET CD_COM = @TARGET_CD_COM
    WHERE   CD_COM = @SOURCE_CD_COM
    
    --FTC_UNION_DATA 테이블의 회사코드 변경

    UPDATE  FTC_UNION_DATA SET CD_COM = @TARGET_CD_COM
    
    --FTC_ICSUMCONTEXT 테이블의 회사코드 변경

    UPDATE  FTC_ICSUMCONTEXT SET CD_COM = @TARGET_CD_COM
    
    --FTC_MEMO_DATA 테이블의 회사코드 변경

    UPDATE  FTC_MEMO_DATA SET CD_COM = @TARGET_CD_COM
    
    --※ 주식등변동(양도)상황명세서(FCCO0104) 메뉴의 자체마감 여부 기록을 업데이트
    UPDATE  FTC_FCBD SET CODE = @TARGET_CD_COM
    WHERE   FORM = 'FCCO0104'
    AND     PAGE = 1
    AND     GRP = 7
    AND     CODE = @SOURCE_CD_COM
    
    --※ 출연재산 매각대금 사용명세서(FCPK0108) 메뉴의 자체마감 여부 기록을 업데이트
    UPDATE  FTC_FCBD SET CODE = @TARGET_CD_COM
    WHERE   FORM = 'FCPK0108'
    AND     PAGE = 1
    AND     GRP = 3
    AND     CODE = @SOURCE_CD_COM
    
    --※ 출연받은 재산의 사용명세서(FCPK0104) 메뉴의 자체마감 여부 기록을 업데이트
    UPDATE  FTC_FCBD SET CODE = @TARGET_CD_COM
    WHERE   FORM = 'FCPK0104'
    AND     PAGE = 1
    AND     GRP = 9999
    AND     CODE = @SOURCE_CD_COM
    
    
    
    --######## 개인 ##############################################################################################
    --FTR_FRBD 테이블의 회사코드 변경

    UPDATE  FTR_FRBD SET CD_COM = @TARGET_CD_COM
    
    --FTR_RECCLOSE 테이블의 회사코드 변경

    UPDATE  FTR_RECCLOSE SET CD_COM = @TARGET_CD_COM
    WHERE   CD_COM = @SOURCE_CD_COM
    
    --FTR_HOMETAX_DATA 테이블의 회사코드 변경

    UPDATE  FTR_HOMETAX_DATA SET CD_COM = @TARGET_CD_COM
    WHERE   CD_COM = @SOURCE_CD_COM
    
    --FTR_UNION_DATA 테이블의 회사코드 변경

    UPDATE  FTR_UNION_DATA SET CD_COM = @TARGET_CD_COM
    
    --FTR_ICSUMCONTEXT 테이블의 회사코드 변경

    UPDATE  FTR_ICSUMCONTEXT SET CD_COM = @TARGET_CD_COM
    
    --FTR_MEMO_DATA 테이블의 회사코드 변경

    UPDATE  FTR_MEMO_DATA SET CD_COM = @TARGET_CD_COM
END";
            // Both slots are company codes and must be quoted. The batch runs without a
            // transaction, so a failure leaves the earlier tables already changed.
            return query;
        }

        // 회사코드변환시 대상회사의 기수를 변경(회사 DB)
        public static string ZU_GISU_CONVERT_MASTER()
        {
            // Renumbers one company's closing and filing records from period {1} to {2} in the
            // company DB. The FTC tables copy: target-period rows are deleted, then source-period
            // rows are inserted under {2} with ON EXISTING SKIP, and the originals stay. The two
            // FTR tables move instead: target-period rows are deleted, and then the source-period
            // rows are updated in place, so the renumbered rows do not sit beside stale ones. With
            // company 0001 and periods 4 to 5, FTC_CORCLOSE ends holding both 4 and 5, while
            // FTR_RECCLOSE keeps only 5.
            string query = @"
DECLARE
    @CD_COM DOM_CODE,
    @SOURCE_PRD DOM_NUM,
    @TARGET_PRD DOM_NUM

    SET @CD_COM = {0}
    SET @SOURCE_PRD = {1}
    SET @TARGET_PRD = {2}

SELECT @CD_COM, @SOURCE_PRD, @TARGET_PRD
INTO @CD_COM, @SOURCE_PRD, @TARGET_PRD

/*******************************************************************
프로시져이름 : USP_ZU_GISU_CONVERT_MASTER
기        능 : 회사코드변환시 대상회사의 기수를 변경

작 성  일 자 : 2009-11-26
최종수정일자 : 2009-12-08
작   성   자 : 이영희

수   정   자 : 이영희

*******************************************************************/
BEGIN
     
    --######## 법인 ##############################################################################################
    --======== 전자신고 대상 데이터 유무의 기수를 변경 ==================================================
    --기존의 '변경후 회사코드/기수' 데이터를 지운다.(추후업데이트때 나감)
    DELETE  FROM FTC_ERSDATA
    WHERE   (CD_COM = @CD_COM AND PRD = @TARGET_PRD)
    --DELETE  FROM FTC_FCBD_MASTER
    --WHERE   FORM = 'CORERS'
    --AND     GRP = @CD_COM
    --AND     PRD = @TARGET_PRD
    
    --데이터를 복사
    --INSERT  INTO FTC_ERSDATA(CD_COM, PRD, WORK_YM, HOMETAXCODE, DATACHECK) ON EXISTING SKIP
    --SELECT  CD_COM, @TARGET_PRD AS PRD, WORK_YM, HOMETAXCODE, DATACHECK
    --FROM    (SELECT *
    --        FROM    FTC_ERSDATA
    --        WHERE   CD_COM = @CD_COM
    --        AND     PRD = @SOURCE_PRD) AS T
    
    
    --======== 전자신고 마감 메뉴 정보의 회사코드를 변경

    --변경후 회사코드의 기록이 있을 경우 지운다.
    DELETE  FROM FTC_CORCLOSE
    WHERE   (CD_COM = @CD_COM AND PRD_ACCOUNTS = @TARGET_PRD)
    
    --변경할 회사코드의 데이터를 변경후 회사코드로 변경하여 테이블에 복사
    INSERT  INTO FTC_CORCLOSE   (CD_COM, PRD_ACCOUNTS, CD_FORM, DM_FNDBEGIN, DM_FNDEND, YN_CLOSE, NAME_COM,
                                GUBUN_COM, NAME_FORM, CD_USER_I, CD_USER_U, DT_WORK, EXECODE) ON EXISTING SKIP
    SELECT  CD_COM, @TARGET_PRD AS PRD_ACCOUNTS, CD_FORM, DM_FNDBEGIN, DM_FNDEND, YN_CLOSE,
            NAME_COM, GUBUN_COM, NAME_FORM, CD_USER_I, CD_USER_U, GETDATE(*) AS DT_WORK, EXECODE
    FROM    (SELECT *
            FROM    FTC_CORCLOSE
            WHERE   CD_COM = @CD_COM
            AND     PRD_ACCOUNTS = @SOURCE_PRD) AS T
    
    
    --======== 전자신고 마감 데이터의 회사코드를 변경

    --변경후 회사코드의 기록이 있을 경우 지운다.
    DELETE  FROM FTC_HOMETAX_DATA
    WHERE   (CD_COM = @CD_COM AND PRD_ACCOUNTS = @TARGET_PRD)
    
    --변경할 회사코드의 데이터를 변경후 회사코드로 변경하여 테이블에 복사
    INSERT  INTO FTC_HOMETAX_DATA   (CD_COM, PRD_ACCOUNTS, DM_FNDBEGIN, DM_FNDEND,
                                    GUBUN_COM, HOMETAX_DATA, CD_USER_I, DT_WORK) ON EXISTING SKIP
    SELECT  CD_COM, @TARGET_PRD AS PRD_ACCOUNTS, DM_FNDBEGIN, DM_FNDEND, GUBUN_COM, HOMETAX_DATA, CD_USER_I, GETDATE(*) AS DT_WORK
    FROM    (SELECT *
            FROM    FTC_HOMETAX_DATA
            WHERE   CD_COM = @CD_COM
            AND     PRD_ACCOUNTS = @SOURCE_PRD) AS T
    
    
    --======== FCBD_MASTER쪽 데이터 회사코드를 변경(작성중!)
    --변경후 회사코드의 기록이 있을 경우 지운다.
    DELETE  FROM FTC_FCBD_MASTER
    WHERE   CD_COM = @CD_COM
    AND     PRD = @TARGET_PRD
    AND     FORM = 'FCCO0104'
    
    --주식등변동(양도)상황명세서(FCCO0104) 메뉴의 자체마감 여부 기록을 복사
    INSERT  INTO FTC_FCBD_MASTER    (CD_COM, PRD, FORM, PAGE, GRP, CODE, REF, 
                                    MN_1, MN_2, MN_3, MN_4, MN_5, MN_6, MN_7, MN_8, MN_9, MN_10,
                                    MN_11, MN_12, MN_13, MN_14, MN_15, MN_16, MN_17, MN_18, MN_19, MN_20,
                                    STR_1, STR_2, STR_3, STR_4, STR_5, STR_6, STR_7, STR_8, STR_9, STR_10,
                                    STR_11, STR_12, STR_13, STR_14, STR_15,
                                    CD_USER_I, CD_USER_U, DT_WORK, FORM_DT) ON EXISTING SKIP
    SELECT  CD_COM, @TARGET_PRD AS PRD, FORM, PAGE, GRP, CODE, REF, 
            MN_1, MN_2, MN_3, MN_4, MN_5, MN_6, MN_7, MN_8, MN_9, MN_10,
            MN_11, MN_12, MN_13, MN_14, MN_15, MN_16, MN_17, MN_18, MN_19, MN_20,
            STR_1, STR_2, STR_3, STR_4, STR_5, STR_6, STR_7, STR_8, STR_9, STR_10,
            STR_11, STR_12, STR_13, STR_14, STR_15,
            CD_USER_I, CD_USER_U, DT_WORK, FORM_DT
    FROM    (SELECT *
            FROM    FTC_FCBD_MASTER
            WHERE   CD_COM = @CD_COM
            AND     PRD = @SOURCE_PRD
            AND     FORM = 'FCCO0104') AS T
    
    --변경후 회사코드의 기록이 있을 경우 지운다.
    DELETE  FROM FTC_FCBD_MASTER
    WHERE   CD_COM = @CD_COM
    AND     PRD = @TARGET_PRD
    AND     FORM = 'FCPK0104'
    
    --출연받은 재산의 사용명세서(FCPK0104) 메뉴의 자체마감 여부 기록을 복사
    INSERT  INTO FTC_FCBD_MASTER    (CD_COM, PRD, FORM, PAGE, GRP, CODE, REF, 
                                    MN_1, MN_2, MN_3, MN_4, MN_5, MN_6, MN_7, MN_8, MN_9, MN_10,
                                    MN_11, MN_12, MN_13, MN_14, MN_15, MN_16, MN_17, MN_18, MN_19, MN_20,
                                    STR_1, STR_2, STR_3, STR_4, STR_5, STR_6, STR_7, STR_8, STR_9, STR_10,
                                    STR_11, STR_12, STR_13, STR_14, STR_15,
                                    CD_USER_I, CD_USER_U, DT_WORK, FORM_DT) ON EXISTING SKIP
    SELECT  CD_COM, @TARGET_PRD AS PRD, FORM, PAGE, GRP, CODE, REF, 
            MN_1, MN_2, MN_3, MN_4, MN_5, MN_6, MN_7, MN_8, MN_9, MN_10,
            MN_11, MN_12, MN_13, MN_14, MN_15, MN_16, MN_17, MN_18, MN_19, MN_20,
            STR_1, STR_2, STR_3, STR_4, STR_5, STR_6, STR_7, STR_8, STR_9, STR_10,
            STR_11, STR_12, STR_13, STR_14, STR_15,
            CD_USER_I, CD_USER_U, DT_WORK, FORM_DT
    FROM    (SELECT *
            FROM    FTC_FCBD_MASTER
            WHERE   CD_COM = @CD_COM
            AND     PRD = @SOURCE_PRD
            AND     FORM = 'FCPK0104') AS T
    
    --변경후 회사코드의 기록이 있을 경우 지운다.
    DELETE  FROM FTC_FCBD_MASTER
    WHERE   CD_COM = @CD_COM
    AND     PRD = @TARGET_PRD
    AND     FORM = 'FCPK0108'
    
    --출연재산 매각대금 사용명세서(FCPK0108) 메뉴의 자체마감 여부 기록을 복사
    INSERT  INTO FTC_FCBD_MASTER    (CD_COM, PRD, FORM, PAGE, GRP, CODE, REF, 
                                    MN_1, MN_2, MN_3, MN_4, MN_5, MN_6, MN_7, MN_8, MN_9, MN_10,
                                    MN_11, MN_12, MN_13, MN_14, MN_15, MN_16, MN_17, MN_18, MN_19, MN_20,
                                    STR_1, STR_2, STR_3, STR_4, STR_5, STR_6, STR_7, STR_8, STR_9, STR_10,
                                    STR_11, STR_12, STR_13, STR_14, STR_15,
                                    CD_USER_I, CD_USER_U, DT_WORK, FORM_DT) ON EXISTING SKIP
    SELECT  CD_COM, @TARGET_PRD AS PRD, FORM, PAGE, GRP, CODE, REF, 
            MN_1, MN_2, MN_3, MN_4, MN_5, MN_6, MN_7, MN_8, MN_9, MN_10,
            MN_11, MN_12, MN_13, MN_14, MN_15, MN_16, MN_17, MN_18, MN_19, MN_20,
            STR_1, STR_2, STR_3, STR_4, STR_5, STR_6, STR_7, STR_8, STR_9, STR_10,
            STR_11, STR_12, STR_13, STR_14, STR_15,
            CD_USER_I, CD_USER_U, DT_WORK, FORM_DT
    FROM    (SELECT *
            FROM    FTC_FCBD_MASTER
            WHERE   CD_COM = @CD_COM
            AND     PRD = @SOURCE_PRD
            AND     FORM = 'FCPK0108') AS T
    
    
    
    --######## 개인 ##############################################################################################
    --======== 전자신고 마감 메뉴 정보의 회사코드를 변경

    --변경후 회사코드의 기록이 있을 경우 지운다.
    DELETE  FROM FTR_RECCLOSE
    WHERE   (CD_COM = @CD_COM AND PRD_ACCOUNTS = @TARGET_PRD)
    
    --개인조정은 기수가 아닌 년도로 검사를 하므로 해당하는 회사코드의 기수 정보를 변경후의 기수로 업데이트
    UPDATE  FTR_RECCLOSE SET PRD_ACCOUNTS = @TARGET_PRD
    WHERE   PRD_ACCOUNTS = @SOURCE_PRD
    AND     CD_COM = @CD_COM
    
    --변경할 회사코드의 데이터를 변경후 회사코드로 변경하여 테이블에 복사
    --INSERT  INTO FTR_RECCLOSE   (CD_COM, PRD_ACCOUNTS, CD_FORM, DM_FNDBEGIN, DM_FNDEND, YN_CLOSE, NAME_COM,
    --                            GUBUN_COM, NAME_FORM, CD_USER_I, CD_USER_U, DT_WORK, EXECODE) ON EXISTING SKIP
    --SELECT  CD_COM, @TARGET_PRD AS PRD_ACCOUNTS, CD_FORM, DM_FNDBEGIN, DM_FNDEND, YN_CLOSE,
    --        NAME_COM, GUBUN_COM, NAME_FORM, CD_USER_I, CD_USER_U, GETDATE(*) AS DT_WORK, EXECODE
    --FROM    (SELECT *
    --        FROM    FTR_RECCLOSE
    --        WHERE   CD_COM = @CD_COM
    --        AND     PRD_ACCOUNTS = @SOURCE_PRD
    --        AND     GUBUN_COM = 7) AS T
    
    
    --======== 전자신고 마감 데이터의 회사코드를 변경

    --변경후 회사코드의 기록이 있을 경우 지운다.
    DELETE  FROM FTR_HOMETAX_DATA
    WHERE   (CD_COM = @CD_COM AND PRD_ACCOUNTS = @TARGET_PRD)
    
    --개인조정은 기수가 아닌 년도로 검사를 하므로 해당하는 회사코드의 기수 정보를 변경후의 기수로 업데이트
    UPDATE  FTR_HOMETAX_DATA SET PRD_ACCOUNTS = @TARGET_PRD
    WHERE   CD_COM = @CD_COM
    AND     PRD_ACCOUNTS = @SOURCE_PRD
    
    --변경할 회사코드의 데이터를 변경후 회사코드로 변경하여 테이블에 복사
    --INSERT  INTO FTR_HOMETAX_DATA   (CD_COM, PRD_ACCOUNTS, DM_FNDBEGIN, DM_FNDEND,
    --                                GUBUN_COM, HOMETAX_DATA, CD_USER_I, DT_WORK) ON EXISTING SKIP
    --SELECT  CD_COM, @TARGET_PRD AS PRD_ACCOUNTS, DM_FNDBEGIN, DM_FNDEND, GUBUN_COM, HOMETAX_DATA, CD_USER_I, GETDATE(*) AS DT_WORK
    --FROM    (SELECT *
    --        FROM    FTR_HOMETAX_DATA
    --        WHERE   CD_COM = @CD_COM
    --        AND     PRD_ACCOUNTS = @SOURCE_PRD
    --        /*AND     GUBUN_COM = 7*/) AS T
END";
            // {0} is the quoted company code and {1}, {2} are numeric periods. FTC_ERSDATA only
            // loses its target-period rows here.
            return query;
        }

        // 회사코드변환시 대상회사의 기수를 변경(기수 DB)
        public static string ZU_GISU_CONVERT_GISU()
        {
            // Renumbers a period DB in place from {0} to {1} and moves rows rather than copying
            // them. Eight tables (FTC_FCBD, FTC_UNION_DATA, FTC_ICSUMCONTEXT, FTC_MEMO_DATA and
            // their FTR counterparts) are updated without a WHERE, so every row gets {1}. The four
            // close and hometax tables change only rows equal to {0}. No statement filters by
            // company code. With {0}=4 and {1}=5, every FTC_FCBD row becomes period 5, but a
            // FTC_CORCLOSE row of period 3 stays 3.
            string query = @"
DECLARE
    @SOURCE_PRD DOM_NUM,
    @TARGET_PRD DOM_NUM

    SET @SOURCE_PRD = {0}
    SET @TARGET_PRD = {1}

SELECT @SOURCE_PRD, @TARGET_PRD
INTO @SOURCE_PRD, @TARGET_PRD

/*******************************************************************
프로시져이름 : USP_ZU_GISU_CONVERT_GISU
기        능 : 회사코드변환시 대상회사의 기수를 변경

작 성  일 자 : 2009-09-08
최종수정일자 : 
작   성   자 : 이영희

수   정   자 : 이영희

*******************************************************************/
BEGIN
    --각 테이블의 회사코드 변경 전에 변경하려는 기수 데이터가 있는지 검사한 후에 UPDATE한다.

    --######## 법인 ##############################################################################################
    --FTC_FCBD 테이블의 회사코드 변경

    UPDATE  FTC_FCBD SET PRD = @TARGET_PRD
    
    --FTC_CORCLOSE 테이블의 회사코드 변경

    UPDATE  FTC_CORCLOSE SET PRD_ACCOUNTS = @TARGET_PRD
    WHERE   PRD_ACCOUNTS = @SOURCE_PRD
    
    --FTC_HOMETAX_DATA 테이블의 회사코드 변경

    UPDATE  FTC_HOMETAX_DATA SET PRD_ACCOUNTS = @TARGET_PRD
    WHERE   PRD_ACCOUNTS = @SOURCE_PRD
    
    --FTC_UNION_DATA 테이블의 회사코드 변경

    UPDATE  FTC_UNION_DATA SET PRD = @TARGET_PRD
    
    --FTC_ICSUMCONTEXT 테이블의 회사코드 변경

    UPDATE  FTC_ICSUMCONTEXT SET PRD = @TARGET_PRD
    
    --FTC_MEMO_DATA 테이블의 회사코드 변경

    UPDATE  FTC_MEMO_DATA SET PRD = @TARGET_PRD
    
    --######## 개인 ##############################################################################################
    --FTR_FRBD 테이블의 회사코드 변경

    UPDATE  FTR_FRBD SET PRD = @TARGET_PRD
    
    --FTR_RECCLOSE 테이블의 회사코드 변경

    UPDATE  FTR_RECCLOSE SET PRD_ACCOUNTS = @TARGET_PRD
    WHERE   PRD_ACCOUNTS = @SOURCE_PRD
    
    --FTR_HOMETAX_DATA 테이블의 회사코드 변경

    UPDATE  FTR_HOMETAX_DATA SET PRD_ACCOUNTS = @TARGET_PRD
    WHERE   PRD_ACCOUNTS = @SOURCE_PRD
    
    --FTR_UNION_DATA 테이블의 회사코드 변경

    UPDATE  FTR_UNION_DATA SET PRD = @TARGET_PRD
    
    --FTR_ICSUMCONTEXT 테이블의 회사코드 변경

    UPDATE  FTR_ICSUMCONTEXT SET PRD = @TARGET_PRD
    
    --FTR_MEMO_DATA 테이블의 회사코드 변경

    UPDATE  FTR_MEMO_DATA SET PRD = @TARGET_PRD
END";
            // Both slots are numeric periods and may be bare numbers. Each UPDATE runs on its own,
            // with no transaction around them.
            return query;
        }

        // 회사코드변환시 개인조정 조정검토표 자료의 회사코드를 변경
        public static string ZU_CODE_CONVERT_MEMO()
        {
            // Copies FTRM_MEMO_DATA rows from {1} to {2}. The first DELETE clears every period of
            // the target code in both branches. {0}='1' then copies all of the source's periods,
            // and any other value copies only period {3}, so in that branch the target keeps just
            // that period. The two codes must differ; with equal codes the delete removes the rows
            // the INSERT would read. For example, GUBUN '2', 0001 to 0002, period 3: 0002 ends
            // with 0001's period-3 memos only.
            string query = @"
DECLARE
    @GUBUN nvarchar(1),
    @SOURCE_CD_COM nvarchar(4),
    @TARGET_CD_COM nvarchar(4),
    @PRD numeric(5)

    SET @GUBUN = {0}
    SET @SOURCE_CD_COM = {1}
    SET @TARGET_CD_COM = {2}
    SET @PRD = {3}

SELECT @GUBUN, @SOURCE_CD_COM, @TARGET_CD_COM, @PRD
INTO @GUBUN, @SOURCE_CD_COM, @TARGET_CD_COM, @PRD

/*******************************************************************
프로시져이름 : USP_ZU_CODE_CONVERT_MEMO
기        능 : 회사코드변환시 대상회사의 회사코드를 변경

작 성  일 자 : 2009-11-24
최종수정일자 : 
작   성   자 : 이영희

수   정   자 : 이영희

*******************************************************************/
BEGIN
    --변경후 회사코드의 기록이 남아있으면 안되므로 일단 삭제
    DELETE  FROM FTRM_MEMO_DATA
    WHERE   CD_COM = @TARGET_CD_COM
    
    --개인조정 조정검토표 자료 복사
    IF @GUBUN = '1'
    BEGIN
        INSERT  INTO FTRM_MEMO_DATA (CD_COM, PRD, CD_EXEFILE, YN_PRIVATE, YN_CHK, DT_WORK, MEMO, YN_CHK_MEMO, DT_YEAR, DUMMY1, DUMMY2)
        SELECT  @TARGET_CD_COM, PRD, CD_EXEFILE, YN_PRIVATE, YN_CHK, DT_WORK, MEMO, YN_CHK_MEMO, DT_YEAR, DUMMY1, DUMMY2
        FROM    FTRM_MEMO_DATA
        WHERE   CD_COM = @SOURCE_CD_COM
    END
    ELSE
    BEGIN
        INSERT  INTO FTRM_MEMO_DATA (CD_COM, PRD, CD_EXEFILE, YN_PRIVATE, YN_CHK, DT_WORK, MEMO, YN_CHK_MEMO, DT_YEAR, DUMMY1, DUMMY2)
        SELECT  @TARGET_CD_COM, PRD, CD_EXEFILE, YN_PRIVATE, YN_CHK, DT_WORK, MEMO, YN_CHK_MEMO, DT_YEAR, DUMMY1, DUMMY2
        FROM    FTRM_MEMO_DATA
        WHERE   CD_COM = @SOURCE_CD_COM
        AND     PRD = @PRD
    END
END";
            // {0} and both codes are nvarchar and need quotes. {3} is numeric(5) and may be NULL
            // when {0}='1', since that branch never reads it.
            return query;
        }

        // 회사코드변환시 개인조정 조정검토표 자료의 기수를 변경
        public static string ZU_GISU_CONVERT_MEMO()
        {
            // Copies one company's FTRM_MEMO_DATA rows from period {1} to period {2}. Rows already
            // at {2} are deleted first, and the source-period rows then stay alongside the copies.
            // The two periods must differ; with equal values the delete removes the very rows the
            // INSERT then looks for, and the company loses that period. For company 0001, periods
            // 3 to 4, rows of period 4 are replaced by copies of period 3.
            string query = @"
DECLARE
    @CD_COM nvarchar(4),
    @SOURCE_PRD numeric(5),
    @TARGET_PRD numeric(5)

    SET @CD_COM = {0}
    SET @SOURCE_PRD = {1}
    SET @TARGET_PRD = {2}

SELECT @CD_COM, @SOURCE_PRD, @TARGET_PRD
INTO @CD_COM, @SOURCE_PRD, @TARGET_PRD

/*******************************************************************
프로시져이름 : USP_ZU_GISU_CONVERT_MEMO
기        능 : 회사코드변환시 대상회사의 기수를 변경

작 성  일 자 : 2009-11-24
최종수정일자 : 
작   성   자 : 이영희

수   정   자 : 이영희

*******************************************************************/
BEGIN
    --변경전 기수와 변경후 기수간의 차를 구한다

    DECLARE @YEAR_DIFF INT
    SET @YEAR_DIFF = @TARGET_PRD - @SOURCE_PRD
    
    
    --개인조정 조정검토표 자료 삭제(타겟기수데이터만) -> 데이터 삭제는 일시보류
    DELETE  FROM FTRM_MEMO_DATA
    WHERE   CD_COM = @CD_COM
    AND     PRD = @TARGET_PRD
    
    
    --데이터 삽입(기존의 key를 가진 데이터라면 갱신한다.)
    INSERT  INTO FTRM_MEMO_DATA (CD_COM, PRD, CD_EXEFILE, YN_PRIVATE, YN_CHK, DT_WORK, MEMO, YN_CHK_MEMO, DT_YEAR, DUMMY1, DUMMY2)
    SELECT  CD_COM, @TARGET_PRD, CD_EXEFILE, YN_PRIVATE, YN_CHK, DT_WORK, MEMO, YN_CHK_MEMO, DT_YEAR, DUMMY1, DUMMY2
    FROM    FTRM_MEMO_DATA
    WHERE   CD_COM = @CD_COM
    AND     PRD = @SOURCE_PRD
END";
            // {0} is the quoted company code and {1}, {2} are numeric(5) periods.
            return query;
        }

        // 부가가치세신고서 신고자료의 회사코드 변경
        public static string ZU_FADM0103_CDCOM_CHANGE()
        {
            // Copies the VAT report rows from company {0} to company {1} and keeps the source
            // rows. The target's rows are deleted first. The source rows are then staged in
            // #FTAM_VATDATA with the new code in CD_COM_AFTER, and inserted only if the stage is
            // not empty. Every other column, including the periods and audit fields, is copied
            // unchanged. The codes must differ, because the delete runs before the read and equal
            // codes would leave nothing to copy.
            string query = @"
DECLARE
    @CD_COM_BEFORE varchar(4),
    @CD_COM_AFTER varchar(4)

    SET @CD_COM_BEFORE = {0}
    SET @CD_COM_AFTER = {1}

SELECT @CD_COM_BEFORE, @CD_COM_AFTER
INTO @CD_COM_BEFORE, @CD_COM_AFTER

begin

  -- 부가가치세신고서의 신고부분 회사코드 수정.. ( 부가가치세납부서에서... 금액을 못읽어들이는 부분 수정)
    DELETE FTAM_VATDATA WHERE CD_COM = @CD_COM_AFTER

    SELECT @CD_COM_AFTER AS CD_COM_AFTER, CD_FORM, TY_USE, DM_FNDEND, NO_COUNT, TY_RPT, PRD_ACCOUNT, DM_FNDBEGIN, TY_MONTH, TY_UNITED
            , PRD_VAT, MN_CLOSE, STR_CLOSE, NM_LINECOLOR, ID_INSERT, IP_INSERT, DT_INSERT, ID_MODIFY, IP_MODIFY, DT_MODIFY INTO #FTAM_VATDATA
    FROM FTAM_VATDATA
    WHERE CD_COM = @CD_COM_BEFORE
            
    IF( EXISTS(SELECT 1 FROM #FTAM_VATDATA) )
    BEGIN
        INSERT FTAM_VATDATA
        (
            CD_COM, CD_FORM, TY_USE, DM_FNDEND, NO_COUNT, TY_RPT, PRD_ACCOUNT, DM_FNDBEGIN, TY_MONTH, TY_UNITED
            , PRD_VAT, MN_CLOSE, STR_CLOSE, NM_LINECOLOR, ID_INSERT, IP_INSERT, DT_INSERT, ID_MODIFY, IP_MODIFY, DT_MODIFY
        )
        SELECT CD_COM_AFTER, CD_FORM, TY_USE, DM_FNDEND, NO_COUNT, TY_RPT, PRD_ACCOUNT, DM_FNDBEGIN, TY_MONTH, TY_UNITED
                , PRD_VAT, MN_CLOSE, STR_CLOSE, NM_LINECOLOR, ID_INSERT, IP_INSERT, DT_INSERT, ID_MODIFY, IP_MODIFY, DT_MODIFY
        FROM #FTAM_VATDATA A
    
    END
    
end
";
            // Both slots are varchar(4) company codes and must be quoted.
            return query;
        }

        // 원본 회사의 수임처 정보와 아이디/패스워드를 대상 회사로 복사
        public static string FADM0103_ZU_SUPERBOOK()
        {
            // Copies the source's SBO_DGINFO rows and the SBO_DGIDPW rows they point to, clearing
            // the target's first. DGIDPW copies get fresh NO_IDPW keys. To link them back, each
            // copy's RMK_STATE temporarily becomes '<old NO_IDPW>◐<remark>', cut to 300
            // characters. The first UPDATE repoints target DGINFO rows from the old number to the
            // new key. The second strips the prefix; it runs later because it joins on the new key
            // and removes the number the first one reads. Example: old 17, remark 'ok', new key
            // 40: '17◐ok' is stored, 17 becomes 40, and 'ok' is restored. Finally the target's
            // CS01 rows lose their link.
            string query = @"
		DECLARE @IN_SOURCE_CDCOM    NCHAR(4)  -- 원본 회사코드
                DECLARE @IN_DEST_CDCOM      NCHAR(4)  -- 복사될 회사코드

                SELECT @IN_SOURCE_CDCOM = {0}, @IN_DEST_CDCOM = {1}


                ----------------------------- 기존 자료 삭제
                -- 수임처 정보 삭제
                DELETE FROM SBO_DGIDPW
                FROM    SBO_DGIDPW AS DGIDPW INNER JOIN 
	                    SBO_DGINFO AS DGINFO ON DGIDPW.NO_IDPW = DGINFO.NO_IDPW
                WHERE   DGINFO.CD_COM = @IN_DEST_CDCOM
                AND     DGINFO.CD_MODULE <> 'CS01'

                -- 아이디 패스워드 삭제
                DELETE FROM SBO_DGINFO
                WHERE CD_COM = @IN_DEST_CDCOM




                ----------------------------- 입력시작----------------------------------------
                -- SBO_DGINFO 입력
                INSERT INTO SBO_DGINFO (
						                CD_COM, CD_MODULE, CD_TYPE, DT_SCHD, NO_IDPW,
						                CD_BANK, NO_ACNUM, DT_FROM, RMK_CHK01, RMK_CHK02,
						                RMK_CHK03, RMK_CHK04, RMK_CHK05, TY_ALW, TY_ALWMTH,
						                DT_ALW, RMK_ALW, DT_EMSND, FAX_DCLOUD, YN_SEND, YN_AUTO,
						                CD_STATE, RMK_STATE, DT_INSERT, DT_MODIFY, DT_VERIFY,
                                        NO_CARD, CD_CARD, TY_CARD, TY_BANK, TY_BSGUBN, NO_BIZ
						                )
                SELECT  @IN_DEST_CDCOM, CD_MODULE, CD_TYPE, DT_SCHD, NO_IDPW,
		                CD_BANK, NO_ACNUM, DT_FROM, RMK_CHK01, RMK_CHK02,
		                RMK_CHK03, RMK_CHK04, RMK_CHK05, TY_ALW, TY_ALWMTH,
		                DT_ALW, RMK_ALW, DT_EMSND, FAX_DCLOUD, YN_SEND, 0,
		                CD_STATE, TRIM(RMK_STATE), DT_INSERT, DT_MODIFY, DT_VERIFY,
                        NO_CARD, CD_CARD, TY_CARD, TY_BANK, TY_BSGUBN, NO_BIZ
                FROM    SBO_DGINFO
                WHERE   CD_COM = @IN_SOURCE_CDCOM


                -- SBO_DGIDPW 입력
                INSERT INTO SBO_DGIDPW (ID_DG, PW_DG1, PW_DG2, PW_DG3, YN_CERT, RMK_STATE)
                SELECT  IDPW.ID_DG, IDPW.PW_DG1, IDPW.PW_DG2, IDPW.PW_DG3, IDPW.YN_CERT,
                        SUBSTRING(CONVERT(NVARCHAR(50), IDPW.NO_IDPW) + '◐' + ISNULL(TRIM(RMK_STATE), ''), 1, 300)
                FROM   (SELECT  NO_IDPW 
                        FROM    SBO_DGINFO 
                        WHERE   CD_COM = @IN_SOURCE_CDCOM
                        AND     NO_IDPW IS NOT NULL
                        GROUP BY NO_IDPW ) AS DG INNER JOIN 
                        SBO_DGIDPW AS IDPW ON DG.NO_IDPW = IDPW.NO_IDPW


                ----------------------------- 정리작업 ---------------------------------------
                -- SBO_DGINFO, SBO_DGIDPW 연결
                UPDATE  SBO_DGINFO
                SET     NO_IDPW = IDPW.NO_IDPW 
                FROM    SBO_DGINFO AS DG INNER JOIN 
                        SBO_DGIDPW AS IDPW ON DG.NO_IDPW = CONVERT(BIGINT, SUBSTRING(IDPW.RMK_STATE, 1, CHARINDEX('◐', IDPW.RMK_STATE)-1))
                WHERE   DG.CD_COM = @IN_DEST_CDCOM
                AND     IDPW.RMK_STATE IS NOT NULL
                AND     CHARINDEX('◐', IDPW.RMK_STATE) <> 0


                -- 임시로 사용한 컬럼 초기화 ---------------------------------------
                UPDATE  SBO_DGIDPW
                SET     RMK_STATE =  SUBSTRING(IDPW.RMK_STATE, CHARINDEX('◐', IDPW.RMK_STATE) + 1, LENGTH(IDPW.RMK_STATE) - CHARINDEX('◐', IDPW.RMK_STATE) )
                FROM    SBO_DGIDPW AS IDPW INNER JOIN 
                        SBO_DGINFO AS DG ON IDPW.NO_IDPW = DG.NO_IDPW
                WHERE   DG.CD_COM = @IN_DEST_CDCOM
                AND     IDPW.RMK_STATE IS NOT NULL
                AND     CHARINDEX('◐', IDPW.RMK_STATE) <> 0


                ------------------------DG01 모듈수정
                UPDATE SBO_DGINFO
                SET YN_AUTO = 0,
	                NO_IDPW = NULL
                WHERE CD_COM = @IN_DEST_CDCOM
                AND CD_MODULE ='CS01'
            ";
            // {0} is the source code and {1} the target code, both quoted NCHAR(4). The CS01
            // module rows of the target keep their password rows through the first delete, because
            // that delete excludes CD_MODULE 'CS01'.
            return query;
        }

        // 기수 또는 작업년도 DB 파일이 있는지 확인한다
        public static string DB_ISEXIST()
        {
            // Reduces the existence check to 0 or 1. A DB_EXIST of 0 gives 0, and any other value
            // gives 1. If the procedure returns no row, @DB_EXIST stays NULL; the test '= 0' is
            // then not true, so the ELSE branch reports 1. The WITH clause declares the
            // procedure's result as one integer column named DB_EXIST, and that column name must
            // match what the procedure selects.
            string q = @"
            DECLARE
                @CORPCODE VARCHAR(10),
                @WORKCODE VARCHAR(10),
                @GUBUN INTEGER

            SELECT @CORPCODE = {0}, @WORKCODE = {1}, @GUBUN = {2}

            DECLARE @S_RTN INTEGER
            DECLARE @DB_EXIST INTEGER

            SELECT @DB_EXIST = DB_EXIST 
            FROM USP_FSYS0000_SR_CHECKDBEXIST(@CORPCODE,@WORKCODE,@GUBUN) WITH (DB_EXIST INT)

            IF @DB_EXIST = 0
                SET @S_RTN=0
            ELSE 
                SET @S_RTN = 1

            SELECT @S_RTN AS S_RTN
            ";
            // {0} is the quoted company code, {1} the work code (quoted or NULL), and {2} the kind
            // digit, the same order that FSYS0000_SR_CHECKDBEXIST takes.
            return q;
        }
    }
}
