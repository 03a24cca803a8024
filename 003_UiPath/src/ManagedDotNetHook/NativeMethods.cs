using System;
using System.Runtime.InteropServices;

namespace UiPath.ManagedDotNetHook
{
    internal static class NativeMethods
    {
        [DllImport("kernel32.dll")]
        public static extern nint LoadLibrary(string dllToLoad);

        /// <summary>
        /// ExactSpelling with Ansi matches GetProcAddress, which only takes narrow export names.
        /// </summary>
        [DllImport("kernel32", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern nint GetProcAddress(nint hModule, string procName);

        [DllImport("kernel32.dll")]
        public static extern bool FreeLibrary(nint hModule);
    }
}
