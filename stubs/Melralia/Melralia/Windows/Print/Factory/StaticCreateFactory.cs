// Stand-in for the vendor framework: factory of the report print controllers.
namespace Melralia.Windows.Print.Factory
{
    public class StaticCreateFactory
    {
        public static StaticCreateFactory CreateFactory()
        {
            return new StaticCreateFactory();
        }

        public Melralia.Windows.Print.Common.IController CreateControllerSuperPlus()
        {
            return new Melralia.Windows.Print.Common.PrintController();
        }
    }
}
