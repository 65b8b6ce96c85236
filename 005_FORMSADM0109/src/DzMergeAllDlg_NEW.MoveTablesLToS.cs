/*
 * Copies a fixed set of tables from a parent database into the current company's database for the
 * gisu being merged, one private method per table, and each method runs TruncateGisuTable on the
 * target table before UploadData writes the new rows. Three patterns occur: most methods read
 * parent rows live through LoadDataTable, using a query chosen by the global DatabaseType, and run
 * only when IsMonthMerge is false. FTA_MCSATNM and FTA_MIDCALSH upload tables already held in
 * m_dsParent in either mode, and the FTA_PNL* methods upload cached tables but, in a month merge,
 * only when GetRecordCount reports an empty target. Reads use the m_strParent* connection fields,
 * while writes use m_strServerIP, m_strServerPort, m_strCorpCode and m_strGisu and always declare
 * the target as MsSql2. Every method rethrows failures unchanged, so errors reach the caller with
 * their original stack trace.
 */
using System.Data;
using System.Windows.Forms;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Common.Util;
using Melralia.Windows.Print;
using Melralia.DBMS.Provider;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Data;

using SAM = FORM.SADM0109;

namespace FORM.SADM0109
{
    public partial class DzMergeAllDlg_NEW : SmartADialog
    {
        #region 연도별로 이관가능한 테이블을 이관시킨다.
        
        /// <summary>
        /// 동적자금수지월별거래내역구분 테이블 이관
        /// </summary>
        private void MoveData_FTA_LOANIODIV()
        {
            // Starts empty and is then replaced by exactly one of the two branches below; both
            // query helpers receive null as their only argument.
            string strQuery = string.Empty;

            // Reads the global DatabaseType, converts it to text and parses it as an int. A value
            // equal to MsSql2 picks the Logics.QueryStringHelper_SDB query, and any other number
            // picks the shared QueryStringHelper one. Non-numeric text makes int.Parse throw a
            // FormatException here, before the try block is entered.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_LOANIODIV(null);
            else
                strQuery = QueryStringHelper.Get_FTA_LOANIODIV(null);

            // The catch only rethrows with a bare throw, which keeps the original stack trace, so
            // the try block does not change which exceptions reach the caller.
            try
            {
                // In a month merge this table is left alone in the target: there is no read, no
                // truncate and no upload.
                if (!this.IsMonthMerge())
                {
                    // Rows are read over the parent connection fields (server IP, port, corp code,
                    // gisu), with the table name passed alongside the query text.
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_LOANIODIV", strQuery);

                    // Truncating after the load means a failed read leaves the target with its old
                    // rows. Truncating before the upload makes the parent rows replace the target
                    // rows rather than add to them.
                    TruncateGisuTable("FTA_LOANIODIV");
                    // The target is always declared MsSql2, whatever the global DatabaseType says,
                    // because only the read query depends on that setting. If this call throws,
                    // the target table has already been truncated.
                    UploadData(m_strServerIP, m_strServerPort, "FTA_LOANIODIV", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 동적자금계획과목목록 테이블 이관
        /// </summary>
        private void MoveData_FTA_LOANTYAT()
        {
            string strQuery = string.Empty;

            // Follows the same rule as the method above: only a DatabaseType equal to MsSql2
            // selects the Logics.QueryStringHelper_SDB query.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_LOANTYAT(null);
            else
                strQuery = QueryStringHelper.Get_FTA_LOANTYAT(null);

            try
            {
                // This table is copied only in a year merge; when IsMonthMerge returns true the
                // method ends without touching either database.
                if (!IsMonthMerge())
                {
                    // The DataTable returned here is the only data source for the upload below, so
                    // an empty result still leads to a truncated target with no rows.
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_LOANTYAT", strQuery);

                    // Runs only after the read has succeeded, so a load failure does not clear
                    // FTA_LOANTYAT.
                    TruncateGisuTable("FTA_LOANTYAT");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_LOANTYAT", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 동적자금수지계획액내역구분 테이블 이관
        /// </summary>
        private void MoveData_FTA_LOANTYATRF()
        {
            string strQuery = string.Empty;

            // Chooses between the two query builders for FTA_LOANTYATRF. Only the read side
            // changes with the database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_LOANTYATRF(null);
            else
                strQuery = QueryStringHelper.Get_FTA_LOANTYATRF(null);

            try
            {
                // Skipped in a month merge, like every method here that loads its rows through a
                // query.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_LOANTYATRF", strQuery);

                    // Truncate and upload stay in this order: reversing them would remove the rows
                    // just uploaded.
                    TruncateGisuTable("FTA_LOANTYATRF");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_LOANTYATRF", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 동적수지계원리금상환계산천세부터 테이블 이관
        /// </summary>
        private void MoveData_FTA_MCSATNM()
        {
            try
            {
                // There is no IsMonthMerge check here. The cached m_dsParent entry is copied in
                // both year and month merges, and only a missing key skips the table.
                if (m_dsParent.ContainsKey("FTA_MCSATNM"))
                {
                    // Runs only when a cached table exists, so a merge without an FTA_MCSATNM
                    // entry leaves the target rows untouched.
                    TruncateGisuTable("FTA_MCSATNM");
                    // The rows come from m_dsParent rather than a live query, so they are whatever
                    // was stored under this key before the method ran.
                    UploadData(m_strServerIP, m_strServerPort, "FTA_MCSATNM", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, m_dsParent["FTA_MCSATNM"]);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 동적자금계획운영로그 테이블 이관
        /// </summary>
        private void MoveData_FTA_MIDCALSH()
        {
            try
            {
                // Same cached-table pattern as FTA_MCSATNM. The key must match the table name
                // exactly, because it is also used for the lookup below.
                if (m_dsParent.ContainsKey("FTA_MIDCALSH"))
                {
                    TruncateGisuTable("FTA_MIDCALSH");
                    // The upload takes the cached entry directly, and this method does not dispose
                    // it.
                    UploadData(m_strServerIP, m_strServerPort, "FTA_MIDCALSH", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, m_dsParent["FTA_MIDCALSH"]);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 명시이월예산 테이블 이관
        /// </summary>
        private void MoveData_FTA_NEXTBUDG()
        {
            string strQuery = string.Empty;

            // Picks the query for FTA_NEXTBUDG. This file shows no try block around this selection
            // either.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_NEXTBUDG(null);
            else
                strQuery = QueryStringHelper.Get_FTA_NEXTBUDG(null);
            try
            {
                // In a month merge FTA_NEXTBUDG keeps its current target rows.
                if (!this.IsMonthMerge())
                {
                    // Reads the parent's rows for the parent gisu. The target gisu, m_strGisu, is
                    // used only on the write side.
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_NEXTBUDG", strQuery);

                    TruncateGisuTable("FTA_NEXTBUDG");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_NEXTBUDG", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 원인행위 확정옵션 테이블 이관
        /// </summary>
        private void MoveData_FTA_OLCONF()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_OLCONF query by database type, using the same numeric comparison
            // against MsSql2.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_OLCONF(null);
            else
                strQuery = QueryStringHelper.Get_FTA_OLCONF(null);

            try
            {
                // Skips the table in a month merge. Otherwise it reads, truncates and uploads, in
                // that order.
                if (!this.IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_OLCONF", strQuery);

                    // Clears the target only after the parent read has returned.
                    TruncateGisuTable("FTA_OLCONF");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_OLCONF", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 사업예산사용내역 테이블 이관
        /// </summary>
        private void MoveData_FTA_PJTSONM()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_PJTSONM query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_PJTSONM(null);
            else
                strQuery = QueryStringHelper.Get_FTA_PJTSONM(null);

            try
            {
                // Copied only in a year merge.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_PJTSONM", strQuery);

                    // If the upload below fails, FTA_PJTSONM is left truncated, and the rethrow
                    // passes that failure to the caller.
                    TruncateGisuTable("FTA_PJTSONM");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_PJTSONM", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }

            }
            catch { throw; }
        }

        /// <summary>
        /// 사업예산 테이블 이관
        /// </summary>
        private void MoveData_FTA_PJTSONS()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_PJTSONS query, using the same rule as FTA_PJTSONM.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_PJTSONS(null);
            else
                strQuery = QueryStringHelper.Get_FTA_PJTSONS(null);

            try
            {
                // A month merge leaves FTA_PJTSONS untouched.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_PJTSONS", strQuery);

                    // Truncation follows a successful load and precedes the upload.
                    TruncateGisuTable("FTA_PJTSONS");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_PJTSONS", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }

            }
            catch { throw; }
        }

        /// <summary>
        /// 사업부서사업부성과목표여부 테이블 이관
        /// </summary>
        private void MoveData_FTA_PJTWGBJ()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_PJTWGBJ query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_PJTWGBJ(null);
            else
                strQuery = QueryStringHelper.Get_FTA_PJTWGBJ(null);

            try
            {
                // Copied only when IsMonthMerge is false.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_PJTWGBJ", strQuery);

                    TruncateGisuTable("FTA_PJTWGBJ");
                    // Writes the loaded rows into the target under m_strCorpCode and m_strGisu,
                    // always declaring MsSql2.
                    UploadData(m_strServerIP, m_strServerPort, "FTA_PJTWGBJ", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 사업부서사업별성과목표 테이블 이관
        /// </summary>
        private void MoveData_FTA_PJTWGMI()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_PJTWGMI query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_PJTWGMI(null);
            else
                strQuery = QueryStringHelper.Get_FTA_PJTWGMI(null);

            try
            {
                // Skipped in a month merge.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_PJTWGMI", strQuery);

                    // Clears FTA_PJTWGMI only after its parent rows are in memory.
                    TruncateGisuTable("FTA_PJTWGMI");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_PJTWGMI", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 사업부서별합산성과목표 테이블 이관
        /// </summary>
        private void MoveData_FTA_PJTWGSUM()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_PJTWGSUM query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_PJTWGSUM(null);
            else
                strQuery = QueryStringHelper.Get_FTA_PJTWGSUM(null);

            try
            {
                // Copied only in a year merge.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_PJTWGSUM", strQuery);

                    // Truncates before the upload so that the upload does not add rows next to the
                    // old ones.
                    TruncateGisuTable("FTA_PJTWGSUM");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_PJTWGSUM", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// PL CI 마스터 테이블 이관
        /// </summary>
        private void MoveData_FTA_PLCIMAIN()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_PLCIMAIN query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_PLCIMAIN(null);
            else
                strQuery = QueryStringHelper.Get_FTA_PLCIMAIN(null);

            try
            {
                // A month merge leaves FTA_PLCIMAIN untouched.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_PLCIMAIN", strQuery);

                    // Runs after a successful read.
                    TruncateGisuTable("FTA_PLCIMAIN");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_PLCIMAIN", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// PL CI 상세 테이블 이관
        /// </summary>
        private void MoveData_FTA_PLCSUB()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_PLCSUB query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_PLCSUB(null);
            else
                strQuery = QueryStringHelper.Get_FTA_PLCSUB(null);

            try
            {
                // Copied only in a year merge.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_PLCSUB", strQuery);

                    TruncateGisuTable("FTA_PLCSUB");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_PLCSUB", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);

                    // This is the only method in the file that disposes its loaded DataTable. The
                    // call is reached only after a successful upload, because an exception from
                    // the truncate or upload skips it.
                    dtTemp.Dispose();
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 동적자금집행실행액월별분석연도별 이관
        /// </summary>
        private void MoveData_FTA_PNLATNM()
        {
            try
            {
                // A missing cached entry skips the table in both modes.
                if (m_dsParent.ContainsKey("FTA_PNLATNM"))
                {
                    // 월별 이관일 경우 데이터 무시
                    int iRecordCnt = 0;
                    // In a year merge the count is never taken and stays 0. In a month merge it
                    // holds the number of rows that GetRecordCount reports for the target table,
                    // with null as its last argument.
                    if (IsMonthMerge()) iRecordCnt = GetRecordCount(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, "FTA_PNLATNM", null);

                    // Zero covers two cases: any year merge, or a month merge whose target table
                    // is empty. For example, a month merge with 0 target rows truncates and
                    // uploads, while one with 120 rows skips the table and keeps the existing
                    // data.
                    if (iRecordCnt == 0)
                    {
                        // When this runs in a month merge the count was already 0, so the truncate
                        // just prepares the table for the upload.
                        TruncateGisuTable("FTA_PNLATNM");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_PNLATNM", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, m_dsParent["FTA_PNLATNM"]);
                    }
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 동적자금집행총설계연도별 이관
        /// </summary>
        private void MoveData_FTA_PNLCOTAX()
        {
            try
            {
                // Same rule as FTA_PNLATNM: a cached FTA_PNLCOTAX entry must exist before anything
                // happens.
                if (m_dsParent.ContainsKey("FTA_PNLCOTAX"))
                {
                    // 월별 이관일 경우 데이터 무시
                    int iRecordCnt = 0;
                    // Counts the target rows only in a month merge, which is why the count starts
                    // at 0 for the year-merge path.
                    if (IsMonthMerge()) iRecordCnt = GetRecordCount(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, "FTA_PNLCOTAX", null);

                    // A nonzero count means the target already holds rows for this month merge, so
                    // the cached rows are not uploaded. For example, with a count of 8 the target
                    // keeps its 8 rows.
                    if (iRecordCnt == 0)
                    {
                        TruncateGisuTable("FTA_PNLCOTAX");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_PNLCOTAX", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, m_dsParent["FTA_PNLCOTAX"]);
                    }
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 동적자금집행관리계산서연도별 이관
        /// </summary>
        private void MoveData_FTA_PNLGAT()
        {
            try
            {
                // Skips the table when m_dsParent has no FTA_PNLGAT entry.
                if (m_dsParent.ContainsKey("FTA_PNLGAT"))
                {
                    // 월별 이관일 경우 데이터 무시
                    int iRecordCnt = 0;
                    // The count is taken on the target connection fields rather than on the parent
                    // ones.
                    if (IsMonthMerge()) iRecordCnt = GetRecordCount(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, "FTA_PNLGAT", null);

                    // Proceeds in every year merge, and in a month merge only when the target
                    // count is 0.
                    if (iRecordCnt == 0)
                    {
                        TruncateGisuTable("FTA_PNLGAT");
                        // Uploads the cached FTA_PNLGAT table as it stands.
                        UploadData(m_strServerIP, m_strServerPort, "FTA_PNLGAT", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, m_dsParent["FTA_PNLGAT"]);
                    }
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 동적자금집행재고연도별 이관
        /// </summary>
        private void MoveData_FTA_PNLSTOCK()
        {
            try
            {
                // Skips the table when m_dsParent has no FTA_PNLSTOCK entry.
                if (m_dsParent.ContainsKey("FTA_PNLSTOCK"))
                {
                    // 월별 이관일 경우 데이터 무시
                    int iRecordCnt = 0;
                    // In a month merge the upload depends on this count. In a year merge the call
                    // is skipped and the count stays 0.
                    if (IsMonthMerge()) iRecordCnt = GetRecordCount(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, "FTA_PNLSTOCK", null);

                    // A count of 0 leads to truncate and upload, and any positive count, such as
                    // 3, leaves FTA_PNLSTOCK as it is.
                    if (iRecordCnt == 0)
                    {
                        TruncateGisuTable("FTA_PNLSTOCK");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_PNLSTOCK", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, m_dsParent["FTA_PNLSTOCK"]);
                    }
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 동적자금집행세출예산연도별 이관
        /// </summary>
        private void MoveData_FTA_PNLU()
        {
            try
            {
                // Skips the table when m_dsParent has no FTA_PNLU entry.
                if (m_dsParent.ContainsKey("FTA_PNLU"))
                {
                    // 월별 이관일 경우 데이터 무시
                    int iRecordCnt = 0;
                    // Takes the target row count only in a month merge.
                    if (IsMonthMerge()) iRecordCnt = GetRecordCount(m_strServerIP, m_strServerPort, m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, "FTA_PNLU", null);

                    // Uploads only when the target is empty or the merge is by year.
                    if (iRecordCnt == 0)
                    {
                        TruncateGisuTable("FTA_PNLU");
                        UploadData(m_strServerIP, m_strServerPort, "FTA_PNLU", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, m_dsParent["FTA_PNLU"]);
                    }
                }

            }
            catch { throw; }
        }

        /// <summary>
        /// 수입,지출결의서(관)(1TEN) 테이블 이관
        /// </summary>
        private void MoveData_FTA_RECEIPT1()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_RECEIPT1 query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_RECEIPT1(null);
            else
                strQuery = QueryStringHelper.Get_FTA_RECEIPT1(null);
            try
            {
                // Copied only in a year merge.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_RECEIPT1", strQuery);

                    // Truncates after the load and before the upload.
                    TruncateGisuTable("FTA_RECEIPT1");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_RECEIPT1", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 수입,지출결의서(항)(1TEN) 테이블 이관
        /// </summary>
        private void MoveData_FTA_RECEIPT2()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_RECEIPT2 query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_RECEIPT2(null);
            else
                strQuery = QueryStringHelper.Get_FTA_RECEIPT2(null);
            try
            {
                // Skipped in a month merge.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_RECEIPT2", strQuery);

                    // A failed read above leaves FTA_RECEIPT2 with its old rows, because this
                    // truncate is never reached.
                    TruncateGisuTable("FTA_RECEIPT2");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_RECEIPT2", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 수입,지출결의서(항)(1TEN) 테이블 이관
        /// </summary>
        private void MoveData_FTA_RECEIPTH()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_RECEIPTH query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_RECEIPTH(null);
            else
                strQuery = QueryStringHelper.Get_FTA_RECEIPTH(null);
            try
            {
                // Copied only when IsMonthMerge is false.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_RECEIPTH", strQuery);

                    TruncateGisuTable("FTA_RECEIPTH");
                    // Always targets MsSql2, whichever query builder was used for the read.
                    UploadData(m_strServerIP, m_strServerPort, "FTA_RECEIPTH", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 세목별감액재배정관리(1TD1) 테이블 이관
        /// </summary>
        private void MoveData_FTA_REDUCTAX()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_REDUCTAX query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_REDUCTAX(null);
            else
                strQuery = QueryStringHelper.Get_FTA_REDUCTAX(null);
            try
            {
                // A month merge leaves FTA_REDUCTAX untouched.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_REDUCTAX", strQuery);

                    // Truncates only after the parent rows have loaded.
                    TruncateGisuTable("FTA_REDUCTAX");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_REDUCTAX", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 이용비용합산서별계산 테이블 이관
        /// </summary>
        private void MoveData_FTA_REUSBSUM()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_REUSBSUM query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_REUSBSUM(null);
            else
                strQuery = QueryStringHelper.Get_FTA_REUSBSUM(null);

            try
            {
                // Copied only in a year merge.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_REUSBSUM", strQuery);

                    // Clears the target so the upload replaces its rows.
                    TruncateGisuTable("FTA_REUSBSUM");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_REUSBSUM", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 예산서서식기본관리 테이블 이관
        /// </summary>
        private void MoveData_FTA_RMKLEDCF()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_RMKLEDCF query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_RMKLEDCF(null);
            else
                strQuery = QueryStringHelper.Get_FTA_RMKLEDCF(null);

            try
            {
                // Skipped in a month merge.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_RMKLEDCF", strQuery);

                    // Runs after the load and before the upload.
                    TruncateGisuTable("FTA_RMKLEDCF");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_RMKLEDCF", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// RG이용구분관리(1U14) 테이블 이관
        /// </summary>
        private void MoveData_FTA_RPAT()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_RPAT query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_RPAT(null);
            else
                strQuery = QueryStringHelper.Get_FTA_RPAT(null);
            try
            {
                // Copied only in a year merge.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_RPAT", strQuery);

                    TruncateGisuTable("FTA_RPAT");
                    // If this upload throws, FTA_RPAT is left truncated and the exception goes to
                    // the caller.
                    UploadData(m_strServerIP, m_strServerPort, "FTA_RPAT", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 결산통합연결계정(1B4P) 테이블 이관
        /// </summary>
        private void MoveData_FTA_SA()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_SA query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_SA(null);
            else
                strQuery = QueryStringHelper.Get_FTA_SA(null);
            try
            {
                // Skipped in a month merge.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_SA", strQuery);

                    // Truncates FTA_SA only after its parent rows are in memory.
                    TruncateGisuTable("FTA_SA");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_SA", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 결산통합연결옵션(1B4Q) 테이블 이관
        /// </summary>
        private void MoveData_FTA_SACONF()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_SACONF query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_SACONF(null);
            else
                strQuery = QueryStringHelper.Get_FTA_SACONF(null);
            try
            {
                // Copied only when IsMonthMerge is false.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_SACONF", strQuery);

                    // Truncates after the load and before the upload.
                    TruncateGisuTable("FTA_SACONF");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_SACONF", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 결산통합연결부서(1B4U) 테이블 이관
        /// </summary>
        private void MoveData_FTA_SADEP()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_SADEP query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_SADEP(null);
            else
                strQuery = QueryStringHelper.Get_FTA_SADEP(null);
            try
            {
                // A month merge leaves FTA_SADEP untouched.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_SADEP", strQuery);

                    // A failed load leaves this truncate unreached.
                    TruncateGisuTable("FTA_SADEP");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_SADEP", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 결산통합연결실적계정(1B4Q) 테이블 이관
        /// </summary>
        private void MoveData_FTA_SARET()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_SARET query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_SARET(null);
            else
                strQuery = QueryStringHelper.Get_FTA_SARET(null);
            try
            {
                // Copied only in a year merge.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_SARET", strQuery);

                    // Truncates before the upload so that the result holds only the parent rows.
                    TruncateGisuTable("FTA_SARET");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_SARET", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 결산통합연결실적계정내역(1B4Q) 테이블 이관
        /// </summary>
        private void MoveData_FTA_SARETJL()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_SARETJL query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_SARETJL(null);
            else
                strQuery = QueryStringHelper.Get_FTA_SARETJL(null);
            try
            {
                // Skipped in a month merge.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_SARETJL", strQuery);

                    // Runs after a successful read.
                    TruncateGisuTable("FTA_SARETJL");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_SARETJL", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 결산통합연결결산계정(1B4Q) 테이블 이관
        /// </summary>
        private void MoveData_FTA_SASET()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_SASET query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_SASET(null);
            else
                strQuery = QueryStringHelper.Get_FTA_SASET(null);
            try
            {
                // Copied only when IsMonthMerge is false.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_SASET", strQuery);

                    // Truncates after the load and before the upload.
                    TruncateGisuTable("FTA_SASET");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_SASET", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 결산통합연결결산계정내역(1B4R) 테이블 이관
        /// </summary>
        private void MoveData_FTA_SASETJL()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_SASETJL query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_SASETJL(null);
            else
                strQuery = QueryStringHelper.Get_FTA_SASETJL(null);
            try
            {
                // A month merge leaves FTA_SASETJL untouched.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_SASETJL", strQuery);

                    // Truncates only after the parent rows have loaded.
                    TruncateGisuTable("FTA_SASETJL");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_SASETJL", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 결산통합연결결산대상(1B4Q) 테이블 이관
        /// </summary>
        private void MoveData_FTA_SASETPAY()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_SASETPAY query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_SASETPAY(null);
            else
                strQuery = QueryStringHelper.Get_FTA_SASETPAY(null);

            try
            {
                // Copied only in a year merge.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_SASETPAY", strQuery);

                    // Truncates after the load and before the upload.
                    TruncateGisuTable("FTA_SASETPAY");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_SASETPAY", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// 결산통합연결결산조회(1B4Q) 테이블 이관
        /// </summary>
        private void MoveData_FTA_SASETREF()
        {
            string strQuery = string.Empty;

            // Chooses the FTA_SASETREF query by database type.
            if (int.Parse(Melralia.Fuzzy.Framework.FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == (int)DatabaseTypeEnum.MsSql2)
                strQuery = Logics.QueryStringHelper_SDB.Get_FTA_SASETREF(null);
            else
                strQuery = QueryStringHelper.Get_FTA_SASETREF(null);

            try
            {
                // Skipped in a month merge.
                if (!IsMonthMerge())
                {
                    DataTable dtTemp = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_SASETREF", strQuery);

                    // A failed load leaves this truncate unreached, and a failed upload after it
                    // leaves FTA_SASETREF truncated.
                    TruncateGisuTable("FTA_SASETREF");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_SASETREF", m_strCorpCode, m_strGisu, DatabaseTypeEnum.MsSql2, dtTemp);
                }
            }
            catch { throw; }
        }
        #endregion

    }
}
