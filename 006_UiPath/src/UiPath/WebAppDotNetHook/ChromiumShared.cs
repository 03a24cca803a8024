using System;
using System.Linq;
using System.Reflection;

namespace UiPath.WebAppDotNetHook
{
    /// <summary>
    /// Reflection helpers for Chromium-based controls, which are reached without compiling against
    /// any one version of them.
    /// </summary>
    internal static class ChromiumShared
    {
        /// <summary>
        /// Class of the native window that Chromium renders into, a child of the control's window.
        /// </summary>
        private const string CefBrowserWindowClassName = "CefBrowserWindow";

        /// <summary>
        /// Reads a property of the browser control; Fail for a missing property, a value of
        /// another type, or a getter that throws.
        /// </summary>
        public static RequestResultCode GetBrowserProperty<T>(object rawElement, PropertyInfo pInfo, out T outValue)
        {
            outValue = default(T);
            if (rawElement == null || pInfo == null)
            {
                WebAppLogger.Error($"ChromiumShared.GetBrowserProperty failed - no element or no property.");
                return RequestResultCode.Fail;
            }

            try
            {
                var value = pInfo.GetValue(rawElement);
                if (value is T typedValue)
                {
                    outValue = typedValue;
                    return RequestResultCode.Success;
                }
                if (value == null && !typeof(T).IsValueType)
                {
                    return RequestResultCode.Success;
                }
                WebAppLogger.Error($"ChromiumShared.GetBrowserProperty failed - {pInfo.Name} is not a {typeof(T).Name}.");
            }
            catch (Exception ex)
            {
                WebAppLogger.Error($"ChromiumShared.GetBrowserProperty failed - {pInfo.Name} threw {ex}");
            }
            return RequestResultCode.Fail;
        }

        /// <summary>
        /// The Chromium render window under the control's window, or the control's window when it
        /// has none.
        /// </summary>
        public static IntPtr GetBrowserWindow(IntPtr elementHWnd)
        {
            IntPtr browserWnd = IntPtr.Zero;
            Win32NativeHelpers.VisitChildWindows(elementHWnd, hWnd =>
            {
                if (Win32NativeHelpers.GetClassName(hWnd) == CefBrowserWindowClassName)
                {
                    browserWnd = hWnd;
                    return false;
                }
                return true;
            });
            return browserWnd != IntPtr.Zero ? browserWnd : elementHWnd;
        }

        /// <summary>
        /// First public instance method of that name, on the type or on one of its interfaces.
        /// </summary>
        public static MethodInfo GetMethod(object obj, string name)
        {
            return AllMethods(obj).FirstOrDefault(m => m.Name == name);
        }

        /// <summary>
        /// First method of that name whose leading parameters have exactly the given types.
        /// </summary>
        public static MethodInfo GetMethodWithMinimumParameters(object obj, string name, Type[] minimumTypes)
        {
            return AllMethods(obj).FirstOrDefault(m =>
            {
                if (m.Name != name)
                {
                    return false;
                }
                var parameters = m.GetParameters();
                return parameters.Length >= minimumTypes.Length
                    && minimumTypes.Select((t, i) => parameters[i].ParameterType == t).All(b => b);
            });
        }

        private static System.Collections.Generic.IEnumerable<MethodInfo> AllMethods(object obj)
        {
            if (obj == null)
            {
                return Enumerable.Empty<MethodInfo>();
            }
            var type = obj.GetType();
            return type.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Concat(type.GetInterfaces().SelectMany(i => i.GetMethods()));
        }
    }
}
