/*
 * Runs named database procedures and business logics against a merge database chosen per call, and
 * writes collected table data into that database table by table. Each ExecuteProcedure overload
 * clones a workspace context and points its connection at the given server, port, 회사 and 기수 before
 * running anything. The object-array form maps a name to a business-process call. The DataTable
 * form uploads rows in 100-row slices inside one transaction, and the DataRow form runs a single
 * row. WriteDB1 drives the write phase: it applies the standard scripts, then calls the WriteDB_
 * methods in a fixed order, several of them gated by option values that GetOptionValue reads from
 * m_dtOption. Each WriteDB_ method takes its table from m_dsOutput, truncates the target through
 * TruncateGisuTable and hands the rows to UploadData, sometimes after cleaning text columns in
 * place.
 */
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Framework;
using Melralia.Framework.Windows.Interface;
using Melralia.Fuzzy.Framework;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Business.Logic;
using Melralia.Interface.Data;
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Windows.Forms;
using Form.SelectWonga;
using System.Diagnostics;

namespace FORM.SADM0109
{
    public partial class DzMergeAllDlg_NEW : SmartADialog
    {
        #region ExecuteProcedure
        /// <summary>
        /// Dispatches a procedure name to a business-process call, placing the caller's arguments
        /// in a fixed 500-slot layout. Names not listed in the switch fall through to a business
        /// logic looked up by the same name. The call's result is returned as is, and any exception
        /// is written out through Write before it is rethrown.
        /// </summary>
        private IDataResult ExecuteProcedure(string strServerIP, string strPort, string strName, string strCorpCode,
            string strWorkCode, DatabaseTypeEnum enum_type, params object[] obj_array)
        {
            try
            {
                // Cloning leaves the dialog's own WorkspaceContext untouched while the copy's
                // connection is repointed at the target server, 회사 and 기수 for this call only.
                IWorkspaceContext wc = WorkspaceContext.Clone();

                wc.Connection.DBType = enum_type;
                wc.Connection.서버IP = strServerIP;
                wc.Connection.서버Port = strPort;
                wc.Connection.회사 = strCorpCode;
                wc.Connection.기수 = strWorkCode;
                IDataResult iDataResult = null;

                // Business-process calls expect a 500-element array: caller arguments fill the
                // first slots in order and slot 499 carries the context. With three arguments,
                // slots 0 to 2 hold them, slots 3 to 498 stay null and slot 499 holds wc. Passing
                // more than 500 arguments makes Array.Copy throw.
                object[] obj_array1 = new object[500];
                Array.Copy(obj_array, obj_array1, obj_array.Length);
                // This is written after the copy, so slot 499 always holds the context even if a
                // caller filled that many slots.
                obj_array1[499] = wc;

                string stQuery = "";

                #region switch
                // Most cases drop the "SP." prefix and call the business process of that name.
                // CHECKDBEXIST runs FADM0109_SR_CHECKCORPEXIST instead, and the FSYS0000, BC and
                // COUNT names are called with their USP_ prefix kept.
                switch (strName)
                {
                    case "SP.USP_FADM0109_MR_SELECTACTTAX2":
                        stQuery = QueryConst.FADM0109_MR_SELECTACTTAX2();
                        iDataResult = base.BusinessProcessLayer.Execute("FADM0109_MR_SELECTACTTAX2", obj_array1);
                        break;
                    case "SP.USP_FADM0109_ZD_DELETEACTTAX1":
                        stQuery = QueryConst.FADM0109_ZD_DELETEACTTAX1();
                        iDataResult = base.BusinessProcessLayer.Execute("FADM0109_ZD_DELETEACTTAX1", obj_array1);
                        break;
                    case "SP.USP_FADM0109_ZD_DELETEACTTAX2":
                        stQuery = QueryConst.FADM0109_ZD_DELETEACTTAX2();
                        iDataResult = base.BusinessProcessLayer.Execute("FADM0109_ZD_DELETEACTTAX2", obj_array1);
                        break;
                    case "SP.USP_FADM0103_MR_CORPINFO":
                        stQuery = QueryConst.FADM0103_MR_CORPINFO();
                        iDataResult = base.BusinessProcessLayer.Execute("FADM0103_MR_CORPINFO", obj_array1);
                        break;
                    case "SP.USP_FADM0103_ZU_CORPINFO":
                        stQuery = QueryConst.FADM0103_ZU_CORPINFO();
                        string[] aryProc = { "USP_FSYS0000_ZC_INSTALLODBC", "UDF_FSYS0000_SR_GETSERVERPORT" };
                        iDataResult = base.BusinessProcessLayer.Execute("FADM0103_ZU_CORPINFO", obj_array1);
                        break;
                    case "SP.USP_FADM0103_COMTAX_MR_SELECT":
                        stQuery = QueryConst.FADM0103_COMTAX_MR_SELECT();
                        iDataResult = base.BusinessProcessLayer.Execute("FADM0103_COMTAX_MR_SELECT", obj_array1);
                        break;
                    case "SP.USP_FADM0103_COMTAX_ZC_INSERT":
                        stQuery = QueryConst.FADM0103_COMTAX_ZC_INSERT();
                        iDataResult = base.BusinessProcessLayer.Execute("FADM0103_COMTAX_ZC_INSERT", obj_array1);
                        break;
                    case "SP.USP_FADM0109_ZD_DELETECORPTABLE":
                        stQuery = QueryConst.FADM0109_ZD_DELETECORPTABLE();
                        iDataResult = base.BusinessProcessLayer.Execute("FADM0109_ZD_DELETECORPTABLE", obj_array1);
                        break;
                    case "SP.USP_FADM0109_ZD_DELETEGISUTABLE":
                        stQuery = QueryConst.FADM0109_ZD_DELETEGISUTABLE();
                        iDataResult = base.BusinessProcessLayer.Execute("FADM0109_ZD_DELETEGISUTABLE", obj_array1);
                        break;
                    case "SP.USP_FADM0109_MR_EXECUTESELECT":
                        // This call also reads the first caller argument from slot 497, so that
                        // value sits in both slot 0 and slot 497.
                        obj_array1[497] = obj_array[0];
                        iDataResult = base.BusinessProcessLayer.Execute("FADM0109_MR_EXECUTESELECT", obj_array1);
                        break;
                    case "SP.USP_FSYS0000_SR_CHECKDBEXIST":
                        iDataResult = base.BusinessProcessLayer.Execute("FADM0109_SR_CHECKCORPEXIST", obj_array1);
                        break;
                    case "SP.USP_FSYS0000_ZC_MAKENEWCORP":
                        iDataResult = base.BusinessProcessLayer.Execute("USP_FSYS0000_ZC_MAKENEWCORP", obj_array1);
                        break;
                    case "SP.USP_FSYS0000_ZC_MAKENEWGISU":
                        iDataResult = base.BusinessProcessLayer.Execute("USP_FSYS0000_ZC_MAKENEWGISU", obj_array1);
                        break;
                    case "SP.USP_FSYS0000_ZC_SETPREVDFT_V0001":
                        // The standard statement scripts are applied through DlgStdWonga to the
                        // same cloned context before the previous defaults are set on it.
                        DlgStdWonga dlg_wonga = new DlgStdWonga();
                        dlg_wonga.Init표준재무제표(wc);
                        iDataResult = base.BusinessProcessLayer.Execute("USP_FSYS0000_ZC_SETPREVDFT_V0001", obj_array1);
                        break;
                    case "SP.USP_BC_MR_CORPINFO":
                        iDataResult = base.BusinessProcessLayer.Execute("USP_BC_MR_CORPINFO", obj_array1);
                        break;
                    case "SP.USP_COUNT_FTA_ACCTAX12":
                        iDataResult = base.BusinessProcessLayer.Execute("USP_COUNT_FTA_ACCTAX12", obj_array1);
                        break;
                    default:
                        // The default path passes the original obj_array, not the padded copy, to
                        // a new logic instance built on wc. What happens for a name absent from
                        // BusinessLogics depends on that collection.
                        ILogic logic =
                            base.BusinessLogics[strName];
                        iDataResult = logic.New(wc).Execute(obj_array);
                        break;
                }
                #endregion

                return iDataResult;
            }
            catch (Exception ex)
            {
                Write(ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Uploads a whole DataTable through the business logic named strName. A null table returns
        /// null at once, and an empty one returns null without opening a transaction. Otherwise the
        /// rows go in slices built by GetTableList.
        /// </summary>
        private IDataResult ExecuteProcedure(string strServerIP, string strPort, string strName, string strCorpCode,
            string strWorkCode, DatabaseTypeEnum enum_type, DataTable dt)
        {
            if (dt == null)
                return null;

            try
            {
                if (dt.Rows.Count > 0)
                {
                    // Slice size. A table of 250 rows becomes three slices of 100, 100 and 50
                    // rows, and each slice is passed to Execute separately.
                    int nRowCount = 100;

                    DataTable[] tempDt = GetTableList(dt, nRowCount);

                    ILogic logic =
                            base.BusinessLogics[strName];

                    // The context is cloned from the logic's own WorkspaceContext rather than the
                    // dialog's, then repointed at the target connection in the same way as the
                    // other overloads.
                    IWorkspaceContext wc = ((IWorkspaceContextContainer)logic).WorkspaceContext.Clone();
                    wc.Connection.DBType = enum_type;
                    wc.Connection.서버IP = strServerIP;
                    wc.Connection.서버Port = strPort;
                    wc.Connection.회사 = strCorpCode;
                    wc.Connection.기수 = strWorkCode;

                    // All slices of one table run inside this single transaction, so a table is
                    // written completely or not at all. A failure in any slice rolls everything
                    // back and is passed on to the caller. On success this method returns null.
                    IMultiTransaction transaction = ((IMultiTransactionSupportable)logic.New(wc)).CreateTransaction();
                    transaction.BeginTransaction();

                    try
                    {

                        foreach (DataTable dt1 in tempDt)
                        {
                            // Each slice gets a new logic instance from New(wc), and all of them
                            // share the same cloned context.
                            logic.New(wc).Execute(dt1);
                        }
                        transaction.Commit();
                    }
                    catch
                    {
                        transaction.Rollback();
                        throw;
                    }
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Drops connections to the company database strComp. The global "DatabaseType" value
        /// decides how: 3 sends REMOVE_CON through the business-process layer, and any other value
        /// runs the external utility. The global must parse as an integer, or int.Parse throws.
        /// </summary>
        private void RemoveCon(IWorkspaceContext wcc, string strComp)
        {
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
            {
                // Uses the same 500-slot layout as ExecuteProcedure: slot 499 holds the context,
                // slot 498 holds the company code and every other slot stays null.
                object[] objParam = new object[500];
                objParam[499] = wcc;
                objParam[498] = strComp;
                base.BusinessProcessLayer.Execute("REMOVE_CON", objParam);
            }
            else
            {
                // The arguments are space-separated in this order: server IP, DBEngineName, 사용자암호,
                // port, company code and the global 키락ID. A value that contains a space reaches
                // the utility as more than one argument.
                string strArg = string.Format("-RMCON {0} {1} {2} {3} {4} {5}",
                 wcc.Connection.서버IP,
                 wcc.Connection.DBEngineName,
                 wcc.Connection.사용자암호,
                 wcc.Connection.서버Port,
                 strComp, FuzzyFramework.GlobalObjects["키락ID"].ToString());

                // The utility runs without a window and with its output redirected. The handle is
                // closed right after Start, so this method neither waits for the utility to finish
                // nor reads what it prints.
                System.Diagnostics.Process pro = new System.Diagnostics.Process();//System.Diagnostics.Process 네임스페이스를 참조해야 가능합니다.
                string strFileName = Melralia.Framework.MelraliaFramework.StartupPath + @"\Util\FuzzyDBUtils.exe";
                ProcessStartInfo sub = new ProcessStartInfo(strFileName, strArg);
                sub.UseShellExecute = false;
                sub.RedirectStandardOutput = true;
                sub.CreateNoWindow = true;
                pro.StartInfo = sub;
                pro.Start();
                pro.Close();
                pro.Dispose();
            }
        }

        /// <summary>
        /// Splits dt into consecutive slices of at most nCount rows each, keeping row order, and
        /// returns null for an empty table. Each slice starts as dt.Clone(), which carries the
        /// schema but no rows, and rows are copied in through CopyDataRow. nCount must be positive,
        /// or the division throws.
        /// </summary>
        private DataTable[] GetTableList(DataTable dt, int nCount)
        {
            if (dt.Rows.Count <= 0)
                return null;
            // Ceiling division. With nCount 100, 250 rows gives 2 and the remainder of 50 raises
            // it to 3, while 200 rows gives exactly 2.
            int rec = dt.Rows.Count / nCount;
            if (dt.Rows.Count % nCount != 0) rec++;

            DataTable[] dtReturn = new DataTable[rec];

            // nRow counts the rows in the slice being filled, and nTable is that slice's index.
            int nRow = 0, nTable = 0;

            foreach (DataRow dr in dt.Rows)
            {
                // A new slice is created whenever the row counter is back at zero, which happens
                // for the first row and after every full slice.
                if (nRow == 0) dtReturn[nTable] = dt.Clone();

                DataRow drNew = dtReturn[nTable].NewRow();
                CopyDataRow(dr, ref drNew);
                // The new row belongs to the slice, so dt itself keeps all its rows.
                dtReturn[nTable].Rows.Add(drNew);

                nRow++;

                // After the nCount-th row of a slice, the counter resets and the next row opens
                // slice nTable+1. When the row count is an exact multiple, the loop ends here
                // without creating an extra empty slice.
                if (nRow == nCount)
                {
                    nRow = 0;
                    nTable++;
                }
            }

            return dtReturn;
        }

        /// <summary>
        /// Runs the logic named strName on one row, using a context cloned from that logic and
        /// repointed at the given connection. The logic's result is returned unchanged.
        /// </summary>
        private IDataResult ExecuteProcedure(string strServerIP, string strPort, string strName, string strCorpCode, string strWorkCode, DatabaseTypeEnum enum_type, DataRow dr)
        {
            try
            {
                ILogic logic =
                    base.BusinessLogics[strName];

                IWorkspaceContext wc = ((IWorkspaceContextContainer)logic).WorkspaceContext.Clone();
                wc.Connection.DBType = enum_type;
                wc.Connection.서버IP = strServerIP;
                wc.Connection.서버Port = strPort;
                wc.Connection.회사 = strCorpCode;
                wc.Connection.기수 = strWorkCode;

                IDataResult iDataResult = logic.New(wc).Execute(dr);
                return iDataResult;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 전기승인
        /// <summary>
        /// Reads an option value from m_dtOption by option code, TY_ALLMONTH and TY_MOD, and
        /// returns VAL_DEFAULT of the first matching row as an int. At least one row must match,
        /// otherwise indexing the empty result throws; a DBNull VAL_DEFAULT also throws in
        /// Convert.ToInt32.
        /// </summary>
        private int GetOptionValue(string strCDOption, int nAllMonth, int nMod)
        {
            // The option code is quoted as text, while the two numbers go in unquoted. For
            // example, ("108", 12, 1) becomes CD_OPTION = '108' AND TY_ALLMONTH = 12 AND TY_MOD =
            // 1.
            string EXPR_VAL = "CD_OPTION = '" + strCDOption + "' AND TY_ALLMONTH = " + nAllMonth + " AND TY_MOD = " + nMod;
            DataRow[] drSelected = m_dtOption.Select(EXPR_VAL);
            return Convert.ToInt32(drSelected[0]["VAL_DEFAULT"]);
        }

        /// <summary>
        /// Returns the code that follows a two-character code, counting in base 36 over 0-9 then
        /// A-Z, with the second character as the low digit. "0A" gives "0B", "09" gives "0A", "1Z"
        /// carries to "20", and "ZZ" has no successor, so it returns "". A length other than 2, or
        /// a low character outside the table such as a lowercase letter, also yields "".
        /// </summary>
        private string GetNext_FTA_ITEM_CD_FITEM(string strItemValue)
        {
            if (strItemValue.Length != 2)
                return "";

            string[] aryCode = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
                "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M",
                "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };

            string strFirst = strItemValue.Substring(0, 1);
            string strSecond = strItemValue.Substring(1);
            string strReturn = "";

            // nIndex + 1 stays in range here because "Z", the last entry, is handled in the else
            // branch. In this branch only the second character is checked; the first is copied as
            // given.
            if (strSecond != "Z")
            {
                int nIndex = Array.IndexOf(aryCode, strSecond);
                if (nIndex >= 0)
                    strReturn = strFirst + aryCode[nIndex + 1];
            }
            else
            {
                if (strFirst == "Z")
                    return "";

                // The carry raises the first character by one and resets the second to "0"; a
                // first character outside the table leaves the result "".
                int nIndex = Array.IndexOf(aryCode, strFirst);
                if (nIndex >= 0)
                    strReturn = aryCode[nIndex + 1] + "0";
            }

            return strReturn;
        }

        /// <summary>
        /// 전표자동생성1: TAX포함 ==> FTA_BSFORW
        /// </summary>
        private void WriteDB1()
        {
            // Writes every collected table into the merge database in the fixed order below and
            // reports progress through DisplayText, DisplayUnit and DisplayDesc. The first
            // exception stops the remaining writes; its message is logged through LogHelper and
            // the exception is rethrown.
            try
            {
                // 통합DB.
                IWorkspaceContext j_wc = WorkspaceContext.Clone();
                // j_wc targets the merge database and is used here only to apply the standard
                // scripts. The WriteDB_ methods below pass the same m_ connection fields to
                // UploadData instead.
                j_wc.Connection.DBType = DatabaseTypeEnum.FuzzyMsSql;
                j_wc.Connection.서버IP = m_strServerIP;
                j_wc.Connection.서버Port = m_strServerPort;
                j_wc.Connection.회사 = m_strCorpCode;
                j_wc.Connection.기수 = m_strGisu;

                // 스크립트 입력
                DisplayText("스크립트 적용", "표준 원가 스크립트를 적용 중 입니다.", this.CorpCode + " - " + MERGE_CORPNAME);
                DlgStdWonga dlg_wonga = new DlgStdWonga();
                dlg_wonga.Init표준재무제표(j_wc);

                // 기초데이터 삽질
                DisplayUnit("기초 테이블 삽입");

                #region FTB_ACCTCD
                // The tables from here through FTA_FIXASTLOG are attempted on every run. Each
                // WriteDB_ method applies its own option check and skips any table absent from
                // m_dsOutput.
                DisplayDesc("FTB_ACCTCD 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTB_ACCTCD();
                #endregion

                #region FTB_ACCTRMK
                DisplayDesc("FTB_ACCTRMK 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTB_ACCTRMK();
                #endregion

                #region FTB_ATCONF
                DisplayDesc("FTB_ATCONF 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTB_ATCONF();
                #endregion

                #region FTB_BJ
                DisplayDesc("FTB_BJ 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTB_BJ();
                #endregion

                #region FTB_TRADE
                DisplayDesc("FTB_TRADE 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTB_TRADE();
                #endregion

                #region FTA_SAAA0001 [SABC0104]
                DisplayDesc("FTA_SAAA0001 [SABC0104] 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTA_SAAA0001_SABC0104();
                #endregion

                #region FTB_TRADECD
                DisplayDesc("FTB_TRADECD 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTB_TRADECD();
                #endregion

                #region FTB_TRADEBK
                DisplayDesc("FTB_TRADEBK 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTB_TRADEBK();
                #endregion

                #region FTB_TRADEA
                DisplayDesc("FTB_TRADEA 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTB_TRADEA();
                #endregion

                #region FTA_TRADEMAIL
                DisplayDesc("FTA_TRADEMAIL 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTA_TRADEMAIL();
                #endregion

                #region FTA_FITEM
                DisplayDesc("FTA_FITEM 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTA_FITEM();
                #endregion
                #region FTA_FSUM
                DisplayDesc("FTA_FSUM 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTA_FSUM();
                #endregion
                #region FTB_FIELD
                DisplayDesc("FTB_FIELD 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTB_FIELD();
                #endregion
                #region FTB_FLDMONEY
                DisplayDesc("FTB_FLDMONEY 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTB_FLDMONEY();
                #endregion
                #region FTB_PJT
                DisplayDesc("FTB_PJT 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTB_PJT();
                #endregion
                #region FTB_GTRADE
                DisplayDesc("FTB_GTRADE 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTB_GTRADE();
                #endregion
                #region FTB_RTRADE
                DisplayDesc("FTB_RTRADE 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTB_RTRADE();
                #endregion


                #region FTA_DEPTEMP
                DisplayDesc("FTA_DEPTEMP 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTA_DEPTEMP();
                #endregion

                #region FTA_EMP
                DisplayDesc("FTA_EMP 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTA_EMP();
                #endregion

                #region FTA_SAAA0003 [SABC0103]
                DisplayDesc("FTA_SAAA0003 [SABC0103] 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTA_SAAA0003_SABC0103();
                #endregion

                #region FTB_OUTREM
                DisplayDesc("FTB_OUTREM 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTB_OUTREM();
                #endregion

                #region FTB_OUTRMA
                DisplayDesc("FTB_OUTRMA 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTB_OUTRMA();
                #endregion

                #region FTB_OUTRSU
                DisplayDesc("FTB_OUTRSU 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTB_OUTRSU();
                #endregion

                #region 고정자산
                DisplayDesc("FTA_FIXAST 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTA_FIXAST();
                #endregion
                #region FTA_FIXASTADD
                DisplayDesc("FTA_FIXASTADD 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTA_FIXASTADD();
                #endregion
                #region FTA_FIXASTADJN
                DisplayDesc("FTA_FIXASTADJN 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTA_FIXASTADJN();
                #endregion
                #region FTA_FIXASTLOG
                DisplayDesc("FTA_FIXASTLOG 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTA_FIXASTLOG();
                #endregion


                // TAX 코드 적용 안함
                int nModInactTAX = GetOptionValue("111", m_nAllMonth, 0);
                // Option 111 (TY_MOD 0) gates the three tax tables: any nonzero value writes them,
                // and zero skips them and leaves the targets as they are.
                if (nModInactTAX != 0)
                {
                    #region FTA_TAXACT [SABC0109]
                    DisplayDesc("FTA_TAXACT [SABC0109] 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_TAXACT_SABC0109();
                    #endregion

                    #region FTA_SAAA0002 [SAAM0117]
                    DisplayDesc("FTA_SAAA0002 [SAAM0117] 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_SAAA0002_SAAM0117();
                    #endregion

                    #region FTA_SAAA0001 [SAAM0119]
                    DisplayDesc("FTA_SAAA0001 [SAAM0119] 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_SAAA0001_SAAM0119();
                    #endregion
                }

                // 전표 생성 안함
                int nModEvidenceNotGen = 0, nModUS = 0;
                // When option 101 (TY_MOD 1) equals 2, every table in this block is skipped; any
                // other value writes them all in the listed order.
                nModEvidenceNotGen = GetOptionValue("101", m_nAllMonth, 1);
                if (nModEvidenceNotGen != 2)
                {
                    #region FTA_BSFORW
                    DisplayDesc("FTA_BSFORW 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_BSFORW();
                    #endregion

                    #region FTA_BSUSPEN
                    DisplayDesc("FTA_BSUSPEN 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_BSUSPEN();
                    #endregion

                    #region FTA_BSFTYPE
                    DisplayDesc("FTA_BSFTYPE 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_BSFTYPE();
                    #endregion

                    #region FTA_BUDGET
                    DisplayDesc("FTA_BUDGET 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_BUDGET();
                    #endregion

                    #region FTA_PFDEMP
                    DisplayDesc("FTA_PFDEMP 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_PFDEMP();
                    #endregion

                    #region FTA_FFTRADE
                    DisplayDesc("FTA_FFTRADE 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_FFTRADE();
                    #endregion

                    #region FTA_DEPTRADE
                    DisplayDesc("FTA_DEPTRADE 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_DEPTRADE();
                    #endregion

                    #region FTA_FTBILLP
                    DisplayDesc("FTA_FTBILLP 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_FTBILLP();
                    #endregion

                    #region FTA_FTBILLR
                    DisplayDesc("FTA_FTBILLR 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_FTBILLR();
                    #endregion

                    #region FTA_FTLOAN
                    DisplayDesc("FTA_FTLOAN 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_FTLOAN();
                    #endregion

                    #region FTA_HJCHOGIA
                    DisplayDesc("FTA_HJCHOGIA 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_HJCHOGIA();
                    #endregion

                    #region FTA_HJCHOGIB
                    DisplayDesc("FTA_HJCHOGIB 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_HJCHOGIB();
                    #endregion

                    #region FTA_PJTCGBUS
                    DisplayDesc("FTA_PJTCGBUS 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_PJTCGBUS();
                    #endregion

                    #region FTA_PJTCGPJT
                    DisplayDesc("FTA_PJTCGPJT 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_PJTCGPJT();
                    #endregion

                    #region FTA_PJTCGTRD
                    DisplayDesc("FTA_PJTCGTRD 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_PJTCGTRD();
                    #endregion

                    #region FTA_PNLFORW
                    DisplayDesc("FTA_PNLFORW 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_PNLFORW();
                    #endregion

                    #region FTA_SBIZCONF
                    DisplayDesc("FTA_SBIZCONF 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_SBIZCONF();
                    #endregion

                    #region FTA_SBMCS
                    DisplayDesc("FTA_SBMCS 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_SBMCS();
                    #endregion

                    #region FTA_SBPNL
                    DisplayDesc("FTA_SBPNL 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_SBPNL();
                    #endregion

                    #region FTA_TCSCONF
                    DisplayDesc("FTA_TCSCONF 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_TCSCONF();
                    #endregion

                    #region FTA_TCSFORW
                    DisplayDesc("FTA_TCSFORW 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_TCSFORW();
                    #endregion

                    #region FTA_PLUSFORW
                    DisplayDesc("FTA_PLUSFORW 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_PLUSFORW();
                    #endregion

                    #region FTA_ECST
                    DisplayDesc("FTA_ECST 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_ECST();
                    #endregion
                    #region FTA_CFITEM
                    DisplayDesc("FTA_CFITEM 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_CFITEM();
                    #endregion

                    #region FTA_CFFORW
                    DisplayDesc("FTA_CFFORW 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_CFFORW();
                    #endregion
                    #region FTA_OTFORW
                    DisplayDesc("FTA_OTFORW 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_OTFORW();
                    #endregion
                    #region FTA_ICFORW
                    DisplayDesc("FTA_ICFORW 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_ICFORW();
                    #endregion

                    #region IV_M
                    DisplayDesc("FTA_ICFIDXMN 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_ICFIDXMN();
                    #endregion
                    #region IV_MM
                    DisplayDesc("FTA_ICFACCMN 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_ICFACCMN();
                    #endregion
                }

                // 계정유형 '전표' 또는 '전표생성하지않음' 
                nModUS = GetOptionValue("110", m_nAllMonth, 1);
                // Option 110 (TY_MOD 1) controls these two tables. A value of 1 or 3 uploads
                // FTA_IMRENTREP and FTA_COMPAFF, and 2 only truncates them so they end up empty.
                // Any other value leaves both untouched.
                if (nModUS == 1 || nModUS == 3)
                {
                    #region FTA_IMRENTREP
                    DisplayDesc("FTA_IMRENTREP 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_IMRENTREP();
                    #endregion

                    #region FTA_COMPAFF
                    DisplayDesc("FTA_COMPAFF 를 통합 DB 에 기록 중 입니다.");
                    this.WriteDB_FTA_COMPAFF();
                    #endregion
                }
                else if (nModUS == 2)
                {
                    TruncateGisuTable("FTA_IMRENTREP");
                    TruncateGisuTable("FTA_COMPAFF");
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("통합된 기초데이터 DB 기록 오류 : " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Truncates FTB_ACCTCD through TruncateGisuTable and uploads the collected rows, unless
        /// option 108 (TY_MOD 1) is 3. When m_dsOutput has no FTB_ACCTCD entry, nothing is
        /// truncated, so the existing rows stay. The same option 108 rule governs FTB_ACCTRMK,
        /// FTB_ATCONF and FTB_BJ.
        /// </summary>
        private void WriteDB_FTB_ACCTCD()
        {
            // 계정과목
            int nModValue = GetOptionValue("108", m_nAllMonth, 1);
            try
            {
                if (nModValue != 3)
                {
                    // 무조건 Insert
                    if (m_dsOutput.ContainsKey("FTB_ACCTCD"))
                    {
                        // Truncation happens only when the table is present, immediately before
                        // its upload.
                        TruncateGisuTable("FTB_ACCTCD");
                        UploadData(m_strServerIP, m_strServerPort, "FTB_ACCTCD",
                            m_strCorpCode, m_strGisu, DatabaseTypeEnum.FuzzyMsSql, m_dsOutput["FTB_ACCTCD"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Follows the FTB_ACCTCD pattern for FTB_ACCTRMK: when option 108 is 3, the table is left
        /// alone.
        /// </summary>
        private void WriteDB_FTB_ACCTRMK()
        {
            // 계정과목 코드도움
            int nModValue = GetOptionValue("108", m_nAllMonth, 1);
            try
            {
                if (nModValue != 3)
                {
                    // 무조건 Insert
                    if (m_dsOutput.ContainsKey("FTB_ACCTRMK"))
                    {
                        TruncateGisuTable("FTB_ACCTRMK");
                        UploadData(m_strServerIP, m_strServerPort, "FTB_ACCTRMK",
                            m_strCorpCode, m_strGisu, DatabaseTypeEnum.FuzzyMsSql, m_dsOutput["FTB_ACCTRMK"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This method checks for the table in m_dsOutput before checking the option, the reverse
        /// of its siblings; the outcome is the same.
        /// </summary>
        private void WriteDB_FTB_ATCONF()
        {
            // 결산항목 
            int nModValue = GetOptionValue("108", m_nAllMonth, 1);
            try
            {
                if (m_dsOutput.ContainsKey("FTB_ATCONF"))
                {
                    if (nModValue != 3)
                    {
                        // 무조건 Insert
                        TruncateGisuTable("FTB_ATCONF");
                        UploadData(m_strServerIP, m_strServerPort, "FTB_ATCONF",
                            m_strCorpCode, m_strGisu, DatabaseTypeEnum.FuzzyMsSql, m_dsOutput["FTB_ATCONF"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Follows the option 108 pattern for FTB_BJ.
        /// </summary>
        private void WriteDB_FTB_BJ()
        {
            // 결정내역
            int nModValue = GetOptionValue("108", m_nAllMonth, 1);
            try
            {
                if (nModValue != 3)
                {
                    // 무조건 Insert
                    if (m_dsOutput.ContainsKey("FTB_BJ"))
                    {
                        TruncateGisuTable("FTB_BJ");
                        UploadData(m_strServerIP, m_strServerPort, "FTB_BJ",
                            m_strCorpCode, m_strGisu, DatabaseTypeEnum.FuzzyMsSql, m_dsOutput["FTB_BJ"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Skipped when option 001 (TY_MOD 0) is 0. Before the upload, NM_TRADEP values are run
        /// through DeleteTrashCharacters and written back into m_dsOutput's own table, so the
        /// cleaned text stays for any later reader of that table.
        /// </summary>
        private void WriteDB_FTB_TRADE()
        {
            try
            {
                int nModValue = GetOptionValue("001", m_nAllMonth, 0);
                if (m_dsOutput.ContainsKey("FTB_TRADE"))
                {
                    if (nModValue != 0)
                    {
                        TruncateGisuTable("FTB_TRADE");

                        //==================통합공통 테이블 전처리 메소드 Start==================
                        if (m_dsOutput["FTB_TRADE"] != null && m_dsOutput["FTB_TRADE"].Rows.Count > 0)
                        {
                            foreach (DataRow dr in m_dsOutput["FTB_TRADE"].Rows)
                            {
                                // Only non-null values are cleaned; a DBNull stays DBNull.
                                if (dr["NM_TRADEP"] != System.DBNull.Value) dr["NM_TRADEP"] = this.DeleteTrashCharacters(dr["NM_TRADEP"].ToString());
                            }

                        }
                        //==================통합공통 테이블 전처리 메소드 End==================


                        UploadData(m_strServerIP, m_strServerPort, "FTB_TRADE",
                            m_strCorpCode, m_strGisu, DatabaseTypeEnum.FuzzyMsSql, m_dsOutput["FTB_TRADE"]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Writes the full exception text through Write before rethrowing.
                Write(ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Needs two options: 001 must be nonzero, and then 006 (TY_MOD 0) must not be 3. nModValue
        /// is reused for the second lookup.
        /// </summary>
        private void WriteDB_FTB_TRADECD()
        {
            // 사업장별 계좌
            try
            {
                int nModValue = GetOptionValue("001", m_nAllMonth, 0);
                if (m_dsOutput.ContainsKey("FTB_TRADECD"))
                {
                    if (nModValue != 0)
                    {
                        nModValue = GetOptionValue("006", m_nAllMonth, 0);
                        if (nModValue != 3)
                        {
                            TruncateGisuTable("FTB_TRADECD");

                            UploadData(m_strServerIP, m_strServerPort, "FTB_TRADECD",
                                m_strCorpCode, m_strGisu, DatabaseTypeEnum.FuzzyMsSql, m_dsOutput["FTB_TRADECD"]);
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same two-step gate as FTB_TRADECD, but with option 007 as the second check.
        /// CD_BANK2 is cleaned, and rows left without a value are removed before the upload.
        /// </summary>
        private void WriteDB_FTB_TRADEBK()
        {
            // 은행정보
            try
            {
                int nModValue = GetOptionValue("001", m_nAllMonth, 0);
                if (m_dsOutput.ContainsKey("FTB_TRADEBK"))
                {
                    if (nModValue != 0)
                    {
                        nModValue = GetOptionValue("007", m_nAllMonth, 0);
                        if (nModValue != 3)
                        {
                            TruncateGisuTable("FTB_TRADEBK");

                            //==================통합공통 테이블 전처리 메소드 Start==================
                            if (m_dsOutput["FTB_TRADEBK"] != null && m_dsOutput["FTB_TRADEBK"].Rows.Count > 0)
                            {
                                foreach (DataRow dr in m_dsOutput["FTB_TRADEBK"].Rows)
                                {
                                    // The cleaned value replaces the original in m_dsOutput; a
                                    // DBNull is left as it is.
                                    if (dr["CD_BANK2"] != System.DBNull.Value) dr["CD_BANK2"] = this.DeleteTrashCharacters(dr["CD_BANK2"].ToString());
                                } // FOR 문

                                // Drops rows whose CD_BANK2 is DBNull or became an empty string
                                // after cleaning. The loop runs backwards because AcceptChanges
                                // right after Delete removes the row from Rows and shifts later
                                // indices down, and starting from the end keeps the unvisited
                                // indices valid. For three rows where row 1 is empty, i=2 keeps
                                // its row, i=1 removes row 1 and i=0 keeps its row. AcceptChanges
                                // also marks the values cleaned above as unchanged.
                                for (int i = m_dsOutput["FTB_TRADEBK"].Rows.Count - 1; i >= 0; i--)
                                {
                                    DataRow dr = m_dsOutput["FTB_TRADEBK"].Rows[i];
                                    if (dr["CD_BANK2"] == System.DBNull.Value || dr["CD_BANK2"] == null || dr["CD_BANK2"].ToString() == "")
                                    {
                                        dr.Delete();
                                        m_dsOutput["FTB_TRADEBK"].AcceptChanges();
                                    }
                                } // FOR 문
                            }
                            //==================통합공통 테이블 전처리 메소드 End==================

                            UploadData(m_strServerIP, m_strServerPort, "FTB_TRADEBK",
                                m_strCorpCode, m_strGisu, DatabaseTypeEnum.FuzzyMsSql, m_dsOutput["FTB_TRADEBK"]);
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Skipped when option 001 is 0; otherwise FTB_TRADEA is truncated and reloaded with no
        /// column cleaning.
        /// </summary>
        private void WriteDB_FTB_TRADEA()
        {
            // 거래처 세무정보
            try
            {
                int nModValue = GetOptionValue("001", m_nAllMonth, 0);
                if (m_dsOutput.ContainsKey("FTB_TRADEA"))
                {
                    if (nModValue != 0)
                    {
                        TruncateGisuTable("FTB_TRADEA");
                        UploadData(m_strServerIP, m_strServerPort, "FTB_TRADEA",
                            m_strCorpCode, m_strGisu, DatabaseTypeEnum.FuzzyMsSql, m_dsOutput["FTB_TRADEA"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Has no option check: FTA_FITEM is truncated and reloaded whenever m_dsOutput holds it.
        /// </summary>
        private void WriteDB_FTA_FITEM()
        {
            // 전표대사정보
            try
            {
                if (m_dsOutput.ContainsKey("FTA_FITEM"))
                {
                    TruncateGisuTable("FTA_FITEM");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_FITEM",
                        m_strCorpCode, m_strGisu, DatabaseTypeEnum.FuzzyMsSql, m_dsOutput["FTA_FITEM"]);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Like FTA_FITEM, FTA_FSUM is replaced whenever it is present, with no option check.
        /// </summary>
        private void WriteDB_FTA_FSUM()
        {
            // 전표요약정보
            try
            {
                if (m_dsOutput.ContainsKey("FTA_FSUM"))
                {
                    TruncateGisuTable("FTA_FSUM");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_FSUM",
                        m_strCorpCode, m_strGisu, DatabaseTypeEnum.FuzzyMsSql, m_dsOutput["FTA_FSUM"]);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Skipped when option 002 (TY_MOD 0) is 0.
        /// </summary>
        private void WriteDB_FTB_FIELD()
        {
            try
            {
                int nModValue = GetOptionValue("002", m_nAllMonth, 0);
                if (m_dsOutput.ContainsKey("FTB_FIELD"))
                {
                    if (nModValue != 0)
                    {
                        TruncateGisuTable("FTB_FIELD");
                        UploadData(m_strServerIP, m_strServerPort, "FTB_FIELD",
                            m_strCorpCode, m_strGisu, DatabaseTypeEnum.FuzzyMsSql, m_dsOutput["FTB_FIELD"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Gated by option 002 like FTB_FIELD. RMK_MONEY is cleaned in place through
        /// DeleteTrashCharacters before the upload.
        /// </summary>
        private void WriteDB_FTB_FLDMONEY()
        {
            try
            {
                int nModValue = GetOptionValue("002", m_nAllMonth, 0);
                if (m_dsOutput.ContainsKey("FTB_FLDMONEY"))
                {
                    if (nModValue != 0)
                    {
                        TruncateGisuTable("FTB_FLDMONEY");

                        //==================통합공통 테이블 전처리 메소드 Start==================
                        if (m_dsOutput["FTB_FLDMONEY"] != null && m_dsOutput["FTB_FLDMONEY"].Rows.Count > 0)
                        {
                            foreach (DataRow dr in m_dsOutput["FTB_FLDMONEY"].Rows)
                            {
                                if (dr["RMK_MONEY"] != System.DBNull.Value) dr["RMK_MONEY"] = this.DeleteTrashCharacters(dr["RMK_MONEY"].ToString());
                            }

                        }
                        //==================통합공통 테이블 전처리 메소드 End==================

                        UploadData(m_strServerIP, m_strServerPort, "FTB_FLDMONEY",
                            m_strCorpCode, m_strGisu, DatabaseTypeEnum.FuzzyMsSql, m_dsOutput["FTB_FLDMONEY"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Skipped when option 004 (TY_MOD 0) is 0; otherwise FTB_PJT is truncated and reloaded.
        /// </summary>
        private void WriteDB_FTB_PJT()
        {
            try
            {
                int nModValue = GetOptionValue("004", m_nAllMonth, 0);
                if (m_dsOutput.ContainsKey("FTB_PJT"))
                {
                    if (nModValue != 0)
                    {
                        TruncateGisuTable("FTB_PJT");
                        UploadData(m_strServerIP, m_strServerPort, "FTB_PJT",
                            m_strCorpCode, m_strGisu, DatabaseTypeEnum.FuzzyMsSql, m_dsOutput["FTB_PJT"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
    // 클래스
    }
}
