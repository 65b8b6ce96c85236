/*
 * Reads the head-office tables one at a time into m_dsParent, with one DataTable for each table.
 * LoadDataSet drives the whole run: it shows progress text, calls each LoadDataTable_Bon_ loader
 * in a fixed order, and adds the returned table to m_dsParent. Option values from GetOptionValue
 * decide whether three groups of extra tables are read. Each loader takes its SQL text from
 * QueryStringHelper_SDB when the global DatabaseType is 3, and from QueryStringHelper otherwise,
 * then runs it through LoadDataTable against the parent server, port, corporation and gisu fields,
 * or, for three tables, optionally against the current ones. The FTB_TRADE loader also fills
 * m_mapTradeList, and any failure is logged once in LoadDataSet and rethrown to its caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1FlexGrid;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Windows.Interface;
using FORM.SADM0109.Logics;

namespace FORM.SADM0109
{
    public partial class DzMergeAllDlg_NEW : SmartADialog
    {
        /// <summary>
        /// 데이터셋에 로드를 한다.
        /// </summary>
        private void LoadDataSet()
        {
            // Both containers are created only when null, so an existing m_dsParent is reused and
            // the loads below are added into it rather than into a fresh one.
            if (m_dsParent == null)
                m_dsParent = new DataTableDictionary2();

			if (m_dsOutput == null)
				m_dsOutput = new DataTableDictionary();

			// Every load runs inside this try, including the DatabaseType parsing and option reads
			// inside the loaders, so an exception from any step reaches the single catch at the
			// end of the method.
			try
			{
				#region Bon
				// Progress is shown at three levels: the unit heading, the parent corporation as
				// code and name, and a per-table message set just before each call, so the text on
				// screen names the table being read if a load stalls or fails.
				DisplayUnit("본점 데이터 읽기");
				DisplayCorp(ParentCorpCode + " - " + ParentCorpName);
				DisplayDesc("FTB_ACCTCD 를 읽는 중입니다.");
				// Each loader's table is added as soon as it returns, and tables are read strictly
				// in this order; if one loader throws, the tables already added stay in m_dsParent
				// and none after it are read.
				m_dsParent.Add(LoadDataTable_Bon_FTB_ACCTCD());
				DisplayDesc("FTB_ACCTRMK 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTB_ACCTRMK());
				DisplayDesc("FTB_ATCONF 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTB_ATCONF());
				DisplayDesc("FTB_BJ 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTB_BJ());
				DisplayDesc("FTB_TRADE 를 읽는 중입니다.");
				// FTB_TRADE is the one load here with a side effect: besides returning its table,
				// it fills m_mapTradeList with code-to-name pairs.
				m_dsParent.Add(LoadDataTable_Bon_FTB_TRADE());
				DisplayDesc("FTA_SAAA0001 [SABC0104] 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_SAAA0001_SABC0104());
				DisplayDesc("FTB_TRADECD 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTB_TRADECD());
				DisplayDesc("FTB_TRADEBK 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTB_TRADEBK());
				DisplayDesc("FTB_TRADEA 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTB_TRADEA());
				DisplayDesc("FTA_TRADEMAIL 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_TRADEMAIL());
				DisplayDesc("FTA_FITEM 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_FITEM());
				DisplayDesc("FTA_FSUM 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_FSUM());
				DisplayDesc("FTB_FIELD 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTB_FIELD());
				DisplayDesc("FTB_FLDMONEY 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTB_FLDMONEY());
				DisplayDesc("FTB_PJT 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTB_PJT());
				DisplayDesc("FTB_GTRADE 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTB_GTRADE());
				DisplayDesc("FTB_RTRADE 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTB_RTRADE());
				DisplayDesc("FTA_DEPTEMP 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_DEPTEMP());
				DisplayDesc("FTA_EMP 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_EMP());
				DisplayDesc("FTA_SAAA0003 [SABC0103] 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_SAAA0003_SABC0103());
				DisplayDesc("FTB_OUTREM 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTB_OUTREM());
				DisplayDesc("FTB_OUTRMA 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTB_OUTRMA());
				DisplayDesc("FTB_OUTRSU 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTB_OUTRSU());

				DisplayDesc("FTA_BZTYFIXA 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_BZTYFIXA());
				DisplayDesc("FTA_FIXAST 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_FIXAST());
				DisplayDesc("FTA_FIXASTADD 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_FIXASTADD());
				DisplayDesc("FTA_FIXASTADJN 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_FIXASTADJN());
				DisplayDesc("FTA_FIXASTLOG 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_FIXASTLOG());
				DisplayDesc("FTA_BUDGET 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_BUDGET());
				DisplayDesc("FTA_ECST 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_ECST());
				DisplayDesc("FTA_SBMCS 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_SBMCS());
				DisplayDesc("FTA_SBPNL 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_SBPNL());
				// 원천사업자금 관련 - 세액공제
				DisplayDesc("FTA_SAAA0002 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_SAAA0002());

                // 세전이익감소세액 연동
                int alv_ChkBonsaB = GetOptionValue("111", m_nAllMonth, 0);
                // Any nonzero value of option "111" reads the three tables in this block, and 0
                // skips all three.
                if (alv_ChkBonsaB != 0)
                {
                    DisplayDesc("FTA_TAXACT [SABC0109] 를 읽는 중입니다.");
                    m_dsParent.Add(LoadDataTable_Bon_FTA_TAXACT_SABC0109());

                    DisplayDesc("FTA_SAAA0002 [SAAM0117] 를 읽는 중입니다.");
                    m_dsParent.Add(LoadDataTable_Bon_FTA_SAAA0002_SAAM0117());

                    DisplayDesc("FTA_SAAA0001 [SAAM0119] 를 읽는 중입니다.");
                    m_dsParent.Add(LoadDataTable_Bon_FTA_SAAA0001_SAAM0119());
                } // end of if

				// Option "101" gates the thirty tables in this block: every value except 2 reads
				// them, so 1 or 3 loads the whole group and 2 skips it entirely.
				int alv_ChkTerm = GetOptionValue("101", m_nAllMonth, 1);
				if (alv_ChkTerm != 2)
				{
					// 이월마감 처리
					DisplayDesc("FTA_BSFORW 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_BSFORW());
					DisplayDesc("FTA_BSUSPEN 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_BSUSPEN());
					DisplayDesc("FTA_BSFTYPE 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_BSFTYPE());
					DisplayDesc("FTA_BUSEOT 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_BUSEOT());
					DisplayDesc("FTA_BUSEOB 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_BUSEOB());
					DisplayDesc("FTA_PFDEMP 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_PFDEMP());
					DisplayDesc("FTA_FFTRADE 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_FFTRADE());
					DisplayDesc("FTA_DEPTRADE 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_DEPTRADE());
					DisplayDesc("FTA_FTBILLP 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_FTBILLP());
					DisplayDesc("FTA_FTBILLR 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_FTBILLR());
					DisplayDesc("FTA_FTLOAN 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_FTLOAN());
					DisplayDesc("FTA_HJCHOGIA 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_HJCHOGIA());
					DisplayDesc("FTA_HJCHOGIB 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_HJCHOGIB());
					DisplayDesc("FTA_PJTCGBUS 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_PJTCGBUS());
					DisplayDesc("FTA_PJTCGPJT 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_PJTCGPJT());
					DisplayDesc("FTA_PJTCGTRD 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_PJTCGTRD());
					DisplayDesc("FTA_PLJDCGM 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_PLJDCGM());
					DisplayDesc("FTA_PLJDCGW 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_PLJDCGW());
					DisplayDesc("FTA_PNLFORW 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_PNLFORW());
					DisplayDesc("FTA_SBIZCONF 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_SBIZCONF());
					DisplayDesc("FTA_TCSCONF 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_TCSCONF());
					DisplayDesc("FTA_TCSFORW 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_TCSFORW());
					DisplayDesc("FTA_PLUSFORW 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_PLUSFORW());
					DisplayDesc("FTA_CFITEM 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_CFITEM());
					DisplayDesc("FTA_CFFORW 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_CFFORW());
					DisplayDesc("FTA_OTFORW 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_OTFORW());
					DisplayDesc("FTA_ICFORW 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_ICFORW());
					DisplayDesc("FTA_ICFINDEX 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_ICFINDEX());
					DisplayDesc("FTA_ICFIDXMN 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_ICFIDXMN());
					DisplayDesc("FTA_ICFACCMN 를 읽는 중입니다.");
					m_dsParent.Add(LoadDataTable_Bon_FTA_ICFACCMN());
				} // end of if

                // (중소기업취업자감면세액) - 세액공제합계/이월테이블에 배부증감데이터 필요함(본점-지점간 연동 테이블)
                alv_ChkTerm = GetOptionValue("110", m_nAllMonth, 1);
                // alv_ChkTerm is reused here for option "110"; only the values 1 and 3 read
                // FTA_IMRENTREP and FTA_COMPAFF, so 0, 2 or any other value skips both.
                if (alv_ChkTerm == 1 || alv_ChkTerm == 3)
                {
                    DisplayDesc("FTA_IMRENTREP 를 읽는 중입니다.");
                    m_dsParent.Add(LoadDataTable_Bon_FTA_IMRENTREP());

                    DisplayDesc("FTA_COMPAFF 를 읽는 중입니다.");
                    m_dsParent.Add(LoadDataTable_Bon_FTA_COMPAFF());
                }

                // From here to the end of the region every table is read unconditionally, after
                // all the option-gated groups have been handled.
                DisplayDesc("FTA_ACTEXP 를 읽는 중입니다.");
                m_dsParent.Add(LoadDataTable_Bon_FTA_ACTEXP());

				DisplayDesc("FTA_ACTEXPSUM 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_ACTEXPSUM());

				DisplayDesc("FTA_ANEXZERO 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_ANEXZERO());

				DisplayDesc("FTA_ANEXZWHY 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_ANEXZWHY());

				DisplayDesc("FTA_ATDVAT 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_ATDVAT());

				DisplayDesc("FTA_ATDVCF 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_ATDVCF());

				DisplayDesc("FTA_ATDVDT 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_ATDVDT());

				DisplayDesc("FTA_ATDVRT 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_ATDVRT());

				DisplayDesc("FTA_ATDVSTD 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_ATDVSTD());

				DisplayDesc("FTA_ATDVYN 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_ATDVYN());

				DisplayDesc("FTA_CFACCT 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_CFACCT());

				DisplayDesc("FTA_CFDATA 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_CFDATA());

				DisplayDesc("FTA_CFS 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_CFS());

				DisplayDesc("FTA_CFSACT 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_CFSACT());

				DisplayDesc("FTA_CFSADDAT 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_CFSADDAT());

				DisplayDesc("FTA_CFSATCAL 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_CFSATCAL());

				DisplayDesc("FTA_CREDISALE 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_CREDISALE());

				DisplayDesc("FTA_CREDITCUST 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_CREDITCUST());

				DisplayDesc("FTA_FIXFPLAN 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_FIXFPLAN());

				DisplayDesc("FTA_MCSATNM 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_MCSATNM());

				DisplayDesc("FTA_MIDCALSH 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_MIDCALSH());

				DisplayDesc("FTA_PNLATNM 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_PNLATNM());

				DisplayDesc("FTA_PNLCOTAX 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_PNLCOTAX());

				DisplayDesc("FTA_PNLGAT 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_PNLGAT());

				DisplayDesc("FTA_PNLSTOCK 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_PNLSTOCK());

				DisplayDesc("FTA_PNLU 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_PNLU());

				DisplayDesc("FTA_SBIZTAX 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_SBIZTAX());

				DisplayDesc("FTA_TCSINDEX 를 읽는 중입니다.");
				m_dsParent.Add(LoadDataTable_Bon_FTA_TCSINDEX());

				#endregion
			}
			catch (Exception ex)
			{
				// Only the exception message is logged; the bare throw then rethrows the same
				// exception with its stack intact, so the caller still sees the failure and
				// m_dsParent keeps whatever was added before it.
				LogHelper.WriteLog("본점 데이터 로드 오류 : " + ex.Message);
				throw;
			}
        }

        #region ▩ 로드할 DataSet

		/// <summary>
		/// Loads FTB_ACCTCD. Option "108" picks the source: a value of 3 reads from the current
		/// server, port, corporation and gisu (m_strServerIP and the related fields), and any other
		/// value reads from the parent ones, so a value of 1 uses the parent's table.
		/// </summary>
		private DataTable LoadDataTable_Bon_FTB_ACCTCD()
		{
			int alv_ChkTerm = GetOptionValue("108", m_nAllMonth, 1);
			string sqlquery = string.Empty;
            // DatabaseType is fetched from the framework's global objects and parsed on every
            // call; a non-numeric value makes Int32.Parse throw FormatException, which ends the
            // whole LoadDataSet run through its catch.
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
			// Type 3 selects the SDB query builder and any other type the default one; both
			// receive null here, while loaders that need a sort order pass an ORDER BY clause
			// instead.
			if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTB_ACCTCD(null);
			else
				sqlquery = QueryStringHelper.Get_FTB_ACCTCD(null);
				
			try
			{
				// Only the value 3 switches to the current corporation's connection; 1, 2 or any
				// other value keeps the parent connection.
				if (alv_ChkTerm != 3)
					return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTB_ACCTCD", sqlquery);
				else
					return LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTB_ACCTCD", sqlquery);
			}
			catch
			{
				// The catch rethrows unchanged, so the exception is handled and logged in
				// LoadDataSet.
				throw;
			}
		}

		/// <summary>
		/// Same source rule as FTB_ACCTCD: when option "108" equals 3, FTB_ACCTRMK is read from the
		/// current corporation, and otherwise from the parent.
		/// </summary>
		private DataTable LoadDataTable_Bon_FTB_ACCTRMK()
		{
			int alv_ChkTerm = GetOptionValue("108", m_nAllMonth, 1);
			string sqlquery = string.Empty;
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
			if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTB_ACCTRMK(null);
			else
				sqlquery = QueryStringHelper.Get_FTB_ACCTRMK(null);
				
			try
			{
				if (alv_ChkTerm != 3)
					return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTB_ACCTRMK", sqlquery);
				else
					return LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTB_ACCTRMK", sqlquery);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Unlike FTB_ACCTCD, FTB_ACCTRMK and FTB_BJ, FTB_ATCONF is always read from the parent
		/// server, port, corporation and gisu.
		/// </summary>
		private DataTable LoadDataTable_Bon_FTB_ATCONF()
		{
			int alv_ChkTerm = GetOptionValue("108", m_nAllMonth, 1);
			string sqlquery = string.Empty;
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
			if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTB_ATCONF(null);
			else
				sqlquery = QueryStringHelper.Get_FTB_ATCONF(null);
				
			try
			{
				return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTB_ATCONF", sqlquery);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// FTB_BJ follows the option "108" rule: a value of 3 reads the current corporation's
		/// table, and any other value reads the parent's.
		/// </summary>
		private DataTable LoadDataTable_Bon_FTB_BJ()
		{
			int alv_ChkTerm = GetOptionValue("108", m_nAllMonth, 1);
			string sqlquery = string.Empty;
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
			if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTB_BJ(null);
			else
				sqlquery = QueryStringHelper.Get_FTB_BJ(null);
				
			try
			{
				if (alv_ChkTerm != 3)
					return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTB_BJ", sqlquery);
				else
					return LoadDataTable(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, "FTB_BJ", sqlquery);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Loads the parent's FTB_TRADE sorted by CD_TRADE ascending and records each row's code
		/// and name in m_mapTradeList before returning the table.
		/// </summary>
		private DataTable LoadDataTable_Bon_FTB_TRADE()
		{
			string sqlquery = string.Empty;
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
			// The ORDER BY clause is handed to the helper as a text suffix, so both query builders
			// apply the same ascending sort.
			if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTB_TRADE(" ORDER BY CD_TRADE ASC");
			else
				sqlquery = QueryStringHelper.Get_FTB_TRADE(" ORDER BY CD_TRADE ASC");
				
			try
			{
				DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTB_TRADE", sqlquery);

				// The map is created only when null and is never cleared here, so entries from an
				// earlier call remain in it.
				if (m_mapTradeList == null)
					m_mapTradeList = new Dictionary<string, string>();

				// Dictionary.Add throws ArgumentException when a key is already present, so a
				// repeated CD_TRADE value, or a code kept from an earlier call, stops the load and
				// sends the exception to LoadDataSet.
				foreach (DataRow dr in dtTemp.Rows)
					m_mapTradeList.Add(dr["CD_TRADE"].ToString(), dr["NM_TRADE"].ToString());

				// The table is returned only after the map is filled, so if Add throws,
				// LoadDataSet never adds FTB_TRADE to m_dsParent.
				return dtTemp;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Loads FTB_TRADECD from the parent with no extra clause; this loader and every loader
		/// after it always use the parent server, port, corporation and gisu.
		/// </summary>
		private DataTable LoadDataTable_Bon_FTB_TRADECD()
		{
			string sqlquery = string.Empty;
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
			if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTB_TRADECD(null);
			else
				sqlquery = QueryStringHelper.Get_FTB_TRADECD(null);
				
			try
			{
				return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTB_TRADECD", sqlquery);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Loads FTB_TRADEBK from the parent with no ordering clause.
		/// </summary>
		private DataTable LoadDataTable_Bon_FTB_TRADEBK()
		{
			string sqlquery = string.Empty;
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
			if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTB_TRADEBK(null);
			else
				sqlquery = QueryStringHelper.Get_FTB_TRADEBK(null);
				
			try
			{
				return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTB_TRADEBK", sqlquery);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Loads FTB_TRADEA from the parent with no ordering clause; LoadDataSet reads it just
		/// before FTA_TRADEMAIL.
		/// </summary>
		private DataTable LoadDataTable_Bon_FTB_TRADEA()
		{
			string sqlquery = string.Empty;
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
			if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTB_TRADEA(null);
			else
				sqlquery = QueryStringHelper.Get_FTB_TRADEA(null);
				
			try
			{
				return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTB_TRADEA", sqlquery);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Loads FTA_FITEM from the parent; the name passed to LoadDataTable is the same table name
		/// shown in LoadDataSet's progress text.
		/// </summary>
		private DataTable LoadDataTable_Bon_FTA_FITEM()
		{
			string sqlquery = string.Empty;
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
			if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTA_FITEM(null);
			else
				sqlquery = QueryStringHelper.Get_FTA_FITEM(null);
				
			try
			{
				return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FITEM", sqlquery);
			}
			catch
			{
				throw;
			}
		}

		private DataTable LoadDataTable_Bon_FTA_FSUM()
		{
			string sqlquery = string.Empty;
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
			if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTA_FSUM(null);
			else
				sqlquery = QueryStringHelper.Get_FTA_FSUM(null);
				
			try
			{
				return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FSUM", sqlquery);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Loads FTB_FIELD from the parent; LoadDataSet reads FTB_FLDMONEY right after it.
		/// </summary>
		private DataTable LoadDataTable_Bon_FTB_FIELD()
		{
			string sqlquery = string.Empty;
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
			if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTB_FIELD(null);
			else
				sqlquery = QueryStringHelper.Get_FTB_FIELD(null);
				
			try
			{
				return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTB_FIELD", sqlquery);
			}
			catch
			{
				throw;
			}
		}

		private DataTable LoadDataTable_Bon_FTB_FLDMONEY()
		{
			string sqlquery = string.Empty;
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
			if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTB_FLDMONEY(null);
			else
				sqlquery = QueryStringHelper.Get_FTB_FLDMONEY(null);
				
			try
			{
				return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTB_FLDMONEY", sqlquery);
			}
			catch
			{
				throw;
			}
		}

		private DataTable LoadDataTable_Bon_FTB_PJT()
		{
			string sqlquery = string.Empty;
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
			if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTB_PJT(null);
			else
				sqlquery = QueryStringHelper.Get_FTB_PJT(null);
				
			try
			{
				return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTB_PJT", sqlquery);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// FTB_GTRADE is sorted by CD_SUPPLIER ascending, and the clause goes to whichever builder
		/// DatabaseType selects.
		/// </summary>
		private DataTable LoadDataTable_Bon_FTB_GTRADE()
		{
			string sqlquery = string.Empty;
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
			if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTB_GTRADE("ORDER BY CD_SUPPLIER ASC");
			else
				sqlquery = QueryStringHelper.Get_FTB_GTRADE("ORDER BY CD_SUPPLIER ASC");
				
			try
			{
				return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTB_GTRADE", sqlquery);
			}
			catch
			{
				throw;
			}
		}

		private DataTable LoadDataTable_Bon_FTB_RTRADE()
		{
			string sqlquery = string.Empty;
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
			if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTB_RTRADE(null);
			else
				sqlquery = QueryStringHelper.Get_FTB_RTRADE(null);
				
			try
			{
				return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTB_RTRADE", sqlquery);
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// FTA_DEPTEMP is loaded from the parent, with the same builder choice as the other
        /// loaders.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_DEPTEMP()
        {
            string sqlquery = string.Empty;
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
            if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTA_DEPTEMP(null);
			else
				sqlquery = QueryStringHelper.Get_FTA_DEPTEMP(null);
                
            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_DEPTEMP", sqlquery);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The query for FTA_SAAA0003_SABC0103 is built only when the type is 3, and the helper
        /// takes no argument; there is no else branch, so for other types sqlquery keeps the value
        /// set above when it is passed on.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_SAAA0003_SABC0103()
        {
            string sqlquery = string.Empty;
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
            if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTA_SAAA0003_SABC0103();
            
            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_SAAA0003_SABC0103", sqlquery);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Follows the SABC0103 pattern: only the SDB helper supplies the query for
        /// FTA_SAAA0001_SABC0104, which LoadDataSet reads right after FTB_TRADE.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_SAAA0001_SABC0104()
        {
            string sqlquery = string.Empty;
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
            if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTA_SAAA0001_SABC0104();
            
            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_SAAA0001_SABC0104", sqlquery);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_EMP from the parent; LoadDataSet reads it right after FTA_DEPTEMP and before
        /// the SABC0103 table.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_EMP()
        {
            string sqlquery = string.Empty;
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
            if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTA_EMP(null);
			else
				sqlquery = QueryStringHelper.Get_FTA_EMP(null);
                
            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_EMP", sqlquery);
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// FTB_OUTREM is the only table here sorted in descending order, by KEY_NO, so keys 1, 5
		/// and 3 come back as 5, 3, 1.
		/// </summary>
		private DataTable LoadDataTable_Bon_FTB_OUTREM()
		{
			string sqlquery = string.Empty;
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
			if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTB_OUTREM("ORDER BY KEY_NO DESC");
			else
				sqlquery = QueryStringHelper.Get_FTB_OUTREM("ORDER BY KEY_NO DESC");
				
			try
			{
				return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTB_OUTREM", sqlquery);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Loads FTB_OUTRMA from the parent with no ordering clause; LoadDataSet reads it between
		/// FTB_OUTREM and FTB_OUTRSU.
		/// </summary>
		private DataTable LoadDataTable_Bon_FTB_OUTRMA()
		{
			string sqlquery = string.Empty;
            int nServerType = Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString());			
			if (nServerType == 3) //SDB일때
				sqlquery = QueryStringHelper_SDB.Get_FTB_OUTRMA(null);
			else
				sqlquery = QueryStringHelper.Get_FTB_OUTRMA(null);
				
			try
			{
				return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTB_OUTRMA", sqlquery);
			}
			catch
			{
				throw;
			}
		}

		#endregion
	}
}
