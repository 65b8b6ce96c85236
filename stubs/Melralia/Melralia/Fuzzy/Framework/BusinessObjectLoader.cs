// Stand-in for the vendor framework: loads a business object ("Object.회사", "Object.사용자" are the framework's own, read from the
// database; any other comes from its assembly beside the launcher).
using Melralia.Fuzzy.Framework.Objects;
using Melralia.Interface.Business;

namespace Melralia.Fuzzy.Framework
{
    public class BusinessObjectLoader
    {
        public IBusinessObject LoadDirectly(object parent, string id, IWorkspaceContext context, string assemblyFile)
        {
            switch (id)
            {
                case "Object.회사": return new 회사(context);
                case "Object.사용자": return new 사용자(context);
                case "Object.환경설정_회계": return new 환경설정_회계(context);
                default: return (IBusinessObject)ProgramLoader.CreateInstance(id, context, assemblyFile);
            }
        }
    }
}
