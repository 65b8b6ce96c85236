// Stand-in for the vendor framework: base of the business forms and dialogs (workspace, business item, containers).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Melralia.BizOn.SmartA.ExpansionPack.Objects;
using Melralia.Framework.Windows.Interfaces;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Interface.Business;
using Melralia.Interface.Business.Object;
using Melralia.Interface.Collections;
using Melralia.Interface.Resources;

namespace Melralia.Framework.Business.Impl.View
{
    public class BusinessFormBase : Melralia.Fuzzy.Windows.UI.FormBase, IBusinessItem, IBusinessItemContainer, IWorkspaceContextContainer, Melralia.Interface.Business.View.IBusinessForm
    {
        private IWorkspaceContext _workspaceContext;

        /// <summary>The form's workspace: the one its host gives it, else the session's (FuzzyFramework.Workspace).</summary>
        public IWorkspaceContext WorkspaceContext
        {
            get { return _workspaceContext ?? Melralia.Fuzzy.Framework.FuzzyFramework.Workspace.WorkspaceContext; }
            set { _workspaceContext = value; }
        }

        private BusinessProcessLayerBase _businessProcessLayer;
        private I회사 _compInfo;

        public BusinessFormBase()
        {
            KeyPreview = true;
            BusinessObjects = new BusinessObjectCollection(this);
            BusinessLogics = new BusinessLogicCollection();
        }

        /// <summary>
        /// The program's business layer: "&lt;form namespace&gt;.Logics.BusinessProcessLayer" from the InstanceFactory of the form's assembly.
        /// </summary>
        public BusinessProcessLayerBase BusinessProcessLayer
        {
            get
            {
                if (_businessProcessLayer == null)
                {
                    Type factoryType = GetType().Assembly.GetType("Melralia.Factory.InstanceFactory");
                    var factory = (Melralia.Interface.Factory.IInstanceCreatable)Activator.CreateInstance(factoryType);
                    // An assembly that serves several programs (part 001) has one layer per program: "FORM.<program id>.Logics.BusinessProcessLayer".
                    string id = GetType().Namespace + ".Logics.BusinessProcessLayer";
                    IBusinessContext business = WorkspaceContext == null ? null : WorkspaceContext.Business;
                    if (business != null && !string.IsNullOrEmpty(business.BusinessID) && factoryType.Assembly.GetType("FORM." + business.BusinessID + ".Logics.BusinessProcessLayer") != null)
                        id = "FORM." + business.BusinessID + ".Logics.BusinessProcessLayer";
                    _businessProcessLayer = (BusinessProcessLayerBase)factory.CreateInstance(id, WorkspaceContext);
                }
                return _businessProcessLayer;
            }
            set { _businessProcessLayer = value; }
        }

        public BusinessLogicCollection BusinessLogics { get; set; }
        public BusinessObjectCollection BusinessObjects { get; set; }
        public MessageResourceCollection MessageResources { get; } = new MessageResourceCollection();
        public GraphicResourceCollection GraphicResources { get; } = new GraphicResourceCollection();
        public object ParentBusinessItem { get; set; }
        public IBusinessItemContainer BusinessItemContainer { get; set; }

        private IWorkspaceContextContainer _workspaceContextContainer;

        /// <summary>What holds the form's workspace: the form itself unless a container was handed in (a dialog gets its opener's).</summary>
        public IWorkspaceContextContainer WorkspaceContextContainer
        {
            get { return _workspaceContextContainer ?? this; }
            set
            {
                _workspaceContextContainer = value;
                if (value != null && value != this && _workspaceContext == null) _workspaceContext = value.WorkspaceContext;
            }
        }

        private Melralia.Fuzzy.Windows.Interface.DzFormConfig _config;

        /// <summary>The form's saved settings (Config\&lt;form name&gt;.config beside the program).</summary>
        protected Melralia.Fuzzy.Windows.Interface.DzFormConfig m_Config
        {
            get { return _config ?? (_config = new Melralia.Fuzzy.Windows.Interface.DzFormConfig(GetType().FullName)); }
        }

        /// <summary>Runs a business procedure of another assembly: typeName from assemblyFile (beside the program) through its InstanceFactory, then its Execute(values).</summary>
        public Melralia.Interface.Data.IDataResult ExcuteLogic(string typeName, string assemblyFile, object[] values)
        {
            var logic = (BusinessProcessLayerBase)Melralia.Fuzzy.Framework.ProgramLoader.CreateInstance(typeName, WorkspaceContext, assemblyFile);
            return logic.Execute(values);
        }

        /// <summary>The workspace's company.</summary>
        public I회사 CompInfo
        {
            get { return _compInfo ?? (_compInfo = new Melralia.Fuzzy.Framework.Objects.회사(WorkspaceContext)); }
        }

        /// <summary>The form itself, as the host shows it.</summary>
        public Form SystemForm
        {
            get { return this; }
        }

        /// <summary>False while the host runs a long task with its own progress window.</summary>
        public static bool UseProgressWindow { get; set; } = true;

        /// <summary>True while the form stands as its own window outside the host's tabs.</summary>
        public bool IsDetached { get; private set; }

        private bool childHandle, ownWindow;

        protected override void OnHandleCreated(EventArgs e)
        {
            childHandle = !TopLevel;
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// The form stands as its own window with a frame; Mono makes a top-level window only with a new handle. A child's handle
        /// is made anew, not remade: a remade one keeps the old child windows over the new ones (the header's buttons were hidden).
        /// The window stays where the host placed the form.
        /// </summary>
        public virtual void DetachWindow()
        {
            IsDetached = true;
            FormBorderStyle = FormBorderStyle.Sizable;
            if (!childHandle) return;
            Hide();
            DestroyHandle();
            StartPosition = FormStartPosition.Manual;
            Show();
            ownWindow = true;
        }

        /// <summary>The host makes the form a child again: the window that DetachWindow made goes, and showing it makes a child one.</summary>
        public virtual void AttachWindow()
        {
            IsDetached = false;
            if (!ownWindow) return;
            ownWindow = false;
            Hide();
            DestroyHandle();
        }

        /// <summary>The host hands new Inputs to an open form: it handles them as a remote call.</summary>
        public void Request()
        {
            OnRemoteCall(Inputs);
        }

        /// <summary>The environment settings (환경설정) of the workspace's company, set by the host or the program.</summary>
        public object EnvInfo { get; set; }

        private Label statusLine;

        /// <summary>The status text of the form (the guide line of the field being edited), shown in a line along the form's bottom.</summary>
        public string SS_Text
        {
            get { return statusLine == null ? null : statusLine.Text; }
            set
            {
                if (statusLine == null)
                {
                    statusLine = new Label();
                    statusLine.Dock = DockStyle.Bottom;
                    statusLine.Height = 20;
                    statusLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    Controls.Add(statusLine);
                }
                statusLine.Text = value;
            }
        }

        public void SetEnableSysToolBar(SpToolButtonEnum button, bool enable) { }

        protected virtual void OnInitToolBar() { }
        protected virtual void OnInitGrid() { }
        protected virtual void OnInitContainer() { }
        protected virtual void OnSetUserConfig() { }
        protected virtual void OnInitLoadData() { }
        protected virtual void OnSetInitFocus() { }
        protected virtual void OnRemoteCall(IDictionary<string, object> Parameters) { }
        protected virtual void OnSysQuit(int nID) { Close(); }
        protected virtual void OnSysCode(int nID) { }
        protected virtual void OnSysDelete(int nID) { }
        protected virtual void OnSysPrint(int nID) { }
        protected virtual void OnSysHelp(int nID) { }
        protected virtual void OnSysSearch(int nID) { }
        protected virtual void OnFunctionKeyDown(DzKeyEventArgs e) { }
        protected virtual bool OnSetContextMenuItem(DzSpContextMenuStrip menu, Control actionControl) { return true; }

        /// <summary>Load runs the initialisation steps in order: toolbar, grids, containers, user settings, data, then the first focus.</summary>
        protected override void OnLoad(EventArgs e)
        {
            OnInitToolBar();
            OnInitGrid();
            OnInitContainer();
            OnSetUserConfig();
            OnInitLoadData();
            base.OnLoad(e);
            OnSetInitFocus();
        }

        /// <summary>Function keys (F1..F12) go to OnFunctionKeyDown.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F12)
                OnFunctionKeyDown(new DzKeyEventArgs(e.KeyData));
            base.OnKeyDown(e);
        }
    }
}
