// Stand-in for the vendor framework: business view form.
using System.Windows.Forms;

namespace Melralia.BizOn.SmartA.ExpansionPack.Forms
{
    public class SmartAForm : Melralia.Fuzzy.Windows.UI.Forms.DzSpForm
    {
        /// <summary>Where a form registers its controls with the framework; the stand-in keeps no register.</summary>
        protected virtual void OnRegisterControl() { }
    }
}
