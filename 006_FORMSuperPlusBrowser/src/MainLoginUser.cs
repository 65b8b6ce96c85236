using System.Collections.Generic;

using Melralia.Fuzzy.Framework;
using Melralia.Fuzzy.Windows.Business.Data.Main;
using Melralia.Interface;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Business.Object;

namespace FORM.SuperPlus.Browser
{
    /// <summary>
    /// The logged-in user of the main frame: the user and company business objects of the
    /// workspace and the menu tree the user may run.
    /// </summary>
    public class MainLoginUser
    {
        private IWorkspaceContext _workspaceContext = null;

        public I사용자 사용자 { get; private set; }

        public I회사 회사 { get; set; }

        public string 회사ID
        {
            get { return _workspaceContext == null ? null : _workspaceContext.Connection.회사; }
        }

        /// <summary>
        /// The menu tree of the user: level, then the parent's menu key, then the menus under it.
        /// </summary>
        public SortedDictionary<int, SortedDictionary<long, List<IPlusMenu>>> ToolStripMenu { get; set; }

        /// <summary>
        /// Loads the user and the company of the workspace. bInitYear has the company's period
        /// taken again from the database.
        /// </summary>
        public void Login(IWorkspaceContext workspaceContext, bool bInitYear)
        {
            _workspaceContext = workspaceContext.Clone();
            사용자 = (I사용자)FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(null, "Object.사용자", _workspaceContext, "OBJECT.BusinessContext.dll");
            회사 = (I회사)FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(null, "Object.회사", _workspaceContext, "OBJECT.BusinessContext.dll");
            if (bInitYear && 회사 is IRefreshable)
                ((IRefreshable)회사).RefreshData();
        }

        /// <summary>
        /// Points the workspace handed to the programs at another kind of database and reads the
        /// company again from it.
        /// </summary>
        public void ChangeDBType(DatabaseTypeEnum dbType)
        {
            if (Framework.NewWorkSpaceContext != null)
                Framework.NewWorkSpaceContext.Connection.DBType = dbType;
            if (_workspaceContext == null) return;
            _workspaceContext.Connection.DBType = dbType;
            회사 = (I회사)FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(null, "Object.회사", _workspaceContext, "OBJECT.BusinessContext.dll");
        }

        /// <summary>
        /// Finds the executable menus whose name contains the text (case ignored). Each hit comes
        /// with its path of group names, for example "재무회계 > 결산".
        /// </summary>
        public bool GetSearchMenu(string text, out List<IPlusMenu> results, out List<string> resultPath)
        {
            results = new List<IPlusMenu>();
            resultPath = new List<string>();
            if (ToolStripMenu == null || string.IsNullOrEmpty(text)) return false;

            Dictionary<long, IPlusMenu> byKey = new Dictionary<long, IPlusMenu>();
            foreach (SortedDictionary<long, List<IPlusMenu>> level in ToolStripMenu.Values)
                foreach (List<IPlusMenu> menus in level.Values)
                    foreach (IPlusMenu menu in menus)
                        byKey[menu.menuKey] = menu;

            foreach (SortedDictionary<long, List<IPlusMenu>> level in ToolStripMenu.Values)
            {
                foreach (List<IPlusMenu> menus in level.Values)
                {
                    foreach (IPlusMenu menu in menus)
                    {
                        if (!menu.bMenu || menu.menuName.IndexOf(text, System.StringComparison.OrdinalIgnoreCase) < 0)
                            continue;
                        string path = "";
                        IPlusMenu parent;
                        long key = menu.parentKey;
                        while (key != 0 && byKey.TryGetValue(key, out parent))
                        {
                            path = path == "" ? parent.menuName : parent.menuName + " > " + path;
                            key = parent.parentKey;
                        }
                        results.Add(menu);
                        resultPath.Add(path == "" ? menu.moduleName : path);
                    }
                }
            }
            return results.Count > 0;
        }
    }
}
