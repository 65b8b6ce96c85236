// Stand-in for the vendor framework: the program (menu) a workspace was opened for.
using Melralia.Interface.Business;

namespace Melralia.Fuzzy.Framework
{
    public class BusinessContext : IBusinessContext
    {
        public string BusinessID { get; set; } = string.Empty;
        public string BusinessName { get; set; } = string.Empty;
        public string ModuleID { get; set; } = string.Empty;
        public string ModuleName { get; set; } = string.Empty;
        public string ModuleIDCode { get; set; } = string.Empty;
        public BusinessTypeEnum BusinessType { get; set; } = BusinessTypeEnum.Program;

        public BusinessContext Clone()
        {
            return (BusinessContext)MemberwiseClone();
        }
    }
}
