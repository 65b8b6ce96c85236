/*
 * Runs a named database command for this form, choosing the SQL text by the current DatabaseType
 * and sending it through the CNTG connection. Execute returns null for an unknown command or for a
 * database type other than MS_SQL or SDB.
 */
using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.BizOn.SmartA.ExpansionPack.Objects;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Data;
using CONTROL.DatabaseExt;
using QueriesString_SDB = FORM.SWDM0110.Logics.QueriesString_SDB;

namespace FORM.SDDM0104.Logics
{
    public class BusinessProcessLayer : BusinessProcessLayerBase
    {
        public override IDataResult Execute(string strCommand, object[] values)
        {
            IDataResult retDataResult = null;

            // The log scope wraps only the query work; it ends before the tester form refresh
            // below.
            using (new ScopeLog(DatabaseType + "_" + this.ID, strCommand))
            {
                switch (strCommand)
                {
                    case "UPDATE_FTS_EAF":
                        if (DatabaseType.Equals(DatabaseType.MS_SQL))
                        {
                            retDataResult = this.ExecuteNonQueryCommand(DatabaseTypeEnum.CNTG, QueryConst.UPDATE_FTS_EAF(), values);
                        }
                        else if (DatabaseType.Equals(DatabaseType.SDB))
                        {
                            // SDB queries come from the SWDM0110 query class through the alias
                            // declared in the using directives.
                            retDataResult = this.ExecuteNonQueryCommand(DatabaseTypeEnum.CNTG, QueriesString_SDB.UPDATE_FTS_EAF(), values);
                        }
                        break;

                    case "SELECT_FTS_EAF":
                        if (DatabaseType.Equals(DatabaseType.MS_SQL))
                            retDataResult = this.ExecuteSelectCommand(DatabaseTypeEnum.CNTG, QueryConst.SELECT_FTS_EAF(), values);
                        else if (DatabaseType.Equals(DatabaseType.SDB))
                            retDataResult = this.ExecuteSelectCommand(DatabaseTypeEnum.CNTG, QueriesString_SDB.SELECT_FTS_EAF(), values);
                        break;

                    default:
                        break;
                }
            }

            // The refresh runs after every call, whatever the command or result, as long as the
            // tester form exists and is not disposed.
            if (CommonMethods.TesterForm != null && !CommonMethods.TesterForm.IsDisposed) CommonMethods.TesterForm.Refresh();

            return retDataResult;
        }
    }
}
