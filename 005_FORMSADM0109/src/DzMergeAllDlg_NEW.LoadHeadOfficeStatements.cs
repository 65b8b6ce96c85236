/*
 * Loads one DataTable for each of 25 FTA_ tables from the server held in the parent connection
 * fields. Each loader reads the global DatabaseType setting. When it equals the Alibaba enum value
 * the query text comes from QueryStringHelper_SDB, otherwise from QueryStringHelper, and the
 * loader passes that text with the parent IP, port, corp code and Gisu to LoadDataTable.
 * LoadDataTable runs the text through the stored procedure SP.USP_FADM0109_MR_EXECUTESELECT,
 * copies the first result table and renames it after the FTA_ table. A failed call is retried once
 * after a five-second pause, and a second failure propagates to the loader's caller.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using Melralia.BizOn.SmartA.ExpansionPack.Forms;

using Melralia.Fuzzy.Framework;
using Melralia.Interface.Data;
using Melralia.Interface.Business.DB;


namespace FORM.SADM0109
{
    public partial class DzMergeAllDlg_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartADialog
    {
        #region 증감전 데이터 가져오기 및 병합

        /// <summary>
        /// 증감전 (FTA_ANEXZERO) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_ANEXZERO()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // The setting is read and parsed anew on every call. A string form that is not an
            // integer makes int.Parse throw FormatException before any query is built, and that
            // exception leaves the method directly because it is outside the try block.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_ANEXZERO(null);
            else
                strQuery = QueryStringHelper.Get_FTA_ANEXZERO(null);
            // [!]DB 분기코드[E]

            try
            {
                // The four parent fields are read here, at call time, so whatever values they hold
                // when the loader runs are sent. The returned table is named "FTA_ANEXZERO"
                // whichever helper built the query.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_ANEXZERO", strQuery);
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception object with its original stack trace.
                // The caller therefore sees the failure that came out of LoadDataTable after its
                // retry.
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_ANEXZWHY) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_ANEXZWHY()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // Only the query text depends on this branch. The server, procedure name and database
            // type passed on in LoadDataTable are the same for both outcomes.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_ANEXZWHY(null);
            else
                strQuery = QueryStringHelper.Get_FTA_ANEXZWHY(null);
            // [!]DB 분기코드[E]

            try
            {
                // An exception arriving here has already survived LoadDataTable's single retry, so
                // it is raised at least five seconds after the first failed attempt.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_ANEXZWHY", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_ATDVCF) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_ATDVCF()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // Both helpers receive null as their only argument. This method passes whatever text
            // they return on to LoadDataTable unchanged.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_ATDVCF(null);
            else
                strQuery = QueryStringHelper.Get_FTA_ATDVCF(null);
            // [!]DB 분기코드[E]

            try
            {
                // On success the caller gets a new DataTable named "FTA_ATDVCF". A first result
                // table with no rows still comes back as a DataTable with zero rows, not as null.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_ATDVCF", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_ATDVDT) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_ATDVDT()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // The branch is an equality test against the enum's integer value. Any other parsed
            // number, whatever it is, selects QueryStringHelper.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_ATDVDT(null);
            else
                strQuery = QueryStringHelper.Get_FTA_ATDVDT(null);
            // [!]DB 분기코드[E]

            try
            {
                // Same path as the other loaders: one procedure call, one retry after five
                // seconds, then the first result table is copied and renamed "FTA_ATDVDT".
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_ATDVDT", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_ATDVRT) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_ATDVRT()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // Because the global is read on each call, a change to DatabaseType between two loader
            // calls switches the query helper for the later call.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_ATDVRT(null);
            else
                strQuery = QueryStringHelper.Get_FTA_ATDVRT(null);
            // [!]DB 분기코드[E]

            try
            {
                // Worked case: if the first procedure call throws and the retry succeeds, this
                // returns a table named "FTA_ATDVRT" after at least 5000 ms of extra waiting plus
                // the time of the second call.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_ATDVRT", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_ATDVSTD) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_ATDVSTD()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // The text from either helper is passed on as it is. This method adds no parameters or
            // filtering of its own.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_ATDVSTD(null);
            else
                strQuery = QueryStringHelper.Get_FTA_ATDVSTD(null);
            // [!]DB 분기코드[E]

            try
            {
                // The return sits inside the try, so on success nothing after the call runs in
                // this method.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_ATDVSTD", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_ATDVYN) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_ATDVYN()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // If the setting's string form is empty, int.Parse throws and the method fails before
            // LoadDataTable is reached, so no procedure call and no retry happen.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_ATDVYN(null);
            else
                strQuery = QueryStringHelper.Get_FTA_ATDVYN(null);
            // [!]DB 분기코드[E]

            try
            {
                // "FTA_ATDVYN" becomes the TableName of the returned copy and replaces the name
                // that came back from the procedure.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_ATDVYN", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_CFACCT) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_CFACCT()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // With DatabaseType parsing to the Alibaba value, the text comes from
            // QueryStringHelper_SDB.Get_FTA_CFACCT. With any other integer it comes from
            // QueryStringHelper.Get_FTA_CFACCT.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_CFACCT(null);
            else
                strQuery = QueryStringHelper.Get_FTA_CFACCT(null);
            // [!]DB 분기코드[E]

            try
            {
                // The corp code and Gisu sent with the query come from the same parent fields as
                // the server address. Calls made under different field values therefore send
                // different arguments for the same table.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_CFACCT", strQuery);
            }
            catch (Exception)
            {
                // Rethrowing here keeps the exception type from LoadDataTable, so callers can tell
                // a procedure failure from the FormatException raised earlier by the parse.
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_CFDATA) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_CFDATA()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // The selection is written out separately in each of the 25 loaders. A change to how
            // the database type picks a helper has to be repeated in every one of them.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_CFDATA(null);
            else
                strQuery = QueryStringHelper.Get_FTA_CFDATA(null);
            // [!]DB 분기코드[E]

            try
            {
                // Rows in the returned "FTA_CFDATA" table belong to the copy. Editing them does
                // not touch the DataSet of the procedure result.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_CFDATA", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_CFS) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_CFS()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // Helper choice for FTA_CFS follows the same equality test as every loader in this
            // class.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_CFS(null);
            else
                strQuery = QueryStringHelper.Get_FTA_CFS(null);
            // [!]DB 분기코드[E]

            try
            {
                // If both attempts fail, the exception from the retry reaches the caller.
                // Otherwise a table named "FTA_CFS" is returned.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_CFS", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_CFSACT) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_CFSACT()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // Parsing happens before the try. A bad DatabaseType value is never retried, while a
            // procedure failure is retried once.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_CFSACT(null);
            else
                strQuery = QueryStringHelper.Get_FTA_CFSACT(null);
            // [!]DB 분기코드[E]

            try
            {
                // The table name literal must match the FTA_ table in this method's name. The
                // returned DataTable carries it, so code that looks tables up by TableName depends
                // on it.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_CFSACT", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_CFSADDAT) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_CFSADDAT()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // The helper method name pairs with the table name given to LoadDataTable below. Both
            // refer to FTA_CFSADDAT and change together.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_CFSADDAT(null);
            else
                strQuery = QueryStringHelper.Get_FTA_CFSADDAT(null);
            // [!]DB 분기코드[E]

            try
            {
                // A successful first attempt returns immediately with no delay. Only a thrown
                // exception triggers the five-second wait.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_CFSADDAT", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_CFSATCAL) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_CFSATCAL()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // Both helper classes are called with null. The branch decides only which class's
            // Get_FTA_CFSATCAL produces the text.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_CFSATCAL(null);
            else
                strQuery = QueryStringHelper.Get_FTA_CFSATCAL(null);
            // [!]DB 분기코드[E]

            try
            {
                // The calling thread waits for the procedure call and any retry. On the dialog's
                // UI thread, the form does not respond during that time.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_CFSATCAL", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_CREDISALE) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_CREDISALE()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // As in the other loaders, the setting is converted with ToString and then int.Parse,
            // so an integer stored as a number or as digits both compare correctly.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_CREDISALE(null);
            else
                strQuery = QueryStringHelper.Get_FTA_CREDISALE(null);
            // [!]DB 분기코드[E]

            try
            {
                // Returns a table named "FTA_CREDISALE" or throws after the single retry; no other
                // outcome is possible from this call.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_CREDISALE", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_CREDITCUST) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_CREDITCUST()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // The helper for FTA_CREDITCUST is chosen fresh per call, so nothing is cached between
            // loads.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_CREDITCUST(null);
            else
                strQuery = QueryStringHelper.Get_FTA_CREDITCUST(null);
            // [!]DB 분기코드[E]

            try
            {
                // The result is a standalone copy named "FTA_CREDITCUST" that the caller owns and
                // may modify or dispose.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_CREDITCUST", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_FIXFPLAN) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_FIXFPLAN()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // Only QueryStringHelper is written without its namespace here. It is resolved from
            // the using directives or from FORM.SADM0109 itself.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_FIXFPLAN(null);
            else
                strQuery = QueryStringHelper.Get_FTA_FIXFPLAN(null);
            // [!]DB 분기코드[E]

            try
            {
                // Worked case: two failing attempts take at least 5000 ms plus both call times
                // before the exception from the second attempt reaches this method.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_FIXFPLAN", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_MCSATNM) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_MCSATNM()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // The branch for FTA_MCSATNM differs from its neighbours only in the helper method
            // names.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_MCSATNM(null);
            else
                strQuery = QueryStringHelper.Get_FTA_MCSATNM(null);
            // [!]DB 분기코드[E]

            try
            {
                // The returned table is named "FTA_MCSATNM". Its columns come from whatever the
                // procedure's first result table holds.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_MCSATNM", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_MIDCALSH) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_MIDCALSH()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // A FormatException from this parse is never caught inside the method and goes
            // straight to the caller.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_MIDCALSH(null);
            else
                strQuery = QueryStringHelper.Get_FTA_MIDCALSH(null);
            // [!]DB 분기코드[E]

            try
            {
                // The connection details are the parent fields, not any local server, so this load
                // always goes to the parent server configured on the dialog.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_MIDCALSH", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_PNLATNM) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_PNLATNM()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // The helpers for FTA_PNLATNM are chosen by the same comparison with
            // DatabaseTypeEnum.Alibaba as in the other loaders.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_PNLATNM(null);
            else
                strQuery = QueryStringHelper.Get_FTA_PNLATNM(null);
            // [!]DB 분기코드[E]

            try
            {
                // The result is renamed "FTA_PNLATNM" inside LoadDataTable, on either the first
                // attempt or the retry.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_PNLATNM", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_PNLCOTAX) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_PNLCOTAX()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // Selecting the helper does not contact the server. The only database work for
            // FTA_PNLCOTAX happens inside LoadDataTable.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_PNLCOTAX(null);
            else
                strQuery = QueryStringHelper.Get_FTA_PNLCOTAX(null);
            // [!]DB 분기코드[E]

            try
            {
                // Returns the copied first result table under the name "FTA_PNLCOTAX".
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_PNLCOTAX", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_PNLGAT) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_PNLGAT()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // The parse and the comparison run before the try, as in every loader, so their errors
            // are not retried.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_PNLGAT(null);
            else
                strQuery = QueryStringHelper.Get_FTA_PNLGAT(null);
            // [!]DB 분기코드[E]

            try
            {
                // The table comes back as "FTA_PNLGAT" whether the first attempt or the retry
                // produced it.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_PNLGAT", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_PNLSTOCK) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_PNLSTOCK()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // Both helpers receive null here too. Only the text they return is used.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_PNLSTOCK(null);
            else
                strQuery = QueryStringHelper.Get_FTA_PNLSTOCK(null);
            // [!]DB 분기코드[E]

            try
            {
                // On success this is a new DataTable named "FTA_PNLSTOCK", detached from the
                // procedure's DataSet.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_PNLSTOCK", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_PNLU) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_PNLU()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // Helper selection for FTA_PNLU matches the other loaders' test on the DatabaseType
            // setting.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_PNLU(null);
            else
                strQuery = QueryStringHelper.Get_FTA_PNLU(null);
            // [!]DB 분기코드[E]

            try
            {
                // A failure here has already been retried once after five seconds inside
                // LoadDataTable.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_PNLU", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_SBIZTAX) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_SBIZTAX()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // The DatabaseType global is converted on every call, including repeated loads of
            // FTA_SBIZTAX.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_SBIZTAX(null);
            else
                strQuery = QueryStringHelper.Get_FTA_SBIZTAX(null);
            // [!]DB 분기코드[E]

            try
            {
                // Returns a table named "FTA_SBIZTAX", or propagates the exception from the second
                // attempt.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_SBIZTAX", strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 증감전 (FTA_TCSINDEX) 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        private DataTable LoadDataTable_Bon_FTA_TCSINDEX()
        {
            // [!]DB 분기코드[S]
            string strQuery = string.Empty;
            // Selection for the last loader follows the same rule: the Alibaba value picks
            // QueryStringHelper_SDB, and every other integer picks QueryStringHelper.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)Melralia.Interface.Business.DB.DatabaseTypeEnum.Alibaba)
                strQuery = FORM.SADM0109.Logics.QueryStringHelper_SDB.Get_FTA_TCSINDEX(null);
            else
                strQuery = QueryStringHelper.Get_FTA_TCSINDEX(null);
            // [!]DB 분기코드[E]

            try
            {
                // As with every loader here, the parent IP, port, corp code and Gisu are passed
                // positionally in that order to LoadDataTable's first four parameters.
                return LoadDataTable(this.m_strParentServerIP, this.m_strParentServerPort, this.m_strParentCorpCode, this.m_strParentGisu, "FTA_TCSINDEX", strQuery);
            }
            catch (Exception)
            {
                // The rethrown exception is the one from LoadDataTable's second attempt,
                // unchanged.
                throw;
            }
        }

        /// <summary>
        /// REMOTE BASE 데이터 가져오기 (PROCEDURE에서 가져오기)
        /// </summary>
        /// <param name="strTableName">가져올 데이터가 포함된 테이블명</param>
        /// <param name="strQuery">가져올 데이터를 기술한 QUERY문</param>
        private DataTable LoadDataTable(string strIP, string strPort, string strCorpCode, string strGisu, string strTableName, string strQuery)
        {
            // ret stays null only until an attempt succeeds. Every path that reaches the return
            // has assigned it, because failure in both attempts leaves through the rethrow.
            System.Data.DataTable ret = null;
            // Any exception in this block sends control to the five-second wait and the retry: one
            // from the procedure call, one from a result set with no tables, or one from the copy.
            try
            {
                // The database type argument is fixed to Alibaba here for every caller. The
                // caller's DatabaseType branch only decides which query text arrives in strQuery,
                // which travels as the procedure's single parameter.
                IDataResult idr = ExecuteProcedure(strIP, strPort, "SP.USP_FADM0109_MR_EXECUTESELECT", strCorpCode, strGisu, DatabaseTypeEnum.Alibaba, new object[] { strQuery });
                // Tables[0] throws IndexOutOfRangeException if the result set holds no tables.
                // Copy makes a new DataTable with the structure and rows, not attached to the
                // result's DataSet.
                ret = idr.ResultDataSet.Tables[0].Copy();
                // With a null or empty name, the table keeps the name the procedure result gave
                // it. All 25 loaders here pass a non-empty FTA_ name, so for them the table is
                // always renamed.
                if (!string.IsNullOrEmpty(strTableName)) ret.TableName = strTableName;
            }
            catch (Exception)
            {
                //resting for 5 sec
                Thread.Sleep(5000);
                //retrying..
                try
                {
                    // A single retry with the same query; a second failure reaches the rethrow
                    // below. The calling thread is blocked for the whole wait.
                    IDataResult idr = ExecuteProcedure(strIP, strPort, "SP.USP_FADM0109_MR_EXECUTESELECT", strCorpCode, strGisu, DatabaseTypeEnum.Alibaba, new object[] { strQuery });
                    // The retry reuses the same arguments as the first attempt; nothing between
                    // the two attempts changes except the elapsed time.
                    ret = idr.ResultDataSet.Tables[0].Copy();
                    // Naming is applied on the retry path as well, so a table from the retry looks
                    // the same to callers as one from the first attempt.
                    if (!string.IsNullOrEmpty(strTableName)) ret.TableName = strTableName;
                }
                catch (Exception)
                {
                    // The exception from the second attempt is what propagates. The first
                    // attempt's exception is discarded and not attached to it.
                    throw;
                }
            }

            // Reached when the first attempt or the single retry succeeds.
            return ret;
        }

        #endregion
    }
}
