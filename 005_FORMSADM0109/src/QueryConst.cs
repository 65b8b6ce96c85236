/*
 * Builds the SQL batches this namespace runs against a SQL Anywhere database, with one static
 * method per batch and each returning a verbatim string; no state is kept between calls. Most
 * batches start with DECLARE and SELECT lines holding composite-format items such as {0}, and
 * these must be replaced with ready SQL literals in the numbered order before the text runs. The
 * MR_ and SR_ batches return result sets, and READOPTION also fills in missing rows first. The
 * ZU_, ZC_ and ZD_ batches upsert with INSERT ... ON EXISTING, delete rows, or call xp_cmdshell to
 * stop, delete and restore database files. Several batches are built to match each other:
 * READOPTION and DEFAULTOPTION return the same column names, JIJUMLIST and JIJUMCFG return the
 * same flag columns, and the COMTAX select and insert share the bank slot codes 001 to 005.
 */
namespace FORM.SADM0109
{
    /// <summary>
    /// SQL Query를 모아놓은 Class
    /// </summary>
    internal class QueryConst
    {
        /// <summary>
        /// Returns an upsert of one option value for one company. ON EXISTING UPDATE overwrites the
        /// FTS_DUCOMOPT row when its primary key already exists and inserts a new row otherwise.
        /// The five items {0} to {4} are, in order, company code, option code, TY_ALLMONTH, TY_MOD
        /// and the value.
        /// </summary>
        public static string FADM0109_ZU_UPDATEOPTION()
        {
            // The value arrives in a variable named @VAL_DEFAULT but is stored in VAL_OPTION,
            // which is the column FADM0109_MR_READOPTION reads back and renames to VAL_DEFAULT.
            return @" 
                DECLARE @CD_COM   DOM_COMCD, 
                        @CD_OPTION   NCHAR(3), 
                        @TY_ALLMONTH   DOM_SMCLS, 
                        @TY_MOD   DOM_SMCLS, 
                        @VAL_DEFAULT   INTEGER 
 
                SELECT @CD_COM = {0}, @CD_OPTION = {1}, @TY_ALLMONTH = {2}, @TY_MOD = {3}, @VAL_DEFAULT = {4} 

                 
                /******************************************************************* 
                	프로시져: DBA.USP_FADM0109_ZU_UPDATEOPTION 
                	기      능: 테이터통합 옵션 업데이트 
                	작성일자: 2007-12-05 
                	작 성 자: 홍길동 
                *******************************************************************/ 
                 
                BEGIN 
                    INSERT INTO FTS_DUCOMOPT (CD_COM, CD_OPTION, TY_ALLMONTH, TY_MOD, VAL_OPTION) 
                    ON EXISTING UPDATE 
                    VALUES (@CD_COM, @CD_OPTION, @TY_ALLMONTH, @TY_MOD, @VAL_DEFAULT) 
                END 
                ";
        }
        /// <summary>
        /// 여러 경우에 이동을 할 수 있으나 
        /// 관리하기 쉽게 쿼리를 따로 작업한다.
        /// </summary>
        public static string FADM0109_ZR_GISU_NOP()
        {
            // The batch only executes RETURN, so running it changes no data and produces no result
            // set.
            return @" 
                BEGIN 
                	RETURN 
                END 
                ";
        }
        /// <summary>
        /// Returns a delete of the FTA_ACTTAX1 rows whose SQ_ACTTAX1 equals the single item {0}.
        /// </summary>
        public static string FADM0109_ZD_DELETEACTTAX1()
        {
            // {0} is assigned to a DOM_LNSQM variable, and the WHERE clause compares against that
            // variable, so the literal must convert to that domain.
            return @"
                DECLARE @SQ_ACTTAX1 DOM_LNSQM
                
                SELECT @SQ_ACTTAX1  = {0}

                BEGIN
                    DELETE FROM FTA_ACTTAX1 WHERE SQ_ACTTAX1 = @SQ_ACTTAX1
                END             
            ";
        }
        /// <summary>
        /// Lists the SQ_ACTTAX2 keys of the FTA_ACTTAX2 rows whose SQ_ACTTAX1 equals {0}. This is
        /// the same filter that FADM0109_ZD_DELETEACTTAX2 deletes with, so the list shows exactly
        /// the rows that delete would remove.
        /// </summary>
        public static string FADM0109_MR_SELECTACTTAX2()
        {
            return @"
                DECLARE @SQ_ACTTAX1 DOM_LNSQM
                
                SELECT @SQ_ACTTAX1  = {0}

                BEGIN
                    SELECT SQ_ACTTAX2 FROM FTA_ACTTAX2 WHERE SQ_ACTTAX1 = @SQ_ACTTAX1
                END             
            ";
        }
        /// <summary>
        /// Removes, in one statement, every FTA_ACTTAX2 row with the given SQ_ACTTAX1, whether
        /// there are zero, one or many.
        /// </summary>
        public static string FADM0109_ZD_DELETEACTTAX2()
        {
            return @"
                DECLARE @SQ_ACTTAX1 DOM_LNSQM
                
                SELECT @SQ_ACTTAX1  = {0}

                BEGIN
                    DELETE FROM FTA_ACTTAX2 WHERE SQ_ACTTAX1 = @SQ_ACTTAX1
                END             
            ";
        }

        /// <summary>
        /// Returns a batch that deletes rows from a table named at run time. {0} is the table name
        /// and {1} is an optional WHERE condition written as SQL text. Both are pasted into a
        /// dynamic statement, so they must already be valid SQL fragments.
        /// </summary>
        public static string FADM0109_ZD_DELETEGISUTABLE()
        {
            // The statement is built from parts. For table FTA_ACTTAX1 and condition SQ_ACTTAX1 =
            // 5, @QUERY becomes DELETE FROM FTA_ACTTAX1 WHERE SQ_ACTTAX1 = 5. ISNULL turns a NULL
            // condition into an empty string, and an empty condition skips the WHERE part, so both
            // cases empty the whole table.
            return @" 
                DECLARE @TABLE_NAME   VARCHAR(255), 
                        @CONDITION   LONG VARCHAR 
 
                SELECT @TABLE_NAME = {0}, @CONDITION = {1} 

                BEGIN 
                	DECLARE @QUERY LONG VARCHAR 
                 
                    SET @QUERY = STRING('DELETE FROM ', @TABLE_NAME) 
                 
                    SET @CONDITION = ISNULL(@CONDITION, '') 
                 
                    IF @CONDITION <> '' 
                        SET @QUERY = @QUERY || ' WHERE ' || @CONDITION 
                 
                    EXECUTE (@QUERY) 
                END 
                ";
        }
        /// <summary>
        /// Returns a batch that deletes every row of the table named by {0}. It has no condition
        /// parameter, unlike FADM0109_ZD_DELETEGISUTABLE.
        /// </summary>
        public static string FADM0109_ZD_DELETECORPTABLE()
        {
            // The table name is only known at run time, so the DELETE is put together with STRING
            // and run through EXECUTE instead of being written as a static statement.
            return @" 
                DECLARE @TABLE_NAME   VARCHAR(255) 
 
                SELECT @TABLE_NAME = {0} 

                BEGIN 
                    DECLARE @QUERY LONG VARCHAR 
                 
                    SET @QUERY = STRING('DELETE FROM ', @TABLE_NAME) 
                 
                    EXECUTE(@QUERY) 
                END 
                ";
        }
        /// <summary>
        /// Returns a batch that stops one company database and deletes its files using
        /// operating-system commands. {0} is the company code, {1} is the work code and {2} is the
        /// database kind, 1, 2 or 3.
        /// </summary>
        public static string FADM0109_ZD_DELDB()
        {
            // In this verbatim string, '""' is a literal holding one double-quote character, so
            // REPLACE turns an input of "1000" into 1000. In SQL Anywhere literals, '\\' yields
            // one backslash. With company 1000 and work 01, kind 2 gives alias Fuzzy2_1000_01 and
            // the file pattern <master path>1000\01\Fuzzy2.*. Kind 1 leaves out the work code. Any
            // kind other than 1 to 3 leaves @ALIAS unset and @DB_PATH equal to the bare master
            // path. dbstop.exe is called before DEL so the server no longer has the files open
            // when they are removed.
            return @" 
                DECLARE @CORPCODE   VARCHAR(10), 
                        @WORKCODE   VARCHAR(5), 
                        @DB_GUBUN   INTEGER 
 
                SELECT @CORPCODE = {0}, @WORKCODE = {1}, @DB_GUBUN = {2} 

                 
                /******************************************************************* 
                 프로시져: DBA.USP_FADM0109_ZD_DELDB 
                 기      능: DB를 삭제한다. 
                 작성일자: 2008-06-04 
                 작 성 자: 홍길동 
                *******************************************************************/ 
                 
                BEGIN 
                    DECLARE @ALIAS VARCHAR(20) 
                    DECLARE @DB_PATH VARCHAR(255) 
                    DECLARE @QUERY LONG VARCHAR 
                 
                    SET @CORPCODE = REPLACE(@CORPCODE, '""', '') 
                    SET @WORKCODE = REPLACE(@WORKCODE, '""', '') 
                 
                    SELECT @DB_PATH = MASTER_PATH FROM USP_FSYS0000_SR_GETMASTERPATH() 
                 
                    IF @DB_GUBUN = 1 
                    BEGIN 
                        SET @ALIAS = STRING('Fuzzy1_', @CORPCODE) 
                        SET @DB_PATH = STRING(@DB_PATH, @CORPCODE, '\\Fuzzy1.*') 
                    END 
                    ELSE IF @DB_GUBUN = 2 
                    BEGIN 
                        SET @ALIAS = STRING('Fuzzy2_', @CORPCODE, '_', @WORKCODE) 
                        SET @DB_PATH = STRING(@DB_PATH, @CORPCODE, '\\', @WORKCODE, '\\Fuzzy2.*') 
                    END 
                    ELSE IF @DB_GUBUN = 3 
                    BEGIN 
                        SET @ALIAS = STRING('Fuzzy3_', @CORPCODE, '_', @WORKCODE) 
                        SET @DB_PATH = STRING(@DB_PATH, @CORPCODE, '\\', @WORKCODE, '\\Fuzzy3.*') 
                    END 
                 
                    DECLARE @DB_NUMBER INT 
                     SELECT @DB_NUMBER = Number FROM dbo.sa_db_info() WHERE Alias = @ALIAS 
                 
                    --IF EXISTS(SELECT 1 FROM dbo.sa_db_info() WHERE Alias = @ALIAS) 
                    /*IF @DB_NUMBER IS NOT NULL 
                    BEGIN 
                        EXEC USP_FSYS0001_SD_DROPCONNECTIONS @DB_NUMBER 
                        SET @QUERY = STRING('STOP DATABASE ', @ALIAS, ' UNCONDITIONALLY') 
                        EXECUTE(@QUERY) 
                    END*/ 
                    EXECUTE dbo.xp_cmdshell '' + UDF_FSYS0001_SR_GETDBLIBPATH() + 'dbstop.exe -y -c ""UID=DBA;PWD=' || UDF_PWD() || ';ENG=Fuzzy-Data;DBN=' || @ALIAS || '"" -d', 'NO_OUTPUT' 
                 
                    EXECUTE DBO.xp_cmdshell 'DEL /Q /F ""' + @DB_PATH + '""', 'no_output' 
                END 
                 
                ";
        }
        /// <summary>
        /// Returns a save of the setting for one head-office and branch pair. The key is CD_COM1,
        /// CD_COM2 and TY_ALLMONTH. The batch updates the row if that key exists and inserts it
        /// otherwise. The nine items {0} to {8} follow the DECLARE order.
        /// </summary>
        public static string FADM0109_ZC_SAVEJIJUMLIST()
        {
            // Unlike the ON EXISTING upserts elsewhere in this class, this batch tests for the key
            // with IF EXISTS. That lets it match on a chosen three-column key and leave any other
            // columns of an existing row untouched.
            return @" 
                DECLARE @CD_COM1   DOM_COMCD, 
                        @CD_COM2   DOM_COMCD, 
                        @TY_ALLMONTH   DOM_SMCLS, 
                        @YN_ONOFF   DOM_YN, 
                        @DM_UBEGIN   DOM_DATEYM, 
                        @DM_UEND   DOM_DATEYM, 
                        @YN_MOD1   DOM_YN, 
                        @YN_MOD2   DOM_YN, 
                        @YN_MOD3   DOM_YN 
 
                SELECT @CD_COM1 = {0}, @CD_COM2 = {1}, @TY_ALLMONTH = {2}, @YN_ONOFF = {3}, @DM_UBEGIN = {4}, @DM_UEND = {5}, @YN_MOD1 = {6}, @YN_MOD2 = {7}, @YN_MOD3 = {8} 

                 
                /******************************************************************* 
                	프로시져: DBA.USP_FADM0109_ZC_SAVEJIJUMLIST 
                	기      능: 통합하는 지점의 목록을 저장한다 
                	작성일자: 2007-12-05 
                	작 성 자: 홍길동 
                *******************************************************************/ 
                 
                BEGIN 
                    IF EXISTS(SELECT 1 FROM FTS_DUCOM WHERE CD_COM1 = @CD_COM1 AND CD_COM2 = @CD_COM2 AND TY_ALLMONTH = @TY_ALLMONTH) 
                    BEGIN 
                        --DELETE FROM FTS_DUCOM 
                        UPDATE FTS_DUCOM SET 
                            YN_ONOFF = @YN_ONOFF,  
                            DM_UBEGIN = @DM_UBEGIN,  
                            DM_UEND = @DM_UEND,  
                            YN_MOD1 = @YN_MOD1,  
                            YN_MOD2 = @YN_MOD2,  
                            YN_MOD3 = @YN_MOD3 
                        WHERE CD_COM1 = @CD_COM1 AND CD_COM2 = @CD_COM2 AND TY_ALLMONTH = @TY_ALLMONTH 
                    END 
                    ELSE 
                    BEGIN 
                        INSERT INTO FTS_DUCOM (CD_COM1, CD_COM2, TY_ALLMONTH, YN_ONOFF, DM_UBEGIN, DM_UEND, YN_MOD1, YN_MOD2, YN_MOD3) VALUES  
                            (@CD_COM1, @CD_COM2, @TY_ALLMONTH, @YN_ONOFF, @DM_UBEGIN, @DM_UEND, @YN_MOD1, @YN_MOD2, @YN_MOD3) 
                    END 
                END 
                ";
        }
        /// <summary>
        /// Returns a batch that restores a company database by copying backup files over its
        /// database files. {0} is the company code, {1} the work code, {2} the database kind and
        /// {3} the backup folder.
        /// </summary>
        public static string FADM0109_ZC_RESTOREDB()
        {
            // Kind 1 names the database FUZZY1_<company> and uses <master path><company>. Any
            // other kind adds the work code: kind 2 with company 1000 and work 01 gives
            // FUZZY2_1000_01 in <master path>1000\01. @DB_NAME keeps only the FUZZYn prefix, so
            // the COPY takes every FUZZYn.* file in the backup folder. A running database is
            // stopped first. Then ATTRIB -R clears the read-only flag so COPY /Y can overwrite the
            // target files.
            return @" 
                DECLARE @CORPCODE   DOM_COMCD, 
                        @WORKCODE   VARCHAR(10), 
                        @DBGUBUN   INTEGER, 
                        @BACKUP_PATH   VARCHAR(255) 
 
                SELECT @CORPCODE = {0}, @WORKCODE = {1}, @DBGUBUN = {2}, @BACKUP_PATH = {3} 

                BEGIN 
                  DECLARE @DB_PATH LONG VARCHAR 
                  DECLARE @LOG_PATH LONG VARCHAR 
                  DECLARE @DB_NAME LONG VARCHAR 
                  DECLARE @DBN VARCHAR(100) 
                  SET @CORPCODE = REPLACE(@CORPCODE, '""', '') 
                  SET @WORKCODE = REPLACE(@WORKCODE, '""', '') 
                  SET @BACKUP_PATH = REPLACE(@BACKUP_PATH, '""', '') 
                  SELECT @DB_PATH = MASTER_PATH FROM USP_FSYS0000_SR_GETMASTERPATH() 
                  IF @DBGUBUN = 1 
                    BEGIN 
                      SET @DBN=STRING('FUZZY',STRING(@DBGUBUN),'_',@CORPCODE) 
                      SET @DB_PATH=STRING(@DB_PATH,@CORPCODE) 
                    END 
                  ELSE 
                    BEGIN 
                      SET @DBN=STRING('FUZZY',STRING(@DBGUBUN),'_',@CORPCODE,'_',@WORKCODE) 
                      SET @DB_PATH=STRING(@DB_PATH,@CORPCODE,'\\',@WORKCODE) 
                    END 
                  SET @DB_NAME=STRING('FUZZY',STRING(@DBGUBUN)) 
                  EXECUTE DBO.XP_CMDSHELL 'MD ""'+@DB_PATH+STRING(@CORPCODE)+'""','NO_OUTPUT' 
                  IF @DBGUBUN <> 1 
                    EXECUTE DBO.XP_CMDSHELL 'MD ""'+@DB_PATH+STRING(@CORPCODE)+'\\'+@WORKCODE+'""','NO_OUTPUT' 
                  -- DB가 서비스중이라면 강제로 내려버린다 
                  IF EXISTS(SELECT 1 FROM DBO.SA_DB_CON() WHERE ALIAS = @DBN) 
                    STOP DATABASE @DBN UNCONDITIONALLY 
                  EXECUTE DBO.XP_CMDSHELL 'ATTRIB -R ""\\'+@DB_PATH+'\\'+@DB_NAME+'.*""','NO_OUTPUT' 
                  --EXECUTE DBO.XP_CMDSHELL 'DEL /Q /F '  + @DB_PATH + STRING(@CORPCODE) + '\\' + @WORKCODE + '\\*.*', 'NO_OUTPUT' 
                  EXECUTE DBO.XP_CMDSHELL 'COPY /Y ""\\'+@BACKUP_PATH+'\\'+@DB_NAME+'.*"" ""\\'+@DB_PATH+'\\""','NO_OUTPUT' 
                --EXECUTE DBO.XP_CMDSHELL 'COPY ' + @BACKUP_PATH + '\\*.* '  + @DB_PATH + STRING(@CORPCODE) + '\\' + @WORKCODE, 'NO_OUTPUT' 
                END 
                ";
        }
        /// <summary>
        /// Returns a one-row, one-column result DB_EXIST, taken from USP_FSYS0000_SR_CHECKDBEXIST,
        /// for the company code in {0}.
        /// </summary>
        public static string FADM0109_SR_CHECKCORPEXIST()
        {
            // @DB_EXIST starts at 0 so the result is still 0 when the procedure returns no row.
            // The arguments '' and 1 are fixed, and the only caller input is the company code.
            return @" 
                DECLARE @CD_COM   DOM_COMCD 
 
                SELECT @CD_COM = {0} 
                 
                /******************************************************************* 
                	프로시져: DBA.USP_FADM0109_SR_CHECKCORPEXIST 
                	기      능: 회사코드에 해당하는 DB가 존재하는지 체크한다. 
                	작성일자: 2007-11-29 
                	작 성 자: 홍길동 
                *******************************************************************/ 
                 
                BEGIN                 	
                    DECLARE @DB_EXIST INT 
                 
                    SET @DB_EXIST = 0 
                 
                    //DECLARE @DB_PATH VARCHAR(255) 
                    //SET @DB_PATH = @CD_COM || '\\'                 
                    //IF EXISTS(SELECT 1 FROM FTS_DIRECTORY WHERE LEFT(file_name, LENGTH(@DB_PATH)) = @DB_PATH) 

                    SELECT @DB_EXIST = DB_EXIST FROM USP_FSYS0000_SR_CHECKDBEXIST(@CD_COM, '', 1)
                 
                    SELECT @DB_EXIST DB_EXIST                  
                END 
                ";
        }
        /// <summary>
        /// Returns a batch that first seeds any missing options for a company and then reads that
        /// company's options for one TY_ALLMONTH. {0} is the company and {1} is TY_ALLMONTH.
        /// </summary>
        public static string FADM0109_MR_READOPTION()
        {
            // ON EXISTING SKIP copies every default from FTS_DUOPT but leaves existing
            // FTS_DUCOMOPT rows as they are. As a result, options added later to FTS_DUOPT show up
            // while saved values are kept. Seeding covers every TY_ALLMONTH, but the read returns
            // only the requested one, with VAL_OPTION renamed to VAL_DEFAULT so the columns match
            // FADM0109_MR_DEFAULTOPTION.
            return @" 
                DECLARE @CD_COM   DOM_COMCD, 
                        @TY_ALLMONTH   DOM_SMCLS 
 
                SELECT @CD_COM = {0}, @TY_ALLMONTH = {1} 

                 
                /******************************************************************* 
                	프로시져: DBA.USP_FADM0109_MR_READOPTION 
                	기      능: 회사코드에 따른 옵션의 값을 읽어온다. 
                                만약 없다면 디폴트값을 설정한 후 읽어온다. 
                	작성일자: 2007-11-29 
                    수정일자: 2008-07-29 - 옵션이 추가될 수 있으므로 키가 존재하는 경우 SKIP 옵션을 주어서 모두 INSERT한다. 
                	작 성 자: 홍길동 
                *******************************************************************/ 
                 
                BEGIN 
                	/*IF NOT EXISTS(SELECT 1 FROM FTS_DUCOMOPT WHERE CD_COM = @CD_COM) 
                    BEGIN 
                        INSERT INTO FTS_DUCOMOPT (CD_COM, CD_OPTION, TY_ALLMONTH, TY_MOD, VAL_OPTION) SELECT @CD_COM AS CD_COM, CD_OPTION, TY_ALLMONTH, TY_MOD, VAL_DEFAULT FROM FTS_DUOPT 
                    END*/ 
                     
                    INSERT INTO FTS_DUCOMOPT (CD_COM, CD_OPTION, TY_ALLMONTH, TY_MOD, VAL_OPTION) ON EXISTING SKIP SELECT @CD_COM AS CD_COM, CD_OPTION, TY_ALLMONTH, TY_MOD, VAL_DEFAULT FROM FTS_DUOPT 
                 
                    SELECT CD_OPTION, TY_ALLMONTH, TY_MOD, VAL_OPTION AS VAL_DEFAULT  FROM FTS_DUCOMOPT WHERE CD_COM = @CD_COM AND TY_ALLMONTH = @TY_ALLMONTH 
                END 
                ";
        }
        /// <summary>
        /// Returns the branch companies of the head office in {0}. These are FTB_COM rows whose
        /// CD_BON equals that code and whose YN_JIJUM is 1, sorted by company code.
        /// </summary>
        public static string FADM0109_MR_JIJUMLIST()
        {
            // DT_RECENT is returned empty and the four flag columns are fixed to 'X'. This gives a
            // fresh list the same column names as the configured list from FADM0109_MR_JIJUMCFG,
            // with every flag off.
            return @" 
                DECLARE @CD_COM   DOM_COMCD  
                SELECT @CD_COM = {0}                  
                /******************************************************************* 
                	프로시져: DBA.USP_FADM0109_MR_JIJUMLIST 
                	기      능: 본점의 코드를 받아서 지점의 목록을 돌려준다 
                	작성일자: 2007-11-28 
                	작 성 자: 홍길동 
                *******************************************************************/ 
                 
                BEGIN 
                	SELECT CD_COM, NM_KRCOM, PRD_ACCOUNTS, '' AS DT_RECENT, 'X' YN_ALL, 'X' YN_ACCOUNT, 'X' YN_PERSONNEL, 'X' YN_DISTRIB 
                	FROM FTB_COM 
                	WHERE CD_BON = @CD_COM AND YN_JIJUM = 1 
                	ORDER BY CD_COM 
                END 
                ";
        }
        /// <summary>
        /// Returns the saved branch settings of the head office in {0} for TY_ALLMONTH {1}, joined
        /// to FTB_COM to add each branch's name and accounting period number.
        /// </summary>
        public static string FADM0109_MR_JIJUMCFG()
        {
            // Each CASE maps 0 to 'X' and every other value to 'O'. Because NULL = 0 is not true,
            // a NULL flag also shows 'O'. The INNER JOIN drops any setting row whose CD_COM2 has
            // no FTB_COM row.
            return @" 
                DECLARE @CD_COM   DOM_COMCD, 
                        @TY_ALLMONTH   INTEGER 
 
                SELECT @CD_COM = {0}, @TY_ALLMONTH = {1} 

                BEGIN 
                    SELECT OPT.CD_COM2 AS CD_COM, COM.NM_KRCOM, COM.PRD_ACCOUNTS,  
                        CASE WHEN OPT.YN_ONOFF = 0 THEN 'X' 
                                ELSE 'O' 
                        END YN_ALL, 
                        CASE WHEN OPT.YN_MOD1 = 0 THEN 'X' 
                                ELSE 'O' 
                        END YN_ACCOUNT, 
                        CASE WHEN OPT.YN_MOD2 = 0 THEN 'X' 
                                ELSE 'O' 
                        END YN_PERSONNEL, 
                        CASE WHEN OPT.YN_MOD3 = 0 THEN 'X' 
                                ELSE 'O' 
                        END YN_DISTRIB, 
                        OPT.DM_UBEGIN, OPT.DM_UEND 
                    FROM 
                    (SELECT * FROM FTS_DUCOM WHERE CD_COM1 = @CD_COM AND TY_ALLMONTH = @TY_ALLMONTH) AS OPT 
                    INNER JOIN FTB_COM AS COM 
                    ON OPT.CD_COM2 = COM.CD_COM 
                END 
                ";
        }
        /// <summary>
        /// Returns every row of FTS_DUOPT with its default value and takes no placeholders. Its
        /// columns match those FADM0109_MR_READOPTION returns for one company.
        /// </summary>
        public static string FADM0109_MR_DEFAULTOPTION()
        {
            return @" 
                /******************************************************************* 
                	프로시져: DBA.USP_FADM0109_MR_DEFAULTOPTION 
                	기      능: DEFAULT 데이터통합 옵션값을 읽어온다. 
                	작성일자: 2007-12-05 
                	작 성 자: 홍길동 
                *******************************************************************/ 
                 
                BEGIN 
                	SELECT CD_OPTION, TY_ALLMONTH, TY_MOD, VAL_DEFAULT FROM FTS_DUOPT 
                END 
                ";
        }

        /// <summary>
        /// Returns each catalog table that has a remark, paired with that remark as ALIAS. The
        /// INNER JOIN on object_id leaves out tables without a remark.
        /// </summary>
        public static string FADM0109_MR_GISU_TABLEREMARK()
        {
            // SYS.SYSTABLE and SYS.SYSREMARK describe the database the batch runs on, so the rows
            // come from whichever database the connection points to.
            return @" 
                BEGIN 
                    SELECT TBL.table_name NAME, RMK.remarks ALIAS  
                    FROM  
                        (SELECT * FROM SYS.SYSTABLE) TBL  
                        INNER JOIN  
                        (SELECT * FROM SYS.SYSREMARK) RMK  
                        ON TBL.object_id = RMK.object_id 
                END 
                ";
        }

        /// <summary>
        /// The text matches FADM0109_MR_GISU_TABLEREMARK exactly, so two calls give different rows
        /// only when they run on different databases.
        /// </summary>
        public static string FADM0109_MR_CORP_TABLEREMARK()
        {
            // The INNER JOIN returns only tables that have a remark in SYS.SYSREMARK.
            return @" 
                BEGIN 
                    SELECT TBL.table_name NAME, RMK.remarks ALIAS  
                    FROM  
                        (SELECT * FROM SYS.SYSTABLE) TBL  
                        INNER JOIN  
                        (SELECT * FROM SYS.SYSREMARK) RMK  
                        ON TBL.object_id = RMK.object_id 
                END 
                ";
        }

        /// <summary>
        /// Returns the accounting period number and its begin and end dates from FTB_COM for the
        /// company code in {0}.
        /// </summary>
        public static string FADM0109_MR_ACCDATE()
        {
            // Only FTB_COM is read, so a code with no FTB_COM row gives an empty result set.
            return @" 
                DECLARE @CD_COM   DOM_COMCD 
 
                SELECT @CD_COM = {0} 

                BEGIN 
                	SELECT PRD_ACCOUNTS, DA_ACCBEGIN, DA_ACCEND FROM FTB_COM WHERE CD_COM = @CD_COM 
                END 
                ";
        }

        /// <summary>
        /// Returns a full-row upsert of FTB_COM followed by an ODBC setup call. The caller must
        /// supply 118 values, {0} to {117}, in exactly the column order of the INSERT list. A
        /// missing or extra value shifts every later column.
        /// </summary>
        public static string FADM0103_ZU_CORPINFO()
        {
            // ON EXISTING UPDATE matches on the FTB_COM primary key, so saving an existing company
            // overwrites every listed column, including with empty or NULL values passed in. After
            // the upsert, USP_FSYS0000_ZC_INSTALLODBC runs with user DBA, the local host address,
            // the port from UDF_FSYS0000_SR_GETSERVERPORT() and the engine name FUZZY-DATA.
            return @" 
                DECLARE @CD_COM DOM_COMCD,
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
                @PW_COM NVARCHAR(100),//nvarchar(10),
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
                @ADD_RPT05 nchar(1),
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

                SELECT @CD_COM={0},@NM_KRCOM={1},@YN_PRIVATE={2},@YN_DISABLED={3},@PRD_ACCOUNTS={4},@DA_ACCBEGIN={5},@DA_ACCEND={6},@NO_BIZ={7},@NO_CORPOR={8},@TY_ADDTAX={9},@NM_CEO={10},@YN_FORCEO={11},@YN_RESIDENT={12},@NO_CEOSOC={13},@TY_PCEO={14},@ZIP_COM={15},@ADD_COM1={16},@ADD_COM2={17},@TEL_COM1={18},@TEL_COM2={19},@TEL_COM3={20},@FAX_COM1={21},@FAX_COM2={22},@FAX_COM3={23},@ZIP_CEO={24},@ADD_CEO1={25},@ADD_CEO2={26},@TEL_CEO1={27},@TEL_CEO2={28},@TEL_CEO3={29},@KEY_TAXOFFCOM={30},@CD_TAXOFFCOM={31},@KEY_TAXOFFCEO={32},@CD_TAXOFFCEO={33},@KEY_LAWCOM={34},@CD_LAWCOM={35},@KEY_LAWCEO={36},@CD_LAWCEO={37},@TY_INCOM={38},@KEY_BIZTY={39},@CD_BIZTYP={40},@NM_BIZCOND={41},@NM_ITEM={42},@NM_CITAXOFF={43},@DA_BUILD={44},@DA_START={45},@DA_END={46},@NM_COBK={47},@NO_BNKACCT={48},@YN_JIJUM={49},@CD_BON={50},@TY_NABOO={51},@PW_COM={52},@ID_CPS={53},@TY_BUBIN={54},@YN_LARGECOM={55},@TY_BIFG={56},@NO_MAINSOC={57},@TY_GMAIN={58},@NM_DTEM={59},@CEL_DTEM1={60},@CEL_DTEM2={61},@CEL_DTEM3={62},@EM_DTEM={63},@ZIP_BONCOM={64},@KEY_BANK={65},@CD_BANK={66},@ADD_BONCOM1={67},@ADD_BONCOM2={68},@CD_JR={69},@YN_JOIN={70},@NM_ENCOM={71},@ADD_ENCOM={72},@NM_ENCEO={73},@URL_COM={74},@NO_OK={75},@DA_BIZBEGIN={76},@DA_BIZEND={77},@TY_REPORT={78},@ADD_RPT01={79},@ADD_RPT02={80},@ADD_RPT03={81},@ADD_RPT04={82},@ADD_RPT05={83},@ADD_RPT06={84},@ADD_RPT07={85},@ADD_RPT08={86},@ADD_RPT09={87},@ADD_RPT10={88},@ADD_RPT11={89},@ADD_RPT12={90},@ZIP_RPT13={91},@YN_SNGUNT={92},@CD_AFFBIZ={93},@CD_TRUTRADE={94},@NM_DTEMDEPT={95},
                       @YN_MOCORP = {96}, @CD_MOCORP = {97}, @CD_COMLINK = {98}, @TY_PRODLINK = {99}, @ADD_TAXRPT01 = {100}, @ADD_TAXRPT02 = {101}, @ADD_TAXRPT03 = {102}, @ADD_TAXRPT04 = {103}, @ADD_TAXRPT05 = {104}, @ADD_TAXRPT06 = {105}, @ADD_TAXRPT07 = {106}, @ADD_TAXRPT08 = {107},
                       @TY_TAXRPT = {108}, @ADD_TAXRPT09 = {109}, @ADD_TAXRPT10 = {110}, @ADD_TAXRPT11 = {111}, @ADD_TAXRPT12 = {112}, @ADD_TAXRPT13 = {113}, @ADD_TAXRPT14 = {114}, @ADD_TAXRPT15 = {115}, @ADD_TAXRPT16 = {116}, @NM_CITAXOFFCEO = {117}
                 
                /******************************************************************* 
                	프로시져: DBA.USP_FADM0103_ZU_CORPINFO 
                	기      능: FTB_COM 테이블의 모든 필드값들을 받아서 INSERT 또는 UPDATE한다 
                	작성일자: 2007-11-02 
                	작 성 자: 홍길동 
                *******************************************************************/ 
                 
                BEGIN 
                    INSERT INTO FTB_COM(CD_COM,NM_KRCOM,YN_PRIVATE,YN_DISABLED,PRD_ACCOUNTS,DA_ACCBEGIN,DA_ACCEND,NO_BIZ,NO_CORPOR,TY_ADDTAX,NM_CEO,YN_FORCEO,YN_RESIDENT,NO_CEOSOC,TY_PCEO,ZIP_COM,ADD_COM1,ADD_COM2,TEL_COM1,TEL_COM2,TEL_COM3,FAX_COM1,FAX_COM2,FAX_COM3,ZIP_CEO,ADD_CEO1,ADD_CEO2,TEL_CEO1,TEL_CEO2,TEL_CEO3,KEY_TAXOFFCOM,CD_TAXOFFCOM,KEY_TAXOFFCEO,CD_TAXOFFCEO,KEY_LAWCOM,CD_LAWCOM,KEY_LAWCEO,CD_LAWCEO,TY_INCOM,KEY_BIZTY,CD_BIZTYP,NM_BIZCOND,NM_ITEM,NM_CITAXOFF,DA_BUILD,DA_START,DA_END,NM_COBK,NO_BNKACCT,YN_JIJUM,CD_BON,TY_NABOO,PW_COM,ID_CPS,TY_BUBIN,YN_LARGECOM,TY_BIFG,NO_MAINSOC,TY_GMAIN,NM_DTEM,CEL_DTEM1,CEL_DTEM2,CEL_DTEM3,EM_DTEM,ZIP_BONCOM,KEY_BANK,CD_BANK,ADD_BONCOM1,ADD_BONCOM2,CD_JR,YN_JOIN,NM_ENCOM,ADD_ENCOM,NM_ENCEO,URL_COM,NO_OK,DA_BIZBEGIN,DA_BIZEND,TY_REPORT,ADD_RPT01,ADD_RPT02,ADD_RPT03,ADD_RPT04,ADD_RPT05,ADD_RPT06,ADD_RPT07,ADD_RPT08,ADD_RPT09,ADD_RPT10,ADD_RPT11,ADD_RPT12,ZIP_RPT13,YN_SNGUNT,CD_AFFBIZ,CD_TRUTRADE,NM_DTEMDEPT,
                                        YN_MOCORP, CD_MOCORP, CD_COMLINK, TY_PRODLINK, ADD_TAXRPT01, ADD_TAXRPT02, ADD_TAXRPT03, ADD_TAXRPT04, ADD_TAXRPT05, ADD_TAXRPT06, ADD_TAXRPT07, ADD_TAXRPT08,
                                        TY_TAXRPT, ADD_TAXRPT09, ADD_TAXRPT10, ADD_TAXRPT11, ADD_TAXRPT12, ADD_TAXRPT13, ADD_TAXRPT14, ADD_TAXRPT15, ADD_TAXRPT16, NM_CITAXOFFCEO)
                    ON EXISTING UPDATE 
                    VALUES(@CD_COM,@NM_KRCOM,@YN_PRIVATE,@YN_DISABLED,@PRD_ACCOUNTS,@DA_ACCBEGIN,@DA_ACCEND,@NO_BIZ,@NO_CORPOR,@TY_ADDTAX,@NM_CEO,@YN_FORCEO,@YN_RESIDENT,@NO_CEOSOC,@TY_PCEO,@ZIP_COM,@ADD_COM1,@ADD_COM2,@TEL_COM1,@TEL_COM2,@TEL_COM3,@FAX_COM1,@FAX_COM2,@FAX_COM3,@ZIP_CEO,@ADD_CEO1,@ADD_CEO2,@TEL_CEO1,@TEL_CEO2,@TEL_CEO3,@KEY_TAXOFFCOM,@CD_TAXOFFCOM,@KEY_TAXOFFCEO,@CD_TAXOFFCEO,@KEY_LAWCOM,@CD_LAWCOM,@KEY_LAWCEO,@CD_LAWCEO,@TY_INCOM,@KEY_BIZTY,@CD_BIZTYP,@NM_BIZCOND,@NM_ITEM,@NM_CITAXOFF,@DA_BUILD,@DA_START,@DA_END,@NM_COBK,@NO_BNKACCT,@YN_JIJUM,@CD_BON,@TY_NABOO,@PW_COM,@ID_CPS,@TY_BUBIN,@YN_LARGECOM,@TY_BIFG,@NO_MAINSOC,@TY_GMAIN,@NM_DTEM,@CEL_DTEM1,@CEL_DTEM2,@CEL_DTEM3,@EM_DTEM,@ZIP_BONCOM,@KEY_BANK,@CD_BANK,@ADD_BONCOM1,@ADD_BONCOM2,@CD_JR,@YN_JOIN,@NM_ENCOM,@ADD_ENCOM,@NM_ENCEO,@URL_COM,@NO_OK,@DA_BIZBEGIN,@DA_BIZEND,@TY_REPORT,@ADD_RPT01,@ADD_RPT02,@ADD_RPT03,@ADD_RPT04,@ADD_RPT05,@ADD_RPT06,@ADD_RPT07,@ADD_RPT08,@ADD_RPT09,@ADD_RPT10,@ADD_RPT11,@ADD_RPT12,@ZIP_RPT13,@YN_SNGUNT,@CD_AFFBIZ,@CD_TRUTRADE,@NM_DTEMDEPT,
                           @YN_MOCORP, @CD_MOCORP, @CD_COMLINK, @TY_PRODLINK, @ADD_TAXRPT01, @ADD_TAXRPT02, @ADD_TAXRPT03, @ADD_TAXRPT04, @ADD_TAXRPT05, @ADD_TAXRPT06, @ADD_TAXRPT07, @ADD_TAXRPT08,
                           @TY_TAXRPT, @ADD_TAXRPT09, @ADD_TAXRPT10, @ADD_TAXRPT11, @ADD_TAXRPT12, @ADD_TAXRPT13, @ADD_TAXRPT14, @ADD_TAXRPT15, @ADD_TAXRPT16, @NM_CITAXOFFCEO)
                 
                    EXECUTE USP_FSYS0000_ZC_INSTALLODBC 'DBA', '', '127.0.0.1', UDF_FSYS0000_SR_GETSERVERPORT(), 'FUZZY-DATA' 
                END 
                ";
        }
        /// <summary>
        /// Returns every FTB_COM column for the company in {0}, plus NM_TAXOFF from the tax office
        /// whose KEY_TAXOFFICE equals the company's KEY_TAXOFFCOM.
        /// </summary>
        public static string FADM0103_MR_CORPINFO()
        {
            // The LEFT OUTER JOIN keeps the company row even when no tax office matches, in which
            // case NM_TAXOFF is NULL. SQL Anywhere compares identifiers without regard to case, so
            // @CompanyCode is the declared @COMPANYCODE.
            return @" 
                DECLARE @COMPANYCODE   DOM_COMCD 
 
                SELECT @COMPANYCODE = {0} 

                BEGIN 
                	SELECT C.*, NM_TAXOFF  
                	FROM FTB_COM C LEFT OUTER JOIN FTS_TAXOFFICE T ON C.KEY_TAXOFFCOM = T.KEY_TAXOFFICE 
                	WHERE C.CD_COM = @CompanyCode 
                END 
                ";
        }

        /// <summary>
        /// Returns the company's bank accounts as rows keyed by CD_BANKRDF, for the company code in
        /// {0}.
        /// </summary>
        public static string FADM0103_COMTAX_MR_SELECT()
        {
            // Slot 001 comes from FTB_COM's own bank columns and appears only if the company row
            // exists. Slots 002 to 005 come from the temporary #T_CODE list, LEFT JOINed to
            // FTB_COMTAX. Those four rows always appear, with ISNULL blanking slots that have no
            // saved account. ORDER BY sorts the three-character codes as text, so the order is
            // 001, 002, ..., 005.
            return @" 
                DECLARE @P_CD_COM       NCHAR(4)
 
                SELECT @P_CD_COM = {0}
                
                SELECT CODE
                INTO #T_CODE
                FROM (
                    SELECT '002' AS CODE UNION
                    SELECT '003' AS CODE UNION
                    SELECT '004' AS CODE UNION
                    SELECT '005' AS CODE
                    ) AS TRV

                SELECT '001' AS CD_BANKRDF,
                        COM.CD_BANK,
                        COM.KEY_BANK,
                        CONVERT(NVARCHAR(50), ISNULL(BANKTAX.NM_BANK, '')) AS NM_BANK,
                        COM.NM_COBK,
                        COM.NO_BNKACCT
                FROM    FTB_COM AS COM LEFT JOIN 
                        FTS_BANKTAX AS BANKTAX ON COM.KEY_BANK = BANKTAX.KEY_BANK
                WHERE   CD_COM = @P_CD_COM
                UNION ALL
                SELECT  MCD.CODE AS CD_BANKRDF, 
                        CONVERT(DOM_BANKCD, ISNULL(COMTAX.CD_BANK, '')) AS CD_BANK,
                        CONVERT(DOM_LNSQM, ISNULL(COMTAX.KEY_BANK, '')) AS KEY_BANK,
                        CONVERT(NVARCHAR(50), ISNULL(BANKTAX.NM_BANK, '')) AS NM_BANK,
                        CONVERT(NVARCHAR(20),ISNULL(COMTAX.NM_COBK, '')) AS NM_COBK,
                        CONVERT(DOM_BNKACCNO, ISNULL(COMTAX.NO_BNKACCT, '')) AS NO_BNKACCT
                FROM    #T_CODE     AS MCD  LEFT JOIN 
                        FTB_COMTAX  AS COMTAX ON MCD.CODE = COMTAX.CD_BANKRDF 
                                             AND COMTAX.CD_COM = @P_CD_COM LEFT JOIN 
                        FTS_BANKTAX AS BANKTAX ON COMTAX.KEY_BANK = BANKTAX.KEY_BANK
                ORDER BY CD_BANKRDF

                ";
        }

        /// <summary>
        /// Returns the save that matches FADM0103_COMTAX_MR_SELECT. {0} is the company, and each of
        /// the five slots takes four values: bank code, bank key, account holder name and account
        /// number. That makes 21 items in total.
        /// </summary>
        public static string FADM0103_COMTAX_ZC_INSERT()
        {
            // Slot 1 is written straight into FTB_COM's bank columns, and the UPDATE changes
            // nothing if the company row does not exist. Slots 2 to 5 are upserted into FTB_COMTAX
            // under the fixed codes 002 to 005, so every save writes all four rows, including
            // empty ones.
            return @" 
                DECLARE @P_CD_COM         NCHAR(4),
                        @P_CD_BANK1       DOM_BANKCD,
                        @P_KEY_BANK1      DOM_LNSQM,
                        @P_NM_COBK1       NVARCHAR(20),
                        @P_NO_BNKACCT1    DOM_BNKACCNO,
                        @P_CD_BANK2       DOM_BANKCD,
                        @P_KEY_BANK2      DOM_LNSQM,
                        @P_NM_COBK2       NVARCHAR(20),
                        @P_NO_BNKACCT2    DOM_BNKACCNO,
                        @P_CD_BANK3       DOM_BANKCD,
                        @P_KEY_BANK3      DOM_LNSQM,
                        @P_NM_COBK3       NVARCHAR(20),
                        @P_NO_BNKACCT3    DOM_BNKACCNO,
                        @P_CD_BANK4       DOM_BANKCD,
                        @P_KEY_BANK4      DOM_LNSQM,
                        @P_NM_COBK4       NVARCHAR(20),
                        @P_NO_BNKACCT4    DOM_BNKACCNO,
                        @P_CD_BANK5       DOM_BANKCD,
                        @P_KEY_BANK5      DOM_LNSQM,
                        @P_NM_COBK5       NVARCHAR(20),
                        @P_NO_BNKACCT5    DOM_BNKACCNO

                SELECT  @P_CD_COM = {0}, 
                        @P_CD_BANK1 = {1}, @P_KEY_BANK1 = {2}, @P_NM_COBK1 = {3}, @P_NO_BNKACCT1 = {4}, 
                        @P_CD_BANK2 = {5}, @P_KEY_BANK2 = {6}, @P_NM_COBK2 = {7}, @P_NO_BNKACCT2 = {8}, 
                        @P_CD_BANK3 = {9}, @P_KEY_BANK3 = {10}, @P_NM_COBK3 = {11}, @P_NO_BNKACCT3 = {12}, 
                        @P_CD_BANK4 = {13}, @P_KEY_BANK4 = {14}, @P_NM_COBK4 = {15}, @P_NO_BNKACCT4 = {16}, 
                        @P_CD_BANK5 = {17}, @P_KEY_BANK5 = {18}, @P_NM_COBK5 = {19}, @P_NO_BNKACCT5 = {20}

                UPDATE FTB_COM
                SET     CD_BANK = @P_CD_BANK1
                ,       KEY_BANK =@P_KEY_BANK1
                ,       NM_COBK =@P_NM_COBK1
                ,       NO_BNKACCT =@P_NO_BNKACCT1
                WHERE CD_COM = @P_CD_COM

                INSERT INTO FTB_COMTAX (CD_COM, CD_BANKRDF, CD_BANK, KEY_BANK, NM_COBK, NO_BNKACCT) ON EXISTING UPDATE
                VALUES (@P_CD_COM, '002', @P_CD_BANK2, @P_KEY_BANK2, @P_NM_COBK2, @P_NO_BNKACCT2)

                INSERT INTO FTB_COMTAX (CD_COM, CD_BANKRDF, CD_BANK, KEY_BANK, NM_COBK, NO_BNKACCT) ON EXISTING UPDATE
                VALUES (@P_CD_COM, '003', @P_CD_BANK3, @P_KEY_BANK3, @P_NM_COBK3, @P_NO_BNKACCT3)

                INSERT INTO FTB_COMTAX (CD_COM, CD_BANKRDF, CD_BANK, KEY_BANK, NM_COBK, NO_BNKACCT) ON EXISTING UPDATE
                VALUES (@P_CD_COM, '004', @P_CD_BANK4, @P_KEY_BANK4, @P_NM_COBK4, @P_NO_BNKACCT4)

                INSERT INTO FTB_COMTAX (CD_COM, CD_BANKRDF, CD_BANK, KEY_BANK, NM_COBK, NO_BNKACCT) ON EXISTING UPDATE
                VALUES (@P_CD_COM, '005', @P_CD_BANK5, @P_KEY_BANK5, @P_NM_COBK5, @P_NO_BNKACCT5)

                ";
        }
        /// <summary>
        /// Returns a schema script that widens NO_SUMPAY to NVARCHAR(9) in FTA_TAXBUSPLS and in
        /// FTA_BUTAXRTN. It takes no placeholders.
        /// </summary>
        public static string SCRIPT_01()
        {
            // Each ALTER runs only if the column exists and COL_LENGTH reports exactly 7. After
            // the change the length is no longer 7, so running the script again skips both ALTERs.
            // A missing table or column is skipped instead of failing.
            return @"
IF EXISTS (SELECT 1 FROM SYSTABLE A INNER JOIN SYSCOLUMN B ON ( A.TABLE_ID = B.TABLE_ID) 
		                    WHERE A.TABLE_NAME = 'FTA_TAXBUSPLS' AND B.COLUMN_NAME = 'NO_SUMPAY') 
AND (SELECT COL_LENGTH ( 'FTA_TAXBUSPLS', 'NO_SUMPAY' ) as colLength  FROM SYSTABLE WHERE TABLE_NAME = 'FTA_TAXBUSPLS') = 7
BEGIN
    ALTER TABLE FTA_TAXBUSPLS MODIFY NO_SUMPAY NVARCHAR(9)
END       

IF EXISTS (SELECT 1 FROM SYSTABLE A INNER JOIN SYSCOLUMN B ON ( A.TABLE_ID = B.TABLE_ID) 
		                    WHERE A.TABLE_NAME = 'FTA_BUTAXRTN' AND B.COLUMN_NAME = 'NO_SUMPAY') 
AND (SELECT COL_LENGTH ( 'FTA_BUTAXRTN', 'NO_SUMPAY' ) as colLength  FROM SYSTABLE WHERE TABLE_NAME = 'FTA_BUTAXRTN') = 7
BEGIN
    ALTER TABLE FTA_BUTAXRTN MODIFY NO_SUMPAY NVARCHAR(9)
END
";


        }
    }
}
