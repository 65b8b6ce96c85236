/*
 * Builds read-only SELECT statements as plain strings, one static method per table or per fixed
 * form query; nothing here opens a connection or runs SQL. Most methods take a verbatim SQL
 * literal, trim it and pass it with an optional caller clause to the private AttachWhere, which
 * either returns the query untouched or appends the clause after one space. Because the clause is
 * appended verbatim, the caller supplies its keyword: WHERE for most tables, or AND/ORDER BY where
 * the query already has a WHERE. Several queries reshape columns in SQL, turning a blank or null
 * inserter into 'SYSTEM', a blank insert time into the current time, and some money or flag
 * columns into fixed numeric types. The class keeps no state, so the methods can be called in any
 * order.
 */
namespace FORM.SADM0109.Logics
{
    /// <summary>
    /// Every member is static and there are no fields, so nothing carries over between calls and no
    /// instance is ever needed; being internal, the class is reachable only from code in the same
    /// assembly.
    /// </summary>
    internal class QueryStringHelper_SDB
    {
        #region << 조회쿼리>>

        #region + 세금계산서
        #region - 메일인증
        /// <summary>
        /// 거래처 담당자 메일 조회
        /// </summary>
        public static string Get_FTA_TRADEMAIL(string strWhere)
        {
            // ID_INSERT is resolved by CASE then COALESCE: '' matches the WHEN and yields
            // 'SYSTEM'; NULL does not match '' and falls to COALESCE, which also yields 'SYSTEM';
            // 'USER01' comes back unchanged. DT_INSERT is first coalesced to '', so both NULL and
            // blank are replaced by GETDATE(*), the current date and time when the query runs,
            // while a stored timestamp is returned as is. The same two expressions recur
            // throughout the class and behave identically wherever they appear.
            string strQry = @"
SELECT 
	NO_REG,
    CD_TRADE,
    EM_DAM,
    NM_BUNAME,
    NM_DAMNAME,
    NM_JIC,
    TEL_DAM1,
    TEL_DAM2,
    TEL_DAM3,
    CEL_DAM1,
    CEL_DAM2,
    CEL_DAM3,
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END AS ID_INSERT,
    IP_INSERT,
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END DT_INSERT,
    ID_MODIFY,
    IP_MODIFY,
    DT_MODIFY,
    FAX_DAM1,
    FAX_DAM2,
    FAX_DAM3
FROM   FTA_TRADEMAIL 
";

            // Trim removes the line break that opens the verbatim literal and any trailing spaces
            // or line breaks, so the text starts at SELECT and ends at the table name; AttachWhere
            // can then put the caller's clause after exactly one space, e.g. '...FROM
            // FTA_TRADEMAIL WHERE CD_TRADE = 10'. Interior line breaks survive, which matters
            // wherever the SQL holds '--' comment lines.
            strQry = strQry.Trim();
            // With a null or empty strWhere every row of FTA_TRADEMAIL is read; otherwise strWhere
            // must begin with its own keyword, such as WHERE or ORDER BY, because only a single
            // space is placed between it and the table name.
            return AttachWhere(strQry, strWhere);
        }


        /// <summary>
        /// Reads FTA_ACTEXP; MN_WON is cast to REAL in the select list, so that column reaches the
        /// caller as a floating-point value whatever its stored type, while MN_FOR and RT_EXCHANGE
        /// are returned uncast.
        /// </summary>
        public static string Get_FTA_ACTEXP(string strWhere)
        {
            string strQry = @"
SELECT KEY_FORM,
       PRD_VAT,
       TY_MONTH,
       DM_FNDBEGIN,
       DM_FNDEND,
       NO_EXP,
       DA_SHIP,
       CD_CURRENCY,
       RT_EXCHANGE,
       MN_FOR,
       CAST(MN_WON AS REAL) MN_WON,
       TY_RPT,
       NM_LINECOLOR
FROM   FTA_ACTEXP 

";
            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }


        /// <summary>
        /// Built the same way as Get_FTA_ACTEXP but over FTA_ACTEXPSUM, and here MN_WON is not
        /// cast, so its type in the result is the column's own stored type.
        /// </summary>
        public static string Get_FTA_ACTEXPSUM(string strWhere)
        {
            string strQry = @"
SELECT KEY_SUM,
       PRD_VAT,
       TY_MONTH,
       DM_FNDBEGIN,
       DM_FNDEND,
       TY_SUM,
       CNT_EXP,
       MN_FOR,
       MN_WON,
       TY_RPT,
       NM_LINECOLOR
FROM   FTA_ACTEXPSUM 

";
            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }


        /// <summary>
        /// Reads FTA_ANEXZERO with no computed columns; the caller's clause, if any, follows the
        /// table name directly once Trim has removed the literal's surrounding blank lines.
        /// </summary>
        public static string Get_FTA_ANEXZERO(string strWhere)
        {
            string strQry = @"
SELECT KEY_ANNEX,
       DM_INPUT,
       TY_DOC,
       NM_DOC,
       NM_PUB,
       DA_PUB,
       DA_SHIP,
       NO_LC,
       RMK_BIGO,
       CD_CURRENCY,
       RT_EXCHANGE,
       MN_SUBMIFOR,
       MN_SUBMIWON,
       MN_REGISFOR,
       MN_REGISWON,
       NM_LINECOLOR,
       MN_FOR,
       MN_WON
FROM   FTA_ANEXZERO 

";
            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }


        /// <summary>
        /// Builds the FTA_ANEXZWHY select; the literal ends with spaces and a blank line that Trim
        /// strips, so the caller's filter follows the table name after a single space instead of
        /// after that stray whitespace.
        /// </summary>
        public static string Get_FTA_ANEXZWHY(string strWhere)
        {
            string strQry = @"
SELECT KEY_CONFIG,
       PRD_VAT,
       TY_MONTH,
       TY_RPT,
       DM_FNDBEGIN,
       DM_FNDEND,
       DA_TRDBEGIN,
       DA_TRDEND,
       DA_WRITE,
       TY_WHY,
       WHY_SUBMIT,
       NM_LINECOLOR
FROM   FTA_ANEXZWHY 
  
";
            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }


        /// <summary>
        /// Unlike most builders here, this SQL already carries WHERE YN_SEND = 1, so only rows with
        /// that flag are read and a caller's strWhere continues that condition: it should start
        /// with AND, OR or ORDER BY, e.g. 'AND CD_TRADE = 5' gives '... WHERE YN_SEND = 1 AND
        /// CD_TRADE = 5'. With a null or empty strWhere the YN_SEND filter still applies on its
        /// own.
        /// </summary>
        public static string Get_FTA_TAXBILLRCV(string strWhere)
        {
            // ID_INSERT and DT_INSERT use the defaulting traced in Get_FTA_TRADEMAIL; here both
            // aliases are written with AS, which gives the same column names as the bare aliases
            // elsewhere.
            string strQry = @"
SELECT 
    NO_BIZ, DM_ISSUE, NO_NEOPORTBILL, YN_BUYSALE, TY_WORKER, TY_BILL, TY_MIX, NO_BIZ1, NM_COM1, NM_CEO1, 
    NM_BIZTYP1, NM_BIZCON1, ADD_SUPPLY, NO_BIZ2, NM_COM2, NM_CEO2, NM_BIZTYP2, NM_BIZCON2, ADD_DEMAND, DA_ISSUE, 
    MN_SUPPLY, MN_TAX, MN_TOTAL, MN_TOTCASH, MN_TOTCHECK, MN_TOTBILL, MN_TOTUNCOL, DA_DATE1, MN_GOODS1, NM_STAND1, 
    QT_GOODS1, MN_UNITCST1, MN_SUPPLY1, MN_TAX1, DA_DATE2, MN_GOODS2, NM_STAND2, QT_GOODS2, MN_UNITCST2, MN_SUPPLY2, 
    MN_TAX2, DA_DATE3, MN_GOODS3, NM_STAND3, QT_GOODS3, MN_UNITCST3, MN_SUPPLY3, MN_TAX3, DA_DATE4, MN_GOODS4,
    NM_STAND4, QT_GOODS4, MN_UNITCST4, MN_SUPPLY4, MN_TAX4, NO_SOCIAL, TY_STATUS, DT_CHANGE, NM_DEPT1, NM_CHARGE1, 
    EM_CHARGE1, CEL_CHARGE1A, CEL_CHARGE2A, CEL_CHARGE3A, NM_DEPT2, NM_CHARGE2, EM_CHARGE2, CEL_CHARGE1B, CEL_CHARGE2B, 
    CEL_CHARGE3B, NO_IPLUS, NO_NEOPORT, SQ_ACTTAX1, DT_SOURCE, 
	DT_SEND,
	YN_SEND, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END AS ID_INSERT,
	IP_INSERT, 
	CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
	ID_MODIFY, 
	DT_MODIFY,
	NM_SENDSYS, CD_TRADE, TY_MTH2, CD_NOTDEDCT, 
    YN_ACTTMOD, YN_CSMT, CD_FX, DA_NTSRPT, RMK_BIGO1, RMK_BIGO2, RMK_BIGO3 
FROM FTA_TAXBILLRCV WHERE YN_SEND = 1 
";
            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_TAXBILLUP with no built-in filter; ID_INSERT and DT_INSERT are defaulted to
        /// 'SYSTEM' and GETDATE(*) when blank or null, and every other column, including the other
        /// audit columns, passes through untouched.
        /// </summary>
        public static string Get_FTA_TAXBILLUP(string strWhere)
        {
            string strQry = @"
SELECT 
    SQ_ACTTAX1, NO_TAXBILL, TY_FINSTATUS, MSG_BEFORE, MSG_AFTER, 
	DT_SEND, 
    NM_LINECOLOR, CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT,
    IP_INSERT, 
	CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END DT_INSERT,
	ID_MODIFY, IP_MODIFY, 
	DT_MODIFY,	
	CD_ELCISSUE, CD_AFFBIZ, NO_BIZ, CD_TRADE,
    NM_TRADE, CD_RPTRADE, CD_MDRSN, EM_BUYER, CEL_BUYER1, CEL_BUYER2, CEL_BUYER3, CD_RESULT, CD_RSFAIL,
    NO_SERIAL, NO_VOL, NO_ISSUE, DA_NTSRPT, NO_NTSAPPR, CD_TAXBILL, ID_JEONJA, RMK_BIGO1, 
    RMK_BIGO2, RMK_BIGO3, CD_GUID
FROM FTA_TAXBILLUP
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }


        /// <summary>
        /// MN_MNAM and MN_VAT are wrapped in COALESCE(..., 0) and keep their names as aliases, so a
        /// row with NULL amounts yields 0 for each; a caller summing them gets numbers rather than
        /// NULLs, e.g. a row with MN_MNAM NULL and MN_VAT 100 contributes 0 and 100.
        /// </summary>
        public static string Get_FTA_ACTBOKSU(string strWhere)
        {
            string strQry = @"
SELECT 
    SQ_ACTTAX1, SQ_MULTI, NM_GOOD, QT_QTY, UNIT, COALESCE(MN_MNAM, 0) MN_MNAM, COALESCE(MN_VAT, 0) MN_VAT, NM_BIGO, SQ_ACTGOOD, 
    NM_STAND, NM_LINECOLOR 
FROM FTA_ACTBOKSU
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        public static string Get_FTA_ACTTAX1(string strWhere)
        {
            string strQry = @"
SELECT 
    SQ_ACTTAX1, DA_DATE, NO_ACCT, CD_TRADE, NM_TRADE, CD_TRSU, NO_BISOCIAL, TY_BIZ, TY_MTH, TY_MTH2, 
	TY_BUNGAE, CD_NOTDEDCT, CD_CTRADE, MN_SERVE, TY_CARDSAIL, MN_CARDSAIL, MN_CARDVAT, NO_CASH, 
	NO_EXTERD, DA_SINGO, CD_DEPTEMP, CD_JEPUM, CD_FIELD, CD_PJT, NM_MEMOSUB, NM_MEMO, 
	YN_USE, TY_COPY, NM_LINECOLOR, NM_BIGO, NO_EXTNO, NM_GOOD, QT_QTY, UNIT, MN_MNAM, MN_VAT, MN_CASH, 
    MN_CHECK, MN_BILL, MN_CREDIT, TY_DEMRECT, TY_CONVERT, NO_COMPANY, NM_STAND, 
	CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, 
	IP_INSERT,
	CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
	ID_MODIFY, IP_MODIFY, 
	DT_MODIFY,
	NO_CASE, NO_EXP, CD_CURRENCY, RT_EXCHANGE, MN_WON, KEY_NATCURR, 
    CD_ELCMDRSN, RMK_ELCMD, SQ_PACTTAX1, CD_ELCKIND 
    /*20131220추가*/
    , CD_CMSGRPATAX, YN_BEFOREBIZ, YM_REPORT, NO_NTSAPPR, DT_SEND, CD_TAXBILL
    , TY_LIQUOR, JEONJASEND15_YN, TY_TRADE, SQ_SBGUID
FROM FTA_ACTTAX1
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_ACTTAX2. MN_BUNGAE goes through REAL and then INTEGER, and YN_CARD becomes 0
        /// when NULL or blank and is otherwise cast to INTEGER, so '1' yields 1 and NULL yields 0;
        /// both columns therefore reach the caller as integers. Audit columns follow the usual
        /// defaulting.
        /// </summary>
        public static string Get_FTA_ACTTAX2(string strWhere)
        {
            string strQry = @"
SELECT 
	SQ_ACTTAX2, DA_DATE, NO_ACCT, SQ_BUNGAE, SQ_ACTTAX1, TY_GUBN, CD_TRADE, NM_TRADE, CD_TRSU, CD_ACCTIT, 
	KEY_ACCTIT, CAST(CAST(MN_BUNGAE AS REAL) AS INTEGER) AS MN_BUNGAE , CD_REMARK, NM_REMARK, CD_DEPTEMP, CD_FINANCE, CD_FIELD, CD_BJOH, CD_PJT, NM_MEMOT, NM_MEMO, 
	YN_USE, TY_COPY, NM_LINECOLOR, CD_JEPUM, NO_EXTER2, NO_EXTNO2, TY_BUNGAE,
    CASE WHEN COALESCE(YN_CARD,'') = '' THEN 0     
    ELSE CAST(YN_CARD AS INTEGER) END AS YN_CARD, YN_AUTO, TY_CONVERT, NO_COMPANY, 
	CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
	CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END DT_INSERT,
	ID_MODIFY, IP_MODIFY, 
	DT_MODIFY,
	KEY_CLIENTLOCK 
FROM FTA_ACTTAX2
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Plain FTA_ATDVAT read: the fixed column list plus whatever clause the caller supplies,
        /// or the whole table when the clause is null or empty.
        /// </summary>
        public static string Get_FTA_ATDVAT(string strWhere)
        {
            string strQry = @"
SELECT
    KEY_MANAGE, KEY_ACCTIT, CD_ACCTIT, YN_DIV, TY_PNLCS, TY_TC, NM_LINECOLOR 
FROM FTA_ATDVAT
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Builds the FTA_ATDVCF select without computed columns; any filtering comes entirely from
        /// the caller's strWhere as appended by AttachWhere.
        /// </summary>
        public static string Get_FTA_ATDVCF(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_CONF, DM_FNDBEGIN, DM_FNDEND, KEY_ACCTIT, CD_ACCTIT, TY_CHOOSE, TY_REFER, 
    TY_PNLCS, YN_DIV, YN_JOURNAL, TY_TC, NM_LINECOLOR 
FROM FTA_ATDVCF
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Selects FTA_ATDVDT rows as stored; no ordering is built in, so a caller needing
        /// ORD_INDEX order must put an ORDER BY in strWhere.
        /// </summary>
        public static string Get_FTA_ATDVDT(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_DETAIL, DM_FNDBEGIN, DM_FNDEND, KEY_ACCTIT, CD_ACCTIT, ORD_INDEX, TY_INDEX, 
    TY_SUB, MN_DETAIL, TY_COMPLETE, CD_REFER, TY_REFER, TY_PNLCS, TY_TC, TY_LEVEL, NM_DISPLAY, 
    NM_LINECOLOR 
FROM FTA_ATDVDT
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_ATDVRT columns are returned as stored; strWhere, when non-empty, is appended after
        /// one space and must carry its own WHERE keyword.
        /// </summary>
        public static string Get_FTA_ATDVRT(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_MANAGE, CD_REFER, TY_REFER, RT_DIV, TY_PNLCS, DM_FNDEND, TY_TC, NM_LINECOLOR 
FROM FTA_ATDVRT
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Shortest form of the shared pattern: five FTA_ATDVSTD columns, a trimmed literal and an
        /// optional caller clause.
        /// </summary>
        public static string Get_FTA_ATDVSTD(string strWhere)
        {
            string strQry = @"
SELECT KEY_MANAGE, TY_STD, TY_INCRT, TY_PNLCS, NM_LINECOLOR 
FROM FTA_ATDVSTD
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_ATDVYN as stored; the trimmed text ends at the table name, so the appended
        /// clause lands directly after FTA_ATDVYN.
        /// </summary>
        public static string Get_FTA_ATDVYN(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_MANAGE, DM_FNDBEGIN, DM_FNDEND, YN_DIV, TY_CHOOSE, TY_REFER, TY_PNLCS, TY_TC, NM_LINECOLOR 
FROM FTA_ATDVYN
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_BSFORW rows come back unfiltered unless strWhere restricts them, e.g. 'WHERE TY_YEAR
        /// = 2' narrows the result to rows with that TY_YEAR value.
        /// </summary>
        public static string Get_FTA_BSFORW(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_FORW, TY_YEAR, KEY_ACCTIT, CD_ACCTIT, MN_FORW, YN_USE1, YN_USE2, YN_USE3, YN_USE4, NM_LINECOLOR 
FROM FTA_BSFORW
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Builds the FTA_BSFTYPE select; no defaults or casts are applied, so a NULL in MN_BSFTYPE
        /// reaches the caller as NULL.
        /// </summary>
        public static string Get_FTA_BSFTYPE(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_BSFTYPE, CD_REFER, TY_CODE, KEY_FORW, MN_BSFTYPE, NM_LINECOLOR 
FROM FTA_BSFTYPE
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_BSUSPEN with the caller's optional clause; MN_BSUSPEN is returned uncast and
        /// NULLs are not replaced.
        /// </summary>
        public static string Get_FTA_BSUSPEN(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_BSUSPEN, KEY_FORW, CD_DEPTEMP, MN_BSUSPEN, NM_OFFRESP, TY_CEO, NM_LINECOLOR 
FROM FTA_BSUSPEN
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Returns the FTA_BUDGET select with the twelve MN_MONTH columns, the four quarter and two
        /// half columns and MN_TOTAL; none is recomputed here, so the caller sees them exactly as
        /// stored.
        /// </summary>
        public static string Get_FTA_BUDGET(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_BUDGET, TY_USE, TY_GISU, TY_BUDGET, CD_DEPTEMP, CD_PJT, CD_GOODS, KEY_ACCTIT, CD_ACCTIT, MN_MONTH01, 
    MN_MONTH02, MN_MONTH03, MN_MONTH04, MN_MONTH05, MN_MONTH06, MN_MONTH07, MN_MONTH08, MN_MONTH09, MN_MONTH10, MN_MONTH11, 
    MN_MONTH12, MN_QUARTER1, MN_QUARTER2, MN_QUARTER3, MN_QUARTER4, MN_HALF1, MN_HALF2, MN_TOTAL, NM_LINECOLOR 
FROM FTA_BUDGET
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// The two SQL lines starting with '--' are comments inside the query text and each ends at
        /// its line break, which Trim leaves in place, so the DT_INSERT and DT_MODIFY lines after
        /// them are still parsed. Joining the literal onto one line would turn everything after the
        /// first '--' into comment text.
        /// </summary>
        public static string Get_FTA_BUSEOB(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_CARRYOVER, TY_YY, KEY_ACCTIT, CD_ACCTIT, CD_DEPTEMP, MN_EMP, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, 
    IP_INSERT, 
	--DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
	CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
	--DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
	DT_MODIFY,
	NM_LINECOLOR 
FROM FTA_BUSEOB
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_BUSEOT read with the shared audit defaulting; like Get_FTA_BUSEOB it depends on the
        /// line breaks that end its '--' comment lines to keep the following columns selected.
        /// </summary>
        public static string Get_FTA_BUSEOT(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_CARRYOVER, CD_TRADE, MN_TR, CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, 
    IP_INSERT, 
	--DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
	CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
	--DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
	DT_MODIFY,
	NM_LINECOLOR 
FROM FTA_BUSEOT
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_BZTYFIXA as stored; SQ_SORT is selected but no ORDER BY is built in, so
        /// sorting is left to the caller's clause.
        /// </summary>
        public static string Get_FTA_BZTYFIXA(string strWhere)
        {
            string strQry = @"
SELECT 
    CD_BIZTYP, NM_BIZTYP, TY_GROUP, SQ_SORT, NM_BIZTYPDF, NM_BIZTYPDIS, NM_LINECOLOR 
FROM FTA_BZTYFIXA
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_CADEPDT select with audit defaulting; the last '--' comment line sits directly above
        /// DT_MODIFY, so the line break between them is what keeps DT_MODIFY in the column list.
        /// </summary>
        public static string Get_FTA_CADEPDT(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_MANAGE, KEY_ACCTIT, CD_ACCTIT, NM_ACCTIT, CD_AST, NM_AST, DA_ACQUIRE, MN_BASE, MN_CTVARY, MN_ENDBAL,
    MN_FTEND, MN_CTDEP, MN_JANDEP1, MN_JANDEP2, MN_DEPBAL, MN_MONDEP, TY_WAY, TY_COST, YN_EDIT, DA_TRANSDAY,
    DA_DISUSEDAY, DM_SAVE, KEY_FIXAST, NM_LINECOLOR, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
	CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
	ID_MODIFY, IP_MODIFY,
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY 
	DT_MODIFY
FROM FTA_CADEPDT
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Builds the FTA_CFACCT select; every column is returned raw and the result is restricted
        /// only by strWhere.
        /// </summary>
        public static string Get_FTA_CFACCT(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_MANAGE, KEY_PMANAGE, KEY_ACCTIT, CD_ACCTIT, YN_USERDEF, NM_LINECOLOR 
FROM FTA_CFACCT
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_CFDATA read: ID_INSERT becomes 'SYSTEM' when blank or null, DT_INSERT becomes
        /// GETDATE(*) when blank or null, and the remaining columns are passed through.
        /// </summary>
        public static string Get_FTA_CFDATA(string strWhere)
        {
            string strQry = @"
SELECT 
    CD_CCCD, DT_GS, MN_AMT, CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, 
    IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT,
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY,
    IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY,
    DT_MODIFY,
    NM_LINECOLOR 
FROM FTA_CFDATA
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_CFFORW with no computed columns; a null or empty strWhere returns every stored
        /// row.
        /// </summary>
        public static string Get_FTA_CFFORW(string strWhere)
        {
            string strQry = @"
SELECT KEY_FORW,
       TY_YEAR,
       KEY_MANAGE,
       MN_FORW,
       NM_LINECOLOR
FROM   FTA_CFFORW 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_CFITEM columns, including SQ_SORT and TY_LEVEL, are returned without ordering; the
        /// caller must order through strWhere if the consumer depends on it.
        /// </summary>
        public static string Get_FTA_CFITEM(string strWhere)
        {
            string strQry = @"
SELECT KEY_MANAGE,
       NM_ITEM,
       SQ_SORT,
       TY_LEVEL,
       YN_USERDEF,
       NM_LINECOLOR
FROM   FTA_CFITEM 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Builds the FTA_CFS select; MN_CF and MN_CFEDIT are read side by side as stored, with no
        /// calculation in SQL.
        /// </summary>
        public static string Get_FTA_CFS(string strWhere)
        {
            string strQry = @"
SELECT 
    DA_BEGIN, DA_END, KEY_MANAGE, MN_CT, MN_FT, MN_CF, MN_CTFT, NM_LINECOLOR, MN_CFEDIT 
FROM FTA_CFS
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Four-column FTA_CFSACT read, filtered only by the caller's optional clause.
        /// </summary>
        public static string Get_FTA_CFSACT(string strWhere)
        {
            string strQry = @"
SELECT KEY_ACCTIT,
       CD_ACCTIT,
       TY_ACT,
       NM_LINECOLOR
FROM   FTA_CFSACT 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Only the account key and code are selected from FTA_CFSADDAT, along the same
        /// trim-and-attach path as the other readers.
        /// </summary>
        public static string Get_FTA_CFSADDAT(string strWhere)
        {
            string strQry = @"
SELECT KEY_ACCTIT,
       CD_ACCTIT
FROM   FTA_CFSADDAT 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_CFSATCAL read; SQ_CAL is selected but not used for ordering, so any calculation
        /// order must be imposed through strWhere.
        /// </summary>
        public static string Get_FTA_CFSATCAL(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_ACCTIT1, CD_ACCTIT1, YN_INOUT, SQ_CAL, TY_DEBCRED, TY_CAL, KEY_MANAGE, 
    YN_REG, KEY_ACCTIT2, CD_ACCTIT2, YN_USERDEF, NM_LINECOLOR 
FROM FTA_CFSATCAL
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Builds the FTA_CREDISALE select; MN_SUM is read as stored rather than recomputed from
        /// MN_SALE and MN_SERVICE.
        /// </summary>
        public static string Get_FTA_CREDISALE(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_SALE, DT_SALE, KEY_CREDITCUST, NO_AGREE, MN_SALE, MN_SERVICE, MN_SUM, YN_BILL, MN_SALEVAT, MN_SERVAT, YN_END, 
    TY_SORT, NM_SORT, NM_CARD, CD_BUY, NM_BUY, CD_ASP, NM_ASP, NM_LINECOLOR 
FROM FTA_CREDISALE
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_CREDITCUST columns as stored, with the caller's clause appended when present.
        /// </summary>
        public static string Get_FTA_CREDITCUST(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_CREDITCUST, CD_CREDIT, NM_VAN, NM_CREDIT, NO_BIZ, CD_TRADE, NM_LINECOLOR 
FROM FTA_CREDITCUST
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Takes no filter: the WHERE clause is fixed to FORM 'FABC0103', PAGE 1 and GRP 1, so
        /// callers get exactly those rows and cannot narrow them further through this method.
        /// </summary>
        public static string Get_FTA_SAAA0003_SABC0103()
        {
            // The literal is not trimmed, so the returned text begins with a line break and
            // indentation; SQL treats that whitespace as a separator, so the statement reads the
            // same.
            string strQry = @"
                SELECT 
                    FORM,PAGE,GRP,CODE,STR_1,STR_2,STR_3,STR_4,DT_INSERT 
                FROM
                    FTA_SAAA0003
                WHERE
                    FORM = 'FABC0103' AND PAGE = 1 AND GRP = 1";

            return strQry;
        }

        /// <summary>
        /// Fixed filter on FORM 'SABC0104', PAGE 1, GRP 1 and REF 1 with no caller clause and no
        /// Trim; DT_FROM and DT_TO are returned as columns but play no part in the WHERE.
        /// </summary>
        public static string Get_FTA_SAAA0001_SABC0104()
        {
            string strQry = @"
                SELECT 
                    FORM,DT_FROM,DT_TO,PAGE,GRP,CODE,REF,STR_1,STR_2,STR_3,STR_4
                FROM
                    FTA_SAAA0001
                WHERE
                    FORM = 'SABC0104' AND PAGE = 1 AND GRP = 1 AND REF = 1";

            return strQry;
        }

        /// <summary>
        /// Reads FTA_DEPTEMP as stored; strWhere must supply its own keyword, since it is placed
        /// right after the table name.
        /// </summary>
        public static string Get_FTA_DEPTEMP(string strWhere)
        {

            string strQry = @"
SELECT     
                CD_DEPTEMP,
                NM_DEPTEMP,
                YN_DISABLED,
                YN_EMP,
                NM_LINECOLOR,
                CD_GDEPTEMP,
                TY_WORKSHOP,
                TY_MKCOST,
                TY_SECTION,
                NM_REDEPTMP,
                CD_REDEPTMP
FROM   FTA_DEPTEMP 

";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }



        /// <summary>
        /// FTA_DEPTRADE select with no computed columns, following the same trim-then-AttachWhere
        /// path as the other table readers.
        /// </summary>
        public static string Get_FTA_DEPTRADE(string strWhere)
        {
            string strQry = @"
SELECT KEY_MANAGE,
       KEY_BSFTYPE,
       CD_TRADE,
       MN_TRADE,
       NM_LINECOLOR
FROM   FTA_DEPTRADE 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Builds the FTA_ECST select; each of the five MN_TYPE amount columns is paired with its
        /// YN_TYPE flag and both are returned as stored.
        /// </summary>
        public static string Get_FTA_ECST(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_MANAGE, TY_YEAR, DM_CUM, SQ_SORT, KEY_PARENT, YN_SUM, TY_SUB, NM_ITEM, YN_ITEMEDIT, NM_DEFAULT, KEY_ACCTIT, CD_ACCTIT, 
    MN_SUM, MN_TYPE1, YN_TYPE1, MN_TYPE2, YN_TYPE2, MN_TYPE3, YN_TYPE3, MN_TYPE4, YN_TYPE4, MN_TYPE5, YN_TYPE5, YN_USERADD, 
    YN_CANADD, CD_INDEX, NM_LINECOLOR 
FROM FTA_ECST
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_EMP; each phone number comes back split into three columns exactly as stored,
        /// with no concatenation in SQL.
        /// </summary>
        public static string Get_FTA_EMP(string strWhere)
        {
            string strQry = @"
SELECT 
               CD_EMP,
               DA_ENTER,
               TY_REASON,
               DA_UPDATE,
               YN_CEO,
               CD_DEPT,
               NM_LINECOLOR,
               EM_DAM,
               TEL_DAM1,
               TEL_DAM2,
               TEL_DAM3,
               CEL_DAM1,
               CEL_DAM2,
               CEL_DAM3 
FROM   FTA_EMP 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_FFTRADE read with the same column shape as Get_FTA_DEPTRADE; Get_FTA_PFDEMP differs
        /// from both only in using CD_DEPTEMP where these use CD_TRADE.
        /// </summary>
        public static string Get_FTA_FFTRADE(string strWhere)
        {
            string strQry = @"
SELECT KEY_MANAGE,
       KEY_BSFTYPE,
       CD_TRADE,
       MN_TRADE,
       NM_LINECOLOR
FROM   FTA_FFTRADE 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// strWhere defaults to null here, so a call with no argument takes AttachWhere's early
        /// return and reads all of FTA_FITEM.
        /// </summary>
        public static string Get_FTA_FITEM(string strWhere = null)
        {
            string strQry = @"
SELECT CD_FITEM,
       NM_FITEM,
       CD_FSUM,
       YN_USERDEF,
       NM_LINECOLOR
FROM   FTA_FITEM 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Optional filter as in Get_FTA_FITEM. Several depreciation amounts are cast to INTEGER in
        /// SQL, some aliased with AS and some without, which gives the same column names either
        /// way; the rest, including MN_FTDEPSUM1 and MN_FTDEPSUM2, keep their stored types.
        /// </summary>
        public static string Get_FTA_FIXAST(string strWhere = null)
        {
            string strQry = @"
SELECT 
    KEY_FIXAST, KEY_ACCTIT, CD_ACCTIT, CD_FIXAST, NM_FIXAST, DA_ACQUIRE, YN_DEPREND, TY_DEPRECAL, TY_CONTS, YN_CONTS, 
    CNT_CONTS, TY_DEPRESTA, DY_DEPREND, DA_TRAN, DA_DISUSE, CD_BIZTYP, CD_PJT, CD_DEPTEMP1, CD_FIELD, TY_COST, CD_MANAGE, 
    TY_SDEPEDIT, NM_BUY, STR_STAND, NM_PROD, STR_MODEL, CD_DEPTEMP2, RMK_FIXAST, MN_NEW, MN_BASE, CAST(MN_FTDEPSUM AS INTEGER) AS MN_FTDEPSUM, MN_FTSUM1, 
    MN_FTSPEND, MN_ATONCE, MN_FTSUM2, RT_SPDEPRE, CAST(MN_CTDEPRE1 AS INTEGER) AS MN_CTDEPRE1, CAST(MN_CODEPRE AS INTEGER) MN_CODEPRE, CAST(MN_CTDEPSUM AS INTEGER) AS MN_CTDEPSUM, CAST(MN_CTREG AS INTEGER) MN_CTREG, QT_ACQUIRE, MN_MINIMUM, 
    MN_CTDEPRE2, MN_SPDEPRE, RT_DEPRE, CAST(MN_FTREG AS INTEGER) AS MN_FTREG, MN_SALEDROP, MN_MCUMDEP, MN_DISUSE, MN_FTDEPSUM1, MN_FTDEPSUM2, MN_DEPSUM1, 
    MN_DEPSUM2, YN_SCASE, CNT_SCASEY, MN_CDEP01, MN_CDEP02, MN_CDEP03, MN_CDEP04, MN_CDEP05, MN_CDEP06, MN_CDEP07, MN_CDEP08, 
    MN_CDEP09, MN_CDEP10, MN_CDEP11, MN_CDEP12, MN_CODEP01, MN_CODEP02, MN_CODEP03, MN_CODEP04, MN_CODEP05, MN_CODEP06, 
    MN_CODEP07, MN_CODEP08, MN_CODEP09, MN_CODEP10, MN_CODEP11, MN_CODEP12, NM_LINECOLOR, MN_DEPBASE, YN_SDEPEDIT,
    MN_SNDEPSUM, MN_SINREG, MN_BASESIN, TY_PRGCONTS, TY_DEDCONTS, RT_SINDEP, MN_EXCESS01, MN_EXCESS02 
FROM FTA_FIXAST
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_FIXASTADD read with an optional filter; omitting the argument selects every row.
        /// </summary>
        public static string Get_FTA_FIXASTADD(string strWhere = null)
        {
            string strQry = @"
SELECT 
    KEY_ADDSLIP, DA_SLIP, YN_BUYSALE, TY_ITEM, CD_TRADE, NM_TRADE, NO_TRADE, MN_SUPPLY, MN_VAT, TY_JOURNAL, TY_SEND, 
    NM_LINECOLOR 
FROM FTA_FIXASTADD
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Builds the FTA_FIXASTADJN select with strWhere optional; TY_DEBCRED and MN_JOURNAL come
        /// back as stored for the caller to interpret.
        /// </summary>
        public static string Get_FTA_FIXASTADJN(string strWhere = null)
        {
            string strQry = @"
SELECT 
    KEY_JOURNAL, KEY_ADDSLIP, CD_TRADE, NM_TRADE, CD_RMK, TY_GG, NM_RMK, TY_DEBCRED, KEY_ACCTIT, CD_ACCTIT, MN_JOURNAL, 
    CD_DEPT, CD_FIELD, CD_PROJECT, CD_MANAGE, NM_LINECOLOR 
FROM FTA_FIXASTADJN
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Optional-filter read of FTA_FIXASTLOG; rows are unordered unless strWhere adds an ORDER
        /// BY, for example on DA_LOG.
        /// </summary>
        public static string Get_FTA_FIXASTLOG(string strWhere = null)
        {
            string strQry = @"
SELECT 
    KEY_LOG, KEY_FIXAST, DA_LOG, TY_LOG, QT_LOG, RMK_LOG, MN_LOG, MN_DEPSUM, MN_DEP, QT_SALEDROP, QT_DISUSE, YN_DROPEDIT, 
    YN_DEPEDIT, NM_LINECOLOR 
FROM FTA_FIXASTLOG
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_FIXFPLAN select; strWhere has no default here, but passing null or an empty string
        /// still selects the whole table.
        /// </summary>
        public static string Get_FTA_FIXFPLAN(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_NO, DD_TRADE, CD_TRADE, RMK_TRADE, CD_FITEM, MN_TRADE, DA_BEGIN, DA_END, NM_LINECOLOR 
FROM FTA_FIXFPLAN
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_FSUM read with an optional filter that defaults to null, so the argument may be left
        /// out.
        /// </summary>
        public static string Get_FTA_FSUM(string strWhere = null)
        {
            string strQry = @"
SELECT CD_FSUM,
       NM_FSUM,
       YN_INOUT,
       YN_USERDEF,
       NM_LINECOLOR
FROM   FTA_FSUM 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Builds the FTA_FTBILLP select with no computed columns; TY_PKIND is the last column in
        /// the result.
        /// </summary>
        public static string Get_FTA_FTBILLP(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_BILL, KEY_FORW, CD_TRADE, NO_BILL, DA_EXPIRE, MN_BILL, CD_TRDBANK, NM_BRANCH, DA_ISSUE, NM_LINECOLOR, TY_PKIND 
FROM FTA_FTBILLP
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_FTBILLR columns are returned raw, with MN_BILL and MN_RCVBILL side by side and
        /// nothing derived between them.
        /// </summary>
        public static string Get_FTA_FTBILLR(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_BILL, KEY_FORW, CD_TRADE, NO_BILL, DA_EXPIRE, MN_BILL, CD_BANK2, NM_BRANCH, DA_ISSUE, TY_RECEIVE, NM_PUBLISHER, 
    NM_ENDORSER, DA_DEAL, TY_BILL, NM_GITABILL, NM_LINECOLOR, CD_BAL, NM_SBILL, MN_RCVBILL 
FROM FTA_FTBILLR
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_FTLOAN as stored; RT_INT and MN_INT are not recalculated from one another
        /// here.
        /// </summary>
        public static string Get_FTA_FTLOAN(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_LOAN, KEY_FORW, CD_TRADE, NO_LOAN, DA_EXPIRE, MN_BILL, TY_REFUND, TY_LOANCOM, NM_LOANCOM, CD_TRDTRAN, TY_INTPAY, 
    TY_INTCAL, DD_INT, CNT_REFUNDM, DD_REFUND, RT_INT, MN_INT, DA_FLOAN, DA_FREFUND, TY_FUNDUSE, NM_FUNDUSE, CNT_PREFUNDM, 
    DD_PREFUND, MN_PRIN, NM_LINECOLOR 
FROM FTA_FTLOAN
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_HJCHOGIA select with the shared ID_INSERT and DT_INSERT defaulting; its '--' lines
        /// are SQL comments that stop at their line breaks.
        /// </summary>
        public static string Get_FTA_HJCHOGIA(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_HJ, TY_YY, KEY_ACCTIT, CD_ACCTIT, CD_FIELD, MN_CST, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
	CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
	ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
	DT_MODIFY,
	NM_LINECOLOR 
FROM FTA_HJCHOGIA
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Same audit handling as Get_FTA_HJCHOGIA over FTA_HJCHOGIB, selecting KEY_HJ and CD_TRADE
        /// in place of the year and account columns.
        /// </summary>
        public static string Get_FTA_HJCHOGIB(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_HJ, CD_TRADE, MN_CST, CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
	CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
	ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
	DT_MODIFY, 
	NM_LINECOLOR 
FROM FTA_HJCHOGIB
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_ICFACCMN as stored, with the caller's clause appended when given.
        /// </summary>
        public static string Get_FTA_ICFACCMN(string strWhere)
        {
            string strQry = @"
SELECT KEY_MANAGE,
       KEY_INDEX,
       KEY_ACCTIT,
       CD_ACCTIT,
       MN_FORW,
       NM_LINECOLOR
FROM   FTA_ICFACCMN 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_ICFIDXMN select with no transformations; a null or empty filter returns every row.
        /// </summary>
        public static string Get_FTA_ICFIDXMN(string strWhere)
        {
            string strQry = @"
SELECT KEY_INDEX,
       CD_FIELD,
       CD_INDEX,
       MN_FORW,
       NM_LINECOLOR
FROM   FTA_ICFIDXMN 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Builds the FTA_ICFINDEX select; TY_INDEX is returned but not used to sort.
        /// </summary>
        public static string Get_FTA_ICFINDEX(string strWhere)
        {
            string strQry = @"
SELECT CD_INDEX,
       TY_INDEX,
       NM_INDEX,
       NM_LINECOLOR
FROM   FTA_ICFINDEX 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Three-column FTA_ICFORW read; a null or empty filter returns the whole table.
        /// </summary>
        public static string Get_FTA_ICFORW(string strWhere)
        {
            string strQry = @"
SELECT CD_FIELD,
       MN_FORW,
       NM_LINECOLOR
FROM   FTA_ICFORW 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Optional-filter read of FTA_LOANLOG; the columns ending in 2, such as RT_INT2 and
        /// MN_INT2, are returned as stored.
        /// </summary>
        public static string Get_FTA_LOANLOG(string strWhere = null)
        {
            string strQry = @"
SELECT 
    KEY_LOG, PRD_ACCOUNTS, SQ_ACTTAX2, PRD_ACCSLIP, KEY_LOAN, PRD_ACCLOAN, DA_SLIP, MN_LOAN, TY_STATUS, NM_LINECOLOR, 
    KEY_BILL, CD_TRADE, NO_LOAN, CNT_PAY2, RT_INT2, MN_INT2 
FROM FTA_LOANLOG
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_LOANMN read with strWhere defaulting to null, so a call with no argument selects
        /// every row.
        /// </summary>
        public static string Get_FTA_LOANMN(string strWhere = null)
        {
            string strQry = @"
SELECT 
    KEY_LOAN, PRD_ACCOUNTS, NO_LOAN, CD_TRADE, DA_EXPIRE, TY_FUNDUSE, NM_FUNDUSE, TY_LOANCOM, NM_LOANCOM, CD_TRDTRAN, 
    MN_PRIN, TY_REFUND, CNT_PREFUNDM, CNT_PREFUNDD, TY_INTPAY, TY_INTCAL, TY_INTDAY, CNT_PAY, CNT_REFUNDM, CNT_REFUNDD, 
    RT_INT, MN_INT, DA_FLOAN, DA_FREFUND, TY_STATUS, NM_LINECOLOR 
FROM FTA_LOANMN
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Optional-filter FTA_LOANPLAN read; rows are unordered unless strWhere adds ORDER BY,
        /// e.g. on DA_REFUND.
        /// </summary>
        public static string Get_FTA_LOANPLAN(string strWhere = null)
        {
            string strQry = @"
SELECT KEY_PLAN,
       KEY_LOAN,
       PRD_ACCLOAN,
       DA_REFUND,
       MN_PRIN,
       MN_INTEREST,
       NM_LINECOLOR
FROM   FTA_LOANPLAN 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Builds the FTA_MCSATNM select as stored, six columns with no casts.
        /// </summary>
        public static string Get_FTA_MCSATNM(string strWhere)
        {
            string strQry = @"
SELECT KEY_MANAGE,
       KEY_ACCTIT,
       CD_ACCTIT,
       NM_INDEX,
       TY_SUB,
       NM_LINECOLOR
FROM   FTA_MCSATNM 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_MIDCALSH read; MN_DEBTOR and MN_CREDIT are returned separately, with no balance
        /// computed in SQL.
        /// </summary>
        public static string Get_FTA_MIDCALSH(string strWhere)
        {
            string strQry = @"
SELECT KEY_ACCTIT,
       CD_ACCTIT,
       MN_DEBTOR,
       MN_CREDIT,
       YN_JOURNAL,
       NM_LINECOLOR
FROM   FTA_MIDCALSH 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_OTFORW; MN_CONTRACT, MN_PREPAY and MN_OUTORDER are returned as stored.
        /// </summary>
        public static string Get_FTA_OTFORW(string strWhere)
        {
            string strQry = @"
SELECT KEY_FORW,
       TY_YEAR,
       KEY_OUT,
       MN_CONTRACT,
       MN_PREPAY,
       MN_OUTORDER,
       NM_LINECOLOR
FROM   FTA_OTFORW 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_PFDEMP select with the same shape as Get_FTA_DEPTRADE but carrying CD_DEPTEMP
        /// instead of CD_TRADE.
        /// </summary>
        public static string Get_FTA_PFDEMP(string strWhere)
        {
            string strQry = @"
SELECT KEY_MANAGE,
       KEY_BSFTYPE,
       CD_DEPTEMP,
       MN_TRADE,
       NM_LINECOLOR
FROM   FTA_PFDEMP 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_PJTCGBUS read with defaulting for ID_INSERT and DT_INSERT only; the other audit
        /// columns such as ID_MODIFY pass through and may be NULL.
        /// </summary>
        public static string Get_FTA_PJTCGBUS(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_PJT, CD_DEPTEMP, MN_AMT, CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
	CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
	ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
	DT_MODIFY,
	NM_LINECOLOR 
FROM FTA_PJTCGBUS
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_PJTCGPJT read with the audit handling of Get_FTA_PJTCGBUS plus year, account and
        /// project columns.
        /// </summary>
        public static string Get_FTA_PJTCGPJT(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_PJT, TY_YY, KEY_ACCTIT, CD_ACCTIT, CD_PROJECT, MN_AMT, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
	CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
	ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
	DT_MODIFY,
	NM_LINECOLOR 
FROM FTA_PJTCGPJT
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Four-column FTA_PJTCGTRD read with no audit columns and no defaulting.
        /// </summary>
        public static string Get_FTA_PJTCGTRD(string strWhere)
        {
            string strQry = @"
SELECT KEY_PJT,
       CD_TRADE,
       MN_AMT,
       NM_LINECOLOR
FROM   FTA_PJTCGTRD 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_PLJDCGM read with audit defaulting; a single MN_AMT column carries the amount.
        /// </summary>
        public static string Get_FTA_PLJDCGM(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_JUNG, TY_YY, KEY_ACCTIT, CD_ACCTIT, MN_AMT, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT,
	CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
	ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY,
	DT_MODIFY,
	NM_LINECOLOR 
FROM FTA_PLJDCGM
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_PLJDCGW selects MN_AMT1 through MN_AMT9, all as stored, together with the shared
        /// audit defaulting.
        /// </summary>
        public static string Get_FTA_PLJDCGW(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_JUNG, TY_YY, KEY_ACCTIT, CD_ACCTIT, MN_AMT1, MN_AMT2, MN_AMT3, MN_AMT4, MN_AMT5, MN_AMT6, MN_AMT7, MN_AMT8, MN_AMT9, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
	CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
	ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
	DT_MODIFY,
	NM_LINECOLOR 
FROM FTA_PLJDCGW
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Builds the FTA_PLUSFORW select; YN_DELETED is returned as a column rather than used as a
        /// filter, so callers wanting only rows not marked deleted must say so in strWhere.
        /// </summary>
        public static string Get_FTA_PLUSFORW(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_FORW, YN_PLUS, DY_DIV, SQ_ORDER, STR_SQ, NM_SQ, YN_NMEDIT, NM_SQDFT, YN_INLINE, KEY_ACCTIT, CD_ACCTIT, MN_SQ,
    YN_MNEDIT, MN_CAL, YN_REFER, DA_SETBEGIN, DA_SETEND, DA_FIXED, MN_SQC, YN_MNEDITC, DA_FIXEDC, MN_CALC, NM_LINECOLOR,
    YN_CODEHELP, NM_SQE, YN_DELETED, TY_USE, TY_DEPTH 
FROM FTA_PLUSFORW
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_PNLATNM select as stored, with ORD_SCATE returned but not used to order.
        /// </summary>
        public static string Get_FTA_PNLATNM(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_MANAGE, DM_FIND, KEY_ACCTIT, CD_ACCTIT, KEY_INDEX, ORD_SCATE, NM_INDEX, NM_LINECOLOR 
FROM FTA_PNLATNM
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_PNLCOTAX; the rates RT_CT and RT_FT are returned beside the amounts, with
        /// nothing derived in SQL.
        /// </summary>
        public static string Get_FTA_PNLCOTAX(string strWhere)
        {
            string strQry = @"
SELECT 
    CD_PNL, NM_PNL, SQ_SORT, RT_CT, MN_CTCOTAX, RT_FT, MN_FTCOTAX, TY_USE, NM_LINECOLOR 
FROM FTA_PNLCOTAX
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Builds the FTA_PNLFORW select with the twelve monthly columns and MN_FORW, all raw.
        /// </summary>
        public static string Get_FTA_PNLFORW(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_FORW, TY_YEAR, KEY_ACCTIT, CD_ACCTIT, KEY_INDEX, ORD_SCATE, KEY_STOPBIZ, CD_PJT, YN_SUM, MN_FORW, MN_MONTH01, MN_MONTH02, 
    MN_MONTH03, MN_MONTH04, MN_MONTH05, MN_MONTH06, MN_MONTH07, MN_MONTH08, MN_MONTH09, MN_MONTH10, MN_MONTH11, MN_MONTH12, 
    CNT_LEVEL, TY_USE, NM_LINECOLOR 
FROM FTA_PNLFORW
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Four-column FTA_PNLGAT read; no NM_LINECOLOR is selected for this table.
        /// </summary>
        public static string Get_FTA_PNLGAT(string strWhere)
        {
            string strQry = @"
SELECT KEY_MANAGE,
       CD_PNL,
       KEY_ACCTIT,
       CD_ACCTIT
FROM   FTA_PNLGAT 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_PNLSTOCK read; CNT_CTSTOCK and CNT_FTSTOCK are returned as stored.
        /// </summary>
        public static string Get_FTA_PNLSTOCK(string strWhere)
        {
            string strQry = @"
SELECT TY_PNL,
       CNT_CTSTOCK,
       CNT_FTSTOCK,
       NM_LINECOLOR
FROM   FTA_PNLSTOCK 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Builds the FTA_PNLU select; the three account-code columns CD_ACCTIT, CD_ACCTIT2 and
        /// CD_ACCTIT3 are all returned.
        /// </summary>
        public static string Get_FTA_PNLU(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_PNL, DM_CUM, KEY_INDEX, ORD_SCATE, KEY_ACCTIT, CD_ACCTIT, CD_ACCTIT2, CD_GCODE, CD_ACCTIT3, NM_INDEX, 
    MN_PNL, NM_LINECOLOR 
FROM FTA_PNLU
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Optional-filter read of FTA_PRDBILL; omitting the argument selects every row.
        /// </summary>
        public static string Get_FTA_PRDBILL(string strWhere = null)
        {
            string strQry = @"
SELECT 
    SQ_PRDBILL, PRD_ACCOUNTS, TY_PKIND, NO_PBILL, DA_PBILL, DA_MANGI, DA_PRDRCV, CD_DISBANK, CD_SUTRD, MN_PRDBILL, 
    TY_PRDFINAL, YN_CHANGE, DA_DATE, CD_DEPTEMP, DA_REDATE, NM_LINECOLOR 
FROM FTA_PRDBILL
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_PRDBILL2 read with strWhere optional; the key columns are returned as plain values
        /// and no join is made here.
        /// </summary>
        public static string Get_FTA_PRDBILL2(string strWhere = null)
        {
            string strQry = @"
SELECT 
    KEY_PBILL, PRD_ACCOUNTS, SQ_ACTTAX2, PRD_ACCSLIP, SQ_PRDBILL, PRD_ACCBILL, DA_ABILL, NO_PBILL, NM_PSBILL, MN_PRDBILL, 
    CD_TRADE, NM_LINECOLOR, KEY_BILL 
FROM FTA_PRDBILL2
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Optional-filter FTA_RCVBILL read; RATE is returned as stored.
        /// </summary>
        public static string Get_FTA_RCVBILL(string strWhere = null)
        {
            string strQry = @"
SELECT 
    SQ_RCVBILL, PRD_ACCOUNTS, TY_RE, CD_BAL, NM_BAL, DA_SBILL, DA_MANGI, DA_RCV, TY_BILL, NM_GITABILL,
    NO_BILL, CD_BANK2, NM_BANKJI, NM_BAESO, CD_DISBANK, NM_DISBANK, RATE, CD_JIGTRAD, MN_RCVBILL, TY_RCVFINAL,
    CD_SUBANK, NM_SUBANK, CD_TRADE, NM_LINECOLOR 
FROM FTA_RCVBILL
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_RCVBILL2 read with an optional filter; RATE2 and the other columns ending in 2 are
        /// returned raw.
        /// </summary>
        public static string Get_FTA_RCVBILL2(string strWhere = null)
        {
            string strQry = @"
SELECT 
    KEY_SBILL, PRD_ACCOUNTS, SQ_ACTTAX2, PRD_ACCSLIP, SQ_RCVBILL, PRD_ACCBILL, DA_DATE, NO_BILL, NM_SBILL, MN_RCVBILL, 
    CD_TRADE, NM_LINECOLOR, KEY_BILL, CD_DISBANK2, NM_DISBANK2, RATE2
FROM FTA_RCVBILL2
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Builds the FTA_SBIZCONF select as stored; YN_THIS and YN_DROP are returned, not
        /// filtered.
        /// </summary>
        public static string Get_FTA_SBIZCONF(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_CONF, TY_YEAR, TY_CONF, CD_DEPTEMP, CD_PJT, NM_STOPBIZ1, NM_STOPBIZ2, YN_THIS, YN_DROP, NM_LINECOLOR 
FROM FTA_SBIZCONF
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_SBIZTAX read; it selects no NM_LINECOLOR and no audit columns.
        /// </summary>
        public static string Get_FTA_SBIZTAX(string strWhere)
        {
            string strQry = @"
SELECT KEY_SBIZTAX,
       TY_YEAR,
       TY_USE,
       RT_TAXBL,
       RT_TAXSP,
       MN_TAXEF,
       KEY_CONF
FROM   FTA_SBIZTAX 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_SBMCS as stored; NO_INDEX is returned but not used for ordering.
        /// </summary>
        public static string Get_FTA_SBMCS(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_DETAIL, DM_FIND, KEY_ACCTIT, CD_ACCTIT, KEY_STOPBIZ, MN_MCS, NM_DISPLAY, NO_INDEX, TY_COST, TY_CODE, NM_LINECOLOR 
FROM FTA_SBMCS
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_SBPNL read; NM_ACCTIT comes last and keeps its spaces, unlike the NM_ACCTIT returned
        /// by Get_FTB_ACCTCD.
        /// </summary>
        public static string Get_FTA_SBPNL(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_DETAIL, DM_FIND, KEY_ACCTIT, CD_ACCTIT, KEY_INDEX, ORD_SCATE, KEY_STOPBIZ, MN_PNL, NM_LINECOLOR, NM_ACCTIT 
FROM FTA_SBPNL
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_SUPPLY; MN_BIZACT is cast to INT so it arrives as an integer, while
        /// MN_NONBIZAT beside it keeps its stored type.
        /// </summary>
        public static string Get_FTA_SUPPLY(string strWhere)
        {
            string strQry = @"
SELECT 
    SQ_ACTTAX2, NM_CARDGB, DA_DATE, CD_SUPPY, CD_DEMAND, SQ_RC, SQ_GB, NM_SUPDEMAN, NO_BIZ, NO_SOCIAL,
    NM_KRNAME, CD_BANK, NO_ACNUM, NM_BANKN, ZIP_SUP, ADD_SUP1, NM_LINECOLOR, NO_EXCEPT, CAST(MN_BIZACT AS INT) AS MN_BIZACT, MN_NONBIZAT, 
    NM_BIGO, NM_BANK, ADD_SUP2 
FROM FTA_SUPPLY
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_TCSCONF select as stored; YN_CHOICE is returned rather than filtered.
        /// </summary>
        public static string Get_FTA_TCSCONF(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_CONF, TY_YEAR, KEY_ACCTIT, CD_ACCTIT, TY_TC, TY_STC, YN_CHOICE, NM_USERDEF, NM_LINECOLOR 
FROM FTA_TCSCONF
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_TCSFORW select with the twelve monthly amounts and MN_FORW, all raw.
        /// </summary>
        public static string Get_FTA_TCSFORW(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_FORW, TY_YEAR, KEY_ACCTIT, CD_ACCTIT, KEY_STOPBIZ, CD_PJT, MN_FORW, 
    MN_MONTH01, MN_MONTH02, MN_MONTH03, MN_MONTH04, MN_MONTH05, MN_MONTH06, MN_MONTH07, 
    MN_MONTH08, MN_MONTH09, MN_MONTH10, MN_MONTH11, MN_MONTH12, TY_SUB, TY_USE, NM_LINECOLOR 
FROM FTA_TCSFORW
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_TCSINDEX; it selects no NM_LINECOLOR, and ORD_INDEX is selected but ordering
        /// is left to strWhere.
        /// </summary>
        public static string Get_FTA_TCSINDEX(string strWhere)
        {
            string strQry = @"
SELECT 
    ORD_INDEX, TY_INDEX, NM_INDEX, YN_SUM, YN_SUB, YN_OPTION, NM_INDEX2, NM_INDEXE, NM_INDEXE2 
FROM FTA_TCSINDEX
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_UNPAYRVF select as stored; strWhere has no default but may still be null or empty.
        /// </summary>
        public static string Get_FTA_UNPAYRVF(string strWhere)
        {
            string strQry = @"
SELECT 
    SQ_UNPAYRCV, PRD_ACCOUNTS, CD_TRADE, DA_PDATE, NO_UNPAYRCV, NM_UNPAYRCV, DA_ABILL, MN_UNPAYRCV, CD_CTRADE, TY_TAX, 
    NM_LINECOLOR 
FROM FTA_UNPAYRVF
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Optional-filter FTA_UNPAYRVS read; a call with no argument returns every row.
        /// </summary>
        public static string Get_FTA_UNPAYRVS(string strWhere = null)
        {
            string strQry = @"
SELECT 
    SQ_UNPAYRVS, PRD_ACCOUNTS, SQ_ACTTAX2, PRD_ACCSLIP, SQ_UNPAYRCV, PRD_ACCUNPAY, NO_UNPAYRCV, DA_ABILL, 
    NM_UNPAYRCV, MN_UNPAYRCV, CD_TRADE, NM_LINECOLOR 
FROM FTA_UNPAYRVS
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        #endregion
        #endregion

        #region + 정기신고
        /// <summary>
        /// The SQL fixes FORM 'SABK0102', PAGE 1, GRP 1 and CODE 1 and ends with ORDER BY KEY_AUTO
        /// and a semicolon; with a null or empty strWhere it is returned as written and rows come
        /// back in KEY_AUTO order.
        /// </summary>
        public static string Get_FTA_TAXACT_SABK0102(string strWhere)
        {
            string strQry = @"
SELECT 
    PRD_ACCOUNTS,
    FORM,
    PAGE,
    GRP,
    CODE,
    KEY_AUTO,
    REF,
    MN_1,
    MN_2,
    MN_3,
    MN_4,
    MN_5,
    MN_6,
    MN_7,
    MN_8,
    MN_9,
    MN_10,
    MN_11,
    MN_12,
    MN_13,
    MN_14,
    MN_15,
    MN_16,
    MN_17,
    MN_18,
    MN_19,
    MN_20,
    STR_1,
    STR_2,
    STR_3,
    STR_4,
    STR_5,
    STR_6,
    STR_7,
    STR_8,
    STR_9,
    STR_10,
    STR_11,
    STR_12,
    STR_13,
    STR_14,
    STR_15,
    NM_LINECOLOR
FROM 
    FTA_TAXACT
WHERE 
    FORM ='SABK0102' AND PAGE = 1 AND GRP = 1 AND CODE = 1 ORDER BY KEY_AUTO;";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// 종전분대손
        /// </summary>
        public static string Get_FTA_TAXACT_SABC0109(string strWhere)
        {
            // Same column list as Get_FTA_TAXACT_SABK0102 but for FORM 'SABC0109' and PAGE IN
            // (1,2,3); the three pages come back in one result ordered only by KEY_AUTO, so pages
            // interleave by key rather than grouping by PAGE, e.g. keys 4 (page 2), 5 (page 1), 6
            // (page 3).
            string strQry = @"
SELECT 
    PRD_ACCOUNTS,
    FORM,
    PAGE,
    GRP,
    CODE,
    KEY_AUTO,
    REF,
    MN_1,
    MN_2,
    MN_3,
    MN_4,
    MN_5,
    MN_6,
    MN_7,
    MN_8,
    MN_9,
    MN_10,
    MN_11,
    MN_12,
    MN_13,
    MN_14,
    MN_15,
    MN_16,
    MN_17,
    MN_18,
    MN_19,
    MN_20,
    STR_1,
    STR_2,
    STR_3,
    STR_4,
    STR_5,
    STR_6,
    STR_7,
    STR_8,
    STR_9,
    STR_10,
    STR_11,
    STR_12,
    STR_13,
    STR_14,
    STR_15,
    NM_LINECOLOR
FROM 
    FTA_TAXACT
WHERE 
    FORM ='SABC0109' AND PAGE IN (1,2,3) AND GRP = 1 AND CODE = 1 ORDER BY KEY_AUTO;";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_SAAA0002 rows with FORM 'StdAcc' only; the statement ends with a semicolon
        /// followed by a line break that Trim removes, so the returned text ends at ';'.
        /// </summary>
        public static string Get_FTA_SAAA0002(string strWhere)
        {
            string strQry = @"
SELECT 
    FORM, PAGE, GRP, REF, MN_1, MN_2,
    STR_1, STR_2    
FROM FTA_SAAA0002
WHERE FORM='StdAcc';
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// 재무제표(계정별원장, 전기수동마감)
        /// </summary>
        public static string Get_FTA_SAAA0002_SAAM0117(string strWhere)
        {
            // SELECT * makes the result's columns follow the FTA_SAAA0002 table definition, so
            // adding or dropping a table column changes what callers receive; rows are FORM
            // 'SAAM0117', PAGE 1 or 2, GRP 1, ordered by CODE across both pages.
            string strQry = @"
SELECT 
    *    
FROM FTA_SAAA0002
WHERE FORM='SAAM0117' AND PAGE IN (1,2) AND GRP = 1
ORDER BY CODE;
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// 기능별 계정과목 분류(경리나라 사용안함)
        /// </summary>
        public static string Get_FTA_SAAA0001_SAAM0119(string strWhere)
        {
            // SELECT * over FTA_SAAA0001 for FORM 'SAAM0119' and PAGE 1 to 3, with no GRP filter
            // unlike Get_FTA_SAAA0001_SABC0104, so every group on those pages is returned, ordered
            // by CODE.
            string strQry = @"
SELECT 
    *    
FROM FTA_SAAA0001
WHERE FORM='SAAM0119' AND PAGE IN (1,2,3)
ORDER BY CODE;
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }
        #endregion

        #region + 기준정보등록

        #region -- 계정과목

        /// <summary>
        /// REPLACE strips every space from NM_ACCTIT, so a stored 'A B  C' comes back as 'ABC'
        /// under the same column name; callers matching names against this result must compare
        /// space-free text. Audit defaulting is as in Get_FTA_TRADEMAIL, and strWhere may be left
        /// out.
        /// </summary>
        public static string Get_FTB_ACCTCD(string strWhere = null)
        {
            string strQry = @"
SELECT 
    KEY_ACCTIT, DA_GR, CD_ACCTIT, REPLACE(NM_ACCTIT,' ','') AS NM_ACCTIT, KEY_GCODE, KEY_GR, NM_ENAME, NM_ACCTITPR, NM_DNAME, TY_WONGA,
    YN_ACISUSE, YN_ACISLOCK, TY_GJ, KEY_ACCTIT2, TY_CRDR, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
	--IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT,
	CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
	ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY,
	DT_MODIFY,
	CD_GCODE, CD_ACCTIT2, TY_COMAT, KEY_ACCTIT3, CD_ACCTIT3
FROM FTB_ACCTCD
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTB_ACCTRMK read with strWhere optional and the shared audit defaulting; the '--' line
        /// just above DT_MODIFY ends at its line break, which keeps DT_MODIFY in the select list.
        /// </summary>
        public static string Get_FTB_ACCTRMK(string strWhere = null)
        {
            string strQry = @"
SELECT 
    KEY_ACCTIT, CD_ACCTIT, CD_RMK, TY_GG, NM_RMK, CD_BGO, RMK_BGO, YN_JUKYO, YN_ISLOCK,
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, 
	IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
	CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
	ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY 
	DT_MODIFY 
FROM FTB_ACCTRMK
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Optional-filter FTB_ATCONF read; the YN_CONF flags, including YN_CONF1DFT, are returned
        /// as stored.
        /// </summary>
        public static string Get_FTB_ATCONF(string strWhere = null)
        {
            string strQry = @"
SELECT 
    KEY_CONF, KEY_ACCTIT, CD_ACCTIT, YN_CONF1, YN_CONF1DFT, YN_CONF2, YN_CONF3, YN_CONF4, YN_CONF5, YN_CONF6 
FROM FTB_ATCONF
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTB_BJ read with strWhere defaulting to null, so the argument may be omitted.
        /// </summary>
        public static string Get_FTB_BJ(string strWhere = null)
        {
            string strQry = @"
SELECT KEY_ACCTIT,
       CD_ACCTIT,
       CD_BJOH,
       NM_BJOH,
       YN_BJOH
FROM   FTB_BJ 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        #endregion

        /// <summary>
        /// Optional-filter FTB_FIELD read; YN_DISABLED is a returned column, not a filter, so
        /// disabled rows appear unless strWhere excludes them.
        /// </summary>
        public static string Get_FTB_FIELD(string strWhere = null)
        {
            string strQry = @"
SELECT 
    CD_FIELD, NM_FIELD, TY_FIELD, TY_PROGRESS, NM_CONSTRUC, DA_CONSBEG1, DA_CONSEND1, CD_TRADE, DA_CONSBEG2, DA_CONSEND2, 
    CD_DEPTEMP, DA_USEBEGIN, DA_USEEND, YN_DISABLED, CD_GFIELD 
FROM FTB_FIELD
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTB_FLDMONEY read with an optional filter; SQ_MONEY is not used for ordering.
        /// </summary>
        public static string Get_FTB_FLDMONEY(string strWhere = null)
        {
            string strQry = @"
SELECT CD_FIELD,
       SQ_MONEY,
       DA_MONEY,
       MN_CONTRACT,
       MN_PREPAY,
       MN_BILL,
       RMK_MONEY
FROM   FTB_FLDMONEY 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// KEY_BANK is cast to INTEGER and then coalesced, so a NULL key comes back as 0, e.g. NULL
        /// gives 0 and 12 gives 12; audit columns follow the usual defaulting.
        /// </summary>
        public static string Get_FTB_GTRADE(string strWhere)
        {
            string strQry = @"
SELECT 
    CD_SUPPLIER, COALESCE(CAST(KEY_BANK AS INTEGER),0) AS KEY_BANK, CD_BANK, NM_SUPPLIER, NO_BIZ, NO_SOCIAL, NM_KRNAME, NO_ACNUM, NM_BANKN, NO_ZIP, ADD_SUP1, ADD_SUP2, 
    TEL_SUP1, TEL_SUP2, TEL_SUP3, NM_SUPPLPRT, YN_USE, RMK_SUP, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
	CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
	ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY,
	DT_MODIFY,
	NM_BANK, CD_GSUPPLIER 
FROM FTB_GTRADE
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTB_OUTREM and appends ' LIMIT 1' after the caller's clause, so at most one row
        /// comes back: with strWhere null the text ends 'FROM   FTB_OUTREM LIMIT 1', with 'WHERE
        /// YN_USE = 1' it ends 'FTB_OUTREM WHERE YN_USE = 1 LIMIT 1'. Because LIMIT comes last, an
        /// ORDER BY in strWhere decides which row is kept; without one the database picks the first
        /// row it produces.
        /// </summary>
        public static string Get_FTB_OUTREM(string strWhere)
        {
            string strQry = @"
SELECT KEY_NO,
       YN_USE,
       TY_DAN
FROM   FTB_OUTREM 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere) + " LIMIT 1";
        }

        /// <summary>
        /// Optional-filter FTB_OUTRMA read with audit defaulting; CD_GTRADE is selected after the
        /// modify columns.
        /// </summary>
        public static string Get_FTB_OUTRMA(string strWhere = null)
        {
            string strQry = @"
SELECT 
    KEY_OUT, CD_TRADE, CD_FIELD, STR_GOSA, STR_MHO, DA_SOUT, DA_EOUT, MN_TCON, CD_DEPTEMP, NM_BUNAME, NM_DAMNAME, RMK_BIGO, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT,
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
    DT_MODIFY, 
    CD_GTRADE 
FROM FTB_OUTRMA
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTB_OUTRSU read with strWhere optional and audit columns defaulted as elsewhere.
        /// </summary>
        public static string Get_FTB_OUTRSU(string strWhere = null)
        {
            string strQry = @"
SELECT 
    KEY_OUT, SQ_CONSTRUC, DA_OUT, MN_CON, MN_SCON, MN_ECON, RMK_BIGO, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY 
    DT_MODIFY 
FROM FTB_OUTRSU
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Optional-filter FTB_PJT read; YN_USE is returned rather than filtered, so rows not in
        /// use appear unless strWhere excludes them.
        /// </summary>
        public static string Get_FTB_PJT(string strWhere = null)
        {
            string strQry = @"
SELECT 
    CD_PROJECT, NM_PROJECT, TY_PJT, NM_PJTP, DA_SPJT, DA_EPJT, DA_CPJT, STR_PJTP, STR_PJTMEAN, MN_PJT, 
    CD_DEPTEMP, CD_PJTSUM, RMK_BIGO, YN_USE, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
    DT_MODIFY,
    CD_GPROJECT 
FROM FTB_PJT
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTB_RTRADE read with the shared audit defaulting; unlike Get_FTB_GTRADE it selects no
        /// bank key, so no KEY_BANK conversion is made.
        /// </summary>
        public static string Get_FTB_RTRADE(string strWhere)
        {
            string strQry = @"
SELECT 
    CD_SUPPLIER, NM_SUPPLIER, NO_BIZ, NO_SOCIAL, NM_KRNAME, NO_ZIP, ADD_SUP1, ADD_SUP2, TEL_SUP1, TEL_SUP2, TEL_SUP3, 
    NM_SUPPLPRT, YN_USE, RMK_SUP, CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, 
    IP_INSERT,
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
    DT_MODIFY, 
    CD_GSUPPLIER 
FROM FTB_RTRADE
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTB_TRADE; RT_RATE1 is cast to REAL and MN_MPAY to INTEGER so they arrive with
        /// fixed numeric types, while MN_GPAY beside them stays uncast; audit columns use the usual
        /// defaulting.
        /// </summary>
        public static string Get_FTB_TRADE(string strWhere)
        {
            string strQry = @"
SELECT 
    CD_TRADE, DA_STR, DA_ETR, YN_USE, TY_TR1, TY_TR2, NM_TRADE, NO_BIZ, TY_BIZ, NO_SOCIAL,
    TY_TR3, ID_SA, NM_KRNAME, NM_BIZCOND, NM_ITEM, ZIP_SA, ADD_SAADDR1, ADD_SAADDR2, TEL_SAT1, TEL_SAT2,
    TEL_SAT3, TEL_STA4, FAX_SA1, FAX_SA2, FAX_SA3, CD_DEPTEMP, CD_TRDTYP, NM_TRADEP, CD_TRSU, CD_TRSAC,
    TY_JUSO, RMK_BIGO, HOMEPAGE, CD_BANK2, NM_BANKJI, NO_ACNUM, NM_BANKN, DA_MANGI, TY_DANGA1, CAST(RT_RATE1 AS REAL) AS RT_RATE1 ,
    TY_DANGA2, DD_PAYDAY, DD_RDAY, KEY_ACCTIT1, NO_INPUT, KEY_ACCTIT2, MN_GPAY, CAST(MN_MPAY AS INTEGER) AS MN_MPAY, NM_BUNAME, NM_DAMNAME,
    NM_JIC, TEL_DAM1, TEL_DAM2, TEL_DAM3, TEL_DAM4, CEL_DAM1, CEL_DAM2, CEL_DAM3, EM_DAM, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT,
    IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
    DT_MODIFY,
    ID_MSG, TY_TYPE, NM_GOOD, CD_RMK, TY_GG,
    NM_RMK, NM_CALLCOM, YN_CARDTRD, NM_LINECOLOR, CD_GTRADE, CD_AFFBIZ
FROM FTB_TRADE

";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// The built-in WHERE LENGTH(CD_TRADE) &gt;= 5 keeps only trade codes of five or more
        /// characters, e.g. '00123' is kept and '123' dropped; a NULL CD_TRADE gives a NULL length,
        /// which fails the test, so those rows are dropped too. A caller's strWhere continues this
        /// WHERE and should start with AND or ORDER BY.
        /// </summary>
        public static string Get_FTB_TRADEA(string strWhere = null)
        {
            string strQry = @"
SELECT 
    CD_TRADE, SQ_TRA, DD_JADAY, NM_JADONG, CD_FINANCE, MN_JADON, DA_SDATE, DA_EDATE, CD_TRADE2, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY 
    DT_MODIFY 
FROM FTB_TRADEA WHERE LENGTH(CD_TRADE) >= 5
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Two-column FTB_TRADEBK read, returned as stored.
        /// </summary>
        public static string Get_FTB_TRADEBK(string strWhere)
        {
            string strQry = @"
SELECT CD_BANK2,
       NM_BANK
FROM   FTB_TRADEBK 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTB_TRADECD read with audit defaulting; the final '--' line ends before DT_MODIFY, which
        /// therefore stays in the select list.
        /// </summary>
        public static string Get_FTB_TRADECD(string strWhere)
        {
            string strQry = @"
SELECT 
    CD_TRDTYP, NM_TRDTYP, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY 
    DT_MODIFY
FROM FTB_TRADECD
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }
        #endregion

        #region + 전표매니저
        #region -- 기초설정

        /// <summary>
        /// Builds the FTA_ABUNGAE select as stored; KEY_AUTO is returned as data, not used for
        /// ordering.
        /// </summary>
        public static string Get_FTA_ABUNGAE(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_ABUNGAE, KEY_ACCTIT, CD_ACCTIT, MN_SUPPLY, MN_VAT, YN_COUNTER, CD_TRADE, KEY_AUTO, NM_LINECOLOR 
FROM FTA_ABUNGAE
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }



        /// <summary>
        /// Reads only CD_ACCTIT from FTA_ACCTCON, a one-column result; a null or empty strWhere
        /// selects every row.
        /// </summary>
        public static string Get_FTA_ACCTCON(string strWhere)
        {
            string strQry = @"
SELECT CD_ACCTIT 
FROM FTA_ACCTCON
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }



        /// <summary>
        /// FTA_ACCTEXP read, four columns as stored.
        /// </summary>
        public static string Get_FTA_ACCTEXP(string strWhere)
        {
            string strQry = @"
SELECT KEY_EXPEN,
       TY_EXPEN,
       CD_ACCTIT,
       NM_ITEM
FROM   FTA_ACCTEXP 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }



        /// <summary>
        /// FTA_ACCTMOD select; KEY_EXPBIL is returned as a plain column and no join is made here.
        /// </summary>
        public static string Get_FTA_ACCTMOD(string strWhere)
        {
            string strQry = @"
SELECT KEY_ACCTMOD,
       CD_ACCTIT,
       MN_AMOUNT,
       CD_TRADE,
       NM_TRADE,
       KEY_EXPBIL
FROM   FTA_ACCTMOD 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }



        /// <summary>
        /// Reads FTA_ACTENV as stored, including the three TY_AUTO columns.
        /// </summary>
        public static string Get_FTA_ACTENV(string strWhere)
        {
            string strQry = @"
SELECT KEY_SN,
       TY_ACCT,
       DM_DATEM,
       TY_AUTO,
       TY_AUTO2,
       TY_AUTO3,
       NM_LINECOLOR
FROM   FTA_ACTENV 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }



        /// <summary>
        /// FTA_ACTGODF select; a null or empty filter returns every row.
        /// </summary>
        public static string Get_FTA_ACTGODF(string strWhere)
        {
            string strQry = @"
SELECT SQ_ACTGODF,
       KEY_ACCTIT,
       CD_ACCTIT,
       NM_LINECOLOR
FROM   FTA_ACTGODF 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }



        /// <summary>
        /// Reads FTA_ACTGODS; SQ_ACTGODF is returned as a plain column and no join with FTA_ACTGODF
        /// is made.
        /// </summary>
        public static string Get_FTA_ACTGODS(string strWhere)
        {
            string strQry = @"
SELECT SQ_ACTGOOD,
       SQ_ACTGODF,
       NM_GOOD,
       NM_LINECOLOR
FROM   FTA_ACTGODS 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }



        /// <summary>
        /// FTA_ACTSELET read as stored; YN_CHOICE is returned rather than filtered.
        /// </summary>
        public static string Get_FTA_ACTSELET(string strWhere)
        {
            string strQry = @"
SELECT TY_MTH,
       TY_MTH2,
       YN_CHOICE,
       NM_LINECOLOR
FROM   FTA_ACTSELET 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }


        /// <summary>
        /// Builds the FTA_ADVSLIP select with no computed columns.
        /// </summary>
        public static string Get_FTA_ADVSLIP(string strWhere)
        {
            string strQry = @"
SELECT DA_DATE,
       NO_ACCT,
       TY_CALFLE,
       RMK_USERDEF,
       NM_LINECOLOR
FROM   FTA_ADVSLIP 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }



        /// <summary>
        /// FTA_ADVSLIPD read; ORD_BALANCE is selected, but any ordering must come from strWhere.
        /// </summary>
        public static string Get_FTA_ADVSLIPD(string strWhere)
        {
            string strQry = @"
SELECT SQ_ACTTAX2,
       YN_CHOOSE,
       TY_CALFLE,
       ORD_BALANCE,
       NM_LINECOLOR
FROM   FTA_ADVSLIPD 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }



        /// <summary>
        /// FTA_AUTOJOUR read with four account key/code pairs returned as stored.
        /// </summary>
        public static string Get_FTA_AUTOJOUR(string strWhere)
        {
            string strQry = @"
SELECT 
    TY_BUSINESS, TY_SERVAT, KEY_ACCTIT1, CD_ACCTIT1, KEY_ACCTIT2, CD_ACCTIT2, KEY_ACCTIT3, CD_ACCTIT3, 
    KEY_ACCTIT4, CD_ACCTIT4, NM_REMARK, NM_GOOD, YN_SERSALE, YN_SERJOUR, YN_SERJOUR1, YN_CUSTCODE, NM_LINECOLOR 
FROM FTA_AUTOJOUR
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }



        /// <summary>
        /// Reads FTA_AUTOMAIN; YN_USE comes back as data, so rows not in use are included unless
        /// strWhere filters them.
        /// </summary>
        public static string Get_FTA_AUTOMAIN(string strWhere)
        {
            string strQry = @"
SELECT 
    CD_TRADE, DA_AUTOS, DA_AUTOE, DM_AUTOM, DD_AUTOD, DM_SUYEM, DD_SUYED, CD_FINANCE, NM_AUTOGD, TY_ACCT, 
    TY_ACCTDT, CD_DEPTEMP, CD_PROJECT, CD_FIELD, KEY_REG, MN_MNAM4, YN_USE, NM_LINECOLOR 
FROM FTA_AUTOMAIN
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_AUTOSUB1 select as stored; strWhere, when given, follows the table name after one
        /// space.
        /// </summary>
        public static string Get_FTA_AUTOSUB1(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_AUTO, DT_AUTODATE, CD_TRADE, MN_SUPPLY, MN_VAT, NM_AUTOGD, YN_JUNSG, SQ_ACCTAX1, DT_SUYED, KEY_REG, 
    NM_LINECOLOR, TY_ACCT, TY_JOURNAL 
FROM FTA_AUTOSUB1
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_AUTOSUB2 read, with KEY_AUTO2 and KEY_AUTO both returned as plain columns.
        /// </summary>
        public static string Get_FTA_AUTOSUB2(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_AUTO2, KEY_AUTO, DT_AUTODATE, CD_TRADE, TY_GUBN, KEY_ACCTIT, CD_ACCTIT, MN_BUNGAE, NM_AUTOGD, 
    CD_DEPTEMP, CD_PROJECT, CD_FIELD, SQ_ACCTAX2, NM_LINECOLOR, CD_RMK, TY_GG 
FROM FTA_AUTOSUB2
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_BANKACCT as stored; no column is transformed in SQL.
        /// </summary>
        public static string Get_FTA_BANKACCT(string strWhere)
        {
            string strQry = @"
SELECT 
    NO_ACNUM, CD_TRADE, CD_BANK, NM_BANK, KEY_ACCTIT, CD_ACCTIT, NM_TRADE, NM_BANKN, PW_ACCOUNT, NO_SOCIAL,
    ID_ITUSER, PW_ITUSER, NM_CERT, PW_CERT, NO_USBPIN, NM_LINECOLOR 
FROM FTA_BANKACCT
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// TY_GUBUN is cast to TEXT, stripped of every backslash by REPLACE and cast back to
        /// INTEGER, so a stored value of 1 followed by a backslash yields 1 and a plain 2 stays 2;
        /// the result column is still named TY_GUBUN.
        /// </summary>
        public static string Get_FTA_BANKAUTO(string strWhere)
        {
            // Because the literal is verbatim, the backslash inside REPLACE reaches the SQL as one
            // backslash character rather than starting a C# escape sequence.
            string strQry = @"
SELECT KEY_AUTOBG, TY_BUNGAE, YN_SELECT, CD_BANK, KEY_BANKBIMOK, CD_BIMOK, CD_SEMOK, NM_BANKRMK, NM_TRADE, 
    --TY_GUBUN, 
    --2015.12.30 통장거래 정리입력(SABK0104) 메뉴에 TY_GUBUN 데이터 오류 '1\'형태로 값저장되어 데이터 조정하여 통합
    CAST(REPLACE(CAST(TY_GUBUN AS TEXT), '\', '') AS INTEGER) AS TY_GUBUN,
    KEY_ACCTIT, CD_ACCTIT, CD_TRADE, NM_REMARK, CD_DEPTEMP, CD_FIELD, CD_PROJECT, NM_LINECOLOR, NO_ACNUM 
FROM FTA_BANKAUTO
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_BANKBIMOK read as stored, with both code pairs returned side by side.
        /// </summary>
        public static string Get_FTA_BANKBIMOK(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_BANKBIMOK, CD_BANK, NM_BIMOK, CD_BIMOK, NM_SEMOK, CD_SEMOK, KEY_ACCTIT, CD_ACCTIT, NM_LINECOLOR 
FROM FTA_BANKBIMOK
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_BANKREG; the YN columns are returned as stored flags.
        /// </summary>
        public static string Get_FTA_BANKREG(string strWhere)
        {
            string strQry = @"
SELECT 
    CD_BANK, NM_BANK, YN_ANUM, YN_APW, YN_BIZNO, YN_IBID, YN_IBPW, NM_LINECOLOR 
FROM FTA_BANKREG
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_BANKSUB select with no computed columns; YN_BYUSER is the last column.
        /// </summary>
        public static string Get_FTA_BANKSUB(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_BANK2, KEY_BANK, DA_BANKS, CD_TRADE, NM_TRADE, TY_GUBN, KEY_ACCTIT, CD_ACCTIT, MN_BUNGAE, CD_RMK, 
    NM_REMARK, CD_DEPTEMP, CD_FIELD, CD_PROJECT, TY_USEBANK, sq_acttax2, NM_LINECOLOR, YN_BYUSER 
FROM FTA_BANKSUB
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_BANKTRAN; MN_BANKIN, MN_BANKOUT and MN_JAN are returned as stored, with no
        /// running balance computed in SQL.
        /// </summary>
        public static string Get_FTA_BANKTRAN(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_BANK, CD_TRADE, CD_BANK, NO_ACNUM, SQ_NO, DA_BANKS, NM_BANKRMK, NM_PERSON, NM_GUBN, MN_BANKIN, 
    MN_BANKOUT, MN_JAN, CD_BIMOK, CD_SEMOK, TY_BUNGAE, YN_JUNSG, NM_LINECOLOR 
FROM FTA_BANKTRAN
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_BIZACCT read as stored.
        /// </summary>
        public static string Get_FTA_BIZACCT(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_DEAL, DA_DEAL, TY_BUYSALE, NM_TRADE, NO_BIZ, MN_DEAL, CD_DEALCLS, YN_ADDTAX, TY_INPUT, SQ_ACTTAX2,
    NM_CEO, ADD_WRKPLC, NM_FAGEN, NO_BNKACCT, NM_LINECOLOR 
FROM FTA_BIZACCT
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_BSCLS; NO_DISP is returned but not used to order rows.
        /// </summary>
        public static string Get_FTA_BSCLS(string strWhere)
        {
            string strQry = @"
SELECT CD_DEALCLS,
       NO_DISP,
       NM_CLS,
       YN_USE1,
       NM_LINECOLOR
FROM   FTA_BSCLS 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_BSTOCKMN select as stored.
        /// </summary>
        public static string Get_FTA_BSTOCKMN(string strWhere)
        {
            string strQry = @"
SELECT TY_USE,
       KEY_ACCTIT,
       CD_ACCTIT,
       MN_BSTOCK,
       NM_LINECOLOR
FROM   FTA_BSTOCKMN 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_BSU read; CD_GROUP, ORD_SCATE and NM_INDEX come back raw, with no ordering applied.
        /// </summary>
        public static string Get_FTA_BSU(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_BS, DM_CUM, CD_GROUP, KEY_ACCTIT, CD_ACCTIT, CD_ACCTIT2, CD_GCODE, ORD_SCATE, NM_INDEX, MN_BS, NM_LINECOLOR 
FROM FTA_BSU
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_BUACCT as stored.
        /// </summary>
        public static string Get_FTA_BUACCT(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_BUACCT, TY_BUACCT, NM_BUACCT, NM_TR2, TY_TR2, NO_ACNUM, CD_COM, NM_LINECOLOR 
FROM FTA_BUACCT
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_BUCOM read; address and phone parts are returned as separate columns.
        /// </summary>
        public static string Get_FTA_BUCOM(string strWhere)
        {
            string strQry = @"
SELECT 
    CD_COM, NM_KRCOM, NM_CEO, NO_BIZ, NO_CEOSOC, ZIP_COM, ADD_COM1, ADD_COM2, TEL_COM1, TEL_COM2, TEL_COM3, 
    ZIP_CEO, ADD_CEO1, ADD_CEO2, TEL_CEO1, TEL_CEO2, TEL_CEO3, YN_JIJUM, CD_BON, DA_REPORT, NM_TAXOFF, NM_LINECOLOR 
FROM FTA_BUCOM
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_BUDGETM select as stored.
        /// </summary>
        public static string Get_FTA_BUDGETM(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_BUDGETM, TY_GISU, TY_BUDGET, CD_DEPTEMP, CD_PJT, CD_GOODS, KEY_ACCTIT, CD_ACCTIT, DM_PREPLAY, MN_PREPLAY, NM_LINECOLOR 
FROM FTA_BUDGETM
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Three-column FTA_BUDGTYPE read.
        /// </summary>
        public static string Get_FTA_BUDGTYPE(string strWhere)
        {
            string strQry = @"
SELECT TY_BUDGET,
       NM_BUDGET,
       NM_LINECOLOR
FROM   FTA_BUDGTYPE 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_BUSOCCHUL read as stored.
        /// </summary>
        public static string Get_FTA_BUSOCCHUL(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_CHUL, TY_KO, NM_CHUL, TY_YONG, TY_WON, KEY_ACCTIT, CD_ACCTIT, TY_GYA, NM_LINECOLOR 
FROM FTA_BUSOCCHUL
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_BUSOCCHULSB; ORD_CHUL is selected, but ordering is left to strWhere.
        /// </summary>
        public static string Get_FTA_BUSOCCHULSB(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_CHUL, TY_DATA, ORD_CHUL, NM_DATA, NM_HANG, TY_JUNGH, TY_JUNGY, RT_NEY, TY_HAP, TY_COM, TY_SOSU, NM_LINECOLOR 
FROM FTA_BUSOCCHULSB
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }


        /// <summary>
        /// FTA_BUSOCMAIN read; SQ_LINE is returned without ordering.
        /// </summary>
        public static string Get_FTA_BUSOCMAIN(string strWhere)
        {
            string strQry = @"
SELECT CD_MEUNG,
       DM_MM,
       SQ_LINE,
       KEY_CHUL,
       TY_DATA,
       STR_GAP,
       NM_LINECOLOR
FROM   FTA_BUSOCMAIN 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_BUSOCMEUNG select as stored.
        /// </summary>
        public static string Get_FTA_BUSOCMEUNG(string strWhere)
        {
            string strQry = @"
SELECT CD_MEUNG,
       NM_MEUNG,
       KEY_ACCTIT,
       CD_ACCTIT,
       KEY_CHUL,
       NM_LINECOLOR
FROM   FTA_BUSOCMEUNG 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_CASHBILL as stored; the amount columns are not recomputed.
        /// </summary>
        public static string Get_FTA_CASHBILL(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_CASHBILL, KEY_BUNGAE, YN_BUYSALE, TY_SALTRNS, TY_SALDATE, DD_SALDATE, DA_DEAL, TY_MENU, 
    TY_TAX, NO_ACCEPT, MN_MNAM, MN_SERVE, MN_SALEVAT, TY_TRANSMIT, NM_LINECOLOR 
FROM FTA_CASHBILL
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_CASHRECPT read; the '--' line inside the select list is SQL comment text, so the
        /// column written there is not selected, and the line break after it keeps YN_END and the
        /// following columns in the list.
        /// </summary>
        public static string Get_FTA_CASHRECPT(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_RECEPT, YN_BUYSALE, NO_ACCEPT, DA_DEAL, MN_MNAM, MN_SERVE, MN_SALEVAT, MN_SUM, KEY_JOINSTR, TY_DEDU,
    TY_USE, YN_TRANS, YN_BILL, 
    --KEY_BUNGAE, --컬럼이 존재하지않음
    YN_END, CD_TRADE, KEY_ACCTIT, CD_ACCTIT, CD_RMK, TY_GG, NM_RMK, NM_LINECOLOR 
FROM FTA_CASHRECPT
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_CBSATNM read as stored.
        /// </summary>
        public static string Get_FTA_CBSATNM(string strWhere)
        {
            string strQry = @"
SELECT CD_GROUP,
       NM_GROUP,
       NM_GRPSYS,
       NM_LINECOLOR
FROM   FTA_CBSATNM 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_CGCMACCT with both account key/code pairs.
        /// </summary>
        public static string Get_FTA_CGCMACCT(string strWhere)
        {
            string strQry = @"
SELECT KEY_ACCTIT,
       KEY_ACCTIT1,
       CD_ACCTIT,
       CD_ACCTIT1,
       TY_CGCMGB,
       NM_LINECOLOR
FROM   FTA_CGCMACCT 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_CHAGI select; the literal ends right after the table name, so Trim only removes the
        /// leading line break.
        /// </summary>
        public static string Get_FTA_CHAGI(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_CHAGI, TY_BUDGET, DA_MONTH, KEY_ACCTIT, CD_ACCTIT, CD_EMP, CD_GOODS, RT_CHAGI, MN_CHAGI, NM_LINECOLOR 
FROM FTA_CHAGI";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Three-column FTA_CLCONF read.
        /// </summary>
        public static string Get_FTA_CLCONF(string strWhere)
        {
            string strQry = @"
SELECT KEY_CONFIG,
       KEY_ACCTIT,
       CD_ACCTIT
FROM   FTA_CLCONF 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_CLOSING read; YN_CLOSING and YN_CLOSING2 are returned as stored flags, not filtered.
        /// </summary>
        public static string Get_FTA_CLOSING(string strWhere)
        {

            string strQry = @"
SELECT 
    TY_CLOSING, DA_CLOSING, YN_CLOSING, DA_CLOSING2, YN_CLOSING2, NM_LINECOLOR 
FROM FTA_CLOSING
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_CNMCONF as stored.
        /// </summary>
        public static string Get_FTA_CNMCONF(string strWhere)
        {

            string strQry = @"
SELECT TY_MANAGE,
       NM_DEFAULT,
       NM_EDIT,
       YN_EDIT,
       NM_LINECOLOR
FROM   FTA_CNMCONF 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Unlike its neighbours this builder passes the literal to AttachWhere without Trim, so
        /// the returned text keeps its leading and trailing line breaks and the caller's clause
        /// follows the final line break and a space; SQL treats that whitespace as separators, so
        /// the statement reads the same.
        /// </summary>
        public static string Get_FTA_CODERGST(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_JOINSTR, NM_JOINSTR, TY_STATUS, CD_TRADE, KEY_ACCTIT, CD_ACCTIT, NM_LINECOLOR 
FROM FTA_CODERGST
";

            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_COMPOSON read; NO_ORDER is returned but not used to sort.
        /// </summary>
        public static string Get_FTA_COMPOSON(string strWhere)
        {
            string strQry = @"
SELECT 
    SQ_DAYFUNDS, YN_CHOICE, TY_GUBN, NO_ORDER, TY_TITLE, TY_ACTTAX, TY_RULE, NM_LINECOLOR 
FROM FTA_COMPOSON
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_CONSUMSH with its many MN_ cost columns, all as stored.
        /// </summary>
        public static string Get_FTA_CONSUMSH(string strWhere)
        {
            string strQry = @"
SELECT 
    CD_FIELD, DM_CONSUM, DA_BEGIN, DA_END, MN_CONS, MN_FTEST, MN_CTEST, MN_ESTSUM, MN_FTCON, MN_CTCON, 
    MN_TCONACCU, MN_MATERIAL, MN_LABOR, MN_COST, MN_FTMMAT, MN_FTSMAT, MN_FTLABOR, MN_FTLAND, MN_FTOUTORD, MN_FTTRANSP, 
    MN_FTCOST, MN_FTLOSS, MN_FTEXCH, MN_TMMAT, MN_TSMAT, MN_TLABOR, MN_TLAND, MN_TOUTORD, MN_TTRANSP, MN_TCOST, 
    MN_TLOSS, MN_TEXCH, MN_CTMMAT, MN_CTSMAT, MN_CTLABOR, MN_CTLAND, MN_CTOUTORD, MN_CTTRANSP, MN_CTCOST, MN_CTLOSS, 
    MN_CTEXCH, NM_LINECOLOR 
FROM FTA_CONSUMSH
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_COSTGAIN select; Trim removes the literal's trailing blank line before the filter is
        /// attached.
        /// </summary>
        public static string Get_FTA_COSTGAIN(string strWhere)
        {
            string strQry = @"
SELECT TY_COSTGAIN,
       NM_COSTGAIN,
       TY_CAL,
       YN_CANEDIT
FROM   FTA_COSTGAIN 

";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_DAYFUNDF read; the seven YN_CODE flags are returned raw.
        /// </summary>
        public static string Get_FTA_DAYFUNDF(string strWhere)
        {
            string strQry = @"
SELECT 
    SQ_DAYFUNDS, NM_GUBN, NM_CODEQTY, YN_CODE1, YN_CODE2, YN_CODE3, YN_CODE4, YN_CODE5, YN_CODE6, YN_CODE7, TY_GJ, 
    KEY_ACCTIT, CD_ACCTIT 
FROM FTA_DAYFUNDF
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_DAYFUNDS as stored.
        /// </summary>
        public static string Get_FTA_DAYFUNDS(string strWhere)
        {
            string strQry = @"
SELECT SQ_DAYGUACC,
       SQ_DAYFUNDS,
       KEY_ACCTIT,
       CD_ACCTIT
FROM   FTA_DAYFUNDS 

";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_DELREQ read with audit defaulting; ID_MODIFY, IP_MODIFY and DT_MODIFY pass through
        /// unchanged.
        /// </summary>
        public static string Get_FTA_DELREQ(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_TAXOFFICE, CD_TAXOFFCOM, TY_REPTYPE, DA_SUBMIS, DA_SUBDT, TY_REFUND, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY 
    DT_MODIFY
FROM FTA_DELREQ
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_DELREQDTL with the same audit handling as Get_FTA_DELREQ.
        /// </summary>
        public static string Get_FTA_DELREQDTL(string strWhere)
        {
            string strQry = @"
SELECT 
    NO_REPORT, NO_BIZ, NM_TRADE, NM_FORM, NM_LINECOLOR, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT,
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY,
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY 
    DT_MODIFY
FROM FTA_DELREQDTL
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_DEPOEXAM read; KEY_ACCTIT is selected without CD_ACCTIT, and all columns come back
        /// as stored.
        /// </summary>
        public static string Get_FTA_DEPOEXAM(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_DEPOSIT, TY_GUBUN, CD_TRADE1, DA_DEPOSIT, MN_DEPOSIT, MN_PAYMENT, KEY_ACCTIT, CD_RMK, TY_GG, NM_RMK,
    CD_TRADE2, CD_FINANCE, NM_LINECOLOR 
FROM FTA_DEPOEXAM
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_DFDTAT read; SQ_SORT is returned but not used for ordering.
        /// </summary>
        public static string Get_FTA_DFDTAT(string strWhere)
        {
            string strQry = @"
SELECT SQ_SORT,
       KEY_ACCTIT,
       CD_ACCTIT,
       CD_DIV
FROM   FTA_DFDTAT 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Three-column FTA_DFDTDIV read.
        /// </summary>
        public static string Get_FTA_DFDTDIV(string strWhere)
        {
            string strQry = @"
SELECT CD_DIV,
       NM_DIV,
       NM_LINECOLOR
FROM   FTA_DFDTDIV 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_DFDTITEM read; YN_CANEDIT is returned as a flag for the caller.
        /// </summary>
        public static string Get_FTA_DFDTITEM(string strWhere)
        {
            string strQry = @"
SELECT CD_ITEM,
       CD_DIV,
       NM_ITEM,
       YN_CANEDIT,
       NM_LINECOLOR
FROM   FTA_DFDTITEM 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_DFSTOCK as stored; YN_ONOFF is not filtered.
        /// </summary>
        public static string Get_FTA_DFSTOCK(string strWhere)
        {
            string strQry = @"
SELECT KEY_ACCTIT,
       CD_ACCTIT,
       YN_ONOFF,
       NM_LINECOLOR
FROM   FTA_DFSTOCK 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_ECSTSEED select with Get_FTA_ECST's item columns but without the MN_ amounts,
        /// KEY_MANAGE, TY_YEAR, DM_CUM or KEY_PARENT.
        /// </summary>
        public static string Get_FTA_ECSTSEED(string strWhere)
        {
            string strQry = @"
SELECT 
    SQ_SORT, YN_SUM, TY_SUB, NM_ITEM, YN_ITEMEDIT, NM_DEFAULT, KEY_ACCTIT, CD_ACCTIT, YN_TYPE1, YN_TYPE2,
    YN_TYPE3, YN_TYPE4, YN_TYPE5, YN_USERADD, YN_CANADD, CD_INDEX, NM_LINECOLOR 
FROM FTA_ECSTSEED
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_ENPRICE read with audit defaulting.
        /// </summary>
        public static string Get_FTA_ENPRICE(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_ENPRICE, DM_ENPRICE, MN_ENPRICE, NM_DEPT, NM_KRNAME, NM_SUPPLIER, NO_BIZ, NM_TRADE, NO_SOCIAL, NM_BUMEUNG, 
    NM_SANGNAME, STR_ENPRICE, KEY_ACCTIT, CD_ACCTIT, TY_GUBUN, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
    DT_MODIFY,
    NM_LINECOLOR 
FROM FTA_ENPRICE
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_ENVIRON with audit defaulting; the final '--' line ends before DT_MODIFY,
        /// which stays selected.
        /// </summary>
        public static string Get_FTA_ENVIRON(string strWhere)
        {
            string strQry = @"
SELECT 
    CD_ENV, TY_GR, NM_ENV, CD_CHOICE, TY_YN, TY_GB, KEY_ACCTIT, CD_ACCTIT, RMK_CHOOSE, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY 
    DT_MODIFY
FROM FTA_ENVIRON
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_EXPBIL read as stored.
        /// </summary>
        public static string Get_FTA_EXPBIL(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_EXPBIL, CD_DEPTEMP, NM_DEPTEMP, YN_FORM, KEY_ENPRICE, NM_LINECOLOR, DM_EXPEN, NM_SITE, NM_TERM, NM_OBJECT, 
    NM_RESULT, NM_RESULT2, TY_TRANSMIT 
FROM FTA_EXPBIL
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_EXPBILSUB read; KEY_EXPBIL is a plain column and no join to FTA_EXPBIL happens here.
        /// </summary>
        public static string Get_FTA_EXPBILSUB(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_EXPBILSUB, KEY_EXPBIL, DA_ISSUE, KEY_ACCTIT, CD_ACCTIT, CD_TRADE, NM_TRADE, MN_AMOUNT, NM_ITEM, RMK_CONTS, 
    NM_LINECOLOR 
FROM FTA_EXPBILSUB
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }



        /// <summary>
        /// Reads FTA_FACCT as stored.
        /// </summary>
        public static string Get_FTA_FACCT(string strWhere)
        {
            string strQry = @"
SELECT CD_FITEM,
       KEY_ACCTIT,
       CD_ACCTIT,
       YN_USERDEF,
       NM_LINECOLOR
FROM   FTA_FACCT 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }



        /// <summary>
        /// Three-column FTA_FACCT2 read.
        /// </summary>
        public static string Get_FTA_FACCT2(string strWhere)
        {
            string strQry = @"
SELECT KEY_FSUM,
       KEY_ACCTIT,
       CD_ACCTIT
FROM   FTA_FACCT2 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_FCITEMDT read, selecting no NM_LINECOLOR column.
        /// </summary>
        public static string Get_FTA_FCITEMDT(string strWhere)
        {
            string strQry = @"
SELECT CD_FIELD,
       DM_CONSUM,
       KEY_ACCTIT,
       CD_ACCTIT,
       TY_ITEM,
       MN_ITEM
FROM   FTA_FCITEMDT 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_FCONRATE; RT_PROGRESS and the MN_ columns are returned as stored, and nothing
        /// is derived in SQL.
        /// </summary>
        public static string Get_FTA_FCONRATE(string strWhere)
        {
            string strQry = @"
SELECT CD_FIELD,
       DM_CONSUM,
       NM_CONS,
       NM_INDCONTR,
       MN_CONTR,
       MN_TCONACCU,
       MN_TCONPRE,
       RT_PROGRESS,
       MN_THISINC,
       MN_BAPPRO,
       MN_TAPPRO,
       MN_SETTLE,
       NM_LINECOLOR
FROM   FTA_FCONRATE 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_FINDSTD read as stored.
        /// </summary>
        public static string Get_FTA_FINDSTD(string strWhere)
        {
            string strQry = @"
SELECT TY_MENU,
       NM_MENU,
       TY_FINDSTD,
       DM_ADDEND,
       NM_LINECOLOR
FROM   FTA_FINDSTD 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }



        /// <summary>
        /// FTA_FIOCONF read; the literal ends at the table name, and SQ_SORT is not used to order
        /// rows.
        /// </summary>
        public static string Get_FTA_FIOCONF(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_CONFIG, KEY_ACCTIT, CD_ACCTIT, SQ_SORT, TY_GROUP, YN_DEFACC, YN_SET, NM_LINECOLOR 
FROM FTA_FIOCONF";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }



        /// <summary>
        /// Three-column FTA_FSUM2 read.
        /// </summary>
        public static string Get_FTA_FSUM2(string strWhere)
        {
            string strQry = @"
SELECT KEY_FSUM,
       NM_FSUM,
       NM_LINECOLOR
FROM   FTA_FSUM2 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_FTESTMN read as stored.
        /// </summary>
        public static string Get_FTA_FTESTMN(string strWhere)
        {
            string strQry = @"
SELECT CD_FIELD,
       MN_EST,
       NM_LINECOLOR
FROM   FTA_FTESTMN 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_FUNDACCT as stored.
        /// </summary>
        public static string Get_FTA_FUNDACCT(string strWhere)
        {
            string strQry = @"
SELECT CD_FINANCE,
       KEY_ACCTIT,
       CD_ACCTIT,
       TY_COLOR
FROM   FTA_FUNDACCT 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }



        /// <summary>
        /// FTA_FUNDITEM read; CD_TOTEL is the last column.
        /// </summary>
        public static string Get_FTA_FUNDITEM(string strWhere)
        {
            string strQry = @"
SELECT CD_FINANCE,
       NM_FUNDNAME,
       TY_COLOR,
       CD_TOTEL
FROM   FTA_FUNDITEM 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }



        /// <summary>
        /// Three-column FTA_FUNDMAIN read.
        /// </summary>
        public static string Get_FTA_FUNDMAIN(string strWhere)
        {
            string strQry = @"
SELECT CD_FINANCE,
       TY_GB,
       NM_LINECOLOR
FROM   FTA_FUNDMAIN 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }



        /// <summary>
        /// FTA_FUNDPLAN read; SQ_NO and DD_DATE are returned, but ordering must come from strWhere.
        /// </summary>
        public static string Get_FTA_FUNDPLAN(string strWhere)
        {
            string strQry = @"
SELECT 
    CD_FINANCE, SQ_NO, DD_DATE, CD_TRADE, NM_RMK, TY_COLOR, MN_AMT, NM_CHAMGO 
FROM FTA_FUNDPLAN
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_GBSEND as stored.
        /// </summary>
        public static string Get_FTA_GBSEND(string strWhere)
        {
            string strQry = @"
SELECT 
    SQ_GB, DA_YMD, NM_SUPPLIER, NM_KRNAME, NO_SOCIAL, RMK_GR, MN_CST, DA_SYMD, CD_BANK, NM_BANK, NO_BNKACCT, 
    KEY_ACCTIT, CD_ACCTIT, TY_IN, KEY_BANK, NM_LINECOLOR 
FROM FTA_GBSEND
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }



        /// <summary>
        /// FTA_GGWCBOJO read: the amount list runs MN_AMT1 to MN_AMT10 without MN_AMT7, giving nine
        /// amount columns; audit columns use the usual defaulting.
        /// </summary>
        public static string Get_FTA_GGWCBOJO(string strWhere)
        {
            string strQry = @"
SELECT 
    TY_YY, SQ_WG, DA_WGCG, KEY_ACCTIT, CD_ACCTIT, MN_AMT1, MN_AMT2, MN_AMT3, MN_AMT4, MN_AMT5, 
    MN_AMT6, MN_AMT8, MN_AMT9, MN_AMT10, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, 
    IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT,
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
    DT_MODIFY, 
    NM_LINECOLOR 
FROM FTA_GGWCBOJO
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_GGWCBOJO2 uses the same column list as Get_FTA_GGWCBOJO, likewise without MN_AMT7,
        /// over a different table.
        /// </summary>
        public static string Get_FTA_GGWCBOJO2(string strWhere)
        {
            string strQry = @"
SELECT 
    TY_YY, SQ_WG, DA_WGCG, KEY_ACCTIT, CD_ACCTIT, MN_AMT1, MN_AMT2, MN_AMT3, MN_AMT4, MN_AMT5, 
    MN_AMT6, MN_AMT8, MN_AMT9, MN_AMT10, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
    DT_MODIFY,
    NM_LINECOLOR 
FROM FTA_GGWCBOJO2
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_GGWCMAIN read with a single MN_AMT and the shared audit defaulting.
        /// </summary>
        public static string Get_FTA_GGWCMAIN(string strWhere)
        {
            string strQry = @"
SELECT 
    TY_YY, SQ_WG, DA_WGCG, KEY_ACCTIT, CD_ACCTIT, MN_AMT, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY,
    DT_MODIFY,
    NM_LINECOLOR 
FROM FTA_GGWCMAIN
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_GGWCSUM; only MN_AMT1, MN_AMT5, MN_AMT6 and MN_AMT10 are selected, with audit
        /// defaulting.
        /// </summary>
        public static string Get_FTA_GGWCSUM(string strWhere)
        {
            string strQry = @"
SELECT 
    TY_YY, SQ_WG, DA_WGCG, MN_AMT1, MN_AMT5, MN_AMT6, MN_AMT10, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
    DT_MODIFY, 
    NM_LINECOLOR 
FROM FTA_GGWCSUM
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_GISONCM read with audit defaulting.
        /// </summary>
        public static string Get_FTA_GISONCM(string strWhere)
        {
            string strQry = @"
SELECT 
    TY_YY, KEY_ACCTIT, DA_WGCG, CD_ACCTIT, MN_AMT, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT,
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
    DT_MODIFY, 
    NM_LINECOLOR 
FROM FTA_GISONCM
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_GISONCS read; unlike Get_FTA_GGWCBOJO, all ten MN_AMT columns, MN_AMT7 included, are
        /// selected.
        /// </summary>
        public static string Get_FTA_GISONCS(string strWhere)
        {
            string strQry = @"
SELECT 
    TY_YY, KEY_ACCTIT, DA_WGCG, CD_ACCTIT, MN_AMT1, MN_AMT2, MN_AMT3, MN_AMT4, MN_AMT5, MN_AMT6, 
    MN_AMT7, MN_AMT8, MN_AMT9, MN_AMT10, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
    DT_MODIFY, 
    NM_LINECOLOR 
FROM FTA_GISONCS
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_GONGSA as stored.
        /// </summary>
        public static string Get_FTA_GONGSA(string strWhere)
        {
            string strQry = @"
SELECT KEY_ACCTIT,
       CD_ACCTIT,
       YN_GONGSA,
       NM_LINECOLOR
FROM   FTA_GONGSA 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_HOLIDAY read; YN_USE is returned rather than filtered.
        /// </summary>
        public static string Get_FTA_HOLIDAY(string strWhere)
        {
            string strQry = @"
SELECT TY_HOLID,
       NM_HOLID,
       DT_HOLID,
       YN_USE,
       NM_LINECOLOR
FROM   FTA_HOLIDAY 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_ICOST read as stored; RT_INTEREST is not applied to MN_ICOST in SQL.
        /// </summary>
        public static string Get_FTA_ICOST(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_MANAGE, DA_SLIP, KEY_ACCTIT1, CD_ACCTIT1, CD_TRADE, NM_TRADE, MN_ICOST, RT_INTEREST, NO_LOAN, 
    YN_SPECIAL, TY_INTEREST, NM_LINECOLOR 
FROM FTA_ICOST
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_COMPAFF, six columns with no NM_LINECOLOR.
        /// </summary>
        public static string Get_FTA_COMPAFF(string strWhere)
        {
            string strQry = @"
SELECT CD_AFFBIZ,
       DM_END,
       NO_BIZ,
       NM_CEO,
       NM_WORKPLC,
       STR_LOCATE
FROM   FTA_COMPAFF 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_IMRENTREP read; the '--' line inside the list is SQL comment text, and the line
        /// break after it keeps DA_RENEW, RMK_RENEW and NO_FLOOR2 in the select list.
        /// </summary>
        public static string Get_FTA_IMRENTREP(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_FORM, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, TY_GROUND, NO_FLOOR, NO_HO, NM_TRADE, NO_BIZ, NO_SOCIAL, 
    QT_AREA, STR_USE, DA_RNTBEGIN, DA_RNTEND, MN_DEPOSIT, MN_MONTH, MN_MANAGE, MN_INTEREST, CNT_RNTDAY, MN_RNTMON, 
    MN_RNTMAN, MN_RNTSUM, KEY_REFER, TY_RPT, NM_LINECOLOR, CD_AFFBIZ, NM_DONG, 
    --2012.05.14 홍길동 추가
    DA_RENEW, RMK_RENEW, NO_FLOOR2
FROM FTA_IMRENTREP
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_INCCARDJN read; DT_SEND is returned raw, the formatting expression for it sitting on
        /// a '--' line that the database ignores.
        /// </summary>
        public static string Get_FTA_INCCARDJN(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_MANAGE, TY_RECORD, TY_CARDCOM, TY_TRADE, NO_CARD, DA_APPROVE, DA_BUY, DA_DATASTD, NO_BUYDRAW, NO_APPROVE, 
    MN_APPROVE, MN_TAX, MN_SERVICE, MN_APPSUM, MN_BUY, MN_EXCEPT, MN_ORGAPP, MN_ORGVAT, MN_ORGSUM, TY_ABROAD, 
    NO_MEMBIZ, NM_MEM, NM_MEMCEO, TEL_MEM, ADD_MEM1, ADD_MEM2, CD_BIZTYP, NM_BIZTYP, TY_MEM, DA_FIND, DA_CLOSE, 
    TY_BIZTYP, KEY_ACCTIT, CD_ACCTIT, YN_RETURN, WHY_EXCEPT, NO_UID, NO_ORGUID, SQ_ACTTAX1, SQ_ACTTAX2, DA_SLIP, 
    YN_SEND, 
    --DATEFORMAT(DT_SEND, 'YYYY-MM-DD HH:NN:SS') DT_SEND, 
    DT_SEND,
    NM_GOOD, TY_TYPE, CD_TRADE, CD_RMK, TY_GG, NM_RMK, TM_DATASTD, ZIP_ADDR, NM_LINECOLOR 
FROM FTA_INCCARDJN
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// CD_TRADE is coalesced to '', so a row with no trade code yields an empty string instead
        /// of NULL, e.g. NULL gives '' and '10001' stays '10001'.
        /// </summary>
        public static string Get_FTA_INCCARDTD(string strWhere)
        {
            string strQry = @"
SELECT TY_CARDCOM,
       NO_CARD,
       COALESCE(CD_TRADE, '') AS CD_TRADE
FROM   FTA_INCCARDTD 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Like the other FTA_INDT readers that follow, this selects PRD_VAT, TY_MONTH,
        /// DM_FNDBEGIN, DM_FNDEND and TY_RPT but does not filter on them, so the caller's strWhere
        /// must supply any period restriction.
        /// </summary>
        public static string Get_FTA_INDTCDT(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_DETAIL, DM_FNDBEGIN, DM_FNDEND, TY_RPT, PRD_VAT, TY_MONTH, TY_INDT, NO_REG, NM_CLIENT, DA_DEAL, 
    MN_COST, MN_SUPPLY, MN_VAT, KEY_ACCTIT, CD_ACCTIT, NM_LINECOLOR 
FROM FTA_INDTCDT
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_INDTCHD; CNT_SUM and MN_SUM are read as stored, not recomputed from the
        /// per-kind counts and amounts.
        /// </summary>
        public static string Get_FTA_INDTCHD(string strWhere)
        {
            string strQry = @"
SELECT 
    DM_FNDBEGIN, DM_FNDEND, TY_RPT, PRD_VAT, TY_MONTH, TY_INDT, CNT_SUM, MN_SUM, CNT_TAX, MN_TAX, 
    CNT_CREDIT, MN_CREDIT, CNT_CASH, MN_CASH, CNT_ETC, MN_ETC 
FROM FTA_INDTCHD
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_INDTCUST read as stored.
        /// </summary>
        public static string Get_FTA_INDTCUST(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_DETAIL, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, NM_CLIENT, NO_REG, TY_EVENT, NO_EVENT, DA_RECEIVE,
    MN_ASKED, DA_DECIDE, MN_SUPPLY, TY_RPT, NM_LINECOLOR, KEY_ACCTIT, CD_ACCTIT 
FROM FTA_INDTCUST
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_INDTEST read as stored.
        /// </summary>
        public static string Get_FTA_INDTEST(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_DETAIL, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, NM_CLIENT, NO_REG, DA_EST, TY_OBJECT, MN_EST, 
    MN_COMMIS, MN_SUPPLY, TY_RPT, NM_LINECOLOR, KEY_ACCTIT, CD_ACCTIT 
FROM FTA_INDTEST
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_INDTFERRY read; CNT_TON, CNT_HALL and WM_DISTANCE are returned raw.
        /// </summary>
        public static string Get_FTA_INDTFERRY(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_DETAIL, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, NM_CLIENT, NO_REG, DA_DETAIL, CNT_TON, CNT_HALL, 
    WM_DISTANCE, MN_FERRY, MN_SUPPLY, TY_RPT, NM_LINECOLOR, KEY_ACCTIT, CD_ACCTIT 
FROM FTA_INDTFERRY
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_INDTJUDG read as stored.
        /// </summary>
        public static string Get_FTA_INDTJUDG(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_DETAIL, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, NM_CLIENT, NO_REG, NO_EVENT, DA_RECEIVE, MN_EST, 
    TY_SERVICE, MN_COMMIS, MN_SUPPLY, TY_RPT, NM_LINECOLOR, KEY_ACCTIT, CD_ACCTIT 
FROM FTA_INDTJUDG
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_INDTLEAD read as stored.
        /// </summary>
        public static string Get_FTA_INDTLEAD(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_DETAIL, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, NM_CLIENT, NO_REG, DA_DETAIL, TY_SERVICE, 
    DA_SRVBEGIN, DA_SRVEND, MN_CONTRACT, MN_SUPPLY, TY_RPT, NM_LINECOLOR, KEY_ACCTIT, CD_ACCTIT 
FROM FTA_INDTLEAD
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_INDTLOSS read as stored.
        /// </summary>
        public static string Get_FTA_INDTLOSS(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_DETAIL, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, NM_CLIENT, NO_REG, DA_DETAIL, TY_ITEM, NM_ITEMTY, 
    CNT_INQDAY, CNT_SERVICE, MN_DAMAGE, MN_SUPPLY, TY_RPT, NM_LINECOLOR, KEY_ACCTIT, CD_ACCTIT 
FROM FTA_INDTLOSS
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_INDTSVY read as stored.
        /// </summary>
        public static string Get_FTA_INDTSVY(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_DETAIL, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, NM_CLIENT, NO_REG, DA_DETAIL, NM_BIZ, DA_SVYBEGIN, 
    DA_SVYEND, MN_COMMIS, MN_SUPPLY, TY_RPT, NM_LINECOLOR, KEY_ACCTIT, CD_ACCTIT 
FROM FTA_INDTSVY
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_INDTTECH read; it adds NM_SRVTY to the column shape of Get_FTA_INDTLEAD.
        /// </summary>
        public static string Get_FTA_INDTTECH(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_DETAIL, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, NM_CLIENT, NO_REG, DA_DETAIL, TY_SERVICE, NM_SRVTY, 
    DA_SRVBEGIN, DA_SRVEND, MN_CONTRACT, MN_SUPPLY, TY_RPT, NM_LINECOLOR, KEY_ACCTIT, CD_ACCTIT 
FROM FTA_INDTTECH
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Three-column FTA_JOINMONTH read.
        /// </summary>
        public static string Get_FTA_JOINMONTH(string strWhere)
        {
            string strQry = @"
SELECT KEY_JOINMONTH,
       KEY_JOINSTR,
       DA_REGIST
FROM   FTA_JOINMONTH 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_JUDGSETNG read; each setting column is returned alongside its _DFT counterpart as
        /// stored, and no fallback between them is applied in SQL.
        /// </summary>
        public static string Get_FTA_JUDGSETNG(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_BUNGAE, TY_BUSINESS, TY_SALTAX, TY_BUYTAX, TY_SALTRNS, TY_BUYTRNS, TY_SALDATE, DD_SALDATE, TY_BUYDATE, DD_BUYDATE, 
    YN_SALSRVC, YN_BUYSRVC, KEY_SALACC, CD_SALACC, KEY_BUYACC, CD_BUYACC, KEY_SRVACC, CD_SRVACC, NM_GOOD, NM_RMK, 
    TY_BUSINESS_DFT, TY_SALTAX_DFT, TY_BUYTAX_DFT, TY_SALTRNS_DFT, TY_BUYTRNS_DFT, TY_SALDATE_DFT, DD_SALDATE_DFT, 
    TY_BUYDATE_DFT, DD_BUYDATE_DFT, YN_SALSRVC_DFT, YN_BUYSRVC_DFT, YN_SRVACCT, KEY_SALACC_DFT, CD_SALACC_DFT, KEY_BUYACC_DFT, 
    CD_BUYACC_DFT, KEY_SRVACC_DFT, CD_SRVACC_DFT, NM_LINECOLOR 
FROM FTA_JUDGSETNG
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_JUNGSET read with audit defaulting.
        /// </summary>
        public static string Get_FTA_JUNGSET(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_JUNG, NM_JUNG, TY_JUNG, CD_EMP, CD_PROJECT, YN_JEN, YN_DANG, YN_CAN, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT,
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY,
    DT_MODIFY,
    NM_LINECOLOR 
FROM FTA_JUNGSET
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_LAGEITEM as stored.
        /// </summary>
        public static string Get_FTA_LAGEITEM(string strWhere)
        {
            string strQry = @"
SELECT CD_TOTEL,
       NM_TOTELNM,
       TY_COLOR,
       TY_GB,
       TY_GIJUN,
       NM_LINECOLOR
FROM   FTA_LAGEITEM 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_LOANIOAT read; NO_DIV is returned but not used to sort.
        /// </summary>
        public static string Get_FTA_LOANIOAT(string strWhere)
        {
            string strQry = @"
SELECT CD_DIV,
       KEY_ACCTIT,
       CD_ACCTIT,
       NO_DIV,
       TY_ITEM
FROM   FTA_LOANIOAT 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Three-column FTA_LOANIODIV read; NM_DIVDFT and NM_DIVEDIT are both returned, with no
        /// choice between them made in SQL.
        /// </summary>
        public static string Get_FTA_LOANIODIV(string strWhere)
        {
            string strQry = @"
SELECT CD_DIV,
       NM_DIVDFT,
       NM_DIVEDIT
FROM   FTA_LOANIODIV 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_LOANTYAT read as stored.
        /// </summary>
        public static string Get_FTA_LOANTYAT(string strWhere)
        {
            string strQry = @"
SELECT TY_LOAN,
       KEY_ACCTIT,
       CD_ACCTIT,
       NO_DIV,
       TY_ITEM
FROM   FTA_LOANTYAT 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_LOANTYATRF read with two account key/code pairs.
        /// </summary>
        public static string Get_FTA_LOANTYATRF(string strWhere)
        {
            string strQry = @"
SELECT TY_LOAN,
       KEY_ACCTIT1,
       CD_ACCTIT1,
       KEY_ACCTIT2,
       CD_ACCTIT2
FROM   FTA_LOANTYATRF 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_NEXTBUDG read as stored.
        /// </summary>
        public static string Get_FTA_NEXTBUDG(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_BUDGET, TY_BUDGET, DM_BUDGET, CD_DEPTEMP, CD_PJT, CD_GOODS, KEY_ACCTIT, CD_ACCTIT, RT_CHAGI, MN_CHAGI, NM_LINECOLOR 
FROM FTA_NEXTBUDG
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_OLCONF as stored.
        /// </summary>
        public static string Get_FTA_OLCONF(string strWhere)
        {
            string strQry = @"
SELECT KEY_CONFIG,
       KEY_ACCTIT,
       CD_ACCTIT,
       TY_CONF,
       NM_LINECOLOR
FROM   FTA_OLCONF 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_PJTSONM read with audit defaulting.
        /// </summary>
        public static string Get_FTA_PJTSONM(string strWhere)
        {
            string strQry = @"
SELECT 
    TY_YY, CD_PROJECT, KEY_ACCTIT, CD_ACCTIT, MN_AMT, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY,
    DT_MODIFY,
    NM_LINECOLOR 
FROM FTA_PJTSONM
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_PJTSONS read; all ten MN_AMT columns are selected, with audit defaulting.
        /// </summary>
        public static string Get_FTA_PJTSONS(string strWhere)
        {
            string strQry = @"
SELECT 
    TY_YY, KEY_ACCTIT, CD_PROJECT, CD_ACCTIT, MN_AMT1, MN_AMT2, MN_AMT3, MN_AMT4, MN_AMT5, MN_AMT6, MN_AMT7, 
    MN_AMT8, MN_AMT9, MN_AMT10, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT,
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
    DT_MODIFY, 
    NM_LINECOLOR 
FROM FTA_PJTSONS
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_PJTWGBJ read; as in Get_FTA_GGWCBOJO, MN_AMT7 is not in the list.
        /// </summary>
        public static string Get_FTA_PJTWGBJ(string strWhere)
        {
            string strQry = @"
SELECT 
    TY_YY, SQ_WG, KEY_ACCTIT, CD_PROJECT, CD_ACCTIT, MN_AMT1, MN_AMT2, MN_AMT3, MN_AMT4, MN_AMT5, MN_AMT6, 
    MN_AMT8, MN_AMT9, MN_AMT10, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT,
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
    DT_MODIFY,
    NM_LINECOLOR 
FROM FTA_PJTWGBJ
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_PJTWGMI read with a single MN_AMT and audit defaulting.
        /// </summary>
        public static string Get_FTA_PJTWGMI(string strWhere)
        {
            string strQry = @"
SELECT 
    TY_YY, SQ_WG, CD_PROJECT, KEY_ACCTIT, CD_ACCTIT, MN_AMT, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT,
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
    DT_MODIFY, 
    NM_LINECOLOR 
FROM FTA_PJTWGMI
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_PJTWGSUM read: the four-amount shape of Get_FTA_GGWCSUM plus CD_PROJECT.
        /// </summary>
        public static string Get_FTA_PJTWGSUM(string strWhere)
        {
            string strQry = @"
SELECT 
    TY_YY, SQ_WG, CD_PROJECT, MN_AMT1, MN_AMT5, MN_AMT6, MN_AMT10, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
    DT_MODIFY, 
    NM_LINECOLOR 
FROM FTA_PJTWGSUM
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_PLCIMAIN read with audit defaulting; DT_SPJC and DT_EPJC are returned raw.
        /// </summary>
        public static string Get_FTA_PLCIMAIN(string strWhere)
        {
            string strQry = @"
SELECT 
    TY_YY, KEY_ACCTIT, CD_ACCTIT, DT_SPJC, DT_EPJC, MN_AMT, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
    DT_MODIFY,
    NM_LINECOLOR 
FROM FTA_PLCIMAIN
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_PLCSUB read; MN_AMT1 to MN_AMT9 with audit defaulting.
        /// </summary>
        public static string Get_FTA_PLCSUB(string strWhere)
        {
            string strQry = @"
SELECT 
    TY_YY, KEY_ACCTIT, CD_ACCTIT, MN_AMT1, MN_AMT2, MN_AMT3, MN_AMT4, MN_AMT5, MN_AMT6, MN_AMT7, MN_AMT8, MN_AMT9, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY,
    DT_MODIFY,
    NM_LINECOLOR 
FROM FTA_PLCSUB
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_RECEIPT1 as stored.
        /// </summary>
        public static string Get_FTA_RECEIPT1(string strWhere)
        {
            string strQry = @"
SELECT KEY_RECEIPT,
       CNT_RC,
       MN_CST,
       CD_GUBUN,
       NM_LINECOLOR
FROM   FTA_RECEIPT1 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_RECEIPT2 read; KEY_RECEIPT is a plain column and no join to FTA_RECEIPTH or
        /// FTA_RECEIPT1 is made.
        /// </summary>
        public static string Get_FTA_RECEIPT2(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_RC2, DA_YMD, NM_SUPPLIER, NM_KRNAME, NM_ADDR1, NO_BIZ, MN_CST, KEY_ACCTIT, CD_ACCTIT, KEY_RECEIPT, 
    TY_IN, CD_GUBUN, NM_REMARK, NM_LINECOLOR, DA_DATE, NO_ACCT, TY_EDT 
FROM FTA_RECEIPT2
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Three-column FTA_RECEIPTH read.
        /// </summary>
        public static string Get_FTA_RECEIPTH(string strWhere)
        {
            string strQry = @"
SELECT KEY_RECEIPT,
       DA_YMD,
       NM_LINECOLOR
FROM   FTA_RECEIPTH 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_REDUCTAX read; MN_COMTAX is returned as stored rather than derived from the rates.
        /// </summary>
        public static string Get_FTA_REDUCTAX(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_REDUCTAX, PRD_VAT, DM_FNDBEGIN, DM_FNDEND, CD_INTAXTERM1, CD_GRLBIZTYP, CD_INTAXTERM2, TY_USE, NM_GRLBIZTYP, 
    MN_CURTAX, MN_PRETAX, RT_COEXPAN, MN_TAXSTAND, RT_ADDTAX, RT_SUBTAX, MN_COMTAX, NM_LINECOLOR 
FROM FTA_REDUCTAX
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_REUSBSUM read; MN_DEDU is read as stored, not summed from MN_RECEDEDU and
        /// MN_BILLDEDU.
        /// </summary>
        public static string Get_FTA_REUSBSUM(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_SUM, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, DA_REPORT, CNT_RECECRED, CNT_RECE, MN_RECEACQ, MN_RECEDEDU, 
    CNT_BILLCRED, CNT_BILL, MN_BILLACQ, MN_BILLDEDU, MN_DEDU, YN_EDIT, TY_RPT, NM_LINECOLOR 
FROM FTA_REUSBSUM
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_RMKLEDCF read; SQ_SORT is not used for ordering.
        /// </summary>
        public static string Get_FTA_RMKLEDCF(string strWhere)
        {
            string strQry = @"
SELECT KEY_ACCTIT,
       CD_ACCTIT,
       SQ_SORT,
       NM_RMK,
       YN_SUMRMK,
       NM_LINECOLOR
FROM   FTA_RMKLEDCF 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Three-column FTA_RPAT read.
        /// </summary>
        public static string Get_FTA_RPAT(string strWhere)
        {
            string strQry = @"
SELECT CD_DIV,
       KEY_ACCTIT,
       CD_ACCTIT
FROM   FTA_RPAT 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_SA as stored; MN_SUM is not recomputed from MN_JOURNAL and MN_EDIT.
        /// </summary>
        public static string Get_FTA_SA(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_DATA, DM_SABEGIN, DM_SAEND, CD_INDEX, TY_SUB, TY_INPUT, KEY_ACCTIT, CD_ACCTIT, NM_ITEM, MN_JOURNAL, 
    MN_EDIT, MN_SUM, TY_TC, TY_COST, YN_CANEDIT, TY_MENU, TY_DRCR 
FROM FTA_SA
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_SACONF read as stored.
        /// </summary>
        public static string Get_FTA_SACONF(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_CONF, TY_USE, KEY_ACCTIT, CD_ACCTIT, YN_COST1, YN_COST2, YN_COST3, YN_COST4, YN_COST5 
FROM FTA_SACONF
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_SADEP read; YN_ONOFF is returned rather than filtered.
        /// </summary>
        public static string Get_FTA_SADEP(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_MANAGE, TY_VISIBLE, KEY_ACCTIT, CD_ACCTIT, DM_SABEGIN, DM_SAEND, TY_TC, MN_DEP, MN_APPLY, YN_ONOFF 
FROM FTA_SADEP
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_SARET read as stored.
        /// </summary>
        public static string Get_FTA_SARET(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_CONFIG, DM_SABEGIN, DM_SAEND, MN_INPUT1, MN_INPUT2, MN_INPUT3, RT_INPUT1, RT_INPUT2, TY_SET, YN_ONOFF 
FROM FTA_SARET
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_SARETJL read; MN_DR and MN_CR are separate columns with no netting.
        /// </summary>
        public static string Get_FTA_SARETJL(string strWhere)
        {
            string strQry = @"
SELECT KEY_CONFIG,
       KEY_ACCTIT,
       CD_ACCTIT,
       MN_DR,
       MN_CR
FROM   FTA_SARETJL 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_SASET as stored.
        /// </summary>
        public static string Get_FTA_SASET(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_MANAGE, TY_USE, KEY_DATA, KEY_ACCTIT, CD_ACCTIT, KEY_ACCTIT2, CD_ACCTIT2, MN_INPUT1, RT_INPUT1, TY_INPUT1, 
    DA_INPUT1, DA_INPUT2, TY_SET, CD_REFER, TY_REFERCD, YN_ONOFF 
FROM FTA_SASET
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_SASETJL read with the same shape as Get_FTA_SARETJL, keyed by KEY_MANAGE instead of
        /// KEY_CONFIG.
        /// </summary>
        public static string Get_FTA_SASETJL(string strWhere)
        {
            string strQry = @"
SELECT KEY_MANAGE,
       KEY_ACCTIT,
       CD_ACCTIT,
       MN_DR,
       MN_CR
FROM   FTA_SASETJL 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Three-column FTA_SASETPAY read.
        /// </summary>
        public static string Get_FTA_SASETPAY(string strWhere)
        {
            string strQry = @"
SELECT KEY_MANAGE,
       KEY_ACCTIT,
       CD_ACCTIT
FROM   FTA_SASETPAY 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Two-column FTA_SASETREF read.
        /// </summary>
        public static string Get_FTA_SASETREF(string strWhere)
        {
            string strQry = @"
SELECT KEY_DATA,
       KEY_CONFIG
FROM   FTA_SASETREF 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_STDACT read as stored.
        /// </summary>
        public static string Get_FTA_STDACT(string strWhere)
        {
            string strQry = @"
SELECT TY_SHEET,
       TY_ITEM,
       CD_ACCTIT,
       KEY_STDIDX,
       TY_DEFAULT
FROM   FTA_STDACT 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_STDBS read; it selects no NM_LINECOLOR, unlike Get_FTA_STDCS and Get_FTA_STDIS.
        /// </summary>
        public static string Get_FTA_STDBS(string strWhere)
        {
            string strQry = @"
SELECT KEY_STDBS,
       DM_SAVE,
       KEY_STDBSIDX,
       MN_TOTDR,
       MN_TOTCR,
       MN_BALDR,
       MN_BALCR
FROM   FTA_STDBS 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_STDCS read; totals and balances are returned as stored.
        /// </summary>
        public static string Get_FTA_STDCS(string strWhere)
        {
            string strQry = @"
SELECT KEY_STDCS,
       DM_SAVE,
       KEY_STDCSIDX,
       MN_TOTDR,
       MN_TOTCR,
       MN_BALDR,
       MN_BALCR,
       NM_LINECOLOR
FROM   FTA_STDCS 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_STDIS read, with the same shape as Get_FTA_STDCS.
        /// </summary>
        public static string Get_FTA_STDIS(string strWhere)
        {
            string strQry = @"
SELECT KEY_STDIS,
       DM_SAVE,
       KEY_STDISIDX,
       MN_TOTDR,
       MN_TOTCR,
       MN_BALDR,
       MN_BALCR,
       NM_LINECOLOR
FROM   FTA_STDIS 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_STOPMAIN read with audit defaulting.
        /// </summary>
        public static string Get_FTA_STOPMAIN(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_JUNG, TY_YY, SQ_WG, KEY_ACCTIT, CD_ACCTIT, MN_AMT, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
    DT_MODIFY, 
    NM_LINECOLOR 
FROM FTA_STOPMAIN
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_STOPSUB read; MN_AMT1 to MN_AMT9 without MN_AMT7, with audit defaulting.
        /// </summary>
        public static string Get_FTA_STOPSUB(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_JUNG, TY_YY, SQ_WG, KEY_ACCTIT, CD_ACCTIT, MN_AMT1, MN_AMT2, MN_AMT3, MN_AMT4, MN_AMT5, MN_AMT6, MN_AMT8, MN_AMT9, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT,
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY, 
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
    DT_MODIFY, 
    NM_LINECOLOR 
FROM FTA_STOPSUB
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_STOPSUM read; only MN_AMT1, MN_AMT5 and MN_AMT6, with audit defaulting.
        /// </summary>
        public static string Get_FTA_STOPSUM(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_JUNG, TY_YY, SQ_WG, MN_AMT1, MN_AMT5, MN_AMT6, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE COALESCE(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    --DATEFORMAT(COALESCE(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    CASE WHEN COALESCE(DT_INSERT, '') = '' THEN GETDATE(*) ELSE DT_INSERT END AS DT_INSERT,
    ID_MODIFY, IP_MODIFY,
    --DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, 
    DT_MODIFY, 
    NM_LINECOLOR 
FROM FTA_STOPSUM
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_TAXBUSPLS as stored; no tax is computed in SQL.
        /// </summary>
        public static string Get_FTA_TAXBUSPLS(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_BREG, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, NO_SUMPAY, CD_DEPT, NM_WORKPLC, ADD_COM1, NO_BIZ, 
    MN_SAADDSTD, RT_SAADDRTE, MN_SAADDAMT, MN_SANTASTD, MN_BYADDSTD, RT_BYADDRTE, MN_BYADDAMT, MN_BYFICSTD, RT_BYFICRTE, 
    MN_BYFICAMT, MN_ADDTAX, MN_CRETAX, MN_OUTAMT, MN_INAMT, RMK_ETC, TY_RPT, NM_LINECOLOR 
FROM FTA_TAXBUSPLS
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_TCOST read; YN_EDIT is the last column.
        /// </summary>
        public static string Get_FTA_TCOST(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_MANAGE, TY_ITEM, DA_SLIP, KEY_ACCTIT1, CD_ACCTIT1, CD_TRADE, NM_TRADE, MN_TRADE, TY_COSTGAIN, DA_START, 
    DA_END, TY_CAL, KEY_ACCTIT2, CD_ACCTIT2, CD_DEPTEMP, CD_PROJECT, CD_FIELD, MN_PREPAY, CNT_PREPAYDAY, DM_PREPAYDAY, 
    NM_LINECOLOR, YN_EDIT 
FROM FTA_TCOST
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Four-column FTA_TCOSTSTD read.
        /// </summary>
        public static string Get_FTA_TCOSTSTD(string strWhere)
        {
            string strQry = @"
SELECT TY_MENU,
       SQ_TAB,
       TY_STD,
       TY_AT
FROM   FTA_TCOSTSTD 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_TCOSTSTDAT read as stored.
        /// </summary>
        public static string Get_FTA_TCOSTSTDAT(string strWhere)
        {
            string strQry = @"
SELECT TY_MENU,
       SQ_TAB,
       KEY_ACCTIT,
       CD_ACCTIT
FROM   FTA_TCOSTSTDAT 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_TRDDMPRT read; phone parts are returned as separate columns.
        /// </summary>
        public static string Get_FTA_TRDDMPRT(string strWhere)
        {
            string strQry = @"
SELECT 
    CD_TRADE, NM_TRADE, NO_BIZ, NO_SOCIAL, TY_BIZ, ID_SA, TY_BUYSALE, YN_ADDR, ZIP_DM, ADD_DM1, ADD_DM2, 
    ZIP_BIZ, ADD_BIZ1, ADD_BIZ2, YN_DEPT, YN_CHARGE, YN_CEO, YN_RECEIVER, YN_CHARGETEL, YN_CHARGEHP, YN_TEL, NM_DEPT, 
    TEL_DEPT1, TEL_DEPT2, TEL_DEPT3, TEL_DEPT4, NM_CHARGE, TEL_CHARGE1, TEL_CHARGE2, TEL_CHARGE3, TEL_CHARGE4, 
    TEL_CHARGEHP_1, TEL_CHARGEHP_2, TEL_CHARGEHP_3, NM_CEO, TEL_CEO1, TEL_CEO2, TEL_CEO3, TEL_CEO4, NM_RECEIVER, 
    TEL_RECEIVER1, TEL_RECEIVER2, TEL_RECEIVER3, TEL_RECEIVER4, TY_MODIFIER, NM_MODIFIER, CD_TRDTYP, NM_TRDTYP, YN_USE, 
    CD_DEPTEMP, NM_DEPTEMP, YN_USERIN, NM_LINECOLOR 
FROM FTA_TRDDMPRT
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_TYRECE read; DA_SDATE and DA_EDATE are returned, not used to filter by date.
        /// </summary>
        public static string Get_FTA_TYRECE(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_GUBUN, CD_GUBUN, NM_GUBUN, YN_GUBUN, DA_SDATE, DA_EDATE, NM_LINECOLOR 
FROM FTA_TYRECE
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// FTA_UFPLAN read as stored.
        /// </summary>
        public static string Get_FTA_UFPLAN(string strWhere)
        {
            string strQry = @"
SELECT 
    KEY_FPLAN, CD_FITEM, DA_FPLAN, CD_TRADE, RMK_FPLAN, MN_FPLAN, STR_REFER, NM_LINECOLOR 
FROM FTA_UFPLAN
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Reads FTA_UITEM; YN_USE is returned rather than filtered.
        /// </summary>
        public static string Get_FTA_UITEM(string strWhere)
        {
            string strQry = @"
SELECT CD_UITEM,
       NM_UITEM,
       TY_UITEM,
       YN_USE,
       NM_LINECOLOR
FROM   FTA_UITEM 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Four-column FTA_UITEMAT read.
        /// </summary>
        public static string Get_FTA_UITEMAT(string strWhere)
        {
            string strQry = @"
SELECT KEY_MANAGE,
       CD_UITEM,
       KEY_ACCTIT,
       CD_ACCTIT
FROM   FTA_UITEMAT 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        /// <summary>
        /// Three-column FTA_UITEMTY read.
        /// </summary>
        public static string Get_FTA_UITEMTY(string strWhere)
        {
            string strQry = @"
SELECT TY_UITEM,
       NM_UITEM,
       NM_LINECOLOR
FROM   FTA_UITEMTY 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }
        #endregion
        #endregion
        #endregion



        /// <summary>
        /// Reads FTB_DATECONF; DA_BEGIN and DA_END are returned, not used as a date filter.
        /// </summary>
        public static string Get_FTB_DATECONF(string strWhere)
        {
            string strQry = @"
SELECT KEY_CONF,
       TY_YEAR,
       DA_BEGIN,
       DA_END,
       TY_USE
FROM   FTB_DATECONF 
";

            strQry = strQry.Trim();
            return AttachWhere(strQry, strWhere);
        }

        #region  << 공통함수 >>

        /// <summary>
        /// Joins a base query and an optional clause for every builder above except the two
        /// fixed-form readers that take no argument; it adds only one space, so the clause itself
        /// decides whether it starts a WHERE, extends one, or orders the rows.
        /// </summary>
        private static string AttachWhere(string strQuery, string strWhere)
        {
            // string.IsNullOrEmpty treats null and "" alike and returns the query untouched; a
            // whitespace-only clause such as " " is neither, so it is appended and only adds
            // trailing spaces.
            if (string.IsNullOrEmpty(strWhere)) return strQuery;
            // E.g. '...FROM   FTA_ICFORW' with 'WHERE CD_FIELD = 3' becomes '...FROM   FTA_ICFORW
            // WHERE CD_FIELD = 3'; a clause without its keyword, such as 'CD_FIELD = 3', would
            // produce '...FROM   FTA_ICFORW CD_FIELD = 3'.
            return strQuery + " " + strWhere;
        }
        #endregion
    }
}
