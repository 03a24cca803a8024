/*
 * Sends log entries to the NativeTraceEx export of a native library. A constructor loads the
 * library from a path, given directly or returned by a callback, looks up the export and wraps it
 * as a managed delegate. If any step fails, the delegate stays a no-op and WriteLog drops entries
 * silently. WriteLog turns the managed level into a native integer and passes the raw message and
 * caller location, not the formatted string. The library handle stays open for the object's
 * lifetime and is freed only when the export lookup fails.
 */
using System;
using System.Runtime.InteropServices;

namespace UiPath.Driver.Logging.Shared
{
    internal class WindowsDriverWriter : ILogWriter
    {
        /// <summary>
        /// These are the Win32 LoadLibraryEx search flags; combined, they search the library's own
        /// folder and then the default directories.
        /// </summary>
        [Flags]
        public enum LoadLibraryFlags : uint
        {
            LOAD_LIBRARY_SEARCH_DLL_LOAD_DIR = 0x00000100,
            LOAD_LIBRARY_SEARCH_DEFAULT_DIRS = 0x00001000,
        }

        /// <summary>
        /// Starts as an empty lambda, so WriteLog can be called safely even when Init fails.
        /// </summary>
        private NativeTraceExDelegate NativeTraceEx { get; set; } = (int level, string msg, string fileName, int lineNumber, string functionName) => { };

        private IntPtr loggerDllHandle { get; set; } = IntPtr.Zero;

        public WindowsDriverWriter(string dllPath)
        {
            Init(dllPath);
        }

        /// <summary>
        /// A callback that throws or returns null becomes an empty path, and Init still runs in
        /// finally; if the load fails, the no-op delegate stays in place.
        /// </summary>
        public WindowsDriverWriter(Func<string> funcReturningDllPath)
        {
            string dllPath = "";
            try
            {
                dllPath = funcReturningDllPath() ?? "";
            }
            catch { }
            finally
            {
                Init(dllPath);
            }
        }

        public void WriteLog(LogEntry e)
        {
            // Native levels: Error 2, Warning 1, Info 0, and -1 for Debug, Verbose and unknown
            // values; Off sends nothing.
            int? level;
            switch (e.Level)
            {
                case LogLevel.Off:
                    level = null;
                    break;
                case LogLevel.Error:
                    level = 2;
                    break;
                case LogLevel.Warning:
                    level = 1;
                    break;
                case LogLevel.Info:
                    level = 0;
                    break;
                case LogLevel.Debug:
                    level = -1;
                    break;
                case LogLevel.Verbose:
                    level = -1;
                    break;
                default:
                    level = -1;
                    break;
            }

            // Log stores the file name without its extension, so .cs is added here; for example,
            // Log becomes Log.cs.
            if (level != null)
                NativeTraceEx(level.Value, e.Message, e.FileName + ".cs", e.LineNumber, e.MemberName);
        }

        /// <summary>
        /// Cdecl with Unicode marshaling, so the strings arrive as UTF-16 wide-character pointers
        /// and the native export must match that calling convention and string type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        delegate void NativeTraceExDelegate(int level, string msg, string fileName, int lineNumber, string functionName);

        /// <summary>
        /// Returns false instead of throwing on any failure; on success the delegate points into
        /// the loaded library, which must stay loaded while the delegate is in use.
        /// </summary>
        public bool Init(string dllPath)
        {
            try
            {
                loggerDllHandle = LoadUiPathDynamicLibrary(dllPath);
                if (loggerDllHandle == IntPtr.Zero)
                {
                    // failed to find library, give up
                    return false;
                }

                // The export is looked up by its exact name, passed as an ANSI string because
                // GetProcAddress takes narrow names.
                IntPtr nativeTraceExPtr = GetProcAddress(loggerDllHandle, "NativeTraceEx");
                if (nativeTraceExPtr == IntPtr.Zero)
                {
                    // failed to find the apropriate methods
                    FreeLibrary(loggerDllHandle);
                    // Cleared after freeing so that no stale handle is kept.
                    loggerDllHandle = IntPtr.Zero;
                    return false;
                }

                // The delegate calls code inside the library, which is why the handle is kept open
                // instead of freed.
                NativeTraceEx = (NativeTraceExDelegate)Marshal.GetDelegateForFunctionPointer(nativeTraceExPtr, typeof(NativeTraceExDelegate));
                return true;
            }
            catch
            {
                return false;
            }
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern IntPtr LoadLibraryEx(string lpFileName,
            IntPtr hReservedNull,
            LoadLibraryFlags dwFlags);

        [DllImport("kernel32", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern IntPtr GetProcAddress(IntPtr hModule,
            string procName);

        [DllImport("kernel32.dll", SetLastError = false)]
        public static extern bool FreeLibrary(IntPtr hModule);

        /// <summary>
        /// The Win32 DLL_LOAD_DIR flag expects a fully qualified path, so callers should pass an
        /// absolute path; a zero return means the load failed.
        /// </summary>
        public static IntPtr LoadUiPathDynamicLibrary(string absolutePath)
        {
            return LoadLibraryEx(
                absolutePath,
                IntPtr.Zero,
                LoadLibraryFlags.LOAD_LIBRARY_SEARCH_DLL_LOAD_DIR | LoadLibraryFlags.LOAD_LIBRARY_SEARCH_DEFAULT_DIRS
        );
        }
    }
}
