/*
 * Runs the two named EAF commands for this layer, choosing the SQL text by database type: mssql
 * uses the QueryConst class aliased from the SDDM0104 logics, and sdb uses QueriesString_SDB. The
 * query runs inside a ScopeLog keyed by database type and layer id. An open tester form is
 * refreshed afterward.
 */
using System;

using Melralia.Interface.Data;
using Melralia.Interface.Business.DB;

using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.BizOn.SmartA.ExpansionPack.Objects;
using CONTROL.DatabaseExt;
using QueryConst = FORM.SDDM0104.Logics.QueryConst;

namespace FORM.SWDM0110.Logics
{  
	public class BusinessProcessLayer : BusinessProcessLayerBase
	{ 
		public override IDataResult Execute( string strCommand, object[] values )
		{
			// Stays null for any other command or database type, and that null is returned to the
			// caller.
			IDataResult iResult = null;					
			using( new ScopeLog(DatabaseType + "_" + this.ID, strCommand) )
			{
				switch( strCommand )
				{
					case "UPDATE_FTS_EAF":
						if( DatabaseType.Equals(DatabaseType.mssql) )
						{							
							iResult = ExecuteNonQueryCommand(DatabaseTypeEnum.ANYDBMS, QueryConst.UPDATE_FTS_EAF(), values);
						}
						else if( DatabaseType.Equals(DatabaseType.sdb) )
						{							
							iResult = ExecuteNonQueryCommand(DatabaseTypeEnum.ANYDBMS, QueriesString_SDB.UPDATE_FTS_EAF(), values);
						}
						break;

					case "SELECT_FTS_EAF":
						if( DatabaseType.Equals(DatabaseType.mssql) )
						{							
							iResult = ExecuteSelectCommand(DatabaseTypeEnum.ANYDBMS, QueryConst.SELECT_FTS_EAF(), values);
						}
                        else if (DatabaseType.Equals(DatabaseType.sdb))
                        {
                            iResult = ExecuteSelectCommand(DatabaseTypeEnum.ANYDBMS, QueriesString_SDB.SELECT_FTS_EAF(), values);
                        }
						break;

				}
			}
			#region $SHOW_QUERY_RESULT_STATEMENTS$
			if (CommonMethods.TesterForm != null && !CommonMethods.TesterForm.IsDisposed) CommonMethods.TesterForm.Refresh();
			#endregion
			return iResult;
		}
    }
}
