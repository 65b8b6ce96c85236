// Stand-in for the vendor framework: the business objects of a form, by "Type@Assembly.dll".
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Melralia.Interface.Business;

namespace Melralia.Interface.Collections
{
    public class BusinessObjectCollection
    {
        private readonly IWorkspaceContextContainer _owner;
        private readonly Dictionary<string, object> _items = new Dictionary<string, object>();

        public BusinessObjectCollection(IWorkspaceContextContainer owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// "Type@Assembly.dll": the type from that assembly beside the program, else from a loaded assembly; created once,
        /// given the owner's workspace (a constructor taking it, or a settable WorkspaceContext property).
        /// </summary>
        public object this[string id]
        {
            get
            {
                object item;
                if (_items.TryGetValue(id, out item)) return item;
                string[] parts = id.Split('@');
                Type type = FindType(parts[0], parts.Length > 1 ? parts[1] : null);
                if (type == null)
                {
                    // The framework's own objects ("Object.회사", "Object.환경설정_회계", ...) come from its loader.
                    item = Melralia.Fuzzy.Framework.FuzzyFramework.Loader.BusinessObjectLoader.LoadDirectly(_owner, parts[0], _owner.WorkspaceContext, parts.Length > 1 ? parts[1] : null);
                    _items[id] = item;
                    return item;
                }
                IWorkspaceContext context = _owner.WorkspaceContext;
                ConstructorInfo withContext = type.GetConstructor(new[] { typeof(IWorkspaceContext) });
                item = withContext != null ? withContext.Invoke(new object[] { context }) : Activator.CreateInstance(type);
                PropertyInfo property = type.GetProperty("WorkspaceContext");
                if (withContext == null && property != null && property.CanWrite) property.SetValue(item, context, null);
                _items[id] = item;
                return item;
            }
        }

        private static Type FindType(string typeName, string assemblyFile)
        {
            if (assemblyFile != null)
            {
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assemblyFile);
                if (File.Exists(file))
                {
                    Type t = Assembly.LoadFrom(file).GetType(typeName);
                    if (t != null) return t;
                }
            }
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = a.GetType(typeName);
                if (t != null) return t;
            }
            return null;
        }
    }
}
