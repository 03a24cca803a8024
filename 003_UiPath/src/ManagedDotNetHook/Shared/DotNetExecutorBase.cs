using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UiPath.ManagedDotNetHook.Shared
{
    public abstract class  DotNetExecutorBase
    {
        /// <summary>
        /// Cache keyed by the exact path string, so the same file under different casing or
        /// spelling is loaded again.
        /// </summary>
        private Dictionary<String, Assembly> _refAssemblies = new Dictionary<string, Assembly>();

        protected abstract Assembly LoadAssembly(string assemblyPath);

        /// <summary>
        /// Only rooted paths are accepted; loads are serialized under this lock so one path is
        /// loaded once.
        /// </summary>
        public object Execute(string assemblyPath, string typeName, string methodName, ref object[] args)
        {
            Assembly assembly = null;
            if (Path.IsPathRooted(assemblyPath))
            {
                lock (this)
                {
                    if (_refAssemblies.ContainsKey(assemblyPath))
                    {
                        assembly = _refAssemblies[assemblyPath];
                    }
                    else
                    {
                        try
                        {
                            assembly = LoadAssembly(assemblyPath);                         
                        }
                        catch (Exception e)
                        {
                            // Only the inner message is kept; the original exception and its stack
                            // are not passed on.
                            throw new Exception($"The assembly '{assemblyPath}' cannot be loaded. An exception has occured :({e.Message})");
                        }
                        _refAssemblies[assemblyPath] = assembly;
                    }
                }
            }
            else
            {
                throw new Exception("The assembly '" + assemblyPath + @"' cannot be loaded. Only absolute-path assemblies can be loaded");
            }

            // An empty type, an empty method and no args mean load only: the assembly stays cached
            // and null is returned.
            if (String.IsNullOrEmpty(typeName) && String.IsNullOrEmpty(methodName) && (args == null || args.Length == 0))
            {
                return null;
            }

            var type = assembly.GetType(typeName);
            if (type == null)
            {
                throw new Exception("Cannot find type " + typeName + ".");
            }

            var method = type.GetMethod(methodName);
            if (method == null)
            {
                throw new Exception("Cannot find method " + methodName + ".");
            }

            // The method name is passed as the target, which a static method ignores; ambiguous
            // overloads make GetMethod throw.
            return method.Invoke(methodName, args);
        }
    }

}
