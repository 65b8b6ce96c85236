// Stand-in for the vendor framework: the program loader. A program id is created by the Melralia.Factory.InstanceFactory of its
// assembly (FORM.XXXX.dll), which lies beside the launcher; the instance gets the workspace.
using System;
using System.IO;
using System.Reflection;
using Melralia.Interface.Business;

namespace Melralia.Fuzzy.Framework
{
    public static class ProgramLoader
    {
        /// <summary>The assembly file of a program id: the given file, else FORM.XXXX.dll of its first two name parts.</summary>
        public static string GetAssemblyFile(string id, string assemblyFile)
        {
            if (string.IsNullOrEmpty(assemblyFile))
            {
                string[] parts = id.Split('.');
                assemblyFile = (parts.Length > 1 ? parts[0] + "." + parts[1] : "FORM." + id) + ".dll";
            }
            return Path.IsPathRooted(assemblyFile) ? assemblyFile : Path.Combine(FuzzyFramework.BaseDirectory, assemblyFile);
        }

        /// <summary>Creates the program id through its assembly's InstanceFactory, handing it the workspace.</summary>
        public static object CreateInstance(string id, IWorkspaceContext context, string assemblyFile)
        {
            string file = GetAssemblyFile(id, assemblyFile);
            if (FuzzyFramework.AssemblyResolver != null)
            {
                // The host's resolver may choose another folder or assembly for the request.
                var request = new Melralia.Interface.Factory.CreateInstanceEventArgsBase
                {
                    BaseDirectory = Path.GetDirectoryName(file),
                    AssemblyName = Path.GetFileNameWithoutExtension(file),
                    Arguments = new object[] { context },
                };
                FuzzyFramework.AssemblyResolver.Resolve(request);
                string name = request.AssemblyName.Split(',')[0].Trim();
                if (!name.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) && !name.EndsWith(".exe", StringComparison.OrdinalIgnoreCase)) name += ".dll";
                file = Path.Combine(request.BaseDirectory, name);
            }
            if (!File.Exists(file)) throw new FileNotFoundException("The program's assembly is not installed.", file);
            Assembly assembly = Assembly.LoadFrom(file);
            Type factoryType = assembly.GetType("Melralia.Factory.InstanceFactory", true);
            object factory = Activator.CreateInstance(factoryType);
            MethodInfo create = factoryType.GetMethod("CreateInstance", new[] { typeof(string), typeof(object[]) });
            try
            {
                object instance = create.Invoke(factory, new object[] { id, new object[] { context } });
                // A program's form or control that the factory created without it works in the workspace it was loaded for.
                IWorkspaceContextContainer container = instance as IWorkspaceContextContainer;
                if (container != null && container.WorkspaceContext == null) container.WorkspaceContext = context;
                return instance;
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
