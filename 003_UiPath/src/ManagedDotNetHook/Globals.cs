using System;
using System.Runtime.InteropServices;

namespace UiPath.ManagedDotNetHook
{
    /// <summary>
    /// Both delegate types must match the host's cdecl exports; Trace receives UTF-16 text.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void SetExecutionCallbackDelegate([MarshalAs(UnmanagedType.BStr)] string runtimeVersion, nint clbck);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    public delegate void NativeTraceDelegate(int level, string msg);
}

namespace UiPath.ManagedDotNetHook.Shared
{
    internal enum InitializationError
    {
        Success = 0,
        Unknown = 1,
        NativeImport = 2,
        /// <summary>
        /// The values look like bit flags, but only one is ever returned at a time.
        /// </summary>
        CreateManagedCallback = 4,
    }

    internal enum CleanupError
    {
        Success = 0,
        Unknown = 1,
        NativeImport = 2,
    }

}
