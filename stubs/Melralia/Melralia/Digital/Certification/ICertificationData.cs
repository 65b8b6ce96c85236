// Stand-in for the vendor framework: the data of a licence certificate.

namespace Melralia.Digital.Certification
{
    public interface ICertificationData
    {
        string GetCustomerValue(string name);
        bool ModuleExists(int solutionCode, int productCode, int moduleCode);
        string GetModuleValue(int solutionCode, int productCode, int moduleCode, string name);
    }
}
