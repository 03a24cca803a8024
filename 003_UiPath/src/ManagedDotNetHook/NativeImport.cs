using System;
using System.Runtime.InteropServices;

namespace UiPath.ManagedDotNetHook
{
    internal partial class NativeImport
    {
        nint _nativeDllHandle = IntPtr.Zero;
        private SetExecutionCallbackDelegate? _nativeSetExecutionDelegate;
        private NativeTraceDelegate? _nativeTraceDelegate;

        /// <summary>
        /// Returns null when the export is missing, so callers must check the result before casting
        /// or invoking it.
        /// </summary>
        private static Delegate GetDelegate(nint nativeDllHandle, string methodName, Type methodType)
        {
            nint delegatePtr = NativeMethods.GetProcAddress(nativeDllHandle, methodName);
            if (delegatePtr == IntPtr.Zero)
            {
                return null;
            }
            return Marshal.GetDelegateForFunctionPointer(delegatePtr, methodType);
        }

        public SetExecutionCallbackDelegate? SetExecutionCallback
        {
            get { return _nativeSetExecutionDelegate; }
        }

        public NativeTraceDelegate? Trace
        {
            get { return _nativeTraceDelegate; }
        }

        private static NativeImport _instance = null;
        private static readonly object _sync = new object();
        /// <summary>
        /// Lazily creates the singleton under a lock; if Initialize fails the instance is discarded
        /// and null is returned, so a later call retries from scratch.
        /// </summary>
        public static NativeImport GetInstance()
        {
            lock (_sync)
            {
                if (_instance == null)
                {
                    _instance = new NativeImport();
                    if (!_instance.Initialize())
                    {
                        _instance = null;
                        return null;
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Returns true when there is nothing to clean; the instance is cleared even when Cleanup
        /// fails, so the next GetInstance starts over.
        /// </summary>
        public static bool CleanupInstance()
        {
            lock (_sync)
            {
                if (_instance == null)
                {
                    return true;
                }

                bool ret = _instance.Cleanup();
                _instance = null;
                return ret;
            }
        }

    }
}
