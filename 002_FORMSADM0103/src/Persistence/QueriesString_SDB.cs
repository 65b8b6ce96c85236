/*
 * Builds SQLite SQL text for moving one company's data to another company code or accounting
 * period. The templates rebase period columns, copy company master, business-account, VAT and memo
 * rows, and rewrite company codes across tax-adjustment, report and sender tables. Each static
 * method returns a new string whose numbered placeholders sit inside single quotes, so every
 * substituted value reaches SQL as a text literal; the methods share no state. Many templates
 * chain several statements separated by semicolons and delete the target's rows before copying or
 * updating source rows into them, so the target ends with one set. The rest return single-row
 * SELECTs that only echo placeholders or NULL columns.
 */
namespace FORM.SADM0103.Persistence
{
    // 대상 회사 복사 (SQLite)
    // QueryConst의 같은 이름 쿼리를 SQLite로 옮긴 것. 서버 파일 작업(DB 파일 읽기/쓰기, DB 시작/정지)은
    // SQLite 분기에서 BusinessProcessLayer가 데이터 서버로 직접 처리하므로, 그 쿼리들은 같은 모양의 결과만 돌려준다.
    class QueriesString_SDB
    {
        // 대상 회사 데이터에 대한 기수 변경 전/후 쿼리
        public static string FADM0103_ZU_GISUCHANGE()
        {
            // Only the {2} value appears, and no statement has a WHERE clause, so every row of all
            // eight tables takes that period whatever company or period it held; the detail tables
            // also set their slip, bill, unpay or loan period columns to the same value.
            return @"
UPDATE FTA_RCVBILL SET PRD_ACCOUNTS = '{2}';
UPDATE FTA_RCVBILL2 SET PRD_ACCOUNTS = '{2}', PRD_ACCSLIP = '{2}', PRD_ACCBILL = '{2}';
UPDATE FTA_PRDBILL SET PRD_ACCOUNTS = '{2}';
UPDATE FTA_PRDBILL2 SET PRD_ACCOUNTS = '{2}', PRD_ACCSLIP = '{2}', PRD_ACCBILL = '{2}';
UPDATE FTA_UNPAYRVF SET PRD_ACCOUNTS = '{2}';
UPDATE FTA_UNPAYRVS SET PRD_ACCOUNTS = '{2}', PRD_ACCSLIP = '{2}', PRD_ACCUNPAY = '{2}';
UPDATE FTA_LOANMN SET PRD_ACCOUNTS = '{2}';
UPDATE FTA_LOANLOG SET PRD_ACCOUNTS = '{2}', PRD_ACCSLIP = '{2}', PRD_ACCLOAN = '{2}';";
        }

        // 대상 회사 데이터에 대한 기수 변경 전/후 쿼리(부가세 신고서)
        public static string FADM0103_ZCU_GISUCHANGE()
        {
            // Copies rather than moves: each FTAM_VATDATA row of company {0} in period {1} is
            // inserted again with PRD_ACCOUNT set to {2}, keeping the original audit columns, so
            // rows under '10' reappear under '11' while the '10' rows stay; nothing is deleted
            // first.
            return @"
INSERT INTO FTAM_VATDATA
    ( CD_COM, CD_FORM, TY_USE, DM_FNDEND, NO_COUNT, TY_RPT, PRD_ACCOUNT, DM_FNDBEGIN
    , TY_MONTH, TY_UNITED, PRD_VAT, MN_CLOSE, STR_CLOSE, NM_LINECOLOR, ID_INSERT, IP_INSERT
    , DT_INSERT, ID_MODIFY, IP_MODIFY, DT_MODIFY )
SELECT CD_COM, CD_FORM, TY_USE, DM_FNDEND, NO_COUNT, TY_RPT, '{2}', DM_FNDBEGIN
    , TY_MONTH, TY_UNITED, PRD_VAT, MN_CLOSE, STR_CLOSE, NM_LINECOLOR, ID_INSERT, IP_INSERT
    , DT_INSERT, ID_MODIFY, IP_MODIFY, DT_MODIFY
FROM FTAM_VATDATA
WHERE CD_COM = '{0}' AND PRD_ACCOUNT = '{1}'";
        }

        // 대상 회사 데이터에 대한 기수 또는 작업년도 DB 읽기 쿼리
        public static string FSYS0006_SR_READDBFILE_GISU()
        {
            // Yields one row whose DB_CONTENTS and LOG_CONTENTS are both NULL, so a reader gets
            // the expected column names but no file content.
            return @"SELECT NULL AS DB_CONTENTS, NULL AS LOG_CONTENTS";
        }

        // 대상 회사 데이터에 대한 타 작업년도 DB 읽기 쿼리
        public static string FSYS0006_SR_READDBFILE_YEAR()
        {
            // Same fixed shape as the period read: one row of two NULL columns.
            return @"SELECT NULL AS DB_CONTENTS, NULL AS LOG_CONTENTS";
        }

        // 사업년도DB파일을 적당한 폴더에 저장함
        public static string FADM0103_SR_READDBFILE()
        {
            // Same one-row, two-NULL-column result as the two reads above.
            return @"SELECT NULL AS DB_CONTENTS, NULL AS LOG_CONTENTS";
        }

        // 대상 회사 데이터에 대한 대상 기수 또는 작업년도 DB 임시 DB 삭제
        public static string FADM0103_ZD_DELETETEMPDB()
        {
            // Echoes {0} and {1} back as CORPCODE and DBGUBUN in a single row; the statement
            // itself deletes nothing.
            return @"SELECT '{0}' AS CORPCODE, '{1}' AS DBGUBUN";
        }

        // DB와 LOG 파일의 BINARY 코드를 받아서 파일로 생성
        public static string FADM0103_SC_WRITEDBFILE()
        {
            // Echoes company, work code and DB kind as one row; no file is written by this SQL.
            return @"SELECT '{0}' AS CORPCODE, '{1}' AS WORKCODE, '{2}' AS DBGUBUN";
        }

        /// <summary>
        /// Returns text identical to FADM0103_SC_WRITEDBFILE, echoing the same three placeholders.
        /// </summary>
        public static string FADM0103_SC_DBDOWNLOAD()
        {
            return @"SELECT '{0}' AS CORPCODE, '{1}' AS WORKCODE, '{2}' AS DBGUBUN";
        }

        /// <summary>
        /// Identical text to the plain download template.
        /// </summary>
        public static string FADM0103_SC_DBDOWNLOAD_B()
        {
            return @"SELECT '{0}' AS CORPCODE, '{1}' AS WORKCODE, '{2}' AS DBGUBUN";
        }

        /// <summary>
        /// Echoes the same three values; the SQL starts nothing.
        /// </summary>
        public static string FSYS0006_SC_DBSTART()
        {
            return @"SELECT '{0}' AS CORPCODE, '{1}' AS WORKCODE, '{2}' AS DBGUBUN";
        }

        /// <summary>
        /// Identical text to FSYS0006_SC_DBSTART.
        /// </summary>
        public static string FSYS0006_SC_DBSTART_B()
        {
            return @"SELECT '{0}' AS CORPCODE, '{1}' AS WORKCODE, '{2}' AS DBGUBUN";
        }

        /// <summary>
        /// Echoes only the company code as CORPCODE; no company row is created here.
        /// </summary>
        public static string FSYS0000_ZC_MAKENEWCORP()
        {
            return @"SELECT '{0}' AS CORPCODE";
        }

        // 변환 이력
        public static string CONVERTER_WRITE_HISTORY()
        {
            // Adds one conversion-history row; the 17 columns and placeholders {0} to {16} pair by
            // position, so TY_PRODUCT takes {0} and OWNER takes {16}, and a new column needs a
            // placeholder at the same position.
            return @"
INSERT INTO FTS_CONVERT_HISTORY(TY_PRODUCT,CD_COM,PRE_COM,TY_HISTORY,TY_TARGET,NM_TARGET,NM_MENU,USE_TABLES,NM_MSG,IP,NAME,TY_MODE1,TY_MODE2,GUID,TY_NOTIFY,TY_RECOVERY,OWNER)
VALUES('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}','{14}','{15}','{16}')";
        }

        // 회사코드가 존재하는지(CNT > 0 : 회사 존재함)
        public static string FADM0103_SR_EXIST_CDCOM()
        {
            // COUNT(*) always returns exactly one row, so an absent code gives CNT = 0 rather than
            // an empty result.
            return @"SELECT COUNT(*) AS CNT FROM FTB_COM WHERE CD_COM = '{0}'";
        }

        public static string BC_MR_CORPINFO()
        {
            // The LEFT OUTER JOIN keeps the company row when KEY_TAXOFFCOM matches no tax office,
            // leaving NM_TAXOFF NULL; an unknown company code yields no rows.
            return @"
SELECT C.*, NM_TAXOFF
FROM FTB_COM C LEFT OUTER JOIN FTS_TAXOFFICE T ON C.KEY_TAXOFFCOM = T.KEY_TAXOFFICE
WHERE C.CD_COM = '{0}'";
        }

        // FTB_COM 테이블의 모든 필드값들을 받아서 INSERT 또는 UPDATE한다
        public static string FADM0103_ZU_CORPINFO()
        {
            // Implements insert-or-update by deleting any row for {0} and inserting anew, so
            // columns left out of the list get table defaults rather than keeping old values;
            // placeholders {0} through {117} pair with the column list by position.
            return @"
DELETE FROM FTB_COM WHERE CD_COM = '{0}';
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
VALUES('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}', '{8}', '{9}', '{10}', '{11}', '{12}', '{13}', '{14}', '{15}', '{16}', '{17}', '{18}', '{19}',
    '{20}', '{21}', '{22}', '{23}', '{24}', '{25}', '{26}', '{27}', '{28}', '{29}', '{30}', '{31}', '{32}', '{33}', '{34}', '{35}', '{36}', '{37}', '{38}', '{39}',
    '{40}', '{41}', '{42}', '{43}', '{44}', '{45}', '{46}', '{47}', '{48}', '{49}', '{50}', '{51}', '{52}', '{53}', '{54}', '{55}', '{56}', '{57}', '{58}', '{59}',
    '{60}', '{61}', '{62}', '{63}', '{64}', '{65}', '{66}', '{67}', '{68}', '{69}', '{70}', '{71}', '{72}', '{73}', '{74}', '{75}', '{76}', '{77}', '{78}', '{79}',
    '{80}', '{81}', '{82}', '{83}', '{84}', '{85}', '{86}', '{87}', '{88}', '{89}', '{90}', '{91}', '{92}', '{93}', '{94}', '{95}', '{96}', '{97}', '{98}', '{99}',
    '{100}', '{101}', '{102}', '{103}', '{104}', '{105}', '{106}', '{107}', '{108}', '{109}', '{110}', '{111}', '{112}', '{113}', '{114}', '{115}', '{116}', '{117}')";
        }

        // 대상 회사 데이터에 대한 사업용계좌 복사
        public static string FADM0103_ZC_COMTAX()
        {
            // Replaces target {1}'s business accounts with copies of source {0}'s, deleting first
            // so repeated runs do not pile up rows; if {0} equals {1}, the delete removes the very
            // rows the insert would copy, leaving none.
            return @"
DELETE FROM FTB_COMTAX WHERE CD_COM = '{1}';
INSERT INTO FTB_COMTAX (CD_COM, CD_BANKRDF, KEY_BANK, CD_BANK, NM_COBK, NO_BNKACCT)
SELECT '{1}', CD_BANKRDF, KEY_BANK, CD_BANK, NM_COBK, NO_BNKACCT
FROM FTB_COMTAX
WHERE CD_COM = '{0}'";
        }

        // 현재 접속해 있는 로컬/원격 서버의 목록
        public static string FADM0103_MR_SERVERLIST()
        {
            // No filter: returns every registered server with its name, address and port.
            return @"SELECT NM_SERVER, IP_SERVER, NO_PORT FROM FTS_SVLIST";
        }

        // 회사코드 정보
        public static string FTBCOM_SR_CORPINFO()
        {
            // Returns all FTB_COM columns for one code, or zero rows when the code is absent.
            return @"SELECT * FROM FTB_COM WHERE CD_COM = '{0}'";
        }

        // 대상 회사 데이터에 대한 화면(회사변경)
        public static string FADM0103_ZU_CDCOM_CHANGE()
        {
            // Rows of company {0} move to {1} in the first three tables by CD_COM, while the last
            // two match the same values against CD_DEPT instead.
            return @"
UPDATE FTA_BUACCT SET CD_COM = '{1}' WHERE CD_COM = '{0}';
UPDATE FTA_BUCOM SET CD_COM = '{1}' WHERE CD_COM = '{0}';
UPDATE FTA_PAYMNT SET CD_COM = '{1}' WHERE CD_COM = '{0}';
UPDATE FTA_BUTAXRTN SET CD_DEPT = '{1}' WHERE CD_DEPT = '{0}';
UPDATE FTA_TAXBUSPLS SET CD_DEPT = '{1}' WHERE CD_DEPT = '{0}';";
        }

        // 세무조정 DB의 연결 수
        public static string FADM0103_SR_CONNCOUNT_B()
        {
            // WHERE 0 = 1 gives a ConnCount column with no rows, so callers get an empty result,
            // not a count.
            return @"SELECT NULL AS ConnCount WHERE 0 = 1";
        }

        // 회사코드변환시 대상회사의 회사코드를 변경(세무조정 DB, 전체)
        public static string ZU_CODE_CONVERT_MASTER_1()
        {
            // Clears every row under the new code {2} in six tables before renaming old code {1}
            // to {2} in five of them, so the new code never ends with two sets; FTC_ERSDATA is
            // only cleared, holding no {2} rows afterward.
            return @"
DELETE FROM FTC_ERSDATA WHERE CD_COM = '{2}';
DELETE FROM FTC_CORCLOSE WHERE CD_COM = '{2}';
DELETE FROM FTR_RECCLOSE WHERE CD_COM = '{2}';
DELETE FROM FTC_HOMETAX_DATA WHERE CD_COM = '{2}';
DELETE FROM FTR_HOMETAX_DATA WHERE CD_COM = '{2}';
DELETE FROM FTC_FCBD_MASTER WHERE CD_COM = '{2}';
UPDATE FTC_CORCLOSE SET CD_COM = '{2}' WHERE CD_COM = '{1}';
UPDATE FTR_RECCLOSE SET CD_COM = '{2}' WHERE CD_COM = '{1}';
UPDATE FTC_HOMETAX_DATA SET CD_COM = '{2}' WHERE CD_COM = '{1}';
UPDATE FTR_HOMETAX_DATA SET CD_COM = '{2}' WHERE CD_COM = '{1}';
UPDATE FTC_FCBD_MASTER SET CD_COM = '{2}' WHERE CD_COM = '{1}';";
        }

        // 회사코드변환시 대상회사의 회사코드를 변경(세무조정 DB, 기수 '{3}')
        public static string ZU_CODE_CONVERT_MASTER_2()
        {
            // Same steps limited to period {3}, with FTC_ERSDATA filtered on PRD instead of
            // PRD_ACCOUNTS; FTC_FCBD_MASTER ignores the period in both its delete and update, so
            // that table moves all periods.
            return @"
DELETE FROM FTC_ERSDATA WHERE CD_COM = '{2}' AND PRD = '{3}';
DELETE FROM FTC_CORCLOSE WHERE CD_COM = '{2}' AND PRD_ACCOUNTS = '{3}';
DELETE FROM FTR_RECCLOSE WHERE CD_COM = '{2}' AND PRD_ACCOUNTS = '{3}';
DELETE FROM FTC_HOMETAX_DATA WHERE CD_COM = '{2}' AND PRD_ACCOUNTS = '{3}';
DELETE FROM FTR_HOMETAX_DATA WHERE CD_COM = '{2}' AND PRD_ACCOUNTS = '{3}';
DELETE FROM FTC_FCBD_MASTER WHERE CD_COM = '{2}';
UPDATE FTC_CORCLOSE SET CD_COM = '{2}' WHERE CD_COM = '{1}' AND PRD_ACCOUNTS = '{3}';
UPDATE FTR_RECCLOSE SET CD_COM = '{2}' WHERE CD_COM = '{1}' AND PRD_ACCOUNTS = '{3}';
UPDATE FTC_HOMETAX_DATA SET CD_COM = '{2}' WHERE CD_COM = '{1}' AND PRD_ACCOUNTS = '{3}';
UPDATE FTR_HOMETAX_DATA SET CD_COM = '{2}' WHERE CD_COM = '{1}' AND PRD_ACCOUNTS = '{3}';
UPDATE FTC_FCBD_MASTER SET CD_COM = '{2}' WHERE CD_COM = '{1}';";
        }

        // 회사코드변환시 대상회사의 회사코드를 변경(세무조정 기수 DB)
        public static string ZU_CODE_CONVERT_GISU()
        {
            // With no WHERE clause, every row of all twelve tables receives company code {1},
            // whatever code it held before.
            return @"
UPDATE FTC_FCBD SET CD_COM = '{1}';
UPDATE FTC_CORCLOSE SET CD_COM = '{1}';
UPDATE FTC_HOMETAX_DATA SET CD_COM = '{1}';
UPDATE FTC_UNION_DATA SET CD_COM = '{1}';
UPDATE FTC_ICSUMCONTEXT SET CD_COM = '{1}';
UPDATE FTC_MEMO_DATA SET CD_COM = '{1}';
UPDATE FTR_FRBD SET CD_COM = '{1}';
UPDATE FTR_RECCLOSE SET CD_COM = '{1}';
UPDATE FTR_HOMETAX_DATA SET CD_COM = '{1}';
UPDATE FTR_UNION_DATA SET CD_COM = '{1}';
UPDATE FTR_ICSUMCONTEXT SET CD_COM = '{1}';
UPDATE FTR_MEMO_DATA SET CD_COM = '{1}';";
        }

        // 회사코드변환시 개인조정 조정검토표 자료의 회사코드를 변경
        public static string ZU_CODE_CONVERT_MEMO()
        {
            // Clears new code {2}'s memo rows, then copies old code {1}'s; '{0}' = '1' acts as a
            // switch, copying all periods when {0} is 1 and otherwise only PRD = {3}, e.g. {0} = 0
            // and {3} = 12 copies period 12 alone. Source rows remain.
            return @"
DELETE FROM FTRM_MEMO_DATA WHERE CD_COM = '{2}';
INSERT INTO FTRM_MEMO_DATA (CD_COM, PRD, CD_EXEFILE, YN_PRIVATE, YN_CHK, DT_WORK, MEMO, YN_CHK_MEMO, DT_YEAR, DUMMY1, DUMMY2)
SELECT '{2}', PRD, CD_EXEFILE, YN_PRIVATE, YN_CHK, DT_WORK, MEMO, YN_CHK_MEMO, DT_YEAR, DUMMY1, DUMMY2
FROM FTRM_MEMO_DATA
WHERE CD_COM = '{1}' AND ('{0}' = '1' OR PRD = '{3}')";
        }

        // 기수코드 마스터 변환(세무조정 DB)
        public static string ZU_GISU_CONVERT_MASTER()
        {
            // For company {0}, clears target period {2} in five tables, then renames period {1} to
            // {2} in four; FTC_ERSDATA is only cleared.
            return @"
DELETE FROM FTC_ERSDATA WHERE CD_COM = '{0}' AND PRD = '{2}';
DELETE FROM FTC_CORCLOSE WHERE CD_COM = '{0}' AND PRD_ACCOUNTS = '{2}';
DELETE FROM FTR_RECCLOSE WHERE CD_COM = '{0}' AND PRD_ACCOUNTS = '{2}';
DELETE FROM FTC_HOMETAX_DATA WHERE CD_COM = '{0}' AND PRD_ACCOUNTS = '{2}';
DELETE FROM FTR_HOMETAX_DATA WHERE CD_COM = '{0}' AND PRD_ACCOUNTS = '{2}';
UPDATE FTC_CORCLOSE SET PRD_ACCOUNTS = '{2}' WHERE CD_COM = '{0}' AND PRD_ACCOUNTS = '{1}';
UPDATE FTR_RECCLOSE SET PRD_ACCOUNTS = '{2}' WHERE CD_COM = '{0}' AND PRD_ACCOUNTS = '{1}';
UPDATE FTC_HOMETAX_DATA SET PRD_ACCOUNTS = '{2}' WHERE CD_COM = '{0}' AND PRD_ACCOUNTS = '{1}';
UPDATE FTR_HOMETAX_DATA SET PRD_ACCOUNTS = '{2}' WHERE CD_COM = '{0}' AND PRD_ACCOUNTS = '{1}';";
        }

        // 회사코드변환시 대상회사의 기수를 변경(세무조정 기수 DB)
        public static string ZU_GISU_CONVERT_GISU()
        {
            // Tables keyed by PRD set {1} on every row, while the closing and hometax tables
            // change only rows whose PRD_ACCOUNTS equals the old period {0}.
            return @"
UPDATE FTC_FCBD SET PRD = '{1}';
UPDATE FTC_CORCLOSE SET PRD_ACCOUNTS = '{1}' WHERE PRD_ACCOUNTS = '{0}';
UPDATE FTC_HOMETAX_DATA SET PRD_ACCOUNTS = '{1}' WHERE PRD_ACCOUNTS = '{0}';
UPDATE FTC_UNION_DATA SET PRD = '{1}';
UPDATE FTC_ICSUMCONTEXT SET PRD = '{1}';
UPDATE FTC_MEMO_DATA SET PRD = '{1}';
UPDATE FTR_FRBD SET PRD = '{1}';
UPDATE FTR_RECCLOSE SET PRD_ACCOUNTS = '{1}' WHERE PRD_ACCOUNTS = '{0}';
UPDATE FTR_HOMETAX_DATA SET PRD_ACCOUNTS = '{1}' WHERE PRD_ACCOUNTS = '{0}';
UPDATE FTR_UNION_DATA SET PRD = '{1}';
UPDATE FTR_ICSUMCONTEXT SET PRD = '{1}';
UPDATE FTR_MEMO_DATA SET PRD = '{1}';";
        }

        // 회사코드변환시 개인조정 조정검토표 자료의 기수를 변경
        public static string ZU_GISU_CONVERT_MEMO()
        {
            // Clears period {2}, then duplicates company {0}'s period {1} memo rows as {2},
            // keeping the {1} rows; if {1} equals {2}, the delete empties the source first and
            // nothing is copied.
            return @"
DELETE FROM FTRM_MEMO_DATA WHERE CD_COM = '{0}' AND PRD = '{2}';
INSERT INTO FTRM_MEMO_DATA (CD_COM, PRD, CD_EXEFILE, YN_PRIVATE, YN_CHK, DT_WORK, MEMO, YN_CHK_MEMO, DT_YEAR, DUMMY1, DUMMY2)
SELECT CD_COM, '{2}', CD_EXEFILE, YN_PRIVATE, YN_CHK, DT_WORK, MEMO, YN_CHK_MEMO, DT_YEAR, DUMMY1, DUMMY2
FROM FTRM_MEMO_DATA
WHERE CD_COM = '{0}' AND PRD = '{1}'";
        }

        // 부가가치세신고서 신고자료의 회사코드 변경
        public static string ZU_FADM0103_CDCOM_CHANGE()
        {
            // Replaces all of {1}'s VAT rows, across every period, with copies of {0}'s; source
            // rows remain, and if {0} equals {1} the delete leaves nothing to copy.
            return @"
DELETE FROM FTAM_VATDATA WHERE CD_COM = '{1}';
INSERT INTO FTAM_VATDATA
    ( CD_COM, CD_FORM, TY_USE, DM_FNDEND, NO_COUNT, TY_RPT, PRD_ACCOUNT, DM_FNDBEGIN, TY_MONTH, TY_UNITED
    , PRD_VAT, MN_CLOSE, STR_CLOSE, NM_LINECOLOR, ID_INSERT, IP_INSERT, DT_INSERT, ID_MODIFY, IP_MODIFY, DT_MODIFY )
SELECT '{1}', CD_FORM, TY_USE, DM_FNDEND, NO_COUNT, TY_RPT, PRD_ACCOUNT, DM_FNDBEGIN, TY_MONTH, TY_UNITED
    , PRD_VAT, MN_CLOSE, STR_CLOSE, NM_LINECOLOR, ID_INSERT, IP_INSERT, DT_INSERT, ID_MODIFY, IP_MODIFY, DT_MODIFY
FROM FTAM_VATDATA
WHERE CD_COM = '{0}'";
        }

        // 원본 회사의 수임처 정보와 아이디/패스워드를 대상 회사로 복사
        public static string FADM0103_ZU_SUPERBOOK()
        {
            // Target {1}'s credentials are deleted before its info rows, since the subquery needs
            // them; CS01-linked credentials survive. Source rows are copied with YN_AUTO 0. Each
            // source credential is copied with RMK_STATE tagged as old number, '◐', trimmed
            // remark, cut to 300 characters: number 57 with remark 'ok' becomes '57◐ok'. Target
            // rows then relink to the copy whose tag prefix equals their old NO_IDPW, the tag is
            // stripped back to 'ok', and CS01 rows lose their credential and auto flag.
            return @"
DELETE FROM SBO_DGIDPW
WHERE NO_IDPW IN (SELECT NO_IDPW FROM SBO_DGINFO WHERE CD_COM = '{1}' AND CD_MODULE <> 'CS01');
DELETE FROM SBO_DGINFO WHERE CD_COM = '{1}';
INSERT INTO SBO_DGINFO (
    CD_COM, CD_MODULE, CD_TYPE, DT_SCHD, NO_IDPW,
    CD_BANK, NO_ACNUM, DT_FROM, RMK_CHK01, RMK_CHK02,
    RMK_CHK03, RMK_CHK04, RMK_CHK05, TY_ALW, TY_ALWMTH,
    DT_ALW, RMK_ALW, DT_EMSND, FAX_DCLOUD, YN_SEND, YN_AUTO,
    CD_STATE, RMK_STATE, DT_INSERT, DT_MODIFY, DT_VERIFY,
    NO_CARD, CD_CARD, TY_CARD, TY_BANK, TY_BSGUBN, NO_BIZ )
SELECT '{1}', CD_MODULE, CD_TYPE, DT_SCHD, NO_IDPW,
    CD_BANK, NO_ACNUM, DT_FROM, RMK_CHK01, RMK_CHK02,
    RMK_CHK03, RMK_CHK04, RMK_CHK05, TY_ALW, TY_ALWMTH,
    DT_ALW, RMK_ALW, DT_EMSND, FAX_DCLOUD, YN_SEND, 0,
    CD_STATE, TRIM(RMK_STATE), DT_INSERT, DT_MODIFY, DT_VERIFY,
    NO_CARD, CD_CARD, TY_CARD, TY_BANK, TY_BSGUBN, NO_BIZ
FROM SBO_DGINFO
WHERE CD_COM = '{0}';
INSERT INTO SBO_DGIDPW (ID_DG, PW_DG1, PW_DG2, PW_DG3, YN_CERT, RMK_STATE)
SELECT IDPW.ID_DG, IDPW.PW_DG1, IDPW.PW_DG2, IDPW.PW_DG3, IDPW.YN_CERT,
       SUBSTR(CAST(IDPW.NO_IDPW AS TEXT) || '◐' || IFNULL(TRIM(IDPW.RMK_STATE), ''), 1, 300)
FROM (SELECT NO_IDPW FROM SBO_DGINFO WHERE CD_COM = '{0}' AND NO_IDPW IS NOT NULL GROUP BY NO_IDPW) AS DG
     INNER JOIN SBO_DGIDPW AS IDPW ON DG.NO_IDPW = IDPW.NO_IDPW;
UPDATE SBO_DGINFO
SET NO_IDPW = (SELECT IDPW.NO_IDPW FROM SBO_DGIDPW AS IDPW
               WHERE IDPW.RMK_STATE IS NOT NULL AND CHARINDEX('◐', IDPW.RMK_STATE) <> 0
                 AND CAST(SUBSTR(IDPW.RMK_STATE, 1, CHARINDEX('◐', IDPW.RMK_STATE) - 1) AS INTEGER) = SBO_DGINFO.NO_IDPW)
WHERE CD_COM = '{1}' AND NO_IDPW IS NOT NULL;
UPDATE SBO_DGIDPW
SET RMK_STATE = SUBSTR(RMK_STATE, CHARINDEX('◐', RMK_STATE) + 1)
WHERE RMK_STATE IS NOT NULL AND CHARINDEX('◐', RMK_STATE) <> 0
  AND NO_IDPW IN (SELECT NO_IDPW FROM SBO_DGINFO WHERE CD_COM = '{1}');
UPDATE SBO_DGINFO SET YN_AUTO = 0, NO_IDPW = NULL WHERE CD_COM = '{1}' AND CD_MODULE = 'CS01';";
        }

        // 기수 또는 작업년도 DB 파일이 있는지 확인한다 (SQLite 분기에서 파일 검사는 데이터 서버가 한다)
        public static string DB_ISEXIST()
        {
            // Always returns one row with S_RTN = 1, regardless of any file.
            return @"SELECT 1 AS S_RTN";
        }

        // 변환 후 부가세 DB(FUZZYV)의 회사코드 변경
        public static string CONVERT_부가세()
        {
            // Moves every VAT row from {0} to {1} and stamps the modify columns through
            // SDB_CONN_NAME(), GETUSERIP() and GETDATE(), which are not SQLite built-in functions.
            return @"UPDATE FTAM_VATDATA SET CD_COM = '{1}', ID_MODIFY = SDB_CONN_NAME(), IP_MODIFY = GETUSERIP(), DT_MODIFY = GETDATE() WHERE CD_COM = '{0}'";
        }

        // 변환 후 부가세 DB(FUZZYV)의 한 기수 회사코드 변경
        public static string CONVERT_부가세_기수()
        {
            // Same update limited to PRD_ACCOUNT {2}; other periods stay under {0}.
            return @"UPDATE FTAM_VATDATA SET CD_COM = '{1}', ID_MODIFY = SDB_CONN_NAME(), IP_MODIFY = GETUSERIP(), DT_MODIFY = GETDATE() WHERE CD_COM = '{0}' AND PRD_ACCOUNT = '{2}'";
        }

        // 변환 후 원천세 DB(FUZZYW)의 회사코드 변경
        public static string CONVERT_원천세()
        {
            // Moves all withholding rows from {0} to {1} with the same modify stamps.
            return @"UPDATE FTW_WTHDATA SET CD_COM = '{1}', ID_MODIFY = SDB_CONN_NAME(), IP_MODIFY = GETUSERIP(), DT_MODIFY = GETDATE() WHERE CD_COM = '{0}'";
        }

        // 변환 후 전자신고 마스터의 회사코드 변경
        public static string CONVERT_전자신고마스터()
        {
            // Moves all e-filing master rows from {0} to {1}, stamping the modify columns.
            return @"UPDATE FTS_EFILEMASTER SET CD_COM = '{1}', ID_MODIFY = SDB_CONN_NAME(), IP_MODIFY = GETUSERIP(), DT_MODIFY = GETDATE() WHERE CD_COM = '{0}'";
        }

        // 변환 후 서울시 신고 자료의 회사코드 변경
        public static string CONVERT_서울시()
        {
            // Moves all Seoul report rows from {0} to {1}, stamping the modify columns.
            return @"UPDATE FTS_SEOULTAX SET CD_COM = '{1}', ID_MODIFY = SDB_CONN_NAME(), IP_MODIFY = GETUSERIP(), DT_MODIFY = GETDATE() WHERE CD_COM = '{0}'";
        }

        // 변환 후 팩스 발신정보의 회사코드 변경
        public static string CONVERT_팩스발신정보()
        {
            // Moves fax sender rows of every year from {0} to {1}.
            return @"UPDATE FTS_FAXSENDER SET CD_COM = '{1}', ID_MODIFY = SDB_CONN_NAME(), IP_MODIFY = GETUSERIP(), DT_MODIFY = GETDATE() WHERE CD_COM = '{0}'";
        }

        // 변환 후 팩스 발신정보의 한 연도 회사코드 변경
        public static string CONVERT_팩스발신정보2()
        {
            // Limited to DT_YEAR {2}; rows of other years keep code {0}.
            return @"UPDATE FTS_FAXSENDER SET CD_COM = '{1}', ID_MODIFY = SDB_CONN_NAME(), IP_MODIFY = GETUSERIP(), DT_MODIFY = GETDATE() WHERE CD_COM = '{0}' AND DT_YEAR = '{2}'";
        }
    }
}
