using System;
using System.Data;
using System.Collections.Generic;
using System.Threading;

using Melralia.Common.Windows.Forms;
using Melralia.Digital.Certification;

using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Data.OleDb;
using Melralia.Interface;
using Melralia.Interface.Business;
using Melralia.Interface.Business.View;
using Melralia.Framework.Business.Impl.View;
using Melralia.Interface.Data;

namespace FORM.SuperPlus.Browser.Controls
{
	/// <summary>
	/// Shows a splash bar over the main frame while one work type runs on the calling thread. The
	/// bar is closed when the work finishes, including when it fails.
	/// </summary>
	internal class mSplashWindow
	{
		#region < Field & Propery >
		public enum WorkTypeEnum
		{
			WT_UNKNOW,		// 초기화 작업 안 함. (플러그인 프로젝트 관리 적용 안함 or 테스트 모드 등...)
			WT_MAKEGISU,	// 기수작성
			WT_MAKEYEAR,	// 원천작성
			WT_MAKEBUBIN,	// 법인작성
			WT_FIRSTGISU,	// 첫화면 Refresh
			WT_FIRSTYEAR,   // 원천첫화면 Refresh
            WT_MAKELOGISTICS // 물류작성
		}

		private WorkTypeEnum  _workType = WorkTypeEnum.WT_UNKNOW;

		public WorkTypeEnum WorkType {
			get { return (_workType); }
			set { _workType = value; }
		}
		
		/// <summary>
		/// 0 on success and -1 when a create procedure reports failure. Only the four create cases
		/// set it, so an exception or any other work type leaves the previous value.
		/// </summary>
		private int	   _workResult;
		private string _workParam;
		private string _message;

        public int WorkResult
        {
            get { return (_workResult); }
            set { _workResult = value; }
        }
        /// <summary>
        /// Passed to every create procedure together with the company code. For WT_MAKEGISU it also
        /// becomes the 기수 of the cloned context.
        /// </summary>
        public string WorkParam
        {
            get { return (_workParam); }
            set { _workParam = value; }
        }
        public string Message
        {
            get { return (_message); }
            set { _message = value; }
        }

        /// <summary>
        /// Set only by the catch in MakeDB and never cleared. Callers must check it, because MakeDB
        /// swallows its exceptions and so the catch in LoadInitialData never sees them.
        /// </summary>
        public System.Exception _exception = null;
		#endregion

		private SpSplashBar _splashBar = new SpSplashBar();


		public mSplashWindow(bool bBackgroundWorker)
		{
		}

		private void LoadInitialData( WorkTypeEnum workType )
		{
			try
			{
                // Without the cache, WT_FIRSTGISU falls through to MakeDB, which has no case for
                // it, so nothing is loaded.
                if (Framework.MainFrame.UseCache && (workType == WorkTypeEnum.WT_FIRSTGISU))
                {
                    PreLoader.Load(workType, 5000);
                }
				else
				{
					MakeDB( workType ) ;
				}
			}
			catch ( Exception exp )
			{
				Log.WriteLine(exp.ToString());
				//기수 첫화면 refresh 실패는 처리 하지 않는다.
				if(!(WorkType == WorkTypeEnum.WT_FIRSTGISU))
					DzSpMessageBox.Show(exp.Message);
			}
			finally
			{
				// Runs on both paths so the splash bar never stays open after an error.
				Close();
			}
		}
		
		public void MakeDB( WorkTypeEnum workType )
        {
            Melralia.Interface.Data.IDataResult dataResult = null;

			try
			{
				switch( workType )
				{
					case WorkTypeEnum.WT_MAKEGISU:
						object[] logParams = new object[]{Framework.MainFrame.LoginUser.회사.회사코드, WorkParam};
						dataResult = CommonProcedure.MakeNewGisu(Framework.NewWorkSpaceContext, Framework.MainFrame.LoginUser.회사.회사코드, WorkParam);
						// Success needs all three: a non-null result, Result true and ErrorCode 0.
						if(dataResult != null && dataResult.Result && dataResult.ErrorCode == 0)
						{
							// 기수 DB 일때 원천에 초기값 입력.
							Framework.MainFrame.LoginUser.ChangeDBType(Melralia.Interface.Business.DB.DatabaseTypeEnum.RealDB);

							IWorkspaceContext createContext = Framework.NewWorkSpaceContext.Clone();
							createContext.Connection.기수 = WorkParam;

							// 생성된 기수 정보를 이용하여 ini에 제품별 회계년월일, 기수, 회계정보 등록. 
							int _productCode = int.Parse(createContext.제품코드);				
							int iResult = CommonProcedure.SETPREVDEF_V0001(Framework.NewWorkSpaceContext, _productCode);
							
							
							// A null start date becomes 0, but a non-numeric one throws.
							int iStartYYYYMMDD = (Framework.MainFrame.LoginUser.회사._회계기간시작년월일 == null) ? 0 : int.Parse(Framework.MainFrame.LoginUser.회사._회계기간시작년월일);
							
							string smallBusiness  = Framework.MainFrame.LoginUser.회사.법인개인구분;
							string middleSmallBusiness  = Framework.MainFrame.LoginUser.회사.중소기업여부;



							Framework.MainFrame.LoginUser.ChangeDBType(Melralia.Interface.Business.DB.DatabaseTypeEnum.CommonDB);

							WorkResult = 0;
						}
						else
						{							
							DzSpMessageBox.Show("기수 DB를 생성할 수 없습니다");
							WorkResult = -1;
						}
					break;

					case WorkTypeEnum.WT_MAKEBUBIN:
					
						string[] logParams_02 = new string[]{Framework.MainFrame.LoginUser.회사.회사코드, WorkParam};
						dataResult = CommonProcedure.MakeNewBubin(Framework.NewWorkSpaceContext, Framework.MainFrame.LoginUser.회사.회사코드, WorkParam);
						if(dataResult != null && dataResult.Result && dataResult.ErrorCode == 0)
						{
							WorkResult = 0;
						}
						else
						{							
							DzSpMessageBox.Show("기수 DB를 생성할 수 없습니다");
							WorkResult = -1;
						}
					break;

					case WorkTypeEnum.WT_MAKEYEAR:
					
						string[] logParams_03 = new string[]{Framework.MainFrame.LoginUser.회사.회사코드, WorkParam };
						dataResult = CommonProcedure.MakeNewYear(Framework.NewWorkSpaceContext, Framework.MainFrame.LoginUser.회사.회사코드, WorkParam);
						if(dataResult != null && dataResult.Result && dataResult.ErrorCode == 0)
						{
							// Initial data goes into ActualDB, and then the login user is switched
							// back to CommonDB.
							Framework.MainFrame.LoginUser.ChangeDBType(Melralia.Interface.Business.DB.DatabaseTypeEnum.ActualDB);
							CommonProcedure.SETINITDATA(Framework.NewWorkSpaceContext);
							Framework.MainFrame.LoginUser.ChangeDBType(Melralia.Interface.Business.DB.DatabaseTypeEnum.CommonDB);
							WorkResult = 0;
						}
						else
						{							
							DzSpMessageBox.Show("원천 DB를 생성할 수 없습니다");
							WorkResult = -1;
						}
					break;

                        //물류 DB 생성
                    case WorkTypeEnum.WT_MAKELOGISTICS:
                        string[] logParams_04 = new string[] { Framework.MainFrame.LoginUser.회사.회사코드, WorkParam };
                        dataResult = CommonProcedure.MakeNewLogistics(Framework.NewWorkSpaceContext, Framework.MainFrame.LoginUser.회사.회사코드, WorkParam);
                        if (dataResult != null && dataResult.Result && dataResult.ErrorCode == 0)
                        {
                            // This branch only sets CommonDB and never switches to another type
                            // first.
                            Framework.MainFrame.LoginUser.ChangeDBType(Melralia.Interface.Business.DB.DatabaseTypeEnum.CommonDB);
                            WorkResult = 0;
                        }
                        else
                        {
                            DzSpMessageBox.Show("물류 DB를 생성할 수 없습니다");
                            WorkResult = -1;
                        }
                        break;
				}
			}
			catch ( Exception exp )
			{
				Log.WriteLine(exp.ToString());
				_exception = exp;
			}
		}

		public void ThreadStart()
		{
			// Pumps pending messages before the Join below blocks this thread.
			System.Windows.Forms.Application.DoEvents();
			if (Framework.MainFrame.UseCache)
			{
				WorkingThread t = new WorkingThread();
				t.WorkType		= this.WorkType;
				t.parents		= this;
                System.Threading.ThreadStart ts = new System.Threading.ThreadStart(t.ThreadMethod1);
				Thread t1 = new Thread(ts);
				t1.Priority = ThreadPriority.Highest;
				t1.Start();
				// Join blocks the caller until the preload thread ends, so the splash bar is
				// closed only after the preload.
				t1.Join();
			}
			Close();
		}
		
        private class WorkingThread
        {
            public mSplashWindow.WorkTypeEnum WorkType;
            public mSplashWindow parents = null;
            private CertificationManager _certfifiationManager;

            public void ThreadMethod1()
            {
                // The licence flags read below come from this manager. It is built on the worker
                // thread from the current workspace context.
                _certfifiationManager = new CertificationManager(
                    ((IWorkspaceContextContainer)FuzzyFramework.Workspace).WorkspaceContext.솔루션코드,
                    ((IWorkspaceContextContainer)FuzzyFramework.Workspace).WorkspaceContext.제품코드,
                    ((IWorkspaceContextContainer)FuzzyFramework.Workspace).WorkspaceContext.전체모듈코드);
                LoadInitialData(WorkType);
            }

            private void LoadInitialData(mSplashWindow.WorkTypeEnum workType)
            {
                // Only WT_FIRSTGISU does any work here. Every other work type returns at once.
                if (workType == mSplashWindow.WorkTypeEnum.WT_FIRSTGISU)
                {
                    //원천: FABK0102(FA기초정보등록), FABK0103(FA고정자산등록), FWSA0101(단위업무 설정)
                    string[] rfBusiness = {"FABK0102", "FABK0103", "FWSA0101"};
                    string[] rfBusinessObjects = {"Object.환경설정_회계", "Object.환경설정_원천", "Object.회사", "Object.사용자", "Object.권한", "Object.MessageResources"};
                    var exceptModules = new List<long>();

                    // The finally always sets this back to true, not to whatever value it had
                    // before.
                    BusinessFormBase.UseProgressWindow = false;
                    int count = 0;
                    DateTime d1 = DateTime.Now, d2 = DateTime.Now;
                    
                    try
                    {
                        TimeSpan td;

                        // The menu table must exist as a DataTable. Otherwise dt is null, Select
                        // throws, and only the finally runs.
                        DataTable dt = FuzzyFramework.GlobalObjects["툴스트립메뉴"] as DataTable;
                        // This one clone is overwritten for every menu row, so each row must set
                        // all of its Business fields and its DBType.
                        IWorkspaceContext createContext = ((IWorkspaceContextContainer)FuzzyFramework.Workspace).WorkspaceContext.Clone();

                        foreach (string businessCode in rfBusiness)
                        {
                            DataRow[] rs = dt.Select(string.Format("CD_EXEFILE = '{0}'", businessCode));

                            foreach (DataRow r in rs)
                            {
                                long moduleId = (long)r["KEY_MODULE"];
                                // A module that failed under an earlier business code is skipped
                                // for the remaining codes.
                                if (exceptModules.Contains(moduleId)) continue;

                                // Pre로딩 작업시 인증되지 않은 모듈에 대한 목록은 제외해 준다.
                                if (moduleId == 1 && _certfifiationManager.ModuleFA == false) continue; // FA
                                // Only these four module ids are checked against the licence. Any
                                // other id is always preloaded.
                                if (moduleId == 2 && _certfifiationManager.ModuleFB == false) continue; // FB
                                if (moduleId == 32 && _certfifiationManager.ModuleFH == false) continue; // FH
                                if (moduleId == 64 && _certfifiationManager.ModuleFP == false) continue; // FP

                                
                                createContext.Business.ModuleID = (string)r["ABB_MODULE"];
                                createContext.Business.ModuleName = (string)r["NM_MODULE"];
                                createContext.Business.BusinessID = (string)r["CD_EXEFILE"];
                                createContext.Business.BusinessName = (string)r["NM_MENU"];
                                createContext.Business.ModuleIDCode = ((long)r["KEY_MODULE"]).ToString();
                                createContext.Business.BusinessType = BusinessTypeEnum.REPORT;
                                // The DBType set here also decides below whether Object.환경설정_원천 is
                                // loaded. It is loaded only for FW and FD.
                                switch (createContext.Business.ModuleID)
                                {
                                    case "FW":
                                    case "FD":
                                        createContext.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.ActualDB;
                                        break;
                                    default:
                                        createContext.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.RealDB;
                                        break;
                                }

                                try
                                {
                                    d1 = System.DateTime.Now;

                                    foreach (string businessObject in rfBusinessObjects)
                                    {
                                        // Object.MessageResources is always skipped, so its case
                                        // in the switch below is never reached.
                                        if (string.Compare(businessObject, "Object.MessageResources") == 0) continue;

                                        if (createContext.Connection.DBType != Melralia.Interface.Business.DB.DatabaseTypeEnum.ActualDB
                                            && string.Compare(businessObject, "Object.환경설정_원천") == 0) continue;

                                        IBusinessObject bobj = null;

                                        switch (businessObject)
                                        {
                                            case "Object.환경설정_회계":
                                                bobj = FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(null, "Object.환경설정_회계", createContext, "OBJECT.BusinessContext.dll");
                                                break; 
                                            case "Object.환경설정_원천":
                                                bobj = FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(null, "Object.환경설정_원천", createContext, "OBJECT.BusinessContext.dll");
                                                break;
                                            case "Object.회사":
                                                bobj = FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(null, "Object.회사", createContext, "OBJECT.BusinessContext.dll");
                                               break;
                                            case "Object.사용자":
                                                bobj = FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(null, "Object.사용자", createContext, "OBJECT.BusinessContext.dll");
                                                break;
                                            case "Object.권한":
                                                bobj = FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(null, "Object.권한", createContext, "OBJECT.BusinessContext.dll");
                                                break;
                                            case "Object.MessageResources":
                                                bobj = FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(null, "Object.Resources.MessageResources", createContext, "OBJECT.BusinessContext.dll");
                                                break;
                                        }
                                        // Every loaded object is cast to IRefreshable. Objects
                                        // that were already refreshed are not refreshed again.
                                        if (!((IRefreshable)bobj).DataRefreshed)
                                        {
                                            ((IRefreshable)bobj).RefreshData();
                                        }
                                    }

                                    d2 = System.DateTime.Now;
                                    td = d2 - d1;
                                }
                                catch (Exception ce)
                                {
                                    Log.WriteLine(ce.ToString());
                                    // The failing module is recorded, and break also drops any
                                    // remaining rows for this business code.
                                    exceptModules.Add((long)r["KEY_MODULE"]);
                                    break;
                                }
                            }

                            count++;
                        }
                    }
                    finally
                    {
                        BusinessFormBase.UseProgressWindow = true;
                    }

                }
            }
        }
        
        /// <summary>
        /// Runs the work synchronously on the calling thread, under a bar parented to the main
        /// frame. LoadInitialData closes the bar when it finishes.
        /// </summary>
        public void ShowDialog()
		{
            if (_workType == WorkTypeEnum.WT_UNKNOW) Close();

            System.Windows.Forms.Application.DoEvents();
			_splashBar.Parent = (System.Windows.Forms.Form)Framework.MainFrame;
			_splashBar.Show(this.Message);
			LoadInitialData( WorkType );
		}

		public void Close()
		{
			_splashBar.Close();
		}
	}
}
