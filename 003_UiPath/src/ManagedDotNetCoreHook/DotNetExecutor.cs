using System;
using UiPath.ManagedDotNetHook.Shared;
using System.Reflection;
using System.Runtime.Loader;

namespace UiPath.ManagedDotNetCoreHook
{
    class DotNetExecutor : UiPath.ManagedDotNetHook.Shared.DotNetExecutorBase
    {
        /// <summary>
        /// Each assembly gets its own non-collectible context, so it stays loaded for the life of
        /// the process.
        /// </summary>
        protected override Assembly LoadAssembly(string assemblyPath)
        {
            AssemblyLoadContext loadContext = new AssemblyLoadContext(null,isCollectible: false);
            Assembly assembly = loadContext.LoadFromAssemblyPath(assemblyPath);

            // This is very important to avoid situation when dotnet loads the file
            // from the Global Cache (Assuming all DLLs/EXE are signed with corp cert)
            if (assembly.Location.ToLower() != assemblyPath.ToLower()) // Case insensitive comparision
            {
                // If loaded file name is different from the one on the disk, it means
                // the GAC one is being loaded by the runtime. We need to force loading the
                // one on the disk.
                assembly = Assembly.LoadFile(assemblyPath);
            }

            return assembly;
        }
    }
}
