using System;
using System.Runtime.InteropServices;
using System.Text;

namespace UiPath.WebAppDotNetHook
{
    /// <summary>
    /// The user32/kernel32 window functions the hook uses. On Windows they are the system's; where
    /// there are no Win32 windows (Mono on Linux) Win32WindowsStandIn answers them from the
    /// WinForms windows of this process.
    /// </summary>
    internal static class Win32Native
    {
        /// <summary>
        /// As with Win32 EnumWindows, the callback returns false to end the enumeration.
        /// </summary>
        public delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);

        /// <summary>
        /// The sequential layout of four 32-bit ints matches the Win32 RECT that GetWindowRect
        /// fills.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        /// <summary>
        /// Read once; every wrapper below picks the native or Win32WindowsStandIn path from it.
        /// </summary>
        private static readonly bool s_IsWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;

        public static bool EnumWindows(EnumWindowsProc proc, IntPtr lParam)
            => s_IsWindows ? Native.EnumWindows(proc, lParam) : Win32WindowsStandIn.EnumWindows(proc, lParam);

        public static bool EnumChildWindows(IntPtr hWndParent, EnumWindowsProc proc, IntPtr lParam)
            => s_IsWindows ? Native.EnumChildWindows(hWndParent, proc, lParam) : Win32WindowsStandIn.EnumChildWindows(hWndParent, proc, lParam);

        public static IntPtr GetParent(IntPtr hWnd)
            => s_IsWindows ? Native.GetParent(hWnd) : Win32WindowsStandIn.GetParent(hWnd);

        /// <summary>
        /// maxCount is the buffer capacity in characters. The return is the number of characters
        /// copied, or 0 on failure.
        /// </summary>
        public static int GetClassName(IntPtr hWnd, StringBuilder className, int maxCount)
            => s_IsWindows ? Native.GetClassName(hWnd, className, maxCount) : Win32WindowsStandIn.GetClassName(hWnd, className, maxCount);

        public static uint GetWindowThreadProcessId(IntPtr hWnd, out uint processId)
            => s_IsWindows ? Native.GetWindowThreadProcessId(hWnd, out processId) : Win32WindowsStandIn.GetWindowThreadProcessId(hWnd, out processId);

        public static bool GetWindowRect(IntPtr hWnd, out RECT rect)
            => s_IsWindows ? Native.GetWindowRect(hWnd, out rect) : Win32WindowsStandIn.GetWindowRect(hWnd, out rect);

        public static bool IsWow64Process(IntPtr process, out bool isWow64)
        {
            if (s_IsWindows)
            {
                return Native.IsWow64Process(process, out isWow64);
            }
            // There is no WOW64 off Windows, so the call reports success with isWow64 false.
            isWow64 = false;
            return true;
        }

        public static uint GetCurrentProcessId()
            => s_IsWindows ? Native.GetCurrentProcessId() : (uint)System.Diagnostics.Process.GetCurrentProcess().Id;

        /// <summary>
        /// Off Windows this is the managed thread id, not an OS thread id, so compare it only with
        /// other values from this method.
        /// </summary>
        public static uint GetCurrentWin32ThreadId()
            => s_IsWindows ? Native.GetCurrentThreadId() : (uint)System.Threading.Thread.CurrentThread.ManagedThreadId;

        private static class Native
        {
            /// <summary>
            /// These imports are called only on Windows. P/Invoke binds on first call, so other
            /// platforms never load user32 or kernel32.
            /// </summary>
            [DllImport("user32.dll")]
            [return: MarshalAs(UnmanagedType.Bool)]
            public static extern bool EnumWindows(EnumWindowsProc proc, IntPtr lParam);

            [DllImport("user32.dll")]
            [return: MarshalAs(UnmanagedType.Bool)]
            public static extern bool EnumChildWindows(IntPtr hWndParent, EnumWindowsProc proc, IntPtr lParam);

            [DllImport("user32.dll")]
            public static extern IntPtr GetParent(IntPtr hWnd);

            /// <summary>
            /// Unicode selects the W function, so the StringBuilder receives UTF-16.
            /// </summary>
            [DllImport("user32.dll", CharSet = CharSet.Unicode)]
            public static extern int GetClassName(IntPtr hWnd, StringBuilder className, int maxCount);

            [DllImport("user32.dll")]
            public static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint processId);

            [DllImport("user32.dll")]
            [return: MarshalAs(UnmanagedType.Bool)]
            public static extern bool GetWindowRect(IntPtr hWnd, out RECT rect);

            [DllImport("kernel32.dll")]
            [return: MarshalAs(UnmanagedType.Bool)]
            public static extern bool IsWow64Process(IntPtr process, [MarshalAs(UnmanagedType.Bool)] out bool isWow64);

            [DllImport("kernel32.dll")]
            public static extern uint GetCurrentProcessId();

            [DllImport("kernel32.dll")]
            public static extern uint GetCurrentThreadId();
        }
    }
}
