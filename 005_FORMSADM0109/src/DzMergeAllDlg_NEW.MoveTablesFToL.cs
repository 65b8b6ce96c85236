/*
 * Copies a series of tables from a parent server into the local server, with one private method
 * per table, all following the same pattern. Each method picks the XML query text for its table
 * from QueryStringHelper_SDB when the global DatabaseType setting parses to the MSSQL value, and
 * from QueryStringHelper otherwise. Unless IsMonthMerge() is true, it loads the rows with
 * LoadDataTable using the m_strParent connection and company fields. It then clears the local copy
 * through TruncateGisuTable and writes the loaded rows with UploadData, using the local server
 * fields, m_strCorpCode and m_strGisu. The methods take no arguments, return nothing, share only
 * these instance fields and the global setting, and let every exception propagate to the caller.
 */
#region

using System;
using System.Data;
using Melralia.Fuzzy.Framework;
using Melralia.Interface.Business.DB;
using FORM.SADM0109.Logics;

#endregion

#region END USER SOURCE

namespace FORM.SADM0109
{
    public partial class DzMergeAllDlg_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartADialog
    {      
        /// <summary>
        /// Refreshes the local FTA_FSUM2 table from the parent server. The query text is chosen
        /// before the try block, so a bad DatabaseType setting fails here before any server is
        /// contacted. The copy itself always runs load, then truncate, then upload, in that order.
        /// </summary>
        private void MoveData_FTA_FSUM2()
        {
            // Starts empty but is always overwritten, because the if/else below covers every
            // integer DatabaseType value.
            string strXMLData = string.Empty;

            // The global value is converted to text and parsed, so it must be an integer string; a
            // non-numeric value makes Int32.Parse throw FormatException. Any integer other than
            // (int)DatabaseTypeEnum.MSSQL takes the else branch.
            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                // On this branch the query text comes from the _SDB helper. The upload below names
                // DatabaseTypeEnum.MSSQL as the target type whichever branch is taken.
                strXMLData = QueryStringHelper_SDB.Get_FTA_FSUM2(null);
            }
            else
            {
                // Every non-MSSQL setting, including an integer that matches no enum member, gets
                // its query text from the plain helper.
                strXMLData = QueryStringHelper.Get_FTA_FSUM2(null);
            }

            // The try block wraps only the month-merge check and the three transfer steps, not the
            // query selection above.
            try
            {
                // IsMonthMerge() is evaluated again on each call, so a month-merge run leaves this
                // table exactly as it was: no load, no truncate and no upload.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FSUM2", strXMLData);

                    // Returning before TruncateGisuTable keeps the existing local rows when the
                    // load yields null. A null result therefore never leaves the table emptied
                    // with nothing to refill it.
                    if (dtSource == null) return;

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_FSUM2");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_FSUM2", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace. Errors from
                // loading, truncating or uploading therefore reach the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_FTESTMN. Rows are selected on the parent side with m_strParentCorpCode and
        /// m_strParentGisu but written with the local m_strCorpCode and m_strGisu. Source and
        /// target may therefore carry different company and gisu values.
        /// </summary>
        private void MoveData_FTA_FTESTMN()
        {
            string strXMLData = string.Empty;

            // The setting is read and parsed on every call rather than cached. Changing the global
            // between two calls changes which helper builds the next query.
            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_FTESTMN(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_FTESTMN(null);
            }

            try
            {
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FTESTMN", strXMLData);

                    // This check sits between load and truncate. Moving it after TruncateGisuTable
                    // would clear the table even when nothing was fetched.
                    if (dtSource == null) return;

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_FTESTMN");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_FTESTMN", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Rethrown as is, so the caller sees which of the three steps failed.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_FUNDACCT. LoadDataTable runs before TruncateGisuTable, so an exception
        /// while loading leaves the local table untouched. An exception from UploadData can only
        /// arise after the truncate has already run.
        /// </summary>
        private void MoveData_FTA_FUNDACCT()
        {
            string strXMLData = string.Empty;

            // Same selection as the other methods. Both helpers expose a Get_FTA_FUNDACCT member
            // taking a single argument, here null.
            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_FUNDACCT(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_FUNDACCT(null);
            }

            try
            {
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FUNDACCT", strXMLData);

                    // A null table from the parent ends the method with nothing changed locally.
                    if (dtSource == null) return;

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_FUNDACCT");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_FUNDACCT", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_FUNDITEM. The table name literal appears in the load, truncate and upload
        /// calls. All three must match so that the same table is read, cleared and refilled.
        /// </summary>
        private void MoveData_FTA_FUNDITEM()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_FUNDITEM(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_FUNDITEM(null);
            }

            try
            {
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FUNDITEM", strXMLData);

                    // Stops before any local change when the parent load yields null.
                    if (dtSource == null) return;

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_FUNDITEM");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_FUNDITEM", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_FUNDMAIN. With DatabaseType at the MSSQL value and IsMonthMerge() false,
        /// QueryStringHelper_SDB.Get_FTA_FUNDMAIN supplies the query and rows are read from the
        /// parent address and port. After the truncate they are written to m_strServerIP and
        /// m_strServerPort.
        /// </summary>
        private void MoveData_FTA_FUNDMAIN()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_FUNDMAIN(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_FUNDMAIN(null);
            }

            try
            {
                // Month-merge runs skip this table entirely.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FUNDMAIN", strXMLData);

                    if (dtSource == null) return;

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_FUNDMAIN");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_FUNDMAIN", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_FUNDPLAN with the guarded sequence: a null load returns early, otherwise
        /// the local table is truncated and refilled from dtSource.
        /// </summary>
        private void MoveData_FTA_FUNDPLAN()
        {
            string strXMLData = string.Empty;

            // Taking the else branch changes only the query text; UploadData below still receives
            // DatabaseTypeEnum.MSSQL.
            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_FUNDPLAN(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_FUNDPLAN(null);
            }

            try
            {
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FUNDPLAN", strXMLData);

                    // The early return keeps the current FTA_FUNDPLAN rows when the parent load
                    // gives null.
                    if (dtSource == null) return;

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_FUNDPLAN");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_FUNDPLAN", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_GBSEND from the parent server. The parent and local connection fields are
        /// read at call time, so they must already hold the intended servers before this method
        /// runs.
        /// </summary>
        private void MoveData_FTA_GBSEND()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_GBSEND(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_GBSEND(null);
            }

            try
            {
                // When this is true, control falls straight to the end of the method and the table
                // is left as it was.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_GBSEND", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_GBSEND");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_GBSEND", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Success is signalled only by returning without an exception, since the method
                // returns no value.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_GGWCBOJO. The load uses four parent values (address, port, company code,
        /// gisu) plus the table name and query. The upload uses the four local counterparts plus
        /// the fixed MSSQL type and the loaded table.
        /// </summary>
        private void MoveData_FTA_GGWCBOJO()
        {
            string strXMLData = string.Empty;

            // The query getter must exist under the same name on both helpers. Adding a table to
            // this pattern therefore needs a Get_ method for it in QueryStringHelper and in
            // QueryStringHelper_SDB.
            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_GGWCBOJO(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_GGWCBOJO(null);
            }

            try
            {
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_GGWCBOJO", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_GGWCBOJO");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_GGWCBOJO", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Rethrows without wrapping, preserving the original exception type for the
                // caller.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_GGWCBOJO2. Its name differs from FTA_GGWCBOJO only by the trailing digit,
        /// so it is a separate table with its own query getter and its own truncate and upload.
        /// </summary>
        private void MoveData_FTA_GGWCBOJO2()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_GGWCBOJO2(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_GGWCBOJO2(null);
            }

            try
            {
                // The check runs per table, so in a month-merge run each method in this set does
                // nothing.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_GGWCBOJO2", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_GGWCBOJO2");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_GGWCBOJO2", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Any exception from this table's copy stops the method here and propagates
                // upward.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_GGWCMAIN. Truncate runs before upload, so after a successful call the
        /// local table holds only what dtSource held.
        /// </summary>
        private void MoveData_FTA_GGWCMAIN()
        {
            string strXMLData = string.Empty;

            // Int32.Parse throws before the try is entered when the stored setting is not numeric,
            // so no server call is made in that case.
            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_GGWCMAIN(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_GGWCMAIN(null);
            }

            try
            {
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_GGWCMAIN", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_GGWCMAIN");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_GGWCMAIN", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Preserves the original stack trace when rethrowing.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_GGWCSUM from the parent using the query text selected by the database-type
        /// check.
        /// </summary>
        private void MoveData_FTA_GGWCSUM()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_GGWCSUM(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_GGWCSUM(null);
            }

            try
            {
                // Everything inside this block runs only when the current run is not a month
                // merge.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_GGWCSUM", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_GGWCSUM");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_GGWCSUM", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Errors are not handled locally; the caller decides how a failed table copy is
                // reported.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_GISONCM. The table name and the getter name Get_FTA_GISONCM must stay in
        /// step with each other across both helpers.
        /// </summary>
        private void MoveData_FTA_GISONCM()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_GISONCM(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_GISONCM(null);
            }

            try
            {
                // A month-merge run returns with the local FTA_GISONCM rows unchanged.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_GISONCM", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_GISONCM");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_GISONCM", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Rethrows the caught exception unchanged.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_GISONCS. It shares no state with the FTA_GISONCM copy other than the
        /// instance connection fields, so the two can be called in either order.
        /// </summary>
        private void MoveData_FTA_GISONCS()
        {
            string strXMLData = string.Empty;

            // The same parse and compare runs here as in every method in this set, each time the
            // method is called.
            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_GISONCS(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_GISONCS(null);
            }

            try
            {
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_GISONCS", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_GISONCS");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_GISONCS", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // The failure surfaces to the caller with its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_GONGSA: parent rows are loaded, the local table is cleared, and the loaded
        /// rows are uploaded.
        /// </summary>
        private void MoveData_FTA_GONGSA()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_GONGSA(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_GONGSA(null);
            }

            try
            {
                // Only the non-month-merge path touches either server.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_GONGSA", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_GONGSA");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_GONGSA", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Rethrows so the caller can stop or report the whole merge.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_HOLIDAY from the parent. The target type passed to UploadData is fixed at
        /// MSSQL, independent of the DatabaseType check at the top.
        /// </summary>
        private void MoveData_FTA_HOLIDAY()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_HOLIDAY(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_HOLIDAY(null);
            }

            try
            {
                // Skipped entirely during a month merge.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_HOLIDAY", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_HOLIDAY");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_HOLIDAY", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Rethrows the exception unchanged.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_ICOST. Because the upload follows the truncate, a failure inside
        /// UploadData comes after the local table has already been passed to TruncateGisuTable.
        /// </summary>
        private void MoveData_FTA_ICOST()
        {
            string strXMLData = string.Empty;

            // The MSSQL comparison uses the integer cast of DatabaseTypeEnum.MSSQL, so the stored
            // setting must hold that same integer for the _SDB query to be used.
            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_ICOST(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_ICOST(null);
            }

            try
            {
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_ICOST", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_ICOST");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_ICOST", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Rethrows; nothing is rolled back here.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_INCCARDJN from the parent server into the local server.
        /// </summary>
        private void MoveData_FTA_INCCARDJN()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_INCCARDJN(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_INCCARDJN(null);
            }

            try
            {
                // The copy happens only when IsMonthMerge() returns false.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_INCCARDJN", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_INCCARDJN");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_INCCARDJN", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Rethrows with the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_INCCARDTD. It follows the same order as FTA_INCCARDJN: load from the
        /// parent, clear locally, then upload.
        /// </summary>
        private void MoveData_FTA_INCCARDTD()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_INCCARDTD(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_INCCARDTD(null);
            }

            try
            {
                // A month merge leaves FTA_INCCARDTD untouched.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_INCCARDTD", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_INCCARDTD");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_INCCARDTD", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Propagates the original exception.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_INDTCDT. The table name and query text go to LoadDataTable together, so
        /// the query must select from the table being named.
        /// </summary>
        private void MoveData_FTA_INDTCDT()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_INDTCDT(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_INDTCDT(null);
            }

            try
            {
                // Skipped during month merges.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_INDTCDT", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_INDTCDT");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_INDTCDT", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Rethrows unchanged.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_INDTCHD with the load, truncate and upload sequence.
        /// </summary>
        private void MoveData_FTA_INDTCHD()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_INDTCHD(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_INDTCHD(null);
            }

            try
            {
                // Runs the transfer only outside a month merge.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_INDTCHD", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_INDTCHD");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_INDTCHD", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Passes the failure to the caller as is.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_INDTCUST from the parent server, reading the parent company code and gisu
        /// and writing under the local ones.
        /// </summary>
        private void MoveData_FTA_INDTCUST()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_INDTCUST(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_INDTCUST(null);
            }

            try
            {
                // No work is done when IsMonthMerge() is true.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_INDTCUST", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_INDTCUST");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_INDTCUST", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Rethrows the caught exception.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_INDTEST. The table name literal must match in all three calls below.
        /// </summary>
        private void MoveData_FTA_INDTEST()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_INDTEST(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_INDTEST(null);
            }

            try
            {
                // Executes only for a non-month-merge run.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_INDTEST", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_INDTEST");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_INDTEST", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Rethrows with the stack trace intact.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_INDTFERRY by reloading it from the parent and replacing the local rows.
        /// </summary>
        private void MoveData_FTA_INDTFERRY()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_INDTFERRY(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_INDTFERRY(null);
            }

            try
            {
                // Month-merge runs bypass this table.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_INDTFERRY", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_INDTFERRY");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_INDTFERRY", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Propagates any error from the three steps.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_INDTJUDG from the parent server.
        /// </summary>
        private void MoveData_FTA_INDTJUDG()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_INDTJUDG(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_INDTJUDG(null);
            }

            try
            {
                // The transfer runs only when this is not a month merge.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_INDTJUDG", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_INDTJUDG");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_INDTJUDG", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Rethrows unchanged.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_INDTLEAD. It touches no field other than the shared connection and company
        /// fields, so calling it twice simply repeats the load, truncate and upload.
        /// </summary>
        private void MoveData_FTA_INDTLEAD()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_INDTLEAD(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_INDTLEAD(null);
            }

            try
            {
                // Skipped on a month merge.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_INDTLEAD", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_INDTLEAD");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_INDTLEAD", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Rethrows so the failure reaches the caller.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_INDTLOSS from the parent server into the local one.
        /// </summary>
        private void MoveData_FTA_INDTLOSS()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_INDTLOSS(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_INDTLOSS(null);
            }

            try
            {
                // Only non-month-merge runs copy this table.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_INDTLOSS", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_INDTLOSS");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_INDTLOSS", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Rethrows the exception as caught.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_INDTSVY following the same three-step pattern.
        /// </summary>
        private void MoveData_FTA_INDTSVY()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_INDTSVY(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_INDTSVY(null);
            }

            try
            {
                // A month merge leaves FTA_INDTSVY as it is.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_INDTSVY", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_INDTSVY");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_INDTSVY", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Rethrows with the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_INDTTECH from the parent server.
        /// </summary>
        private void MoveData_FTA_INDTTECH()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_INDTTECH(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_INDTTECH(null);
            }

            try
            {
                // Executed only outside a month merge.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_INDTTECH", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_INDTTECH");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_INDTTECH", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Propagates the original exception.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_JOINMONTH. Whether the copy runs depends only on IsMonthMerge(), not on
        /// the table's contents.
        /// </summary>
        private void MoveData_FTA_JOINMONTH()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_JOINMONTH(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_JOINMONTH(null);
            }

            try
            {
                // Month-merge runs return without any load or truncate.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_JOINMONTH", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_JOINMONTH");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_JOINMONTH", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Rethrows unchanged.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_JUDGSETNG by loading it from the parent and replacing the local copy.
        /// </summary>
        private void MoveData_FTA_JUDGSETNG()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_JUDGSETNG(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_JUDGSETNG(null);
            }

            try
            {
                // Runs only when IsMonthMerge() is false.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_JUDGSETNG", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_JUDGSETNG");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_JUDGSETNG", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Passes the exception up unchanged.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_JUNGSET from the parent server into the local server.
        /// </summary>
        private void MoveData_FTA_JUNGSET()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_JUNGSET(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_JUNGSET(null);
            }

            try
            {
                // Skipped entirely during a month merge.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_JUNGSET", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_JUNGSET");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_JUNGSET", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Rethrows with the stack trace intact.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_LAGEITEM, using the query text from Get_FTA_LAGEITEM on whichever helper
        /// the database-type check selected.
        /// </summary>
        private void MoveData_FTA_LAGEITEM()
        {
            string strXMLData = string.Empty;

            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_LAGEITEM(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_LAGEITEM(null);
            }

            try
            {
                // Only the non-month-merge path reads or writes this table.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_LAGEITEM", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_LAGEITEM");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_LAGEITEM", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Rethrows the caught exception.
                throw;
            }
        }

        /// <summary>
        /// Refreshes FTA_LOANIOAT with the same load, truncate and upload steps. Any exception
        /// propagates, and the method returns no value.
        /// </summary>
        private void MoveData_FTA_LOANIOAT()
        {
            string strXMLData = string.Empty;

            // The DatabaseType setting is parsed once more here; a non-numeric value throws before
            // the try block.
            if (Int32.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MSSQL)
            {
                strXMLData = QueryStringHelper_SDB.Get_FTA_LOANIOAT(null);
            }
            else
            {
                strXMLData = QueryStringHelper.Get_FTA_LOANIOAT(null);
            }

            try
            {
                // When IsMonthMerge() is true, FTA_LOANIOAT is left unchanged.
                if (!IsMonthMerge())    //월마감 데이터가 아닐때
                {
                    //1. 원격에서 상위 서버(결산)에서 데이터 로딩
                    DataTable dtSource = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_LOANIOAT", strXMLData);

                    //2. 결산진행서버 데이터 삭제 
                    TruncateGisuTable("FTA_LOANIOAT");

                    //3. 결산진행서버에 데이터 insert
                    UploadData(m_strServerIP, m_strServerPort, "FTA_LOANIOAT", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MSSQL, dtSource);
                }
            }
            catch
            {
                // Rethrows so the caller sees the original failure.
                throw;
            }
        }
    }
}
#endregion
