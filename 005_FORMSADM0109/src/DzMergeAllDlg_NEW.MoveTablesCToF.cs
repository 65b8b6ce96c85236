/*
 * Copies a set of FTA_ tables from a parent company and gisu into the target company and gisu held
 * in the dialog's fields. There are three patterns. Some methods take an already-loaded DataTable
 * from m_dsParent; a few of these skip the table during a month merge when the target already has
 * rows. The rest build a SELECT through a query-string helper chosen by the DatabaseType global,
 * read the parent connection with LoadDataTable, and run only when IsMonthMerge() is false. Every
 * write calls TruncateGisuTable before UploadData over OleDb to the target server, port, corp code
 * and gisu.
 */
namespace FORM.SADM0109
{
    using C1.Win.C1FlexGrid;
    using Melralia.BizOn.SmartA.ExpansionPack.Forms;
    using Melralia.Fuzzy.Framework;
    using Melralia.Interface;
    using Melralia.Interface.Business;
    using Melralia.Interface.Business.DB;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class DzMergeAllDlg_NEW : SmartADialog
    {
        #region 데이터 이관
        /// <summary>
        /// FTA_CFS
        /// </summary>
        private void MoveData_FTA_CFS()
        {
            // The catch only rethrows, so a failure in counting, truncating or uploading reaches
            // the caller with its original stack.
            try
            {
                // Only a table cached in m_dsParent under this exact name is moved. When the key
                // is absent, the method returns without touching the target.
                if (this.m_dsParent.ContainsKey("FTA_CFS"))
                {
                    // count stays 0 unless a month merge asks the target, so a full merge always
                    // replaces this table.
                    int count = 0;
                    // Example: in a month merge where the target already holds 120 FTA_CFS rows,
                    // count becomes 120 and the write below is skipped, so those rows are kept.
                    if (IsMonthMerge())
                    {
                        // The count is taken on the target side (m_strServerIP, m_strCorpCode,
                        // m_strGisu), not the parent, with null passed as the last argument.
                        count = this.GetRecordCount(this.m_strServerIP, this.m_strServerPort, this.m_strCorpCode, this.m_strGisu, DatabaseTypeEnum.OleDb, "FTA_CFS", null);
                    }
                    // Zero means either a full merge or an empty target table in a month merge.
                    // Only then is the cached parent table written.
                    if (count == 0)
                    {
                        // TruncateGisuTable runs before UploadData, so whatever it removes is gone
                        // before the cached rows go in.
                        this.TruncateGisuTable("FTA_CFS");
                        // The DataTable stored in m_dsParent is passed as-is to the target
                        // connection over OleDb.
                        this.UploadData(this.m_strServerIP, this.m_strServerPort, "FTA_CFS", this.m_strCorpCode, this.m_strGisu, DatabaseTypeEnum.OleDb, this.m_dsParent["FTA_CFS"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FTA_CFSACT
        /// </summary>
        private void MoveData_FTA_CFSACT()
        {
            try
            {
                // Same gate as FTA_CFS: nothing happens unless m_dsParent holds a table under this
                // key.
                if (this.m_dsParent.ContainsKey("FTA_CFSACT"))
                {
                    int count = 0;
                    // Only a month merge checks existing target rows; a full merge leaves count at
                    // 0 and always rewrites.
                    if (IsMonthMerge())
                    {
                        count = this.GetRecordCount(this.m_strServerIP, this.m_strServerPort, this.m_strCorpCode, this.m_strGisu, DatabaseTypeEnum.OleDb, "FTA_CFSACT", null);
                    }
                    // A non-empty target during a month merge is left untouched for this table.
                    if (count == 0)
                    {
                        // The table name must match in ContainsKey, GetRecordCount,
                        // TruncateGisuTable, UploadData and the m_dsParent index, or a different
                        // table is cleared or counted.
                        this.TruncateGisuTable("FTA_CFSACT");
                        this.UploadData(this.m_strServerIP, this.m_strServerPort, "FTA_CFSACT", this.m_strCorpCode, this.m_strGisu, DatabaseTypeEnum.OleDb, this.m_dsParent["FTA_CFSACT"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FTA_CFSADDAT
        /// </summary>
        private void MoveData_FTA_CFSADDAT()
        {
            try
            {
                // Absent key means this table was not cached for the parent, so the target keeps
                // its rows.
                if (this.m_dsParent.ContainsKey("FTA_CFSADDAT"))
                {
                    int count = 0;
                    if (IsMonthMerge())
                    {
                        // Counting runs only in a month merge. For example, a target with 0 rows
                        // still gets truncated and filled from the cache.
                        count = this.GetRecordCount(this.m_strServerIP, this.m_strServerPort, this.m_strCorpCode, this.m_strGisu, DatabaseTypeEnum.OleDb, "FTA_CFSADDAT", null);
                    }
                    if (count == 0)
                    {
                        // The clear-then-upload order matches the other cached tables.
                        this.TruncateGisuTable("FTA_CFSADDAT");
                        this.UploadData(this.m_strServerIP, this.m_strServerPort, "FTA_CFSADDAT", this.m_strCorpCode, this.m_strGisu, DatabaseTypeEnum.OleDb, this.m_dsParent["FTA_CFSADDAT"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FTA_CFSATCAL
        /// </summary>
        private void MoveData_FTA_CFSATCAL()
        {
            try
            {
                // Same cached-table flow: key check, optional month-merge row count, then truncate
                // and upload.
                if (this.m_dsParent.ContainsKey("FTA_CFSATCAL"))
                {
                    int count = 0;
                    if (IsMonthMerge())
                    {
                        // The count reads the target company and gisu, not the parent ones.
                        count = this.GetRecordCount(this.m_strServerIP, this.m_strServerPort, this.m_strCorpCode, this.m_strGisu, DatabaseTypeEnum.OleDb, "FTA_CFSATCAL", null);
                    }
                    if (count == 0)
                    {
                        // Reached with count 0 only. Any row already in the target during a month
                        // merge prevents this write.
                        this.TruncateGisuTable("FTA_CFSATCAL");
                        this.UploadData(this.m_strServerIP, this.m_strServerPort, "FTA_CFSATCAL", this.m_strCorpCode, this.m_strGisu, DatabaseTypeEnum.OleDb, this.m_dsParent["FTA_CFSATCAL"]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads this table from the parent through a generated query and writes it to the target.
        /// The whole copy is skipped on a month merge.
        /// </summary>
        private void MoveData_FTA_CGCMACCT()
        {
            // The query is built before the try block and before the month-merge check, so it is
            // produced even when it ends up unused.
            string queryTransfer = string.Empty;

            // The DatabaseType global is turned to text and parsed as an int. The value 3 selects
            // Logics.QueryStringHelper_SDB, and any other integer selects QueryStringHelper. A
            // non-integer value makes int.Parse throw here.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_CGCMACCT(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_CGCMACCT(null);

            // The catch only rethrows, so errors from loading, truncating or uploading propagate
            // unchanged.
            try
            {
                // During a month merge this table keeps whatever the target already has.
                if (!IsMonthMerge())
                {
                    // The source is the m_strParent* server, port, corp code and gisu, while the
                    // writes below use the target fields.
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_CGCMACCT", queryTransfer);

                    // Loading comes before truncation, so an exception from LoadDataTable leaves
                    // the target table as it was.
                    TruncateGisuTable("FTA_CGCMACCT");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_CGCMACCT", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same query-based copy as FTA_CGCMACCT, with the FTA_CHAGI query builders.
        /// </summary>
        private void MoveData_FTA_CHAGI()
        {
            string queryTransfer = string.Empty;

            // Both helpers receive null as their only argument.
            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_CHAGI(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_CHAGI(null);

            try
            {
                // Skipped for month merges, like every query-based table in this region.
                if (!IsMonthMerge())
                {
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_CHAGI", queryTransfer);

                    // Truncation comes after the load and before the upload.
                    TruncateGisuTable("FTA_CHAGI");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_CHAGI", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_CLCONF from the parent to the target, full merge only.
        /// </summary>
        private void MoveData_FTA_CLCONF()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_CLCONF(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_CLCONF(null);

            try
            {
                if (!IsMonthMerge())
                {
                    // The table name passed here must match the builder method and the truncate
                    // and upload calls below.
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_CLCONF", queryTransfer);

                    TruncateGisuTable("FTA_CLCONF");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_CLCONF", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_CLOSING, run only when IsMonthMerge() is false.
        /// </summary>
        private void MoveData_FTA_CLOSING()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_CLOSING(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_CLOSING(null);

            try
            {
                if (!IsMonthMerge())
                {
                    // Rows come from the parent connection and are uploaded unchanged.
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_CLOSING", queryTransfer);

                    TruncateGisuTable("FTA_CLOSING");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_CLOSING", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_CNMCONF, following the same read, truncate and upload order.
        /// </summary>
        private void MoveData_FTA_CNMCONF()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_CNMCONF(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_CNMCONF(null);

            try
            {
                if (!IsMonthMerge())
                {
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_CNMCONF", queryTransfer);

                    // The target is cleared only after the parent rows have been read.
                    TruncateGisuTable("FTA_CNMCONF");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_CNMCONF", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_CODERGST, skipped on a month merge.
        /// </summary>
        private void MoveData_FTA_CODERGST()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_CODERGST(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_CODERGST(null);

            try
            {
                if (!IsMonthMerge())
                {
                    // The DatabaseType switch above decides which SQL text LoadDataTable runs
                    // here.
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_CODERGST", queryTransfer);

                    TruncateGisuTable("FTA_CODERGST");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_CODERGST", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_COMPOSON from the parent gisu to the target gisu.
        /// </summary>
        private void MoveData_FTA_COMPOSON()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_COMPOSON(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_COMPOSON(null);

            try
            {
                if (!IsMonthMerge())
                {
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_COMPOSON", queryTransfer);

                    TruncateGisuTable("FTA_COMPOSON");
                    // Written over OleDb to the target server, port, corp code and gisu.
                    UploadData(m_strServerIP, m_strServerPort, "FTA_COMPOSON", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_CONSUMSH, full merge only.
        /// </summary>
        private void MoveData_FTA_CONSUMSH()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_CONSUMSH(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_CONSUMSH(null);

            try
            {
                if (!IsMonthMerge())
                {
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_CONSUMSH", queryTransfer);

                    // A failure in UploadData after this point propagates through the rethrow with
                    // the truncate already done.
                    TruncateGisuTable("FTA_CONSUMSH");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_CONSUMSH", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_COSTGAIN, same steps as the other query-based tables.
        /// </summary>
        private void MoveData_FTA_COSTGAIN()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_COSTGAIN(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_COSTGAIN(null);

            try
            {
                if (!IsMonthMerge())
                {
                    // Loaded from the parent with the helper-built query for FTA_COSTGAIN.
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_COSTGAIN", queryTransfer);

                    TruncateGisuTable("FTA_COSTGAIN");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_COSTGAIN", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Cached-table copy with no month-merge check: whenever m_dsParent holds FTA_CREDISALE,
        /// the target table is replaced on every kind of merge.
        /// </summary>
        private void MoveData_FTA_CREDISALE()
        {
            try
            {
                // Without the key nothing is written, and the target keeps its current rows.
                if (this.m_dsParent.ContainsKey("FTA_CREDISALE"))
                {
                    // Unlike FTA_CFS, no row count is taken, so existing target rows never block
                    // this write.
                    this.TruncateGisuTable("FTA_CREDISALE");
                    this.UploadData(this.m_strServerIP, this.m_strServerPort, "FTA_CREDISALE", this.m_strCorpCode, this.m_strGisu, DatabaseTypeEnum.OleDb, this.m_dsParent["FTA_CREDISALE"]);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Cached-table copy of FTA_CREDITCUST that always replaces the target when the key is
        /// present, month merge or not.
        /// </summary>
        private void MoveData_FTA_CREDITCUST()
        {
            try
            {
                if (this.m_dsParent.ContainsKey("FTA_CREDITCUST"))
                {
                    this.TruncateGisuTable("FTA_CREDITCUST");
                    // The DataTable from m_dsParent goes straight to the target with no changes.
                    this.UploadData(this.m_strServerIP, this.m_strServerPort, "FTA_CREDITCUST", this.m_strCorpCode, this.m_strGisu, DatabaseTypeEnum.OleDb, this.m_dsParent["FTA_CREDITCUST"]);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_DELREQ, skipped on a month merge.
        /// </summary>
        private void MoveData_FTA_DELREQ()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_DELREQ(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_DELREQ(null);

            try
            {
                if (!IsMonthMerge())
                {
                    // Source is the parent connection fields.
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_DELREQ", queryTransfer);

                    TruncateGisuTable("FTA_DELREQ");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_DELREQ", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_DELREQDTL with its own query builders.
        /// </summary>
        private void MoveData_FTA_DELREQDTL()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_DELREQDTL(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_DELREQDTL(null);

            try
            {
                if (!IsMonthMerge())
                {
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_DELREQDTL", queryTransfer);

                    // The same load, then truncate, then upload order holds here.
                    TruncateGisuTable("FTA_DELREQDTL");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_DELREQDTL", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_DEPOEXAM, full merge only.
        /// </summary>
        private void MoveData_FTA_DEPOEXAM()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_DEPOEXAM(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_DEPOEXAM(null);

            try
            {
                if (!IsMonthMerge())
                {
                    // The query text comes from whichever helper the DatabaseType check selected.
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_DEPOEXAM", queryTransfer);

                    TruncateGisuTable("FTA_DEPOEXAM");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_DEPOEXAM", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_DFDTAT from the parent to the target.
        /// </summary>
        private void MoveData_FTA_DFDTAT()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_DFDTAT(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_DFDTAT(null);

            try
            {
                if (!IsMonthMerge())
                {
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_DFDTAT", queryTransfer);

                    // Cleared after the parent read succeeds.
                    TruncateGisuTable("FTA_DFDTAT");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_DFDTAT", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_DFDTDIV, same steps.
        /// </summary>
        private void MoveData_FTA_DFDTDIV()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_DFDTDIV(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_DFDTDIV(null);

            try
            {
                if (!IsMonthMerge())
                {
                    // Loaded from the parent company and gisu.
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_DFDTDIV", queryTransfer);

                    TruncateGisuTable("FTA_DFDTDIV");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_DFDTDIV", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_DFDTITEM, skipped during a month merge.
        /// </summary>
        private void MoveData_FTA_DFDTITEM()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_DFDTITEM(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_DFDTITEM(null);

            try
            {
                if (!IsMonthMerge())
                {
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_DFDTITEM", queryTransfer);

                    TruncateGisuTable("FTA_DFDTITEM");
                    // Uploaded to the target gisu over OleDb.
                    UploadData(m_strServerIP, m_strServerPort, "FTA_DFDTITEM", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_DFSTOCK, full merge only.
        /// </summary>
        private void MoveData_FTA_DFSTOCK()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_DFSTOCK(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_DFSTOCK(null);

            try
            {
                if (!IsMonthMerge())
                {
                    // The table name literal must match the builder and the truncate and upload
                    // calls.
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_DFSTOCK", queryTransfer);

                    TruncateGisuTable("FTA_DFSTOCK");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_DFSTOCK", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_ECSTSEED.
        /// </summary>
        private void MoveData_FTA_ECSTSEED()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_ECSTSEED(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_ECSTSEED(null);

            try
            {
                if (!IsMonthMerge())
                {
                    // Rows are read with the SQL chosen by the DatabaseType branch.
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_ECSTSEED", queryTransfer);

                    TruncateGisuTable("FTA_ECSTSEED");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_ECSTSEED", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_ENPRICE from the parent to the target.
        /// </summary>
        private void MoveData_FTA_ENPRICE()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_ENPRICE(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_ENPRICE(null);

            try
            {
                if (!IsMonthMerge())
                {
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_ENPRICE", queryTransfer);

                    // Truncation follows the read, so a read failure leaves the target intact.
                    TruncateGisuTable("FTA_ENPRICE");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_ENPRICE", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_ENVIRON, skipped on a month merge.
        /// </summary>
        private void MoveData_FTA_ENVIRON()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_ENVIRON(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_ENVIRON(null);

            try
            {
                if (!IsMonthMerge())
                {
                    // Parent server, port, corp code and gisu feed this load.
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_ENVIRON", queryTransfer);

                    TruncateGisuTable("FTA_ENVIRON");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_ENVIRON", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_EXPBIL.
        /// </summary>
        private void MoveData_FTA_EXPBIL()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_EXPBIL(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_EXPBIL(null);

            try
            {
                if (!IsMonthMerge())
                {
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_EXPBIL", queryTransfer);

                    TruncateGisuTable("FTA_EXPBIL");
                    // The loaded table is written unchanged to the target.
                    UploadData(m_strServerIP, m_strServerPort, "FTA_EXPBIL", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_EXPBILSUB, same read, truncate and upload steps.
        /// </summary>
        private void MoveData_FTA_EXPBILSUB()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_EXPBILSUB(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_EXPBILSUB(null);

            try
            {
                if (!IsMonthMerge())
                {
                    // Uses the FTA_EXPBILSUB builders selected above.
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_EXPBILSUB", queryTransfer);

                    TruncateGisuTable("FTA_EXPBILSUB");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_EXPBILSUB", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_FACCT, full merge only.
        /// </summary>
        private void MoveData_FTA_FACCT()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_FACCT(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_FACCT(null);

            try
            {
                if (!IsMonthMerge())
                {
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FACCT", queryTransfer);

                    TruncateGisuTable("FTA_FACCT");
                    // Written to the target after the truncate call.
                    UploadData(m_strServerIP, m_strServerPort, "FTA_FACCT", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_FACCT2, a separate table with its own query builders.
        /// </summary>
        private void MoveData_FTA_FACCT2()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_FACCT2(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_FACCT2(null);

            try
            {
                if (!IsMonthMerge())
                {
                    // The table name here is FTA_FACCT2, not FTA_FACCT; both must stay distinct in
                    // all three calls.
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FACCT2", queryTransfer);

                    TruncateGisuTable("FTA_FACCT2");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_FACCT2", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_FCITEMDT.
        /// </summary>
        private void MoveData_FTA_FCITEMDT()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_FCITEMDT(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_FCITEMDT(null);

            try
            {
                if (!IsMonthMerge())
                {
                    // Loaded from the parent connection with the generated query.
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FCITEMDT", queryTransfer);

                    TruncateGisuTable("FTA_FCITEMDT");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_FCITEMDT", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_FCONRATE that shortens two name columns in the loaded rows
        /// before uploading them.
        /// </summary>
        private void MoveData_FTA_FCONRATE()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_FCONRATE(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_FCONRATE(null);

            try
            {
                if (!IsMonthMerge())
                {
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FCONRATE", queryTransfer);

                    // The target is cleared before the loop, so the row edits below happen after
                    // truncation and before the upload.
                    TruncateGisuTable("FTA_FCONRATE");

                    int maxFactor = 0; int maxIndValue = 0;

                    // Each row of the loaded DataTable is edited in place, and the edited table is
                    // what UploadData receives.
                    foreach (DataRow dr in dt.Rows)
                    {
                        // A DBNull value in NM_CONS is skipped and uploaded as null.
                        if (dr["NM_CONS"] != DBNull.Value)
                        {
                            if (maxFactor < dr["NM_CONS"].ToString().Length)
                                maxFactor = dr["NM_CONS"].ToString().Length;
                            // Any value of 20 or more characters is cut to its first 19. For
                            // example, a 25-character name becomes 19 characters, a 20-character
                            // name also becomes 19, and a 19-character name is left as is.
                            if (dr["NM_CONS"].ToString().Length >= 20)
                                dr["NM_CONS"] = dr["NM_CONS"].ToString().Substring(0, 19);
                        }

                        // NM_INDCONTR gets the same null skip and length rule as NM_CONS.
                        if (dr["NM_INDCONTR"] != DBNull.Value)
                        {
                            if (maxIndValue < dr["NM_INDCONTR"].ToString().Length)
                                maxIndValue = dr["NM_INDCONTR"].ToString().Length;
                            // The cut keeps Substring(0, 19), so the longest value uploaded in
                            // this column is 19 characters.
                            if (dr["NM_INDCONTR"].ToString().Length >= 20)
                                dr["NM_INDCONTR"] = dr["NM_INDCONTR"].ToString().Substring(0, 19);
                        }
                    }

                    // The upload sends the shortened rows to the target.
                    UploadData(m_strServerIP, m_strServerPort, "FTA_FCONRATE", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_FINDSTD that stops if the loader returns no table.
        /// </summary>
        private void MoveData_FTA_FINDSTD()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_FINDSTD(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_FINDSTD(null);

            try
            {
                if (!IsMonthMerge())
                {
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FINDSTD", queryTransfer);

                    // This null check comes before TruncateGisuTable, so when LoadDataTable
                    // returns null the target keeps its existing rows.
                    if (dt == null)
                        return;

                    // Reached only with a non-null table.
                    TruncateGisuTable("FTA_FINDSTD");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_FINDSTD", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query-based copy of FTA_FIOCONF with the same early return on a null load as
        /// FTA_FINDSTD.
        /// </summary>
        private void MoveData_FTA_FIOCONF()
        {
            string queryTransfer = string.Empty;

            if (int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) != 3)
                queryTransfer = QueryStringHelper.Get_FTA_FIOCONF(null);
            else
                queryTransfer = Logics.QueryStringHelper_SDB.Get_FTA_FIOCONF(null);

            try
            {
                if (!IsMonthMerge())
                {
                    var dt = LoadDataTable(m_strParentServerIP, m_strParentServerPort, m_strParentCorpCode, m_strParentGisu, "FTA_FIOCONF", queryTransfer);

                    // Returning here skips both the truncate and the upload for this table.
                    if (dt == null)
                        return;

                    TruncateGisuTable("FTA_FIOCONF");
                    UploadData(m_strServerIP, m_strServerPort, "FTA_FIOCONF", m_strCorpCode, m_strGisu, DatabaseTypeEnum.OleDb, dt);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Cached-table copy of FTA_FIXFPLAN that replaces the target whenever the key exists, with
        /// no month-merge check.
        /// </summary>
        private void MoveData_FTA_FIXFPLAN()
        {
            try
            {
                // A missing key leaves the target table unchanged.
                if (this.m_dsParent.ContainsKey("FTA_FIXFPLAN"))
                {
                    this.TruncateGisuTable("FTA_FIXFPLAN");
                    // The cached parent table is uploaded right after the truncate call.
                    this.UploadData(this.m_strServerIP, this.m_strServerPort, "FTA_FIXFPLAN", this.m_strCorpCode, this.m_strGisu, DatabaseTypeEnum.OleDb, this.m_dsParent["FTA_FIXFPLAN"]);
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
