/*
 * Maps a table name to the XML query text held for that table in a static member of this partial
 * class, so callers can fetch one table's query by name. GetXMLQueryString upper-cases the name,
 * and a single switch copies the member whose identifier equals that name into a result variable
 * that starts out empty. If the result is still empty after the switch, the method throws instead
 * of returning. Calls share no mutable state and need no particular order: each result depends
 * only on the argument and the static members. Adding a table takes both a member and a case label
 * here whose spelling matches the member.
 */
using System;

namespace FORM.SADM0109
{
	internal partial class XMLQueryHelper
	{

		/// <summary>
		/// Returns the query text for strTableName, matched without regard to case but otherwise
		/// exactly. For example, "fta_cfs" becomes "FTA_CFS", selects the FTA_CFS case and returns
		/// that member's value, not FTA_CFSACT's or FTA_CFSADDAT's. An unknown name throws a plain
		/// System.Exception rather than returning null or empty. Callers must therefore catch
		/// Exception, or check the name in advance, if a missing definition should not abort the
		/// operation.
		/// </summary>
		public static string GetXMLQueryString(string strTableName)
		{
			// Empty is the "nothing found" sentinel that the check after the switch tests for. A
			// name that matches no label leaves it unchanged, which is how an unknown table
			// reaches the exception.
			string strRetVal = string.Empty;

			// Upper-casing the argument is what makes the lookup case-insensitive, so every label
			// below must be written in upper case; a label containing a lower-case letter could
			// never match. A null argument fails here with a NullReferenceException from ToUpper
			// before the switch runs, so callers must pass a non-null name. Only letter case is
			// normalised: leading or trailing spaces are kept, so " FTA_EMP" matches nothing and
			// ends in the exception.
			switch(strTableName.ToUpper())
			{
				// Every case follows one pattern: the label text and the assigned member have
				// identical spelling, then break ends the switch. Renaming a member without
				// changing its label, or the reverse, quietly sends that table to another member
				// or to the exception. Keep the pair in step when editing any entry.
				case "FTA_TAXBILLRCV":
					strRetVal = FTA_TAXBILLRCV;
					break;
				case "FTA_TAXBILLUP":
					strRetVal = FTA_TAXBILLUP;
					break;
				case "FTA_ACTBOKSU":
					strRetVal = FTA_ACTBOKSU;
					break;
				case "FTA_ACTTAX1":
					strRetVal = FTA_ACTTAX1;
					break;
				case "FTA_ACTTAX2":
					strRetVal = FTA_ACTTAX2;
					break;
				case "FTA_ATDVAT":
					strRetVal = FTA_ATDVAT;
					break;
				case "FTA_ATDVCF":
					strRetVal = FTA_ATDVCF;
					break;
				case "FTA_ATDVDT":
					strRetVal = FTA_ATDVDT;
					break;
				case "FTA_ATDVRT":
					strRetVal = FTA_ATDVRT;
					break;
				case "FTA_ATDVSTD":
					strRetVal = FTA_ATDVSTD;
					break;
				case "FTA_ATDVYN":
					strRetVal = FTA_ATDVYN;
					break;
				case "FTA_BSFORW":
					strRetVal = FTA_BSFORW;
					break;
				case "FTA_BSFTYPE":
					strRetVal = FTA_BSFTYPE;
					break;
				case "FTA_BSUSPEN":
					strRetVal = FTA_BSUSPEN;
					break;
				case "FTA_BUDGET":
					strRetVal = FTA_BUDGET;
					break;
				case "FTA_BUSEOB":
					strRetVal = FTA_BUSEOB;
					break;
				case "FTA_BUSEOT":
					strRetVal = FTA_BUSEOT;
					break;
				case "FTA_BZTYFIXA":
					strRetVal = FTA_BZTYFIXA;
					break;
				case "FTA_CADEPDT":
					strRetVal = FTA_CADEPDT;
					break;
				case "FTA_CFACCT":
					strRetVal = FTA_CFACCT;
					break;
				case "FTA_CFDATA":
					strRetVal = FTA_CFDATA;
					break;
				case "FTA_CFFORW":
					strRetVal = FTA_CFFORW;
					break;
				case "FTA_CFITEM":
					strRetVal = FTA_CFITEM;
					break;
				// Switch labels on strings compare whole values, never prefixes. FTA_CFS,
				// FTA_CFSACT, FTA_CFSADDAT and FTA_CFSATCAL are therefore separate tables, and a
				// shorter name never picks up a longer one's query.
				case "FTA_CFS":
					strRetVal = FTA_CFS;
					break;
				case "FTA_CFSACT":
					strRetVal = FTA_CFSACT;
					break;
				case "FTA_CFSADDAT":
					strRetVal = FTA_CFSADDAT;
					break;
				case "FTA_CFSATCAL":
					strRetVal = FTA_CFSATCAL;
					break;
				case "FTA_CREDISALE":
					strRetVal = FTA_CREDISALE;
					break;
				case "FTA_CREDITCUST":
					strRetVal = FTA_CREDITCUST;
					break;
				case "FTA_DEPTEMP":
					strRetVal = FTA_DEPTEMP;
					break;
				case "FTA_DEPTRADE":
					strRetVal = FTA_DEPTRADE;
					break;
				case "FTA_ECST":
					strRetVal = FTA_ECST;
					break;
				case "FTA_EMP":
					strRetVal = FTA_EMP;
					break;
				case "FTA_FFTRADE":
					strRetVal = FTA_FFTRADE;
					break;
				case "FTA_FITEM":
					strRetVal = FTA_FITEM;
					break;
				case "FTA_FIXAST":
					strRetVal = FTA_FIXAST;
					break;
				case "FTA_FIXASTADD":
					strRetVal = FTA_FIXASTADD;
					break;
				case "FTA_FIXASTADJN":
					strRetVal = FTA_FIXASTADJN;
					break;
				case "FTA_FIXASTLOG":
					strRetVal = FTA_FIXASTLOG;
					break;
				case "FTA_FIXFPLAN":
					strRetVal = FTA_FIXFPLAN;
					break;
				case "FTA_FSUM":
					strRetVal = FTA_FSUM;
					break;
				case "FTA_FTBILLP":
					strRetVal = FTA_FTBILLP;
					break;
				case "FTA_FTBILLR":
					strRetVal = FTA_FTBILLR;
					break;
				case "FTA_FTLOAN":
					strRetVal = FTA_FTLOAN;
					break;
				case "FTA_HJCHOGIA":
					strRetVal = FTA_HJCHOGIA;
					break;
				case "FTA_HJCHOGIB":
					strRetVal = FTA_HJCHOGIB;
					break;
				case "FTA_ICFACCMN":
					strRetVal = FTA_ICFACCMN;
					break;
				case "FTA_ICFIDXMN":
					strRetVal = FTA_ICFIDXMN;
					break;
				case "FTA_ICFINDEX":
					strRetVal = FTA_ICFINDEX;
					break;
				case "FTA_ICFORW":
					strRetVal = FTA_ICFORW;
					break;
				case "FTA_LOANLOG":
					strRetVal = FTA_LOANLOG;
					break;
				case "FTA_LOANMN":
					strRetVal = FTA_LOANMN;
					break;
				case "FTA_LOANPLAN":
					strRetVal = FTA_LOANPLAN;
					break;
				case "FTA_MCSATNM":
					strRetVal = FTA_MCSATNM;
					break;
				case "FTA_MIDCALSH":
					strRetVal = FTA_MIDCALSH;
					break;
				case "FTA_OTFORW":
					strRetVal = FTA_OTFORW;
					break;
				case "FTA_PFDEMP":
					strRetVal = FTA_PFDEMP;
					break;
				case "FTA_PJTCGBUS":
					strRetVal = FTA_PJTCGBUS;
					break;
				case "FTA_PJTCGPJT":
					strRetVal = FTA_PJTCGPJT;
					break;
				case "FTA_PJTCGTRD":
					strRetVal = FTA_PJTCGTRD;
					break;
				case "FTA_PLJDCGM":
					strRetVal = FTA_PLJDCGM;
					break;
				case "FTA_PLJDCGW":
					strRetVal = FTA_PLJDCGW;
					break;
				case "FTA_PLUSFORW":
					strRetVal = FTA_PLUSFORW;
					break;
				case "FTA_PNLATNM":
					strRetVal = FTA_PNLATNM;
					break;
				case "FTA_PNLCOTAX":
					strRetVal = FTA_PNLCOTAX;
					break;
				case "FTA_PNLFORW":
					strRetVal = FTA_PNLFORW;
					break;
				case "FTA_PNLGAT":
					strRetVal = FTA_PNLGAT;
					break;
				case "FTA_PNLSTOCK":
					strRetVal = FTA_PNLSTOCK;
					break;
				case "FTA_PNLU":
					strRetVal = FTA_PNLU;
					break;
				case "FTA_PRDBILL":
					strRetVal = FTA_PRDBILL;
					break;
				// FTA_PRDBILL2 is its own entry, not a variant resolved through FTA_PRDBILL. The
				// same holds for the other numbered pairs in this switch, such as FTA_RCVBILL2,
				// FTA_FACCT2, FTA_FSUM2 and FTA_GGWCBOJO2.
				case "FTA_PRDBILL2":
					strRetVal = FTA_PRDBILL2;
					break;
				case "FTA_RCVBILL":
					strRetVal = FTA_RCVBILL;
					break;
				case "FTA_RCVBILL2":
					strRetVal = FTA_RCVBILL2;
					break;
				case "FTA_SBIZCONF":
					strRetVal = FTA_SBIZCONF;
					break;
				case "FTA_SBIZTAX":
					strRetVal = FTA_SBIZTAX;
					break;
				case "FTA_SBMCS":
					strRetVal = FTA_SBMCS;
					break;
				case "FTA_SBPNL":
					strRetVal = FTA_SBPNL;
					break;
				case "FTA_SUPPLY":
					strRetVal = FTA_SUPPLY;
					break;
				case "FTA_TCSCONF":
					strRetVal = FTA_TCSCONF;
					break;
				case "FTA_TCSFORW":
					strRetVal = FTA_TCSFORW;
					break;
				case "FTA_TCSINDEX":
					strRetVal = FTA_TCSINDEX;
					break;
				case "FTA_UNPAYRVF":
					strRetVal = FTA_UNPAYRVF;
					break;
				case "FTA_UNPAYRVS":
					strRetVal = FTA_UNPAYRVS;
					break;
				// FTAC_ names use a different prefix from the FTA_ names just above.
				// "FTAC_UNPAYRVF" and "FTA_UNPAYRVF" resolve to different members, and neither
				// name falls back to the other.
				case "FTAC_UNPAYRVF":
					strRetVal = FTAC_UNPAYRVF;
					break;
				case "FTAC_UNPAYRVS":
					strRetVal = FTAC_UNPAYRVS;
					break;
				// The FTB_ labels are looked up in exactly the same way as the FTA_ labels. The
				// prefix itself gets no special handling, because the whole upper-cased name is
				// compared.
				case "FTB_ACCTCD":
					strRetVal = FTB_ACCTCD;
					break;
				case "FTB_ACCTRMK":
					strRetVal = FTB_ACCTRMK;
					break;
				case "FTB_ATCONF":
					strRetVal = FTB_ATCONF;
					break;
				case "FTB_BJ":
					strRetVal = FTB_BJ;
					break;
				case "FTB_FIELD":
					strRetVal = FTB_FIELD;
					break;
				case "FTB_FLDMONEY":
					strRetVal = FTB_FLDMONEY;
					break;
				case "FTB_GTRADE":
					strRetVal = FTB_GTRADE;
					break;
				case "FTB_OUTREM":
					strRetVal = FTB_OUTREM;
					break;
				case "FTB_OUTRMA":
					strRetVal = FTB_OUTRMA;
					break;
				case "FTB_OUTRSU":
					strRetVal = FTB_OUTRSU;
					break;
				case "FTB_PJT":
					strRetVal = FTB_PJT;
					break;
				case "FTB_RTRADE":
					strRetVal = FTB_RTRADE;
					break;
				case "FTB_TRADE":
					strRetVal = FTB_TRADE;
					break;
				case "FTB_TRADEA":
					strRetVal = FTB_TRADEA;
					break;
				case "FTB_TRADEBK":
					strRetVal = FTB_TRADEBK;
					break;
				case "FTB_TRADECD":
					strRetVal = FTB_TRADECD;
					break;
				// Labels are not kept in alphabetical order, and a second run starting with
				// FTA_ABUNGAE follows the FTB_ block. Order has no effect on which member is
				// returned, because string switch labels must be unique and the compiler rejects a
				// duplicate. A new entry can therefore go anywhere in the switch, but first search
				// the existing labels: adding a label that already exists is a compile error.
				case "FTA_ABUNGAE":
					strRetVal = FTA_ABUNGAE;
					break;
				case "FTA_ACCTCON":
					strRetVal = FTA_ACCTCON;
					break;
				case "FTA_ACCTEXP":
					strRetVal = FTA_ACCTEXP;
					break;
				case "FTA_ACCTMOD":
					strRetVal = FTA_ACCTMOD;
					break;
				case "FTA_ACTENV":
					strRetVal = FTA_ACTENV;
					break;
				case "FTA_ACTGODF":
					strRetVal = FTA_ACTGODF;
					break;
				case "FTA_ACTGODS":
					strRetVal = FTA_ACTGODS;
					break;
				case "FTA_ACTSELET":
					strRetVal = FTA_ACTSELET;
					break;
				case "FTA_ADVSLIP":
					strRetVal = FTA_ADVSLIP;
					break;
				case "FTA_ADVSLIPD":
					strRetVal = FTA_ADVSLIPD;
					break;
				case "FTA_AUTOJOUR":
					strRetVal = FTA_AUTOJOUR;
					break;
				case "FTA_AUTOMAIN":
					strRetVal = FTA_AUTOMAIN;
					break;
				case "FTA_AUTOSUB1":
					strRetVal = FTA_AUTOSUB1;
					break;
				case "FTA_AUTOSUB2":
					strRetVal = FTA_AUTOSUB2;
					break;
				case "FTA_BANKACCT":
					strRetVal = FTA_BANKACCT;
					break;
				case "FTA_BANKAUTO":
					strRetVal = FTA_BANKAUTO;
					break;
				case "FTA_BANKBIMOK":
					strRetVal = FTA_BANKBIMOK;
					break;
				case "FTA_BANKREG":
					strRetVal = FTA_BANKREG;
					break;
				case "FTA_BANKSUB":
					strRetVal = FTA_BANKSUB;
					break;
				case "FTA_BANKTRAN":
					strRetVal = FTA_BANKTRAN;
					break;
				case "FTA_BIZACCT":
					strRetVal = FTA_BIZACCT;
					break;
				case "FTA_BSCLS":
					strRetVal = FTA_BSCLS;
					break;
				case "FTA_BSTOCKMN":
					strRetVal = FTA_BSTOCKMN;
					break;
				case "FTA_BSU":
					strRetVal = FTA_BSU;
					break;
				case "FTA_BUACCT":
					strRetVal = FTA_BUACCT;
					break;
				case "FTA_BUCOM":
					strRetVal = FTA_BUCOM;
					break;
				case "FTA_BUDGETM":
					strRetVal = FTA_BUDGETM;
					break;
				case "FTA_BUDGTYPE":
					strRetVal = FTA_BUDGTYPE;
					break;
				case "FTA_BUSOCCHUL":
					strRetVal = FTA_BUSOCCHUL;
					break;
				case "FTA_BUSOCCHULSB":
					strRetVal = FTA_BUSOCCHULSB;
					break;
				case "FTA_BUSOCMAIN":
					strRetVal = FTA_BUSOCMAIN;
					break;
				case "FTA_BUSOCMEUNG":
					strRetVal = FTA_BUSOCMEUNG;
					break;
				case "FTA_CASHBILL":
					strRetVal = FTA_CASHBILL;
					break;
				case "FTA_CASHRECPT":
					strRetVal = FTA_CASHRECPT;
					break;
				case "FTA_CBSATNM":
					strRetVal = FTA_CBSATNM;
					break;
				case "FTA_CGCMACCT":
					strRetVal = FTA_CGCMACCT;
					break;
				case "FTA_CHAGI":
					strRetVal = FTA_CHAGI;
					break;
				case "FTA_CLCONF":
					strRetVal = FTA_CLCONF;
					break;
				case "FTA_CLOSING":
					strRetVal = FTA_CLOSING;
					break;
				case "FTA_CNMCONF":
					strRetVal = FTA_CNMCONF;
					break;
				case "FTA_CODERGST":
					strRetVal = FTA_CODERGST;
					break;
				case "FTA_COMPOSON":
					strRetVal = FTA_COMPOSON;
					break;
				case "FTA_CONSUMSH":
					strRetVal = FTA_CONSUMSH;
					break;
				case "FTA_COSTGAIN":
					strRetVal = FTA_COSTGAIN;
					break;
				case "FTA_DAYFUNDF":
					strRetVal = FTA_DAYFUNDF;
					break;
				case "FTA_DAYFUNDS":
					strRetVal = FTA_DAYFUNDS;
					break;
				case "FTA_DELREQ":
					strRetVal = FTA_DELREQ;
					break;
				case "FTA_DELREQDTL":
					strRetVal = FTA_DELREQDTL;
					break;
				case "FTA_DEPOEXAM":
					strRetVal = FTA_DEPOEXAM;
					break;
				case "FTA_DFDTAT":
					strRetVal = FTA_DFDTAT;
					break;
				case "FTA_DFDTDIV":
					strRetVal = FTA_DFDTDIV;
					break;
				case "FTA_DFDTITEM":
					strRetVal = FTA_DFDTITEM;
					break;
				case "FTA_DFSTOCK":
					strRetVal = FTA_DFSTOCK;
					break;
				case "FTA_ECSTSEED":
					strRetVal = FTA_ECSTSEED;
					break;
				case "FTA_ENPRICE":
					strRetVal = FTA_ENPRICE;
					break;
				case "FTA_ENVIRON":
					strRetVal = FTA_ENVIRON;
					break;
				case "FTA_EXPBIL":
					strRetVal = FTA_EXPBIL;
					break;
				case "FTA_EXPBILSUB":
					strRetVal = FTA_EXPBILSUB;
					break;
				case "FTA_FACCT":
					strRetVal = FTA_FACCT;
					break;
				case "FTA_FACCT2":
					strRetVal = FTA_FACCT2;
					break;
				case "FTA_FCITEMDT":
					strRetVal = FTA_FCITEMDT;
					break;
				case "FTA_FCONRATE":
					strRetVal = FTA_FCONRATE;
					break;
				case "FTA_FINDSTD":
					strRetVal = FTA_FINDSTD;
					break;
				case "FTA_FIOCONF":
					strRetVal = FTA_FIOCONF;
					break;
				case "FTA_FSUM2":
					strRetVal = FTA_FSUM2;
					break;
				case "FTA_FTESTMN":
					strRetVal = FTA_FTESTMN;
					break;
				case "FTA_FUNDACCT":
					strRetVal = FTA_FUNDACCT;
					break;
				case "FTA_FUNDITEM":
					strRetVal = FTA_FUNDITEM;
					break;
				case "FTA_FUNDMAIN":
					strRetVal = FTA_FUNDMAIN;
					break;
				case "FTA_FUNDPLAN":
					strRetVal = FTA_FUNDPLAN;
					break;
				case "FTA_GBSEND":
					strRetVal = FTA_GBSEND;
					break;
				case "FTA_GGWCBOJO":
					strRetVal = FTA_GGWCBOJO;
					break;
				case "FTA_GGWCBOJO2":
					strRetVal = FTA_GGWCBOJO2;
					break;
				case "FTA_GGWCMAIN":
					strRetVal = FTA_GGWCMAIN;
					break;
				case "FTA_GGWCSUM":
					strRetVal = FTA_GGWCSUM;
					break;
				case "FTA_GISONCM":
					strRetVal = FTA_GISONCM;
					break;
				case "FTA_GISONCS":
					strRetVal = FTA_GISONCS;
					break;
				case "FTA_GONGSA":
					strRetVal = FTA_GONGSA;
					break;
				case "FTA_HOLIDAY":
					strRetVal = FTA_HOLIDAY;
					break;
				case "FTA_ICOST":
					strRetVal = FTA_ICOST;
					break;
				// FTA_COMPAFF sits among the FTA_I labels. Its position does not change the
				// lookup, since each label is matched by its full text.
				case "FTA_COMPAFF":
					strRetVal = FTA_COMPAFF;
					break;
				case "FTA_IMRENTREP":
					strRetVal = FTA_IMRENTREP;
					break;
				case "FTA_INCCARDJN":
					strRetVal = FTA_INCCARDJN;
					break;
				case "FTA_INCCARDTD":
					strRetVal = FTA_INCCARDTD;
					break;
				case "FTA_INDTCDT":
					strRetVal = FTA_INDTCDT;
					break;
				case "FTA_INDTCHD":
					strRetVal = FTA_INDTCHD;
					break;
				case "FTA_INDTCUST":
					strRetVal = FTA_INDTCUST;
					break;
				case "FTA_INDTEST":
					strRetVal = FTA_INDTEST;
					break;
				case "FTA_INDTFERRY":
					strRetVal = FTA_INDTFERRY;
					break;
				case "FTA_INDTJUDG":
					strRetVal = FTA_INDTJUDG;
					break;
				case "FTA_INDTLEAD":
					strRetVal = FTA_INDTLEAD;
					break;
				case "FTA_INDTLOSS":
					strRetVal = FTA_INDTLOSS;
					break;
				case "FTA_INDTSVY":
					strRetVal = FTA_INDTSVY;
					break;
				case "FTA_INDTTECH":
					strRetVal = FTA_INDTTECH;
					break;
				case "FTA_JOINMONTH":
					strRetVal = FTA_JOINMONTH;
					break;
				case "FTA_JUDGSETNG":
					strRetVal = FTA_JUDGSETNG;
					break;
				case "FTA_JUNGSET":
					strRetVal = FTA_JUNGSET;
					break;
				case "FTA_LAGEITEM":
					strRetVal = FTA_LAGEITEM;
					break;
				case "FTA_LOANIOAT":
					strRetVal = FTA_LOANIOAT;
					break;
				case "FTA_LOANIODIV":
					strRetVal = FTA_LOANIODIV;
					break;
				case "FTA_LOANTYAT":
					strRetVal = FTA_LOANTYAT;
					break;
				case "FTA_LOANTYATRF":
					strRetVal = FTA_LOANTYATRF;
					break;
				case "FTA_NEXTBUDG":
					strRetVal = FTA_NEXTBUDG;
					break;
				case "FTA_OLCONF":
					strRetVal = FTA_OLCONF;
					break;
				case "FTA_PJTSONM":
					strRetVal = FTA_PJTSONM;
					break;
				case "FTA_PJTSONS":
					strRetVal = FTA_PJTSONS;
					break;
				case "FTA_PJTWGBJ":
					strRetVal = FTA_PJTWGBJ;
					break;
				case "FTA_PJTWGMI":
					strRetVal = FTA_PJTWGMI;
					break;
				case "FTA_PJTWGSUM":
					strRetVal = FTA_PJTWGSUM;
					break;
				case "FTA_PLCIMAIN":
					strRetVal = FTA_PLCIMAIN;
					break;
				case "FTA_PLCSUB":
					strRetVal = FTA_PLCSUB;
					break;
				case "FTA_RECEIPT1":
					strRetVal = FTA_RECEIPT1;
					break;
				case "FTA_RECEIPT2":
					strRetVal = FTA_RECEIPT2;
					break;
				case "FTA_RECEIPTH":
					strRetVal = FTA_RECEIPTH;
					break;
				case "FTA_REDUCTAX":
					strRetVal = FTA_REDUCTAX;
					break;
				case "FTA_REUSBSUM":
					strRetVal = FTA_REUSBSUM;
					break;
				case "FTA_RMKLEDCF":
					strRetVal = FTA_RMKLEDCF;
					break;
				case "FTA_RPAT":
					strRetVal = FTA_RPAT;
					break;
				case "FTA_SA":
					strRetVal = FTA_SA;
					break;
				case "FTA_SACONF":
					strRetVal = FTA_SACONF;
					break;
				case "FTA_SADEP":
					strRetVal = FTA_SADEP;
					break;
				case "FTA_SARET":
					strRetVal = FTA_SARET;
					break;
				case "FTA_SARETJL":
					strRetVal = FTA_SARETJL;
					break;
				case "FTA_SASET":
					strRetVal = FTA_SASET;
					break;
				case "FTA_SASETJL":
					strRetVal = FTA_SASETJL;
					break;
				case "FTA_SASETPAY":
					strRetVal = FTA_SASETPAY;
					break;
				case "FTA_SASETREF":
					strRetVal = FTA_SASETREF;
					break;
				case "FTA_STDACT":
					strRetVal = FTA_STDACT;
					break;
				case "FTA_STDBS":
					strRetVal = FTA_STDBS;
					break;
				case "FTA_STDCS":
					strRetVal = FTA_STDCS;
					break;
				case "FTA_STDIS":
					strRetVal = FTA_STDIS;
					break;
				case "FTA_STOPMAIN":
					strRetVal = FTA_STOPMAIN;
					break;
				case "FTA_STOPSUB":
					strRetVal = FTA_STOPSUB;
					break;
				case "FTA_STOPSUM":
					strRetVal = FTA_STOPSUM;
					break;
				case "FTA_TAXBUSPLS":
					strRetVal = FTA_TAXBUSPLS;
					break;
				case "FTA_TCOST":
					strRetVal = FTA_TCOST;
					break;
				case "FTA_TCOSTSTD":
					strRetVal = FTA_TCOSTSTD;
					break;
				case "FTA_TCOSTSTDAT":
					strRetVal = FTA_TCOSTSTDAT;
					break;
				case "FTA_TRDDMPRT":
					strRetVal = FTA_TRDDMPRT;
					break;
				case "FTA_TYRECE":
					strRetVal = FTA_TYRECE;
					break;
				case "FTA_UFPLAN":
					strRetVal = FTA_UFPLAN;
					break;
				case "FTA_UITEM":
					strRetVal = FTA_UITEM;
					break;
				case "FTA_UITEMAT":
					strRetVal = FTA_UITEMAT;
					break;
				case "FTA_UITEMTY":
					strRetVal = FTA_UITEMTY;
					break;
				// FTB_DATECONF appears inside the FTA_ run rather than in the FTB_ block above.
				// Its position is irrelevant to matching, so no other code depends on where a
				// label sits.
				case "FTB_DATECONF":
					strRetVal = FTB_DATECONF;
					break;
				case "FTA_TRADEMAIL":
					strRetVal = FTA_TRADEMAIL;
					break;
				case "FTA_ACTEXP":
					strRetVal = FTA_ACTEXP;
					break;
				case "FTA_ACTEXPSUM":
					strRetVal = FTA_ACTEXPSUM;
					break;
				case "FTA_ANEXZERO":
					strRetVal = FTA_ANEXZERO;
					break;
				case "FTA_ANEXZWHY":
					strRetVal = FTA_ANEXZWHY;
					break;
				// These numbered FTA_SAAA names are matched as whole strings like every other
				// label. The 0001 and 0002 entries are distinct tables with distinct members.
				case "FTA_SAAA0001":
					strRetVal = FTA_SAAA0001;
					break;
				case "FTA_SAAA0002":
					strRetVal = FTA_SAAA0002;
					break;

			}
			// Comparing with string.Empty covers two situations: no label matched, or a label
			// matched but its member holds an empty string. Both lead to the same exception. Since
			// string equality compares values, a member holding null does not equal string.Empty,
			// so null would pass this check and be returned. The message is built from
			// strTableName exactly as passed, not from its upper-cased form, so the caller's
			// original spelling appears in it.
			if(strRetVal == string.Empty)
                throw new Exception(strTableName + " 테이블의 XML 쿼리 정의가 없습니다");

			// At this point the result is the matched member's value, and an empty value never
			// reaches here. Callers get the query text as stored and must parse or run it
			// themselves; this method only selects it.
			return strRetVal;
		}
	}
}
