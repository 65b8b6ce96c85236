using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Control.Update;
using Melralia.Digital.SystemRepository;
using Melralia.Framework;
using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Windows.Business.Data.Main;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Interface.Business;
using Melralia.Interface.Business.View;

namespace FORM.SuperPlus.Browser
{
    /// <summary>
    /// The shell's shared state (the main frame, the workspace handed to the programs, the product
    /// and exam settings) and the menu runner that opens a program in a tab.
    /// </summary>
    public static class Framework
    {
        public static MainForm MainFrame = null;
        public static IWorkspaceContext NewWorkSpaceContext = null;
        public static Melralia.Interface.Collections.BusinessLogicCollection BusinessLogics = null;
        public static UcUpdate ControlNotice = null;

        public static int ProductType = 0x00;
        public static int ModuleType = 0x00;
        public static string _edition = "Smart A";
        public static string _releaseVersion = "";

        /// <summary>Where the last menu was run from ("TOOLSTRIP", "MENUPAGE", ...).</summary>
        public static string fromRunMenu = "";
        /// <summary>The last program run, as "S" and characters 1 to 7 of its id.</summary>
        public static string strLastMenu = "";

        // 자격시험
        public static bool _isExam = false;
        public static bool _examinationTest = false;
        public static bool _기출문제 = false;
        public static bool _examWanha = false;
        public static string _strGrade = "";
        public static string _str제품실행공급자코드 = "";
        public static string _examCorpCode = "";
        public static string _examGubun = "";
        public static string _examNumber = "";
        public static string _name = "";
        public static string _examType = "";
        public static string _examEvent = "";

        private const string SystemRepositoryKey = "48F20D29-041D-4bcf-AC7B-3F50DCE07F4A";

        /// <summary>
        /// Opens the program of a menu in a tab of the main frame: a program already open gets its
        /// tab selected; otherwise its assembly is found (GetExecuteFilePath), the framework loader
        /// creates the form through the assembly's InstanceFactory, and the tab is added. A menu
        /// without program id (a group) does nothing.
        /// </summary>
        public static void RunMenu(IPlusMenu menu, bool bTree)
        {
            // The origin names this run only: a path that sets none runs with "".
            string from = fromRunMenu;
            fromRunMenu = "";
            if (menu == null || string.IsNullOrEmpty(menu.menuID) || MainFrame == null)
                return;

            IWorkspaceContext context = FuzzyFramework.Workspace.WorkspaceContext.Clone();
            // The tab name as mTabButton.OnPaint reads it: a tab of another server, company or period paints red.
            string tabID = string.Format("{0}/{1}/{2}/G{3}", menu.menuID, context.Connection.서버IP, context.Connection.회사, context.Connection.기수);

            MainForm.LastMenu = menu;
            if (menu.menuID.Length >= 8)
                strLastMenu = "S" + menu.menuID.Substring(1, 7);

            if (MainFrame.TabController.FindMenu(tabID))
            {
                MainFrame.TabController.SelectMenu(tabID);
                return;
            }

            string baseDirectory = "";
            string assemblyFile = "";
            GetExecuteFilePath("FORM." + menu.menuID, context.Connection.년도, ref baseDirectory, ref assemblyFile);
            string executeFilePath = Path.Combine(baseDirectory == "" ? MelraliaFramework.StartupPath : baseDirectory,
                assemblyFile == "" ? "FORM." + menu.menuID + ".dll" : assemblyFile);

            context.Business.BusinessID = menu.menuID;
            context.Business.BusinessName = menu.menuName;
            context.Business.ModuleID = menu.moduleID;
            context.Business.ModuleName = menu.moduleName;

            Form form;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                IBusinessForm businessForm = FuzzyFramework.Loader.BusinessFormLoader.LoadDirectly(MainFrame, menu.menuID, context, executeFilePath);
                form = businessForm.SystemForm;
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex.ToString());
                DzSpMessageBox.Show(string.Format("[{0}] {1}", menu.menuName, ex.Message));
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            form.Name = tabID;
            // Every path hands the parent key of the program in the menu tree (the full-menu page has its own keys).
            long parentKey = menu.parentKey;
            foreach (IPlusMenu leaf in MainFrame._menuToolBar.IPlusToolStripMenu.Values.SelectMany(l => l.Values).SelectMany(m => m))
                if (leaf.bMenu && leaf.menuID == menu.menuID) { parentKey = leaf.parentKey; break; }
            if (form is DzSpForm)
                MainFrame.AddRecentMenu(menu.moduleID, menu.moduleName, menu.menuID, menu.menuName, parentKey, from, (DzSpForm)form);
            MainFrame.TabController.AddTab(tabID, menu.menuName, form, null, executeFilePath);
        }

        /// <summary>
        /// Finds the assembly file of a program. A year folder beside the program
        /// (&lt;startup&gt;\&lt;year&gt;\) holding the assembly wins; then the assembly of the same name;
        /// then a FORM assembly whose InstanceFactory lists a class of the program ("FORM.X.BusinessForm").
        /// Found values replace the empty ones; a program found nowhere leaves both as they are.
        /// </summary>
        public static void GetExecuteFilePath(string assemblyName, string year, ref string baseDirectory, ref string assemblyFullName)
        {
            string startup = MelraliaFramework.StartupPath;
            string fileName = assemblyName.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) ? assemblyName : assemblyName + ".dll";
            string name = Path.GetFileNameWithoutExtension(fileName);

            if (!string.IsNullOrEmpty(year) && File.Exists(Path.Combine(Path.Combine(startup, year), fileName)))
            {
                baseDirectory = Path.Combine(startup, year);
                assemblyFullName = fileName;
                return;
            }
            if (File.Exists(Path.Combine(startup, fileName)))
            {
                baseDirectory = startup;
                assemblyFullName = fileName;
                return;
            }

            foreach (string file in Directory.GetFiles(startup, "FORM.*.dll"))
            {
                try
                {
                    Type factoryType = Assembly.LoadFrom(file).GetType("Melralia.Factory.InstanceFactory");
                    Melralia.Interface.Factory.IInstanceFactory factory = factoryType == null ? null
                        : Activator.CreateInstance(factoryType) as Melralia.Interface.Factory.IInstanceFactory;
                    if (factory == null) continue;
                    IList ids = factory.GetClassIDList();
                    foreach (object id in ids)
                    {
                        if (!id.ToString().StartsWith(name + ".")) continue;
                        baseDirectory = startup;
                        assemblyFullName = Path.GetFileName(file);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteLine(ex.ToString());
                }
            }
        }

        /// <summary>
        /// The arguments of the updater: product, company, period and year of the workspace.
        /// </summary>
        public static string GetUpdateParameter(IWorkspaceContext context)
        {
            return string.Format("/PRODUCT:{0} /COMPANY:{1} /GISU:{2} /YEAR:{3}",
                context.제품코드, context.Connection.회사, context.Connection.기수, context.Connection.년도);
        }

        /// <summary>
        /// The knowledge page of a menu as registered in the repository; empty when none is.
        /// </summary>
        public static string GetKnowURL(string menuID)
        {
            using (IRepository repository = new Repository(SystemRepositoryKey))
                return repository.Get("Melralia/Digital/Application/iPlus/Knowledge", menuID, "");
        }

        /// <summary>
        /// The program of a recent-menu command "module|module name|menu|menu name|parent key|from"
        /// (MainForm.AddRecentMenu), split at '|'. Split never yields null elements, so the null
        /// check never fires; an empty or non-numeric parent key makes long.Parse throw.
        /// </summary>
        public static IPlusMenu RecentMenu(string[] fields)
        {
            IPlusMenu menu = new IPlusMenu();
            menu.moduleID = fields[0];
            menu.moduleName = fields[1];
            menu.menuID = fields[2];
            menu.menuName = fields[3];
            menu.parentKey = fields[4] == null ? 0 : long.Parse(fields[4]);
            menu.bMenu = true;
            return menu;
        }

        /// <summary>The input mode of the window: 1 when it is Korean.</summary>
        public static void GetIMEModeKorean(IntPtr handle, out int mode, out int currentMode)
        {
            System.Windows.Forms.Control control = System.Windows.Forms.Control.FromHandle(handle);
            mode = (control != null && control.ImeMode == ImeMode.Hangul) ? 1 : 0;
            currentMode = mode;
        }

        public static void SetIMEModeKorean(IntPtr handle, Form form, bool korean)
        {
            if (form != null)
                form.ImeMode = korean ? ImeMode.Hangul : ImeMode.NoControl;
        }
    }
}
