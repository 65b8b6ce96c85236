/*
 * Preloads business objects on background threads, with a time limit. Load runs DoWork on a
 * highest-priority thread, waits up to the timeout, aborts the thread if it is still alive, and
 * rethrows any exception the worker has stored in the shared LoadContext by then. DoWork gets the
 * objects from GetObjectList and starts one RefreshData thread for each object not yet refreshed.
 * It waits on each thread's CompletedEvent and reports the first refresh error if it has none of
 * its own. GetObjectList picks menu rows for the BUSINESSES codes, filters them by module
 * certification and loads context objects per row. BusinessFormBase.UseProgressWindow is off from
 * the start of Load until its finally block.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using Melralia.Framework.Business.Impl.View;
using Melralia.Interface;
using Melralia.Interface.Business.View;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using FORM.SuperPlus.Browser.Controls;
using Melralia.Fuzzy.Framework;
using FORM.SuperPlus.Browser.Dialogs;
using Melralia.Framework.Windows.Interface;
using System.Data;
using Melralia.Common.Windows.Forms;
using Melralia.Digital.Certification;

namespace FORM.SuperPlus.Browser {
    /// <summary>
    /// 사전 로딩 모듈으로 그룹에 설정된 BusinessObject를 미리 로딩하여 초기화 설정한다.
    /// </summary>
    internal class PreLoader {
        /// <summary>
        /// Carries the work type into DoWork and carries back the exception DoWork caught, which
        /// Load rethrows after the join.
        /// </summary>
        private class LoadContext {
            public mSplashWindow.WorkTypeEnum Type;
            public Exception Exception;

            public LoadContext(mSplashWindow.WorkTypeEnum type) {
                this.Type = type;
            }

            public override string ToString() {
                return this.Type.ToString();
            }
        }

        /// <summary>
        /// State shared between DoWork and one RefreshData thread; CompletedEvent starts unsignaled
        /// and RefreshData sets it whether Execute succeeds or fails.
        /// </summary>
        private class RefreshContext {
            public Thread Thread;
            public IBusinessObject Object;
            public Exception Exception;
            public AutoResetEvent CompletedEvent;
            public RefreshContext(Thread thread, IBusinessObject obj) {
                this.Thread = thread;
                this.Object = obj;

                this.CompletedEvent = new AutoResetEvent(false);
            }

            public override string ToString() {
                return this.Object.ToString();
            }
        }

        /// <summary>
        /// Matched against CD_EXEFILE in the menu table; each matching row becomes one module load
        /// in GetObjectList.
        /// </summary>
        private static readonly string[] BUSINESSES = { "FABK0102", "FABK0103", "FWSA0101" };
        /// <summary>
        /// Loaded per menu row in GetObjectList, which skips MessageResources and loads 환경설정_원천
        /// only when the row's database type is MSSQL.
        /// </summary>
        private static readonly string[] OBJECTS = {
            "Object.환경설정_회계",
            "Object.환경설정_원천",
            "Object.회사",
            "Object.사용자",
            "Object.권한",
            "Object.MessageResources",
        };

        /// <summary>
        /// Blocks the caller for at most millisecondsTimeout milliseconds before aborting the
        /// worker, so a slow refresh cannot hold the splash step open past the limit.
        /// </summary>
        public static void Load(mSplashWindow.WorkTypeEnum type, int millisecondsTimeout) {
            BusinessFormBase.UseProgressWindow = false;
            var thread = default(Thread);
            var context = default(LoadContext);
            try {
                context = new LoadContext(type);
                thread = new Thread(DoWork);
                thread.Name = context.ToString();
                thread.Priority = ThreadPriority.Highest;
                thread.Start(context);
            }
            finally {
                // Join returns on timeout with the worker possibly still running, which is why
                // IsAlive is checked before Abort.
                thread.Join(millisecondsTimeout);
                if (thread.IsAlive) {
                    thread.Abort();
                }
                thread = default(Thread);

                // Re-enabled before the rethrow, so a failed preload still restores progress
                // windows.
                BusinessFormBase.UseProgressWindow = true;
                if (context.Exception != null) {
                    throw context.Exception;
                }
            }
        }

        /// <summary>
        /// Builds the array WaitHandle.WaitAll needs, in the same order as the list.
        /// </summary>
        private static WaitHandle[] CompletedEvents(List<RefreshContext> threads) {
            var handles = new WaitHandle[threads.Count];
            for (var i = 0; i < threads.Count; i++)
                handles[i] = threads[i].CompletedEvent;
            return handles;
        }

        /// <summary>
        /// aborted tells the finally block to abort the child threads rather than wait on them;
        /// completed means WaitAll already returned, so the finally block does not wait a second
        /// time.
        /// </summary>
        private static void DoWork(object parameter) {
            var aborted = false;
            var completed = false;
            var context = default(LoadContext);
            var threads = default(List<RefreshContext>);
            try {
				context = parameter as LoadContext;
				threads = new List<RefreshContext>();
                foreach (var item in GetObjectList(context.Type)) {
                    // Objects already refreshed get no thread; an object that is not IRefreshable
                    // throws InvalidCastException here, and the general catch records it.
                    if (!((IRefreshable)item).DataRefreshed) {
                        var thread = new Thread(RefreshData);
                        var info = new RefreshContext(thread, item);

                        // Each refresh thread is named after the work type, not after its object.
                        thread.Name = context.ToString();
                        thread.Priority = ThreadPriority.Highest;
                        thread.Start(info);
                        threads.Add(info);
                    }
                }

                // The refresh threads are waited on here rather than in the finally block, so an
                // abort from Load can still end the wait within the time limit.
                if (threads.Count > 0)
                    WaitHandle.WaitAll(CompletedEvents(threads));
                completed = true;
            }
            catch (ThreadAbortException exception) {
                Log.WriteLine(exception.ToString());
                // Waiting on children after an abort would block past Load's time limit, so the
                // finally block aborts the live refresh threads instead.
                aborted = true;
                context.Exception = exception;
            }
            catch (Exception exception) {
                Log.WriteLine(exception.ToString());
                context.Exception = exception;
            }
            finally {
                if (threads != null && threads.Count > 0) {
                    if (aborted) {
                        foreach (var info in threads) {
                            if (info.Thread.IsAlive) {
                                info.Thread.Abort();
                            }
                        }
                    }
                    else {
                        // Reached on normal exit or after an ordinary exception; threads already
                        // started may still be running, so they are waited on before their events
                        // are closed.
                        var handles = CompletedEvents(threads);

                        if (!completed)
                            WaitHandle.WaitAll(handles);
                        foreach (var handle in handles)
                            handle.Close();
                    }
                }

                // The worker's own error takes precedence; otherwise the first failing refresh in
                // list order wins, e.g. if the second and third objects failed, the second one's
                // exception is reported.
                if (context != null && context.Exception == null) {
                    foreach (var info in threads) {
                        if (info.Exception != null) {
                            context.Exception = info.Exception;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs one object's Execute and sets CompletedEvent in finally, so DoWork's WaitAll can
        /// return even when Execute throws.
        /// </summary>
        private static void RefreshData(object parameter) {
            var aborted = false;
            var info = default(RefreshContext);
            try {
                info = parameter as RefreshContext;

                // With the as cast, an object that is not IAsyncExecutable gives null, and Execute
                // then throws NullReferenceException, which is stored in info.Exception.
                var obj = info.Object as IAsyncExecutable;
                obj.Execute();
            }
            catch (ThreadAbortException exception) {
                Log.WriteLine(exception.ToString());
                aborted = true;
                if (info != null)
                    info.Exception = exception;
            }
            catch (Exception exception) {
                Log.WriteLine(exception.ToString());
                if (info != null)
                    info.Exception = exception;
            }
            finally {
                if (info != null) {
                    // Skips Set when DoWork has already closed the handle after an abort or wait.
                    if (!info.CompletedEvent.SafeWaitHandle.IsClosed)
                        info.CompletedEvent.Set();
                }
            }
        }

        /// <summary>
        /// Returns objects ordered by BUSINESSES entry, then by menu row, then by OBJECTS entry.
        /// Every row that passes the filters loads its objects, even when an earlier row had the
        /// same module key.
        /// </summary>
        private static List<IBusinessObject> GetObjectList(mSplashWindow.WorkTypeEnum workType) {
            var objects = new List<IBusinessObject>();
            var modules = new List<long>();

            DateTime start = DateTime.Now;
            DateTime end = DateTime.Now;
            TimeSpan span;

            DataTable dtMenu = FuzzyFramework.GlobalObjects["툴스트립메뉴"] as DataTable;
            var workspace = ((IWorkspaceContextContainer)FuzzyFramework.Workspace).WorkspaceContext.Clone();

            // Built from the workspace's solution, product and module codes; its module flags gate
            // the rows below.
            CertificationManager certMgr = new CertificationManager(
                workspace.솔루션코드,
                workspace.제품코드,
                workspace.전체모듈코드
                );

            for (var i = 0; i < PreLoader.BUSINESSES.Length; i++) {
                DataRow[] dtRow = dtMenu.Select(string.Format("CD_EXEFILE = '{0}'", BUSINESSES[i]));

                foreach (DataRow dr in dtRow) {
                    var keyModule = (long)dr["KEY_MODULE"];
                    // modules only ever holds keys whose load threw, so those keys are skipped for
                    // later rows.
                    if (modules.Contains(keyModule))
                        continue;

                    // Keys 1, 2, 32 and 64 each need their matching certification flag; a row with
                    // any other key is not checked.
                    if ((keyModule == 1) && (!certMgr.ModuleFA))
                        continue;
                    if ((keyModule == 2) && (!certMgr.ModuleFB))
                        continue;
                    if ((keyModule == 32) && (!certMgr.ModuleFH))
                        continue;
                    if ((keyModule == 64) && (!certMgr.ModuleFP))
                        continue;

                    // These fields and DBType below are written into the same cloned workspace on
                    // every row, and that instance is passed to each LoadDirectly call.
                    workspace.Business.ModuleID = (string)dr["ABB_MODULE"];
                    workspace.Business.ModuleName = (string)dr["NM_MODULE"];
                    workspace.Business.BusinessID = (string)dr["CD_EXEFILE"];
                    workspace.Business.BusinessName = (string)dr["NM_MENU"];
                    workspace.Business.ModuleIDCode = ((long)dr["KEY_MODULE"]).ToString();
                    workspace.Business.BusinessType = BusinessTypeEnum.Program;

                    var id = workspace.Business.BusinessID;

                    // FW and FD use MSSQL and every other module uses Oracle; this choice also
                    // decides whether 환경설정_원천 is loaded.
                    switch (workspace.Business.ModuleID) {
                        case "FW":
                        case "FD":
                            workspace.Connection.DBType = DatabaseTypeEnum.MSSQL;
                            break;
                        default:
                            workspace.Connection.DBType = DatabaseTypeEnum.Oracle;
                            break;
                    }

                    try {
                        start = DateTime.Now;
                        // For example, an Oracle row loads four objects (회계, 회사, 사용자, 권한) and an
                        // MSSQL row loads five.
                        foreach (var obj in OBJECTS) {
                            if (string.Compare(obj, "Object.MessageResources") == 0)
                                continue;
                            if ((workspace.Connection.DBType != DatabaseTypeEnum.MSSQL) && (string.Compare(obj, "Object.환경설정_원천") == 0))
                                continue;

                            var businessObject = default(IBusinessObject);

                            switch (obj) {
                                case "Object.환경설정_회계":
                                    businessObject = FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly((IBusinessItem)null, "Object.환경설정_회계", workspace, "OBJECT.BusinessContext.dll");
                                    break;
                                case "Object.환경설정_원천":
                                    businessObject = FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly((IBusinessItem)null, "Object.환경설정_원천", workspace, "OBJECT.BusinessContext.dll");
                                    break;
                                case "Object.회사":
                                    businessObject = FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly((IBusinessItem)null, "Object.회사", workspace, "OBJECT.BusinessContext.dll");
                                    break;
                                case "Object.사용자":
                                    businessObject = FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly((IBusinessItem)null, "Object.사용자", workspace, "OBJECT.BusinessContext.dll");
                                    break;
                                case "Object.권한":
                                    businessObject = FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly((IBusinessItem)null, "Object.권한", workspace, "OBJECT.BusinessContext.dll");
                                    break;
                                case "Object.MessageResources":
                                    businessObject = FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly((IBusinessItem)null, "Object.Resources.MessageResources", workspace, "OBJECT.BusinessContext.dll");
                                    break;
                            }
                            objects.Add(businessObject);
                        }
                        end = DateTime.Now;
                        span = end - start;
                    }
                    catch (Exception exception) {
                        Log.WriteLine(exception.ToString());

						// On failure the key is recorded and break leaves the remaining rows for
						// this business code; objects already added for this row stay in the list.
						modules.Add((long)dr["KEY_MODULE"]);
						break;
                    }
                }
            }

            return objects;
        }
    }
}
