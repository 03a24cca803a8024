using System;
using System.Runtime.InteropServices;

namespace UiPath.ManagedDotNetHook.Shared
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate bool ExecutionDelegate(nint assemblyPtr, nint typeNamePtr, nint methodNamePtr, nint argsPtr, nint outArgsPtr, nint resultValuePtr, nint errorMsgPtr);
    public class ManagedExecutionCallback
    {
        private nint _unmanagedCallback = IntPtr.Zero;
        private DotNetExecutorBase _executor = null;
        private GCHandle _callbackHandle;

        public ManagedExecutionCallback(DotNetExecutorBase executor)
        {
            _executor = executor;
        }
        /// <summary>
        /// The GCHandle keeps the delegate alive while native code holds the function pointer; once
        /// it is freed the pointer must no longer be called.
        /// </summary>
        public nint GetCallback()
        {
            lock (this)
            {
                if (_unmanagedCallback == IntPtr.Zero)
                {
                    ExecutionDelegate callback = new ExecutionDelegate(Execute);
                    _callbackHandle = GCHandle.Alloc(callback);
                    _unmanagedCallback = Marshal.GetFunctionPointerForDelegate(callback);
                }

                return _unmanagedCallback;
            }
        }

        /// <summary>
        /// Not locked, unlike GetCallback, so it must not race with it.
        /// </summary>
        public void FreeCallback()
        {
            if (_callbackHandle.IsAllocated)
            {
                _callbackHandle.Free();
            }
            _unmanagedCallback = IntPtr.Zero;
        }

        private static void ValidateManagedParam(string paramName, object param)
        {
            if (param == null)
            {
                throw new Exception("Marshalling failed for param " + paramName);
            }
        }

        private static void ValidateNativeParam(string paramName, nint param)
        {
            if (param == IntPtr.Zero)
            {
                throw new Exception("Input parameter " + paramName + " is null.");
            }
        }

        /// <summary>
        /// The message is written into the host's error VARIANT; a marshalling failure is only
        /// logged.
        /// </summary>
        private static void MarshalAndLogError(string errorMsg, nint errorMsgPtr)
        {
            Logger.DTError(errorMsg);
            try
            {
                Marshal.GetNativeVariantForObject(errorMsg, errorMsgPtr);
            }
            catch (Exception e)
            {
                Logger.DTError("Cannot marshal the error '" + e.Message + "'.");
            }
        }

        /// <summary>
        /// Returns false with the error VARIANT filled on any failure; never throws back into
        /// native code.
        /// </summary>
        private bool Execute(nint assemblyPtr, nint typeNamePtr, nint methodNamePtr, nint argsPtr, nint outArgsPtr, nint resultValuePtr, nint errorMsgPtr)
        {
            object[] outArgs = null;
            string assemblyName = "";
            string typeName = "";
            string methodName = "";
            object[] args = null;
            try
            {
                ValidateNativeParam("assembly", assemblyPtr);
                ValidateNativeParam("typeName", typeNamePtr);
                ValidateNativeParam("methodName", methodNamePtr);
                // The out, result and error pointers are not checked and are written to directly.
                ValidateNativeParam("inArgs", argsPtr);

                assemblyName = Marshal.PtrToStringBSTR(assemblyPtr);
                typeName = Marshal.PtrToStringBSTR(typeNamePtr);
                methodName = Marshal.PtrToStringBSTR(methodNamePtr);
                // The args VARIANT must hold an array convertible to object[], otherwise the cast
                // gives null and validation fails.
                args = Marshal.GetObjectForNativeVariant(argsPtr) as object[];

                ValidateManagedParam("assembly", assemblyName);
                ValidateManagedParam("typeName", typeName);
                ValidateManagedParam("methodName", methodName);
                ValidateManagedParam("inArgs", args);
            }
            catch (Exception e)
            {
                MarshalAndLogError("ManagedDotNetHook:ManagedExecutionCallback.Execute: Parameter validation error : '" + e.Message + "'", errorMsgPtr);
                return false;
            }

            try
            {
                // Args are copied so by-ref changes made by the invoked method reach outArgs,
                // which is marshalled back.
                outArgs = new object[args.Length];
                Logger.DTInfo($"ManagedDotNetHook:ManagedExecutionCallback.Execute: Begin execute assembly '{assemblyName}', type '{typeName}', methodName '{methodName}'.");

                // Copy the input args into the array passed back as output args
                for (int i = 0; i < args.Length; i++)
                {
                    outArgs[i] = args[i];
                }
                object retVal = _executor.Execute(assemblyName, typeName, methodName, ref outArgs);

                // Marshal the returned data
                Marshal.GetNativeVariantForObject(outArgs, outArgsPtr);
                Marshal.GetNativeVariantForObject(retVal, resultValuePtr);

                Logger.DTInfo($"ManagedDotNetHook:ManagedExecutionCallback.Execute: End execute assembly '{assemblyName}', type '{typeName}', methodName '{methodName}'.");
            }
            catch (Exception e)
            {
                // Reflection wraps target exceptions in TargetInvocationException, so the inner
                // message carries the real error.
                string msg = "Exception: " + e.Message;
                if (e.InnerException != null)
                {
                    msg += " Inner exception : " + e.InnerException.Message;
                }

                MarshalAndLogError($"ManagedDotNetHook:ManagedExecutionCallback.Execute: Error executing assembly '{assemblyName}', type '{typeName}', methodName '{methodName}': ('{msg}') ", errorMsgPtr);
                return false;
            }
            return true;
        }
    }

}
