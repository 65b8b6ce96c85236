// Stand-in for the vendor framework: shared helpers of the business layers.
using System.Windows.Forms;

namespace Melralia.BizOn.SmartA.ExpansionPack
{
    public static class CommonMethods
    {
        /// <summary>The developer's query test window, refreshed after each business call; none is open here.</summary>
        public static Form TesterForm { get; set; }
    }
}
