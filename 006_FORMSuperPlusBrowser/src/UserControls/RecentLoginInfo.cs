/*
 * Carries login results and persists the most recent login (server, ID, company code and name)
 * under the Repository path Melralia/Digital/Application/iPlus/MainBrowser. Read loads those items
 * into a new RecentLoginInfo, and Save writes them back, creating the path and items as needed.
 * When MainForm._appVirtual is "2", both also use an XML file at the isolation path of
 * _loginInfoVirtualPath. Read lets that file override the ID and company values, and Save rewrites
 * it only when they differ. SuccessLoginEventArgs bundles the company, the user and a clone of the
 * workspace context for a successful login.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Melralia.Interface.Business;
using Melralia.Interface.Business.Object;
using Melralia.Security.CertificationDefine;
using System.Data;
using Melralia.BizOn.Windows.Forms;
using Melralia.Fuzzy.Windows.Business.Data;
using FORM.SuperPlus.Browser.Params;
using MELRALIA.BIZON.IPLUS.MainContentsInterface;
using FORM.SuperPlus.Browser.Helper;
using Melralia.BizOn.AppVirtualzation.IO;
using System.IO;

namespace FORM.SuperPlus.Browser.UserControls
{
    /// <summary>
    /// 로그인 성공시 서버루틴을 처리하는 이벤트 인수
    /// </summary>
    public class SuccessLoginEventArgs : EventArgs
    {
        /// <summary>
        /// Company and user are stored as passed, while the workspace context is cloned, so later
        /// changes to the caller's context do not reach this argument.
        /// </summary>
        public I회사 회사 = null;
        public I사용자 사용자 = null;
        public IWorkspaceContext WorkspaceContext = null;

        public SuccessLoginEventArgs(IWorkspaceContext workspaceContext, I회사 b회사, I사용자 b사용자)
        {
            this.회사 = b회사;
            this.사용자 = b사용자;
            // A null workspaceContext throws here, since Clone is called on it.
            this.WorkspaceContext = workspaceContext.Clone();
        }
    }

    /// <summary>
    /// 최근 로그인을 처리하기 위한 정보
    /// </summary>
    public class RecentLoginInfo
    {
        /// <summary>
        /// 저장경로
        /// </summary>
        public static string _loginInfoVirtualPath = String.Concat(Melralia.Framework.MelraliaFramework.StartupPath, @"\Config\LoginInfoVirtual.xml");

        /// <summary>
        /// 서버
        /// </summary>
        public string Server = String.Empty;

        /// <summary>
        /// 계정
        /// </summary>
        public string Identity = String.Empty;

        /// <summary>
        /// 회사코드
        /// </summary>
        public string CompanyCode = String.Empty;

        /// <summary>
        /// 회사명
        /// </summary>
        public string CompanyName = String.Empty;

        /// <summary>
        /// 레지스트리로부터 로그인정보를 읽어온다.
        /// </summary>
        /// <returns></returns>
        public static RecentLoginInfo Read()
        {
            // 레지스트리에 로그인서버 정보가 등록이 되어 있지 않으면 로그인화면을 업데이트체크부터 다시 한다
            if (!Repository.IsExistPath(@"Melralia/Digital/Application/iPlus/MainBrowser"))
                return null;

            // Fields start empty, so any item missing from the repository stays an empty string.
            RecentLoginInfo data = new RecentLoginInfo();

            if (Repository.IsExistItem(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginServer"))
            {
                data.Server = Repository.GetItemValue(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginServer");

                // The comparison ignores case, so LocalHost or LOCALHOST is also rewritten to the
                // local-computer label in both the returned object and the repository, and old
                // database settings are converted when IsOldVersion reports them.
                if (data.Server.ToLower() == "localhost")
                {
                    data.Server = "내 컴퓨터";
                    Repository.SetItemValue(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginServer", "내 컴퓨터");

                    //V10.10 DB설정 컨버젼
                    if (MyUtility.DatabaseSetting.IsOldVersion())
                    {
                        MyUtility.DatabaseSetting.Conversion();
                    }
                }
            }

            if (Repository.IsExistItem(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginID"))
                data.Identity = Repository.GetItemValue(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginID");

            if (Repository.IsExistItem(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginComp"))
                data.CompanyCode = Repository.GetItemValue(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginComp");

            if (Repository.IsExistItem(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginCompName"))
                data.CompanyName = Repository.GetItemValue(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginCompName");

            // 가상화 처리
            if (MainForm._appVirtual == "2")
            {
                // The XML file overrides ID, company code and company name from the first row of
                // its first table; Server always comes from the repository.
                String path = FileSystem.GetIsolationPath(_loginInfoVirtualPath);

                try
                {
                    if (File.Exists(path))
                    {
                        DataSet ds = new DataSet();
                        ds.ReadXml(path);
                        if (ds.Tables != null && ds.Tables.Count > 0)
                        {
                            DataTable dt = ds.Tables[0];
                            // A table with no rows or a missing column throws here, and the catch
                            // below discards the exception, so fields not yet overwritten keep
                            // their repository values.
                            data.Identity = dt.Rows[0]["LoginID"].ToString();
                            data.CompanyCode = dt.Rows[0]["LoginComp"].ToString();
                            data.CompanyName = dt.Rows[0]["LoginCompName"].ToString();
                        }
                    }
                }
                catch (Exception ex)
                { }
            }

            // Null is returned only when the repository path is missing; otherwise an object is
            // returned even if every item is absent.
            return data;
        }

        /// <summary>
        /// 레지스트리에 로그인정보를 저장한다.
        /// </summary>
        public void Save()
        {
            // Each item is created before it is set, so Save also works on a first run when
            // nothing is stored yet.
            if (!Repository.IsExistPath(@"Melralia/Digital/Application/iPlus/MainBrowser"))
                Repository.CreatePath(@"Melralia/Digital/Application/iPlus/MainBrowser");

            if (!Repository.IsExistItem(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginServer"))
                Repository.CreateItem(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginServer");

            Repository.SetItemValue(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginServer", this.Server);

            if (!Repository.IsExistItem(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginID"))
                Repository.CreateItem(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginID");

            Repository.SetItemValue(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginID", this.Identity);

            if (!Repository.IsExistItem(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginComp"))
                Repository.CreateItem(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginComp");

            Repository.SetItemValue(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginComp", this.CompanyCode);

            if (!Repository.IsExistItem(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginCompName"))
                Repository.CreateItem(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginCompName");

            Repository.SetItemValue(@"Melralia/Digital/Application/iPlus/MainBrowser", "LoginCompName", this.CompanyName);

            // 가상화
            if (MainForm._appVirtual == "2")
            {
                // Compares the file's first row with the current values so that an unchanged file
                // is not rewritten.
                String path = FileSystem.GetIsolationPath(_loginInfoVirtualPath);
                bool isCheck = false;
                try
                {
                    if (File.Exists(path))
                    {
                        DataSet ds = new DataSet();
                        ds.ReadXml(path);
                        if (ds.Tables != null && ds.Tables.Count > 0)
                        {
                            DataTable dt = ds.Tables[0];
                            // Server is not compared, so when only Server changes the file is not
                            // rewritten.
                            if (this.Identity == dt.Rows[0]["LoginID"].ToString() &&
                                this.CompanyCode == dt.Rows[0]["LoginComp"].ToString() &&
                                this.CompanyName == dt.Rows[0]["LoginCompName"].ToString())
                            {
                                isCheck = true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                { }

                // Also reached when the file is missing, unreadable or empty, since isCheck then
                // stays false.
                if (!isCheck)
                {
                    // The file holds a single row with all four columns, including LoginServer,
                    // which Read does not use.
                    DataTable dt = new DataTable("loginInfoVirtual");
                    dt.Columns.Add("LoginServer", typeof(String));
                    dt.Columns.Add("LoginID", typeof(String));
                    dt.Columns.Add("LoginComp", typeof(String));
                    dt.Columns.Add("LoginCompName", typeof(String));
                    DataRow dr = dt.NewRow();
                    dr["LoginServer"] = this.Server;
                    dr["LoginID"] = this.Identity;
                    dr["LoginComp"] = this.CompanyCode;
                    dr["LoginCompName"] = this.CompanyName;
                    dt.Rows.Add(dr);
                    // The write is outside the try block, so a failure to write the file
                    // propagates to the caller.
                    dt.WriteXml(path);
                }
            }
        }


    }

}
