namespace FORM.SADM0109
{
	/// <summary>
	/// 쿼리 문자열을 구하는 메서드를 제공하는 클래스입니다.
	/// </summary>
	internal class QueryStringHelper
	{

		/// <summary>
		/// FTA_TRADEMAIL 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_TRADEMAIL(string strWhere)
		{
			// The audit columns here follow a pattern repeated in many queries below. For
			// ID_INSERT, an empty string matches the WHEN branch and gives 'SYSTEM'. NULL never
			// equals '', so it falls to the ELSE branch, where ISNULL also gives 'SYSTEM'; any
			// other value is returned as stored. Callers therefore never see ID_INSERT as null or
			// empty. A null DT_INSERT is replaced by the server's current time at the moment the
			// query runs. Such a row shows a different value on every run and sorts as the newest.
			// The date columns come back as text, not as date values; in the format, NN is minutes
			// and MM is the month. The text is year first with fixed-width, zero-padded fields, so
			// sorting it as a string gives the same order as sorting by time. DT_MODIFY has no
			// fallback and stays null when a row was never modified, while IP_INSERT, ID_MODIFY
			// and IP_MODIFY pass through as stored.
			string strQuery = @"
SELECT 
    NO_REG,CD_TRADE,EM_DAM,NM_BUNAME,NM_DAMNAME,NM_JIC,TEL_DAM1,TEL_DAM2,TEL_DAM3,CEL_DAM1,CEL_DAM2,CEL_DAM3,
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT,
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT,ID_MODIFY,IP_MODIFY,DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY,FAX_DAM1,FAX_DAM2,FAX_DAM3
FROM FTA_TRADEMAIL ";

			// With a null or empty filter, every row of FTA_TRADEMAIL is returned. The filter may
			// refer to any column of the table, including ones not in the select list.
			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ACTEXP 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ACTEXP(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_FORM,PRD_VAT,TY_MONTH,DM_FNDBEGIN,DM_FNDEND,NO_EXP,DA_SHIP,CD_CURRENCY,RT_EXCHANGE,MN_FOR,MN_WON,TY_RPT,NM_LINECOLOR
FROM FTA_ACTEXP ";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ACTEXPSUM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ACTEXPSUM(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_SUM,PRD_VAT,TY_MONTH,DM_FNDBEGIN,DM_FNDEND,TY_SUM,CNT_EXP,MN_FOR,MN_WON,TY_RPT,NM_LINECOLOR
FROM FTA_ACTEXPSUM  ";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ANEXZERO 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ANEXZERO(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_ANNEX,DM_INPUT,TY_DOC,NM_DOC,NM_PUB,DA_PUB,DA_SHIP,NO_LC,RMK_BIGO,CD_CURRENCY,RT_EXCHANGE,MN_SUBMIFOR,MN_SUBMIWON,MN_REGISFOR,MN_REGISWON,NM_LINECOLOR,MN_FOR,MN_WON
FROM FTA_ANEXZERO  ";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ANEXZWHY 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ANEXZWHY(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_CONFIG,PRD_VAT,TY_MONTH,TY_RPT,DM_FNDBEGIN,DM_FNDEND,DA_TRDBEGIN,DA_TRDEND,DA_WRITE,TY_WHY,WHY_SUBMIT,NM_LINECOLOR
FROM FTA_ANEXZWHY  ";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_TAXBILLRCV 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_TAXBILLRCV(string strWhere)
		{
			// This is one of only two base queries here that already end in a WHERE clause. Only
			// rows with YN_SEND = 1 are ever returned, whatever filter is passed. A caller filter
			// must therefore start with AND, or with ORDER BY; a second WHERE is a syntax error.
			// Starting it with OR widens the result instead of narrowing it. 'WHERE YN_SEND = 1 OR
			// X' also returns unsent rows wherever X holds, so alternatives need to be written as
			// 'AND (A OR B)'. DT_SEND is formatted as text but has no fallback, so an unset send
			// time stays null. DT_INSERT, by contrast, falls back to the current time.
			string strQuery = @"
SELECT 
    NO_BIZ, DM_ISSUE, NO_NEOPORTBILL, YN_BUYSALE, TY_WORKER, TY_BILL, TY_MIX, NO_BIZ1, NM_COM1, NM_CEO1, 
    NM_BIZTYP1, NM_BIZCON1, ADD_SUPPLY, NO_BIZ2, NM_COM2, NM_CEO2, NM_BIZTYP2, NM_BIZCON2, ADD_DEMAND, DA_ISSUE, 
    MN_SUPPLY, MN_TAX, MN_TOTAL, MN_TOTCASH, MN_TOTCHECK, MN_TOTBILL, MN_TOTUNCOL, DA_DATE1, MN_GOODS1, NM_STAND1, 
    QT_GOODS1, MN_UNITCST1, MN_SUPPLY1, MN_TAX1, DA_DATE2, MN_GOODS2, NM_STAND2, QT_GOODS2, MN_UNITCST2, MN_SUPPLY2, 
    MN_TAX2, DA_DATE3, MN_GOODS3, NM_STAND3, QT_GOODS3, MN_UNITCST3, MN_SUPPLY3, MN_TAX3, DA_DATE4, MN_GOODS4,
    NM_STAND4, QT_GOODS4, MN_UNITCST4, MN_SUPPLY4, MN_TAX4, NO_SOCIAL, TY_STATUS, DT_CHANGE, NM_DEPT1, NM_CHARGE1, 
    EM_CHARGE1, CEL_CHARGE1A, CEL_CHARGE2A, CEL_CHARGE3A, NM_DEPT2, NM_CHARGE2, EM_CHARGE2, CEL_CHARGE1B, CEL_CHARGE2B, 
    CEL_CHARGE3B, NO_IPLUS, NO_NEOPORT, SQ_ACTTAX1, DT_SOURCE, DATEFORMAT(DT_SEND, 'YYYY-MM-DD HH:NN:SS') DT_SEND, YN_SEND, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, 
    IP_MODIFY, DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_SENDSYS, CD_TRADE, TY_MTH2, CD_NOTDEDCT, 
    YN_ACTTMOD, YN_CSMT, CD_FX, DA_NTSRPT, RMK_BIGO1, RMK_BIGO2, RMK_BIGO3 
FROM FTA_TAXBILLRCV WHERE YN_SEND = 1 ";

			// The filter is appended after 'WHERE YN_SEND = 1', so it must begin with AND or ORDER
			// BY; an empty filter returns all sent rows.
			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_TAXBILLUP 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_TAXBILLUP(string strWhere)
		{
			// DT_SEND is formatted as text but, unlike DT_INSERT, has no NOW() fallback. An unsent
			// row keeps a null send time, so callers can tell "not sent" from "sent" by null
			// alone. The ID_INSERT and DT_INSERT columns follow the shared audit rules.
			string strQuery = @"
SELECT 
    SQ_ACTTAX1, NO_TAXBILL, TY_FINSTATUS, MSG_BEFORE, MSG_AFTER, DATEFORMAT(DT_SEND, 'YYYY-MM-DD HH:NN:SS') DT_SEND, 
    NM_LINECOLOR, CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT,
    IP_INSERT, DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, CD_ELCISSUE, CD_AFFBIZ, NO_BIZ, CD_TRADE,
    NM_TRADE, CD_RPTRADE, CD_MDRSN, EM_BUYER, CEL_BUYER1, CEL_BUYER2, CEL_BUYER3, CD_RESULT, CD_RSFAIL,
    NO_SERIAL, NO_VOL, NO_ISSUE, DA_NTSRPT, NO_NTSAPPR, CD_TAXBILL, ID_JEONJA, RMK_BIGO1, 
    RMK_BIGO2, RMK_BIGO3, CD_GUID
FROM FTA_TAXBILLUP";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ACTBOKSU 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ACTBOKSU(string strWhere)
		{
			// MN_MNAM and MN_VAT are wrapped in ISNULL, so a missing amount reads as 0 rather than
			// null. A row with MN_MNAM null and MN_VAT 100 comes back as 0 and 100, and
			// client-side totals over these two columns never meet a null. QT_QTY and the other
			// columns are not defaulted and can still be null.
			string strQuery = @"
SELECT 
    SQ_ACTTAX1, SQ_MULTI, NM_GOOD, QT_QTY, UNIT, ISNULL(MN_MNAM, 0) MN_MNAM, ISNULL(MN_VAT, 0) MN_VAT, NM_BIGO, SQ_ACTGOOD, 
    NM_STAND, NM_LINECOLOR 
FROM FTA_ACTBOKSU";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ACTTAX1 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ACTTAX1(string strWhere)
		{
			string strQuery = @"
SELECT 
    SQ_ACTTAX1, DA_DATE, NO_ACCT, CD_TRADE, NM_TRADE, CD_TRSU, NO_BISOCIAL, TY_BIZ, TY_MTH, TY_MTH2, 
	TY_BUNGAE, CD_NOTDEDCT, CD_CTRADE, MN_SERVE, TY_CARDSAIL, MN_CARDSAIL, MN_CARDVAT, NO_CASH, 
	NO_EXTERD, DA_SINGO, CD_DEPTEMP, CD_JEPUM, CD_FIELD, CD_PJT, NM_MEMOSUB, NM_MEMO, 
	YN_USE, TY_COPY, NM_LINECOLOR, NM_BIGO, NO_EXTNO, NM_GOOD, QT_QTY, UNIT, MN_MNAM, MN_VAT, MN_CASH, 
    MN_CHECK, MN_BILL, MN_CREDIT, TY_DEMRECT, TY_CONVERT, NO_COMPANY, NM_STAND, 
	CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, 
	IP_INSERT, DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
	DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NO_CASE, NO_EXP, CD_CURRENCY, RT_EXCHANGE, MN_WON, KEY_NATCURR, 
    CD_ELCMDRSN, RMK_ELCMD, SQ_PACTTAX1, CD_ELCKIND 
    /*20131220추가*/
    , CD_CMSGRPATAX, YN_BEFOREBIZ, YM_REPORT, NO_NTSAPPR, DT_SEND, CD_TAXBILL
    , TY_LIQUOR, JEONJASEND15_YN, TY_TRADE, SQ_SBGUID
FROM FTA_ACTTAX1";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ACTTAX2 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ACTTAX2(string strWhere)
		{
			string strQuery = @"
SELECT 
	SQ_ACTTAX2, DA_DATE, NO_ACCT, SQ_BUNGAE, SQ_ACTTAX1, TY_GUBN, CD_TRADE, NM_TRADE, CD_TRSU, CD_ACCTIT, 
	KEY_ACCTIT, MN_BUNGAE, CD_REMARK, NM_REMARK, CD_DEPTEMP, CD_FINANCE, CD_FIELD, CD_BJOH, CD_PJT, NM_MEMOT, NM_MEMO, 
	YN_USE, TY_COPY, NM_LINECOLOR, CD_JEPUM, NO_EXTER2, NO_EXTNO2, TY_BUNGAE, YN_CARD, YN_AUTO, TY_CONVERT, NO_COMPANY, 
	CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
	DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
	DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, KEY_CLIENTLOCK 
FROM FTA_ACTTAX2";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ATDVAT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ATDVAT(string strWhere)
		{
			string strQuery = @"
SELECT
    KEY_MANAGE, KEY_ACCTIT, CD_ACCTIT, YN_DIV, TY_PNLCS, TY_TC, NM_LINECOLOR 
FROM FTA_ATDVAT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ATDVCF 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ATDVCF(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_CONF, DM_FNDBEGIN, DM_FNDEND, KEY_ACCTIT, CD_ACCTIT, TY_CHOOSE, TY_REFER, 
    TY_PNLCS, YN_DIV, YN_JOURNAL, TY_TC, NM_LINECOLOR 
FROM FTA_ATDVCF";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ATDVDT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ATDVDT(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_DETAIL, DM_FNDBEGIN, DM_FNDEND, KEY_ACCTIT, CD_ACCTIT, ORD_INDEX, TY_INDEX, 
    TY_SUB, MN_DETAIL, TY_COMPLETE, CD_REFER, TY_REFER, TY_PNLCS, TY_TC, TY_LEVEL, NM_DISPLAY, 
    NM_LINECOLOR 
FROM FTA_ATDVDT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ATDVRT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ATDVRT(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_MANAGE, CD_REFER, TY_REFER, RT_DIV, TY_PNLCS, DM_FNDEND, TY_TC, NM_LINECOLOR 
FROM FTA_ATDVRT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ATDVSTD 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ATDVSTD(string strWhere)
		{
			// This single-line query ends on the table name with no trailing space; AttachWhere
			// supplies the separating space.
			string strQuery = @"SELECT KEY_MANAGE, TY_STD, TY_INCRT, TY_PNLCS, NM_LINECOLOR FROM FTA_ATDVSTD";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ATDVYN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ATDVYN(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_MANAGE, DM_FNDBEGIN, DM_FNDEND, YN_DIV, TY_CHOOSE, TY_REFER, TY_PNLCS, TY_TC, NM_LINECOLOR 
FROM FTA_ATDVYN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BSFORW 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BSFORW(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_FORW, TY_YEAR, KEY_ACCTIT, CD_ACCTIT, MN_FORW, YN_USE1, YN_USE2, YN_USE3, YN_USE4, NM_LINECOLOR 
FROM FTA_BSFORW";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BSFTYPE 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BSFTYPE(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_BSFTYPE, CD_REFER, TY_CODE, KEY_FORW, MN_BSFTYPE, NM_LINECOLOR 
FROM FTA_BSFTYPE";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BSUSPEN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BSUSPEN(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_BSUSPEN, KEY_FORW, CD_DEPTEMP, MN_BSUSPEN, NM_OFFRESP, TY_CEO, NM_LINECOLOR 
FROM FTA_BSUSPEN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BUDGET 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BUDGET(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_BUDGET, TY_USE, TY_GISU, TY_BUDGET, CD_DEPTEMP, CD_PJT, CD_GOODS, KEY_ACCTIT, CD_ACCTIT, MN_MONTH01, 
    MN_MONTH02, MN_MONTH03, MN_MONTH04, MN_MONTH05, MN_MONTH06, MN_MONTH07, MN_MONTH08, MN_MONTH09, MN_MONTH10, MN_MONTH11, 
    MN_MONTH12, MN_QUARTER1, MN_QUARTER2, MN_QUARTER3, MN_QUARTER4, MN_HALF1, MN_HALF2, MN_TOTAL, NM_LINECOLOR 
FROM FTA_BUDGET";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BUSEOB 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BUSEOB(string strWhere)
		{
			// A null or empty ID_INSERT reads as 'SYSTEM', and a null DT_INSERT reads as the
			// current server time. DT_MODIFY stays null when unset.
			string strQuery = @"
SELECT 
    KEY_CARRYOVER, TY_YY, KEY_ACCTIT, CD_ACCTIT, CD_DEPTEMP, MN_EMP, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, 
    IP_INSERT, DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    ID_MODIFY, IP_MODIFY, DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_BUSEOB";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BUSEOT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BUSEOT(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_CARRYOVER, CD_TRADE, MN_TR, CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, 
    IP_INSERT, DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, 
    ID_MODIFY, IP_MODIFY, DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_BUSEOT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BZTYFIXA 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BZTYFIXA(string strWhere)
		{
			string strQuery = @"
SELECT 
    CD_BIZTYP, NM_BIZTYP, TY_GROUP, SQ_SORT, NM_BIZTYPDF, NM_BIZTYPDIS, NM_LINECOLOR 
FROM FTA_BZTYFIXA";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CADEPDT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CADEPDT(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_MANAGE, KEY_ACCTIT, CD_ACCTIT, NM_ACCTIT, CD_AST, NM_AST, DA_ACQUIRE, MN_BASE, MN_CTVARY, MN_ENDBAL,
    MN_FTEND, MN_CTDEP, MN_JANDEP1, MN_JANDEP2, MN_DEPBAL, MN_MONDEP, TY_WAY, TY_COST, YN_EDIT, DA_TRANSDAY,
    DA_DISUSEDAY, DM_SAVE, KEY_FIXAST, NM_LINECOLOR, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY,
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY 
FROM FTA_CADEPDT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CFACCT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CFACCT(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_MANAGE, KEY_PMANAGE, KEY_ACCTIT, CD_ACCTIT, YN_USERDEF, NM_LINECOLOR 
FROM FTA_CFACCT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CFDATA 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CFDATA(string strWhere)
		{
			// DT_GS is returned as stored, while DT_INSERT and DT_MODIFY come back as 'YYYY-MM-DD
			// HH:NN:SS' text. ID_INSERT reads 'SYSTEM' when null or empty.
			string strQuery = @"
SELECT 
    CD_CCCD, DT_GS, MN_AMT, CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, 
    IP_INSERT, DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY,
    IP_MODIFY, DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_CFDATA";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CFFORW 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CFFORW(string strWhere)
		{
			string strQuery = @"SELECT KEY_FORW, TY_YEAR, KEY_MANAGE, MN_FORW, NM_LINECOLOR FROM FTA_CFFORW";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CFITEM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CFITEM(string strWhere)
		{
			string strQuery = @"SELECT KEY_MANAGE, NM_ITEM, SQ_SORT, TY_LEVEL, YN_USERDEF, NM_LINECOLOR FROM FTA_CFITEM";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CFS 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CFS(string strWhere)
		{
			string strQuery = @"
SELECT 
    DA_BEGIN, DA_END, KEY_MANAGE, MN_CT, MN_FT, MN_CF, MN_CTFT, NM_LINECOLOR, MN_CFEDIT 
FROM FTA_CFS";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CFSACT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CFSACT(string strWhere)
		{
			string strQuery = @"SELECT KEY_ACCTIT, CD_ACCTIT, TY_ACT, NM_LINECOLOR FROM FTA_CFSACT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CFSADDAT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CFSADDAT(string strWhere)
		{
			string strQuery = @"SELECT KEY_ACCTIT, CD_ACCTIT FROM FTA_CFSADDAT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CFSATCAL 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CFSATCAL(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_ACCTIT1, CD_ACCTIT1, YN_INOUT, SQ_CAL, TY_DEBCRED, TY_CAL, KEY_MANAGE, 
    YN_REG, KEY_ACCTIT2, CD_ACCTIT2, YN_USERDEF, NM_LINECOLOR 
FROM FTA_CFSATCAL";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CREDISALE 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CREDISALE(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_SALE, DT_SALE, KEY_CREDITCUST, NO_AGREE, MN_SALE, MN_SERVICE, MN_SUM, YN_BILL, MN_SALEVAT, MN_SERVAT, YN_END, 
    TY_SORT, NM_SORT, NM_CARD, CD_BUY, NM_BUY, CD_ASP, NM_ASP, NM_LINECOLOR 
FROM FTA_CREDISALE";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CREDITCUST 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CREDITCUST(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_CREDITCUST, CD_CREDIT, NM_VAN, NM_CREDIT, NO_BIZ, CD_TRADE, NM_LINECOLOR 
FROM FTA_CREDITCUST";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_DEPTEMP 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_DEPTEMP(string strWhere)
		{
			// The line breaks and indentation inside this verbatim literal are part of the SQL
			// text, and the server reads them as plain whitespace. Reformatting them changes
			// nothing as long as the column names and commas stay intact.
			string strQuery = @"SELECT 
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
                FROM FTA_DEPTEMP";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_DEPTRADE 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_DEPTRADE(string strWhere)
		{
			string strQuery = @"SELECT KEY_MANAGE, KEY_BSFTYPE, CD_TRADE, MN_TRADE, NM_LINECOLOR FROM FTA_DEPTRADE";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ECST 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ECST(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_MANAGE, TY_YEAR, DM_CUM, SQ_SORT, KEY_PARENT, YN_SUM, TY_SUB, NM_ITEM, YN_ITEMEDIT, NM_DEFAULT, KEY_ACCTIT, CD_ACCTIT, 
    MN_SUM, MN_TYPE1, YN_TYPE1, MN_TYPE2, YN_TYPE2, MN_TYPE3, YN_TYPE3, MN_TYPE4, YN_TYPE4, MN_TYPE5, YN_TYPE5, YN_USERADD, 
    YN_CANADD, CD_INDEX, NM_LINECOLOR 
FROM FTA_ECST";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_EMP 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_EMP(string strWhere)
		{
			// The embedded line breaks and leading spaces are ordinary whitespace to the server.
			// 'FROM FTA_EMP' ends the text with no trailing space, so the separator added in
			// AttachWhere is what keeps the table name apart from the filter.
			string strQuery = @"SELECT CD_EMP,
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
               CEL_DAM3 FROM FTA_EMP";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FFTRADE 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FFTRADE(string strWhere)
		{
			// This is the same column list as the FTA_DEPTRADE query, differing only in the table
			// read.
			string strQuery = @"SELECT KEY_MANAGE, KEY_BSFTYPE, CD_TRADE, MN_TRADE, NM_LINECOLOR FROM FTA_FFTRADE";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FITEM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FITEM(string strWhere = null)
		{
			string strQuery = @"SELECT CD_FITEM, NM_FITEM, CD_FSUM, YN_USERDEF, NM_LINECOLOR FROM FTA_FITEM";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FIXAST 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FIXAST(string strWhere = null)
		{
			// MN_FTDEPSUM and MN_CODEPRE are cast to INTEGER, so any fractional part stored in
			// them does not reach the caller. A stored value outside the integer range of plus or
			// minus 2,147,483,647 fails the conversion, and the query raises an error instead of
			// returning rows. The similarly named MN_FTDEPSUM1, MN_FTDEPSUM2 and the other MN_
			// columns are not cast. They come back with their stored type, so arithmetic mixing a
			// cast and an uncast column mixes two types. The alias keeps the original column name,
			// so bindings by name are unaffected by the cast.
			string strQuery = @"
SELECT 
    KEY_FIXAST, KEY_ACCTIT, CD_ACCTIT, CD_FIXAST, NM_FIXAST, DA_ACQUIRE, YN_DEPREND, TY_DEPRECAL, TY_CONTS, YN_CONTS, 
    CNT_CONTS, TY_DEPRESTA, DY_DEPREND, DA_TRAN, DA_DISUSE, CD_BIZTYP, CD_PJT, CD_DEPTEMP1, CD_FIELD, TY_COST, CD_MANAGE, 
    TY_SDEPEDIT, NM_BUY, STR_STAND, NM_PROD, STR_MODEL, CD_DEPTEMP2, RMK_FIXAST, MN_NEW, MN_BASE, CAST(MN_FTDEPSUM AS INTEGER) AS MN_FTDEPSUM, MN_FTSUM1, 
    MN_FTSPEND, MN_ATONCE, MN_FTSUM2, RT_SPDEPRE, MN_CTDEPRE1, CAST(MN_CODEPRE AS INTEGER) AS MN_CODEPRE, MN_CTDEPSUM, MN_CTREG, QT_ACQUIRE, MN_MINIMUM, 
    MN_CTDEPRE2, MN_SPDEPRE, RT_DEPRE, MN_FTREG, MN_SALEDROP, MN_MCUMDEP, MN_DISUSE, MN_FTDEPSUM1, MN_FTDEPSUM2, MN_DEPSUM1, 
    MN_DEPSUM2, YN_SCASE, CNT_SCASEY, MN_CDEP01, MN_CDEP02, MN_CDEP03, MN_CDEP04, MN_CDEP05, MN_CDEP06, MN_CDEP07, MN_CDEP08, 
    MN_CDEP09, MN_CDEP10, MN_CDEP11, MN_CDEP12, MN_CODEP01, MN_CODEP02, MN_CODEP03, MN_CODEP04, MN_CODEP05, MN_CODEP06, 
    MN_CODEP07, MN_CODEP08, MN_CODEP09, MN_CODEP10, MN_CODEP11, MN_CODEP12, NM_LINECOLOR, MN_DEPBASE, YN_SDEPEDIT,
    MN_SNDEPSUM, MN_SINREG, MN_BASESIN, TY_PRGCONTS, TY_DEDCONTS, RT_SINDEP, MN_EXCESS01, MN_EXCESS02 
FROM FTA_FIXAST";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FIXASTADD 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FIXASTADD(string strWhere = null)
		{
			string strQuery = @"
SELECT 
    KEY_ADDSLIP, DA_SLIP, YN_BUYSALE, TY_ITEM, CD_TRADE, NM_TRADE, NO_TRADE, MN_SUPPLY, MN_VAT, TY_JOURNAL, TY_SEND, 
    NM_LINECOLOR 
FROM FTA_FIXASTADD";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FIXASTADJN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FIXASTADJN(string strWhere = null)
		{
			string strQuery = @"
SELECT 
    KEY_JOURNAL, KEY_ADDSLIP, CD_TRADE, NM_TRADE, CD_RMK, TY_GG, NM_RMK, TY_DEBCRED, KEY_ACCTIT, CD_ACCTIT, MN_JOURNAL, 
    CD_DEPT, CD_FIELD, CD_PROJECT, CD_MANAGE, NM_LINECOLOR 
FROM FTA_FIXASTADJN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FIXASTLOG 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FIXASTLOG(string strWhere = null)
		{
			string strQuery = @"
SELECT 
    KEY_LOG, KEY_FIXAST, DA_LOG, TY_LOG, QT_LOG, RMK_LOG, MN_LOG, MN_DEPSUM, MN_DEP, QT_SALEDROP, QT_DISUSE, YN_DROPEDIT, 
    YN_DEPEDIT, NM_LINECOLOR 
FROM FTA_FIXASTLOG";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FIXFPLAN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FIXFPLAN(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_NO, DD_TRADE, CD_TRADE, RMK_TRADE, CD_FITEM, MN_TRADE, DA_BEGIN, DA_END, NM_LINECOLOR 
FROM FTA_FIXFPLAN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FSUM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FSUM(string strWhere = null)
		{
			string strQuery = @"SELECT CD_FSUM, NM_FSUM, YN_INOUT, YN_USERDEF, NM_LINECOLOR FROM FTA_FSUM";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FTBILLP 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FTBILLP(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_BILL, KEY_FORW, CD_TRADE, NO_BILL, DA_EXPIRE, MN_BILL, CD_TRDBANK, NM_BRANCH, DA_ISSUE, NM_LINECOLOR, TY_PKIND 
FROM FTA_FTBILLP";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FTBILLR 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FTBILLR(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_BILL, KEY_FORW, CD_TRADE, NO_BILL, DA_EXPIRE, MN_BILL, CD_BANK2, NM_BRANCH, DA_ISSUE, TY_RECEIVE, NM_PUBLISHER, 
    NM_ENDORSER, DA_DEAL, TY_BILL, NM_GITABILL, NM_LINECOLOR, CD_BAL, NM_SBILL, MN_RCVBILL 
FROM FTA_FTBILLR";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FTLOAN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FTLOAN(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_LOAN, KEY_FORW, CD_TRADE, NO_LOAN, DA_EXPIRE, MN_BILL, TY_REFUND, TY_LOANCOM, NM_LOANCOM, CD_TRDTRAN, TY_INTPAY, 
    TY_INTCAL, DD_INT, CNT_REFUNDM, DD_REFUND, RT_INT, MN_INT, DA_FLOAN, DA_FREFUND, TY_FUNDUSE, NM_FUNDUSE, CNT_PREFUNDM, 
    DD_PREFUND, MN_PRIN, NM_LINECOLOR 
FROM FTA_FTLOAN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_HJCHOGIA 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_HJCHOGIA(string strWhere)
		{
			// The shared audit rules apply here: ID_INSERT becomes 'SYSTEM' when null or empty,
			// and DT_INSERT falls back to the time the query runs.
			string strQuery = @"
SELECT 
    KEY_HJ, TY_YY, KEY_ACCTIT, CD_ACCTIT, CD_FIELD, MN_CST, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_HJCHOGIA";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_HJCHOGIB 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_HJCHOGIB(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_HJ, CD_TRADE, MN_CST, CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_HJCHOGIB";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ICFACCMN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ICFACCMN(string strWhere)
		{
			string strQuery = @"SELECT KEY_MANAGE, KEY_INDEX, KEY_ACCTIT, CD_ACCTIT, MN_FORW, NM_LINECOLOR FROM FTA_ICFACCMN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ICFIDXMN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ICFIDXMN(string strWhere)
		{
			string strQuery = @"SELECT KEY_INDEX, CD_FIELD, CD_INDEX, MN_FORW, NM_LINECOLOR FROM FTA_ICFIDXMN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ICFINDEX 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ICFINDEX(string strWhere)
		{
			string strQuery = @"SELECT CD_INDEX, TY_INDEX, NM_INDEX, NM_LINECOLOR FROM FTA_ICFINDEX";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ICFORW 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ICFORW(string strWhere)
		{
			string strQuery = @"SELECT CD_FIELD, MN_FORW, NM_LINECOLOR FROM FTA_ICFORW";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_LOANLOG 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_LOANLOG(string strWhere = null)
		{
			string strQuery = @"
SELECT 
    KEY_LOG, PRD_ACCOUNTS, SQ_ACTTAX2, PRD_ACCSLIP, KEY_LOAN, PRD_ACCLOAN, DA_SLIP, MN_LOAN, TY_STATUS, NM_LINECOLOR, 
    KEY_BILL, CD_TRADE, NO_LOAN, CNT_PAY2, RT_INT2, MN_INT2 
FROM FTA_LOANLOG";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_LOANMN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_LOANMN(string strWhere = null)
		{
			string strQuery = @"
SELECT 
    KEY_LOAN, PRD_ACCOUNTS, NO_LOAN, CD_TRADE, DA_EXPIRE, TY_FUNDUSE, NM_FUNDUSE, TY_LOANCOM, NM_LOANCOM, CD_TRDTRAN, 
    MN_PRIN, TY_REFUND, CNT_PREFUNDM, CNT_PREFUNDD, TY_INTPAY, TY_INTCAL, TY_INTDAY, CNT_PAY, CNT_REFUNDM, CNT_REFUNDD, 
    RT_INT, MN_INT, DA_FLOAN, DA_FREFUND, TY_STATUS, NM_LINECOLOR 
FROM FTA_LOANMN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_LOANPLAN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_LOANPLAN(string strWhere = null)
		{
			string strQuery = @"SELECT KEY_PLAN, KEY_LOAN, PRD_ACCLOAN, DA_REFUND, MN_PRIN, MN_INTEREST, NM_LINECOLOR FROM FTA_LOANPLAN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_MCSATNM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_MCSATNM(string strWhere)
		{
			string strQuery = @"SELECT KEY_MANAGE, KEY_ACCTIT, CD_ACCTIT, NM_INDEX, TY_SUB, NM_LINECOLOR FROM FTA_MCSATNM";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_MIDCALSH 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_MIDCALSH(string strWhere)
		{
			string strQuery = @"SELECT KEY_ACCTIT, CD_ACCTIT, MN_DEBTOR, MN_CREDIT, YN_JOURNAL, NM_LINECOLOR FROM FTA_MIDCALSH";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_OTFORW 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_OTFORW(string strWhere)
		{
			string strQuery = @"SELECT KEY_FORW, TY_YEAR, KEY_OUT, MN_CONTRACT, MN_PREPAY, MN_OUTORDER, NM_LINECOLOR FROM FTA_OTFORW";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PFDEMP 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PFDEMP(string strWhere)
		{
			// This has the same shape as the FTA_DEPTRADE and FTA_FFTRADE queries, except that
			// CD_DEPTEMP takes the place of CD_TRADE.
			string strQuery = @"SELECT KEY_MANAGE, KEY_BSFTYPE, CD_DEPTEMP, MN_TRADE, NM_LINECOLOR FROM FTA_PFDEMP";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PJTCGBUS 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PJTCGBUS(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_PJT, CD_DEPTEMP, MN_AMT, CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_PJTCGBUS";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PJTCGPJT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PJTCGPJT(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_PJT, TY_YY, KEY_ACCTIT, CD_ACCTIT, CD_PROJECT, MN_AMT, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_PJTCGPJT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PJTCGTRD 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PJTCGTRD(string strWhere)
		{
			string strQuery = @"SELECT KEY_PJT, CD_TRADE, MN_AMT, NM_LINECOLOR FROM FTA_PJTCGTRD";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PLJDCGM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PLJDCGM(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_JUNG, TY_YY, KEY_ACCTIT, CD_ACCTIT, MN_AMT, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_PLJDCGM";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PLJDCGW 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PLJDCGW(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_JUNG, TY_YY, KEY_ACCTIT, CD_ACCTIT, MN_AMT1, MN_AMT2, MN_AMT3, MN_AMT4, MN_AMT5, MN_AMT6, MN_AMT7, MN_AMT8, MN_AMT9, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_PLJDCGW";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PLUSFORW 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PLUSFORW(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_FORW, YN_PLUS, DY_DIV, SQ_ORDER, STR_SQ, NM_SQ, YN_NMEDIT, NM_SQDFT, YN_INLINE, KEY_ACCTIT, CD_ACCTIT, MN_SQ,
    YN_MNEDIT, MN_CAL, YN_REFER, DA_SETBEGIN, DA_SETEND, DA_FIXED, MN_SQC, YN_MNEDITC, DA_FIXEDC, MN_CALC, NM_LINECOLOR,
    YN_CODEHELP, NM_SQE, YN_DELETED, TY_USE, TY_DEPTH 
FROM FTA_PLUSFORW";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PNLATNM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PNLATNM(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_MANAGE, DM_FIND, KEY_ACCTIT, CD_ACCTIT, KEY_INDEX, ORD_SCATE, NM_INDEX, NM_LINECOLOR 
FROM FTA_PNLATNM";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PNLCOTAX 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PNLCOTAX(string strWhere)
		{
			string strQuery = @"
SELECT 
    CD_PNL, NM_PNL, SQ_SORT, RT_CT, MN_CTCOTAX, RT_FT, MN_FTCOTAX, TY_USE, NM_LINECOLOR 
FROM FTA_PNLCOTAX";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PNLFORW 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PNLFORW(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_FORW, TY_YEAR, KEY_ACCTIT, CD_ACCTIT, KEY_INDEX, ORD_SCATE, KEY_STOPBIZ, CD_PJT, YN_SUM, MN_FORW, MN_MONTH01, MN_MONTH02, 
    MN_MONTH03, MN_MONTH04, MN_MONTH05, MN_MONTH06, MN_MONTH07, MN_MONTH08, MN_MONTH09, MN_MONTH10, MN_MONTH11, MN_MONTH12, 
    CNT_LEVEL, TY_USE, NM_LINECOLOR 
FROM FTA_PNLFORW";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PNLGAT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PNLGAT(string strWhere)
		{
			string strQuery = @"SELECT KEY_MANAGE, CD_PNL, KEY_ACCTIT, CD_ACCTIT FROM FTA_PNLGAT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PNLSTOCK 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PNLSTOCK(string strWhere)
		{
			string strQuery = @"SELECT TY_PNL, CNT_CTSTOCK, CNT_FTSTOCK, NM_LINECOLOR FROM FTA_PNLSTOCK";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PNLU 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PNLU(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_PNL, DM_CUM, KEY_INDEX, ORD_SCATE, KEY_ACCTIT, CD_ACCTIT, CD_ACCTIT2, CD_GCODE, CD_ACCTIT3, NM_INDEX, 
    MN_PNL, NM_LINECOLOR 
FROM FTA_PNLU";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PRDBILL 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PRDBILL(string strWhere = null)
		{
			string strQuery = @"
SELECT 
    SQ_PRDBILL, PRD_ACCOUNTS, TY_PKIND, NO_PBILL, DA_PBILL, DA_MANGI, DA_PRDRCV, CD_DISBANK, CD_SUTRD, MN_PRDBILL, 
    TY_PRDFINAL, YN_CHANGE, DA_DATE, CD_DEPTEMP, DA_REDATE, NM_LINECOLOR 
FROM FTA_PRDBILL";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PRDBILL2 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PRDBILL2(string strWhere = null)
		{
			string strQuery = @"
SELECT 
    KEY_PBILL, PRD_ACCOUNTS, SQ_ACTTAX2, PRD_ACCSLIP, SQ_PRDBILL, PRD_ACCBILL, DA_ABILL, NO_PBILL, NM_PSBILL, MN_PRDBILL, 
    CD_TRADE, NM_LINECOLOR, KEY_BILL 
FROM FTA_PRDBILL2";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_RCVBILL 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_RCVBILL(string strWhere = null)
		{
			string strQuery = @"
SELECT 
    SQ_RCVBILL, PRD_ACCOUNTS, TY_RE, CD_BAL, NM_BAL, DA_SBILL, DA_MANGI, DA_RCV, TY_BILL, NM_GITABILL,
    NO_BILL, CD_BANK2, NM_BANKJI, NM_BAESO, CD_DISBANK, NM_DISBANK, RATE, CD_JIGTRAD, MN_RCVBILL, TY_RCVFINAL,
    CD_SUBANK, NM_SUBANK, CD_TRADE, NM_LINECOLOR 
FROM FTA_RCVBILL";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_RCVBILL2 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_RCVBILL2(string strWhere = null)
		{
			string strQuery = @"
SELECT 
    KEY_SBILL, PRD_ACCOUNTS, SQ_ACTTAX2, PRD_ACCSLIP, SQ_RCVBILL, PRD_ACCBILL, DA_DATE, NO_BILL, NM_SBILL, MN_RCVBILL, 
    CD_TRADE, NM_LINECOLOR, KEY_BILL, CD_DISBANK2, NM_DISBANK2, RATE2
FROM FTA_RCVBILL2";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_SBIZCONF 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_SBIZCONF(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_CONF, TY_YEAR, TY_CONF, CD_DEPTEMP, CD_PJT, NM_STOPBIZ1, NM_STOPBIZ2, YN_THIS, YN_DROP, NM_LINECOLOR 
FROM FTA_SBIZCONF";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_SBIZTAX 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_SBIZTAX(string strWhere)
		{
			string strQuery = @"SELECT KEY_SBIZTAX, TY_YEAR, TY_USE, RT_TAXBL, RT_TAXSP, MN_TAXEF, KEY_CONF FROM FTA_SBIZTAX";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_SBMCS 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_SBMCS(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_DETAIL, DM_FIND, KEY_ACCTIT, CD_ACCTIT, KEY_STOPBIZ, MN_MCS, NM_DISPLAY, NO_INDEX, TY_COST, TY_CODE, NM_LINECOLOR 
FROM FTA_SBMCS";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_SBPNL 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_SBPNL(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_DETAIL, DM_FIND, KEY_ACCTIT, CD_ACCTIT, KEY_INDEX, ORD_SCATE, KEY_STOPBIZ, MN_PNL, NM_LINECOLOR, NM_ACCTIT 
FROM FTA_SBPNL";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_SUPPLY 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_SUPPLY(string strWhere)
		{
			// Only MN_BIZACT is cast to INT; MN_NONBIZAT is not. The two amounts can therefore
			// arrive with different types, and any fraction in MN_BIZACT is lost. A stored value
			// beyond the 32-bit integer range makes the conversion, and with it the whole query,
			// fail.
			string strQuery = @"
SELECT 
    SQ_ACTTAX2, NM_CARDGB, DA_DATE, CD_SUPPY, CD_DEMAND, SQ_RC, SQ_GB, NM_SUPDEMAN, NO_BIZ, NO_SOCIAL,
    NM_KRNAME, CD_BANK, NO_ACNUM, NM_BANKN, ZIP_SUP, ADD_SUP1, NM_LINECOLOR, NO_EXCEPT, CAST(MN_BIZACT AS INT) AS MN_BIZACT, MN_NONBIZAT, 
    NM_BIGO, NM_BANK, ADD_SUP2 
FROM FTA_SUPPLY";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_TCSCONF 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_TCSCONF(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_CONF, TY_YEAR, KEY_ACCTIT, CD_ACCTIT, TY_TC, TY_STC, YN_CHOICE, NM_USERDEF, NM_LINECOLOR 
FROM FTA_TCSCONF";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_TCSFORW 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_TCSFORW(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_FORW, TY_YEAR, KEY_ACCTIT, CD_ACCTIT, KEY_STOPBIZ, CD_PJT, MN_FORW, 
    MN_MONTH01, MN_MONTH02, MN_MONTH03, MN_MONTH04, MN_MONTH05, MN_MONTH06, MN_MONTH07, 
    MN_MONTH08, MN_MONTH09, MN_MONTH10, MN_MONTH11, MN_MONTH12, TY_SUB, TY_USE, NM_LINECOLOR 
FROM FTA_TCSFORW";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_TCSINDEX 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_TCSINDEX(string strWhere)
		{
			string strQuery = @"
SELECT 
    ORD_INDEX, TY_INDEX, NM_INDEX, YN_SUM, YN_SUB, YN_OPTION, NM_INDEX2, NM_INDEXE, NM_INDEXE2 
FROM FTA_TCSINDEX";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_UNPAYRVF 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_UNPAYRVF(string strWhere)
		{
			string strQuery = @"
SELECT 
    SQ_UNPAYRCV, PRD_ACCOUNTS, CD_TRADE, DA_PDATE, NO_UNPAYRCV, NM_UNPAYRCV, DA_ABILL, MN_UNPAYRCV, CD_CTRADE, TY_TAX, 
    NM_LINECOLOR 
FROM FTA_UNPAYRVF";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_UNPAYRVS 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_UNPAYRVS(string strWhere = null)
		{
			string strQuery = @"
SELECT 
    SQ_UNPAYRVS, PRD_ACCOUNTS, SQ_ACTTAX2, PRD_ACCSLIP, SQ_UNPAYRCV, PRD_ACCUNPAY, NO_UNPAYRCV, DA_ABILL, 
    NM_UNPAYRCV, MN_UNPAYRCV, CD_TRADE, NM_LINECOLOR 
FROM FTA_UNPAYRVS";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTB_ACCTCD 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTB_ACCTCD(string strWhere = null)
		{
			// REPLACE removes every space from NM_ACCTIT, interior ones included. A stored name 'A
			// B C' reaches the caller as 'ABC'. The alias reuses the column name, so anything
			// bound to NM_ACCTIT sees the compacted form, never the stored spacing. The audit
			// columns follow the shared ID_INSERT / DT_INSERT rules.
			string strQuery = @"
SELECT 
    KEY_ACCTIT, DA_GR, CD_ACCTIT, REPLACE(NM_ACCTIT,' ','') AS NM_ACCTIT, KEY_GCODE, KEY_GR, NM_ENAME, NM_ACCTITPR, NM_DNAME, TY_WONGA,
    YN_ACISUSE, YN_ACISLOCK, TY_GJ, KEY_ACCTIT2, TY_CRDR, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, CD_GCODE, CD_ACCTIT2, TY_COMAT, KEY_ACCTIT3, CD_ACCTIT3
FROM FTB_ACCTCD";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTB_ACCTRMK 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTB_ACCTRMK(string strWhere = null)
		{
			string strQuery = @"
SELECT 
    KEY_ACCTIT, CD_ACCTIT, CD_RMK, TY_GG, NM_RMK, CD_BGO, RMK_BGO, YN_JUKYO, YN_ISLOCK,
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY 
FROM FTB_ACCTRMK";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTB_ATCONF 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTB_ATCONF(string strWhere = null)
		{
			string strQuery = @"
SELECT 
    KEY_CONF, KEY_ACCTIT, CD_ACCTIT, YN_CONF1, YN_CONF1DFT, YN_CONF2, YN_CONF3, YN_CONF4, YN_CONF5, YN_CONF6 
FROM FTB_ATCONF";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTB_BJ 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTB_BJ(string strWhere = null)
		{
			string strQuery = @"SELECT KEY_ACCTIT, CD_ACCTIT, CD_BJOH, NM_BJOH, YN_BJOH FROM FTB_BJ";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTB_FIELD 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTB_FIELD(string strWhere = null)
		{
			string strQuery = @"
SELECT 
    CD_FIELD, NM_FIELD, TY_FIELD, TY_PROGRESS, NM_CONSTRUC, DA_CONSBEG1, DA_CONSEND1, CD_TRADE, DA_CONSBEG2, DA_CONSEND2, 
    CD_DEPTEMP, DA_USEBEGIN, DA_USEEND, YN_DISABLED, CD_GFIELD 
FROM FTB_FIELD";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTB_FLDMONEY 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTB_FLDMONEY(string strWhere = null)
		{
			string strQuery = @"SELECT CD_FIELD, SQ_MONEY, DA_MONEY, MN_CONTRACT, MN_PREPAY, MN_BILL, RMK_MONEY FROM FTB_FLDMONEY";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTB_GTRADE 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTB_GTRADE(string strWhere)
		{
			// ID_INSERT reads 'SYSTEM' when null or empty, and DT_INSERT reads the current time
			// when null. Both are returned as formatted text, and DT_MODIFY as text or null.
			string strQuery = @"
SELECT 
    CD_SUPPLIER, KEY_BANK, CD_BANK, NM_SUPPLIER, NO_BIZ, NO_SOCIAL, NM_KRNAME, NO_ACNUM, NM_BANKN, NO_ZIP, ADD_SUP1, ADD_SUP2, 
    TEL_SUP1, TEL_SUP2, TEL_SUP3, NM_SUPPLPRT, YN_USE, RMK_SUP, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_BANK, CD_GSUPPLIER 
FROM FTB_GTRADE";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTB_OUTREM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTB_OUTREM(string strWhere)
		{
			// TOP 1 returns at most one row, and zero rows when the table is empty or nothing
			// matches, so callers must handle an empty result. Without an ORDER BY, which row
			// comes back when several match is not defined. The caller's filter is appended after
			// FROM, so its WHERE and any ORDER BY are applied before TOP picks the row. Supplying
			// an ORDER BY in the filter makes the pick repeatable.
			string strQuery = @"SELECT TOP 1 KEY_NO, YN_USE, TY_DAN FROM FTB_OUTREM";

			// An empty filter leaves TOP 1 choosing among all rows of FTB_OUTREM in no defined
			// order.
			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTB_OUTRMA 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTB_OUTRMA(string strWhere = null)
		{
			string strQuery = @"
SELECT 
    KEY_OUT, CD_TRADE, CD_FIELD, STR_GOSA, STR_MHO, DA_SOUT, DA_EOUT, MN_TCON, CD_DEPTEMP, NM_BUNAME, NM_DAMNAME, RMK_BIGO, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, CD_GTRADE 
FROM FTB_OUTRMA";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTB_OUTRSU 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTB_OUTRSU(string strWhere = null)
		{
			string strQuery = @"
SELECT 
    KEY_OUT, SQ_CONSTRUC, DA_OUT, MN_CON, MN_SCON, MN_ECON, RMK_BIGO, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY 
FROM FTB_OUTRSU";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTB_PJT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTB_PJT(string strWhere = null)
		{
			string strQuery = @"
SELECT 
    CD_PROJECT, NM_PROJECT, TY_PJT, NM_PJTP, DA_SPJT, DA_EPJT, DA_CPJT, STR_PJTP, STR_PJTMEAN, MN_PJT, 
    CD_DEPTEMP, CD_PJTSUM, RMK_BIGO, YN_USE, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, CD_GPROJECT 
FROM FTB_PJT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTB_RTRADE 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTB_RTRADE(string strWhere)
		{
			string strQuery = @"
SELECT 
    CD_SUPPLIER, NM_SUPPLIER, NO_BIZ, NO_SOCIAL, NM_KRNAME, NO_ZIP, ADD_SUP1, ADD_SUP2, TEL_SUP1, TEL_SUP2, TEL_SUP3, 
    NM_SUPPLPRT, YN_USE, RMK_SUP, CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, 
    IP_INSERT, DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, CD_GSUPPLIER 
FROM FTB_RTRADE";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTB_TRADE 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTB_TRADE(string strWhere)
		{
			// The audit columns sit in the middle of the list rather than at the end. ID_INSERT
			// defaults to 'SYSTEM' and DT_INSERT to the current time; DT_MODIFY can be null.
			string strQuery = @"
SELECT 
    CD_TRADE, DA_STR, DA_ETR, YN_USE, TY_TR1, TY_TR2, NM_TRADE, NO_BIZ, TY_BIZ, NO_SOCIAL,
    TY_TR3, ID_SA, NM_KRNAME, NM_BIZCOND, NM_ITEM, ZIP_SA, ADD_SAADDR1, ADD_SAADDR2, TEL_SAT1, TEL_SAT2,
    TEL_SAT3, TEL_STA4, FAX_SA1, FAX_SA2, FAX_SA3, CD_DEPTEMP, CD_TRDTYP, NM_TRADEP, CD_TRSU, CD_TRSAC,
    TY_JUSO, RMK_BIGO, HOMEPAGE, CD_BANK2, NM_BANKJI, NO_ACNUM, NM_BANKN, DA_MANGI, TY_DANGA1, RT_RATE1,
    TY_DANGA2, DD_PAYDAY, DD_RDAY, KEY_ACCTIT1, NO_INPUT, KEY_ACCTIT2, MN_GPAY, MN_MPAY, NM_BUNAME, NM_DAMNAME,
    NM_JIC, TEL_DAM1, TEL_DAM2, TEL_DAM3, TEL_DAM4, CEL_DAM1, CEL_DAM2, CEL_DAM3, EM_DAM, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT,
    IP_INSERT, DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, ID_MSG, TY_TYPE, NM_GOOD, CD_RMK, TY_GG,
    NM_RMK, NM_CALLCOM, YN_CARDTRD, NM_LINECOLOR, CD_GTRADE, CD_AFFBIZ
FROM FTB_TRADE";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTB_TRADEA 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTB_TRADEA(string strWhere = null)
		{
			// The base query already carries a WHERE clause, so a caller filter must begin with
			// AND or ORDER BY, not WHERE. A filter beginning with OR would bring back the short
			// codes this clause excludes. Trade codes shorter than five characters are always left
			// out. For example, '1234' has length 4 and is dropped, while '12345' has length 5 and
			// is kept. A null CD_TRADE gives a null length, which fails the comparison, so those
			// rows are dropped as well.
			string strQuery = @"
SELECT 
    CD_TRADE, SQ_TRA, DD_JADAY, NM_JADONG, CD_FINANCE, MN_JADON, DA_SDATE, DA_EDATE, CD_TRADE2, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY 
FROM FTB_TRADEA WHERE LENGTH(CD_TRADE) >= 5";

			// The filter is appended after the length condition, so it must begin with AND or
			// ORDER BY. An empty filter returns every row whose code is at least five characters
			// long.
			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTB_TRADEBK 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTB_TRADEBK(string strWhere)
		{
			string strQuery = @"SELECT CD_BANK2, NM_BANK FROM FTB_TRADEBK";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTB_TRADECD 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTB_TRADECD(string strWhere)
		{
			string strQuery = @"
SELECT 
    CD_TRDTYP, NM_TRDTYP, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY 
FROM FTB_TRADECD";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ABUNGAE 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ABUNGAE(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_ABUNGAE, KEY_ACCTIT, CD_ACCTIT, MN_SUPPLY, MN_VAT, YN_COUNTER, CD_TRADE, KEY_AUTO, NM_LINECOLOR 
FROM FTA_ABUNGAE";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ACCTCON 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ACCTCON(string strWhere)
		{
			string strQuery = @"SELECT CD_ACCTIT FROM FTA_ACCTCON";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ACCTEXP 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ACCTEXP(string strWhere)
		{
			string strQuery = @"SELECT KEY_EXPEN, TY_EXPEN, CD_ACCTIT, NM_ITEM FROM FTA_ACCTEXP";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ACCTMOD 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ACCTMOD(string strWhere)
		{
			string strQuery = @"SELECT KEY_ACCTMOD, CD_ACCTIT, MN_AMOUNT, CD_TRADE, NM_TRADE, KEY_EXPBIL FROM FTA_ACCTMOD";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ACTENV 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ACTENV(string strWhere)
		{
			string strQuery = @"SELECT KEY_SN, TY_ACCT, DM_DATEM, TY_AUTO, TY_AUTO2, TY_AUTO3, NM_LINECOLOR FROM FTA_ACTENV";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ACTGODF 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ACTGODF(string strWhere)
		{
			string strQuery = @"SELECT SQ_ACTGODF, KEY_ACCTIT, CD_ACCTIT, NM_LINECOLOR FROM FTA_ACTGODF";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ACTGODS 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ACTGODS(string strWhere)
		{
			string strQuery = @"SELECT SQ_ACTGOOD, SQ_ACTGODF, NM_GOOD, NM_LINECOLOR FROM FTA_ACTGODS";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ACTSELET 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ACTSELET(string strWhere)
		{
			string strQuery = @"SELECT TY_MTH, TY_MTH2, YN_CHOICE, NM_LINECOLOR FROM FTA_ACTSELET";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ADVSLIP 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ADVSLIP(string strWhere)
		{
			string strQuery = @"SELECT DA_DATE, NO_ACCT, TY_CALFLE, RMK_USERDEF, NM_LINECOLOR FROM FTA_ADVSLIP";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ADVSLIPD 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ADVSLIPD(string strWhere)
		{
			string strQuery = @"SELECT SQ_ACTTAX2, YN_CHOOSE, TY_CALFLE, ORD_BALANCE, NM_LINECOLOR FROM FTA_ADVSLIPD";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_AUTOJOUR 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_AUTOJOUR(string strWhere)
		{
			string strQuery = @"
SELECT 
    TY_BUSINESS, TY_SERVAT, KEY_ACCTIT1, CD_ACCTIT1, KEY_ACCTIT2, CD_ACCTIT2, KEY_ACCTIT3, CD_ACCTIT3, 
    KEY_ACCTIT4, CD_ACCTIT4, NM_REMARK, NM_GOOD, YN_SERSALE, YN_SERJOUR, YN_SERJOUR1, YN_CUSTCODE, NM_LINECOLOR 
FROM FTA_AUTOJOUR";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_AUTOMAIN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_AUTOMAIN(string strWhere)
		{
			string strQuery = @"
SELECT 
    CD_TRADE, DA_AUTOS, DA_AUTOE, DM_AUTOM, DD_AUTOD, DM_SUYEM, DD_SUYED, CD_FINANCE, NM_AUTOGD, TY_ACCT, 
    TY_ACCTDT, CD_DEPTEMP, CD_PROJECT, CD_FIELD, KEY_REG, MN_MNAM4, YN_USE, NM_LINECOLOR 
FROM FTA_AUTOMAIN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_AUTOSUB1 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_AUTOSUB1(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_AUTO, DT_AUTODATE, CD_TRADE, MN_SUPPLY, MN_VAT, NM_AUTOGD, YN_JUNSG, SQ_ACCTAX1, DT_SUYED, KEY_REG, 
    NM_LINECOLOR, TY_ACCT, TY_JOURNAL 
FROM FTA_AUTOSUB1";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_AUTOSUB2 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_AUTOSUB2(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_AUTO2, KEY_AUTO, DT_AUTODATE, CD_TRADE, TY_GUBN, KEY_ACCTIT, CD_ACCTIT, MN_BUNGAE, NM_AUTOGD, 
    CD_DEPTEMP, CD_PROJECT, CD_FIELD, SQ_ACCTAX2, NM_LINECOLOR, CD_RMK, TY_GG 
FROM FTA_AUTOSUB2";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BANKACCT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BANKACCT(string strWhere)
		{
			string strQuery = @"
SELECT 
    NO_ACNUM, CD_TRADE, CD_BANK, NM_BANK, KEY_ACCTIT, CD_ACCTIT, NM_TRADE, NM_BANKN, PW_ACCOUNT, NO_SOCIAL,
    ID_ITUSER, PW_ITUSER, NM_CERT, PW_CERT, NO_USBPIN, NM_LINECOLOR 
FROM FTA_BANKACCT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BANKAUTO 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BANKAUTO(string strWhere)
		{
			string strQuery = @"
SELECT KEY_AUTOBG, TY_BUNGAE, YN_SELECT, CD_BANK, KEY_BANKBIMOK, CD_BIMOK, CD_SEMOK, NM_BANKRMK, NM_TRADE, 
    TY_GUBUN, KEY_ACCTIT, CD_ACCTIT, CD_TRADE, NM_REMARK, CD_DEPTEMP, CD_FIELD, CD_PROJECT, NM_LINECOLOR, NO_ACNUM 
FROM FTA_BANKAUTO";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BANKBIMOK 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BANKBIMOK(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_BANKBIMOK, CD_BANK, NM_BIMOK, CD_BIMOK, NM_SEMOK, CD_SEMOK, KEY_ACCTIT, CD_ACCTIT, NM_LINECOLOR 
FROM FTA_BANKBIMOK";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BANKREG 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BANKREG(string strWhere)
		{
			string strQuery = @"
SELECT 
    CD_BANK, NM_BANK, YN_ANUM, YN_APW, YN_BIZNO, YN_IBID, YN_IBPW, NM_LINECOLOR 
FROM FTA_BANKREG";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BANKSUB 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BANKSUB(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_BANK2, KEY_BANK, DA_BANKS, CD_TRADE, NM_TRADE, TY_GUBN, KEY_ACCTIT, CD_ACCTIT, MN_BUNGAE, CD_RMK, 
    NM_REMARK, CD_DEPTEMP, CD_FIELD, CD_PROJECT, TY_USEBANK, sq_acttax2, NM_LINECOLOR, YN_BYUSER 
FROM FTA_BANKSUB";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BANKTRAN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BANKTRAN(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_BANK, CD_TRADE, CD_BANK, NO_ACNUM, SQ_NO, DA_BANKS, NM_BANKRMK, NM_PERSON, NM_GUBN, MN_BANKIN, 
    MN_BANKOUT, MN_JAN, CD_BIMOK, CD_SEMOK, TY_BUNGAE, YN_JUNSG, NM_LINECOLOR 
FROM FTA_BANKTRAN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BIZACCT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BIZACCT(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_DEAL, DA_DEAL, TY_BUYSALE, NM_TRADE, NO_BIZ, MN_DEAL, CD_DEALCLS, YN_ADDTAX, TY_INPUT, SQ_ACTTAX2,
    NM_CEO, ADD_WRKPLC, NM_FAGEN, NO_BNKACCT, NM_LINECOLOR 
FROM FTA_BIZACCT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BSCLS 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BSCLS(string strWhere)
		{
			string strQuery = @"SELECT CD_DEALCLS, NO_DISP, NM_CLS, YN_USE1, NM_LINECOLOR FROM FTA_BSCLS";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BSTOCKMN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BSTOCKMN(string strWhere)
		{
			string strQuery = @"SELECT TY_USE, KEY_ACCTIT, CD_ACCTIT, MN_BSTOCK, NM_LINECOLOR FROM FTA_BSTOCKMN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BSU 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BSU(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_BS, DM_CUM, CD_GROUP, KEY_ACCTIT, CD_ACCTIT, CD_ACCTIT2, CD_GCODE, ORD_SCATE, NM_INDEX, MN_BS, NM_LINECOLOR 
FROM FTA_BSU";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BUACCT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BUACCT(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_BUACCT, TY_BUACCT, NM_BUACCT, NM_TR2, TY_TR2, NO_ACNUM, CD_COM, NM_LINECOLOR 
FROM FTA_BUACCT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BUCOM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BUCOM(string strWhere)
		{
			string strQuery = @"
SELECT 
    CD_COM, NM_KRCOM, NM_CEO, NO_BIZ, NO_CEOSOC, ZIP_COM, ADD_COM1, ADD_COM2, TEL_COM1, TEL_COM2, TEL_COM3, 
    ZIP_CEO, ADD_CEO1, ADD_CEO2, TEL_CEO1, TEL_CEO2, TEL_CEO3, YN_JIJUM, CD_BON, DA_REPORT, NM_TAXOFF, NM_LINECOLOR 
FROM FTA_BUCOM";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BUDGETM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BUDGETM(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_BUDGETM, TY_GISU, TY_BUDGET, CD_DEPTEMP, CD_PJT, CD_GOODS, KEY_ACCTIT, CD_ACCTIT, DM_PREPLAY, MN_PREPLAY, NM_LINECOLOR 
FROM FTA_BUDGETM";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BUDGTYPE 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BUDGTYPE(string strWhere)
		{
			string strQuery = @"SELECT TY_BUDGET, NM_BUDGET, NM_LINECOLOR FROM FTA_BUDGTYPE";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BUSOCCHUL 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BUSOCCHUL(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_CHUL, TY_KO, NM_CHUL, TY_YONG, TY_WON, KEY_ACCTIT, CD_ACCTIT, TY_GYA, NM_LINECOLOR 
FROM FTA_BUSOCCHUL";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BUSOCCHULSB 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BUSOCCHULSB(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_CHUL, TY_DATA, ORD_CHUL, NM_DATA, NM_HANG, TY_JUNGH, TY_JUNGY, RT_NEY, TY_HAP, TY_COM, TY_SOSU, NM_LINECOLOR 
FROM FTA_BUSOCCHULSB";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BUSOCMAIN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BUSOCMAIN(string strWhere)
		{
			string strQuery = @"SELECT CD_MEUNG, DM_MM, SQ_LINE, KEY_CHUL, TY_DATA, STR_GAP, NM_LINECOLOR FROM FTA_BUSOCMAIN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_BUSOCMEUNG 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_BUSOCMEUNG(string strWhere)
		{
			string strQuery = @"SELECT CD_MEUNG, NM_MEUNG, KEY_ACCTIT, CD_ACCTIT, KEY_CHUL, NM_LINECOLOR FROM FTA_BUSOCMEUNG";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CASHBILL 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CASHBILL(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_CASHBILL, KEY_BUNGAE, YN_BUYSALE, TY_SALTRNS, TY_SALDATE, DD_SALDATE, DA_DEAL, TY_MENU, 
    TY_TAX, NO_ACCEPT, MN_MNAM, MN_SERVE, MN_SALEVAT, TY_TRANSMIT, NM_LINECOLOR 
FROM FTA_CASHBILL";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CASHRECPT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CASHRECPT(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_RECEPT, YN_BUYSALE, NO_ACCEPT, DA_DEAL, MN_MNAM, MN_SERVE, MN_SALEVAT, MN_SUM, KEY_JOINSTR, TY_DEDU,
    TY_USE, YN_TRANS, YN_BILL, KEY_BUNGAE, YN_END, CD_TRADE, KEY_ACCTIT, CD_ACCTIT, CD_RMK, TY_GG, NM_RMK, NM_LINECOLOR 
FROM FTA_CASHRECPT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CBSATNM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CBSATNM(string strWhere)
		{
			string strQuery = @"SELECT CD_GROUP, NM_GROUP, NM_GRPSYS, NM_LINECOLOR FROM FTA_CBSATNM";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CGCMACCT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CGCMACCT(string strWhere)
		{
			string strQuery = @"SELECT KEY_ACCTIT, KEY_ACCTIT1, CD_ACCTIT, CD_ACCTIT1, TY_CGCMGB, NM_LINECOLOR FROM FTA_CGCMACCT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CHAGI 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CHAGI(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_CHAGI, TY_BUDGET, DA_MONTH, KEY_ACCTIT, CD_ACCTIT, CD_EMP, CD_GOODS, RT_CHAGI, MN_CHAGI, NM_LINECOLOR 
FROM FTA_CHAGI";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CLCONF 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CLCONF(string strWhere)
		{
			string strQuery = @"SELECT KEY_CONFIG, KEY_ACCTIT, CD_ACCTIT FROM FTA_CLCONF";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CLOSING 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CLOSING(string strWhere)
		{
			string strQuery = @"
SELECT 
    TY_CLOSING, DA_CLOSING, YN_CLOSING, DA_CLOSING2, YN_CLOSING2, NM_LINECOLOR 
FROM FTA_CLOSING";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CNMCONF 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CNMCONF(string strWhere)
		{
			string strQuery = @"SELECT TY_MANAGE, NM_DEFAULT, NM_EDIT, YN_EDIT, NM_LINECOLOR FROM FTA_CNMCONF";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CODERGST 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CODERGST(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_JOINSTR, NM_JOINSTR, TY_STATUS, CD_TRADE, KEY_ACCTIT, CD_ACCTIT, NM_LINECOLOR 
FROM FTA_CODERGST";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_COMPOSON 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_COMPOSON(string strWhere)
		{
			string strQuery = @"
SELECT 
    SQ_DAYFUNDS, YN_CHOICE, TY_GUBN, NO_ORDER, TY_TITLE, TY_ACTTAX, TY_RULE, NM_LINECOLOR 
FROM FTA_COMPOSON";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_CONSUMSH 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_CONSUMSH(string strWhere)
		{
			string strQuery = @"
SELECT 
    CD_FIELD, DM_CONSUM, DA_BEGIN, DA_END, MN_CONS, MN_FTEST, MN_CTEST, MN_ESTSUM, MN_FTCON, MN_CTCON, 
    MN_TCONACCU, MN_MATERIAL, MN_LABOR, MN_COST, MN_FTMMAT, MN_FTSMAT, MN_FTLABOR, MN_FTLAND, MN_FTOUTORD, MN_FTTRANSP, 
    MN_FTCOST, MN_FTLOSS, MN_FTEXCH, MN_TMMAT, MN_TSMAT, MN_TLABOR, MN_TLAND, MN_TOUTORD, MN_TTRANSP, MN_TCOST, 
    MN_TLOSS, MN_TEXCH, MN_CTMMAT, MN_CTSMAT, MN_CTLABOR, MN_CTLAND, MN_CTOUTORD, MN_CTTRANSP, MN_CTCOST, MN_CTLOSS, 
    MN_CTEXCH, NM_LINECOLOR 
FROM FTA_CONSUMSH";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_COSTGAIN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_COSTGAIN(string strWhere)
		{
			string strQuery = @"SELECT TY_COSTGAIN, NM_COSTGAIN, TY_CAL, YN_CANEDIT FROM FTA_COSTGAIN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_DAYFUNDF 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_DAYFUNDF(string strWhere)
		{
			string strQuery = @"
SELECT 
    SQ_DAYFUNDS, NM_GUBN, NM_CODEQTY, YN_CODE1, YN_CODE2, YN_CODE3, YN_CODE4, YN_CODE5, YN_CODE6, YN_CODE7, TY_GJ, 
    KEY_ACCTIT, CD_ACCTIT 
FROM FTA_DAYFUNDF";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_DAYFUNDS 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_DAYFUNDS(string strWhere)
		{
			string strQuery = @"SELECT SQ_DAYGUACC, SQ_DAYFUNDS, KEY_ACCTIT, CD_ACCTIT FROM FTA_DAYFUNDS";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_DELREQ 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_DELREQ(string strWhere)
		{
			// A null or empty ID_INSERT reads as 'SYSTEM'. DA_SUBMIS and DA_SUBDT are returned as
			// stored, while the DT_ audit columns come back as formatted text.
			string strQuery = @"
SELECT 
    KEY_TAXOFFICE, CD_TAXOFFCOM, TY_REPTYPE, DA_SUBMIS, DA_SUBDT, TY_REFUND, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY 
FROM FTA_DELREQ";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_DELREQDTL 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_DELREQDTL(string strWhere)
		{
			// FROM follows the DT_MODIFY alias on the same line, with a single space as the
			// separator. The audit columns follow the shared ID_INSERT / DT_INSERT rules.
			string strQuery = @"
SELECT 
    NO_REPORT, NO_BIZ, NM_TRADE, NM_FORM, NM_LINECOLOR, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY,
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY FROM FTA_DELREQDTL";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_DEPOEXAM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_DEPOEXAM(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_DEPOSIT, TY_GUBUN, CD_TRADE1, DA_DEPOSIT, MN_DEPOSIT, MN_PAYMENT, KEY_ACCTIT, CD_RMK, TY_GG, NM_RMK,
    CD_TRADE2, CD_FINANCE, NM_LINECOLOR 
FROM FTA_DEPOEXAM";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_DFDTAT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_DFDTAT(string strWhere)
		{
			string strQuery = @"SELECT SQ_SORT, KEY_ACCTIT, CD_ACCTIT, CD_DIV FROM FTA_DFDTAT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_DFDTDIV 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_DFDTDIV(string strWhere)
		{
			string strQuery = @"SELECT CD_DIV, NM_DIV, NM_LINECOLOR FROM FTA_DFDTDIV";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_DFDTITEM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_DFDTITEM(string strWhere)
		{
			string strQuery = @"SELECT CD_ITEM, CD_DIV, NM_ITEM, YN_CANEDIT, NM_LINECOLOR FROM FTA_DFDTITEM";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_DFSTOCK 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_DFSTOCK(string strWhere)
		{
			string strQuery = @"SELECT KEY_ACCTIT, CD_ACCTIT, YN_ONOFF, NM_LINECOLOR FROM FTA_DFSTOCK";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ECSTSEED 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ECSTSEED(string strWhere)
		{
			string strQuery = @"
SELECT 
    SQ_SORT, YN_SUM, TY_SUB, NM_ITEM, YN_ITEMEDIT, NM_DEFAULT, KEY_ACCTIT, CD_ACCTIT, YN_TYPE1, YN_TYPE2,
    YN_TYPE3, YN_TYPE4, YN_TYPE5, YN_USERADD, YN_CANADD, CD_INDEX, NM_LINECOLOR 
FROM FTA_ECSTSEED";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ENPRICE 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ENPRICE(string strWhere)
		{
			// The shared audit rules apply: ID_INSERT is never null or empty in the result, and
			// DT_INSERT is never null. DT_MODIFY can be null.
			string strQuery = @"
SELECT 
    KEY_ENPRICE, DM_ENPRICE, MN_ENPRICE, NM_DEPT, NM_KRNAME, NM_SUPPLIER, NO_BIZ, NM_TRADE, NO_SOCIAL, NM_BUMEUNG, 
    NM_SANGNAME, STR_ENPRICE, KEY_ACCTIT, CD_ACCTIT, TY_GUBUN, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_ENPRICE";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ENVIRON 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ENVIRON(string strWhere)
		{
			// The shared audit rules apply: ID_INSERT defaults to 'SYSTEM', DT_INSERT defaults to
			// the current time, and DT_MODIFY has no default.
			string strQuery = @"
SELECT 
    CD_ENV, TY_GR, NM_ENV, CD_CHOICE, TY_YN, TY_GB, KEY_ACCTIT, CD_ACCTIT, RMK_CHOOSE, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY 
FROM FTA_ENVIRON";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_EXPBIL 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_EXPBIL(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_EXPBIL, CD_DEPTEMP, NM_DEPTEMP, YN_FORM, KEY_ENPRICE, NM_LINECOLOR, DM_EXPEN, NM_SITE, NM_TERM, NM_OBJECT, 
    NM_RESULT, NM_RESULT2, TY_TRANSMIT 
FROM FTA_EXPBIL";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_EXPBILSUB 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_EXPBILSUB(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_EXPBILSUB, KEY_EXPBIL, DA_ISSUE, KEY_ACCTIT, CD_ACCTIT, CD_TRADE, NM_TRADE, MN_AMOUNT, NM_ITEM, RMK_CONTS, 
    NM_LINECOLOR 
FROM FTA_EXPBILSUB";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FACCT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FACCT(string strWhere)
		{
			string strQuery = @"SELECT CD_FITEM, KEY_ACCTIT, CD_ACCTIT, YN_USERDEF, NM_LINECOLOR FROM FTA_FACCT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FACCT2 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FACCT2(string strWhere)
		{
			string strQuery = @"SELECT KEY_FSUM, KEY_ACCTIT, CD_ACCTIT FROM FTA_FACCT2";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FCITEMDT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FCITEMDT(string strWhere)
		{
			string strQuery = @"SELECT CD_FIELD, DM_CONSUM, KEY_ACCTIT, CD_ACCTIT, TY_ITEM, MN_ITEM FROM FTA_FCITEMDT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FCONRATE 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FCONRATE(string strWhere)
		{
			string strQuery = @"
SELECT 
    CD_FIELD, DM_CONSUM, NM_CONS, NM_INDCONTR, MN_CONTR, MN_TCONACCU, MN_TCONPRE, RT_PROGRESS, MN_THISINC, MN_BAPPRO, 
    MN_TAPPRO, MN_SETTLE, NM_LINECOLOR 
FROM FTA_FCONRATE";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FINDSTD 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FINDSTD(string strWhere)
		{
			string strQuery = @"SELECT TY_MENU, NM_MENU, TY_FINDSTD, DM_ADDEND, NM_LINECOLOR FROM FTA_FINDSTD";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FIOCONF 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FIOCONF(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_CONFIG, KEY_ACCTIT, CD_ACCTIT, SQ_SORT, TY_GROUP, YN_DEFACC, YN_SET, NM_LINECOLOR 
FROM FTA_FIOCONF";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FSUM2 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FSUM2(string strWhere)
		{
			string strQuery = @"SELECT KEY_FSUM, NM_FSUM, NM_LINECOLOR FROM FTA_FSUM2";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FTESTMN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FTESTMN(string strWhere)
		{
			string strQuery = @"SELECT CD_FIELD, MN_EST, NM_LINECOLOR FROM FTA_FTESTMN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FUNDACCT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FUNDACCT(string strWhere)
		{
			string strQuery = @"SELECT CD_FINANCE, KEY_ACCTIT, CD_ACCTIT, TY_COLOR FROM FTA_FUNDACCT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FUNDITEM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FUNDITEM(string strWhere)
		{
			string strQuery = @"SELECT CD_FINANCE, NM_FUNDNAME, TY_COLOR, CD_TOTEL FROM FTA_FUNDITEM";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FUNDMAIN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FUNDMAIN(string strWhere)
		{
			string strQuery = @"SELECT CD_FINANCE, TY_GB, NM_LINECOLOR FROM FTA_FUNDMAIN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_FUNDPLAN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_FUNDPLAN(string strWhere)
		{
			string strQuery = @"
SELECT 
    CD_FINANCE, SQ_NO, DD_DATE, CD_TRADE, NM_RMK, TY_COLOR, MN_AMT, NM_CHAMGO 
FROM FTA_FUNDPLAN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_GBSEND 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_GBSEND(string strWhere)
		{
			string strQuery = @"
SELECT 
    SQ_GB, DA_YMD, NM_SUPPLIER, NM_KRNAME, NO_SOCIAL, RMK_GR, MN_CST, DA_SYMD, CD_BANK, NM_BANK, NO_BNKACCT, 
    KEY_ACCTIT, CD_ACCTIT, TY_IN, KEY_BANK, NM_LINECOLOR 
FROM FTA_GBSEND";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_GGWCBOJO 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_GGWCBOJO(string strWhere)
		{
			string strQuery = @"
SELECT 
    TY_YY, SQ_WG, DA_WGCG, KEY_ACCTIT, CD_ACCTIT, MN_AMT1, MN_AMT2, MN_AMT3, MN_AMT4, MN_AMT5, 
    MN_AMT6, MN_AMT8, MN_AMT9, MN_AMT10, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_GGWCBOJO";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_GGWCBOJO2 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_GGWCBOJO2(string strWhere)
		{
			// This is the same column list as the FTA_GGWCBOJO query, differing only in the table
			// read. The audit columns follow the shared ID_INSERT / DT_INSERT rules.
			string strQuery = @"
SELECT 
    TY_YY, SQ_WG, DA_WGCG, KEY_ACCTIT, CD_ACCTIT, MN_AMT1, MN_AMT2, MN_AMT3, MN_AMT4, MN_AMT5, 
    MN_AMT6, MN_AMT8, MN_AMT9, MN_AMT10, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_GGWCBOJO2";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_GGWCMAIN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_GGWCMAIN(string strWhere)
		{
			string strQuery = @"
SELECT 
    TY_YY, SQ_WG, DA_WGCG, KEY_ACCTIT, CD_ACCTIT, MN_AMT, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_GGWCMAIN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_GGWCSUM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_GGWCSUM(string strWhere)
		{
			string strQuery = @"
SELECT 
    TY_YY, SQ_WG, DA_WGCG, MN_AMT1, MN_AMT5, MN_AMT6, MN_AMT10, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_GGWCSUM";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_GISONCM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_GISONCM(string strWhere)
		{
			string strQuery = @"
SELECT 
    TY_YY, KEY_ACCTIT, DA_WGCG, CD_ACCTIT, MN_AMT, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_GISONCM";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_GISONCS 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_GISONCS(string strWhere)
		{
			string strQuery = @"
SELECT 
    TY_YY, KEY_ACCTIT, DA_WGCG, CD_ACCTIT, MN_AMT1, MN_AMT2, MN_AMT3, MN_AMT4, MN_AMT5, MN_AMT6, 
    MN_AMT7, MN_AMT8, MN_AMT9, MN_AMT10, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_GISONCS";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_GONGSA 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_GONGSA(string strWhere)
		{
			string strQuery = @"SELECT KEY_ACCTIT, CD_ACCTIT, YN_GONGSA, NM_LINECOLOR FROM FTA_GONGSA";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_HOLIDAY 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_HOLIDAY(string strWhere)
		{
			// DT_HOLID is not run through DATEFORMAT, so it comes back as the column's own value,
			// not as formatted text.
			string strQuery = @"SELECT TY_HOLID, NM_HOLID, DT_HOLID, YN_USE, NM_LINECOLOR FROM FTA_HOLIDAY";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_ICOST 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_ICOST(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_MANAGE, DA_SLIP, KEY_ACCTIT1, CD_ACCTIT1, CD_TRADE, NM_TRADE, MN_ICOST, RT_INTEREST, NO_LOAN, 
    YN_SPECIAL, TY_INTEREST, NM_LINECOLOR 
FROM FTA_ICOST";

			return AttachWhere(strQuery, strWhere);
		}

		/// <summary>
		/// FTA_COMPAFF 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_COMPAFF(string strWhere)
		{
			string strQuery = @"SELECT CD_AFFBIZ,DM_END,NO_BIZ,NM_CEO,NM_WORKPLC,STR_LOCATE FROM FTA_COMPAFF";

			return AttachWhere(strQuery, strWhere);
		}
		/// <summary>
		/// FTA_IMRENTREP 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_IMRENTREP(string strWhere)
		{
			// The '--' line inside this literal is an SQL line comment, and it ends only at the
			// next line break. The columns DA_RENEW, RMK_RENEW and NO_FLOOR2 and the FROM clause
			// are still read only because a line break follows that comment. If this text is ever
			// joined onto one line or its newlines are stripped, everything after '--' becomes
			// comment and the query no longer names a table. A new column added on the comment
			// line itself would be silently ignored.
			string strQuery = @"
SELECT 
    KEY_FORM, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, TY_GROUND, NO_FLOOR, NO_HO, NM_TRADE, NO_BIZ, NO_SOCIAL, 
    QT_AREA, STR_USE, DA_RNTBEGIN, DA_RNTEND, MN_DEPOSIT, MN_MONTH, MN_MANAGE, MN_INTEREST, CNT_RNTDAY, MN_RNTMON, 
    MN_RNTMAN, MN_RNTSUM, KEY_REFER, TY_RPT, NM_LINECOLOR, CD_AFFBIZ, NM_DONG, 
    --2012.05.14 홍길동 추가
    DA_RENEW, RMK_RENEW, NO_FLOOR2
FROM FTA_IMRENTREP";

			// An empty filter returns every row; the line break after the '--' comment must
			// survive for this to parse.
			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_INCCARDJN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_INCCARDJN(string strWhere)
		{
			// DT_SEND is formatted as 'YYYY-MM-DD HH:NN:SS' text, and a null send time stays null
			// because there is no fallback. All other date columns in this query, such as
			// DA_APPROVE and DA_BUY, pass through unformatted.
			string strQuery = @"
SELECT 
    KEY_MANAGE, TY_RECORD, TY_CARDCOM, TY_TRADE, NO_CARD, DA_APPROVE, DA_BUY, DA_DATASTD, NO_BUYDRAW, NO_APPROVE, 
    MN_APPROVE, MN_TAX, MN_SERVICE, MN_APPSUM, MN_BUY, MN_EXCEPT, MN_ORGAPP, MN_ORGVAT, MN_ORGSUM, TY_ABROAD, 
    NO_MEMBIZ, NM_MEM, NM_MEMCEO, TEL_MEM, ADD_MEM1, ADD_MEM2, CD_BIZTYP, NM_BIZTYP, TY_MEM, DA_FIND, DA_CLOSE, 
    TY_BIZTYP, KEY_ACCTIT, CD_ACCTIT, YN_RETURN, WHY_EXCEPT, NO_UID, NO_ORGUID, SQ_ACTTAX1, SQ_ACTTAX2, DA_SLIP, 
    YN_SEND, DATEFORMAT(DT_SEND, 'YYYY-MM-DD HH:NN:SS') DT_SEND, NM_GOOD, TY_TYPE, CD_TRADE, CD_RMK, TY_GG, NM_RMK, TM_DATASTD, ZIP_ADDR, NM_LINECOLOR 
FROM FTA_INCCARDJN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_INCCARDTD 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_INCCARDTD(string strWhere)
		{
			// A null CD_TRADE comes back as an empty string, so callers test for '' and never for
			// null in this column. TY_CARDCOM and NO_CARD pass through unchanged and can still be
			// null.
			string strQuery = @"SELECT TY_CARDCOM, NO_CARD, ISNULL(CD_TRADE, '') AS CD_TRADE FROM FTA_INCCARDTD";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_INDTCDT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_INDTCDT(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_DETAIL, DM_FNDBEGIN, DM_FNDEND, TY_RPT, PRD_VAT, TY_MONTH, TY_INDT, NO_REG, NM_CLIENT, DA_DEAL, 
    MN_COST, MN_SUPPLY, MN_VAT, KEY_ACCTIT, CD_ACCTIT, NM_LINECOLOR 
FROM FTA_INDTCDT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_INDTCHD 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_INDTCHD(string strWhere)
		{
			string strQuery = @"
SELECT 
    DM_FNDBEGIN, DM_FNDEND, TY_RPT, PRD_VAT, TY_MONTH, TY_INDT, CNT_SUM, MN_SUM, CNT_TAX, MN_TAX, 
    CNT_CREDIT, MN_CREDIT, CNT_CASH, MN_CASH, CNT_ETC, MN_ETC 
FROM FTA_INDTCHD";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_INDTCUST 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_INDTCUST(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_DETAIL, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, NM_CLIENT, NO_REG, TY_EVENT, NO_EVENT, DA_RECEIVE,
    MN_ASKED, DA_DECIDE, MN_SUPPLY, TY_RPT, NM_LINECOLOR, KEY_ACCTIT, CD_ACCTIT 
FROM FTA_INDTCUST";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_INDTEST 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_INDTEST(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_DETAIL, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, NM_CLIENT, NO_REG, DA_EST, TY_OBJECT, MN_EST, 
    MN_COMMIS, MN_SUPPLY, TY_RPT, NM_LINECOLOR, KEY_ACCTIT, CD_ACCTIT 
FROM FTA_INDTEST";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_INDTFERRY 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_INDTFERRY(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_DETAIL, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, NM_CLIENT, NO_REG, DA_DETAIL, CNT_TON, CNT_HALL, 
    WM_DISTANCE, MN_FERRY, MN_SUPPLY, TY_RPT, NM_LINECOLOR, KEY_ACCTIT, CD_ACCTIT 
FROM FTA_INDTFERRY";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_INDTJUDG 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_INDTJUDG(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_DETAIL, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, NM_CLIENT, NO_REG, NO_EVENT, DA_RECEIVE, MN_EST, 
    TY_SERVICE, MN_COMMIS, MN_SUPPLY, TY_RPT, NM_LINECOLOR, KEY_ACCTIT, CD_ACCTIT 
FROM FTA_INDTJUDG";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_INDTLEAD 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_INDTLEAD(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_DETAIL, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, NM_CLIENT, NO_REG, DA_DETAIL, TY_SERVICE, 
    DA_SRVBEGIN, DA_SRVEND, MN_CONTRACT, MN_SUPPLY, TY_RPT, NM_LINECOLOR, KEY_ACCTIT, CD_ACCTIT 
FROM FTA_INDTLEAD";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_INDTLOSS 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_INDTLOSS(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_DETAIL, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, NM_CLIENT, NO_REG, DA_DETAIL, TY_ITEM, NM_ITEMTY, 
    CNT_INQDAY, CNT_SERVICE, MN_DAMAGE, MN_SUPPLY, TY_RPT, NM_LINECOLOR, KEY_ACCTIT, CD_ACCTIT 
FROM FTA_INDTLOSS";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_INDTSVY 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_INDTSVY(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_DETAIL, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, NM_CLIENT, NO_REG, DA_DETAIL, NM_BIZ, DA_SVYBEGIN, 
    DA_SVYEND, MN_COMMIS, MN_SUPPLY, TY_RPT, NM_LINECOLOR, KEY_ACCTIT, CD_ACCTIT 
FROM FTA_INDTSVY";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_INDTTECH 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_INDTTECH(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_DETAIL, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, NM_CLIENT, NO_REG, DA_DETAIL, TY_SERVICE, NM_SRVTY, 
    DA_SRVBEGIN, DA_SRVEND, MN_CONTRACT, MN_SUPPLY, TY_RPT, NM_LINECOLOR, KEY_ACCTIT, CD_ACCTIT 
FROM FTA_INDTTECH";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_JOINMONTH 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_JOINMONTH(string strWhere)
		{
			string strQuery = @"SELECT KEY_JOINMONTH, KEY_JOINSTR, DA_REGIST FROM FTA_JOINMONTH";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_JUDGSETNG 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_JUDGSETNG(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_BUNGAE, TY_BUSINESS, TY_SALTAX, TY_BUYTAX, TY_SALTRNS, TY_BUYTRNS, TY_SALDATE, DD_SALDATE, TY_BUYDATE, DD_BUYDATE, 
    YN_SALSRVC, YN_BUYSRVC, KEY_SALACC, CD_SALACC, KEY_BUYACC, CD_BUYACC, KEY_SRVACC, CD_SRVACC, NM_GOOD, NM_RMK, 
    TY_BUSINESS_DFT, TY_SALTAX_DFT, TY_BUYTAX_DFT, TY_SALTRNS_DFT, TY_BUYTRNS_DFT, TY_SALDATE_DFT, DD_SALDATE_DFT, 
    TY_BUYDATE_DFT, DD_BUYDATE_DFT, YN_SALSRVC_DFT, YN_BUYSRVC_DFT, YN_SRVACCT, KEY_SALACC_DFT, CD_SALACC_DFT, KEY_BUYACC_DFT, 
    CD_BUYACC_DFT, KEY_SRVACC_DFT, CD_SRVACC_DFT, NM_LINECOLOR 
FROM FTA_JUDGSETNG";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_JUNGSET 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_JUNGSET(string strWhere)
		{
			// A null or empty ID_INSERT reads as 'SYSTEM'. A null DT_INSERT reads as the current
			// time, so such rows sort as newest when ordered by DT_INSERT.
			string strQuery = @"
SELECT 
    KEY_JUNG, NM_JUNG, TY_JUNG, CD_EMP, CD_PROJECT, YN_JEN, YN_DANG, YN_CAN, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_JUNGSET";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_LAGEITEM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_LAGEITEM(string strWhere)
		{
			string strQuery = @"SELECT CD_TOTEL, NM_TOTELNM, TY_COLOR, TY_GB, TY_GIJUN, NM_LINECOLOR FROM FTA_LAGEITEM";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_LOANIOAT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_LOANIOAT(string strWhere)
		{
			string strQuery = @"SELECT CD_DIV, KEY_ACCTIT, CD_ACCTIT, NO_DIV, TY_ITEM FROM FTA_LOANIOAT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_LOANIODIV 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_LOANIODIV(string strWhere)
		{
			string strQuery = @"SELECT CD_DIV, NM_DIVDFT, NM_DIVEDIT FROM FTA_LOANIODIV";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_LOANTYAT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_LOANTYAT(string strWhere)
		{
			string strQuery = @"SELECT TY_LOAN, KEY_ACCTIT, CD_ACCTIT, NO_DIV, TY_ITEM FROM FTA_LOANTYAT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_LOANTYATRF 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_LOANTYATRF(string strWhere)
		{
			string strQuery = @"SELECT TY_LOAN, KEY_ACCTIT1, CD_ACCTIT1, KEY_ACCTIT2, CD_ACCTIT2 FROM FTA_LOANTYATRF";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_NEXTBUDG 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_NEXTBUDG(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_BUDGET, TY_BUDGET, DM_BUDGET, CD_DEPTEMP, CD_PJT, CD_GOODS, KEY_ACCTIT, CD_ACCTIT, RT_CHAGI, MN_CHAGI, NM_LINECOLOR 
FROM FTA_NEXTBUDG";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_OLCONF 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_OLCONF(string strWhere)
		{
			string strQuery = @"SELECT KEY_CONFIG, KEY_ACCTIT, CD_ACCTIT, TY_CONF, NM_LINECOLOR FROM FTA_OLCONF";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PJTSONM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PJTSONM(string strWhere)
		{
			string strQuery = @"
SELECT 
    TY_YY, CD_PROJECT, KEY_ACCTIT, CD_ACCTIT, MN_AMT, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_PJTSONM";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PJTSONS 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PJTSONS(string strWhere)
		{
			string strQuery = @"
SELECT 
    TY_YY, KEY_ACCTIT, CD_PROJECT, CD_ACCTIT, MN_AMT1, MN_AMT2, MN_AMT3, MN_AMT4, MN_AMT5, MN_AMT6, MN_AMT7, 
    MN_AMT8, MN_AMT9, MN_AMT10, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_PJTSONS";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PJTWGBJ 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PJTWGBJ(string strWhere)
		{
			string strQuery = @"
SELECT 
    TY_YY, SQ_WG, KEY_ACCTIT, CD_PROJECT, CD_ACCTIT, MN_AMT1, MN_AMT2, MN_AMT3, MN_AMT4, MN_AMT5, MN_AMT6, 
    MN_AMT8, MN_AMT9, MN_AMT10, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_PJTWGBJ";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PJTWGMI 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PJTWGMI(string strWhere)
		{
			string strQuery = @"
SELECT 
    TY_YY, SQ_WG, CD_PROJECT, KEY_ACCTIT, CD_ACCTIT, MN_AMT, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_PJTWGMI";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PJTWGSUM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PJTWGSUM(string strWhere)
		{
			string strQuery = @"
SELECT 
    TY_YY, SQ_WG, CD_PROJECT, MN_AMT1, MN_AMT5, MN_AMT6, MN_AMT10, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_PJTWGSUM";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PLCIMAIN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PLCIMAIN(string strWhere)
		{
			string strQuery = @"
SELECT 
    TY_YY, KEY_ACCTIT, CD_ACCTIT, DT_SPJC, DT_EPJC, MN_AMT, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_PLCIMAIN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_PLCSUB 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_PLCSUB(string strWhere)
		{
			string strQuery = @"
SELECT 
    TY_YY, KEY_ACCTIT, CD_ACCTIT, MN_AMT1, MN_AMT2, MN_AMT3, MN_AMT4, MN_AMT5, MN_AMT6, MN_AMT7, MN_AMT8, MN_AMT9, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_PLCSUB";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_RECEIPT1 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_RECEIPT1(string strWhere)
		{
			string strQuery = @"SELECT KEY_RECEIPT, CNT_RC, MN_CST, CD_GUBUN, NM_LINECOLOR FROM FTA_RECEIPT1";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_RECEIPT2 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_RECEIPT2(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_RC2, DA_YMD, NM_SUPPLIER, NM_KRNAME, NM_ADDR1, NO_BIZ, MN_CST, KEY_ACCTIT, CD_ACCTIT, KEY_RECEIPT, 
    TY_IN, CD_GUBUN, NM_REMARK, NM_LINECOLOR, DA_DATE, NO_ACCT, TY_EDT 
FROM FTA_RECEIPT2";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_RECEIPTH 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_RECEIPTH(string strWhere)
		{
			string strQuery = @"SELECT KEY_RECEIPT, DA_YMD, NM_LINECOLOR FROM FTA_RECEIPTH";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_REDUCTAX 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_REDUCTAX(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_REDUCTAX, PRD_VAT, DM_FNDBEGIN, DM_FNDEND, CD_INTAXTERM1, CD_GRLBIZTYP, CD_INTAXTERM2, TY_USE, NM_GRLBIZTYP, 
    MN_CURTAX, MN_PRETAX, RT_COEXPAN, MN_TAXSTAND, RT_ADDTAX, RT_SUBTAX, MN_COMTAX, NM_LINECOLOR 
FROM FTA_REDUCTAX";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_REUSBSUM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_REUSBSUM(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_SUM, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, DA_REPORT, CNT_RECECRED, CNT_RECE, MN_RECEACQ, MN_RECEDEDU, 
    CNT_BILLCRED, CNT_BILL, MN_BILLACQ, MN_BILLDEDU, MN_DEDU, YN_EDIT, TY_RPT, NM_LINECOLOR 
FROM FTA_REUSBSUM";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_RMKLEDCF 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_RMKLEDCF(string strWhere)
		{
			string strQuery = @"SELECT KEY_ACCTIT, CD_ACCTIT, SQ_SORT, NM_RMK, YN_SUMRMK, NM_LINECOLOR FROM FTA_RMKLEDCF";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_RPAT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_RPAT(string strWhere)
		{
			string strQuery = @"SELECT CD_DIV, KEY_ACCTIT, CD_ACCTIT FROM FTA_RPAT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_SA 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_SA(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_DATA, DM_SABEGIN, DM_SAEND, CD_INDEX, TY_SUB, TY_INPUT, KEY_ACCTIT, CD_ACCTIT, NM_ITEM, MN_JOURNAL, 
    MN_EDIT, MN_SUM, TY_TC, TY_COST, YN_CANEDIT, TY_MENU, TY_DRCR 
FROM FTA_SA";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_SACONF 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_SACONF(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_CONF, TY_USE, KEY_ACCTIT, CD_ACCTIT, YN_COST1, YN_COST2, YN_COST3, YN_COST4, YN_COST5 
FROM FTA_SACONF";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_SADEP 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_SADEP(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_MANAGE, TY_VISIBLE, KEY_ACCTIT, CD_ACCTIT, DM_SABEGIN, DM_SAEND, TY_TC, MN_DEP, MN_APPLY, YN_ONOFF 
FROM FTA_SADEP";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_SARET 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_SARET(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_CONFIG, DM_SABEGIN, DM_SAEND, MN_INPUT1, MN_INPUT2, MN_INPUT3, RT_INPUT1, RT_INPUT2, TY_SET, YN_ONOFF 
FROM FTA_SARET";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_SARETJL 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_SARETJL(string strWhere)
		{
			string strQuery = @"SELECT KEY_CONFIG, KEY_ACCTIT, CD_ACCTIT, MN_DR, MN_CR FROM FTA_SARETJL";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_SASET 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_SASET(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_MANAGE, TY_USE, KEY_DATA, KEY_ACCTIT, CD_ACCTIT, KEY_ACCTIT2, CD_ACCTIT2, MN_INPUT1, RT_INPUT1, TY_INPUT1, 
    DA_INPUT1, DA_INPUT2, TY_SET, CD_REFER, TY_REFERCD, YN_ONOFF 
FROM FTA_SASET";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_SASETJL 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_SASETJL(string strWhere)
		{
			// This is the same column list as the FTA_SARETJL query, keyed by KEY_MANAGE instead
			// of KEY_CONFIG.
			string strQuery = @"SELECT KEY_MANAGE, KEY_ACCTIT, CD_ACCTIT, MN_DR, MN_CR FROM FTA_SASETJL";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_SASETPAY 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_SASETPAY(string strWhere)
		{
			string strQuery = @"SELECT KEY_MANAGE, KEY_ACCTIT, CD_ACCTIT FROM FTA_SASETPAY";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_SASETREF 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_SASETREF(string strWhere)
		{
			string strQuery = @"SELECT KEY_DATA, KEY_CONFIG FROM FTA_SASETREF";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_STDACT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_STDACT(string strWhere)
		{
			string strQuery = @"SELECT TY_SHEET, TY_ITEM, CD_ACCTIT, KEY_STDIDX, TY_DEFAULT FROM FTA_STDACT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_STDBS 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_STDBS(string strWhere)
		{
			string strQuery = @"SELECT KEY_STDBS, DM_SAVE, KEY_STDBSIDX, MN_TOTDR, MN_TOTCR, MN_BALDR, MN_BALCR FROM FTA_STDBS";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_STDCS 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_STDCS(string strWhere)
		{
			string strQuery = @"SELECT KEY_STDCS, DM_SAVE, KEY_STDCSIDX, MN_TOTDR, MN_TOTCR, MN_BALDR, MN_BALCR, NM_LINECOLOR FROM FTA_STDCS";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_STDIS 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_STDIS(string strWhere)
		{
			// This has the same column layout as the FTA_STDCS query, with the KEY_STDIS /
			// KEY_STDISIDX keys in place of the CS keys.
			string strQuery = @"SELECT KEY_STDIS, DM_SAVE, KEY_STDISIDX, MN_TOTDR, MN_TOTCR, MN_BALDR, MN_BALCR, NM_LINECOLOR FROM FTA_STDIS";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_STOPMAIN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_STOPMAIN(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_JUNG, TY_YY, SQ_WG, KEY_ACCTIT, CD_ACCTIT, MN_AMT, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_STOPMAIN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_STOPSUB 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_STOPSUB(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_JUNG, TY_YY, SQ_WG, KEY_ACCTIT, CD_ACCTIT, MN_AMT1, MN_AMT2, MN_AMT3, MN_AMT4, MN_AMT5, MN_AMT6, MN_AMT8, MN_AMT9, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY, 
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_STOPSUB";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_STOPSUM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_STOPSUM(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_JUNG, TY_YY, SQ_WG, MN_AMT1, MN_AMT5, MN_AMT6, 
    CASE ID_INSERT WHEN '' THEN 'SYSTEM' ELSE ISNULL(ID_INSERT, 'SYSTEM') END ID_INSERT, IP_INSERT, 
    DATEFORMAT(ISNULL(DT_INSERT, NOW()), 'YYYY-MM-DD HH:NN:SS') DT_INSERT, ID_MODIFY, IP_MODIFY,
    DATEFORMAT(DT_MODIFY, 'YYYY-MM-DD HH:NN:SS') DT_MODIFY, NM_LINECOLOR 
FROM FTA_STOPSUM";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_TAXBUSPLS 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_TAXBUSPLS(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_BREG, PRD_VAT, TY_MONTH, DM_FNDBEGIN, DM_FNDEND, NO_SUMPAY, CD_DEPT, NM_WORKPLC, ADD_COM1, NO_BIZ, 
    MN_SAADDSTD, RT_SAADDRTE, MN_SAADDAMT, MN_SANTASTD, MN_BYADDSTD, RT_BYADDRTE, MN_BYADDAMT, MN_BYFICSTD, RT_BYFICRTE, 
    MN_BYFICAMT, MN_ADDTAX, MN_CRETAX, MN_OUTAMT, MN_INAMT, RMK_ETC, TY_RPT, NM_LINECOLOR 
FROM FTA_TAXBUSPLS";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_TCOST 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_TCOST(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_MANAGE, TY_ITEM, DA_SLIP, KEY_ACCTIT1, CD_ACCTIT1, CD_TRADE, NM_TRADE, MN_TRADE, TY_COSTGAIN, DA_START, 
    DA_END, TY_CAL, KEY_ACCTIT2, CD_ACCTIT2, CD_DEPTEMP, CD_PROJECT, CD_FIELD, MN_PREPAY, CNT_PREPAYDAY, DM_PREPAYDAY, 
    NM_LINECOLOR, YN_EDIT 
FROM FTA_TCOST";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_TCOSTSTD 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_TCOSTSTD(string strWhere)
		{
			string strQuery = @"SELECT TY_MENU, SQ_TAB, TY_STD, TY_AT FROM FTA_TCOSTSTD";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_TCOSTSTDAT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_TCOSTSTDAT(string strWhere)
		{
			string strQuery = @"SELECT TY_MENU, SQ_TAB, KEY_ACCTIT, CD_ACCTIT FROM FTA_TCOSTSTDAT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_TRDDMPRT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_TRDDMPRT(string strWhere)
		{
			string strQuery = @"
SELECT 
    CD_TRADE, NM_TRADE, NO_BIZ, NO_SOCIAL, TY_BIZ, ID_SA, TY_BUYSALE, YN_ADDR, ZIP_DM, ADD_DM1, ADD_DM2, 
    ZIP_BIZ, ADD_BIZ1, ADD_BIZ2, YN_DEPT, YN_CHARGE, YN_CEO, YN_RECEIVER, YN_CHARGETEL, YN_CHARGEHP, YN_TEL, NM_DEPT, 
    TEL_DEPT1, TEL_DEPT2, TEL_DEPT3, TEL_DEPT4, NM_CHARGE, TEL_CHARGE1, TEL_CHARGE2, TEL_CHARGE3, TEL_CHARGE4, 
    TEL_CHARGEHP_1, TEL_CHARGEHP_2, TEL_CHARGEHP_3, NM_CEO, TEL_CEO1, TEL_CEO2, TEL_CEO3, TEL_CEO4, NM_RECEIVER, 
    TEL_RECEIVER1, TEL_RECEIVER2, TEL_RECEIVER3, TEL_RECEIVER4, TY_MODIFIER, NM_MODIFIER, CD_TRDTYP, NM_TRDTYP, YN_USE, 
    CD_DEPTEMP, NM_DEPTEMP, YN_USERIN, NM_LINECOLOR 
FROM FTA_TRDDMPRT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_TYRECE 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_TYRECE(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_GUBUN, CD_GUBUN, NM_GUBUN, YN_GUBUN, DA_SDATE, DA_EDATE, NM_LINECOLOR 
FROM FTA_TYRECE";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_UFPLAN 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_UFPLAN(string strWhere)
		{
			string strQuery = @"
SELECT 
    KEY_FPLAN, CD_FITEM, DA_FPLAN, CD_TRADE, RMK_FPLAN, MN_FPLAN, STR_REFER, NM_LINECOLOR 
FROM FTA_UFPLAN";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_UITEM 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_UITEM(string strWhere)
		{
			string strQuery = @"SELECT CD_UITEM, NM_UITEM, TY_UITEM, YN_USE, NM_LINECOLOR FROM FTA_UITEM";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_UITEMAT 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_UITEMAT(string strWhere)
		{
			string strQuery = @"SELECT KEY_MANAGE, CD_UITEM, KEY_ACCTIT, CD_ACCTIT FROM FTA_UITEMAT";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTA_UITEMTY 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTA_UITEMTY(string strWhere)
		{
			string strQuery = @"SELECT TY_UITEM, NM_UITEM, NM_LINECOLOR FROM FTA_UITEMTY";

			return AttachWhere(strQuery, strWhere);
		}


		/// <summary>
		/// FTB_DATECONF 의 기본 조회 쿼리를 구합니다.
		/// </summary>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		public static string Get_FTB_DATECONF(string strWhere)
		{
			// This query ends on the table name, so a filter such as 'WHERE TY_USE = 1' depends on
			// the space AttachWhere inserts.
			string strQuery = @"SELECT KEY_CONF, TY_YEAR, DA_BEGIN, DA_END, TY_USE FROM FTB_DATECONF";

			return AttachWhere(strQuery, strWhere);
		}



		/// <summary>
		/// 필터 문자열을 첨부한 전체 쿼리 문자열을 구합니다.
		/// </summary>
		/// <param name="strQuery">쿼리 문자열</param>
		/// <param name="strWhere">필터 문자열</param>
		/// <returns>쿼리 문자열</returns>
		private static string AttachWhere(string strQuery, string strWhere)
		{
			// A null or empty filter returns the base query unchanged, so the caller gets every
			// row of the table. Any other string is appended after exactly one space, and that
			// includes a string of only spaces, which simply leaves trailing blanks. Because the
			// filter is joined on as written, it has to carry its own leading keyword. Use WHERE
			// for the base queries that have no WHERE, AND for the two that already end in a WHERE
			// clause, or ORDER BY / GROUP BY. Nothing here trims, checks or escapes the text, so
			// quoting any values inside it is the caller's job. The single space matters for the
			// many base queries that end right on the table name. 'FROM FTB_DATECONF' plus 'WHERE
			// TY_USE = 1' becomes 'FROM FTB_DATECONF WHERE TY_USE = 1' rather than 'FROM
			// FTB_DATECONFWHERE TY_USE = 1'. Queries that already end in spaces just get one more,
			// which the server ignores.
			if (string.IsNullOrEmpty(strWhere)) return strQuery;
			else return strQuery + " " + strWhere;
		}
	}
}
