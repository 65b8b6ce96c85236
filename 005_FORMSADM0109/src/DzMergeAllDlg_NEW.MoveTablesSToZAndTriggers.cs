/*
 * Moves reference tables from a parent database into the target GISU database, copies the company
 * record, bank details and form rows, and drops and replays SQLite triggers. Most MoveData_
 * methods pick a query builder from the DatabaseType global. They load the table through the
 * m_strParent* server fields, truncate the same table in the target and upload the loaded rows
 * through the eight-argument UploadData. They do nothing when IsMonthMerge is true.
 * MoveData_FTA_SBIZTAX instead uploads rows already held in m_dsParent. Copy_FTB_COM chains stored
 * procedures from parent to target and then calls Execute상업등기. OffTrigger drops every trigger of a
 * database, and OnTrigger replays trigger CREATE statements read from a file under the DEFAULT
 * folder.
 */
namespace FORM.SADM0109
{
    using Melralia.BizOn.AppVirtualzation;
    using Melralia.BizOn.SmartA.ExpansionPack;
    using Melralia.BizOn.SmartA.ExpansionPack.Data;
    using Melralia.BizOn.SmartA.ExpansionPack.Forms;
    using Melralia.BizOn.SmartA.ExpansionPack.Objects;
    using Melralia.Digital.SystemRepository;
    using Melralia.DBMS.Provider;
    using Melralia.Framework.Business.Impl;
    using Melralia.Framework.Windows.Interface;
    using Melralia.Framework.Windows.UI.Containers.FlexGrids;
    using Melralia.Fuzzy.Data.OleDb;
    using Melralia.Fuzzy.Framework;
    using Melralia.Fuzzy.History;
    using Melralia.Fuzzy.Windows;
    using Melralia.Fuzzy.Windows.Interface;
    using Melralia.Interface;
    using Melralia.Interface.Business;
    using Melralia.Interface.Business.DB;
    using Melralia.Interface.Business.Object;
    using Melralia.Interface.Data;
    using FORM.SADM0109.Logics;
    using System;
    using System.Data;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public partial class DzMergeAllDlg_NEW : SmartADialog
    {
        /// <summary>
        /// Unlike its sibling methods, this one takes its rows from the m_dsParent cache instead of
        /// querying the parent server, and it also runs during a month merge.
        /// </summary>
        private void MoveData_FTA_SBIZTAX()
        {
            try
            {
                // Nothing happens when the parent data set holds no FTA_SBIZTAX table.
                if (m_dsParent.ContainsKey("FTA_SBIZTAX"))
                {
                    // nCount stays 0 outside a month merge, so a full merge always replaces the
                    // table. In a month merge the target GISU table is counted first, and if it
                    // already holds rows (for example 12) it is left untouched, with no truncate
                    // and no upload.
                    int nCount = 0;
                    if (IsMonthMerge())
                    {
                        nCount = GetRecordCount(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, DatabaseTypeEnum.GISU, "FTA_SBIZTAX", null);
                    }

                    if (nCount == 0)
                    {
                        // Truncating first makes the upload replace the target rows instead of
                        // appending to them.
                        TruncateGisuTable("FTA_SBIZTAX");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_SBIZTAX", m_strCorpCode, m_strGisu, DatabaseTypeEnum.GISU, m_dsParent["FTA_SBIZTAX"]);
                    }
                }
            }
            catch
            {
                // A bare throw passes the original exception and its stack trace to the caller
                // unchanged; the same holds for every catch { throw; } below.
                throw;
            }
        }

        private void MoveData_FTA_STDACT()
        {
            // The query text depends only on the DatabaseType global, not on the parent or target
            // server fields.
            string qry = string.Empty;
            // int.Parse throws FormatException when the DatabaseType global is not numeric. When
            // it equals GISU, the _SDB builder supplies the SQL; any other value uses
            // QueryStringHelper.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.GISU)
            {
                qry = QueryStringHelper_SDB.Get_FTA_STDACT(null);
            }
            else
            {
                qry = QueryStringHelper.Get_FTA_STDACT(null);
            }

            try
            {
                // The whole copy is skipped in a month merge, so the target table keeps its
                // existing rows in that mode.
                if (!IsMonthMerge())
                {
                    // Rows come from the parent server, port, corp code and gisu, while the target
                    // is addressed only by m_strServerIP, m_strServerPort, m_strCorpCode and
                    // m_strGisu.
                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_STDACT", qry);
                    // The target is truncated only after the load returns, so an exception in
                    // LoadDataTable leaves the target table as it was.
                    TruncateGisuTable("FTA_STDACT");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_STDACT", m_strCorpCode, m_strGisu, DatabaseTypeEnum.GISU, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FTA_STDBS follows the same sequence as FTA_STDACT: choose the builder, skip in a month
        /// merge, load from the parent, truncate the target, upload.
        /// </summary>
        private void MoveData_FTA_STDBS()
        {
            string qry = string.Empty;
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.GISU)
            {
                qry = QueryStringHelper_SDB.Get_FTA_STDBS(null);
            }
            else
            {
                qry = QueryStringHelper.Get_FTA_STDBS(null);
            }

            try
            {
                if (!IsMonthMerge())
                {
                    // The table name passed here must match the name given to TruncateGisuTable
                    // and UploadData, or the rows would land in a table that was not cleared.
                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_STDBS", qry);
                    TruncateGisuTable("FTA_STDBS");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_STDBS", m_strCorpCode, m_strGisu, DatabaseTypeEnum.GISU, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FTA_STDCS is copied with the same load, truncate and upload sequence.
        /// </summary>
        private void MoveData_FTA_STDCS()
        {
            string qry = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.GISU)
            {
                qry = QueryStringHelper_SDB.Get_FTA_STDCS(null);
            }
            else
            {
                qry = QueryStringHelper.Get_FTA_STDCS(null);
            }

            try
            {
                // Like its siblings, this method returns without effect during a month merge.
                if (!IsMonthMerge())
                {
                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_STDCS", qry);
                    TruncateGisuTable("FTA_STDCS");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_STDCS", m_strCorpCode, m_strGisu, DatabaseTypeEnum.GISU, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FTA_STDIS is replaced wholesale from the parent whenever this is not a month merge.
        /// </summary>
        private void MoveData_FTA_STDIS()
        {
            string qry = string.Empty;
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.GISU)
            {
                qry = QueryStringHelper_SDB.Get_FTA_STDIS(null);
            }
            else
            {
                qry = QueryStringHelper.Get_FTA_STDIS(null);
            }

            try
            {
                if (!IsMonthMerge())
                {
                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_STDIS", qry);
                    TruncateGisuTable("FTA_STDIS");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_STDIS", m_strCorpCode, m_strGisu, DatabaseTypeEnum.GISU, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FTA_STOPMAIN is copied with the same sequence.
        /// </summary>
        private void MoveData_FTA_STOPMAIN()
        {
            string qry = string.Empty;
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.GISU)
            {
                qry = QueryStringHelper_SDB.Get_FTA_STOPMAIN(null);
            }
            else
            {
                qry = QueryStringHelper.Get_FTA_STOPMAIN(null);
            }

            try
            {
                if (!IsMonthMerge())
                {
                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_STOPMAIN", qry);
                    TruncateGisuTable("FTA_STOPMAIN");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_STOPMAIN", m_strCorpCode, m_strGisu, DatabaseTypeEnum.GISU, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FTA_STOPSUB is copied with the same sequence.
        /// </summary>
        private void MoveData_FTA_STOPSUB()
        {
            string qry = string.Empty;
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.GISU)
            {
                qry = QueryStringHelper_SDB.Get_FTA_STOPSUB(null);
            }
            else
            {
                qry = QueryStringHelper.Get_FTA_STOPSUB(null);
            }

            try
            {
                if (!IsMonthMerge())
                {
                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_STOPSUB", qry);
                    TruncateGisuTable("FTA_STOPSUB");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_STOPSUB", m_strCorpCode, m_strGisu, DatabaseTypeEnum.GISU, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FTA_STOPSUM is copied with the same sequence.
        /// </summary>
        private void MoveData_FTA_STOPSUM()
        {
            string qry = string.Empty;
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.GISU)
            {
                qry = QueryStringHelper_SDB.Get_FTA_STOPSUM(null);
            }
            else
            {
                qry = QueryStringHelper.Get_FTA_STOPSUM(null);
            }

            try
            {
                if (!IsMonthMerge())
                {
                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_STOPSUM", qry);
                    TruncateGisuTable("FTA_STOPSUM");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_STOPSUM", m_strCorpCode, m_strGisu, DatabaseTypeEnum.GISU, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FTA_TAXBUSPLS is copied with the same sequence.
        /// </summary>
        private void MoveData_FTA_TAXBUSPLS()
        {
            string qry = string.Empty;
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.GISU)
            {
                qry = QueryStringHelper_SDB.Get_FTA_TAXBUSPLS(null);
            }
            else
            {
                qry = QueryStringHelper.Get_FTA_TAXBUSPLS(null);
            }

            try
            {
                if (!IsMonthMerge())
                {
                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_TAXBUSPLS", qry);
                    TruncateGisuTable("FTA_TAXBUSPLS");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_TAXBUSPLS", m_strCorpCode, m_strGisu, DatabaseTypeEnum.GISU, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FTA_TCOST is copied with the same sequence.
        /// </summary>
        private void MoveData_FTA_TCOST()
        {
            string qry = string.Empty;
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.GISU)
            {
                qry = QueryStringHelper_SDB.Get_FTA_TCOST(null);
            }
            else
            {
                qry = QueryStringHelper.Get_FTA_TCOST(null);
            }

            try
            {
                if (!IsMonthMerge())
                {
                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_TCOST", qry);
                    TruncateGisuTable("FTA_TCOST");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_TCOST", m_strCorpCode, m_strGisu, DatabaseTypeEnum.GISU, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FTA_TCOSTSTD is copied with the same sequence.
        /// </summary>
        private void MoveData_FTA_TCOSTSTD()
        {
            string qry = string.Empty;
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.GISU)
            {
                qry = QueryStringHelper_SDB.Get_FTA_TCOSTSTD(null);
            }
            else
            {
                qry = QueryStringHelper.Get_FTA_TCOSTSTD(null);
            }

            try
            {
                if (!IsMonthMerge())
                {
                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_TCOSTSTD", qry);
                    TruncateGisuTable("FTA_TCOSTSTD");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_TCOSTSTD", m_strCorpCode, m_strGisu, DatabaseTypeEnum.GISU, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FTA_TCOSTSTDAT adds one extra step to the usual sequence: DeleteGisuTable is called
        /// before the parent load.
        /// </summary>
        private void MoveData_FTA_TCOSTSTDAT()
        {
            string qry = string.Empty;
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.GISU)
            {
                qry = QueryStringHelper_SDB.Get_FTA_TCOSTSTDAT(null);
            }
            else
            {
                qry = QueryStringHelper.Get_FTA_TCOSTSTDAT(null);
            }

            try
            {
                if (!IsMonthMerge())
                {
                    // Because this call comes before LoadDataTable, its effect on the target
                    // happens even when the load then throws. TruncateGisuTable still runs
                    // afterwards, as in the other methods.
                    DeleteGisuTable("FTA_TCOSTSTDAT");
                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_TCOSTSTDAT", qry);
                    TruncateGisuTable("FTA_TCOSTSTDAT");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_TCOSTSTDAT", m_strCorpCode, m_strGisu, DatabaseTypeEnum.GISU, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FTA_TRDDMPRT is copied with the same sequence.
        /// </summary>
        private void MoveData_FTA_TRDDMPRT()
        {
            string qry = string.Empty;
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.GISU)
            {
                qry = QueryStringHelper_SDB.Get_FTA_TRDDMPRT(null);
            }
            else
            {
                qry = QueryStringHelper.Get_FTA_TRDDMPRT(null);
            }

            try
            {
                if (!IsMonthMerge())
                {
                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_TRDDMPRT", qry);
                    TruncateGisuTable("FTA_TRDDMPRT");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_TRDDMPRT", m_strCorpCode, m_strGisu, DatabaseTypeEnum.GISU, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FTA_TYRECE is copied with the same sequence.
        /// </summary>
        private void MoveData_FTA_TYRECE()
        {
            string qry = string.Empty;
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.GISU)
            {
                qry = QueryStringHelper_SDB.Get_FTA_TYRECE(null);
            }
            else
            {
                qry = QueryStringHelper.Get_FTA_TYRECE(null);
            }

            try
            {
                if (!IsMonthMerge())
                {
                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_TYRECE", qry);
                    TruncateGisuTable("FTA_TYRECE");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_TYRECE", m_strCorpCode, m_strGisu, DatabaseTypeEnum.GISU, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FTA_UFPLAN is copied with the same sequence.
        /// </summary>
        private void MoveData_FTA_UFPLAN()
        {
            string qry = string.Empty;
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.GISU)
            {
                qry = QueryStringHelper_SDB.Get_FTA_UFPLAN(null);
            }
            else
            {
                qry = QueryStringHelper.Get_FTA_UFPLAN(null);
            }

            try
            {
                if (!IsMonthMerge())
                {
                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_UFPLAN", qry);
                    TruncateGisuTable("FTA_UFPLAN");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_UFPLAN", m_strCorpCode, m_strGisu, DatabaseTypeEnum.GISU, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FTA_UITEM is copied with the same sequence.
        /// </summary>
        private void MoveData_FTA_UITEM()
        {
            string qry = string.Empty;
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.GISU)
            {
                qry = QueryStringHelper_SDB.Get_FTA_UITEM(null);
            }
            else
            {
                qry = QueryStringHelper.Get_FTA_UITEM(null);
            }

            try
            {
                if (!IsMonthMerge())
                {
                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_UITEM", qry);
                    TruncateGisuTable("FTA_UITEM");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_UITEM", m_strCorpCode, m_strGisu, DatabaseTypeEnum.GISU, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FTA_UITEMAT is copied with the same sequence.
        /// </summary>
        private void MoveData_FTA_UITEMAT()
        {
            string qry = string.Empty;
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.GISU)
            {
                qry = QueryStringHelper_SDB.Get_FTA_UITEMAT(null);
            }
            else
            {
                qry = QueryStringHelper.Get_FTA_UITEMAT(null);
            }

            try
            {
                if (!IsMonthMerge())
                {
                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_UITEMAT", qry);
                    TruncateGisuTable("FTA_UITEMAT");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_UITEMAT", m_strCorpCode, m_strGisu, DatabaseTypeEnum.GISU, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FTA_UITEMTY is copied with the same sequence.
        /// </summary>
        private void MoveData_FTA_UITEMTY()
        {
            string qry = string.Empty;
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.GISU)
            {
                qry = QueryStringHelper_SDB.Get_FTA_UITEMTY(null);
            }
            else
            {
                qry = QueryStringHelper.Get_FTA_UITEMTY(null);
            }

            try
            {
                if (!IsMonthMerge())
                {
                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_UITEMTY", qry);
                    TruncateGisuTable("FTA_UITEMTY");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_UITEMTY", m_strCorpCode, m_strGisu, DatabaseTypeEnum.GISU, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// MERGE TABLE MOVE: FTB_DATECONF
        /// </summary>
        private void MoveData_FTB_DATECONF()
        {
            // Apart from the FTB table name, the steps match the FTA methods above.
            string qry = string.Empty;
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.GISU)
            {
                qry = QueryStringHelper_SDB.Get_FTB_DATECONF(null);
            }
            else
            {
                qry = QueryStringHelper.Get_FTB_DATECONF(null);
            }

            try
            {
                if (!IsMonthMerge())
                {
                    DataTable dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTB_DATECONF", qry);
                    TruncateGisuTable("FTB_DATECONF");
                    UploadData(m_strServerIP, m_strServerPort, "FTB_DATECONF", m_strCorpCode, m_strGisu, DatabaseTypeEnum.GISU, dt);
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Copies the FTX_FXBD rows of form FABC0102 from company beforeCode to company afterCode,
        /// renumbering CODE as it goes. Every statement runs through BusinessProcessLayer on a
        /// cloned workspace context, not on the m_strServerIP target.
        /// </summary>
        private void Execute상업등기(string beforeCode, string afterCode)
        {
            // The first query only counts the source rows; if there are none, no rows are deleted
            // or copied.
            string qry = "SELECT COUNT(FORM) FROM FTX_FXBD WHERE FORM = 'FABC0102' AND CD_COM ='{0}'";
            object value = null;
            //수임기업 처리 회사등록 DB가 메인으로 처리되어 응답없음 메시지 뜸 처리는 완료되지만 창이 응답하지 않음 해결위하여 디비타입 메인으로 변경
            IWorkspaceContext ws = base.WorkspaceContext.Clone();
            // The cloned context is switched to DEFAULT and handed to every call through slot 499
            // of the parameter array.
            ws.Connection.DBType = DatabaseTypeEnum.DEFAULT;

            // Slot 499 carries the context and slot 497 carries the SQL text. The same array is
            // reused for every select and non-query below, with only slot 497 rewritten each time.
            var selParm = new object[500];
            selParm[499] = ws;
            // A null code becomes an empty string before quote doubling, because GetFilterString
            // calls Replace on its argument.
            selParm[497] = string.Format(qry, GetFilterString(beforeCode ?? string.Empty));
            IDataResult dataResult = this.BusinessProcessLayer.Execute("FUZZY0_SELECT", selParm);
            // value stays null when the select returns no row, and the next check then skips the
            // copy.
            if (dataResult != null && dataResult.ResultDataSet != null && dataResult.ResultDataSet.Tables[0] != null && dataResult.ResultDataSet.Tables[0].Rows.Count > 0)
            {
                value = dataResult.ResultDataSet.Tables[0].Rows[0][0];
            }

            // Existing afterCode rows are deleted before the copy, so running the method twice
            // replaces the copied rows instead of duplicating them.
            if (value != null && int.Parse(value.ToString()) > 0)
            {
                string deleteQry = string.Format("DELETE FROM FTX_FXBD WHERE FORM = 'FABC0102' AND CD_COM = '{0}'", GetFilterString(afterCode ?? string.Empty));
                selParm[497] = deleteQry;
                this.BusinessProcessLayer.Execute("FUZZY0_NONQUERY", selParm);

                // ORDER BY PAGE,GRP makes the loop handle pages 1 and 2 before the rows that need
                // fresh codes.
                qry = "SELECT * FROM FTX_FXBD WHERE FORM = 'FABC0102' AND CD_COM = '{0}' ORDER BY PAGE,GRP";
                IDataResult retData = null;

                selParm[497] = string.Format(qry, GetFilterString(beforeCode ?? string.Empty));
                retData = this.BusinessProcessLayer.Execute("FUZZY0_SELECT", selParm);

                if (Validator.IsSafeDataResult(retData, ValidateType.DATATABLE))
                {
                    DataTable dt = retData.ResultDataSet.Tables[0];

                    foreach (DataRow row in dt.Rows)
                    {
                        if (row.Table.Columns.Contains("CODE") && row.Table.Columns.Contains("PAGE"))
                        {
                            // On pages 1 and 2, CODE becomes afterCode parsed as an int; for
                            // example "1001" gives 1001. A non-numeric afterCode makes int.Parse
                            // throw here.
                            if (row["PAGE"].ToString() == "1" || row["PAGE"].ToString() == "2")
                            {
                                row["CODE"] = int.Parse(afterCode);
                            }
                            else
                            {
                                // Other pages get one more than the highest page-3 CODE in the
                                // same GRP across all companies; COALESCE turns an empty group
                                // into 0.
                                qry = "SELECT COALESCE(MAX(CODE),0) FROM FTX_FXBD WHERE FORM = 'FABC0102' AND PAGE = 3 AND GRP = {0}";
                                decimal oldCode = 0;
                                dataResult = null;

                                // GRP is formatted into the SQL without quotes, so it must render
                                // as a number.
                                selParm[497] = string.Format(qry, row["GRP"]);
                                dataResult = this.BusinessProcessLayer.Execute("FUZZY0_SELECT", selParm);
                                if (dataResult != null && dataResult.ResultDataSet != null && dataResult.ResultDataSet.Tables[0] != null && dataResult.ResultDataSet.Tables[0].Rows.Count > 0)
                                {
                                    oldCode = decimal.Parse(dataResult.ResultDataSet.Tables[0].Rows[0][0].ToString());
                                }

                                // Each insert runs before the next row is read, so the next MAX
                                // already includes it. For example, with a current max of 7, two
                                // rows in the same group get 8 and then 9, and an empty group
                                // starts at 1.
                                row["CODE"] = ++oldCode;
                            }
                        }
                        else
                        {
                            // Column checks look at the whole table, so when CODE or PAGE is
                            // missing every row is skipped and nothing is inserted.
                            continue;
                        }

                        if (row.Table.Columns.Contains("CD_COM"))
                        {
                            // CD_COM is set so that the inserted copy belongs to afterCode.
                            row["CD_COM"] = afterCode;
                        }
                        else
                        {
                            continue;
                        }

                        // One INSERT is built from the modified row and executed immediately,
                        // which is what makes the MAX lookup above see earlier rows.
                        qry = DataTableManager.CreateInsertQuery("FTX_FXBD", row, false);
                        selParm[497] = qry;
                        this.BusinessProcessLayer.Execute("FUZZY0_NONQUERY", selParm);
                    }
                }
            }
        }
        /// <summary>
        /// Copies the company record and bank accounts from the parent company on the parent server
        /// into m_strCorpCode on the target server. It then calls Execute상업등기, which copies the
        /// form rows.
        /// </summary>
        private void Copy_FTB_COM()
        {
            try
            {
                // The parent company record is read from the parent server's DEFAULT database;
                // Rows[0] on the next line requires at least one returned row.
                IDataResult idr = this.ExecuteProcedure(m_strParentServerIP, m_strParentServerPort, "SP.USP_FADM0103_MR_CORPINFO", null, null, DatabaseTypeEnum.DEFAULT, m_strParentCorpCode);

                // 해당회사정보를 입력한다.
                DataRow row = idr.ResultDataSet.Tables[0].Rows[0];

                // A non-empty m_strMergeCorpName overrides the parent's company name; otherwise
                // the parent name is kept.
                string NM_KRCOM = m_strMergeCorpName;
                if (string.IsNullOrEmpty(NM_KRCOM))
                {
                    NM_KRCOM = row["NM_KRCOM"].ToString();
                }

                row["NM_KRCOM"] = NM_KRCOM;
                // The same row is reused as the target record, so every column, including the
                // renamed company and the new CD_COM, is passed to the insert procedure in column
                // order.
                row["CD_COM"] = m_strCorpCode;
                idr = this.ExecuteProcedure(m_strServerIP, m_strServerPort, "SP.USP_FADM0103_ZU_CORPINFO", null, null, DatabaseTypeEnum.DEFAULT, row.ItemArray);
                // Form rows move from the parent corp code to the new corp code only after the
                // company record has been written.
                Execute상업등기(m_strParentCorpCode, m_strCorpCode);

                // 은행정보는 추가하기 위하여 데이터를 가져온다
                idr = this.ExecuteProcedure(m_strParentServerIP, m_strParentServerPort, "SP.USP_FADM0103_COMTAX_MR_SELECT", null, null, DatabaseTypeEnum.DEFAULT, m_strParentCorpCode);
                // The bank rows come from the parent server; the insert below reads them by
                // position.
                DataTable dt = idr.ResultDataSet.Tables[0];

                // Exactly rows 0 through 4 are read, four fields each, so the parent result must
                // hold at least five rows or the DataRowCollection indexer throws
                // IndexOutOfRangeException.
                idr = this.ExecuteProcedure(m_strServerIP, m_strServerPort, "SP.USP_FADM0103_COMTAX_ZC_INSERT", null, null, DatabaseTypeEnum.DEFAULT, m_strCorpCode, dt.Rows[0]["CD_BANK"], dt.Rows[0]["KEY_BANK"], dt.Rows[0]["NM_COBK"], dt.Rows[0]["NO_BNKACCT"], dt.Rows[1]["CD_BANK"], dt.Rows[1]["KEY_BANK"], dt.Rows[1]["NM_COBK"],
                                                                                                                dt.Rows[1]["NO_BNKACCT"], dt.Rows[2]["CD_BANK"], dt.Rows[2]["KEY_BANK"], dt.Rows[2]["NM_COBK"], dt.Rows[2]["NO_BNKACCT"], dt.Rows[3]["CD_BANK"], dt.Rows[3]["KEY_BANK"],
                                                                                                                dt.Rows[3]["NM_COBK"], dt.Rows[3]["NO_BNKACCT"], dt.Rows[4]["CD_BANK"], dt.Rows[4]["KEY_BANK"], dt.Rows[4]["NM_COBK"], dt.Rows[4]["NO_BNKACCT"]);
            }
            catch (Exception ex)
            {
                // The full exception text is passed to Write before the exception propagates.
                Write(ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// A month merge requires both m_nAllMonth == 1 and a backup directory. For example,
        /// m_nAllMonth 1 with an empty directory counts as a full merge.
        /// </summary>
        private bool IsMonthMerge()
        {
            if (m_nAllMonth == 1 && !string.IsNullOrEmpty(m_strGisuBackupDirectory))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; for example O'Neil
        /// becomes O''Neil. A null argument throws, which is why the callers apply ?? string.Empty
        /// first.
        /// </summary>
        private string GetFilterString(string str)
        {
            return str.Replace("'", "''");    //디비필터로 사용되는 경우 홑따옴표(')는가컴마로 붙여 '' 로 바꾸어줌
        }

        /// <summary>
        /// Forwards to the eight-argument overload with true as the final argument; exceptions pass
        /// through unchanged.
        /// </summary>
        private void UploadData(string strServerIP, string strPort, string strTableName, string strCorpCode, string strWorkCode, DatabaseTypeEnum enum_type, DataTable dt)
        {
            try
            {
                UploadData(strServerIP, strPort, strTableName, strCorpCode, strWorkCode, enum_type, dt, true);
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// Drops every trigger in one database. corpCode is used only for COMPANY and GISU, and
        /// season only for GISU.
        /// </summary>
        private void OffTrigger(string ip, string port, DatabaseTypeEnum dbType, string corpCode, string season)
        {
            SDBProvider provider = null;
            if (dbType == DatabaseTypeEnum.DEFAULT)
            {
                provider = SDBProvider.GetProvider(DatabaseTypeExEnum.DEFAULT, ip, int.Parse(port));
            }
            else if (dbType == DatabaseTypeEnum.COMPANY)
            {
                provider = SDBProvider.GetProvider(DatabaseTypeExEnum.COMPANY, ip, int.Parse(port), corpCode);
            }
            else if (dbType == DatabaseTypeEnum.GISU)
            {
                provider = SDBProvider.GetProvider(DatabaseTypeExEnum.GISU, ip, int.Parse(port), corpCode, season);
            }

            // Trigger names are read from the SQLite catalog table sqlite_master.
            string strqry = "SELECT NAME,SQL FROM SQLITE_MASTER WHERE TYPE= 'trigger'";
            DataSet ds = provider.Get(strqry);

            if (Validator.IsSafeDataSet(ds, ValidateType.DATATABLE))
            {
                StringBuilder sbTrigger = new StringBuilder();

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // One DROP statement is built per trigger name, and all of them are sent
                    // together in a single Put.
                    sbTrigger.AppendLine(string.Format("drop trigger {0};", row["NAME"].ToString()));            // DROP
                }
                // When the database has no triggers, nothing is sent.
                if (sbTrigger.Length > 0)
                {
                    provider.Put(sbTrigger.ToString());
                }
            }
        }

        /// <summary>
        /// Recreates triggers by reading CREATE statements from the matching database file under a
        /// DEFAULT folder and running them against the database chosen by ip, port, dbType,
        /// corpCode and season.
        /// </summary>
        private void OnTrigger(string ip, string port, DatabaseTypeEnum dbType, string corpCode, string season)
        {
            string strRootDir = string.Empty;
            // When the target server differs from the parent server, the root directory is looked
            // up on the local loopback address, using a port read from the repository. Otherwise
            // it comes from the workspace connection's 서버IP and 서버Port.
            if (m_strServerIP != m_strParentServerIP)
            {
                string strport = string.Empty;
                using (IRepository rp = new Repository("48F20D29-041D-4bcf-AC7B-3F50DCE07F4A", OpenTypeEnum.Read, false))
                {
                    strport = rp.Get("Melralia/Digital/Application/iPlus_DS/DB", "IPort");
                }

                strRootDir = DzDBServerInfo.GetServerDbRootDir("127.0.0.1", int.Parse(strport));
            }
            else
            {
                strRootDir = DzDBServerInfo.GetServerDbRootDir(base.WorkspaceContext.Connection.서버IP, int.Parse(base.WorkspaceContext.Connection.서버Port));
            }
            // The DEFAULT folder sits beside the root directory. For example, a root of D:\Data\DB
            // with no trailing separator gives D:\Data\DEFAULT.
            strRootDir = Path.Combine(Directory.GetParent(strRootDir).FullName, "DEFAULT");

            // Continuing the example, COMPANY gives D:\Data\DEFAULT\COMPANY\FUZZY1.DDF and GISU
            // gives D:\Data\DEFAULT\GISU\FUZZY2.DDF. For DEFAULT the folder path itself is kept.
            if (dbType == DatabaseTypeEnum.COMPANY)
            {
                strRootDir = Path.Combine(strRootDir, @"COMPANY\FUZZY1.DDF");
            }
            else if (dbType == DatabaseTypeEnum.GISU)
            {
                strRootDir = Path.Combine(strRootDir, @"GISU\FUZZY2.DDF");
            }

            // This provider targets the database that receives the triggers, while cnn below reads
            // from the DEFAULT file.
            SDBProvider provider = null;
            if (dbType == DatabaseTypeEnum.DEFAULT)
            {
                provider = SDBProvider.GetProvider(DatabaseTypeExEnum.DEFAULT, ip, int.Parse(port));
            }
            else if (dbType == DatabaseTypeEnum.COMPANY)
            {
                provider = SDBProvider.GetProvider(DatabaseTypeExEnum.COMPANY, ip, int.Parse(port), corpCode);
            }
            else if (dbType == DatabaseTypeEnum.GISU)
            {
                provider = SDBProvider.GetProvider(DatabaseTypeExEnum.GISU, ip, int.Parse(port), corpCode, season);
            }

            DzDBConnection cnn = null;
            DzDBDataAdapter da = null;
            try
            {
                // The connection's dbf points at the file path built above, so the trigger
                // definitions are read from that file, not from the target database.
                cnn = new DzDBConnection(string.Format("uid=DBA; pwd=DB_PASSWORD; eng=fuzzy-data; host={0}; ServerPort={1};dbf={2};udf=true",
                                                            ip, int.Parse(port), strRootDir));
                cnn.Open();
                // Only the sql column is read, and each value is a complete CREATE TRIGGER
                // statement.
                da = new DzDBDataAdapter("select sql from sqlite_master where type= 'trigger';", cnn);
                DataSet ds = new DataSet();
                da.Fill(ds);

                if (Validator.IsSafeDataSet(ds, ValidateType.DATATABLE))
                {
                    StringBuilder sbTrigger = new StringBuilder();

                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // Statements are batched and flushed once the buffer passes 1000
                        // characters. For example, three statements of about 400 characters are
                        // sent in one Put after the third is added.
                        sbTrigger.AppendLine(row["sql"].ToString() + ";");

                        if (sbTrigger.Length > 1000)
                        {
                            provider.Put(sbTrigger.ToString());
                            sbTrigger.Clear();
                        }
                    }

                    // Whatever is left after the last full batch is sent here.
                    if (sbTrigger.Length > 0)
                    {
                        provider.Put(sbTrigger.ToString());
                        sbTrigger.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The adapter is disposed and the connection closed even when a read or Put
                // throws.
                if (da != null)
                {
                    da.Dispose();
                }
                if (cnn != null)
                {
                    cnn.Close();
                }
            }
        }
    }
}
