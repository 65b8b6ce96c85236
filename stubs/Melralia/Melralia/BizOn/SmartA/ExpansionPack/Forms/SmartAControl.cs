// Stand-in for the vendor framework: a business control of a form: works in its parent form's workspace and business layer.
using System.Windows.Forms;
using Melralia.BizOn.SmartA.ExpansionPack.Objects;
using Melralia.Interface.Business;

namespace Melralia.BizOn.SmartA.ExpansionPack.Forms
{
    public class SmartAControl : UserControl, IWorkspaceContextContainer
    {
        private IWorkspaceContext workspaceContext;

        /// <summary>The form (business item) the control works for.</summary>
        public object ParentBusinessItem { get; set; }

        public object BusinessItemContainer { get; set; }

        /// <summary>Its own workspace, else its parent form's.</summary>
        public IWorkspaceContext WorkspaceContext
        {
            get
            {
                if (workspaceContext == null && ParentBusinessItem is IWorkspaceContextContainer)
                    return ((IWorkspaceContextContainer)ParentBusinessItem).WorkspaceContext;
                return workspaceContext;
            }
            set { workspaceContext = value; }
        }

        /// <summary>The parent form's business layer, run for the workspace each call hands over.</summary>
        public RemoteBusinessProcessLayer BusinessProcessLayer
        {
            get { return new RemoteBusinessProcessLayer(ParentBusinessItem == null ? GetType().Assembly : ParentBusinessItem.GetType().Assembly, WorkspaceContext); }
        }
    }
}
