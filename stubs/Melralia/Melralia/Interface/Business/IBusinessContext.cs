// Stand-in for the vendor framework: the program (menu) a workspace was opened for.
namespace Melralia.Interface.Business
{
    public interface IBusinessContext
    {
        string BusinessID { get; set; }
        string BusinessName { get; set; }
        string ModuleID { get; set; }
        string ModuleName { get; set; }
        /// <summary>The module's key (FTS_IPLUSMOD.KEY_MODULE).</summary>
        string ModuleIDCode { get; set; }
        BusinessTypeEnum BusinessType { get; set; }
    }
}
