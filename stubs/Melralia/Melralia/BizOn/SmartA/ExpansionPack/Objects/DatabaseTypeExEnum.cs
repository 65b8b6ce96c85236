// Stand-in for the vendor framework: which database SDBProvider.GetProvider opens.
namespace Melralia.BizOn.SmartA.ExpansionPack.Objects
{
    public enum DatabaseTypeExEnum
    {
        /// <summary>The master database (FUZZY.DDF).</summary>
        DEFAULT = 1, FUZZY1 = 1,
        /// <summary>The company database (FUZZY1.DDF).</summary>
        COMPANY = 2, FUZZY2 = 2,
        /// <summary>The fiscal period database (FUZZY2.DDF).</summary>
        GISU = 3, Gisu = 3, FUZZY3 = 3,
    }
}
