using System;

namespace UiPath.ManagedDotNetHook
{
    internal class Util
    {
        /// <summary>
        /// Pointer size is 8 bytes only in a 64-bit process.
        /// </summary>
        static public bool Is64BitProcess 
        {
            get {return IntPtr.Size == 8;}
        }
    }
}
