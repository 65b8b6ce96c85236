// Stand-in for the vendor framework: loads a business form (a program's form or dialog) from its assembly beside the launcher.
using Melralia.Interface.Business;
using Melralia.Interface.Business.View;

namespace Melralia.Fuzzy.Framework
{
    public class BusinessFormLoader
    {
        public IBusinessForm LoadDirectly(object parent, string id, IWorkspaceContext context, string assemblyFile)
        {
            // Payroll (FW) and daily workers (FD) keep their data per year: their programs work on the year database.
            if (context != null && context.Business != null && (context.Business.ModuleID == "FW" || context.Business.ModuleID == "FD"))
                context.Connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.Fuzzy201;
            // A vendor library's form (such as EAF.Library.SuperPlus.PropertyDialog) lives in this stand-in when its assembly file is not beside the program.
            System.Type own = GetType().Assembly.GetType(id);
            IBusinessForm form = own != null && !System.IO.File.Exists(System.IO.Path.Combine(FuzzyFramework.BaseDirectory, assemblyFile ?? ""))
                ? (IBusinessForm)System.Activator.CreateInstance(own)
                : (IBusinessForm)ProgramLoader.CreateInstance(id, context, assemblyFile);
            // The factories create forms without their workspace: the loader hands it over.
            IWorkspaceContextContainer container = form as IWorkspaceContextContainer;
            if (container != null) container.WorkspaceContext = context;
            return form;
        }
    }
}
