/*
 * Maps each command name passed to Execute onto one SQL text, runs it as either a select or a
 * non-query, and returns the result. For most commands the text comes from QueryConst when
 * DatabaseType is MS_SQL and from QueriesString_SDB when it is SDB. Any other database type, or an
 * unknown command, leaves the result null. Some SDB commands read a workspace context from
 * values[0] instead of passing values as parameters. CreateDatabaseProcessScripts builds its own
 * context and, for SDB, its own transaction. After the logging scope closes, an open tester form
 * is refreshed.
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

namespace FORM.SABM0117.Logics
{
	/// <summary>
	/// 쿼리문을 실행하는 클래스
	/// </summary>
	public class BusinessProcessLayer : BusinessProcessLayerBase
	{
		/// <summary>
		/// The meaning of values depends on strCommand. Most commands pass it straight through as
		/// query parameters. Some read fixed positions such as values[0] or values[1] to values[4],
		/// and these throw IndexOutOfRangeException if the array is shorter.
		/// </summary>
		public override IDataResult Execute(string strCommand, params object[] values)
		{
			IDataResult result = null;

			// The scope log is keyed by database type and form ID plus the command name. It is
			// disposed when the switch finishes, including when a query throws.
			using (ScopeLog scopelog = new ScopeLog(DatabaseType + "_" + ID, strCommand))
			{
				switch (strCommand)
				{
					case "UPDATE_FTS_EAF":
						if (DatabaseType.Equals(DatabaseType.MS_SQL))
						{
							result = ExecuteNonQueryCommand(DatabaseTypeEnum.UzOLEDB, QueryConst.UPDATE_FTS_EAF(), values);
						}
						else if (DatabaseType.Equals(DatabaseType.SDB))
						{
							result = ExecuteNonQueryCommand(DatabaseTypeEnum.UzOLEDB, QueriesString_SDB.UPDATE_FTS_EAF(), values);
						}
						break;
					case "SELECT_FTS_EAF":
						if (DatabaseType.Equals(DatabaseType.MS_SQL))
						{
							result = ExecuteSelectCommand(DatabaseTypeEnum.UzOLEDB, QueryConst.SELECT_FTS_EAF(), values);
						}
						else if (DatabaseType.Equals(DatabaseType.SDB))
						{
							result = ExecuteSelectCommand(DatabaseTypeEnum.UzOLEDB, QueriesString_SDB.SELECT_FTS_EAF(), values);
						}
						break;
					case "SELECT_InitLoadData":
						if (DatabaseType.Equals(DatabaseType.MS_SQL))
						{
							result = ExecuteSelectCommand(DatabaseTypeEnum.UzOLEDB, QueryConst.SELECT_InitLoadData(), values);
						}
						else if (DatabaseType.Equals(DatabaseType.SDB))
						{
							result = ExecuteSelectCommand(DatabaseTypeEnum.UzOLEDB, QueriesString_SDB.SELECT_InitLoadData(), values);
						}
						break;
					case "SELECT_FTA_FIXAST":
						if (DatabaseType.Equals(DatabaseType.MS_SQL))
						{
							result = ExecuteSelectCommand(DatabaseTypeEnum.UzOLEDB, QueryConst.SELECT_FTA_FIXAST(), values);
						}
						else if (DatabaseType.Equals(DatabaseType.SDB))
						{
							// Here values[0] is expected to be a workspace context. The as cast
							// gives null for any other object, and the query runs with no
							// parameters.
							IWorkspaceContext sdbContext = values[0] as IWorkspaceContext;
							result = ExecuteSelectCommand(sdbContext, DatabaseTypeEnum.UzOLEDB, QueriesString_SDB.SELECT_FTA_FIXAST(), null);
						}
						break;
					case "SELECT_FTB_PJT":
						// Unlike the other cases, this runs the SDB query without checking
						// DatabaseType, so MS_SQL callers also get the SDB text.
						IWorkspaceContext sdbContext2 = values[0] as IWorkspaceContext;
						result = ExecuteSelectCommand(sdbContext2, DatabaseTypeEnum.UzOLEDB, QueriesString_SDB.SELECT_FTB_PJT(), null);
						break;
					case "SELECT_FTA_TRADEMAIL":
						if (DatabaseType.Equals(DatabaseType.MS_SQL))
						{
							result = ExecuteSelectCommand(DatabaseTypeEnum.UzOLEDB, QueryConst.SELECT_FTA_TRADEMAIL(), values);
						}
						else if (DatabaseType.Equals(DatabaseType.SDB))
						{
							IWorkspaceContext sdbContext = values[0] as IWorkspaceContext;
							result = ExecuteSelectCommand(sdbContext, DatabaseTypeEnum.UzOLEDB, QueriesString_SDB.SELECT_FTA_TRADEMAIL(), null);
						}
						break;
					case "CreateDatabaseProcessScripts":
						if (base.DatabaseType == DatabaseType.MS_SQL)
						{
							// values[4] must be an IProperty. If it is missing or of another type,
							// ePro is null and reading TransferSeason throws
							// NullReferenceException.
							IProperty ePro = values[4] as IProperty;
							// The connection type and 기수 are set on the context returned by
							// WorkspaceContext.Clone(), and the query then runs against that
							// context.
							IWorkspaceContext sdbContext = WorkspaceContext.Clone();
							sdbContext.Connection.DBType = DatabaseTypeEnum.UzOLEDB;
							sdbContext.Connection.기수 = ePro.TransferSeason.ToString();
							result = ExecuteNonQueryCommand(sdbContext, DatabaseTypeEnum.UzOLEDB, QueryConst.CreateDatabaseProcessScripts(), values);
						}
						else if (base.DatabaseType == DatabaseType.SDB)
						{
							IProperty ePro = values[4] as IProperty;
							IWorkspaceContext sdbContext = WorkspaceContext.Clone();
							sdbContext.Connection.DBType = DatabaseTypeEnum.UzOLEDB;
							sdbContext.Connection.기수 = ePro.TransferSeason.ToString();
							// values[1] must hold an integer in text form; otherwise
							// Convert.ToInt32 throws FormatException before any transaction
							// starts.
							int fiscalCd = Convert.ToInt32(values[1].ToString());
							string tranYn = values[2].ToString();
							string carryYn = values[3].ToString();
							string strQuery = string.Empty;
							// Script choice, for example: fiscalCd 20150101 with tranYn "1" picks
							// script 2 whatever carryYn is, and 20150101 with "0" and "0" picks
							// script 1. 20150101 with "0" and "1", or any fiscalCd below 20140101,
							// falls to script 3.
							if (fiscalCd >= 20140101 && tranYn == "0" && carryYn == "0")
								strQuery = QueriesString_SDB.CreateDatabaseProcessScripts_1();
							else if (fiscalCd >= 20140101 && tranYn == "1")
								strQuery = QueriesString_SDB.CreateDatabaseProcessScripts_2();
							else
								strQuery = QueriesString_SDB.CreateDatabaseProcessScripts_3();

							// Only this SDB path wraps the script in an explicit transaction. On
							// any exception it rolls back and rethrows, so the caller still sees
							// the failure and no result is returned.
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

						break;
					case "INSERT_FTA_EXCTRDACCTCD":
						if (DatabaseType.Equals(DatabaseType.MS_SQL))
						{
							result = ExecuteNonQueryCommand(DatabaseTypeEnum.UzOLEDB, QueryConst.INSERT_FTA_EXCTRDACCTCD(), values);
						}
						else if (DatabaseType.Equals(DatabaseType.SDB))
						{
							result = ExecuteNonQueryCommand(DatabaseTypeEnum.UzOLEDB, QueriesString_SDB.INSERT_FTA_EXCTRDACCTCD(), values);
						}
						break;
					case "DELETE_FTA_EXCTRDACCTCD":
						if (DatabaseType.Equals(DatabaseType.MS_SQL))
						{
							result = ExecuteNonQueryCommand(DatabaseTypeEnum.UzOLEDB, QueryConst.DELETE_FTA_EXCTRDACCTCD(), values);
						}
						else if (DatabaseType.Equals(DatabaseType.SDB))
						{
							result = ExecuteNonQueryCommand(DatabaseTypeEnum.UzOLEDB, QueriesString_SDB.DELETE_FTA_EXCTRDACCTCD(), values);
						}
						break;
					case "SABC0109_MR_FTA_TAXACT_PAGE1_GETUSEMENU":
						// These two commands exist only for SDB; with MS_SQL they return null.
						if (base.DatabaseType == DatabaseType.SDB)
						{
							string[] sConn = { "SDB_CONN_NAME", "GETUSERIP" };
							result = ExecuteSelectCommand(DatabaseTypeEnum.UzOLEDB, QueriesString_SDB.SABC0109_MR_FTA_TAXACT_PAGE1_GETUSEMENU(), values, sConn);
						}
						break;
					case "SABC0109_MR_FTA_TAXACT_PAGE1_GETERRCARCODE":
						if (base.DatabaseType == DatabaseType.SDB)
						{
							string[] sConn = { "SDB_CONN_NAME", "GETUSERIP" };
							// values[1] is turned into text and used to build the query itself,
							// while the whole values array is also passed as parameters.
							result = ExecuteSelectCommand(DatabaseTypeEnum.UzOLEDB, QueriesString_SDB.SABC0109_MR_FTA_TAXACT_PAGE1_GETERRCARCODE(values[1].ToString()), values, sConn);
						}
						break;
				}
			}

			// The tester form refresh runs after the logging scope is disposed, and only when no
			// query threw.
			if (CommonMethods.TesterForm != null && !CommonMethods.TesterForm.IsDisposed)
				CommonMethods.TesterForm.Refresh();
			return result;
		}
	}

}
