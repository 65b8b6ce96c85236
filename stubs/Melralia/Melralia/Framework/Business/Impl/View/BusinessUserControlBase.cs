// Stand-in for the vendor framework: business user control.
using System.Windows.Forms;

namespace Melralia.Framework.Business.Impl.View
{
    public class BusinessUserControlBase : UserControl, Melralia.Interface.Business.IBusinessItem
    {
        /// <summary>The workspace the control shows (set by its form).</summary>
        public Melralia.Interface.Business.IWorkspaceContext WorkspaceContext { get; set; }

        /// <summary>The control only shows its values.</summary>
        public bool ReadOnly { get; set; }
    }
}
