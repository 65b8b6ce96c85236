/*
 * Loads one database table per method into a DataTable, each method fetching a different fixed
 * table name. Every method works the same way: it reads the global "DatabaseType" setting on each
 * call and uses it to pick the query text. When the setting parses to 3 the query comes from
 * Logics.QueryStringHelper_SDB; otherwise it comes from QueryStringHelper. The query is then
 * passed to LoadDataTable together with the four m_strParent… connection fields and the table
 * name. Those fields are shared by every method, so they must be set before any loader runs. No
 * result is cached here, so each call starts a new load.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


using Melralia.BizOn.SmartA.ExpansionPack.Forms;

namespace FORM.SADM0109
{
	public partial class DzMergeAllDlg_NEW : SmartADialog
	{
        /// <summary>
        /// Loads the FTB_OUTRSU table, the only loader here with an FTB prefix rather than FTA. The
        /// same pattern repeats in every method below: choose the query text by database type, then
        /// hand it to LoadDataTable along with the parent connection fields and the table name.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTB_OUTRSU()
        {
            // Both branches below assign strSQL, so this empty starting value never reaches
            // LoadDataTable.
            string strSQL = string.Empty;

            // The setting is parsed as text on every call, with int.Parse's default rules. For
            // example, "3", "03" and " 3 " all give 3 and select the SDB helper, while "1" or "0"
            // selects QueryStringHelper. "3.0" or any other non-integer text throws
            // FormatException, and numbers outside the Int32 range throw OverflowException. The
            // parse happens before the try block, so such an error goes straight to the caller.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTB_OUTRSU(null);
            else
                strSQL = QueryStringHelper.Get_FTB_OUTRSU(null);

            // The bare throw rethrows any exception from LoadDataTable with its original stack
            // trace. Nothing is logged or swallowed and no partial table is returned, so the
            // caller gets exactly the failure the load raised.
            try
            {
                // The arguments are the four parent connection fields, then the table-name
                // literal, then the query. The literal "FTB_OUTRSU" matches the suffix of both
                // query getters above, and that match should be kept if a getter or the literal is
                // renamed.
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTB_OUTRSU", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_BZTYFIXA. Both helper getters receive the same null argument, so the two
        /// database paths differ only in which helper class builds the text.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_BZTYFIXA()
        {
            string strSQL = string.Empty;

            // Only the exact value 3 selects the SDB helper. Every other integer, including
            // negative values and 0, falls through to QueryStringHelper.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_BZTYFIXA(null);
            else
                strSQL = QueryStringHelper.Get_FTA_BZTYFIXA(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_BZTYFIXA", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_FIXAST from the parent server using the same database-type switch. The
        /// connection fields are read when the call runs, so whatever values they hold at that
        /// moment decide where the load goes.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_FIXAST()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_FIXAST(null);
            else
                strSQL = QueryStringHelper.Get_FTA_FIXAST(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FIXAST", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_FIXASTADD. The SDB helper is reached through the Logics qualifier, while
        /// QueryStringHelper is used unqualified from the surrounding scope.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_FIXASTADD()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_FIXASTADD(null);
            else
                strSQL = QueryStringHelper.Get_FTA_FIXASTADD(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FIXASTADD", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_FIXASTADJN. Because DatabaseType is read again on each call, a change to that
        /// global between two loads can send them down different query paths.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_FIXASTADJN()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_FIXASTADJN(null);
            else
                strSQL = QueryStringHelper.Get_FTA_FIXASTADJN(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FIXASTADJN", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_FIXASTLOG. The getter suffix and the "FTA_FIXASTLOG" literal name the same
        /// table and must stay in step.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_FIXASTLOG()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_FIXASTLOG(null);
            else
                strSQL = QueryStringHelper.Get_FTA_FIXASTLOG(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FIXASTLOG", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_BSFORW. The method returns whatever DataTable LoadDataTable produces and adds
        /// no filtering or post-processing of its own.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_BSFORW()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_BSFORW(null);
            else
                strSQL = QueryStringHelper.Get_FTA_BSFORW(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_BSFORW", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_BSUSPEN with the shared switch on database type. If the setting does not
        /// parse, int.Parse throws before any query text is built.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_BSUSPEN()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_BSUSPEN(null);
            else
                strSQL = QueryStringHelper.Get_FTA_BSUSPEN(null);

            // The try block covers only the LoadDataTable call, and its catch passes any failure
            // on unchanged.
            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_BSUSPEN", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_BSFTYPE. Every getter call in this file is given null, and the same null is
        /// passed whichever helper the database type selects.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_BSFTYPE()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_BSFTYPE(null);
            else
                strSQL = QueryStringHelper.Get_FTA_BSFTYPE(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_BSFTYPE", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_BUDGET from the parent server, using the same four connection fields as every
        /// other loader here.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_BUDGET()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_BUDGET(null);
            else
                strSQL = QueryStringHelper.Get_FTA_BUDGET(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_BUDGET", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_BUSEOT. Apart from the table name, its steps match FTA_BUSEOB's loader below.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_BUSEOT()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_BUSEOT(null);
            else
                strSQL = QueryStringHelper.Get_FTA_BUSEOT(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_BUSEOT", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_BUSEOB. Type 3 uses the Logics.QueryStringHelper_SDB getter, and any other
        /// type uses QueryStringHelper.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_BUSEOB()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_BUSEOB(null);
            else
                strSQL = QueryStringHelper.Get_FTA_BUSEOB(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_BUSEOB", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_PFDEMP. Exceptions from either the parse or the load propagate to the caller
        /// unchanged.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_PFDEMP()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_PFDEMP(null);
            else
                strSQL = QueryStringHelper.Get_FTA_PFDEMP(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_PFDEMP", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_FFTRADE. Each call runs a fresh load; nothing in this method keeps the result
        /// for reuse.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_FFTRADE()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_FFTRADE(null);
            else
                strSQL = QueryStringHelper.Get_FTA_FFTRADE(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FFTRADE", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_DEPTRADE with the same database-type switch and parent connection fields.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_DEPTRADE()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_DEPTRADE(null);
            else
                strSQL = QueryStringHelper.Get_FTA_DEPTRADE(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_DEPTRADE", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_FTBILLP. Its steps match the FTA_FTBILLR loader that follows, apart from the
        /// getter and table name.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_FTBILLP()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_FTBILLP(null);
            else
                strSQL = QueryStringHelper.Get_FTA_FTBILLP(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FTBILLP", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_FTBILLR. The literal passed to LoadDataTable matches the Get_FTA_FTBILLR
        /// suffix used in both branches.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_FTBILLR()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_FTBILLR(null);
            else
                strSQL = QueryStringHelper.Get_FTA_FTBILLR(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FTBILLR", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_FTLOAN. The query text depends only on DatabaseType and the helper class,
        /// since the argument is always null.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_FTLOAN()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_FTLOAN(null);
            else
                strSQL = QueryStringHelper.Get_FTA_FTLOAN(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FTLOAN", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_HJCHOGIA. This loader and FTA_HJCHOGIB's below differ only in the getter and
        /// the table-name literal.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_HJCHOGIA()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_HJCHOGIA(null);
            else
                strSQL = QueryStringHelper.Get_FTA_HJCHOGIA(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_HJCHOGIA", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_HJCHOGIB, choosing the SDB getter when DatabaseType parses to 3 and
        /// QueryStringHelper otherwise.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_HJCHOGIB()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_HJCHOGIB(null);
            else
                strSQL = QueryStringHelper.Get_FTA_HJCHOGIB(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_HJCHOGIB", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_PJTCGPJT, the first of three PJTCG loaders that share this exact structure.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_PJTCGPJT()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_PJTCGPJT(null);
            else
                strSQL = QueryStringHelper.Get_FTA_PJTCGPJT(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_PJTCGPJT", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_PJTCGTRD. Renaming the table means updating the literal and both getter names
        /// together.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_PJTCGTRD()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_PJTCGTRD(null);
            else
                strSQL = QueryStringHelper.Get_FTA_PJTCGTRD(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_PJTCGTRD", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_PJTCGBUS, the last of the PJTCG loaders. The result comes from the parent
        /// connection fields, like every other loader here.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_PJTCGBUS()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_PJTCGBUS(null);
            else
                strSQL = QueryStringHelper.Get_FTA_PJTCGBUS(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_PJTCGBUS", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_PLJDCGM. Its steps match the FTA_PLJDCGW loader that follows.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_PLJDCGM()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_PLJDCGM(null);
            else
                strSQL = QueryStringHelper.Get_FTA_PLJDCGM(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_PLJDCGM", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_PLJDCGW. A FormatException from the DatabaseType parse surfaces before the try
        /// block is entered.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_PLJDCGW()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_PLJDCGW(null);
            else
                strSQL = QueryStringHelper.Get_FTA_PLJDCGW(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_PLJDCGW", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_PNLFORW using the shared database-type switch. The query builder receives
        /// null, as in every other loader.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_PNLFORW()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_PNLFORW(null);
            else
                strSQL = QueryStringHelper.Get_FTA_PNLFORW(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_PNLFORW", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_SBIZCONF from the parent server.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_SBIZCONF()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_SBIZCONF(null);
            else
                strSQL = QueryStringHelper.Get_FTA_SBIZCONF(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_SBIZCONF", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_SBMCS. The returned table comes directly from LoadDataTable, with no rows
        /// changed here.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_SBMCS()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_SBMCS(null);
            else
                strSQL = QueryStringHelper.Get_FTA_SBMCS(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_SBMCS", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_SBPNL. A value of 3 selects the SDB helper and any other value selects
        /// QueryStringHelper.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_SBPNL()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_SBPNL(null);
            else
                strSQL = QueryStringHelper.Get_FTA_SBPNL(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_SBPNL", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_TCSCONF. Its steps match the FTA_TCSFORW loader that follows.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_TCSCONF()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_TCSCONF(null);
            else
                strSQL = QueryStringHelper.Get_FTA_TCSCONF(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_TCSCONF", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_TCSFORW. Any failure is rethrown unchanged by the bare throw.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_TCSFORW()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_TCSFORW(null);
            else
                strSQL = QueryStringHelper.Get_FTA_TCSFORW(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_TCSFORW", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_PLUSFORW. The four parent connection fields must already hold values, because
        /// the method does not check them.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_PLUSFORW()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_PLUSFORW(null);
            else
                strSQL = QueryStringHelper.Get_FTA_PLUSFORW(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_PLUSFORW", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_ECST, with the query text chosen from the current DatabaseType value at call
        /// time.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_ECST()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_ECST(null);
            else
                strSQL = QueryStringHelper.Get_FTA_ECST(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_ECST", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_CFFORW. Its steps match the FTA_CFITEM loader that follows.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_CFFORW()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_CFFORW(null);
            else
                strSQL = QueryStringHelper.Get_FTA_CFFORW(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_CFFORW", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_CFITEM. The table-name literal and the getter suffix must continue to name the
        /// same table.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_CFITEM()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_CFITEM(null);
            else
                strSQL = QueryStringHelper.Get_FTA_CFITEM(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_CFITEM", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_OTFORW through the same two-helper switch on database type.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_OTFORW()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_OTFORW(null);
            else
                strSQL = QueryStringHelper.Get_FTA_OTFORW(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_OTFORW", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_ICFORW, the first of four ICF loaders that differ only in table name.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_ICFORW()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_ICFORW(null);
            else
                strSQL = QueryStringHelper.Get_FTA_ICFORW(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_ICFORW", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_ICFINDEX. The parse of the global setting happens on every call, so each ICF
        /// load makes its own choice of helper.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_ICFINDEX()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_ICFINDEX(null);
            else
                strSQL = QueryStringHelper.Get_FTA_ICFINDEX(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_ICFINDEX", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_ICFIDXMN from the parent server.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_ICFIDXMN()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_ICFIDXMN(null);
            else
                strSQL = QueryStringHelper.Get_FTA_ICFIDXMN(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_ICFIDXMN", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_ICFACCMN, the last ICF loader. Its result is passed back unchanged from
        /// LoadDataTable.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_ICFACCMN()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_ICFACCMN(null);
            else
                strSQL = QueryStringHelper.Get_FTA_ICFACCMN(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_ICFACCMN", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_COMPAFF. The null argument to both getters is the same one used in every other
        /// loader.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_COMPAFF()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_COMPAFF(null);
            else
                strSQL = QueryStringHelper.Get_FTA_COMPAFF(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_COMPAFF", strSQL);

            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Loads FTA_TAXBILLRCV. Its steps match the FTA_TAXBILLUP loader that follows.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_TAXBILLRCV()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_TAXBILLRCV(null);
            else
                strSQL = QueryStringHelper.Get_FTA_TAXBILLRCV(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_TAXBILLRCV", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_TAXBILLUP with the shared database-type switch.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_TAXBILLUP()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_TAXBILLUP(null);
            else
                strSQL = QueryStringHelper.Get_FTA_TAXBILLUP(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_TAXBILLUP", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_IMRENTREP. A DatabaseType of 3 uses the SDB getter and any other integer uses
        /// QueryStringHelper.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_IMRENTREP()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_IMRENTREP(null);
            else
                strSQL = QueryStringHelper.Get_FTA_IMRENTREP(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_IMRENTREP", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_ATDVAT from the parent server. Any exception from the load reaches the caller
        /// with its original stack trace.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_ATDVAT()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_ATDVAT(null);
            else
                strSQL = QueryStringHelper.Get_FTA_ATDVAT(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_ATDVAT", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_TRADEMAIL. This method keeps no state of its own; everything it needs comes
        /// from the global setting and the instance fields.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_TRADEMAIL()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_TRADEMAIL(null);
            else
                strSQL = QueryStringHelper.Get_FTA_TRADEMAIL(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_TRADEMAIL", strSQL);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads FTA_ACTEXP. Its steps match the FTA_ACTEXPSUM loader below.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_ACTEXP()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_ACTEXP(null);
            else
                strSQL = QueryStringHelper.Get_FTA_ACTEXP(null);

            try
            {
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_ACTEXP", strSQL);

            }
            catch
            {
                throw;
            }
        }
        

        /// <summary>
        /// Loads FTA_ACTEXPSUM, the last loader in the file. It follows the same steps: parse
        /// DatabaseType, pick the helper's getter, then call LoadDataTable with the parent
        /// connection fields and this table's name.
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_ACTEXPSUM()
        {
            string strSQL = string.Empty;

            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
                strSQL = Logics.QueryStringHelper_SDB.Get_FTA_ACTEXPSUM(null);
            else
                strSQL = QueryStringHelper.Get_FTA_ACTEXPSUM(null);

            try
            {
                // The literal "FTA_ACTEXPSUM" matches the getter suffix in both branches above.
                return LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_ACTEXPSUM", strSQL);

            }
            catch
            {
                throw;
            }
        }
    }
}
