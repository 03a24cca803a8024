using System;

namespace UiPath.ManagedDotNetHook
{
    internal partial class NativeImport
    {
        /// <summary>
        /// The native hook library that loaded this assembly; the "_x64" name is the one of a
        /// 64-bit process.
        /// </summary>
        private static string NativeDllName
        {
            get { return Util.Is64BitProcess ? "NativeDotNetHook_x64.dll" : "NativeDotNetHook.dll"; }
        }

        /// <summary>
        /// Trace is required, because Logger invokes it on every instance; a missing
        /// SetExecutionCallback export leaves the delegate null for the caller to meet.
        /// </summary>
        private bool Initialize()
        {
            try
            {
                _nativeDllHandle = NativeMethods.LoadLibrary(NativeDllName);
                if (_nativeDllHandle == IntPtr.Zero)
                {
                    return false;
                }

                _nativeTraceDelegate = GetDelegate(_nativeDllHandle, "Trace", typeof(NativeTraceDelegate)) as NativeTraceDelegate;
                if (_nativeTraceDelegate == null)
                {
                    Cleanup();
                    return false;
                }
                _nativeSetExecutionDelegate = GetDelegate(_nativeDllHandle, "SetExecutionCallback", typeof(SetExecutionCallbackDelegate)) as SetExecutionCallbackDelegate;
            }
            catch (Exception)
            {
                Cleanup();
                return false;
            }
            return true;
        }

        private bool Cleanup()
        {
            _nativeSetExecutionDelegate = null;
            _nativeTraceDelegate = null;
            if (_nativeDllHandle == IntPtr.Zero)
            {
                return true;
            }

            bool ret;
            try
            {
                ret = NativeMethods.FreeLibrary(_nativeDllHandle);
            }
            catch (Exception)
            {
                ret = false;
            }
            _nativeDllHandle = IntPtr.Zero;
            return ret;
        }
    }
}
