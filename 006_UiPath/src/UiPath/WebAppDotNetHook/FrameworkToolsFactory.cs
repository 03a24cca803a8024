using System;
using System.Runtime.CompilerServices;

namespace UiPath.WebAppDotNetHook
{
    /// <summary>
    /// Picks the framework a window or element belongs to: WinForms first, then WPF. The WPF
    /// parts sit in their own methods, so a runtime without WPF only fails when it gets there.
    /// </summary>
    internal static class FrameworkToolsFactory
    {
        /// <summary>
        /// Tools over the whole visual tree of the top-level control or WPF root that holds the
        /// window; null when the window belongs to neither framework.
        /// </summary>
        public static IFrameworkTools CreateTools(IntPtr hWnd)
        {
            var control = System.Windows.Forms.Control.FromChildHandle(hWnd);
            if (control != null)
            {
                var root = control.TopLevelControl ?? control;
                return new WinFormsTools(root, root.Handle);
            }

            return CreateWpfTools(hWnd);
        }

        public static IVisual CreateVisualFromRaw(object rawElement)
        {
            if (rawElement is System.Windows.Forms.Control)
            {
                return WinFormsTools.CreateVisualFromRaw(rawElement);
            }

            return CreateWpfVisualFromRaw(rawElement);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IFrameworkTools CreateWpfTools(IntPtr hWnd)
        {
            var source = System.Windows.Interop.HwndSource.FromHwnd(hWnd);
            if (source?.RootVisual == null)
            {
                WebAppLogger.Info($"FrameworkToolsFactory.CreateTools - hwnd={hWnd.ToString("X")} is neither a WinForms nor a WPF window.");
                return null;
            }

            return new WPFTools(source.RootVisual, hWnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IVisual CreateWpfVisualFromRaw(object rawElement)
        {
            return WPFTools.CreateVisualFromRaw(rawElement);
        }
    }
}
