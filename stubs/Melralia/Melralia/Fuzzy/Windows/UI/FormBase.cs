// Stand-in for the vendor framework: base of the host forms.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Melralia.Fuzzy.Windows.UI
{
    public class FormBase : Form
    {
        public IDictionary<string, object> Inputs { get; set; } = new Dictionary<string, object>();
        public IDictionary<string, object> Outputs { get; set; } = new Dictionary<string, object>();
        protected virtual void OnRequest(string strRequestID) { }

        private bool created;

        /// <summary>The form loads once, as on Windows: Mono raises Load again each time the handle is made again (detach, attach).</summary>
        protected override void OnCreateControl()
        {
            if (created) return;
            created = true;
            base.OnCreateControl();
        }

        /// <summary>
        /// The form keeps the layout its designer gives it: Mono measures the font 7x14, not the designers' 7x12,
        /// and its font autoscale would make every form a sixth taller than its container.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified) { }
        protected override bool ScaleChildren { get { return false; } }

        private Melralia.Interface.Business.IWorkspaceContext workspaceContext;

        /// <summary>The workspace of the form; the session's workspace when none was handed to it.</summary>
        public Melralia.Interface.Business.IWorkspaceContext WorkspaceContext
        {
            get { return workspaceContext ?? Melralia.Fuzzy.Framework.FuzzyFramework.Workspace.WorkspaceContext; }
            set { workspaceContext = value; }
        }

        public Melralia.Interface.Collections.BusinessLogicCollection BusinessLogics { get; set; } = new Melralia.Interface.Collections.BusinessLogicCollection();

        /// <summary>Runs the SQL (values in its {n} places) on the workspace's databases: see Melralia.Fuzzy.Data.SdbDatabase.</summary>
        public Melralia.Interface.Data.IDataResult ExecuteSelectCommand(Melralia.Interface.Business.IWorkspaceContext context,
            Melralia.Interface.Business.DB.DatabaseTypeEnum dbType, string commandText, object[] values)
        {
            return Melralia.Fuzzy.Data.OleDb.DatabaseHelper.ExecuteSelectCommand(ConnectionOf(context, dbType), commandText, values);
        }

        public Melralia.Interface.Data.IDataResult ExecuteNonQueryCommand(Melralia.Interface.Business.IWorkspaceContext context,
            Melralia.Interface.Business.DB.DatabaseTypeEnum dbType, string commandText, object[] values)
        {
            return Melralia.Fuzzy.Data.OleDb.DatabaseHelper.ExecuteNonQueryCommand(ConnectionOf(context, dbType), commandText, values);
        }

        private static Melralia.Interface.Business.IConnectionContext ConnectionOf(Melralia.Interface.Business.IWorkspaceContext context,
            Melralia.Interface.Business.DB.DatabaseTypeEnum dbType)
        {
            Melralia.Interface.Business.IWorkspaceContext copy = context.Clone();
            copy.Connection.DBType = dbType;
            return copy.Connection;
        }
    }
}
