/*
 * Runs the form's conversion actions. ExecuteChangeCorpList, ExecuteChangeCorpInfo and
 * ExecuteChangeGisuInfo each validate the before/after controls and resolve a server IP and two
 * port values from rows of m_dtServer through GetServerIP, GetServerPort and GetServerPortB. Each
 * then hands everything to a modal DzDialogSingle_NEW, reads its ERRORMSG afterwards and may write
 * a history record. The ExecuteProcedureSQL overloads run a named call through
 * BusinessProcessLayer, on a cloned WorkspaceContext pointed at another server when needed. The
 * remaining handlers reset dependent controls, set SS_Text on cell entry, check server
 * reachability and show notices when the form opens and closes.
 */
using System;
using System.Windows.Forms;
using Melralia.BizOn.SmartA.ExpansionPack;
using Melralia.BizOn.SmartA.ExpansionPack.Data;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.BizOn.SmartA.ExpansionPack.Objects;
using Melralia.Fuzzy.History;
using Melralia.Fuzzy.Windows.UI;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Framework.Windows.Interfaces;
using Melralia.Interface;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Data;

namespace FORM.SADM0103
{
    public partial class MyBusinessForm_NEW : SmartAForm
    {
		// 회사코드 변환
		private void ExecuteChangeCorpList()
		{
			// Index and company code are read before validation; an index of -1 means no server is
			// selected and is rejected by the checks below.
			int nBCorpSelectedIndex = cboCorp_Server_Before.SelectedIndex;
			string strBCorpSeletedValue = dteCorp_Corpcode_Before.Text;
			// This method always passes eCorp_All, whereas ExecuteChangeCorpInfo picks eCorp_Gisu
			// or eCorp_Year from droYear.
			DBConvertType_NEW enum_DbConvertType = DBConvertType_NEW.eCorp_All;

			// 변환항목 선택여부 체크
			if (cboCorp_Server_Before.SelectedIndex < 0 || cboCorp_Server_After.SelectedIndex < 0)
				throw new ArgumentException("변경 사항을 입력하여 주세요.");

			int nACorpSeletedIndex = cboCorp_Server_After.SelectedIndex;
			string strACorpSeletedValue = dteCorp_Corpcode_After.Text;

			// A blank company code on either side is rejected with the same message as a missing
			// server selection.
			if (nBCorpSelectedIndex == -1 || string.IsNullOrEmpty(strBCorpSeletedValue) ||
				nACorpSeletedIndex == -1 || string.IsNullOrEmpty(strACorpSeletedValue))
				throw new ArgumentException("변경 사항을 입력하여 주세요.");

			// Rejected only when server index and company code both match. For example, the same
			// server with codes 1000 and 2000 passes, and so does the same code on a different
			// server row.
			if (nBCorpSelectedIndex == nACorpSeletedIndex && strBCorpSeletedValue == strACorpSeletedValue)
				throw new ArgumentException("변경할 회사정보와 변경후 회사정보가 같습니다");

			// 변경할 서버정보
			string strBServerIP = GetServerIP(nBCorpSelectedIndex);
			// Each index is a row of m_dtServer. The two port lookups return the first and second
			// ';'-separated parts of the repository port value for that row's channel, or the
			// current connection port under CubeTower.
			string strAServerIP = GetServerIP(nACorpSeletedIndex);
			string strBPort = GetServerPort(nBCorpSelectedIndex);
			string strAPort = GetServerPort(nACorpSeletedIndex);
			string strBPortB = GetServerPortB(nBCorpSelectedIndex);
			string strAPortB = GetServerPortB(nACorpSeletedIndex);

			// The dialog receives the current connection's server, port and engine name separately
			// from the CC_ old/new target values set below.
			DzDialogSingle_NEW dialog = new DzDialogSingle_NEW();
			dialog.WorkspaceContext = this.WorkspaceContext;
			dialog.CSERVERIP = this.WorkspaceContext.Connection.서버IP;
			dialog.CSERVERPORT = this.WorkspaceContext.Connection.서버Port;
			dialog.ENGINE_NAME = this.WorkspaceContext.Connection.DBEngineName;
			
			dialog.ConvertType = enum_DbConvertType;		// DB변환 유형 
			dialog.CC_OLDSERVER = strBServerIP;					// 구서버
			dialog.CC_NEWSERVER = strAServerIP;					// 신서버
			dialog.CC_OLDPORT = strBPort;					// 구포트
			dialog.CC_NEWPORT = strAPort;					// 신포트
			dialog.CC_OLDPROTB = strBPortB;					// 구포트
			dialog.CC_NEWPORTB = strAPortB;					// 신포트

			dialog.CC_OLDCORPCODE = strBCorpSeletedValue;	// 구회사코드
			dialog.CC_NEWCORPCODE = strACorpSeletedValue;	// 신회사코드
			dialog.CC_NEWCORPNAME = lblCorp_CorpName_After.Text;		// 신회사명	
			
			// CORPLIST selects the whole-list conversion; ExecuteChangeCorpInfo sets CORPINFOGISU
			// or CORPINFOYEAR instead.
			dialog.CONVERTCORPTYPE = DzDialogSingle_NEW.ConvertCorpType.CORPLIST;			//DT        정보변환
			dialog.BusinessLogics = this.BusinessLogics;
			dialog.BusinessObjects = this.BusinessObjects;

			// ShowDialog blocks until the dialog closes, so every property the dialog reads must
			// be assigned before this call; ERRORMSG is only meaningful afterwards.
			dialog.ShowDialog();

			// An empty ERRORMSG means the conversion finished. A message containing "취소" only sets
			// _workCancel and still falls through to the history step; any other message is
			// thrown, and no history is written.
			if (!string.IsNullOrEmpty(dialog.ERRORMSG))
			{
				//작업취소: 취소를 포함하는 문자열로 전송됨.
				if (dialog.ERRORMSG.Contains("취소"))
				{
					_workCancel = true;
				}
				else //해당 에러로 계속 진행할 경우 정상적으로 진행되지 않을 수 있으므로 메세지 표시하고 종료
				{
					throw new Exception(dialog.ERRORMSG);
				}
			}

			// Here history is written only when the process layer's database type is
			// DatabaseType.Fuzzy; the other two Execute methods write it without this check.
			if (this.BusinessProcessLayer.DatabaseType.Equals(DatabaseType.Fuzzy))
			{
				try
				{
					// The history text has the form oldIP:oldCode:oldName,newIP:newCode:newName.
					// Commas are stripped from both names so that the comma between the two halves
					// stays the only one. For example, a name "A, Inc" is written as "A Inc".
					Melralia.Fuzzy.History.History obHistory = new Melralia.Fuzzy.History.History(base.WorkspaceContext);

					//회사코드변환 이력남김
					string strhistory = string.Format("{0}:{1}:{2},{3}:{4}:{5}", strBServerIP, strBCorpSeletedValue, lblCorp_CorpName_Before.Text.Replace(",", ""),
																		         strAServerIP, strACorpSeletedValue, lblCorp_CorpName_After.Text.Replace(",", ""));

					// Write receives 0 and 1 here; ExecuteChangeCorpInfo passes 0 with 2 or 3 plus
					// a number, and ExecuteChangeGisuInfo passes 1 with -1 plus two numbers.
					int iBDbType =  0;
					int iDbType = 1;//회사코드 리스트 변환

					obHistory.Write(strhistory, iBDbType, iDbType);

				}
				catch (Exception e)
				{
					throw e;
				}
			}
		}

		// 년도 회사정보 변경
		private void ExecuteChangeCorpInfo()
		{
			int nBCorpSelectedIndex = cboCorp_Server_Before.SelectedIndex;
			string strBCorpSeletedValue = dteCorp_Corpcode_Before.Text;
			// Period mode (eCorp_Gisu) is the default; a checked droYear switches to year mode
			// (eCorp_Year).
			DBConvertType_NEW enum_DbConvertType = DBConvertType_NEW.eCorp_Gisu;
			
			if (droYear.Checked)
				enum_DbConvertType = DBConvertType_NEW.eCorp_Year;

			// 변환항목 선택여부 체크
			if (cboCorp_Server_Before.SelectedIndex < 0 || cboCorp_Server_After.SelectedIndex < 0)
                throw new ArgumentException("변경 사항을 입력하여 주세요.");
			
			// Only the combo box belonging to the chosen mode must have a selection; the other one
			// is not checked.
			if (enum_DbConvertType == DBConvertType_NEW.eCorp_Gisu && cboCorp_Gisu_Before.SelectedIndex < 0)
				throw new ArgumentException("변경 사항을 입력하여 주세요.");

			// An unselected year gets a separate message when the year list is empty (DzItemCount
			// 0), because there is then nothing the user could select.
			if (enum_DbConvertType == DBConvertType_NEW.eCorp_Year && cboCorp_Year_Before.SelectedIndex < 0)
			{
                //원천작업연도가 목록에 아무것도 없을 때는 별도의 메세지로 안내한다.
                if (cboCorp_Year_Before.DzItemCount > 0)
                {
                    throw new ArgumentException("변경 사항을 입력하여 주세요.");
                }
                else
                {
                    throw new ArgumentException("원천작업연도가 존재하지 않아 회사코드변환을 실행할 수 없습니다." +
                        "확인 후 다시 실행하시기 바랍니다.");
                }
			}

			// Holds the selected year or period text for the active mode. It is later sent to the
			// dialog and parsed with int.Parse for the history record, so non-numeric text fails
			// at that point.
			string strBGisuSeletedValue = "";

			// droYear is read again here; it agrees with enum_DbConvertType because the enum was
			// set from the same check.
			if (droYear.Checked)
				strBGisuSeletedValue = cboCorp_Year_Before.SelectedItem.ToString();
			else
				strBGisuSeletedValue = cboCorp_Gisu_Before.SelectedItem.ToString();

            int nACorpSeletedIndex = cboCorp_Server_After.SelectedIndex;
            string strACorpSeletedValue = dteCorp_Corpcode_After.Text;

			// Repeats the server checks and adds the year/period text, so an empty selected item
			// is also refused.
			if (nBCorpSelectedIndex == -1 || string.IsNullOrEmpty(strBCorpSeletedValue) || string.IsNullOrEmpty(strBGisuSeletedValue) || 
				nACorpSeletedIndex == -1 || string.IsNullOrEmpty(strACorpSeletedValue))
				throw new ArgumentException("변경 사항을 입력하여 주세요.");

			// Same rule as ExecuteChangeCorpList: only an identical server index together with an
			// identical company code is refused.
			if (nBCorpSelectedIndex == nACorpSeletedIndex && strBCorpSeletedValue == strACorpSeletedValue)
				throw new ArgumentException("변경할 회사정보와 변경후 회사정보가 같습니다");

			// 변경할 서버정보
			string strBServerIP = GetServerIP(nBCorpSelectedIndex);
			string strAServerIP = GetServerIP(nACorpSeletedIndex);
			string strBPort = GetServerPort(nBCorpSelectedIndex);
			string strAPort = GetServerPort(nACorpSeletedIndex);
			string strBPortB = GetServerPortB(nBCorpSelectedIndex);
			string strAPortB = GetServerPortB(nACorpSeletedIndex);

			DzDialogSingle_NEW dialog = new DzDialogSingle_NEW();
			dialog.WorkspaceContext = this.WorkspaceContext;
			dialog.CSERVERIP = this.WorkspaceContext.Connection.서버IP;
			dialog.CSERVERPORT = this.WorkspaceContext.Connection.서버Port;
			dialog.ENGINE_NAME = this.WorkspaceContext.Connection.DBEngineName;

			dialog.ConvertType = enum_DbConvertType;			// DB변환 유형 
			dialog.CC_OLDSERVER = strBServerIP;					// 구서버
			dialog.CC_NEWSERVER = strAServerIP;					// 신서버
			dialog.CC_OLDPORT = strBPort;						// 구포트
			dialog.CC_NEWPORT = strAPort;						// 신포트
			dialog.CC_OLDPROTB = strBPortB;					// 구포트
			dialog.CC_NEWPORTB = strAPortB;					// 신포트
			dialog.CC_OLDCORPCODE = strBCorpSeletedValue;		// 구회사코드
			dialog.CC_NEWCORPCODE = strACorpSeletedValue;		// 신회사코드
			dialog.CC_NEWCORPNAME = lblCorp_CorpName_After.Text;	// 신회사명

			dialog.BusinessObjects = this.BusinessObjects;

			// 기수를 변경할 경우
			if (enum_DbConvertType == DBConvertType_NEW.eCorp_Gisu)
			{
				// In period mode, the selected period goes to both CC_GISU and
				// CC_CBOCORPGISUBEFORE; in year mode, only CC_YEAR is set.
				dialog.CONVERTCORPTYPE = DzDialogSingle_NEW.ConvertCorpType.CORPINFOGISU;	//기수별 정보변환
				dialog.CC_GISU = strBGisuSeletedValue;
				dialog.CC_CBOCORPGISUBEFORE = cboCorp_Gisu_Before.SelectedItem.ToString();
			}
			// 연도를 변경할 경우
			else
			{
				dialog.CONVERTCORPTYPE = DzDialogSingle_NEW.ConvertCorpType.CORPINFOYEAR;	// 년도 정보전환
				dialog.CC_YEAR = strBGisuSeletedValue;
			}
			dialog.BusinessLogics = this.BusinessLogics;
			dialog.ShowDialog();

			// Same handling as ExecuteChangeCorpList: a cancel message sets _workCancel and
			// continues into the history write, and any other message is thrown.
			if (!string.IsNullOrEmpty(dialog.ERRORMSG))
			{
				//작업취소. 취소를 포함하는 문자열로 전송됨.
				if (dialog.ERRORMSG.Contains("취소"))
				{
					_workCancel = true;
				}
				else //해당 에러로 계속 진행할 경우 정상적으로 진행되지 않을 수 있으므로 메세지 표시하고 종료
				{
					throw new Exception(dialog.ERRORMSG);
				}
			}

			// History is written here regardless of database type.
			try
            {
				Melralia.Fuzzy.History.History obHistory = new Melralia.Fuzzy.History.History(base.WorkspaceContext);

				//회사코드변환 이력남김
				string strhistory = string.Format("{0}:{1}:{2},{3}:{4}:{5}", strBServerIP, strBCorpSeletedValue, lblCorp_CorpName_Before.Text.Replace(",", ""),
																	         strAServerIP, strACorpSeletedValue, lblCorp_CorpName_After.Text.Replace(",", ""));

				int iBDbType =  0;
				int iWorkSauCode = -1;
				// Maps the mode to the code passed to Write: 2 for eCorp_Gisu and 3 for
				// eCorp_Year. enum_DbConvertType is only ever one of these two, so the -1 branch
				// is not reached.
				if (enum_DbConvertType == DBConvertType_NEW.eCorp_Gisu)
					iWorkSauCode = 2;	
				else if (enum_DbConvertType == DBConvertType_NEW.eCorp_Year)
					iWorkSauCode = 3;	
				else
					iWorkSauCode = -1;

				// For example, year text "2023" gives 2023. Non-numeric text throws, and the
				// exception is caught below and rethrown.
				int nWorkSau = int.Parse(strBGisuSeletedValue);

				obHistory.Write(strhistory, iBDbType, iWorkSauCode, nWorkSau);
            }
			catch (Exception e)
			{
				WrtieLine("#5-3-2   12");
				throw e;
			}
		}

        //기수정보 변경
		private void ExecuteChangeGisuInfo()
		{
			// Changes a period number of one company on the server chosen in cboGisu_Server; the
			// company-tab server indexes are still read to fill the dialog's CC_ old/new values.
			int nBCorpSelectedIndex = cboCorp_Server_Before.SelectedIndex;
			string strBCorpSeletedValue = dteCorp_Corpcode_Before.Text;
			int nACorpSelectedIndex = cboCorp_Server_After.SelectedIndex;

			// Gisu
			string strBGServer = cboGisu_Server.SelectedItem.ToString();
			string strBGCorp = dteGisu_Corpcode.Text;
			string strBGGisu = dteGisu_Gisu_Before.Text;
			string strAGGisu = dteGisu_Gisu_After.Text;

			// IP
			string strBServerIP = GetServerIP(nBCorpSelectedIndex);
			string strAServerIP = GetServerIP(nACorpSelectedIndex);

			// PORT
			string strBPort = GetServerPort(nBCorpSelectedIndex);
			string strAPort = GetServerPort(nACorpSelectedIndex);
			string strBPortB = GetServerPortB(nBCorpSelectedIndex);
			string strAPortB = GetServerPortB(nACorpSelectedIndex);

			// All four period-tab fields must be non-empty before the old and new periods are
			// compared.
			if (string.IsNullOrEmpty(strBGServer) || string.IsNullOrEmpty(strBGCorp) || 
				string.IsNullOrEmpty(strBGGisu) || string.IsNullOrEmpty(strAGGisu))
                throw new ArgumentException("변경 사항을 입력하여 주세요.");

			// Compared as text, so "3" against "3" is refused.
			if (strBGGisu == strAGGisu)
                throw new ArgumentException("변경할 기수와 변경후 기수가 같습니다");

			// strBGServer is replaced here: the item text used for the empty check gives way to
			// the IP of the same m_dtServer row, and that row's port is looked up the same way.
			int nDataRow = cboGisu_Server.SelectedIndex;
			strBGServer = GetServerIP(nDataRow);
            string strBGPort = GetServerPort(nDataRow);

			// 변경된 서버정보                                        
			DzDialogSingle_NEW dialog = new DzDialogSingle_NEW();
			dialog.WorkspaceContext = this.WorkspaceContext;
			dialog.CSERVERIP = this.WorkspaceContext.Connection.서버IP;
			dialog.CSERVERPORT = this.WorkspaceContext.Connection.서버Port;
			dialog.ConvertType = DBConvertType_NEW.eGisu;
			dialog.ENGINE_NAME = this.WorkspaceContext.Connection.DBEngineName;

			dialog.CG_SERVER = strBGServer;        				// 서버ip
			dialog.CG_PORT = strBGPort;        					// 포트번호
			dialog.CG_CORPCODE = strBGCorp;        				// 회사코드
			dialog.CC_OLDSERVER = strBServerIP;        			// 구서버
			dialog.CC_NEWSERVER = strAServerIP;        			// 신서버
			dialog.CC_OLDPORT = strBPort;        				// 구포트
			dialog.CC_NEWPORT = strAPort;        				// 신포트
			dialog.CC_OLDPROTB = strBPortB;        				// 구포트
			dialog.CC_NEWPORTB = strAPortB;        				// 신포트
			dialog.CG_OLDGISU = strBGGisu;        				// 구기수
			dialog.CG_NEWGISU = strAGGisu;        				// 신기수
			dialog.BusinessLogics = this.BusinessLogics;
			dialog.BusinessObjects = this.BusinessObjects;
			// Of the three Execute methods, only this one passes the form as parent business item
			// and container.
			dialog.ParentBusinessItem = this;
			dialog.BusinessItemContainer = this;
			dialog.CC_OLDCORPNAME = lblGisu_CorpName.Text;

			dialog.ShowDialog();

			if (!string.IsNullOrEmpty(dialog.ERRORMSG))
			{
				//작업취소. 취소를 포함하는 문자열로 전송됨.
				if (dialog.ERRORMSG.Contains("취소"))
				{
					_workCancel = true;
				}
				else //해당 에러로 계속 진행할 경우 정상적으로 진행되지 않을 수 있으므로 메세지 표시하고 종료
				{
					throw new Exception(dialog.ERRORMSG);
				}
			}

			try
			{
				// Both halves of the history text use the before-server, before-company and
				// before-name values.
				Melralia.Fuzzy.History.History obHistory = new Melralia.Fuzzy.History.History(base.WorkspaceContext);

				//회사코드변환 이력남김
				string strhistory = string.Format("{0}:{1}:{2},{3}:{4}:{5}", strBServerIP, strBCorpSeletedValue, lblCorp_CorpName_Before.Text.Replace(",", ""),
																	         strBServerIP, strBCorpSeletedValue, lblCorp_CorpName_Before.Text.Replace(",", ""));

				int iBDbType =  1;// 기수정보 변환
				int iWorkSau =-1;

				// The old and new period texts go through int.Parse as the two extra arguments;
				// for example, "3" and "4" give 3 and 4.
				obHistory.Write(strhistory, iBDbType, iWorkSau, int.Parse(strBGGisu), int.Parse(strAGGisu));
		
			}
			catch (Exception e)
			{
				// A failed history write is only written to the console, so it does not fail the
				// conversion that has already run.
				System.Console.WriteLine(e.ToString());
			}
		}

		//서버 연결 정보 취득
		private IWorkspaceContext GetCodeHelpObject(string strServerIP, string strPort)
		{
			// IP and port are compared as strings. When both match, the form's own context object
			// is returned, not a clone.
			if (base.WorkspaceContext.Connection.서버IP == strServerIP && base.WorkspaceContext.Connection.서버Port == strPort)
			{
				return base.WorkspaceContext;
			}

			// Otherwise a clone of the WorkspaceContext is changed: server, port and Fuzzy type
			// are set, and company, period and year are cleared. The form's own connection keeps
			// its server.
			IWorkspaceContext context = base.WorkspaceContext.Clone();
			context.Connection.서버IP = strServerIP;
			context.Connection.서버Port = strPort;
			context.Connection.회사 = "";
			context.Connection.기수 = "";
			context.Connection.년도 = "";
			context.Connection.DBType = DatabaseTypeEnum.FUZZY;

			return context;
		}
		/// <summary>
		/// Works like GetCodeHelpObject but edits the caller's workspace in place instead of a
		/// clone. When IP and port match, the passed workspace is left unchanged and the form's
		/// context is returned.
		/// </summary>
		private IWorkspaceContext GetCodeHelpObjectEx(string strServerIP, string strPort, IWorkspaceContext workspace)
		{
			if (base.WorkspaceContext.Connection.서버IP == strServerIP && base.WorkspaceContext.Connection.서버Port == strPort)
				return base.WorkspaceContext;

			workspace.Connection.서버IP = strServerIP;
			workspace.Connection.서버Port = strPort;
			workspace.Connection.회사 = "";
			workspace.Connection.기수 = "";
			workspace.Connection.년도 = "";
			workspace.Connection.DBType = DatabaseTypeEnum.FUZZY;

			return workspace;
		}
        
		private IDataResult ExecuteProcedure(string strServerIP, string strPort, string strName, params object[] obj_array)
		{
			IDataResult obj_result = null;

			try
			{
			}
			catch (Melralia.Exceptions.ApplicationException e)
			{
				if (e.Code == -1)
					DzSpMessageBox.Show("Smart A 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
				else if (e.Code == 1)
					DzSpMessageBox.Show("데이터베이스 버전이 Smart A 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");
			}
			catch
			{
				throw;
			}

			return obj_result;
		}

		private IDataResult ExecuteProcedure(string strServerIP, string strPort, string strName, string strCorpCode, string strWorkCode, DatabaseTypeEnum enum_type, params object[] obj_array)
		{
			try
			{
				IDataResult obj_result = null;

				return obj_result;
			}
			catch 
			{
				throw;
			}
        }
		/// <summary>
		/// Passes Execute a single object array holding the name, a cloned context aimed at the
		/// given server, a one-element string array and the arguments.
		/// </summary>
		private IDataResult ExecuteProcedureSQL(string strServerIP, string strPort, string strName, params object[] obj_array)
		{
			IDataResult obj_result = null;

			try
			{
				// Only DBType, IP and port are set on the clone; unlike GetCodeHelpObject,
				// company, period and year are not cleared.
				IWorkspaceContext context = base.WorkspaceContext.Clone();
				context.Connection.DBType = DatabaseTypeEnum.FUZZY;
				context.Connection.서버IP = strServerIP;
				context.Connection.서버Port = strPort;

				obj_result = this.BusinessProcessLayer.Execute(new object[] { strName, context, new string[] { "" }, obj_array });
			}
			catch (Melralia.Exceptions.ApplicationException e)
			{
				// Codes -1 and 1 show version-mismatch messages (client older than database,
				// database older than client). Any ApplicationException, whatever its code, leaves
				// obj_result null; other exception types are rethrown.
				if (e.Code == -1)
					DzSpMessageBox.Show("Smart A 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
				else if (e.Code == 1)
					DzSpMessageBox.Show("데이터베이스 버전이 Smart A 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");
			}
			catch
			{
				throw;
			}

			return obj_result;
		}
		private IDataResult ExecuteProcedureSQL(string strServerIP, string strPort, string strName, string[] pro_list, params object[] obj_array)
		{
			IDataResult obj_result = null;

			try
			{
				// Only the IP is compared, not the port. On a match, the short Execute overload
				// runs on the form's current context and pro_list is not passed.
				if (base.WorkspaceContext.Connection.서버IP == strServerIP)
					// 내부 연결할경우에는, 최초호출 WorkContext를 사용해야 ReceiveFileServer를 타지않는다.(웹에서 파일전송할때)
					obj_result = this.BusinessProcessLayer.Execute(strName, obj_array);
				else
				{
					IWorkspaceContext context = base.WorkspaceContext.Clone();
					context.Connection.DBType = DatabaseTypeEnum.FUZZY;
					context.Connection.서버IP = strServerIP;
					context.Connection.서버Port = strPort;

					obj_result = this.BusinessProcessLayer.Execute(context, context.Connection.DBType, strName, obj_array, pro_list);
				}
			}
			catch (Melralia.Exceptions.ApplicationException e)
			{
				if (e.Code == -1)
					DzSpMessageBox.Show("Smart A 버전이 데이터베이스 버전보다 낮습니다. 프로그램을 업데이트하십시오.");
				else if (e.Code == 1)
					DzSpMessageBox.Show("데이터베이스 버전이 Smart A 버전보다 낮습니다. 해당 데이터베이스 서버를 업데이트하십시오.");
			}
			catch
			{
				throw;
			}

			return obj_result;
		}
		/// <summary>
		/// Company is always set. strWorkCode goes to 기수 for UNICUBE or to 년도 for UNIERP and is not
		/// applied for any other type; for example, UNIERP with "2023" sets only 년도.
		/// </summary>
		private IDataResult ExecuteProcedureSQL(string strServerIP, string strPort, string strName, string strCorpCode,string strWorkCode, DatabaseTypeEnum enum_type, params object[] obj_array)
		{
			try
			{
				IDataResult obj_result = null;

				IWorkspaceContext context = base.WorkspaceContext.Clone();
				context.Connection.DBType = enum_type;
				context.Connection.서버IP = strServerIP;
				context.Connection.서버Port = strPort;
				context.Connection.회사 = strCorpCode;

				if (enum_type == DatabaseTypeEnum.UNICUBE)
					context.Connection.기수 = strWorkCode;
				else if (enum_type == DatabaseTypeEnum.UNIERP)
					context.Connection.년도 = strWorkCode;

				obj_result = this.BusinessProcessLayer.Execute(context, enum_type, strName, obj_array);

				return obj_result;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Same as the previous overload, but pro_list is also forwarded to Execute.
		/// </summary>
		private IDataResult ExecuteProcedureSQL(string strServerIP, string strPort, string strName, string strCorpCode,string strWorkCode, DatabaseTypeEnum enum_type, string[] pro_list, params object[] obj_array)
		{
			try
			{
				IDataResult obj_result = null;

				IWorkspaceContext context = base.WorkspaceContext.Clone();
				context.Connection.DBType = enum_type;
				context.Connection.서버IP = strServerIP;
				context.Connection.서버Port = strPort;
				context.Connection.회사 = strCorpCode;

				if (enum_type == DatabaseTypeEnum.UNICUBE)
					context.Connection.기수 = strWorkCode;
				else if (enum_type == DatabaseTypeEnum.UNIERP)
					context.Connection.년도 = strWorkCode;

				obj_result = this.BusinessProcessLayer.Execute(context, enum_type, strName, obj_array, pro_list);

				return obj_result;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Changing the period-tab server clears the company, its name and both period fields
		/// chosen for the previous server.
		/// </summary>
		private void cboGisu_Server_SelectedIndexChanged(object sender, EventArgs e)
		{
			// 초기화
			dteGisu_Corpcode.Text = "";
			lblGisu_CorpName.Text = "";
			dteGisu_Gisu_Before.Text = "";
			dteGisu_Gisu_After.Text = "";
		}
		
		// 회사코드 리스트에서 서버IP 가져오기
		private string GetServerIP(int nIndex)
		{
			// nIndex must be a valid row of m_dtServer; the IP_MASTER column is returned as text.
			return m_dtServer.Rows[nIndex]["IP_MASTER"].ToString();

		}
		
		//서버 Port 번호 취득
		public string GetServerPort(int nIndex)
		{
			// Under CubeTower, the current connection's port is returned for every index, so the
			// old and new ports come out equal.
			if (this.BusinessProcessLayer.DatabaseType.Equals(DatabaseType.CubeTower))
				return base.WorkspaceContext.Connection.서버Port.ToString();

			// The repository value for the row's channel is split on ';'. Part 0 is returned here
			// and part 1 by GetServerPortB; for example, a value "A;B" yields A here and B there.
			string strChannel = m_dtServer.Rows[nIndex]["CHANNEL"].ToString();
			string strValue = RepositoryHelper_NEW.GetItemValue("Melralia/Digital/Constant/Port", strChannel);
			string[] strTemp = strValue.Split(';');
			return strTemp[0];
		}
		
		//서버 Port 번호 취득 main
		private string GetServerPortB(int nIndex)
		{
			if (this.BusinessProcessLayer.DatabaseType.Equals(DatabaseType.CubeTower))
				return base.WorkspaceContext.Connection.서버Port.ToString();

			string strChannel = m_dtServer.Rows[nIndex]["CHANNEL"].ToString();
			string strValue = RepositoryHelper_NEW.GetItemValue("Melralia/Digital/Constant/Port", strChannel);
			string[] strTemp = strValue.Split(';');
			return strTemp[1];
		}

		/// <summary>
		/// Each EnterCell handler below assigns SS_Text the form field that matches the control
		/// being entered.
		/// </summary>
		private void cboCorp_Server_Before_EnterCell(object sender, DzEventArgs e)
		{
			// 회사
			SS_Text = m_strServerBefoer; // 원천데이터 서버
		}

		private void dteCorp_Corpcode_Before_EnterCell(object sender, DzEventArgs e)
		{
			// 회사
			SS_Text = m_strCorpCodeBefore; // 원천데이터 회사코드
		}

		private void dteCorpOption_EnterCell(object sender, DzEventArgs e)
		{
			// 회사
			SS_Text = m_strConvertType; // 회사정보
		}

		private void cboCorp_Gisu_Before_EnterCell(object sender, DzEventArgs e)
		{
			// 회사
			SS_Text = m_strGisu; // 원천 기수
		}

		private void cboCorp_Year_Before_EnterCell(object sender, DzEventArgs e)
		{
			// 회사
			SS_Text = m_strYear; // 원천 연도
		}

		private void cboCorp_Server_After_EnterCell(object sender, DzEventArgs e)
		{
			// 회사
			SS_Text = m_strServerAfter; // 변경 서버
		}

		private void dteCorp_Corpcode_After_EnterCell(object sender, DzEventArgs e)
		{
			// 회사
			SS_Text = m_strCorpCodeAfter; // 변경 회사코드
		}

		private void cboGisu_Server_EnterCell(object sender, DzEventArgs e)
		{
			// 회사
			SS_Text = m_strServer; // 서버
		}

		private void dteGisu_Corpcode_EnterCell(object sender, DzEventArgs e)
		{
			// 회사
			SS_Text = m_strCorpCode; // 회사코드
		}

		private void dteGisu_Gisu_After_EnterCell(object sender, DzEventArgs e)
		{
			// 회사
			SS_Text = m_strGisuAfter; // 변경 기수
		}

        /// <summary>
        /// Normalizes numeric input by parsing and reformatting it, so "007" becomes "7".
        /// Non-numeric text cancels the edit, and an empty value is accepted as it is.
        /// </summary>
        private void dteGisu_Gisu_After_FinishEdit(object sender, DzEditEventArgs e)
        {
            string gisu = e.NewValue.ToString();
            if(string.IsNullOrEmpty(gisu))
            {
            }
            else
            {
                try
                {
                    int num = int.Parse(gisu);
                    dteGisu_Gisu_After.Text = num.ToString();
                }
                catch
                {
                    e.Cancel = true;
                }
            }
        }
		#region dzToolStripCmnButton_Execute_MouseMove
		/// <summary>
		/// After the first warning, _isAlert is true, so later mouse moves over the execute button
		/// show nothing.
		/// </summary>
		private void dzToolStripCmnButton_Execute_MouseMove(object sender, MouseEventArgs e) {
			if (!_isAlert) {
				DzSpMessageBox.Show("실행중인 프로그램을 모두 종료하신 후 진행하시기 바랍니다.", "회사코드변환", DzSpMessageBoxButtons.OK);
				_isAlert = true;
			}
		}
		#endregion dzToolStripCmnButton_Execute_MouseMove

		/// <summary>
		/// Choosing a source server clears the source company, its name and both period/year lists,
		/// then moves the target server combo to the same index.
		/// </summary>
		private void cboCorp_Server_Before_SelectedIndexChanged(object sender, EventArgs e)
		{
			dteCorp_Corpcode_Before.Text = "";
			lblCorp_CorpName_Before.Text = "";
			cboCorp_Gisu_Before.Clear();
			cboCorp_Year_Before.Clear();

			//신서버 초기화
			cboCorp_Server_After.SelectedIndex = cboCorp_Server_Before.SelectedIndex;
		}

		/// <summary>
		/// Returns without the notice for the three product codes listed; otherwise the warning
		/// appears once, when the form is shown.
		/// </summary>
		private void MyBusinessForm_NEW_Shown(object sender, EventArgs e)
		{
			//오픈시 메세지 나타나도록 처리
			if ( WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128"  ) return;	//다국어버전 일때 메세지 제외

			string _strNoticeMSG = "\n" + "▶ 현재 실행되어 있는 메뉴들을 모두 종료하여 주십시오." + "\n\n";
				_strNoticeMSG += "   종료안하고 실행시 데이터가 잘못될 수 있습니다. (예 : 거래처등록, 일반전표 입력 등등)" + "\n\n\n";
				 _strNoticeMSG += "▶ 변환 후 Smart A(서버자리와 클라이언트 자리 모두)를 종료 후 다시 로그인 하십시오." + "\n\n   종료 후 다시 로그인하셔야만, [회사코드변환]의 변경된 값으로 자동 반영됩니다.\n\n\n";
				_strNoticeMSG += "▶ 변환하기전에 데이터를 백업하십시오.(권장)" + "\n";

			DialogResult dlg = DzSpMessageBox.Show(_strNoticeMSG, "주 의 사 항", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
		}

        /// <summary>
        /// The same product-code check decides whether the closing notice appears; this override
        /// does not cancel closing, and base.OnClosing runs either way.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
			//종료시 메세지 나타나도록 처리
			if (!( WorkspaceContext.제품코드 == "16" || WorkspaceContext.제품코드 == "64" || WorkspaceContext.제품코드 == "128"  ))	//다국어버전 일때 메세지 제외
			{
	            string _strNoticeMSG = "\n" + "변환후 Smart A(서버자리와 클라이언트자리 모두)를 종료 후 다시 로그인 하십시오." + "\n\n";
	               _strNoticeMSG += "종료 후 다시 로그인 하셔야만, [회사코드변환]의 변경된 값으로 자동 반영 됩니다." + "\n";

	            DzSpMessageBox.Show(_strNoticeMSG, "주 의 사 항", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
			}
                                                 
            base.OnClosing(e);
        }
        
		/// <summary>
		/// For a selected server row, IsServerExec is called with "fuzzy-data" and that row's IP
		/// and port. A false result shows a warning naming the row's SERVER_NAME and IP and sets
		/// e.Cancel.
		/// </summary>
		private void ComboBox_FinishEdit(object sender, DzEditEventArgs e) {
			DzSpComboBox comboBox = sender as DzSpComboBox;
			if(comboBox != null)
            {
				if (comboBox.SelectedIndex >= 0)
				{
					if (!IsServerExec("fuzzy-data", GetServerIP(comboBox.SelectedIndex), GetServerPort(comboBox.SelectedIndex)))
					{
						string temp = string.Format("[{0}]{1}의 서버가 열려있지 않습니다."
							, m_dtServer.Rows[comboBox.SelectedIndex]["SERVER_NAME"].ToString()
							, GetServerIP(comboBox.SelectedIndex));
						DzSpMessageBox.Show(temp, "서버접속실패", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
						e.Cancel = true;
					}
				}
            }
        }

		/// <summary>
		/// Acts only when the option becomes checked. It sets the option text to "4", enables the
		/// period combo, disables and clears the year combo, and reloads periods for the current
		/// source company through GisuListSetting.
		/// </summary>
		private void droSemu_CheckedChanged(object sender, EventArgs e) {
			if (this.droSemu.Checked) {
				this.dteCorpOption.Text = "4";
				cboCorp_Gisu_Before.Enabled = true;
				cboCorp_Year_Before.Enabled = false;
				cboCorp_Year_Before.Clear();
				GisuListSetting(this.dteCorp_Corpcode_Before.Text);
			}
		}

		#region ListUseYn1_SelectedItem
		/// <summary>
		/// Copies the chosen index to the list, its linked control and txtYn as text; any exception
		/// from these assignments is ignored.
		/// </summary>
		private void ListUseYn1_SelectedItem(object sender, DzSpSelectedItemEventArgs e) {
			DzSpListBox list = sender as DzSpListBox;
			if (sender != null) {
				try {
					ListUseYn1.SetIndex = e.Index;
					ListUseYn1.LinkControl.Text = e.Index.ToString();
					txtYn.Text = e.Index.ToString();
				}
				catch {
				}
			}
		}
		#endregion  ListUseYn1_SelectedItem
	}
}
