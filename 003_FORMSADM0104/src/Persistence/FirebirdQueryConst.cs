/*
 * Supplies raw SQL texts for renaming codes and for two maintenance jobs. Every method builds a
 * fixed verbatim string and returns it. None of them runs a query or keeps state, so they may be
 * called in any order. Most texts are Firebird EXECUTE BLOCK statements that move references from
 * an old code to a new one across many tables, steered by integer switch values and a
 * two-character slice of date columns. Their numbered placeholders such as {0} must be replaced
 * with SQL literals before execution. Two texts use @-variables, STRING() and xp_cmdshell instead,
 * for a server that accepts that dialect.
 */
namespace FORM.SADM0104.Persistence
{
    /// <summary>
    /// Holds no fields; each member is a static method that returns a new verbatim string. Inside
    /// those strings a doubled quote becomes one double-quote character in the SQL text, and
    /// backslashes pass through unchanged.
    /// </summary>
    internal class FirebirdQueryConst
    {
        /// <summary>
        /// Returns a query with no placeholders that selects every output column of
        /// USP_FSYS0000_SR_GETMASTERPATH. Firebird lets a procedure be read with SELECT ... FROM
        /// only when it is selectable, so the row shape is whatever that procedure's output
        /// parameters define.
        /// </summary>
        public static string FSYS0000_SR_GETMASTERPATH()
        {
            // The verbatim literal keeps its line breaks, so the text carries a leading and a
            // trailing newline, which the server treats as whitespace.
            string _query = @"
SELECT * FROM USP_FSYS0000_SR_GETMASTERPATH
";
            return _query;
        }

        /// <summary>
        /// Builds the block that renames a CD_DEPTEMP code (VARCHAR(4)). Placeholders: {0} old
        /// code, {1} new code, {2} new name, and {3} the two-character value compared with
        /// characters 5-6 of date columns. After those come the integer switches {4} EARLY, {5}
        /// BUDGET, {6} FIXAST, {7} DM and {8} BANBOK; a non-zero value turns the related group on,
        /// except BANBOK, where 0 does. String slots need quoted literals such as '0103', or the
        /// DECLARE lines do not parse. For a stored date '20240315', SUBSTRING(... FROM 5 FOR 2)
        /// yields '03', so {3} must be '03' for those rows to move.
        /// </summary>
        public static string FADM0104_ZU_DEPTEMP()
        {
            // With EARLY non-zero, FTA_BSFTYPE.CD_REFER and FTA_PFDEMP move unconditionally. If
            // BANBOK is also 0, FTH_TMOITRNEMP, FTH_TMOITREMGD, FTH_ITRNGDSEMP and FTH_ITRNLNDEB
            // each move only when a COUNT finds no row already under the new code, so rows are not
            // added to a code that a table already uses. The FTA_DEPTEMP master row is renamed and
            // given the new name under the same kind of guard. Characters 3-4 of the old code then
            // pick the FTA_EMP column. For '0100' they are '00', CNT becomes 0 and CD_DEPT is
            // rewritten. For '0103' CNT becomes 1 and CD_EMP is rewritten if the new code is
            // unused.
            string _query = @"
EXECUTE BLOCK
AS
    DECLARE VARIABLE CD_DEPTEMP VARCHAR(4) = {0};
    DECLARE VARIABLE CD_DEPTEMP_AFTER VARCHAR(4) = {1};
    DECLARE VARIABLE NM_DEPTEMP_AFTER VARCHAR(100) = {2};
    DECLARE VARIABLE DA_DATE VARCHAR(6) = {3};
    DECLARE VARIABLE EARLY INTEGER = {4};
    DECLARE VARIABLE BUDGET INTEGER = {5};
    DECLARE VARIABLE FIXAST INTEGER = {6};
    DECLARE VARIABLE DM INTEGER = {7};
    DECLARE VARIABLE BANBOK INTEGER = {8};

    DECLARE VARIABLE CNT INTEGER;

BEGIN

    IF (:EARLY <> 0) THEN
    BEGIN

        UPDATE FTA_BSFTYPE
        SET  CD_REFER = :CD_DEPTEMP_AFTER
        WHERE CD_REFER = :CD_DEPTEMP;

        UPDATE FTA_PFDEMP
        SET  CD_DEPTEMP = :CD_DEPTEMP_AFTER
        WHERE CD_DEPTEMP = :CD_DEPTEMP;

        IF(:BANBOK = 0)THEN
        BEGIN   
            SELECT COUNT(*)
            FROM FTH_TMOITRNEMP
            WHERE CD_DEPTEMP = :CD_DEPTEMP_AFTER
            INTO :CNT;
    
            IF(:CNT = 0)THEN
            BEGIN
                UPDATE FTH_TMOITRNEMP
                SET CD_DEPTEMP = :CD_DEPTEMP_AFTER
                WHERE CD_DEPTEMP = :CD_DEPTEMP;
            END
    
            SELECT COUNT(*)
            FROM FTH_TMOITREMGD
            WHERE CD_DEPTEMP = :CD_DEPTEMP_AFTER
            INTO :CNT;
    
            IF(:CNT = 0) THEN
            BEGIN
                UPDATE FTH_TMOITREMGD
                SET CD_DEPTEMP = :CD_DEPTEMP_AFTER
                WHERE CD_DEPTEMP = :CD_DEPTEMP;
            END
    
            SELECT COUNT(*)
            FROM FTH_ITRNGDSEMP
            WHERE CD_DEPTEMP = :CD_DEPTEMP_AFTER
            INTO :CNT;
    
            IF(:CNT = 0) THEN
            BEGIN
                UPDATE FTH_ITRNGDSEMP
                SET CD_DEPTEMP = :CD_DEPTEMP_AFTER
                WHERE CD_DEPTEMP = :CD_DEPTEMP;
            END
    
            SELECT COUNT(*)
            FROM FTH_ITRNLNDEB
            WHERE CD_DEPTEMP = :CD_DEPTEMP_AFTER
            INTO :CNT;
    
            IF(:CNT = 0) THEN
            BEGIN
                UPDATE FTH_ITRNLNDEB
                SET CD_DEPTEMP = :CD_DEPTEMP_AFTER
                WHERE CD_DEPTEMP = :CD_DEPTEMP;
            END
        END
    END

    SELECT COUNT(*)
    FROM FTA_DEPTEMP
    WHERE CD_DEPTEMP = :CD_DEPTEMP_AFTER
    INTO :CNT;

    IF(:CNT = 0)THEN
    BEGIN
        UPDATE FTA_DEPTEMP
        SET CD_DEPTEMP = :CD_DEPTEMP_AFTER,
            NM_DEPTEMP = :NM_DEPTEMP_AFTER
        WHERE CD_DEPTEMP = :CD_DEPTEMP;
    END

    SELECT CASE WHEN SUBSTRING(:CD_DEPTEMP FROM 3 FOR 2) = '00' THEN 0 ELSE 1 END
    FROM RDB$DATABASE
    INTO :CNT;

    IF(:CNT = 1)THEN
    BEGIN
        SELECT COUNT(*)
        FROM FTA_EMP
        WHERE CD_EMP = :CD_DEPTEMP_AFTER
        INTO :CNT;

        IF(:CNT = 0)THEN
        BEGIN
            UPDATE FTA_EMP SET
            CD_EMP = :CD_DEPTEMP_AFTER
            WHERE CD_EMP = :CD_DEPTEMP;
        END    
    END
    ELSE 
    BEGIN
        UPDATE FTA_EMP SET
        CD_DEPT = :CD_DEPTEMP_AFTER
        WHERE CD_DEPT = :CD_DEPTEMP;
    END

    UPDATE FTB_TRADE
    SET CD_DEPTEMP=:CD_DEPTEMP_AFTER
    WHERE CD_DEPTEMP=:CD_DEPTEMP;

    UPDATE FTA_ACTTAX1
    SET CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE CD_DEPTEMP = :CD_DEPTEMP
    AND :DA_DATE = SUBSTRING(DA_DATE FROM 5 FOR 2);

    UPDATE FTA_ACTTAX2
    SET CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE CD_DEPTEMP = :CD_DEPTEMP
    AND :DA_DATE = SUBSTRING(DA_DATE FROM 5 FOR 2);

    IF (:BUDGET <> 0) THEN
    BEGIN
        UPDATE FTA_BUDGET
        SET CD_DEPTEMP = :CD_DEPTEMP_AFTER
        WHERE CD_DEPTEMP = :CD_DEPTEMP;
    
        UPDATE FTA_NEXTBUDG
        SET CD_DEPTEMP = :CD_DEPTEMP_AFTER
        WHERE CD_DEPTEMP = :CD_DEPTEMP;
    END

    IF (:FIXAST <> 0) THEN
    BEGIN
        UPDATE FTA_FIXAST SET
        CD_DEPTEMP1 = :CD_DEPTEMP_AFTER
        WHERE CD_DEPTEMP1 = :CD_DEPTEMP;

        UPDATE FTA_FIXAST SET
        CD_DEPTEMP2 = :CD_DEPTEMP_AFTER
        WHERE CD_DEPTEMP2 = :CD_DEPTEMP;
    END

    IF (:DM <> 0) THEN
    BEGIN
        UPDATE FTA_TRDDMPRT SET
        CD_DEPTEMP = :CD_DEPTEMP_AFTER,NM_DEPTEMP = :NM_DEPTEMP_AFTER
        WHERE CD_DEPTEMP = :CD_DEPTEMP;
    END

    UPDATE FTH_ITRNTRDGDS  SET
    CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE CD_DEPTEMP = :CD_DEPTEMP;

    UPDATE FTH_ITRNHLFGDS   SET
    CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE CD_DEPTEMP = :CD_DEPTEMP;

    UPDATE FTH_ITRNLNDEB     SET
    CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE CD_DEPTEMP = :CD_DEPTEMP AND (SELECT COUNT(*) FROM FTH_ITRNLNDEB WHERE CD_DEPTEMP = :CD_DEPTEMP_AFTER) = 0;

    UPDATE FTH_ESTIMATE A
    SET CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE A.NO_DOC IN (
                                            SELECT NO_DOC
                                            FROM FTH_MAINDOC B
                                            WHERE SUBSTRING(DT_YMD FROM 5 FOR 2) = :DA_DATE
                                            AND TY_DOC = 1
                                        )
    AND A.CD_DEPTEMP = :CD_DEPTEMP;

    UPDATE FTH_RECEIVEDOC A
    SET CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE A.NO_DOC IN (
                                                SELECT NO_DOC
                                                FROM FTH_MAINDOC B
                                                WHERE SUBSTRING(DT_YMD FROM 5 FOR 2) = :DA_DATE
                                                AND TY_DOC = 2
                                            )
    AND A.CD_DEPTEMP = :CD_DEPTEMP;
    
    UPDATE FTH_OSTHDIRDOC A
    SET CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE A.NO_DOC IN (
                                                SELECT
                                                NO_DOC
                                                FROM 
                                                FTH_MAINDOC B
                                                WHERE
                                                SUBSTRING(DT_YMD FROM 5 FOR 2) = :DA_DATE
                                                AND TY_DOC = 5
                                            )
    AND A.CD_DEPTEMP = :CD_DEPTEMP;
    
    UPDATE FTH_PLCORDOC A
    SET CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE A.NO_DOC IN (
                                            SELECT
                                            NO_DOC
                                            FROM 
                                            FTH_MAINDOC B
                                            WHERE
                                            SUBSTRING(DT_YMD FROM 5 FOR 2) = :DA_DATE
                                            AND TY_DOC = 3
                                        )
    AND A.CD_DEPTEMP = :CD_DEPTEMP;
    
    UPDATE FTH_PRDIRDOC A
    SET CD_DEPTEMP = :CD_DEPTEMP_AFTER
    where A.NO_DOC IN (
                                            SELECT
                                            NO_DOC
                                            FROM 
                                            FTH_MAINDOC B
                                            WHERE
                                            SUBSTRING(DT_YMD FROM 5 FOR 2) = :DA_DATE
                                            AND TY_DOC = 4
                                        )
    AND A.CD_DEPTEMP = :CD_DEPTEMP;
    
    UPDATE FTH_PRDIRGDS A
    SET CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE A.NO_SEQ IN(
                                            SELECT
                                            NO_SEQ
                                            FROM 
                                            FTH_MAINDOCGDS B
                                            WHERE
                                            SUBSTRING(DT_MAINYMD FROM 5 FOR 2) = :DA_DATE
                                            AND TY_DOC = 4
                                        )
    AND A.CD_DEPTEMP = :CD_DEPTEMP;
    
    UPDATE FTH_TMOSTHARR A
    SET CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE A.NO_DOC IN (
                                            SELECT
                                            NO_DOC
                                            FROM 
                                            FTH_MAINDOC B
                                            WHERE
                                            SUBSTRING(DT_YMD FROM 5 FOR 2) = :DA_DATE
                                            AND TY_DOC IN(6,7)
                                        )
    AND A.CD_DEPTEMP = :CD_DEPTEMP;
    
    UPDATE FTH_IOSTHNOR A
    SET CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE A.NO_DOC IN (
                                            SELECT
                                            NO_DOC 
                                            FROM        
                                            FTH_MAINDOC B
                                            WHERE
                                            SUBSTRING(DT_YMD FROM 5 FOR 2) = :DA_DATE
                                            AND TY_DOC IN(10,11)
                                        )
    AND A.CD_DEPTEMP = :CD_DEPTEMP;

    UPDATE FTH_OUTSIOSTH A
    SET CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE A.NO_DOC IN (
                SELECT
                NO_DOC 
                FROM        
                FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) = :DA_DATE
                AND TY_DOC IN(8,9)
    )
    AND
    A.CD_DEPTEMP = :CD_DEPTEMP;

    UPDATE
    FTH_IOSTHAJDOC A
    SET
    CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE A.NO_DOC IN (
                SELECT
                NO_DOC 
                FROM        
                FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) = :DA_DATE
                AND TY_DOC IN(22, 23)
    )
    AND
    A.CD_DEPTEMP = :CD_DEPTEMP;

    UPDATE
    FTH_STOCKMOVE A
    SET
        CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE A.NO_DOC IN (
                SELECT
                NO_DOC 
                FROM        
                FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) = :DA_DATE
                AND TY_DOC IN(14)
    )
    AND
    A.CD_DEPTEMP = :CD_DEPTEMP;

    UPDATE
    FTH_DLVINFO A
    SET
        CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE A.NO_DOC IN (
            SELECT
            NO_DOC 
            FROM        
            FTH_MAINDOC B
            WHERE
            SUBSTRING(DT_YMD FROM 5 FOR 2) = :DA_DATE
            AND TY_DOC IN(15)
    )
    AND
    A.CD_DEPTEMP = :CD_DEPTEMP;

    UPDATE
    FTH_PRDISTH A
    SET
        CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE A.NO_DOC IN (
            SELECT
            NO_DOC 
            FROM        
            FTH_MAINDOC B
            WHERE
            SUBSTRING(DT_YMD FROM 5 FOR 2) = :DA_DATE
            AND TY_DOC IN(19)
    )
    AND
        A.CD_DEPTEMP = :CD_DEPTEMP;

    UPDATE
    FTH_PRDISTHGDS A
    SET
        CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE A.NO_SEQ IN (
                SELECT
                NO_SEQ
                FROM        
                FTH_MAINDOCGDS B
                WHERE
                SUBSTRING(DT_MAINYMD FROM 5 FOR 2) = :DA_DATE
                AND TY_DOC IN(19)
    )
    AND
        A.CD_DEPTEMP = :CD_DEPTEMP;

    UPDATE
        FTH_OSTHRSC A
    SET
        CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE A.NO_DOC IN (
                SELECT
                NO_DOC 
                FROM        
                FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) = :DA_DATE
                AND TY_DOC IN(18)
    )
    AND
        A.CD_DEPTEMP = :CD_DEPTEMP;

    UPDATE
        FTH_OSTHRSCGDS A
    SET
        CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE A.NO_SEQ IN (
                SELECT
                NO_SEQ
                FROM        
                FTH_MAINDOCGDS B
                WHERE
                SUBSTRING(DT_MAINYMD FROM 5 FOR 2) = :DA_DATE
                AND TY_DOC IN(18)
    )
    AND
        A.CD_DEPTEMP = :CD_DEPTEMP;

    UPDATE
        FTH_COLMNPAY A
    SET
        CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE A.NO_DOC IN (
                SELECT
                NO_DOC 
                FROM        
                FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) = :DA_DATE
                AND TY_DOC IN(16, 17)
    )
    AND
        A.CD_DEPTEMP = :CD_DEPTEMP;

    UPDATE
        FTH_EXPENSES A
    SET
        CD_DEPTEMP = :CD_DEPTEMP_AFTER
    WHERE A.NO_DOC IN (
                SELECT
                NO_DOC 
                FROM        
                FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) = :DA_DATE
                AND TY_DOC IN(20)
    )
    AND
        A.CD_DEPTEMP = :CD_DEPTEMP;

    UPDATE FTH_PUBIOFIN SET CD_DEPTEMP = :CD_DEPTEMP_AFTER WHERE CD_DEPTEMP = :CD_DEPTEMP;

    UPDATE FTH_STHIOFIN SET CD_DEPTEMP = :CD_DEPTEMP_AFTER WHERE CD_DEPTEMP = :CD_DEPTEMP;

    UPDATE FTH_PJTIOFIN SET CD_DEPTEMP = :CD_DEPTEMP_AFTER WHERE CD_DEPTEMP = :CD_DEPTEMP;

    UPDATE FTH_TMPIOFIN SET CD_DEPTEMP = :CD_DEPTEMP_AFTER WHERE CD_DEPTEMP = :CD_DEPTEMP;
END
";
            // After the FTA_EMP step the block continues regardless of CNT. It updates FTB_TRADE
            // and both month-filtered FTA_ACTTAX tables, then runs the BUDGET, FIXAST and DM
            // groups. FIXAST moves CD_DEPTEMP1 and CD_DEPTEMP2 in separate statements, so a row
            // holding the old code in both is updated by each. FTH_ITRNLNDEB is updated again
            // behind an inline COUNT: if the BANBOK branch already moved rows, the new code now
            // exists and this statement matches nothing. Document tables are filtered by month and
            // TY_DOC through FTH_MAINDOC (NO_DOC) or FTH_MAINDOCGDS (NO_SEQ), for example
            // FTH_ESTIMATE with 1 and FTH_TMOSTHARR with 6 or 7. The four *IOFIN tables move with
            // no month filter.
            return _query;
        }
        /// <summary>
        /// Builds the block that renames a CD_ACCTIT code (VARCHAR(6)). Placeholders: {0} old code
        /// and {1} new code. {2} is the new KEY_ACCTIT, written next to the code in every table
        /// that has that column. {3} is the two-character value compared with characters 5-6 of
        /// FTA_ACTTAX2.DA_DATE, and {4} EARLY and {5} BUDGET are integer switches. No COUNT guard
        /// appears in this block, so rows move even when a table already holds the new code.
        /// </summary>
        public static string FADM0104_ZU_ACCTIT()
        {
            // With EARLY non-zero, FTA_BSFORW moves in one statement. FTA_PNLFORW and FTA_TCSFORW
            // each take three statements, for TY_USE 0, 1 and 2, so rows with any other TY_USE
            // keep the old code. FTA_PLUSFORW gets the code without KEY_ACCTIT. FTA_ACTTAX2 then
            // branches on the new code. If it is not '10100', all rows of that month move. If it
            // is, rows with TY_GUBN 1 or 2 are left out, and so are rows whose TY_GUBN is null,
            // because NOT IN yields unknown for null. Example: renaming '10200' to '10100' leaves
            // TY_GUBN 1 rows on '10200'.
            string _query = @"
EXECUTE BLOCK
AS
    DECLARE VARIABLE CD_ACCTIT VARCHAR(6) = {0};
    DECLARE VARIABLE CD_ACCTIT_AFTER VARCHAR(6) = {1};
    DECLARE VARIABLE KEY_ACCTIT_AFTER VARCHAR(30) = {2};
    DECLARE VARIABLE DA_DATE NCHAR(6) = {3};
    DECLARE VARIABLE EARLY INTEGER = {4};
    DECLARE VARIABLE BUDGET INTEGER = {5};
    DECLARE VARIABLE CNT INT;
BEGIN

    IF (:EARLY <> 0) THEN
    BEGIN
        UPDATE FTA_BSFORW SET
        CD_ACCTIT = :CD_ACCTIT_AFTER,
        KEY_ACCTIT = :KEY_ACCTIT_AFTER
        WHERE CD_ACCTIT = :CD_ACCTIT;

        UPDATE FTA_PNLFORW SET
        CD_ACCTIT = :CD_ACCTIT_AFTER,KEY_ACCTIT = :KEY_ACCTIT_AFTER
        WHERE CD_ACCTIT = :CD_ACCTIT
        AND TY_USE = 0;
    
        UPDATE FTA_PNLFORW SET
        CD_ACCTIT = :CD_ACCTIT_AFTER,KEY_ACCTIT = :KEY_ACCTIT_AFTER
        WHERE CD_ACCTIT = :CD_ACCTIT
        AND TY_USE = 1;
    
        UPDATE FTA_PNLFORW SET
        CD_ACCTIT = :CD_ACCTIT_AFTER,KEY_ACCTIT = :KEY_ACCTIT_AFTER
        WHERE CD_ACCTIT = :CD_ACCTIT
        AND TY_USE = 2;

        UPDATE FTA_TCSFORW SET
        CD_ACCTIT = :CD_ACCTIT_AFTER,KEY_ACCTIT = :KEY_ACCTIT_AFTER
        WHERE CD_ACCTIT = :CD_ACCTIT
        AND TY_USE = 0;
    
        UPDATE FTA_TCSFORW SET
        CD_ACCTIT = :CD_ACCTIT_AFTER,KEY_ACCTIT = :KEY_ACCTIT_AFTER
        WHERE CD_ACCTIT = :CD_ACCTIT
        AND TY_USE = 1;
    
        UPDATE FTA_TCSFORW SET
        CD_ACCTIT = :CD_ACCTIT_AFTER,KEY_ACCTIT = :KEY_ACCTIT_AFTER
        WHERE CD_ACCTIT = :CD_ACCTIT
        AND TY_USE = 2;

        UPDATE FTA_PLUSFORW SET
        CD_ACCTIT = :CD_ACCTIT_AFTER
        WHERE CD_ACCTIT = :CD_ACCTIT;
    END

    IF (:CD_ACCTIT_AFTER <> '10100') THEN
    BEGIN
        UPDATE FTA_ACTTAX2 SET
        CD_ACCTIT = :CD_ACCTIT_AFTER,KEY_ACCTIT = :KEY_ACCTIT_AFTER
        WHERE CD_ACCTIT = :CD_ACCTIT
        AND :DA_DATE = SUBSTRING(DA_DATE FROM 5 FOR 2);
    END
    ELSE
    BEGIN
        UPDATE FTA_ACTTAX2 SET
        CD_ACCTIT = :CD_ACCTIT_AFTER,KEY_ACCTIT = :KEY_ACCTIT_AFTER
        WHERE CD_ACCTIT = :CD_ACCTIT
        AND :DA_DATE = SUBSTRING(DA_DATE FROM 5 FOR 2) AND TY_GUBN NOT IN ( 1,2) ;
    END

    IF (:BUDGET <> 0) THEN
    BEGIN

        UPDATE FTA_BUDGET SET
        CD_ACCTIT = :CD_ACCTIT_AFTER,KEY_ACCTIT = :KEY_ACCTIT_AFTER
        WHERE CD_ACCTIT = :CD_ACCTIT;
    
        UPDATE FTA_NEXTBUDG SET
        CD_ACCTIT = :CD_ACCTIT_AFTER,KEY_ACCTIT = :KEY_ACCTIT_AFTER
        WHERE CD_ACCTIT = :CD_ACCTIT;
    END
END
";
            // DA_DATE is declared NCHAR(6) while the slice it meets is two characters; CHAR
            // comparison pads the shorter side with blanks, so '03' still equals a slice of '03'.
            return _query;
        }

        /// <summary>
        /// Builds the block that renames or merges a CD_TRADE code (VARCHAR(40)). Placeholders: {0}
        /// old code, {1} new code, {2} new name. {3} is a comma list such as '01,02,03', which
        /// SA_SPLIT_LIST turns into rows that are compared with characters 5-6 of date columns. {4}
        /// EARLY is tested against exactly 1; {5} BILLADD, {6} DM and {7} TY_CODE follow. If
        /// FTB_TRADE lacks the new code, the old master row is renamed. If the code exists, that
        /// row is left alone and references move onto the existing one. With DM set, FTA_TRDDMPRT
        /// keys carry a '0' prefix, so old '00123' matches '000123'.
        /// </summary>
        public static string FADM0104_ZU_TRADE()
        {
            // TY_TR keeps the old row's TY_TR1 and later decides the CD_CTRADE updates, which run
            // when it is 3. For a fresh code, TY_TR1 comes from the code's integer value: '00123'
            // gives 1 (up to 97999), '98100' gives 2 (98000-99599) and '99700' gives 3. A
            // non-numeric code makes the CAST raise a conversion error, which aborts the block.
            // CD_TRSU references to the old code are re-pointed before the old row is renamed.
            // NM_TRADEP follows the rename when it is empty or equals the old NM_TRADE:
            // 'Alpha'/'Alpha' renamed to 'Beta' becomes 'Beta'/'Beta', while 'Alpha 2' stays. Six
            // FTH tables move only when the new code is absent from them.
            string _query = @"
EXECUTE BLOCK
AS
        DECLARE VARIABLE CD_TRADE VARCHAR(40) = {0};
        DECLARE VARIABLE CD_TRADE_AFTER VARCHAR(40) = {1};
        DECLARE VARIABLE NM_TRADE_AFTER VARCHAR(100) = {2};
        DECLARE VARIABLE DA_DATE VARCHAR(200) = {3};
        DECLARE VARIABLE EARLY INTEGER = {4};
        DECLARE VARIABLE BILLADD INTEGER = {5};
        DECLARE VARIABLE DM INTEGER = {6};
        DECLARE VARIABLE TY_CODE INTEGER = {7};
        DECLARE VARIABLE BANBOK INTEGER;
        
        DECLARE VARIABLE CNT INTEGER;
        DECLARE VARIABLE TY_TR INTEGER; 
        DECLARE VARIABLE CD_TRSU NCHAR(5);
        DECLARE VARIABLE NM_TRADEP VARCHAR(80);
        DECLARE VARIABLE NM_TRADE VARCHAR(100);
        DECLARE VARIABLE NO_BIZ VARCHAR(10);
        DECLARE VARIABLE NO_SOCIAL VARCHAR(13);
        DECLARE VARIABLE TY_BIZ SMALLINT;
        DECLARE VARIABLE NO_BIZ_OLD VARCHAR(10);
        DECLARE VARIABLE NO_SOCIAL_OLD VARCHAR(13);
        DECLARE VARIABLE TY_BIZ_OLD SMALLINT;
    DECLARE VARIABLE TY_TR1 INTEGER; 
BEGIN
    
    SELECT COUNT(*) 
    FROM FTB_TRADE 
    WHERE CD_TRADE = :CD_TRADE_AFTER
    INTO :CNT;

    SELECT TY_TR1, NO_BIZ, NO_SOCIAL, TY_BIZ  
    FROM FTB_TRADE 
    WHERE CD_TRADE = :CD_TRADE    
    INTO :TY_TR, :NO_BIZ, :NO_SOCIAL, :TY_BIZ;

    NO_BIZ_OLD = NO_BIZ;
    NO_SOCIAL_OLD = NO_SOCIAL;
    TY_BIZ_OLD = TY_BIZ;

    IF (:CNT > 0) THEN
    BEGIN
        NO_BIZ_OLD = NO_BIZ;
        NO_SOCIAL_OLD = NO_SOCIAL;
        TY_BIZ_OLD = TY_BIZ;
    
        SELECT NO_BIZ, NO_SOCIAL, TY_BIZ  
        FROM FTB_TRADE 
        WHERE CD_TRADE = :CD_TRADE_AFTER
        INTO :NO_BIZ, :NO_SOCIAL, :TY_BIZ;
    END 

    IF (:CNT = 0) THEN
    BEGIN
        IF (CAST(:CD_TRADE_AFTER AS INT) <= 97999) THEN
        BEGIN
            TY_TR1 = 1;
        END
        ELSE IF (CAST(:CD_TRADE_AFTER AS INT) >= 98000 AND CAST(:CD_TRADE_AFTER AS INT) <= 99599) THEN
        BEGIN
            TY_TR1 = 2;
        END
        ELSE
        BEGIN
            TY_TR1 = 3;
        END

        SELECT COUNT(CD_TRSU) 
        FROM FTB_TRADE 
        WHERE CD_TRSU = :CD_TRADE
        INTO :CNT;

        IF (:CNT > 0) THEN
        BEGIN
            UPDATE FTB_TRADE SET CD_TRSU=:CD_TRADE_AFTER WHERE CD_TRSU=:CD_TRADE;
        END

        SELECT CD_TRSU, NM_TRADEP, NM_TRADE
        FROM FTB_TRADE 
        WHERE CD_TRADE = :CD_TRADE
        INTO :CD_TRSU, :NM_TRADEP, :NM_TRADE;
                    
        IF (:CD_TRSU = NULL OR CHAR_LENGTH(:CD_TRSU) = 0 ) THEN
        BEGIN        
            IF (:NM_TRADEP = NULL OR CHAR_LENGTH(:NM_TRADEP) = 0 OR (:NM_TRADEP = :NM_TRADE)) THEN
            BEGIN
                UPDATE FTB_TRADE SET CD_TRADE = :CD_TRADE_AFTER ,NM_TRADE = :NM_TRADE_AFTER,TY_TR1=:TY_TR1,NM_TRADEP=:NM_TRADE_AFTER 
                WHERE CD_TRADE = :CD_TRADE;
            END
            ELSE
            BEGIN
                UPDATE FTB_TRADE SET CD_TRADE = :CD_TRADE_AFTER ,NM_TRADE = :NM_TRADE_AFTER,TY_TR1=:TY_TR1 
                WHERE CD_TRADE = :CD_TRADE;
            END
        END
        ELSE IF (:CD_TRSU = :CD_TRADE) THEN
        BEGIN                        
            IF (:NM_TRADEP = NULL OR CHAR_LENGTH(:NM_TRADEP) = 0 OR (:NM_TRADEP = :NM_TRADE)) THEN
            BEGIN
                UPDATE FTB_TRADE 
                SET CD_TRADE = :CD_TRADE_AFTER ,NM_TRADE = :NM_TRADE_AFTER,TY_TR1=:TY_TR1,NM_TRADEP=:NM_TRADE_AFTER 
                WHERE CD_TRADE = :CD_TRADE;
            END
            ELSE
            BEGIN
                UPDATE FTB_TRADE 
                SET CD_TRADE = :CD_TRADE_AFTER ,NM_TRADE = :NM_TRADE_AFTER,TY_TR1=:TY_TR1 
                WHERE CD_TRADE = :CD_TRADE;
            END
        END
        ELSE
        BEGIN                        
            IF (:NM_TRADEP = NULL OR CHAR_LENGTH(:NM_TRADEP) = 0 OR (:NM_TRADEP = :NM_TRADE)) THEN
            BEGIN
                UPDATE FTB_TRADE 
                SET CD_TRADE = :CD_TRADE_AFTER ,NM_TRADE = :NM_TRADE_AFTER,TY_TR1=:TY_TR1,NM_TRADEP=:NM_TRADE_AFTER 
                WHERE CD_TRADE = :CD_TRADE;
            END
            ELSE
            BEGIN
                UPDATE FTB_TRADE 
                SET CD_TRADE = :CD_TRADE_AFTER ,NM_TRADE = :NM_TRADE_AFTER,TY_TR1=:TY_TR1 
                WHERE CD_TRADE = :CD_TRADE;
            END
        END
    END
    
    SELECT COUNT(*) FROM FTH_SHIPLACE WHERE CD_TRADE = :CD_TRADE_AFTER
    INTO :CNT;
    
    IF(:CNT = 0) THEN
    BEGIN
        UPDATE FTH_SHIPLACE SET CD_TRADE = :CD_TRADE_AFTER WHERE CD_TRADE = :CD_TRADE;
    END

    SELECT COUNT(*)
    FROM FTH_GDSUTRADE
    WHERE CD_TRADE = :CD_TRADE_AFTER
    INTO :CNT;

    IF(:CNT = 0)THEN
    BEGIN
        UPDATE FTH_GDSUTRADE SET CD_TRADE = :CD_TRADE_AFTER WHERE CD_TRADE = :CD_TRADE;
    END

    SELECT COUNT(*)
    FROM FTH_TRDGDSUTCS
    WHERE CD_TRADE = :CD_TRADE_AFTER
    INTO :CNT;

    IF(:CNT = 0)THEN
    BEGIN
        UPDATE FTH_TRDGDSUTCS SET CD_TRADE = :CD_TRADE_AFTER WHERE CD_TRADE = :CD_TRADE;
    END

    SELECT COUNT(*)
    FROM FTH_TRDGDSUTMA
    WHERE CD_TRADE = :CD_TRADE_AFTER
    INTO :CNT;

    IF(:CNT = 0)THEN
    BEGIN
        UPDATE FTH_TRDGDSUTMA SET CD_TRADE = :CD_TRADE_AFTER WHERE CD_TRADE = :CD_TRADE;
    END

    SELECT COUNT(*)
    FROM FTH_TRDLVMAIN
    WHERE CD_TRADE = :CD_TRADE_AFTER
    INTO :CNT;

    IF(:CNT = 0)THEN
    BEGIN
        UPDATE FTH_TRDLVMAIN SET CD_TRADE = :CD_TRADE_AFTER WHERE CD_TRADE = :CD_TRADE;
    END

    SELECT COUNT(*)
    FROM FTH_ITRNTRADE
    WHERE CD_TRADE = :CD_TRADE_AFTER
    INTO :CNT;

    IF(:CNT = 0)THEN
    BEGIN
        UPDATE FTH_ITRNTRADE SET CD_TRADE = :CD_TRADE_AFTER WHERE CD_TRADE = :CD_TRADE;
    END

    SELECT COUNT(*)
    FROM FTH_ITRNLNDEB
    WHERE CD_TRADE = :CD_TRADE_AFTER
    INTO :CNT;

    IF(:CNT = 0)THEN
    BEGIN
        UPDATE FTH_ITRNLNDEB SET CD_TRADE = :CD_TRADE_AFTER WHERE CD_TRADE = :CD_TRADE;
    END

    UPDATE FTB_TRADE SET CD_TRSU = :CD_TRADE_AFTER WHERE CD_TRSU = :CD_TRADE_AFTER;

    UPDATE FTB_TRADE SET CD_TRSAC = :CD_TRADE_AFTER WHERE CD_TRSAC = :CD_TRADE AND TY_TR1 = 2;

    IF (:EARLY = 1) THEN
    BEGIN
        UPDATE FTA_BSFTYPE SET CD_REFER = :CD_TRADE_AFTER WHERE CD_REFER = :CD_TRADE AND TY_CODE = 1;

        UPDATE FTA_FTBILLR SET CD_TRADE = :CD_TRADE_AFTER WHERE CD_TRADE = :CD_TRADE;

        UPDATE FTA_FTBILLP SET CD_TRADE = :CD_TRADE_AFTER WHERE CD_TRADE = :CD_TRADE;

        UPDATE FTA_FTLOAN SET CD_TRADE = :CD_TRADE_AFTER WHERE CD_TRADE = :CD_TRADE;

        UPDATE FTA_DEPTRADE SET CD_TRADE = :CD_TRADE_AFTER WHERE CD_TRADE = :CD_TRADE;

        UPDATE FTA_FFTRADE SET CD_TRADE = :CD_TRADE_AFTER WHERE CD_TRADE = :CD_TRADE;
    END

    UPDATE FTB_TRADEA SET CD_TRADE2 = :CD_TRADE_AFTER WHERE CD_TRADE = :CD_TRADE;
    UPDATE FTB_OUTRMA SET CD_TRADE = :CD_TRADE_AFTER WHERE CD_TRADE = :CD_TRADE;
    UPDATE FTA_RCVBILL SET CD_TRADE = :CD_TRADE_AFTER WHERE CD_TRADE = :CD_TRADE;
    UPDATE FTA_RCVBILL SET CD_BAL = :CD_TRADE_AFTER WHERE CD_BAL = :CD_TRADE;
    UPDATE FTA_RCVBILL2 SET CD_TRADE = :CD_TRADE_AFTER WHERE CD_TRADE = :CD_TRADE;
    UPDATE FTA_PRDBILL SET CD_SUTRD = :CD_TRADE_AFTER WHERE CD_SUTRD = :CD_TRADE;
    UPDATE FTA_PRDBILL2 SET CD_TRADE = :CD_TRADE_AFTER WHERE CD_TRADE = :CD_TRADE;
    UPDATE FTA_UNPAYRVF SET CD_TRADE = :CD_TRADE_AFTER WHERE CD_TRADE = :CD_TRADE;

    IF(:TY_TR = 3)THEN
    BEGIN
        UPDATE FTA_UNPAYRVF SET CD_CTRADE = :CD_TRADE_AFTER WHERE CD_CTRADE = :CD_TRADE;
    END

    UPDATE FTA_UNPAYRVS
    SET CD_TRADE = :CD_TRADE_AFTER
    WHERE CD_TRADE = :CD_TRADE;

    UPDATE FTA_LOANMN
    SET CD_TRADE = :CD_TRADE_AFTER
    WHERE CD_TRADE = :CD_TRADE;

    IF (:BILLADD <> 0)THEN
    BEGIN

        UPDATE FTA_BILLADD
        SET CD_TRADE = :CD_TRADE_AFTER
        WHERE CD_TRADE = :CD_TRADE;
    END

    UPDATE FTA_FIXFPLAN
    SET CD_TRADE = :CD_TRADE_AFTER
    WHERE CD_TRADE = :CD_TRADE;

    UPDATE FTA_UFPLAN
    SET CD_TRADE = :CD_TRADE_AFTER
    WHERE CD_TRADE = :CD_TRADE;

    IF (:DM <> 0)THEN
    BEGIN        
        UPDATE FTA_TRDDMPRT SET CD_TRADE='0' || :CD_TRADE_AFTER WHERE CD_TRADE='0' || :CD_TRADE;
    END

    UPDATE
        FTH_ACCTAX A
    SET
        CD_TRADE = :CD_TRADE_AFTER 
    WHERE
        A.CD_TRADE = :CD_TRADE
    AND A.NO_DOC IN (
                SELECT
                NO_DOC
                FROM 
                   FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
                AND TY_DOC = 21
        );

    UPDATE
        FTH_COLMNPAY A
    SET
        CD_TRADE = :CD_TRADE_AFTER  
    WHERE A.NO_DOC IN
        (
                SELECT
                NO_DOC
                FROM 
                   FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
                AND TY_DOC IN(16, 17)
        )
    AND
        A.CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_COLMNPAYSP A
    SET
        CD_TRADE = :CD_TRADE_AFTER 
    WHERE A.NO_DOC IN
        (
                SELECT
                NO_DOC
                FROM 
                   FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
                AND TY_DOC IN(16, 17)
             )
    AND
        A.CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_DLVINFO A
    SET
        CD_TRADE = :CD_TRADE_AFTER 
    WHERE
        A.NO_DOC IN (
                SELECT
                NO_DOC
                FROM 
                   FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
                AND TY_DOC = 15
             )
    AND
        A.CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_ESTIMATE A
    SET
        CD_TRADE = :CD_TRADE_AFTER 
    WHERE A.NO_DOC IN (
                SELECT
                NO_DOC
                FROM 
                   FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
                AND TY_DOC = 1
             )
    AND
        A.CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_EXPENSES A
    SET
        CD_TRADE = :CD_TRADE_AFTER 
    WHERE A.NO_DOC IN (
                SELECT
                NO_DOC
                FROM 
                   FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
                AND TY_DOC = 20
             )
    AND
        A.CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_IOSTHAJDOC A
    SET
        CD_TRADE = :CD_TRADE_AFTER
    WHERE A.NO_DOC IN (
                SELECT
                NO_DOC
                FROM 
                   FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
                AND TY_DOC IN(22, 23)
             )
    AND
        A.CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_IOSTHCOLMN A
    SET
        CD_TRADE = :CD_TRADE_AFTER
    WHERE
        A.NO_DOC IN (
                SELECT
                NO_DOC
                FROM 
                FTH_MAINDOC B
                WHERE
                TY_DOC IN (10, 11)
            )
    AND
        A.TY_USEAREA IN (1,2)
        AND A.CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_IOSTHCOLMN A
    SET
        CD_TRADE = :CD_TRADE_AFTER
    WHERE A.NO_DOC IN (
                SELECT
                NO_DOC
                FROM 
                FTH_ACCTAX B
            )
    AND
        A.TY_USEAREA IN (6)
        AND A.CD_TRADE = :CD_TRADE;

    UPDATE FTH_ITRNTRDGDS
    SET CD_TRADE = :CD_TRADE_AFTER
    WHERE CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_OSTHDIRGDS A
    SET
        CD_TRADE = :CD_TRADE_AFTER  
    WHERE
        A.NO_SEQ IN (
                SELECT
                NO_SEQ
                FROM 
                   FTH_MAINDOCGDS B
                WHERE
                SUBSTRING(DT_MAINYMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
                AND TY_DOC = 5
             )
    AND
        A.CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_STHIOFIN
    SET
        CD_TRADE = :CD_TRADE_AFTER 
    WHERE
        SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
        AND CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_OSTHDIRDOC A
    SET
        CD_TRADE = :CD_TRADE_AFTER  
    WHERE
        A.NO_DOC IN (
                SELECT
                NO_DOC
                FROM 
                   FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
                AND TY_DOC = 5
             )
    AND
        A.CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_OSTHRSC A
    SET
        CD_TRADE = :CD_TRADE_AFTER  
    WHERE A.NO_DOC IN (
                SELECT
                NO_DOC
                FROM 
                   FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
                AND TY_DOC = 18
             )
    AND
        A.CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_PLCORDOC A
    SET
        CD_TRADE = :CD_TRADE_AFTER
    WHERE A.NO_DOC IN (
                SELECT
                NO_DOC
                FROM 
                   FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
                AND TY_DOC = 3
             )
    AND
        A.CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_PRDIRDOC A
    SET
        CD_TRADE = :CD_TRADE_AFTER  
    WHERE A.NO_DOC IN (
                SELECT
                NO_DOC
                FROM 
                   FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
                AND TY_DOC = 4
             )
    AND
        A.CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_PRDISTH A
    SET
        CD_TRADE = :CD_TRADE_AFTER  
    WHERE A.NO_DOC IN (
                SELECT
                NO_DOC
                FROM 
                   FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
                AND TY_DOC = 19
             )
    AND
        A.CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_PUBIOFIN A
    SET
        CD_TRADE = :CD_TRADE_AFTER 
    WHERE
        SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
        AND CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_RECEIVEDOC A
    SET
        CD_TRADE = :CD_TRADE_AFTER  
    WHERE A.NO_DOC IN (
                SELECT
                NO_DOC
                FROM 
                   FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
                AND TY_DOC = 2
             )
    AND
        A.CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_TMOSTHARR A
    SET
        CD_TRADE = :CD_TRADE_AFTER
    WHERE A.NO_DOC IN (
                SELECT
                NO_DOC
                FROM 
                   FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
                AND TY_DOC IN(6, 7)
             )
    AND
        A.CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_TMPIOFIN
    SET
        CD_TRADE = :CD_TRADE_AFTER 
    WHERE
        SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
        AND CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_IOSTHNOR A
    SET
        CD_TRADE = :CD_TRADE_AFTER  
    WHERE A.NO_DOC IN (
                SELECT
                NO_DOC
                FROM 
                   FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
                AND TY_DOC IN(10, 11)
             )
    AND
        A.CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_PJTIOFIN
    SET
        CD_TRADE = :CD_TRADE_AFTER 
    WHERE
        SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
        AND CD_TRADE = :CD_TRADE;

    UPDATE
        FTH_OUTSIOSTH A
    SET
        CD_TRADE = :CD_TRADE_AFTER  
    WHERE A.NO_DOC IN (
                SELECT
                NO_DOC
                FROM 
                   FTH_MAINDOC B
                WHERE
                SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
                AND TY_DOC IN(8,9)
             )
    AND
        A.CD_TRADE = :CD_TRADE;

    UPDATE FTH_EXPENSES
    SET CD_TRADE = :CD_TRADE_AFTER
    WHERE CD_TRADE = :CD_TRADE
    AND NO_DOC IN (SELECT NO_DOC FROM FTH_MAINDOC WHERE SUBSTRING(DT_YMD FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,',')) AND TY_DOC = 20);

    UPDATE FTA_TRADEMAIL
       SET CD_TRADE = :CD_TRADE_AFTER
     WHERE CD_TRADE = :CD_TRADE;

    IF (COALESCE(:NO_BIZ_OLD,'') = COALESCE(:NO_BIZ,'') AND COALESCE(:NO_SOCIAL_OLD,'') = COALESCE(:NO_SOCIAL,'') AND COALESCE(:TY_BIZ_OLD,'') = COALESCE(:TY_BIZ,'')) THEN
    BEGIN
        UPDATE FTA_TAXBILLRCV TAXBILLRCV
           SET CD_TRADE = 
                (
                    CASE WHEN YN_SEND = 1 THEN 
                        CASE WHEN SQ_ACTTAX1 = (SELECT COALESCE(MIN(SQ_ACTTAX1), 0) FROM FTA_ACTTAX1 ACTTAX1 WHERE ACTTAX1.SQ_ACTTAX1 = TAXBILLRCV.SQ_ACTTAX1) THEN
                            :CD_TRADE_AFTER
                        ELSE
                            CD_TRADE
                        END
                     ELSE :CD_TRADE_AFTER END
                )
         WHERE CD_TRADE = :CD_TRADE
           AND SUBSTRING(DA_ISSUE FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','));

        UPDATE FTA_TAXBILLUP TAXBILLUP
           SET CD_TRADE = :CD_TRADE_AFTER,
               NM_TRADE = :NM_TRADE_AFTER
         WHERE CD_TRADE = :CD_TRADE
           AND (SELECT SUBSTRING(MIN(DA_DATE) FROM 5 FOR 2) FROM FTA_ACTTAX1 ACTTAX1 WHERE ACTTAX1.SQ_ACTTAX1 = TAXBILLUP.SQ_ACTTAX1)  IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','));

        UPDATE FTA_ACTTAX2 ACTTAX2
        SET CD_TRADE = :CD_TRADE_AFTER, 
            NM_TRADE = :NM_TRADE_AFTER,
            CD_TRSU = :CD_TRADE_AFTER
        WHERE CD_TRADE = :CD_TRADE
          AND SUBSTRING(DA_DATE FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
          AND SQ_ACTTAX1 = (
                            SELECT COALESCE(MIN(SQ_ACTTAX1), 0) FROM FTA_ACTTAX1 ACTTAX1 WHERE ACTTAX1.SQ_ACTTAX1 = ACTTAX2.SQ_ACTTAX1
                           );

        UPDATE FTA_ACTTAX1
        SET CD_TRADE = :CD_TRADE_AFTER, NM_TRADE = :NM_TRADE_AFTER,
            NO_BISOCIAL = (CASE WHEN :TY_BIZ = 0 THEN :NO_BIZ ELSE :NO_SOCIAL END),
            TY_BIZ = :TY_BIZ,
            CD_CTRADE = (CASE WHEN :TY_TR = 3 THEN :CD_TRADE_AFTER ELSE CD_CTRADE END),
            CD_TRSU = :CD_TRADE_AFTER
        WHERE CD_TRADE = :CD_TRADE
          --AND (CD_ELCKIND NOT IN ('2','3','4','5','6','9') OR CD_ELCKIND IS NULL)
          AND SUBSTRING(DA_DATE FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','));

    END
    ELSE
    BEGIN

        UPDATE FTA_ACTTAX2 ACTTAX2
        SET CD_TRADE = :CD_TRADE_AFTER, 
            NM_TRADE = :NM_TRADE_AFTER,
            CD_TRSU = :CD_TRADE_AFTER
        WHERE CD_TRADE = :CD_TRADE
          AND SUBSTRING(DA_DATE FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
          AND SQ_ACTTAX1 = (SELECT COALESCE(MIN(SQ_ACTTAX1), 0) FROM FTA_ACTTAX1 ACTTAX1 WHERE ACTTAX1.SQ_ACTTAX1 = ACTTAX2.SQ_ACTTAX1 AND (ACTTAX1.CD_ELCKIND NOT IN ('2','3','4','5','6','9') OR ACTTAX1.CD_ELCKIND IS NULL));

        UPDATE FTA_ACTTAX1
        SET CD_TRADE = :CD_TRADE_AFTER, NM_TRADE = :NM_TRADE_AFTER,
            NO_BISOCIAL = (CASE WHEN :TY_BIZ = 0 THEN :NO_BIZ ELSE :NO_SOCIAL END),
            TY_BIZ = :TY_BIZ,
            CD_CTRADE = (CASE WHEN :TY_TR = 3 THEN :CD_TRADE_AFTER ELSE CD_CTRADE END),
            CD_TRSU = :CD_TRADE_AFTER
        WHERE CD_TRADE = :CD_TRADE
          AND (CD_ELCKIND NOT IN ('2','3','4','5','6','9') OR CD_ELCKIND IS NULL)
          AND SUBSTRING(DA_DATE FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','));

    END
    UPDATE FTA_ACTTAX2 ACTTAX2
    SET CD_TRADE = :CD_TRADE_AFTER, 
        NM_TRADE = :NM_TRADE_AFTER,
        CD_TRSU = :CD_TRADE_AFTER
    WHERE CD_TRADE = :CD_TRADE
      AND SUBSTRING(DA_DATE FROM 5 FOR 2) IN (SELECT ROW_VALUE FROM SA_SPLIT_LIST(:DA_DATE,','))
      AND NO_ACCT < 50000;

END
";
            // NO_BIZ, NO_SOCIAL and TY_BIZ are read from the old row into *_OLD copies. When the
            // new code already exists, the working values are then replaced by the target row's
            // values. If all three still match, as with a fresh code, the tax-bill tables and both
            // FTA_ACTTAX tables move. In FTA_TAXBILLRCV, rows with YN_SEND = 1 move only if their
            // linked FTA_ACTTAX1 row exists or SQ_ACTTAX1 is 0. FTA_ACTTAX1 takes NO_BISOCIAL from
            // NO_BIZ when TY_BIZ is 0, otherwise from NO_SOCIAL. If the values differ, tax bills
            // stay and rows with CD_ELCKIND 2-6 or 9 are skipped. Finally, FTA_ACTTAX2 rows with
            // NO_ACCT below 50000 move in either case.
            return _query;
        }

        /// <summary>
        /// Builds a batch in the @-variable dialect that runs a utility to test for a database
        /// file. Placeholders: {0} company code, {1} work code, and {2} an integer that is folded
        /// into the file name. The batch reads AppPath and DBPath from FTS_REPOSITORY under one
        /// fixed NM_PATH and builds the file path from them. It then runs the utility found under
        /// AppPath through xp_cmdshell with NO_OUTPUT, and returns one row whose DB_EXIST column
        /// holds xp_cmdshell's return value.
        /// </summary>
        public static string FSYS0000_SR_CHECKDBEXIST()
        {
            // Path assembly for DBPath 'X:\Data', codes 'C01' and 'W1', and {2} = 2: first
            // 'X:\Data\C01\', then 'X:\Data\C01\W1\', then that path plus FUZZY2.DB wrapped in
            // double quotes. The quotes keep the path as one argument when it contains spaces.
            // ISNULL turns a null work code into '', the work folder step is skipped, and the
            // result ends in 'X:\Data\C01\FUZZY2.DB'. DB_EXIST starts at 0 and is overwritten by
            // the EXECUTE.
            string _query = @"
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

	SET @DB_PATH = STRING('""', @DB_PATH, 'FUZZY', STRING(@DBGUBUN), '.DB""')
	--SET @DB_PATH = REPLACE(STRING(@DB_PATH, 'FUZZY', STRING(@DBGUBUN), '.DB'), ' ', '{@SPACE}')

    EXECUTE @DB_EXIST =  dbo.xp_cmdshell STRING('""""', @CMD,'\\Util\\FuzzyDBUtils.exe"" -EXIST ', @DB_PATH, '""'), 'NO_OUTPUT'

	SELECT DB_EXIST = @DB_EXIST
END";
            // The command text is two double quotes, AppPath, the utility path under \Util
            // followed by a closing quote and -EXIST, the quoted file path, and one final quote.
            // An outer pair of quotes therefore wraps a line that holds two quoted paths. The
            // final SELECT returns the captured value as the batch's only result row.
            return _query;
        }

        /// <summary>
        /// Builds a batch that backs up the current database into a folder derived from the
        /// database's own file location. Placeholder {0} is the subfolder name appended at the end.
        /// The target folder is passed to USP_UPDT0000_ZC_MAKEDIR before the backup command runs.
        /// The command itself runs through xp_cmdshell with no_output; its return value is not
        /// captured, and the batch selects no rows.
        /// </summary>
        public static string EAF_BACKUP()
        {
            // Path trimming works on the reversed string. Each round finds the first backslash,
            // which is the last one in the real path, keeps the text from there, and
            // SUBSTRING(..., 2) drops that backslash before the next round. For 'X:\A\B\C\D\db.db'
            // the four rounds remove 'db.db', 'D', 'C' and 'B', and reversing back gives 'X:\A\'.
            // Appending then yields 'X:\A\BACKUP\DATA_LAYER', and finally
            // 'X:\A\BACKUP\DATA_LAYER\' followed by {0}. The trace assumes at least four
            // backslashes in the path. When DB_PROPERTY('File') is empty, the IF is skipped and
            // only a backslash and {0} are appended.
            string _query = @"
DECLARE
    @BACKUP_DIR long varchar

    SET @BACKUP_DIR = {0}

SELECT @BACKUP_DIR
INTO @BACKUP_DIR

BEGIN
    DECLARE @MASTER_PATH VARCHAR(255)
    DECLARE @CHAR_POS INT
    DECLARE @VER VARCHAR(20)
    
    SET @MASTER_PATH = DB_PROPERTY('File')
    
    IF LENGTH(@MASTER_PATH) > 0 
    BEGIN
        SET @MASTER_PATH = REVERSE(@MASTER_PATH)
        SET @CHAR_POS = CHARINDEX('\\', @MASTER_PATH)
        SET @MASTER_PATH = SUBSTRING(@MASTER_PATH, @CHAR_POS)
        
        SET @MASTER_PATH = SUBSTRING(@MASTER_PATH, 2)
        SET @CHAR_POS = CHARINDEX('\\', @MASTER_PATH)
        SET @MASTER_PATH = SUBSTRING(@MASTER_PATH, @CHAR_POS)
        
        SET @MASTER_PATH = SUBSTRING(@MASTER_PATH, 2)
        SET @CHAR_POS = CHARINDEX('\\', @MASTER_PATH)
        SET @MASTER_PATH = SUBSTRING(@MASTER_PATH, @CHAR_POS)

        SET @MASTER_PATH = SUBSTRING(@MASTER_PATH, 2)
        SET @CHAR_POS = CHARINDEX('\\', @MASTER_PATH)
        SET @MASTER_PATH = SUBSTRING(@MASTER_PATH, @CHAR_POS)
        
        SET @MASTER_PATH = REVERSE(@MASTER_PATH)
        
        SET @MASTER_PATH = STRING(@MASTER_PATH, 'BACKUP\\DATA_LAYER')
    END
    
    SET @MASTER_PATH = STRING(@MASTER_PATH, '\\', @BACKUP_DIR)
    
    EXEC USP_UPDT0000_ZC_MAKEDIR @MASTER_PATH
    
    DECLARE @DN_CMD LONG VARCHAR
    SET @DN_CMD = STRING('', UDF_FSYS0001_SR_GETDBLIBPATH(), 'dbbackup.exe -c eng=', PROPERTY('Name'), ';commlinks=shmem;uid=DBA;pwd=', UDF_PWD(), ';dbn=', DB_PROPERTY('Alias'), ' ', @MASTER_PATH, ' -y')
    EXECUTE dbo.xp_cmdshell @DN_CMD,'no_output'
END";
            // The command starts with the path returned by UDF_FSYS0001_SR_GETDBLIBPATH(), because
            // STRING's first argument is empty text, and continues with dbbackup.exe. Its
            // connection string comes from the running server: eng from PROPERTY('Name'),
            // commlinks=shmem for a shared-memory link on the same machine, uid DBA, the password
            // from UDF_PWD(), and dbn from DB_PROPERTY('Alias'). The target folder and -y follow;
            // -y lets dbbackup replace existing files without prompting.
            return _query;
        }

        /// <summary>
        /// Builds the block that renames a project code, held in CD_PJT in FTA tables and in
        /// CD_PROJECT in FTB and FTH tables (NCHAR(6)). Placeholders: {0} old code, {1} new code,
        /// {2} new name (NCHAR(50)), and {3} the two-character value stored in the variable MONTH.
        /// Then come {4} EARLY, {5} BUDGET, {6} AST and {7} BANBOK. MONTH is double-quoted (doubled
        /// inside the C# verbatim string) so that it is read as an identifier rather than the
        /// date-part keyword.
        /// </summary>
        public static string FADM0104_ZU_PROJECT()
        {
            // With BANBOK 0, the FTB_PJT master row is renamed, and FTH_ITRNGDSPJT and
            // FTH_ITRNLNDEB move. Each of the three is guarded by a COUNT on the new code; with
            // BANBOK non-zero all three are left alone. Next come FTA_BSFTYPE, FTA_PNLFORW and the
            // month-filtered FTA_ACTTAX1/2, then the BUDGET and AST groups. Goods-level tables are
            // then selected through FTH_MAINDOCGDS by month and TY_DOC, for example FTH_ESTGOODS
            // with 1, FTH_PLCORDGDS with 3 and FTH_STOCMOVGDS with 14. FTH_IOSTHCOLMN is updated
            // twice: TY_USEAREA 6 through FTH_ACCTAX.DT_PROCESS, and TY_USEAREA 1 or 2 through
            // FTH_MAINDOC with TY_DOC 10 or 11.
            string _query = @"
EXECUTE BLOCK
AS
  DECLARE VARIABLE CD_PJT NCHAR(6) = {0};
  DECLARE VARIABLE CD_PJT_AFTER NCHAR(6) = {1};
  DECLARE VARIABLE NM_PJT_AFTER NCHAR(50) = {2};
  DECLARE VARIABLE ""MONTH"" NCHAR(2) = {3};
  DECLARE VARIABLE EARLY INTEGER = {4};
  DECLARE VARIABLE BUDGET INTEGER = {5};
  DECLARE VARIABLE AST INTEGER = {6};
  DECLARE VARIABLE BANBOK INTEGER = {7};
  
  DECLARE VARIABLE CNT INTEGER;
BEGIN

    IF(:BANBOK = 0)THEN
    BEGIN
        SELECT COUNT(*) 
        FROM FTB_PJT 
        WHERE CD_PROJECT = :CD_PJT_AFTER
        INTO :CNT;
            
        IF(:CNT = 0) THEN
        BEGIN
            UPDATE FTB_PJT 
            SET CD_PROJECT = :CD_PJT_AFTER, NM_PROJECT = :NM_PJT_AFTER 
            WHERE CD_PROJECT = :CD_PJT;
        END

        SELECT COUNT(*) 
        FROM FTH_ITRNGDSPJT     
        WHERE CD_PROJECT = :CD_PJT_AFTER
        INTO :CNT;
        
        IF(:CNT = 0)THEN
        BEGIN
            UPDATE FTH_ITRNGDSPJT 
            SET CD_PROJECT = :CD_PJT_AFTER 
            WHERE CD_PROJECT = :CD_PJT;
        END      

        SELECT COUNT(*) 
        FROM FTH_ITRNLNDEB     
        WHERE CD_PROJECT = :CD_PJT_AFTER
        INTO :CNT;
                
        IF(:CNT = 0)THEN
        BEGIN
            UPDATE FTH_ITRNLNDEB 
            SET CD_PROJECT = :CD_PJT_AFTER 
            WHERE CD_PROJECT = :CD_PJT;
        END
    END

    UPDATE FTA_BSFTYPE 
    SET CD_REFER = :CD_PJT_AFTER 
    WHERE CD_REFER = :CD_PJT;

    UPDATE FTA_PNLFORW 
    SET CD_PJT = :CD_PJT_AFTER 
    WHERE CD_PJT = :CD_PJT;

    UPDATE FTA_ACTTAX1 
    SET CD_PJT = :CD_PJT_AFTER 
    WHERE CD_PJT = :CD_PJT 
    AND SUBSTRING(DA_DATE FROM 5 FOR 2) = :""MONTH"";

    UPDATE FTA_ACTTAX2 
    SET CD_PJT = :CD_PJT_AFTER 
    WHERE CD_PJT = :CD_PJT 
    AND SUBSTRING(DA_DATE FROM 5 FOR 2) = :""MONTH"";

    IF(:BUDGET <> 0)THEN
    BEGIN
        UPDATE FTA_BUDGET 
        SET CD_PJT = :CD_PJT_AFTER 
        WHERE CD_PJT = :CD_PJT;
    
        UPDATE FTA_NEXTBUDG 
        SET CD_PJT = :CD_PJT_AFTER 
        WHERE CD_PJT = :CD_PJT;

    END
    
    IF(:AST <> 0) THEN
    BEGIN
        UPDATE FTA_FIXAST 
        SET CD_PJT = :CD_PJT_AFTER 
        WHERE CD_PJT = :CD_PJT;
    END

    UPDATE FTH_ITRNTRDGDS   
    SET CD_PROJECT = :CD_PJT_AFTER 
    WHERE CD_PROJECT = :CD_PJT;

    UPDATE FTH_ITRNHLFGDS   
    SET CD_PROJECT = :CD_PJT_AFTER 
    WHERE CD_PROJECT = :CD_PJT;

    UPDATE FTH_ESTGOODS A
    SET CD_PROJECT = :CD_PJT_AFTER
    WHERE A.NO_SEQ IN (
                SELECT
                NO_SEQ
                FROM        
                FTH_MAINDOCGDS B
                WHERE
                SUBSTRING(DT_MAINYMD FROM 5 FOR 2) = :""MONTH""
                AND TY_DOC IN(1)
            )
    AND
        A.CD_PROJECT = :CD_PJT;

    UPDATE
       FTH_RECEIVEGDS A
    SET
        CD_PROJECT = :CD_PJT_AFTER
    WHERE A.NO_SEQ IN (
                        SELECT
                            NO_SEQ
                        FROM        
                            FTH_MAINDOCGDS B
                        WHERE
                            SUBSTRING(DT_MAINYMD FROM 5 FOR 2) = :""MONTH""
                            AND TY_DOC IN(2)
                    )
    AND
        A.CD_PROJECT = :CD_PJT;

    UPDATE
       FTH_OSTHDIRGDS A
    SET
        CD_PROJECT = :CD_PJT_AFTER
    WHERE A.NO_SEQ IN (
                        SELECT
                            NO_SEQ
                        FROM        
                            FTH_MAINDOCGDS B
                        WHERE
                            SUBSTRING(DT_MAINYMD FROM 5 FOR 2) = :""MONTH""
                            AND TY_DOC IN(5)
                    )
    AND
        A.CD_PROJECT = :CD_PJT;

    UPDATE
       FTH_PLCORDGDS A
    SET
        CD_PROJECT = :CD_PJT_AFTER
    WHERE A.NO_SEQ IN (
                        SELECT
                            NO_SEQ
                        FROM        
                            FTH_MAINDOCGDS
                        WHERE
                            SUBSTRING(DT_MAINYMD FROM 5 FOR 2) = :""MONTH""
                            AND TY_DOC IN(3)
                    )
    AND
        A.CD_PROJECT = :CD_PJT;

    UPDATE
       FTH_PRDIRGDS A
    SET
        CD_PROJECT = :CD_PJT_AFTER
    WHERE A.NO_SEQ IN (
                        SELECT
                            NO_SEQ
                        FROM        
                            FTH_MAINDOCGDS B
                        WHERE
                            SUBSTRING(DT_MAINYMD FROM 5 FOR 2) = :""MONTH""
                            AND TY_DOC IN(4)
                    )
    AND
        A.CD_PROJECT = :CD_PJT;

    UPDATE
       FTH_TMOSTHIGDS A
    SET
        CD_PROJECT = :CD_PJT_AFTER
    WHERE A.NO_SEQ IN (
                        SELECT
                            NO_SEQ
                        FROM        
                            FTH_MAINDOCGDS B
                        WHERE
                            SUBSTRING(DT_MAINYMD FROM 5 FOR 2) = :""MONTH""
                            AND TY_DOC IN(6, 7)
                    )
    AND
        A.CD_PROJECT = :CD_PJT;

    UPDATE
       FTH_IOSTHGDS A
    SET
        CD_PROJECT = :CD_PJT_AFTER
    WHERE A.NO_SEQ IN (
                        SELECT
                            NO_SEQ
                        FROM        
                            FTH_MAINDOCGDS B
                        WHERE
                            SUBSTRING(DT_MAINYMD FROM 5 FOR 2) = :""MONTH""
                            AND TY_DOC IN(10, 11)
                    )
    AND
        A.CD_PROJECT = :CD_PJT;

    UPDATE
        FTH_IOSTHCOLMN A
    SET
        CD_PROJECT = :CD_PJT_AFTER
    WHERE A.no_doc IN (
                        SELECT
                            NO_DOC
                        FROM 
                            FTH_ACCTAX B
                        WHERE
                            SUBSTRING(DT_PROCESS FROM 5 FOR 2) = :""MONTH""
                    )
    AND
        A.TY_USEAREA IN (6)
        AND A.CD_PROJECT = :CD_PJT;
    
    UPDATE
        FTH_IOSTHCOLMN A
    SET
        CD_PROJECT = :CD_PJT_AFTER
    where A.NO_DOC IN (
                        SELECT
                            NO_DOC
                        FROM 
                            FTH_MAINDOC B
                        WHERE
                            SUBSTRING(DT_YMD FROM 5 FOR 2) = :""MONTH""
                            AND TY_DOC IN (10, 11)
                    )
    AND
        A.TY_USEAREA IN (1,2)
        AND A.CD_PROJECT = :CD_PJT;

    UPDATE
       FTH_OUTSIOSTH A
    SET
        CD_PROJECT = :CD_PJT_AFTER
    WHERE A.NO_DOC IN (
                        SELECT
                            NO_DOC 
                        FROM        
                            FTH_MAINDOC B
                        WHERE
                            SUBSTRING(DT_YMD FROM 5 FOR 2) = :""MONTH""
                            AND TY_DOC IN(8,9)
                    )
    AND
        A.CD_PROJECT = :CD_PJT;

    UPDATE
       FTH_IOSTHAJDOC A
    SET
        CD_PROJECT = :CD_PJT_AFTER
    WHERE A.NO_DOC IN (
                        SELECT
                            NO_DOC 
                        FROM        
                            FTH_MAINDOC B
                        WHERE
                            SUBSTRING(DT_YMD FROM 5 FOR 2) = :""MONTH""
                            AND TY_DOC IN(22, 23)
                    )
    AND
        A.CD_PROJECT = :CD_PJT;

    UPDATE
       FTH_STOCKMOVE A
    SET
        CD_IPROJECT =  CASE WHEN CD_IPROJECT = :CD_PJT THEN :CD_PJT_AFTER ELSE CD_IPROJECT END
        ,CD_OPROJECT = CASE WHEN CD_OPROJECT = :CD_PJT THEN :CD_PJT_AFTER ELSE CD_OPROJECT END
    WHERE A.NO_DOC IN (
                        SELECT
                            NO_DOC 
                        FROM        
                            FTH_MAINDOC B
                        WHERE
                            SUBSTRING(DT_YMD FROM 5 FOR 2) = :""MONTH""
                            AND TY_DOC IN(14)
                    )
    AND
        A.CD_IPROJECT = :CD_PJT
        OR A.CD_OPROJECT = :CD_PJT;
    
    UPDATE FTH_STOCKMOVE
    SET
          CD_OPROJECT = :CD_PJT_AFTER
    WHERE CD_OPROJECT = :CD_PJT;

    UPDATE
       FTH_STOCMOVGDS A
    SET
        CD_PROJECT = :CD_PJT_AFTER
    WHERE A.NO_SEQ IN (
                        SELECT
                            NO_SEQ
                        FROM        
                            FTH_MAINDOCGDS B
                        WHERE
                            SUBSTRING(DT_MAINYMD FROM 5 FOR 2) = :""MONTH""
                            AND TY_DOC IN(14)
                    )
    AND
        A.CD_PROJECT = :CD_PJT;

    UPDATE
       FTH_PRDISTHGDS A
    SET
        CD_PROJECT = :CD_PJT_AFTER
    WHERE A.NO_SEQ IN (
                        SELECT
                            NO_SEQ
                        FROM        
                            FTH_MAINDOCGDS B
                        WHERE
                            SUBSTRING(DT_MAINYMD FROM 5 FOR 2) = :""MONTH""
                            AND TY_DOC IN(19)
                    )
    AND
        A.CD_PROJECT = :CD_PJT;

    UPDATE
       FTH_OSTHRSCGDS A
    SET
        CD_PROJECT = :CD_PJT_AFTER
    WHERE A.NO_SEQ IN (
                        SELECT
                            NO_SEQ
                        FROM        
                            FTH_MAINDOCGDS B
                        WHERE
                            SUBSTRING(DT_MAINYMD FROM 5 FOR 2) = :""MONTH""
                            AND TY_DOC IN(18)
                    )
    AND
        A.CD_PROJECT = :CD_PJT;

    UPDATE
       FTH_COLMNPAY A
    SET
        CD_PROJECT = :CD_PJT_AFTER
    WHERE A.NO_DOC IN (
                        SELECT
                            NO_DOC 
                        FROM        
                            FTH_MAINDOC B
                        WHERE
                            SUBSTRING(DT_YMD FROM 5 FOR 2) = :""MONTH""
                            AND TY_DOC IN(16, 17)
                    )
    AND
        A.CD_PROJECT = :CD_PJT;

    UPDATE
       FTH_EXPENSES A
    SET
        CD_PROJECT = :CD_PJT_AFTER
    WHERE A.NO_DOC IN (
                        SELECT
                            NO_DOC 
                        FROM        
                            FTH_MAINDOC B
                        WHERE
                            SUBSTRING(DT_YMD FROM 5 FOR 2) = :""MONTH""
                            AND TY_DOC IN(20)
                    )
    AND
        A.CD_PROJECT = :CD_PJT;

    UPDATE FTH_TMPFINDAT    
    SET CD_PROJECT = :CD_PJT_AFTER 
    WHERE CD_PROJECT = :CD_PJT;

  UPDATE FTH_TMPIOFIN    SET
    CD_PROJECT = :CD_PJT_AFTER WHERE CD_PROJECT = :CD_PJT;

  UPDATE FTH_PJTPRIMCST    SET
    CD_PROJECT = :CD_PJT_AFTER ,NM_PROJECT = :NM_PJT_AFTER WHERE CD_PROJECT = :CD_PJT;

  UPDATE FTH_PRMECSTMST         SET
    CD_BEGINPJT = :CD_PJT_AFTER WHERE CD_BEGINPJT = :CD_PJT;

  UPDATE FTH_PRMECSTMST         SET
    CD_ENDPJT = :CD_PJT_AFTER WHERE CD_ENDPJT = :CD_PJT;

    UPDATE FTH_TMOITREMGD         SET
    CD_PROJECT = :CD_PJT_AFTER WHERE CD_PROJECT = :CD_PJT;

    UPDATE FTH_IOFINMASTER SET CD_PROJECT = :CD_PJT_AFTER WHERE CD_PROJECT = :CD_PJT;

    UPDATE FTH_PUBIOFIN SET CD_PROJECT = :CD_PJT_AFTER WHERE CD_PROJECT = :CD_PJT;

    UPDATE FTH_STHIOFIN SET CD_PROJECT = :CD_PJT_AFTER WHERE CD_PROJECT = :CD_PJT;

    UPDATE FTH_PJTIOFIN SET CD_PROJECT = :CD_PJT_AFTER WHERE CD_PROJECT = :CD_PJT;

    UPDATE FTH_GDSFINDAT SET CD_PROJECT = :CD_PJT_AFTER WHERE CD_PROJECT = :CD_PJT;

    UPDATE FTH_STHFINDAT SET CD_PROJECT = :CD_PJT_AFTER WHERE CD_PROJECT = :CD_PJT;

    UPDATE FTH_PJTFINDAT SET CD_PROJECT = :CD_PJT_AFTER WHERE CD_PROJECT = :CD_PJT;

    UPDATE FTH_TMPFINDAT SET CD_PROJECT = :CD_PJT_AFTER WHERE CD_PROJECT = :CD_PJT;

    UPDATE FTH_TMPIOFIN SET CD_PROJECT = :CD_PJT_AFTER WHERE CD_PROJECT = :CD_PJT;

    UPDATE FTH_PRMECSTMST SET CD_BEGINPJT = :CD_PJT_AFTER WHERE CD_BEGINPJT = :CD_PJT;

    UPDATE FTH_PRMECSTMST SET CD_ENDPJT = :CD_PJT_AFTER WHERE CD_ENDPJT = :CD_PJT;

    UPDATE FTH_PJTPRIMCST SET CD_PROJECT = :CD_PJT_AFTER, NM_PROJECT = :NM_PJT_AFTER WHERE CD_PROJECT = :CD_PJT;

END
";
            // In the FTH_STOCKMOVE statement AND binds tighter than OR. Its filter therefore
            // reads: a TY_DOC 14 document of the month with CD_IPROJECT matching, or any row with
            // CD_OPROJECT matching. The CASE expressions rewrite only the column that holds the
            // old code. Example: renaming 'P1' on a row with CD_IPROJECT 'P1' and CD_OPROJECT 'P2'
            // leaves 'P2' in place. The closing *FINDAT, *IOFIN, FTH_PRMECSTMST and FTH_PJTPRIMCST
            // updates have no month filter, and FTH_PJTPRIMCST also takes the new name.
            return _query;
        }


        /// <summary>
        /// Builds the block that renames a CD_FIELD code (NCHAR(6)). Placeholders: {0} old code,
        /// {1} new code, {2} new name (NCHAR(50)), {3} MONTH, {4} EARLY, {5} AST and {6} BANBOK.
        /// With BANBOK 0, FTB_FIELD is renamed only if the new code is not there yet, while
        /// FTA_BSFTYPE.CD_REFER moves regardless of that count. With BANBOK non-zero neither table
        /// is touched.
        /// </summary>
        public static string FADM0104_ZU_FIELD()
        {
            // Outside the BANBOK group, FTA_ACTTAX1 and FTA_ACTTAX2 move only for rows whose
            // DA_DATE characters 5-6 equal MONTH; a run for '03' leaves '20240415' rows on the old
            // code. AST non-zero also moves FTA_FIXAST, with no date filter.
            string _query = @"
EXECUTE BLOCK
AS
  DECLARE VARIABLE CD_FIELD NCHAR(6) = {0};
  DECLARE VARIABLE CD_FIELD_AFTER NCHAR(6) = {1};
  DECLARE VARIABLE NM_FIELD_AFTER NCHAR(50) = {2};
  DECLARE VARIABLE ""MONTH"" NCHAR(2) = {3};
  DECLARE VARIABLE EARLY INTEGER = {4};
  DECLARE VARIABLE AST INTEGER = {5};
  DECLARE VARIABLE BANBOK INTEGER = {6};
  
  DECLARE VARIABLE CNT INTEGER;
BEGIN

    IF(:BANBOK = 0) THEN
    BEGIN
        SELECT COUNT(*) 
        FROM FTB_FIELD 
        WHERE CD_FIELD = :CD_FIELD_AFTER
        INTO :CNT;
        
        IF(:CNT = 0) THEN
      BEGIN
            UPDATE FTB_FIELD 
            SET CD_FIELD = :CD_FIELD_AFTER, NM_FIELD = :NM_FIELD_AFTER 
            WHERE CD_FIELD = :CD_FIELD;
        END
     
        UPDATE FTA_BSFTYPE 
        SET CD_REFER = :CD_FIELD_AFTER 
        WHERE CD_REFER = :CD_FIELD;
    END
   
    UPDATE FTA_ACTTAX1 
    SET CD_FIELD = :CD_FIELD_AFTER 
    WHERE CD_FIELD = :CD_FIELD 
    AND SUBSTRING(DA_DATE FROM 5 FOR 2) = :""MONTH"";

    UPDATE FTA_ACTTAX2 
    SET CD_FIELD = :CD_FIELD_AFTER 
    WHERE CD_FIELD = :CD_FIELD 
    AND SUBSTRING(DA_DATE FROM 5 FOR 2) = :""MONTH"";

    IF(:AST <> 0)THEN
    BEGIN
        UPDATE FTA_FIXAST 
        SET CD_FIELD = :CD_FIELD_AFTER 
        WHERE CD_FIELD = :CD_FIELD;
    END    
END
";
            // Apart from the FTB_FIELD guard, nothing in this block checks for the new code, so
            // FTA rows move even when that code already has rows there.
            return _query;
        }


        /// <summary>
        /// Builds the block that renames a CD_GOODS code (VARCHAR(26)), which is called CD_JEPUM in
        /// the FTA_ACTTAX tables. Placeholders: {0} old code, {1} new code, {2} new name, {3}
        /// MONTH, {4} EARLY, {5} AST and {6} BANBOK. AST acts as a selector: only 4 or 5 make the
        /// FTH_BOM update also set CD_PGOODS to the new code on rows whose CD_GOODS matched.
        /// FTH_MAINDOCGDS is split by TY_ITRNYN. Rows with 1 move only when EARLY is non-zero; rows
        /// with 0 or null move in any run. Both are limited to the month.
        /// </summary>
        public static string FADM0104_ZU_GOODS()
        {
            // A COUNT on the new code guards the FTH_GOODS master rename. The BOM and unit-cost
            // tables (FTH_TRDGDSUTCS, FTH_GDSUNITCST, FTH_GDSUTCSTMA, FTH_GDSUTRADE) sit inside
            // the same guard, so they keep the old code when the new one exists, while tables
            // after the guard move anyway. FTH_GDSPDUTCS is filtered on DT_MM = MONTH directly.
            // FTH_TMPIOFIN moves CD_PGOODS and CD_GOODS in separate statements, each matched on
            // its own column. FTH_PJTIOFIN, FTH_PUBIOFIN and FTH_STHIOFIN instead set both columns
            // on rows matched by CD_GOODS alone.
            string _query = @"
EXECUTE BLOCK
AS
		DECLARE VARIABLE CD_GOODS VARCHAR(26) = {0};
		DECLARE VARIABLE CD_GOODS_AFTER VARCHAR(26) = {1};
		DECLARE VARIABLE NM_GOODS_AFTER VARCHAR(100) = {2};
		DECLARE VARIABLE ""MONTH"" VARCHAR(2) = {3};
		DECLARE VARIABLE EARLY INTEGER = {4};
		DECLARE VARIABLE AST INTEGER = {5};
		DECLARE VARIABLE BANBOK INTEGER = {6};

		DECLARE VARIABLE CNT INTEGER;
BEGIN

		UPDATE FTA_ACTTAX1 SET CD_JEPUM = :CD_GOODS_AFTER WHERE CD_JEPUM = :CD_GOODS AND SUBSTRING(DA_DATE FROM 5 FOR 2) = :""MONTH"";
		UPDATE FTA_ACTTAX2 SET CD_JEPUM = :CD_GOODS_AFTER WHERE CD_JEPUM = :CD_GOODS AND SUBSTRING(DA_DATE FROM 5 FOR 2) = :""MONTH"";

		IF(:EARLY <> 0)THEN
		BEGIN
			UPDATE FTH_INITRNSGDS SET CD_GOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
			UPDATE FTH_ITRNHLFGDS SET CD_GOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
			UPDATE FTH_ITRNTRDGDS SET CD_GOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
			UPDATE FTH_MAINDOCGDS SET CD_GOODS = :CD_GOODS_AFTER WHERE TY_ITRNYN=1 AND SUBSTRING(DT_MAINYMD FROM 5 FOR 2) = :""MONTH"" AND CD_GOODS = :CD_GOODS;
		END
	
		UPDATE FTH_TMOITREMGD SET CD_GOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
	
		SELECT COUNT(*) FROM FTH_GOODS WHERE CD_GOODS = :CD_GOODS_AFTER
		INTO :CNT;

		IF (:CNT = 0) THEN
		BEGIN
			UPDATE FTH_GOODS SET CD_GOODS = :CD_GOODS_AFTER,NM_GOODS = :NM_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;

			IF(:AST = 4 OR :AST = 5) THEN
			BEGIN
				UPDATE FTH_BOM SET CD_GOODS = :CD_GOODS_AFTER,CD_PGOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
		  END
			ELSE
			BEGIN
				UPDATE FTH_BOM SET CD_GOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
			END

			UPDATE FTH_TRDGDSUTCS SET CD_GOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
			UPDATE FTH_GDSUNITCST SET CD_GOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
			UPDATE FTH_GDSUTCSTMA SET CD_GOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
			UPDATE FTH_GDSUTRADE SET CD_GOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
		END
	
		UPDATE FTH_GDSPDUTCS SET CD_GOODS = :CD_GOODS_AFTER WHERE DT_MM = :""MONTH"" AND CD_GOODS = :CD_GOODS;
		UPDATE FTH_TMPIOFIN SET CD_PGOODS = :CD_GOODS_AFTER WHERE CD_PGOODS = :CD_GOODS;
		UPDATE FTH_TMPIOFIN SET CD_GOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
		UPDATE FTA_BUDGET SET CD_GOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
		UPDATE FTA_BUDGETM SET CD_GOODS  = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
		UPDATE FTA_CHAGI SET CD_GOODS  = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
		UPDATE FTA_NEXTBUDG SET CD_GOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
		UPDATE FTH_BLKSALEGDS SET CD_GOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;

		MERGE INTO
		    FTH_CATEPRIMCST AS A
		    USING (
				    SELECT 
					FTH_GOODS.CD_GOODS
					,FTH_GOODS.NM_GOODS
					,FTH_GOODS.CD_GOODSTYPE
					,FTH_GDSCATE.NM_GOODSTYP
					,:CD_GOODS AS CD_GOODS_SRC
				    FROM 
					FTH_GOODS 
					LEFT OUTER JOIN FTH_GDSCATE
					ON 
					    FTH_GOODS.CD_GOODSTYPE = FTH_GDSCATE.CD_GOODSTYPE
				    WHERE
					CD_GOODS = :CD_GOODS_AFTER
				) AS B
		    ON 
			A.CD_GOODS  = B.CD_GOODS_SRC
		    AND A.CD_GOODS = :CD_GOODS
		WHEN MATCHED THEN UPDATE SET
		    CD_GOODS = B.CD_GOODS
		    ,NM_GOODS = B.NM_GOODS
		    ,CD_GOODSTYPE = B.CD_GOODSTYPE
		    ,NM_GOODSTYP = B.NM_GOODSTYP;

		UPDATE FTH_FINPRCMSG SET CD_GOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
		UPDATE FTH_GDSFINDAT SET CD_GOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
		UPDATE FTH_GDSPRIMCST SET CD_GOODS  = :CD_GOODS_AFTER,NM_GOODS = :NM_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
		UPDATE FTH_IOFINMASTER SET CD_GOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
		UPDATE FTH_MAINDOCGDS SET CD_GOODS = :CD_GOODS_AFTER WHERE COALESCE(TY_ITRNYN, 0) = 0 AND SUBSTRING(DT_MAINYMD FROM 5 FOR 2) = :""MONTH"" AND CD_GOODS = :CD_GOODS;

		UPDATE 
			FTH_OSTHRSC A
		SET 
			CD_GOODS = :CD_GOODS_AFTER
		WHERE A.NO_DOC IN
			(
				SELECT
					NO_DOC
				FROM 
					FTH_MAINDOC 
				WHERE			
					SUBSTRING(DT_YMD FROM 5 FOR 2) = :""MONTH""
					AND TY_DOC = 18
			)
		AND
			A.CD_GOODS = :CD_GOODS;

    UPDATE FTH_PJTFINDAT SET CD_GOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
		UPDATE FTH_PJTIOFIN SET CD_GOODS = :CD_GOODS_AFTER,CD_PGOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
    UPDATE FTH_PJTPRIMCST SET CD_GOODS = :CD_GOODS_AFTER,NM_GOODS = :NM_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
		UPDATE FTH_PUBIOFIN SET CD_GOODS = :CD_GOODS_AFTER,CD_PGOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
		UPDATE FTH_STHFINDAT SET CD_GOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
		UPDATE FTH_STHIOFIN SET CD_GOODS = :CD_GOODS_AFTER,CD_PGOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
		UPDATE FTH_TMPFINDAT SET CD_GOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
		UPDATE FTH_TMPFINMSG SET CD_GOODS = :CD_GOODS_AFTER WHERE CD_GOODS = :CD_GOODS;
		UPDATE FTH_PRMECSTMST SET CD_BEGINGDS = :CD_GOODS_AFTER WHERE CD_BEGINGDS = :CD_GOODS;
		UPDATE FTH_PRMECSTMST SET CD_ENDGDS = :CD_GOODS_AFTER WHERE CD_ENDGDS = :CD_GOODS;

		UPDATE 
			FTH_OUTSIOGDS A
		SET 
			CD_PBOM = :CD_GOODS_AFTER
		WHERE A.NO_SEQ IN
			(
				SELECT
					NO_SEQ
				FROM 
					FTH_MAINDOCGDS
				WHERE
					SUBSTRING(DT_MAINYMD FROM 5 FOR 2) = :""MONTH""
					AND TY_DOC IN(8,9)
			)
		AND
			A.CD_PBOM = :CD_GOODS;
END
";
            // The MERGE into FTH_CATEPRIMCST has to follow the FTH_GOODS rename. Its source is the
            // goods row under the new code, left-joined to FTH_GDSCATE (so NM_GOODSTYP is null
            // without a category), and it matches target rows on the old code passed as
            // CD_GOODS_SRC. Matched rows take that row's code, name, type and type name. When the
            // new code already existed, they copy that goods row's name rather than {2}. If no
            // goods row has the new code, the source is empty and nothing changes. FTH_OUTSIOGDS
            // moves CD_PBOM on TY_DOC 8 or 9 lines of the month.
            return _query;
        }

        /// <summary>
        /// Builds a query that reads TY_TR1 and TY_TR2 for two FTB_TRADE codes, {0} and {1}, both
        /// supplied as quoted literals. UNION removes duplicate rows, so the result has two rows
        /// when the pairs differ and none when neither code exists. It has one row when both codes
        /// share a pair or only one code exists. Row order is not fixed, and no column tells which
        /// code a row came from.
        /// </summary>
        public static string FADM0104_MR_CODE()
        {
            // Example: two codes that both carry (1, 0) return the single row (1, 0), which looks
            // the same as a result where one of the codes is missing.
            string _query = @"
SELECT TY_TR1,TY_TR2 FROM FTB_TRADE WHERE CD_TRADE = {0}
UNION     
SELECT TY_TR1,TY_TR2 FROM FTB_TRADE WHERE CD_TRADE = {1}
";
            return _query;
        }

    }
}
