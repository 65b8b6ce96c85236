/*
 * Holds SQL text templates as static methods that return strings, mostly with {n} placeholders
 * that callers fill through string.Format. Most templates use SQLite syntax (INSERT OR REPLACE,
 * SQLITE_MASTER, TEMP TABLE). FADM0109_ZD_DELDB and the table-remark queries use another dialect
 * (DECLARE @, SYS.SYSTABLE, xp_cmdshell). The placeholders are replaced as written, so a caller's
 * argument must already be a valid SQL literal unless the template quotes it. Most templates are
 * trimmed of surrounding whitespace. Only FADM0109_ZD_DELETEGISUTABLE fills in its own
 * placeholders.
 */
using System;

namespace FORM.SADM0109.Logics 
{
    class QueryConst_SDB
    {
        #region Logic - FormLoader

        /// <summary>
        /// A block that returns at once and does no work.
        /// </summary>
        public static string FADM0109_ZR_GISU_NOP()
        {
            return @" 
                BEGIN 
                	RETURN 
                END 
                ";
		}
        #endregion

        #region Logic - Main

        /// <summary>
        /// {0}, {1} and {2} set the company code, work code and DB kind. Kind 1 gives alias
        /// Fuzzy1_&lt;company&gt; and the file pattern &lt;master path&gt;&lt;company&gt;\Fuzzy1.*,
        /// while kinds 2 and 3 add _&lt;work code&gt; to the alias and a work-code folder to the
        /// path. The script then stops the database with that alias and deletes the files that
        /// match the pattern through shell commands.
        /// </summary>
        public static string FADM0109_ZD_DELDB()
        {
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
                    EXECUTE dbo.xp_cmdshell '' + UDF_FSYS0001_SR_GETDBLIBPATH() + 'dbstop.exe -y -c UID=DBA;PWD=' || UDF_PWD() || ';ENG=Fuzzy-Data;DBN=' || @ALIAS || ' -d', 'NO_OUTPUT' 
                 
                    EXECUTE DBO.xp_cmdshell 'DEL /Q /F ' + @DB_PATH, 'no_output' 
                END 
                 
                ";
        }

		#endregion


        /// <summary>
        /// Pairs each system table name with its remark as ALIAS; the inner join drops tables that
        /// have no remark.
        /// </summary>
        public static string FADM0109_MR_GISU_TABLEREMARK()
        {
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

        #region Logic - Initialize.cs


        /// <summary>
        /// Same text as FADM0109_MR_GISU_TABLEREMARK.
        /// </summary>
        public static string FADM0109_MR_CORP_TABLEREMARK()
        {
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
        /// 기본옵션(원본) 조회
        /// </summary>
        /// <returns></returns>
        public static string FADM0109_MR_DEFAULTOPTION()
        {
            // Reads the factory default value of every option.
            return @" 
SELECT CD_OPTION,
       TY_ALLMONTH,
       TY_MOD,
       VAL_DEFAULT
FROM   FTS_DUOPT 
                ".Trim();
        }
        public static string FADM0109_MR_ACCDATE()
        {
            // Accounting period number and its begin and end dates for company {0}.
            return @" 
SELECT PRD_ACCOUNTS,
       DA_ACCBEGIN,
       DA_ACCEND
FROM   FTB_COM
WHERE  CD_COM = {0}
                ".Trim();
        }
        /// <summary>
        /// 지점별 
        /// </summary>
        /// <returns></returns>
        public static string FADM0109_MR_JIJUMCFG()
        {
            // {0} is the head company (CD_COM1) and {1} is TY_ALLMONTH. Each flag that is 0 shows
            // as 'X' and any other value shows as 'O', NULL included, because NULL = 0 is not true
            // and falls to ELSE.
            return @" 
SELECT 
    OPT.CD_COM2 AS CD_COM, COM.NM_KRCOM, COM.PRD_ACCOUNTS,  
    CASE WHEN OPT.YN_ONOFF = 0 THEN 'X' ELSE 'O' END AS YN_ALL, 
    CASE WHEN OPT.YN_MOD1 = 0  THEN 'X' ELSE 'O' END AS YN_ACCOUNT, 
    CASE WHEN OPT.YN_MOD2 = 0  THEN 'X' ELSE 'O' END AS YN_PERSONNEL, 
    CASE WHEN OPT.YN_MOD3 = 0  THEN 'X' ELSE 'O' END AS YN_DISTRIB, 
    OPT.DM_UBEGIN, 
    OPT.DM_UEND 
FROM 
    (SELECT *
     FROM   FTS_DUCOM
     WHERE  CD_COM1 = {0}
            AND TY_ALLMONTH = {1}
     ) AS OPT 
    INNER JOIN FTB_COM AS COM 
        ON OPT.CD_COM2 = COM.CD_COM                     
                ".Trim();
        }
        /// <summary>
        /// 지점별-회사 목록
        /// </summary>
        /// <returns></returns>
        public static string FADM0109_MR_JIJUMLIST()
        {
            // Lists the branch companies of head company {0} with a blank recent date and every
            // flag set to 'X', in the same column layout as FADM0109_MR_JIJUMCFG, ordered by
            // company code.
            return @" 
SELECT 
       CD_COM,
       NM_KRCOM,
       PRD_ACCOUNTS,
       ''  AS DT_RECENT,
       'X' YN_ALL,
       'X' YN_ACCOUNT,
       'X' YN_PERSONNEL,
       'X' YN_DISTRIB
FROM   FTB_COM
WHERE  CD_BON = {0}
       AND YN_JIJUM = 1
ORDER  BY CD_COM 
                ".Trim();
        }
        /// <summary>
        /// 기본옵션 불러오기
        /// </summary>
        /// <returns></returns>
        public static string FADM0109_MR_READOPTION_NONQUERY()
        {
            // Copies every default option into FTS_DUCOMOPT for company {0}; OR IGNORE skips rows
            // that would break a constraint, so values already stored under a clashing key are
            // kept.
            return @" 
INSERT OR IGNORE INTO FTS_DUCOMOPT (CD_COM, CD_OPTION, TY_ALLMONTH, TY_MOD, VAL_OPTION) 
SELECT CAST({0} AS TEXT) AS CD_COM, --@CD_COM,
	   CD_OPTION, 
	   TY_ALLMONTH, 
	   TY_MOD, 
	   VAL_DEFAULT
FROM FTS_DUOPT;
                ".Trim();
        }
        /// <summary>
        /// 옵션을 불러온다
        /// </summary>
        /// <returns></returns>
        public static string FADM0109_MR_READOPTION_SELECT()
        {
            // VAL_OPTION is renamed VAL_DEFAULT so the result has the same columns as
            // FADM0109_MR_DEFAULTOPTION and callers can read both the same way.
            return @" 
SELECT CD_OPTION,
       TY_ALLMONTH,
       TY_MOD,
       VAL_OPTION AS VAL_DEFAULT
FROM   FTS_DUCOMOPT
WHERE  CD_COM = {0}
       AND TY_ALLMONTH = {1}
                ".Trim();
        }
        #endregion

        #region Logic - Save.cs.

        /// <summary>
        /// A fixed one-row result of 1.
        /// </summary>
        public static string FADM0109_SR_CHECKCORPEXIST_SELECT1()
        {
            return @" 
SELECT 1
                ".Trim();
        }
        /// <summary>
        /// A fixed one-row result of 0.
        /// </summary>
        public static string FADM0109_SR_CHECKCORPEXIST_SELECT0()
        {
            return @" 
SELECT 0
                ".Trim();
        }
        /// <summary>
        /// Echoes the value given in {0} back as a one-row ConnCount column.
        /// </summary>
        public static string USP_FSYS0001_MR_CONNLISTBYCORPCODE()
        {
            return @" 
SELECT {0} AS ConnCount
                ".Trim();
        }
        #endregion


        #region 지점별설정 - pnlJijumSearch.cs

        /// <summary>
        /// 회사 상세정보
        /// </summary>
        /// <returns></returns>
        public static string USP_BC_MR_CORPINFO()
        {
            // The LEFT OUTER JOIN still returns a company that has no matching tax office, with
            // NM_TAXOFF as NULL.
            return @" 
SELECT C.*,
       NM_TAXOFF
FROM   FTB_COM C
       LEFT OUTER JOIN FTS_TAXOFFICE T
                    ON C.KEY_TAXOFFCOM = T.KEY_TAXOFFICE
WHERE  C.CD_COM = {0}
                ".Trim();
        }

        /// <summary>
        /// 지점별 설정 저장
        /// </summary>
        /// <returns></returns>
        public static string FADM0109_ZC_SAVEJIJUMLIST_CREATETEMP()
        {
            // Creates the one-row counter table that FADM0109_ZC_SAVEJIJUMLIST_ITERATOR reads and
            // updates, so it has to run before that template.
            return @" 
               
CREATE TEMP TABLE IMSI_VAR
(
	CNT		INTEGER
);

INSERT INTO IMSI_VAR(CNT)
VALUES(0);

                ".Trim();
        }
        /// <summary>
        /// 지점별설정 저장(회사별반복)
        /// </summary>
        /// <returns></returns>
        public static string FADM0109_ZC_SAVEJIJUMLIST_ITERATOR()
        {
            // Upsert for one branch: {0} through {8} are CD_COM1, CD_COM2, TY_ALLMONTH, YN_ONOFF,
            // DM_UBEGIN, DM_UEND and YN_MOD1 to YN_MOD3. CNT first gets the number of matching
            // rows, then UPDATE runs only when CNT > 0 and INSERT only when CNT = 0, so one of the
            // two acts. An empty integer argument becomes NULL, and with '' for {2} the NULL
            // comparison matches nothing, so CNT is 0 and a new row is inserted.
            return @" 
--[START]--
UPDATE IMSI_VAR
SET
	CNT = (
			SELECT COUNT(*) 
			FROM FTS_DUCOM 
			WHERE CD_COM1 = CAST('{0}' AS TEXT) --@CD_COM1 
				AND CD_COM2 = CAST('{1}' AS TEXT) --@CD_COM2
				AND TY_ALLMONTH = CASE WHEN CAST( '{2}' AS TEXT) = '' THEN NULL ELSE CAST('{2}' AS INTEGER) END --@TY_ALLMONTH
			);
	 	

--UPDATE
UPDATE FTS_DUCOM SET 
		YN_ONOFF = CASE WHEN CAST('{3}' AS TEXT) = '' THEN NULL ELSE CAST('{3}' AS INTEGER) END --@YN_ONOFF,  
		,DM_UBEGIN = CAST('{4}' AS TEXT) --@DM_UBEGIN,  
		,DM_UEND = CAST('{5}' AS TEXT) --@DM_UEND,  
		,YN_MOD1 = CASE WHEN CAST('{6}' AS TEXT) = '' THEN NULL ELSE CAST('{6}' AS INTEGER) END --@YN_MOD1,  
		,YN_MOD2 = CASE WHEN CAST('{7}' AS TEXT) = '' THEN NULL ELSE CAST('{7}' AS INTEGER) END --@YN_MOD2,  
		,YN_MOD3 = CASE WHEN CAST('{8}' AS TEXT) = '' THEN NULL ELSE CAST('{8}' AS INTEGER) END --@YN_MOD2 
WHERE CD_COM1 = CAST('{0}' AS TEXT) --@CD_COM1 
	AND CD_COM2 = CAST('{1}' AS TEXT) --@CD_COM2 
	AND TY_ALLMONTH = CASE WHEN CAST('{2}' AS TEXT) = '' THEN NULL ELSE CAST('{2}' AS INTEGER) END --@TY_ALLMONTH 
	AND (SELECT CNT FROM IMSI_VAR) > 0;
	

--INSERT
INSERT INTO FTS_DUCOM (CD_COM1, CD_COM2, TY_ALLMONTH, YN_ONOFF, DM_UBEGIN, DM_UEND, YN_MOD1, YN_MOD2, YN_MOD3) 
SELECT 
	CAST('{0}' AS TEXT) --@CD_COM1, 
	,CAST('{1}' AS TEXT) --@CD_COM2, 
	,CASE WHEN CAST('{2}' AS TEXT) = '' THEN NULL ELSE CAST('{2}' AS INTEGER) END --@TY_ALLMONTH, 
	,CASE WHEN CAST('{3}' AS TEXT) = '' THEN NULL ELSE CAST('{3}' AS INTEGER) END --@YN_ONOFF, 
	,CAST('{4}' AS TEXT) --@DM_UBEGIN, 
	,CAST('{5}' AS TEXT) --@DM_UEND, 
	,CASE WHEN CAST('{6}' AS TEXT) = '' THEN NULL ELSE CAST('{6}' AS INTEGER) END --@YN_MOD1, 
	,CASE WHEN CAST('{7}' AS TEXT) = '' THEN NULL ELSE CAST('{7}' AS INTEGER) END --@YN_MOD2, 
	,CASE WHEN CAST('{8}' AS TEXT) = '' THEN NULL ELSE CAST('{8}' AS INTEGER) END --@YN_MOD3
WHERE (SELECT CNT FROM IMSI_VAR) =0;
--[END]--

                ".Trim();
        }
        public static string FADM0109_ZU_UPDATEOPTION_ITERATOR()
        {
            // Writes one option row for {0} company and {1} option code; {2}, {3} and {4} become
            // integers, e.g. '7' gives 7 and '' gives NULL; OR REPLACE overwrites a row with a
            // clashing key.
            return @" 
INSERT OR REPLACE INTO FTS_DUCOMOPT (CD_COM, CD_OPTION, TY_ALLMONTH, TY_MOD, VAL_OPTION) 
VALUES(	
		CAST('{0}' AS TEXT) --@CD_COM, 
	    ,CAST('{1}' AS TEXT) --@CD_OPTION, 
	    ,CASE WHEN CAST('{2}' AS TEXT) = '' THEN NULL ELSE CAST('{2}' AS INTEGER) END --@TY_ALLMONTH, 
	    ,CASE WHEN CAST('{3}' AS TEXT) = '' THEN NULL ELSE CAST('{3}' AS INTEGER) END --@TY_MOD, 
	    ,CASE WHEN CAST('{4}' AS TEXT) = '' THEN NULL ELSE CAST('{4}' AS INTEGER) END --@VAL_DEFAULT
	   );
                ".Trim();
        }
        #endregion

        #region Shared.ColumnDefine

        /// <summary>
        /// Trigger 목록을 가져온다
        /// </summary>
        /// <returns></returns>
        public static string FADM0109_GET_TRIGGER_LIST()
        {
            // Returns each trigger's name, its table and its CREATE text.
            return @" 
SELECT NAME, TBL_NAME, SQL 
FROM SQLITE_MASTER
WHERE TYPE = 'trigger' 
                ".Trim();
        }
        /// <summary>
        /// 테이블 TRUNCATE 
        /// </summary>
        /// <returns></returns>
        public static string TRUNCATE_TABLE()
        {
            // Empties table {0} and sets its SQLITE_SEQUENCE counter to 0 so AUTOINCREMENT keys
            // start again at 1; a table with no sequence row leaves the UPDATE with nothing to
            // change.
            return @"
DELETE FROM {0};

--DELETE FROM SQLITE_SEQUENCE WHERE name='{0}';

UPDATE SQLITE_SEQUENCE 
SET 
seq = 0
WHERE name='{0}';
".Trim();
        }
        //FTA_SAAA0002 테이블 TRUNCATE(StdAcc:표준Explorer)
        //StdAcc : 표준계정과목 Screen.
        //SAAM0117 : 표준계정과목 신고매핑등록 Screen.

        public static string TRUNCATE_FTA_SAAA0002()
        {
            // Deletes only the rows whose FORM is 'StdAcc'.
            return @"
DELETE FROM FTA_SAAA0002
WHERE FORM='StdAcc';

".Trim();
        }
        public static string TRUNCATE_FTA_SAAA0002_SAAM0117()
        {
            // Deletes only the rows whose FORM is 'SAAM0117'.
            return @"
DELETE FROM FTA_SAAA0002
WHERE FORM='SAAM0117';

".Trim();
        }
        //FTA_ENVIRON 테이블 TRUNCATE( CD_ENV <> 124 AND TY_GR <> 'F1')
        //CD_ENV=124은 회계버젼 F1은 회사제품기능이므로  취약점 점검대상에서 제외한다.
        public static string TRUNCATE_TABLE_FTA_ENVIRON()
        {
            // A row is deleted only when both tests hold, so it is kept if CD_ENV is 124 or TY_GR
            // is 'F1'; a NULL in either column also keeps it.
            return @"
DELETE FROM FTA_ENVIRON
WHERE CD_ENV <> 124 AND TY_GR <> 'F1';
".Trim();
        }



        #endregion



        #region 부가세신고오류해소 :  FADM0109_GISU,FADM0109_CORP,FADM0109_EXTAREA

        /// <summary>
        /// VAT신고 index정보 가져오기
        /// </summary>
        /// <returns></returns>
        public static string FADM0109_MR_SELECTACTTAX2()
        {
            // Lists the ACTTAX2 sequence numbers under ACTTAX1 entry {0}.
            return @"
SELECT SQ_ACTTAX2
FROM   FTA_ACTTAX2
WHERE  SQ_ACTTAX1 = {0}
            ".Trim();
        }


        /// <summary>
        /// ACTTAX1 삭제
        /// </summary>
        /// <returns></returns>
        public static string FADM0109_ZD_DELETEACTTAX1()
        {
            // Deletes the ACTTAX1 entry {0}.
            return @"
DELETE FROM FTA_ACTTAX1
WHERE  SQ_ACTTAX1 = {0};
            ".Trim();
        }
        /// <summary>
        ///  ACTTAX1_DTL2_DELETE
        /// </summary>
        /// <returns></returns>
        public static string FADM0109_ZD_DELETEACTTAX2()
        {
            // Deletes every ACTTAX2 row under ACTTAX1 entry {0}, keyed by the same number as
            // FADM0109_ZD_DELETEACTTAX1.
            return @"
DELETE FROM FTA_ACTTAX2
WHERE  SQ_ACTTAX1 = {0};
            ".Trim();
        }


        #endregion



        #region FADM0103 - 회사등록

        /// <summary>
        /// 회사등록 - 회사정보를 가지고온다
        /// </summary>
        /// <returns></returns>
        public static string FADM0103_MR_CORPINFO()
        {
            // Same query as USP_BC_MR_CORPINFO, ending in a semicolon.
            return @" 
SELECT C.*,
       NM_TAXOFF
FROM   FTB_COM C
       LEFT OUTER JOIN FTS_TAXOFFICE T
                    ON C.KEY_TAXOFFCOM = T.KEY_TAXOFFICE
WHERE  C.CD_COM = {0};
                ".Trim();
        }
        /// <summary>
        /// 회사 등록 정보 - Update / Insert
        /// </summary>
        /// <returns></returns>
        public static string FADM0103_ZU_CORPINFO()
        {
            // Takes 118 values, {0} through {117}, in the order of the column list; they are not
            // quoted here, and OR REPLACE swaps in the whole row when the company already exists.
            return @" 
INSERT OR REPLACE INTO FTB_COM(CD_COM,NM_KRCOM,YN_PRIVATE,YN_DISABLED,PRD_ACCOUNTS,DA_ACCBEGIN,DA_ACCEND,NO_BIZ,NO_CORPOR,TY_ADDTAX,NM_CEO,YN_FORCEO,YN_RESIDENT,NO_CEOSOC,TY_PCEO,ZIP_COM,ADD_COM1,ADD_COM2,TEL_COM1,TEL_COM2,TEL_COM3,FAX_COM1,FAX_COM2,FAX_COM3,ZIP_CEO,ADD_CEO1,ADD_CEO2,TEL_CEO1,TEL_CEO2,TEL_CEO3,KEY_TAXOFFCOM,CD_TAXOFFCOM,KEY_TAXOFFCEO,CD_TAXOFFCEO,KEY_LAWCOM,CD_LAWCOM,KEY_LAWCEO,CD_LAWCEO,TY_INCOM,KEY_BIZTY,CD_BIZTYP,NM_BIZCOND,NM_ITEM,NM_CITAXOFF,DA_BUILD,DA_START,DA_END,NM_COBK,NO_BNKACCT,YN_JIJUM,CD_BON,TY_NABOO,PW_COM,ID_CPS,TY_BUBIN,YN_LARGECOM,TY_BIFG,NO_MAINSOC,TY_GMAIN,NM_DTEM,CEL_DTEM1,CEL_DTEM2,CEL_DTEM3,EM_DTEM,ZIP_BONCOM,KEY_BANK,CD_BANK,ADD_BONCOM1,ADD_BONCOM2,CD_JR,YN_JOIN,NM_ENCOM,ADD_ENCOM,NM_ENCEO,URL_COM,NO_OK,DA_BIZBEGIN,DA_BIZEND,TY_REPORT,ADD_RPT01,ADD_RPT02,ADD_RPT03,ADD_RPT04,ADD_RPT05,ADD_RPT06,ADD_RPT07,ADD_RPT08,ADD_RPT09,ADD_RPT10,ADD_RPT11,ADD_RPT12,ZIP_RPT13,YN_SNGUNT,CD_AFFBIZ,CD_TRUTRADE,NM_DTEMDEPT,
                               YN_MOCORP, CD_MOCORP, CD_COMLINK, TY_PRODLINK, ADD_TAXRPT01, ADD_TAXRPT02, ADD_TAXRPT03, ADD_TAXRPT04, ADD_TAXRPT05, ADD_TAXRPT06, ADD_TAXRPT07, ADD_TAXRPT08,
                               TY_TAXRPT, ADD_TAXRPT09, ADD_TAXRPT10, ADD_TAXRPT11, ADD_TAXRPT12, ADD_TAXRPT13, ADD_TAXRPT14, ADD_TAXRPT15, ADD_TAXRPT16, NM_CITAXOFFCEO)
VALUES( {0},{1},{2},{3},{4},{5},{6},{7},{8},{9},
		{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},
		{22},{23},{24},{25},{26},{27},{28},{29},{30},{31},{32},
		{33},{34},{35},{36},{37},{38},{39},{40},{41},{42},{43},
		{44},{45},{46},{47},{48},{49},{50},{51},{52},{53},{54},{55},{56},
		{57},{58},{59},{60},{61},{62},{63},{64},{65},{66},{67},
		{68},{69},{70},{71},{72},{73},{74},{75},{76},{77},{78},{79},
		{80},{81},{82},{83},{84},{85},{86},{87},{88},{89},{90},
		{91},{92},{93},{94},{95},{96}, {97}, {98}, {99}, {100},
		{101}, {102}, {103}, {104}, {105}, {106}, {107}, {108}, 
		{109}, {110}, {111}, {112}, {113}, {114}, {115}, {116}, 
		{117});
                ".Trim();
        }
        public static string FADM0103_COMTAX_MR_SELECT()
        {
            // Row '001' comes from the bank fields in FTB_COM itself. Codes '002' to '005' are a
            // fixed list left-joined to FTB_COMTAX, so each code yields at least one row, with
            // empty strings where no account is stored.
            return @" 
SELECT '001' AS CD_BANKRDF,
        COM.CD_BANK,
        COM.KEY_BANK,
        CAST(COALESCE(BANKTAX.NM_BANK, '') AS TEXT) AS NM_BANK,
        COM.NM_COBK,
        COM.NO_BNKACCT
FROM    FTB_COM AS COM LEFT JOIN 
        FTS_BANKTAX AS BANKTAX ON COM.KEY_BANK = BANKTAX.KEY_BANK
WHERE   CD_COM = {0}
UNION ALL
SELECT  MCD.CODE AS CD_BANKRDF, 
        CAST(COALESCE(COMTAX.CD_BANK, '') AS TEXT) AS CD_BANK,
        CAST(COALESCE(COMTAX.KEY_BANK, '') AS INTEGER) AS KEY_BANK,
        CAST(COALESCE(BANKTAX.NM_BANK, '') AS TEXT) AS NM_BANK,
        CAST(COALESCE(COMTAX.NM_COBK, '') AS TEXT) AS NM_COBK,
        CAST(COALESCE(COMTAX.NO_BNKACCT, '') AS TEXT) AS NO_BNKACCT
FROM    (
			SELECT '002' AS CODE UNION
			SELECT '003' AS CODE UNION
			SELECT '004' AS CODE UNION
			SELECT '005' AS CODE
		) AS MCD  LEFT JOIN 
        FTB_COMTAX  AS COMTAX ON MCD.CODE = COMTAX.CD_BANKRDF 
                             AND COMTAX.CD_COM = {0} LEFT JOIN 
        FTS_BANKTAX AS BANKTAX ON COMTAX.KEY_BANK = BANKTAX.KEY_BANK
ORDER BY CD_BANKRDF

                ".Trim();
        }
        public static string FADM0103_COMTAX_ZC_INSERT()
        {
            // {0} is the company and {1} to {4} set the main bank in FTB_COM. Each following group
            // of four ({5}–{8}, {9}–{12}, {13}–{16}, {17}–{20}) fills codes '002' to '005', in the
            // same layout that FADM0103_COMTAX_MR_SELECT reads.
            return @" 
UPDATE FTB_COM
SET     
	CD_BANK = {1}
	,KEY_BANK ={2}
	,NM_COBK ={3}
	,NO_BNKACCT ={4}
WHERE CD_COM = {0};

INSERT OR REPLACE INTO FTB_COMTAX (CD_COM, CD_BANKRDF, CD_BANK, KEY_BANK, NM_COBK, NO_BNKACCT)
VALUES ({0}, '002', {5}, {6}, {7}, {8});

INSERT OR REPLACE INTO FTB_COMTAX (CD_COM, CD_BANKRDF, CD_BANK, KEY_BANK, NM_COBK, NO_BNKACCT) 
VALUES ({0}, '003', {9}, {10}, {11}, {12});

INSERT OR REPLACE INTO FTB_COMTAX (CD_COM, CD_BANKRDF, CD_BANK, KEY_BANK, NM_COBK, NO_BNKACCT) 
VALUES ({0}, '004', {13}, {14}, {15}, {16});

INSERT OR REPLACE INTO FTB_COMTAX (CD_COM, CD_BANKRDF, CD_BANK, KEY_BANK, NM_COBK, NO_BNKACCT) 
VALUES ({0}, '005', {17}, {18}, {19}, {20});
                ".Trim();
        }
        #endregion



        #region AutomaticInsert.cs



        public static string FADM0109_ZD_DELETECORPTABLE()
        {
            // Deletes every row of table {0}.
            return @" 
DELETE FROM {0};
                ".Trim();
        }



        /// <summary>
        /// values[0] is the table and values[1] the WHERE text, so the array needs at least two
        /// elements. An empty condition deletes the whole table; otherwise {"FTA_X", "NO=3"} gives
        /// DELETE FROM FTA_X WHERE NO=3;. The template is filled here from the same array.
        /// </summary>
        public static string FADM0109_ZD_DELETEGISUTABLE(object[] values)
        {
            string returnValue = string.Empty;

            string where = string.Empty;

            where = BusinessProcessLayer.CvtObj2Str(values[1]);

            if (string.IsNullOrEmpty(where))
            {
                returnValue = @"
DELETE FROM {0};
".Trim();
            }
            else
            {
                returnValue = @"
DELETE FROM {0}
WHERE {1};
".Trim();
            }

            returnValue = string.Format(returnValue, values);


            return returnValue;
        }



        #endregion
    }
}
