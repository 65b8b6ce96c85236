// Stand-in for the vendor framework: the client side of a program's business layer: each call runs on a layer of the workspace it hands over (its first value), as on the server.
using System;
using System.Reflection;
using Melralia.Interface.Business;
using Melralia.Interface.Data;
using Melralia.Interface.Factory;

namespace Melralia.BizOn.SmartA.ExpansionPack.Objects
{
    public class RemoteBusinessProcessLayer
    {
        private readonly Assembly assembly;
        private readonly IWorkspaceContext defaultContext;

        public RemoteBusinessProcessLayer(Assembly assembly, IWorkspaceContext defaultContext)
        {
            this.assembly = assembly;
            this.defaultContext = defaultContext;
        }

        /// <summary>Runs the command on a new business layer of the assembly (from its InstanceFactory) for the handed workspace.</summary>
        public IDataResult Execute(string strCommand, params object[] values)
        {
            IWorkspaceContext context = values != null && values.Length > 0 && values[0] is IWorkspaceContext ? (IWorkspaceContext)values[0] : defaultContext;
            Type factoryType = assembly.GetType("Melralia.Factory.InstanceFactory");
            object factory = Activator.CreateInstance(factoryType);
            string id = null;
            foreach (object classId in ((IInstanceFactory)factory).GetClassIDList())
                if (classId.ToString().EndsWith(".Logics.BusinessProcessLayer")) id = classId.ToString();
            BusinessProcessLayerBase layer = (BusinessProcessLayerBase)((IInstanceCreatable)factory).CreateInstance(id, context);
            return layer.Execute(strCommand, values);
        }
    }
}
