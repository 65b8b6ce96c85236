// Stand-in for the vendor's start program: the host's part. It creates the data root from db/*.sql when it is missing, logs in
// (no sign-in service: the user of the settings), builds the workspace and creates the shell through its factory.
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Melralia.Fuzzy.Data;
using Melralia.Fuzzy.Framework;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;

namespace Launcher
{
    public static class Host
    {
        /// <summary>A setting of the program's config file, or the default.</summary>
        public static string Setting(string key, string defaultValue)
        {
            string value = ConfigurationManager.AppSettings[key];
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        /// <summary>The data root of the settings; a relative one lies under the folder above the program's folder.</summary>
        public static string DataRootFromSettings()
        {
            string root = Setting("DataRoot", "data");
            if (Path.IsPathRooted(root)) return root;
            return Path.GetFullPath(Path.Combine(Path.Combine(FuzzyFramework.BaseDirectory, ".."), root));
        }

        /// <summary>The db folder (schema and seed): beside the program, else in the folder above it.</summary>
        public static string FindDbFolder()
        {
            string beside = Path.Combine(FuzzyFramework.BaseDirectory, "db");
            if (File.Exists(Path.Combine(beside, "FUZZY.sql"))) return beside;
            return Path.GetFullPath(Path.Combine(Path.Combine(FuzzyFramework.BaseDirectory, ".."), "db"));
        }

        /// <summary>
        /// Creates the data root from db/FUZZY*.sql when its master database is missing: the templates (schema only) in DEFAULT, the
        /// master database, and for every company of FTB_COM its company database, the databases of its current period and year (schema
        /// and seed) and those of the period and year before (schema only).
        /// </summary>
        public static void CreateDataRoot(string dataRoot, string dbFolder)
        {
            SdbDatabase.RootPath = Path.Combine(dataRoot, "DB");
            string master = SdbDatabase.GetFile(null, null, 0);
            if (File.Exists(master)) return;

            SortedDictionary<int, string> scripts = new SortedDictionary<int, string>();
            foreach (string file in Directory.GetFiles(dbFolder, "FUZZY*.sql"))
            {
                Match m = Regex.Match(Path.GetFileName(file), @"^FUZZY(\d*)\.sql$", RegexOptions.IgnoreCase);
                if (m.Success) scripts[m.Groups[1].Value.Length == 0 ? 0 : int.Parse(m.Groups[1].Value)] = File.ReadAllText(file);
            }
            foreach (KeyValuePair<int, string> script in scripts)
                SdbDatabase.CreateFile(SdbDatabase.GetTemplateFile(script.Key), SchemaOf(script.Value));
            SdbDatabase.CreateFile(master, scripts[0]);

            DataTable companies;
            using (var con = SdbDatabase.OpenFile(master)) companies = SdbDatabase.Select(con, null, "SELECT CD_COM, PRD_ACCOUNTS, DA_ACCBEGIN FROM FTB_COM").Tables[0];
            foreach (DataRow company in companies.Rows)
            {
                string code = company["CD_COM"].ToString();
                string period = company["PRD_ACCOUNTS"].ToString();
                string year = company["DA_ACCBEGIN"].ToString().Substring(0, 4);
                foreach (KeyValuePair<int, string> script in scripts)
                    if (script.Key >= 1)
                        SdbDatabase.CreateFile(SdbDatabase.GetFile(code, script.Key == 3 ? year : period, script.Key), script.Value);
                // The period (and year) before the current one exists too, empty: a company with more than one period.
                int previous = int.Parse(period) - 1;
                if (previous >= 1)
                    foreach (KeyValuePair<int, string> script in scripts)
                        if (script.Key >= 2)
                            SdbDatabase.CreateFile(SdbDatabase.GetFile(code, script.Key == 3 ? (int.Parse(year) - 1).ToString() : previous.ToString(), script.Key),
                                SchemaOf(script.Value));
            }
        }

        /// <summary>The schema part of a db script: the text before its "-- seed" line.</summary>
        private static string SchemaOf(string script)
        {
            Match m = Regex.Match(script, @"^--\s*seed\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            return m.Success ? script.Substring(0, m.Index) : script;
        }

        /// <summary>
        /// Logs the user into the company's current period on the data root and builds the session's workspace
        /// (FuzzyFramework.Workspace) and the global values the programs read. Returns the workspace.
        /// </summary>
        public static IWorkspaceContext BuildWorkspace(string dataRoot, string company, string user, string productCode)
        {
            SdbDatabase.RootPath = Path.Combine(dataRoot, "DB");
            SdbDatabase.UserIP = Setting("LocalIPv4", "127.0.0.1");

            WorkspaceContext ws = new WorkspaceContext();
            ws.Connection.DBType = DatabaseTypeEnum.GISU;
            ws.Connection.회사 = company;
            ws.Connection.서버IP = Setting("ServerIP", "127.0.0.1");
            ws.Connection.서버Port = Setting("ServerPort", "0");
            ws.Connection.DBEngineName = "SDB";
            ws.사용자ID = user;
            ws.제품코드 = productCode;
            ws.전체모듈코드 = Setting("ModuleCode", "0");
            ws.키락ID = string.Empty;

            // The company's current period and its year.
            var 회사 = new Melralia.Fuzzy.Framework.Objects.회사(ws);
            ws.Connection.기수 = 회사.기수;
            ws.Connection.년도 = 회사.회계기간시작년월일.Substring(0, 4);
            // The user must be registered.
            new Melralia.Fuzzy.Framework.Objects.사용자(ws);

            FuzzyFramework.GlobalObjects["DatabaseType"] = 3;
            FuzzyFramework.GlobalObjects["Platform"] = "1";
            FuzzyFramework.GlobalObjects["키락ID"] = ws.키락ID;
            FuzzyFramework.Workspace.WorkspaceContext = ws;
            return ws;
        }

        /// <summary>Creates the shell: FORM.SuperPlus.Browser's InstanceFactory, "FORM.SuperPlus.Browser.ViewContainer1".</summary>
        public static object CreateMainForm()
        {
            Assembly shell = Assembly.LoadFrom(Path.Combine(FuzzyFramework.BaseDirectory, "FORM.SuperPlus.Browser.dll"));
            Type factoryType = shell.GetType("Melralia.Factory.InstanceFactory", true);
            object factory = Activator.CreateInstance(factoryType);
            try
            {
                Form form = (Form)factoryType.GetMethod("CreateInstance", new[] { typeof(string) }).Invoke(factory, new object[] { "FORM.SuperPlus.Browser.ViewContainer1" });
                // The host hands the shell its menus: once the shell has logged in (its Load), its RefreshMenuItems
                // reads the user's menus into GlobalObjects (툴스트립메뉴, 전체메뉴, 연관메뉴), which the shell's menu bar then shows.
                form.Load += delegate { form.GetType().GetMethod("RefreshMenuItems").Invoke(form, null); };
                return form;
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
