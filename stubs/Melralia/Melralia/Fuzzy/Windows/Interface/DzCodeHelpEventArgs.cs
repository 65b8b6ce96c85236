// Stand-in for the vendor framework: code help event data.
using Melralia.Interface.Business;
using Melralia.Interface.Business.View;
using System;

namespace Melralia.Fuzzy.Windows.Interface
{
    public class DzCodeHelpEventArgs : EventArgs
    {
        private IBusinessCodeHelp codeHelp;

        public DzCodeHelpEventArgs(string codeHelpID, string searchData, IWorkspaceContext workspaceContext)
        {
            CodeHelpID = codeHelpID;
            SearchData = searchData;
            WorkspaceContext = workspaceContext;
        }

        /// <summary>A code help of the given business class, found in the given assembly.</summary>
        public DzCodeHelpEventArgs(string codeHelpID, string businessID, string assemblyFile, IWorkspaceContext workspaceContext)
            : this(codeHelpID, "", workspaceContext)
        {
            AssemblyFile = assemblyFile;
        }

        public string AssemblyFile { get; private set; }

        public string CodeHelpID { get; private set; }

        /// <summary>The code typed in the code box (empty when the help was asked for).</summary>
        public string SearchData { get; set; }

        public IWorkspaceContext WorkspaceContext { get; private set; }

        /// <summary>Set by a handler to refuse the code: the code box keeps the focus.</summary>
        public bool Cancel { get; set; }

        /// <summary>The code help named by CodeHelpID, on the event's workspace.</summary>
        public IBusinessCodeHelp CodeHelp
        {
            get
            {
                if (codeHelp == null)
                    codeHelp = Melralia.Fuzzy.Framework.FuzzyFramework.Loader.CodeHelpLoader.Load(CodeHelpID, WorkspaceContext);
                return codeHelp;
            }
        }
    }
}
