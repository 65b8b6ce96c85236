/*
 * Runs three named commands for this form, using QueryConst text for MS_SQL and the SDB texts
 * shared from the SABM0117 form for SDB. UPDATE_FTS_EAF and SELECT_FTS_EAF pass values straight
 * through as parameters over the SqlClient provider. CreateDatabaseProcessScripts reads values[1]
 * to values[4] and prepares a cloned context on the UzOLEDB provider. For SDB it runs the chosen
 * script inside its own transaction. Any other command or database type returns null.
 */
using System;
using CONTROL.DatabaseExt;
using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.BizOn.SmartA.ExpansionPack.Objects;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Data;
using Melralia.Interface.Business.Object;
using EAF.Interface;
using QueriesString_SDB = FORM.SABM0117.Logics.QueriesString_SDB;

namespace FORM.SHDC0020.Logics
{
    /// <summary>
    /// 쿼리문을 실행하는 클래스
    /// </summary>
    public class BusinessProcessLayer : BusinessProcessLayerBase
    {
        /// <summary>
        /// Commands are matched with an if chain rather than a switch; an unmatched name falls
        /// through every branch and leaves result null.
        /// </summary>
        public override IDataResult Execute(string strCommand, params object[] values)
        {
            IDataResult result = null;

            using (ScopeLog scopelog = new ScopeLog(DatabaseType + "_" + ID, strCommand))
            {
                if (strCommand == "UPDATE_FTS_EAF")
                {
                    if (DatabaseType.Equals(DatabaseType.MS_SQL))
                    {
                        // Both FTS_EAF commands here go through SqlClient, whereas
                        // CreateDatabaseProcessScripts below uses UzOLEDB.
                        result = ExecuteNonQueryCommand(DatabaseTypeEnum.SqlClient, QueryConst.UPDATE_FTS_EAF(), values);
                    }
                    else if (DatabaseType.Equals(DatabaseType.SDB))
                    {
                        result = ExecuteNonQueryCommand(DatabaseTypeEnum.SqlClient, QueriesString_SDB.UPDATE_FTS_EAF(), values);
                    }
                }
                else if (strCommand == "SELECT_FTS_EAF")
                {
                    if (DatabaseType.Equals(DatabaseType.MS_SQL))
                    {
                        result = ExecuteSelectCommand(DatabaseTypeEnum.SqlClient, QueryConst.SELECT_FTS_EAF(), values);
                    }
                    else if (DatabaseType.Equals(DatabaseType.SDB))
                    {
                        result = ExecuteSelectCommand(DatabaseTypeEnum.SqlClient, QueriesString_SDB.SELECT_FTS_EAF(), values);
                    }
                }
                else if (strCommand == "CreateDatabaseProcessScripts")
                {
                    if (base.DatabaseType == DatabaseType.MS_SQL)
                    {
                        // values[4] must be an IProperty; a missing or wrong-typed element leaves
                        // ePro null, and reading TransferSeason throws NullReferenceException.
                        IProperty ePro = values[4] as IProperty;
                        IWorkspaceContext sdbContext = WorkspaceContext.Clone();
                        sdbContext.Connection.DBType = DatabaseTypeEnum.UzOLEDB;
                        sdbContext.Connection.기수 = ePro.TransferSeason.ToString();
                        // In the MS_SQL branch values is passed as parameters, and no explicit
                        // transaction is opened here.
                        result = ExecuteNonQueryCommand(sdbContext, DatabaseTypeEnum.UzOLEDB, QueryConst.CreateDatabaseProcessScripts(), values);
                    }
                    else if (base.DatabaseType == DatabaseType.SDB)
                    {
                        IProperty ePro = values[4] as IProperty;
                        IWorkspaceContext sdbContext = WorkspaceContext.Clone();
                        sdbContext.Connection.DBType = DatabaseTypeEnum.UzOLEDB;
                        sdbContext.Connection.기수 = ePro.TransferSeason.ToString();
                        // values[1] to values[3] are read only in the SDB branch. A non-numeric
                        // values[1] makes Convert.ToInt32 throw FormatException before the
                        // transaction starts.
                        int fiscalCd = Convert.ToInt32(values[1].ToString());
                        string tranYn = values[2].ToString();
                        string carryYn = values[3].ToString();
                        string strQuery = string.Empty;
                        // fiscalCd 20140101 with tranYn "0" and carryYn "0" selects script 1, and
                        // tranYn "1" selects script 2. fiscalCd 20131231 selects script 3
                        // regardless of the flags.
                        if (fiscalCd >= 20140101 && tranYn == "0" && carryYn == "0")
                            strQuery = QueriesString_SDB.CreateDatabaseProcessScripts_1();
                        else if (fiscalCd >= 20140101 && tranYn == "1")
                            strQuery = QueriesString_SDB.CreateDatabaseProcessScripts_2();
                        else
                            strQuery = QueriesString_SDB.CreateDatabaseProcessScripts_3();

                        // The rollback rethrows the original exception, so a failed script never
                        // reaches the return below and the tester form is not refreshed.
                        this.BeginTransaction(sdbContext, DatabaseTypeEnum.UzOLEDB);
                        try
                        {
                            result = ExecuteNonQueryCommand(sdbContext, DatabaseTypeEnum.UzOLEDB, strQuery, null, new String[] { "GETDATE" });
                            this.Commit(sdbContext, DatabaseTypeEnum.UzOLEDB);
                        }
                        catch (Exception)
                        {
                            this.Rollback(sdbContext, DatabaseTypeEnum.UzOLEDB);
                            throw;
                        }
                    }
                }
            }

            if (CommonMethods.TesterForm != null && !CommonMethods.TesterForm.IsDisposed)
                CommonMethods.TesterForm.Refresh();
            return result;
        }
    }

}
