// Stand-in for the vendor framework: the loaders of business objects, forms, business classes and code helps (FuzzyFramework.Loader).
namespace Melralia.Fuzzy.Framework
{
    public class FrameworkLoader
    {
        public BusinessObjectLoader BusinessObjectLoader { get; } = new BusinessObjectLoader();
        public BusinessFormLoader BusinessFormLoader { get; } = new BusinessFormLoader();
        public BusinessLoader BusinessLoader { get; } = new BusinessLoader();
        public CodeHelpLoader CodeHelpLoader { get; } = new CodeHelpLoader();
    }
}
