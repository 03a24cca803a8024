using System;
using System.Reflection;

namespace UiPath.ManagedDotNetHook.Shared
{
    public class HookWrapper
    {
        private ManagedExecutionCallback _callback;
        public HookWrapper(ManagedExecutionCallback callback)
        {
            _callback = callback;
           
        }
        /// <summary>
        /// Any failure after the native import exists runs Cleanup, which frees the callback and
        /// drops the import.
        /// </summary>
        public int Initialize(string str) 
        {
            try
            {
                NativeImport instance = NativeImport.GetInstance();
                if (instance == null)
                {
                    return (int)InitializationError.NativeImport;
                }

                Logger.DTInfo("ManagedDotNetHook:Hook.Initialize: Creating dotnet hook callback.");
                var callbackPtr = _callback.GetCallback();
                if (callbackPtr == IntPtr.Zero)
                {
                    Logger.DTError("ManagedDotNetHook:Hook.Initialize: Cannot create callback.");
                    Cleanup("");
                    return (int)InitializationError.CreateManagedCallback;
                }

                // The runtime version is sent as "v" plus three parts, for example "v6.0.25".
                var version = "v" + Environment.Version.ToString(3);
                // Null when the host does not export the setter, which is then caught as Unknown.
                instance.SetExecutionCallback(version, callbackPtr);
                Logger.DTInfo("ManagedDotNetHook:Hook.Initialize: Setting dotnet hook callback succeeded from assembly '" + Assembly.GetExecutingAssembly().Location + "'.");

            }
            catch (Exception e)
            {
                Logger.DTError("ManagedDotNetHook:Hook.Initialize: Setting dotnet hook callback failed '" + e.Message + "'.");
                Cleanup("");
                return (int)InitializationError.Unknown;
            }
            return (int)InitializationError.Success;
        }

        /// <summary>
        /// Frees the callback before dropping the native import; exceptions are reported as Unknown
        /// and never thrown to the host.
        /// </summary>
        public int Cleanup(string str)
        {
            try
            {
                Logger.DTInfo("ManagedDotNetHook:Hook.Cleanup: DotNet hook begin cleanup..");
                _callback.FreeCallback();
                if (!NativeImport.CleanupInstance())
                {
                    return (int)CleanupError.NativeImport;
                }

            }
            catch (Exception)
            {
                return (int)CleanupError.Unknown;
            }
            return (int)CleanupError.Success;
        }
    }
}
