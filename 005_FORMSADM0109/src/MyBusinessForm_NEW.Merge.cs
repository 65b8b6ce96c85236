/*
 * Drives the whole-company data merge. The two code-help handlers fill the target company code and
 * name by querying the company list on the server chosen in cboServer_All_C. ExecuteAllMerge
 * guards and calls ExecuteAllMergeInner, which validates the source (A) and target (C) selections,
 * checks whether the target already exists or is in use, and reads the source company's fiscal
 * period. It then runs the DB check dialog and the merge dialog, in that order. The merge dialog's
 * ERROR_MSG decides between writing merge history, deleting the partial target databases, or
 * restoring them from backup folders. Each of those paths deletes the SADM0109 working folder and
 * drops cached connections.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Digital.SystemRepository;
using Melralia.Framework.Business.Impl.View;
using Melralia.Framework.Windows.UI.Containers.FlexGrids;
using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Windows.Interface;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Interface.Business;
using Melralia.Interface.Business.View;
using Melralia.Interface.Data;

namespace FORM.SADM0109
{
	/// <summary>
	/// <para>[설  명] 인사관리쪽 통합관리화면</para>
	/// <para>[화면유형] 관리공통 > 데이터통합 > 데이터통합</para>
	/// </summary>
	public partial class MyBusinessForm_NEW : SmartAForm
	{
		//--------------------------------------------------------------------------------------------------
		private void dzCompositeControl4_CodeHelp(object sender, DzCodeHelpEventArgs e)
		{
			// Only the code field opens the company lookup; a help request raised from the name
			// field returns without doing anything.
			if (sender.Equals(txtCorpName_All_C)) 
			{
				return;
			}
			int nIndex;
			// The combo's SelectedIndex is used directly as a row index into m_dtServerList, so
			// the combo items and the table rows must stay in the same order.
			nIndex = cboServer_All_C.SelectedIndex;
			if (nIndex < 0) 
			{
				// 서버 선택
				DzSpMessageBox.Show("서버가 선택되지 않았습니다. 서버를 선택하세요", this.MessageResources["COMM_99_0049"].Message, DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
				return;
			}
			// The context is cloned so the login context is left unchanged. The clone is pointed
			// at the selected server over MSSQL with company, period and year cleared, so the
			// lookup lists that server's companies rather than the logged-in company's data.
			IWorkspaceContext wc = e.WorkspaceContext.Clone();
			wc.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.MSSQL;
			wc.Connection.서버IP = m_dtServerList.Rows[nIndex]["IP_MASTER"].ToString();
			// GetIPlusPort turns the server's CHANNEL name into a port by taking the first
			// ';'-separated part of the port entry.
			wc.Connection.서버Port = GetIPlusPort(m_dtServerList.Rows[nIndex]["CHANNEL"].ToString());
			wc.Connection.회사 = "";
			wc.Connection.기수 = "";
			wc.Connection.년도 = "";
			try
			{
				// The FTB_COM help is loaded directly against the cloned context, so any
				// connection or load failure on that server lands in the catch below.
				ICodeHelp help = FuzzyFramework.Loader.CodeHelpLoader.LoadDirectly(null, "FTB_COM", wc, null);
				if (help.Show(false) == DialogResult.OK)
				{
					// Only the first selected row is used: CD_COM becomes the code and NM_KRCOM
					// the name.
					DataRow Row = help.Result[0];
					txtCorpCode_All_C.Text = Row["CD_COM"].ToString();
					txtCorpName_All_C.Text = Row["NM_KRCOM"].ToString();
				}
			}
			catch(System.Exception ex)
			{
				Debug.WriteLine(ex);
				DzSpMessageBox.Show("해당 서버가 종료되어 있거나 버전에 차이가 발생하였습니다.\r\n서버 실행 및 최신업데이트를 확인 후 다시 실행시켜주십시오.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
				// On failure both fields are cleared and the event is cancelled, so a partly
				// filled company is not left behind.
				txtCorpCode_All_C.Text = "";
				txtCorpName_All_C.Text = "";
				e.Cancel = true;
			}
		}
		//--------------------------------------------------------------------------------------------------


		//--------------------------------------------------------------------------------------------------
		private void dzCompositeControl4_CodeSearch(object sender, DzCodeHelpEventArgs e)
		{
			// Handles a code typed directly into the field, as opposed to one picked from the help
			// list.
			int nIndex = cboServer_All_C.SelectedIndex;
			if(sender.Equals(txtCorpName_All_C))
			{
				return;
			}

			// With no server chosen this returns quietly without cancelling, unlike the help
			// handler, which shows a message.
			if(nIndex<0) return;

			string cd_com = e.SearchData;
			if( string.IsNullOrEmpty( cd_com ) )
			{
				// Empty input is cancelled rather than searched.
				e.Cancel = true;
			}
			else
			{
				// Codes shorter than three characters are rejected before padding. For example,
				// "12" is refused, while "123" passes and is padded to "0123" below.
				if(cd_com.Length < 3)
				{
					DzSpMessageBox.Show("유효한 회사코드가 아닙니다","입력오류",DzSpMessageBoxButtons.OK);
					e.Cancel = true;
					return;
				}
				IWorkspaceContext wc = e.WorkspaceContext.Clone();
				wc.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.MSSQL;
				wc.Connection.서버IP = m_dtServerList.Rows[nIndex]["IP_MASTER"].ToString();
				wc.Connection.서버Port = GetIPlusPort(m_dtServerList.Rows[nIndex]["CHANNEL"].ToString());
				wc.Connection.회사 = "";
				wc.Connection.기수 = "";
				wc.Connection.년도 = "";

				// 회사코드가 4자리가 되도록 앞에 0을 붙인다
				cd_com = cd_com.PadLeft( 4, '0' );
				// The padded code is written back before the search, so the field shows the same
				// form that is looked up.
				txtCorpCode_All_C.Text = cd_com;

				try
				{
					ICodeHelp help = FuzzyFramework.Loader.CodeHelpLoader.LoadDirectly(null,"FTB_COM", wc, null);
					// The help receives "S" and the padded code as its search parameters.
					object[] parameter = new object[]{"S",cd_com};
					help.Parameters = parameter;
					// Search returns false when no company matches the code.
					if( help.Search() )  
					{
						DataRow Row=help.Result[0];
						txtCorpName_All_C.Text = Row["NM_KRCOM"].ToString();
					}
					else
					{
						// When no company matches, the target name is filled from the source
						// company label rather than left blank.
						txtCorpName_All_C.Text = lblCorpName_All_A.Text;
					}
				}
				catch(System.Exception exce)
				{
					Debug.WriteLine(exce);
					DzSpMessageBox.Show("해당 서버가 종료되어 있거나 버전에 차이가 발생하였습니다.\r\n서버 실행 및 최신업데이트를 확인 후 다시 실행시켜주십시오.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
					txtCorpCode_All_C.Text = "";
					txtCorpName_All_C.Text = "";
					e.Cancel = true;
				}			
			}
		}
		//--------------------------------------------------------------------------------------------------

		/// <summary>통합할 회사(기존회사)가 전부 선택되었는지 점검함</summary>
		private bool IsAllChecked(SpFlexGrid grid, string strColName)
		{
			// Scanning starts after the fixed header rows. The first row whose column equals "X",
			// in any letter case, makes the result false. A grid with no data rows returns true.
			int r = grid.Rows.Fixed;
			bool bAll = true;
			for (int i = r; i < grid.Rows.Count; i++)
			{
				string yn_bm = grid.Rows[i][strColName].ToString();
				if (string.Compare(yn_bm, "X", true) == 0)
				{
					bAll = false;
					break;
				}
			}
			return bAll;
		}
		
		//--------------------------------------------------------------------------------------------------
		private void ExecuteAllMerge()
		{
			try
			{
				// A row count equal to the fixed count means the grid holds only header rows.
				if(_flexAll.Rows.Count == _flexAll.Rows.Fixed)
				{
					DzSpMessageBox.Show("통합할 지점이 없습니다", "통합대상오류", DzSpMessageBoxButtons.OK);
					return;
				}
						
				// The inner method reports its own validation failures through message boxes and
				// simply returns. Only ApplicationException is caught here; any other exception
				// type propagates to the caller.
				ExecuteAllMergeInner();
			}
			catch(Melralia.Exceptions.ApplicationException ex)
			{
				// Code -1 is reported as a version mismatch between servers. Other
				// ApplicationException codes are shown with their own message.
				if(ex.Code == -1 )
				{
					// Returns after the version message so the generic message below is not shown
					// as well.
					DzSpMessageBox.Show("통합하려는 해당 서버의 어플리케이션 버젼 및 데이터베이스 버젼이 동일하지 않습니다.\r\n\r\n다른 아이플러스 서버의 데이터를 통합하기전 어플리케이션,데이터베이스 버젼이 동일해야 합니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
					return;
				}
				DzSpMessageBox.Show(ex.Message, "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
			}
		}
		//--------------------------------------------------------------------------------------------------
	


		//--------------------------------------------------------------------------------------------------
		private void ExecuteAllMergeInner()
		{
			// Counts rows in the grid's bound DataTable whose YN_ACCOUNT is exactly "O". At least
			// one such row is required before any dialog is shown.
			DataTable dtGrid = (DataTable)_flexAll.GetDataSource();

			int nRowCount = 0;
			foreach (DataRow drow in dtGrid.Rows)
			{				
				// 회계통합
				if(	drow["YN_ACCOUNT"].ToString() =="O")
				{
					nRowCount++;				
				}
			}				
			if(nRowCount == 0)
			{
				DzSpMessageBox.Show("통합할 지점이 선택되지 않았습니다", "통합대상오류", DzSpMessageBoxButtons.OK);
				return;
			}
			
			// The target code is padded to four characters so it compares equal with the padded
			// CD_COM values and the login company code. For example, "123" becomes "0123".
			string strCorpCode = txtCorpCode_All_C.Text.PadLeft(4,'0');

			// 경고창 1,2
			WarningDialog warningDialog = new WarningDialog();
			// The warning dialog comes before the input checks; cancelling it stops the merge with
			// nothing touched.
			if (DialogResult.Cancel == warningDialog.ShowDialog()) return;

			// Both sides need a server and a company code, and the grid must have data rows.
			if (cboServer_All_A.SelectedIndex < 0 || string.IsNullOrEmpty(txtCorpCode_All_A.Text) || 
				cboServer_All_C.SelectedIndex < 0 || string.IsNullOrEmpty(txtCorpCode_All_C.Text) ||
				_flexAll.Rows.Count == _flexAll.Rows.Fixed)
			{
				DzSpMessageBox.Show("조건이 부족하여 통합할 수 없습니다.", "통합오류", DzSpMessageBoxButtons.OK);
				return;
			}

			// Same server index and same code means source and target are one company. The source
			// text is compared unpadded against the padded target.
			if (txtCorpCode_All_A.Text == strCorpCode && cboServer_All_A.SelectedIndex == cboServer_All_C.SelectedIndex)
			{
				DzSpMessageBox.Show("통합할 기준회사(" + txtCorpCode_All_A.Text + ")와 통합후 회사(" + txtCorpCode_All_C.Text + ")가 동일하므로 통합할 수 없습니다.", "통합오류", DzSpMessageBoxButtons.OK);
				return;
			}

			//기존 회사 코드가 일치하는지 점검
			bool isMatch = false;			
			// The target must not be one of the listed companies being merged. Each CD_COM is
			// padded the same way before comparison.
			for (int i = _flexAll.Rows.Fixed; i < _flexAll.Rows.Count; i++)
			{
				if (strCorpCode == _flexAll.Rows[i]["CD_COM"].ToString().PadLeft(4,'0'))
				{
					isMatch = true;
					break;
				}
			}
			
			if (isMatch)
			{
				DzSpMessageBox.Show("통합할 회사(" + txtCorpCode_All_C.Text + ")와 통합후 회사(" + txtCorpCode_All_C.Text + ")가 동일하므로 통합할 수 없습니다.", "통합오류", DzSpMessageBoxButtons.OK);
				return;							
			}

			// The company currently logged in is refused as a target.
			if (strCorpCode == WorkspaceContext.Connection.회사)
			{
				DzSpMessageBox.Show("메인에서 선택된(로그인한 회사)는 통합후 회사(" + txtCorpCode_All_C.Text + ")가 될 수 없습니다.", "통합오류", DzSpMessageBoxButtons.OK);
				return;
			}

			// 통합후회사(현재회사) 서버 IP , PORT
			int nIndex		= cboServer_All_C.SelectedIndex;
			string strCurrIP	= m_dtServerList.Rows[nIndex]["IP_MASTER"].ToString();
			string strCurrPort = GetIPlusPort(m_dtServerList.Rows[nIndex]["CHANNEL"].ToString());
			// 통합할회사(기존회사) 서버 IP , PORT
			nIndex		= cboServer_All_A.SelectedIndex;
			string strParentIP	= m_dtServerList.Rows[nIndex]["IP_MASTER"].ToString();
			string strParentPort = GetIPlusPort(m_dtServerList.Rows[nIndex]["CHANNEL"].ToString());

			string strParentCorpCode = txtCorpCode_All_A.Text;//  통합할회사(기존회사)

			// 통합후회사(현재회사)가 기존에 BC의 CORP_I에 존재하는지 점검
			// 통합후회사가 존재하면 다른곳에서 사용중인지 점검해 봄
			IDataResult ds = ExecuteProcedure(strCurrIP, strCurrPort, "SP.USP_FADM0109_SR_CHECKCORPEXIST", strCorpCode, null, Melralia.Interface.Business.DB.DatabaseTypeEnum.MSSQL, new object[] { strCorpCode, null, 1 });
			string chkCorp = ds.ResultDataSet.Tables[0].Rows[0][0].ToString();
			if (chkCorp == "1")
			{
				// Answering No stops before any data is changed.
				if (DialogResult.No == Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(
					"기존 회사가 존재합니다. 덮어쓰시겠습니까?", 
					Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxButtons.YesNo, 
					Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBoxIcon.Question)) return;

				// 다른곳에서 사용중인지 점검해 봄
				string strLoginKey = WorkspaceContext.키락ID;
				

				// When GlobalObjects holds Platform "2", the Windows user name replaces the
				// workspace's lock key as the key sent with the connection query.
				if(FuzzyFramework.GlobalObjects.Exists("Platform"))
					if(FuzzyFramework.GlobalObjects["Platform"].ToString() == "2")
						strLoginKey = Environment.UserName;


				// 통합사용잠금관리에 등록된 사용자가 있는지 확인
				IDataResult ds2 = ExecuteProcedure(strCurrIP, strCurrPort, "SP.USP_FSYS0001_MR_CONNLISTBYCORPCODE", strCorpCode, null, Melralia.Interface.Business.DB.DatabaseTypeEnum.MSSQL, new object[] { strCorpCode, strLoginKey, 1 });//("경리") -- 구분값을 1로 고정하여 경리데이터만 잠기도록한다.

				int conCount = 0;
				// ConnCount is summed across all rows, skipping null and DBNull. For example, rows
				// with 0, DBNull and 2 give 2, and any positive total blocks the merge.
				foreach (DataRow drow in ds2.ResultDataSet.Tables[0].Rows)
				{
					object obj = drow["ConnCount"];
					if (obj == null || obj == DBNull.Value)	continue;
					conCount = conCount + (System.Convert.ToInt32(obj));
				}

				// 다른 사용자가 사용중일때
				if (conCount > 0)
				{
					DzSpMessageBox.Show("다른 사용자가 사용중이므로 통합할 수 없습니다.", "통합오류", DzSpMessageBoxButtons.OK);
					return;		
				}
			}
			
			// 사업자 등록번호 및 1군또는 2군 식별번호를 읽기 위해서
			IDataResult point_ds = ExecuteProcedure(strParentIP, strParentPort, 
				                           "SP.USP_BC_MR_CORPINFO", strParentCorpCode, null, Melralia.Interface.Business.DB.DatabaseTypeEnum.MSSQL, new object[] { strParentCorpCode });
			

			// 회계년도 
			string cDefaultAccount = point_ds.ResultDataSet.Tables[0].Rows[0]["PRD_ACCOUNTS"].ToString();	//  회계년도 예 : 2004
			string cAccBeginDate   = point_ds.ResultDataSet.Tables[0].Rows[0]["DA_ACCBEGIN"].ToString();		//  회계년도 시작일 예 : 20040301
			string cAccEndDate     = point_ds.ResultDataSet.Tables[0].Rows[0]["DA_ACCEND"].ToString();		//  회계년도 종료일 예 : 20041231
					
			// 통합할회사(기존회사)의 사업자등록번호,주민번호를 읽어옴
			string strBizCode = "";
		
			// The registration value is NO_BIZ followed by NO_OK, each appended only when present.
			// If both are missing it stays an empty string.
			object objOK = point_ds.ResultDataSet.Tables[0].Rows[0]["NO_BIZ"];
			if(objOK != null && objOK != DBNull.Value)
				strBizCode = objOK.ToString();

			object objNO = point_ds.ResultDataSet.Tables[0].Rows[0]["NO_OK"];
			if(objNO != null && objNO != DBNull.Value)
				strBizCode += objNO.ToString();

			// The check dialog gets the grid table, the source server and the fiscal dates. Its
			// NEW_DATATABLE becomes the list handed to the merge dialog.
			DzDBCheckDlg_NEW dbCheckDlg = new DzDBCheckDlg_NEW();
			dbCheckDlg.ParentBusinessItem = this;
			dbCheckDlg.BusinessItemContainer = this;

			dbCheckDlg.ParentIP = strParentIP;// 통합할회사(기존회사) IP
			dbCheckDlg.ParentPort = strParentPort;

			// 통합할회사(기존회사) 회계 일자
			dbCheckDlg.AccBeginDate = cAccBeginDate;
			dbCheckDlg.AccEndDate = cAccEndDate;

			// 체크한 결과값들을 넘겨 줌
			dbCheckDlg.GRID_DATATABLE = dtGrid;


			// 화면출력
			dbCheckDlg.ShowDialog();

			// 체크한 결과값들을 넘겨 받음
			DataTable dbCopieRC_DATATABLE = dbCheckDlg.NEW_DATATABLE;

			// CORP_I에 존재하지 않을때 에러
			if (dbCopieRC_DATATABLE == null || dbCopieRC_DATATABLE.Rows.Count == 0)
			{
				DzSpMessageBox.Show("통합할 지점들의 DB 파일이 존재하지 않거나 목록이 없습니다", "통합조건오류", DzSpMessageBoxButtons.OK);
				return;
			}

			// Both saves run only after the check dialog has returned a non-empty list, and before
			// the merge dialog opens.
			SaveJijumList_All(strParentIP, strParentPort, cAccBeginDate, cAccEndDate, 0);
			SaveOptions(0, strParentIP, strParentPort, strParentCorpCode);

			//통합팝업 (NEW)
			DzMergeAllDlg_NEW allMergeDlg = new DzMergeAllDlg_NEW();
			allMergeDlg.ParentBusinessItem		=	this;
			allMergeDlg.BusinessItemContainer	=	this;

			allMergeDlg.IP					=	strCurrIP;			// 통합후회사(현재회사) IP
			allMergeDlg.Port					=	strCurrPort;		// 통합후회사(현재회사) Port

			allMergeDlg.CorpCode				=	strCorpCode;		// 통합후회사(현재회사) 회사코드
			// The target takes the source company's fiscal year, so Gisu and ParentGisu carry the
			// same value.
			allMergeDlg.Gisu					=	cDefaultAccount;	// 통합후회사(현재회사) 회계년도

			// 통합후회사(현재회사) 회계일자
			allMergeDlg.AccBeginDate			=	cAccBeginDate;		
			allMergeDlg.AccEndDate			=	cAccEndDate;
			
			allMergeDlg.ParentGisu			=	cDefaultAccount;		// 통합회사(부모회사 회계년도)

			allMergeDlg.ParentIP				=	strParentIP;			// 통합할회사(부모회사 IP		
			allMergeDlg.ParentPort			=	strParentPort;		// 통합할회사(부모회사 Port
			allMergeDlg.ParentCorpCode		=	strParentCorpCode;	// 통합할회사(부모회사 회사코드
		
			allMergeDlg.ParentCorpName		=	lblCorpName_All_A.Text; // 통합회사(부모회사 회사명)
			allMergeDlg.GridDatatable		=	dbCopieRC_DATATABLE;
			// The dialog gets a copy of m_dtAll, so changes it makes to its table do not reach the
			// form's own table.
			allMergeDlg.MergeOption			=	((DataTable)m_dtAll.Copy());

			// 통합팝업 월이력 통합((기본 지원하지 않음)
			allMergeDlg.ALLMONTHOPTION		= 0;

			// 통합팝업으로 통합된 회사에 사업자등록번호(수정할 경우 WorkspaceContext.Connection.회사 설정해야함)
			allMergeDlg.NO_COMPANY			=	strBizCode;
			
			// 통합이력용
			allMergeDlg.MERGE_CORPNAME		=	txtCorpName_All_C.Text;

			// After the modal dialog closes, an empty ERROR_MSG is treated as success; any text is
			// treated as failure.
			allMergeDlg.ShowDialog();

			// 팝업에서 에러메세지가 전송되옴
			string warningStr = allMergeDlg.ERROR_MSG;

			if (string.IsNullOrEmpty(warningStr))
			{
				// 성공되면 현재 고정출력하는 backup 경로 삭제 

				try
				{
					Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show("통합에 성공했습니다", "데이터통합", DzSpMessageBoxButtons.OK);

					// The working folder is the application base directory plus "SADM0109". With
					// Platform "2" the base is first mapped through GetIsolationPath. Deletion is
					// recursive, and errors are swallowed so a missing folder does not stop the
					// history step.
					string backupPath = AppDomain.CurrentDomain.BaseDirectory;
					if(FuzzyFramework.GlobalObjects.Exists("Platform") &&
						FuzzyFramework.GlobalObjects["Platform"].ToString() == "2")
						backupPath = Melralia.BizOn.AppVirtualzation.IO.FileSystem.GetIsolationPath(backupPath) + @"\";

					backupPath += "SADM0109";
					System.IO.Directory.Delete(backupPath, true);
				}
				catch{}
                
				//이력처리
				Melralia.Fuzzy.History.History history = new Melralia.Fuzzy.History.History(this.WorkspaceContext);
				// History is written as three strings: the source as "IP|code:name", the merged
				// rows as "IP|code:name:year" entries joined by commas, and the target as
				// "IP|code:name".
				string historyMessage  = strParentIP + "|" + strParentCorpCode + ":" + lblCorpName_All_A.Text;
			
				string historyMessage2 = string.Empty;
				// int.Parse throws FormatException if PRD_ACCOUNTS is not numeric.
				int nNeedMonthResult = int.Parse(cDefaultAccount);
				DataTable dt = (DataTable)_flexAll.GetDataSource();
				foreach (DataRow drow in dt.Rows)
				{
					// History lists rows marked "O" in YN_ALL, whereas the earlier count used
					// YN_ACCOUNT.
					if (drow["YN_ALL"].ToString() == "O")
					{						
						if (historyMessage2.Length > 0) historyMessage2 += ",";
						historyMessage2 += drow["CD_COM"].ToString() + ":" +
							drow["NM_KRCOM"].ToString() + ":" +
							drow["PRD_ACCOUNTS"].ToString();
					}
				}
				historyMessage2 = strParentIP + "|" + historyMessage2;

				string historyMessage3 = strCurrIP + "|" + strCorpCode + ":" + txtCorpName_All_C.Text;
			
				// 통합이력 기록
				history.Write(historyMessage, historyMessage2, historyMessage3, nNeedMonthResult);

				// 현재 회사가 아니면 연결을 해제한다.
				if( strCorpCode != this.CompInfo.회사코드 )
				{					
					IWorkspaceContext wcNew = this.WorkspaceContext.Clone();
					wcNew.Connection.회사 = strCorpCode;
					RemoveCon( wcNew, strCorpCode );

					IWorkspaceContext wcNew2 = wcNew.Clone();						
					wcNew2.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.ACCESS;
					RemoveCon( wcNew2, strCorpCode );
				}
				// The same release is applied to the source company.
				if( strParentCorpCode != this.CompInfo.회사코드 )
				{					
					IWorkspaceContext wcNew = this.WorkspaceContext.Clone();
					wcNew.Connection.회사 = strParentCorpCode;
					RemoveCon( wcNew, strParentCorpCode );

					IWorkspaceContext wcNew2 = wcNew.Clone();						
					wcNew2.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.ACCESS;
					RemoveCon( wcNew2, strParentCorpCode );
				}

			} 
			else
			{
				//팝업에서 보낸 폴더이름
				string backupDirCorp = allMergeDlg.BACKUP_DIR_CORP;
				string backupDirGisu = allMergeDlg.BACKUP_DIR_GISU;

				bool bNoBackUp = false;
				// If either folder name is missing, no restore is possible, so the partial target
				// databases are deleted instead.
				if(string.IsNullOrEmpty(backupDirCorp) || string.IsNullOrEmpty(backupDirGisu)) bNoBackUp = true;

				// 백업된 폴더명을 받지 못했으면
				if(bNoBackUp)
				{
					DzSpMessageBox.Show("데이터 통합과정에서 오류가 발생했습니다." 
						+ System.Environment.NewLine + warningStr + System.Environment.NewLine + "작업중이던 파일이 삭제됩니다.", "데이터통합", DzSpMessageBoxButtons.OK);

					try
					{
						string backupPath = AppDomain.CurrentDomain.BaseDirectory;
						if(FuzzyFramework.GlobalObjects.Exists("Platform") &&
							FuzzyFramework.GlobalObjects["Platform"].ToString() == "2")
							backupPath = Melralia.BizOn.AppVirtualzation.IO.FileSystem.GetIsolationPath(backupPath) + @"\";

						backupPath += "SADM0109";
						System.IO.Directory.Delete(backupPath, true);
					}
					catch{}

					try
					{							
						// The delete procedure runs twice: first with 1 and no year, then with 2
						// and the fiscal year. Errors are ignored so connection cleanup still
						// runs.
						ExecuteProcedure(strCurrIP, strCurrPort, "SP.USP_FADM0109_ZD_DELDB", null, null, Melralia.Interface.Business.DB.DatabaseTypeEnum.MSSQL, new object[] { strCorpCode, null, 1 });
						ExecuteProcedure(strCurrIP, strCurrPort, "SP.USP_FADM0109_ZD_DELDB", null, null, Melralia.Interface.Business.DB.DatabaseTypeEnum.MSSQL, new object[] { strCorpCode, cDefaultAccount, 2 });
					}
					catch{}

					if( strCorpCode != this.CompInfo.회사코드 )
					{					
						IWorkspaceContext wcNew = this.WorkspaceContext.Clone();
						wcNew.Connection.회사 = strCorpCode;
						RemoveCon( wcNew, strCorpCode );

						IWorkspaceContext wcNew2 = wcNew.Clone();						
						wcNew2.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.ACCESS;
						RemoveCon( wcNew2, strCorpCode );
					}
					if( strParentCorpCode != this.CompInfo.회사코드 )
					{					
						IWorkspaceContext wcNew = this.WorkspaceContext.Clone();
						wcNew.Connection.회사 = strParentCorpCode;
						RemoveCon( wcNew, strParentCorpCode );

						IWorkspaceContext wcNew2 = wcNew.Clone();						
						wcNew2.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.ACCESS;
						RemoveCon( wcNew2, strParentCorpCode );
					}
				}
				else
				{
					DzSpMessageBox.Show("데이터 통합과정에서 오류가 발생했습니다." 
						+ System.Environment.NewLine + warningStr + System.Environment.NewLine + "작업중이던 파일을 원상태로 복원합니다.", "데이터통합", DzSpMessageBoxButtons.OK);

					// 작업폴더를 지우고 백업된 DB를 원상태로 복구
					try
					{
						string backupPath = AppDomain.CurrentDomain.BaseDirectory;
						if(FuzzyFramework.GlobalObjects.Exists("Platform") &&
							FuzzyFramework.GlobalObjects["Platform"].ToString() == "2")
							backupPath = Melralia.BizOn.AppVirtualzation.IO.FileSystem.GetIsolationPath(backupPath) + @"\";

						backupPath += "SADM0109";
						System.IO.Directory.Delete(backupPath, true);
					}
					catch{}

					try
					{							
						// The restore mirrors the two delete calls, passing each call its own
						// backup folder.
						ExecuteProcedure(strCurrIP, strCurrPort, "SP.USP_FADM0109_ZC_RESTOREDB", null, null, Melralia.Interface.Business.DB.DatabaseTypeEnum.MSSQL, new object[] { strCorpCode, null, 1, backupDirCorp });
						ExecuteProcedure(strCurrIP, strCurrPort, "SP.USP_FADM0109_ZC_RESTOREDB", null, null, Melralia.Interface.Business.DB.DatabaseTypeEnum.MSSQL, new object[] { strCorpCode, cDefaultAccount, 2, backupDirGisu });
				
					}
					catch(System.Exception exRestore)
					{
						// A failed restore is reported, but the connections below are still
						// released.
						Debug.WriteLine(exRestore);
						DzSpMessageBox.Show("백업된 데이터의 복원에 실패했습니다." + System.Environment.NewLine + exRestore.Message, "데이터통합", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Warning);
					}
					// 회사를 접속해제한다
					if( strCorpCode != this.CompInfo.회사코드 )
					{					
						IWorkspaceContext wcNew = this.WorkspaceContext.Clone();
						wcNew.Connection.회사 = strCorpCode;
						RemoveCon( wcNew, strCorpCode );

						IWorkspaceContext wcNew2 = wcNew.Clone();						
						wcNew2.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.ACCESS;
						RemoveCon( wcNew2, strCorpCode );
					}
					if( strParentCorpCode != this.CompInfo.회사코드 )
					{					
						IWorkspaceContext wcNew = this.WorkspaceContext.Clone();
						wcNew.Connection.회사 = strParentCorpCode;
						RemoveCon( wcNew, strParentCorpCode );

						IWorkspaceContext wcNew2 = wcNew.Clone();						
						wcNew2.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.ACCESS;
						RemoveCon( wcNew2, strParentCorpCode );
					}
				}
			}
		}
		//--------------------------------------------------------------------------------------------------



		// 우측의 작업목록 테이블디자인 바인딩
		//--------------------------------------------------------------------------------------------------
		private void BindDataOptions(DataTable dt)
		{
			// The options table is bound by BindDataTable_All.
			BindDataTable_All(dt);		
		}
		//--------------------------------------------------------------------------------------------------






		//--------------------------------------------------------------------------------------------------
		private string GetServerIP(int nIndex)
		{
			// Takes a row index into m_dtServerList, as used with the server combos.
			return m_dtServerList.Rows[nIndex]["IP_MASTER"].ToString();
		}
		//--------------------------------------------------------------------------------------------------


		//--------------------------------------------------------------------------------------------------
		private string GetServerPort(int nIndex)
		{
			// Returns the CHANNEL name, not a port number; GetIPlusPort converts it into a port.
			return m_dtServerList.Rows[nIndex]["CHANNEL"].ToString();
		}
		//--------------------------------------------------------------------------------------------------


		//--------------------------------------------------------------------------------------------------
		private string GetIPlusPort(string strChannelName)
		{
			// Takes the first ';'-separated part; GetBubinPort takes the second.
			string[] sirto = GetPortInfo(strChannelName).Split(';');
			return sirto[0];
		}
		#region GetPortInfo
		/// <summary>
		/// 입력된 채널에 해당하는 포트정보를 반환함
		/// </summary>
		/// <param name="strChannelName">채널명</param>
		/// <returns>포트</returns>
		private string GetBubinPort(string strChannelName)
		{
			string port = string.Empty;

			// 가상화:회사서버:MSSQL 일경우 
			if(int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
			{
				port = WorkspaceContext.Connection.서버Port;
			}
			else
			{
				string[] sirto = GetPortInfo(strChannelName).Split(';');
				// An entry without ';' throws IndexOutOfRangeException here.
				port = sirto[1];
			}
			return port;
		}
		/// <summary>
		/// 입력된 채널에 해당하는 포트정보를 반환함
		/// </summary>
		/// <param name="strChannelName">채널명</param>
		/// <returns>포트</returns>
		private string GetPortInfo(string strChannelName)
		{
			string port = string.Empty;

			// 가상화:회사서버:MSSQL 일경우 
			if(int.Parse(FuzzyFramework.GlobalObjects["DatabaseType"].ToString()) == 3)
			{
				port = WorkspaceContext.Connection.서버Port;
			}
			else
			{
				// Otherwise the port entry is looked up in the repository by channel name under
				// the Constant/Port path.
				port = RepositoryHelper.GetItemValue("Melralia/Digital/Constant/Port", strChannelName);
			}

			return port;
		}
		#endregion
		//--------------------------------------------------------------------------------------------------

		//--------------------------------------------------------------------------------------------------
		private void _tab_Selecting(object sender, TabControlCancelEventArgs e)
		{
			// Only the first two tabs, index 0 and 1, can be selected; any later tab is cancelled.
			if(e.TabPageIndex > 1)
			{				
				DzSpMessageBox.Show("아직 지원하지 않는 기능입니다", "데이터통합", DzSpMessageBoxButtons.OK);
				e.Cancel = true;
			}
		}
		//--------------------------------------------------------------------------------------------------

  
		//--------------------------------------------------------------------------------------------------
		private void MyBusinessForm_NEW_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Escape closes the form through OnSysQuit with 1000.
			if(e.KeyCode == Keys.Escape) this.OnSysQuit(1000);
		}
		//--------------------------------------------------------------------------------------------------

		//--------------------------------------------------------------------------------------------------
		private void dzContainer1_EnterCell(object sender, Melralia.Framework.Windows.Interfaces.DzEventArgs e)
		{
			// Sets the status text for the control that received focus in the source panel.
			if(sender == null) return;
			
			if(sender.Equals(cboServer_All_A))
				this.SS_Text = "통합할 기준회사의 서버를 선택합니다";		
			else if(sender.Equals(txtCorpCode_All_A))
				this.SS_Text = "통합할 기준회사를 선택합니다.(직접입력 또는 F2 코드도움)";		
		}
		//--------------------------------------------------------------------------------------------------

		//--------------------------------------------------------------------------------------------------
		private void dzContainer2_EnterCell(object sender, Melralia.Framework.Windows.Interfaces.DzEventArgs e)
		{
			// Sets the status text for the control that received focus in the target panel.
			if(sender == null) return;
			
			if(sender.Equals(cboServer_All_C))
				this.SS_Text = "통합후 회사의 서버를 선택합니다";		
			else if(sender.Equals(txtCorpCode_All_C))
				this.SS_Text = "통합후 반영할 회사코드를 입력합니다.(직접입력 또는 F2 코드도움)";		
		}
		//--------------------------------------------------------------------------------------------------
		private DateTime GetLastDay(int nYear,int nMonth)
		{
			// Builds the first day of the following month and subtracts one day. For month 12 of
			// year Y it builds January 1 of Y+1 and returns December 31 of Y. For February the
			// result is 28 or 29 depending on the leap year.
			nMonth++;
			if(nMonth>12)
			{
				nYear++;
				nMonth=1;
			}			
			DateTime d = new DateTime(nYear, nMonth, 1);
			return d.Subtract(new TimeSpan(1, 0, 0, 0));				
		}

		// 최상위 회사
		private void cboServer_All_A_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Changing the source server invalidates the chosen source company and clears the
			// grid.
			txtCorpCode_All_A.Text = "";
			lblCorpName_All_A.Text = "";
			_flexAll.SetDataSource(null);
		}		
	}
}
