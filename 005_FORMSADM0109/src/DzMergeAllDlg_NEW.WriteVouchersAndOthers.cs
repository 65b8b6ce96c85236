/*
 * Writes the merged account data to the target database and copies the head office's remaining
 * tables into it, showing progress as it goes. WriteDB2 writes three tables in a fixed order.
 * WriteDB_ETC calls 121 MoveData_ methods one after another, each preceded by a DisplayDesc line
 * naming its table. Both methods log any exception with LogHelper and rethrow it, so the first
 * failure stops the step and reaches the caller. DeleteGisuTable empties a single table of the
 * target period by running DeleteGisuTableProcedure against the server, company and period held in
 * the dialog's fields.
 */
using Melralia.Interface.Business.DB;

namespace FORM.SADM0109
{
    public partial class DzMergeAllDlg_NEW
    {
        /// <summary>
        /// Writes the account tables that the merge gathered in m_dsOutput after the vouchers: the
        /// tax bills and the FTA_SAAA0002 forms.
        /// </summary>
        private void WriteDB2()
        {
            // One try covers all three writes, so a failure in any of them skips the ones after
            // it. Writes that already finished are not undone here.
            try
            {
                // DisplayUnit names the whole step once, and the DisplayDesc lines below update
                // the detail text table by table within it.
                DisplayUnit("통합된 전표 관련 데이터 쓰기");

                DisplayDesc("FTA_TAXBILLRCV 를 통합 DB 에 기록 중 입니다.");
                // FTA_TAXBILLRCV is written first, then FTA_TAXBILLUP, then FTA_SAAA0002. Each
                // DisplayDesc runs just before its write, so the screen names the table being
                // written as that write starts.
                this.WriteDB_FTA_TAXBILLRCV();

                DisplayDesc("FTA_TAXBILLUP 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTA_TAXBILLUP();

                DisplayDesc("FTA_SAAA0002 를 통합 DB 에 기록 중 입니다.");
                this.WriteDB_FTA_SAAA0002();
            }
            catch (System.Exception ex)
            {
                // Only the exception message is logged. The bare throw rethrows the same exception
                // with its original stack trace, so the caller still sees where it arose and
                // decides how the merge ends.
                LogHelper.WriteLog("통합된 전표 데이터 DB 기록 오류 : " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Copies the head office's other tables to the target, one MoveData_ method each; every
        /// method applies its own options.
        /// </summary>
        private void WriteDB_ETC()
        {
            // One try wraps the whole list, so the first MoveData_ that throws ends WriteDB_ETC.
            // Tables above it have been handled and tables below it are never reached.
            try
            {
                // Each table gets a DisplayDesc line followed by its MoveData_ call, so when a
                // copy fails, the progress text still names that table.
                DisplayDesc("FTA_CFS 를 읽는 중입니다.");
                // The calls follow table-name order, with the FTA_ tables first. Placing a new
                // table's pair in its alphabetical spot keeps the list easy to check against the
                // table set.
                MoveData_FTA_CFS();
                DisplayDesc("FTA_CFSACT 를 읽는 중입니다.");
                MoveData_FTA_CFSACT();
                DisplayDesc("FTA_CFSADDAT 를 읽는 중입니다.");
                MoveData_FTA_CFSADDAT();
                DisplayDesc("FTA_CFSATCAL 를 읽는 중입니다.");
                MoveData_FTA_CFSATCAL();
                DisplayDesc("FTA_CGCMACCT 를 읽는 중입니다.");
                MoveData_FTA_CGCMACCT();
                DisplayDesc("FTA_CHAGI 를 읽는 중입니다.");
                MoveData_FTA_CHAGI();
                DisplayDesc("FTA_CLCONF 를 읽는 중입니다.");
                MoveData_FTA_CLCONF();
                DisplayDesc("FTA_CLOSING 를 읽는 중입니다.");
                MoveData_FTA_CLOSING();
                DisplayDesc("FTA_CNMCONF 를 읽는 중입니다.");
                MoveData_FTA_CNMCONF();
                DisplayDesc("FTA_CODERGST 를 읽는 중입니다.");
                MoveData_FTA_CODERGST();
                DisplayDesc("FTA_COMPOSON 를 읽는 중입니다.");
                MoveData_FTA_COMPOSON();
                DisplayDesc("FTA_CONSUMSH 를 읽는 중입니다.");
                MoveData_FTA_CONSUMSH();
                DisplayDesc("FTA_COSTGAIN 를 읽는 중입니다.");
                MoveData_FTA_COSTGAIN();
                DisplayDesc("FTA_CREDISALE 를 읽는 중입니다.");
                MoveData_FTA_CREDISALE();
                DisplayDesc("FTA_CREDITCUST 를 읽는 중입니다.");
                MoveData_FTA_CREDITCUST();
                DisplayDesc("FTA_DELREQ 를 읽는 중입니다.");
                MoveData_FTA_DELREQ();
                DisplayDesc("FTA_DELREQDTL 를 읽는 중입니다.");
                MoveData_FTA_DELREQDTL();
                DisplayDesc("FTA_DEPOEXAM 를 읽는 중입니다.");
                MoveData_FTA_DEPOEXAM();
                DisplayDesc("FTA_DFDTAT 를 읽는 중입니다.");
                MoveData_FTA_DFDTAT();
                DisplayDesc("FTA_DFDTDIV 를 읽는 중입니다.");
                MoveData_FTA_DFDTDIV();
                DisplayDesc("FTA_DFDTITEM 를 읽는 중입니다.");
                MoveData_FTA_DFDTITEM();
                DisplayDesc("FTA_DFSTOCK 를 읽는 중입니다.");
                MoveData_FTA_DFSTOCK();
                DisplayDesc("FTA_ECSTSEED 를 읽는 중입니다.");
                MoveData_FTA_ECSTSEED();
                DisplayDesc("FTA_ENPRICE 를 읽는 중입니다.");
                MoveData_FTA_ENPRICE();
                DisplayDesc("FTA_ENVIRON 를 읽는 중입니다.");
                MoveData_FTA_ENVIRON();
                DisplayDesc("FTA_EXPBIL 를 읽는 중입니다.");
                MoveData_FTA_EXPBIL();
                DisplayDesc("FTA_EXPBILSUB 를 읽는 중입니다.");
                MoveData_FTA_EXPBILSUB();
                DisplayDesc("FTA_FACCT 를 읽는 중입니다.");
                // FTA_FACCT and FTA_FACCT2 are copied by separate methods, as are the other
                // numbered pairs such as FTA_GGWCBOJO and FTA_GGWCBOJO2, or FTA_RECEIPT1 and
                // FTA_RECEIPT2. One can succeed while the next fails.
                MoveData_FTA_FACCT();
                DisplayDesc("FTA_FACCT2 를 읽는 중입니다.");
                MoveData_FTA_FACCT2();
                DisplayDesc("FTA_FCITEMDT 를 읽는 중입니다.");
                MoveData_FTA_FCITEMDT();
                DisplayDesc("FTA_FCONRATE 를 읽는 중입니다.");
                MoveData_FTA_FCONRATE();
                DisplayDesc("FTA_FINDSTD 를 읽는 중입니다.");
                MoveData_FTA_FINDSTD();
                DisplayDesc("FTA_FIOCONF 를 읽는 중입니다.");
                MoveData_FTA_FIOCONF();
                DisplayDesc("FTA_FIXFPLAN 를 읽는 중입니다.");
                MoveData_FTA_FIXFPLAN();
                DisplayDesc("FTA_FSUM2 를 읽는 중입니다.");
                MoveData_FTA_FSUM2();
                DisplayDesc("FTA_FTESTMN 를 읽는 중입니다.");
                MoveData_FTA_FTESTMN();
                DisplayDesc("FTA_FUNDACCT 를 읽는 중입니다.");
                MoveData_FTA_FUNDACCT();
                DisplayDesc("FTA_FUNDITEM 를 읽는 중입니다.");
                MoveData_FTA_FUNDITEM();
                DisplayDesc("FTA_FUNDMAIN 를 읽는 중입니다.");
                MoveData_FTA_FUNDMAIN();
                DisplayDesc("FTA_FUNDPLAN 를 읽는 중입니다.");
                MoveData_FTA_FUNDPLAN();
                DisplayDesc("FTA_GBSEND 를 읽는 중입니다.");
                MoveData_FTA_GBSEND();
                DisplayDesc("FTA_GGWCBOJO 를 읽는 중입니다.");
                MoveData_FTA_GGWCBOJO();
                DisplayDesc("FTA_GGWCBOJO2 를 읽는 중입니다.");
                MoveData_FTA_GGWCBOJO2();
                DisplayDesc("FTA_GGWCMAIN 를 읽는 중입니다.");
                MoveData_FTA_GGWCMAIN();
                DisplayDesc("FTA_GGWCSUM 를 읽는 중입니다.");
                MoveData_FTA_GGWCSUM();
                DisplayDesc("FTA_GISONCM 를 읽는 중입니다.");
                MoveData_FTA_GISONCM();
                DisplayDesc("FTA_GISONCS 를 읽는 중입니다.");
                MoveData_FTA_GISONCS();
                DisplayDesc("FTA_GONGSA 를 읽는 중입니다.");
                MoveData_FTA_GONGSA();
                DisplayDesc("FTA_HOLIDAY 를 읽는 중입니다.");
                MoveData_FTA_HOLIDAY();
                DisplayDesc("FTA_ICOST 를 읽는 중입니다.");
                MoveData_FTA_ICOST();
                DisplayDesc("FTA_INCCARDJN 를 읽는 중입니다.");
                MoveData_FTA_INCCARDJN();
                DisplayDesc("FTA_INCCARDTD 를 읽는 중입니다.");
                MoveData_FTA_INCCARDTD();
                DisplayDesc("FTA_INDTCDT 를 읽는 중입니다.");
                // The ten FTA_INDT tables, from FTA_INDTCDT to FTA_INDTTECH, follow each other
                // here. Since the list has no try per table, a failure in one of them leaves the
                // rest of the group uncopied.
                MoveData_FTA_INDTCDT();
                DisplayDesc("FTA_INDTCHD 를 읽는 중입니다.");
                MoveData_FTA_INDTCHD();
                DisplayDesc("FTA_INDTCUST 를 읽는 중입니다.");
                MoveData_FTA_INDTCUST();
                DisplayDesc("FTA_INDTEST 를 읽는 중입니다.");
                MoveData_FTA_INDTEST();
                DisplayDesc("FTA_INDTFERRY 를 읽는 중입니다.");
                MoveData_FTA_INDTFERRY();
                DisplayDesc("FTA_INDTJUDG 를 읽는 중입니다.");
                MoveData_FTA_INDTJUDG();
                DisplayDesc("FTA_INDTLEAD 를 읽는 중입니다.");
                MoveData_FTA_INDTLEAD();
                DisplayDesc("FTA_INDTLOSS 를 읽는 중입니다.");
                MoveData_FTA_INDTLOSS();
                DisplayDesc("FTA_INDTSVY 를 읽는 중입니다.");
                MoveData_FTA_INDTSVY();
                DisplayDesc("FTA_INDTTECH 를 읽는 중입니다.");
                MoveData_FTA_INDTTECH();
                DisplayDesc("FTA_JOINMONTH 를 읽는 중입니다.");
                MoveData_FTA_JOINMONTH();
                DisplayDesc("FTA_JUDGSETNG 를 읽는 중입니다.");
                MoveData_FTA_JUDGSETNG();
                DisplayDesc("FTA_JUNGSET 를 읽는 중입니다.");
                MoveData_FTA_JUNGSET();
                DisplayDesc("FTA_LAGEITEM 를 읽는 중입니다.");
                MoveData_FTA_LAGEITEM();
                DisplayDesc("FTA_LOANIOAT 를 읽는 중입니다.");
                MoveData_FTA_LOANIOAT();
                DisplayDesc("FTA_LOANIODIV 를 읽는 중입니다.");
                MoveData_FTA_LOANIODIV();
                DisplayDesc("FTA_LOANTYAT 를 읽는 중입니다.");
                MoveData_FTA_LOANTYAT();
                DisplayDesc("FTA_LOANTYATRF 를 읽는 중입니다.");
                MoveData_FTA_LOANTYATRF();
                DisplayDesc("FTA_MCSATNM 를 읽는 중입니다.");
                MoveData_FTA_MCSATNM();
                DisplayDesc("FTA_MIDCALSH 를 읽는 중입니다.");
                MoveData_FTA_MIDCALSH();
                DisplayDesc("FTA_NEXTBUDG 를 읽는 중입니다.");
                MoveData_FTA_NEXTBUDG();
                DisplayDesc("FTA_OLCONF 를 읽는 중입니다.");
                MoveData_FTA_OLCONF();
                DisplayDesc("FTA_PJTSONM 를 읽는 중입니다.");
                // The five FTA_PJT tables run as a block, from FTA_PJTSONM to FTA_PJTWGSUM, each
                // through its own method with no shared state passed between the calls here.
                MoveData_FTA_PJTSONM();
                DisplayDesc("FTA_PJTSONS 를 읽는 중입니다.");
                MoveData_FTA_PJTSONS();
                DisplayDesc("FTA_PJTWGBJ 를 읽는 중입니다.");
                MoveData_FTA_PJTWGBJ();
                DisplayDesc("FTA_PJTWGMI 를 읽는 중입니다.");
                MoveData_FTA_PJTWGMI();
                DisplayDesc("FTA_PJTWGSUM 를 읽는 중입니다.");
                MoveData_FTA_PJTWGSUM();
                DisplayDesc("FTA_PLCIMAIN 를 읽는 중입니다.");
                MoveData_FTA_PLCIMAIN();
                DisplayDesc("FTA_PLCSUB 를 읽는 중입니다.");
                MoveData_FTA_PLCSUB();
                DisplayDesc("FTA_PNLATNM 를 읽는 중입니다.");
                MoveData_FTA_PNLATNM();
                DisplayDesc("FTA_PNLCOTAX 를 읽는 중입니다.");
                MoveData_FTA_PNLCOTAX();
                DisplayDesc("FTA_PNLGAT 를 읽는 중입니다.");
                MoveData_FTA_PNLGAT();
                DisplayDesc("FTA_PNLSTOCK 를 읽는 중입니다.");
                MoveData_FTA_PNLSTOCK();
                DisplayDesc("FTA_PNLU 를 읽는 중입니다.");
                MoveData_FTA_PNLU();
                DisplayDesc("FTA_RECEIPT1 를 읽는 중입니다.");
                MoveData_FTA_RECEIPT1();
                DisplayDesc("FTA_RECEIPT2 를 읽는 중입니다.");
                MoveData_FTA_RECEIPT2();
                DisplayDesc("FTA_RECEIPTH 를 읽는 중입니다.");
                MoveData_FTA_RECEIPTH();
                DisplayDesc("FTA_REDUCTAX 를 읽는 중입니다.");
                MoveData_FTA_REDUCTAX();
                DisplayDesc("FTA_REUSBSUM 를 읽는 중입니다.");
                MoveData_FTA_REUSBSUM();
                DisplayDesc("FTA_RMKLEDCF 를 읽는 중입니다.");
                MoveData_FTA_RMKLEDCF();
                DisplayDesc("FTA_RPAT 를 읽는 중입니다.");
                MoveData_FTA_RPAT();
                DisplayDesc("FTA_SA 를 읽는 중입니다.");
                MoveData_FTA_SA();
                DisplayDesc("FTA_SACONF 를 읽는 중입니다.");
                MoveData_FTA_SACONF();
                DisplayDesc("FTA_SADEP 를 읽는 중입니다.");
                MoveData_FTA_SADEP();
                DisplayDesc("FTA_SARET 를 읽는 중입니다.");
                MoveData_FTA_SARET();
                DisplayDesc("FTA_SARETJL 를 읽는 중입니다.");
                MoveData_FTA_SARETJL();
                DisplayDesc("FTA_SASET 를 읽는 중입니다.");
                MoveData_FTA_SASET();
                DisplayDesc("FTA_SASETJL 를 읽는 중입니다.");
                MoveData_FTA_SASETJL();
                DisplayDesc("FTA_SASETPAY 를 읽는 중입니다.");
                MoveData_FTA_SASETPAY();
                DisplayDesc("FTA_SASETREF 를 읽는 중입니다.");
                MoveData_FTA_SASETREF();
                DisplayDesc("FTA_SBIZTAX 를 읽는 중입니다.");
                MoveData_FTA_SBIZTAX();
                DisplayDesc("FTA_STDACT 를 읽는 중입니다.");
                // The four FTA_STD tables (ACT, BS, CS, IS) are copied in sequence, each method
                // called without arguments like every other call in this list.
                MoveData_FTA_STDACT();
                DisplayDesc("FTA_STDBS 를 읽는 중입니다.");
                MoveData_FTA_STDBS();
                DisplayDesc("FTA_STDCS 를 읽는 중입니다.");
                MoveData_FTA_STDCS();
                DisplayDesc("FTA_STDIS 를 읽는 중입니다.");
                MoveData_FTA_STDIS();
                DisplayDesc("FTA_STOPMAIN 를 읽는 중입니다.");
                MoveData_FTA_STOPMAIN();
                DisplayDesc("FTA_STOPSUB 를 읽는 중입니다.");
                MoveData_FTA_STOPSUB();
                DisplayDesc("FTA_STOPSUM 를 읽는 중입니다.");
                MoveData_FTA_STOPSUM();
                DisplayDesc("FTA_TAXBUSPLS 를 읽는 중입니다.");
                MoveData_FTA_TAXBUSPLS();
                DisplayDesc("FTA_TCOST 를 읽는 중입니다.");
                MoveData_FTA_TCOST();
                DisplayDesc("FTA_TCOSTSTD 를 읽는 중입니다.");
                MoveData_FTA_TCOSTSTD();
                DisplayDesc("FTA_TCOSTSTDAT 를 읽는 중입니다.");
                MoveData_FTA_TCOSTSTDAT();
                DisplayDesc("FTA_TRDDMPRT 를 읽는 중입니다.");
                MoveData_FTA_TRDDMPRT();
                DisplayDesc("FTA_TYRECE 를 읽는 중입니다.");
                MoveData_FTA_TYRECE();
                DisplayDesc("FTA_UFPLAN 를 읽는 중입니다.");
                MoveData_FTA_UFPLAN();
                DisplayDesc("FTA_UITEM 를 읽는 중입니다.");
                MoveData_FTA_UITEM();
                DisplayDesc("FTA_UITEMAT 를 읽는 중입니다.");
                MoveData_FTA_UITEMAT();
                DisplayDesc("FTA_UITEMTY 를 읽는 중입니다.");
                MoveData_FTA_UITEMTY();
                DisplayDesc("FTB_DATECONF 를 읽는 중입니다.");
                // FTB_DATECONF is the only FTB_ table here and the last call, so it is copied only
                // after all 120 FTA_ tables have gone through without an exception.
                MoveData_FTB_DATECONF();
            }
            catch (System.Exception err)
            {
                // As in WriteDB2, only the message is logged and the exception is rethrown
                // unchanged. The last DisplayDesc text is what shows which table failed.
                LogHelper.WriteLog("기타 테이블 복사 오류 : " + err.Message);
                throw;
            }
        }

        /// <summary>
        /// Deletes every row of one table of the target period through DeleteGisuTableProcedure.
        /// </summary>
        private void DeleteGisuTable(string strTable)
        {
            // The table name is the first procedure argument and the second is passed as null. The
            // target comes from m_strServerIP, m_strServerPort, m_strCorpCode and m_strGisu, so
            // those fields must be set before this runs. DatabaseTypeEnum.Gisu picks the period
            // database named in the summary.
            ExecuteProcedure(m_strServerIP, m_strServerPort, DeleteGisuTableProcedure, m_strCorpCode, m_strGisu, DatabaseTypeEnum.Gisu,
                new object[] { strTable, null });
        }
    }
}
