/*
 * Forwards log entries to a NativeTraceEx export in a native library. A constructor loads the
 * library and binds the export to a delegate, and WriteLog maps the level to an integer and calls
 * it. Until binding succeeds the delegate does nothing, so entries are dropped without error. The
 * library handle is kept while bound and is freed only when the export is not found.
 */
using System;
using System.Runtime.InteropServices;

namespace UiPath.Driver.Logging.Shared;

internal class WindowsDriverWriter : ILogWriter
{
    public WindowsDriverWriter(string dllPath) => Init(dllPath);

    public WindowsDriverWriter(Func<string> funcReturningDllPath)
    {
        var dllPath = "";
        try
        {
            // A path function that throws and one that returns null both end as an empty path
            // passed to Init.
            dllPath = funcReturningDllPath.Invoke() ?? "";
        }
        catch
        {
            dllPath = "";
        }

        Init(dllPath);
    }

    public void WriteLog(LogEntry e)
    {
        // Error maps to 2, Warning to 1, Info to 0, and Debug and Verbose to -1; Off gives null,
        // which skips the native call.
        var logLvl = e.Level switch
        {
            LogLevel.Off => (int?)null,
            LogLevel.Error => 2,
            LogLevel.Warning => 1,
            LogLevel.Info => 0,
            LogLevel.Debug => -1,
            LogLevel.Verbose => -1,
            _ => -1
        };

        if (logLvl != null)
            NativeTraceEx((int)logLvl, e.Message, $"{e.FileName}.cs", e.LineNumber, e.MemberName);
    }

    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern IntPtr LoadLibraryEx(string lpFileName, IntPtr hReservedNull, LoadLibraryFlags dwFlags);

    [DllImport("kernel32", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
    public static extern IntPtr GetProcAddress(IntPtr hModule, string procName);

    [DllImport("kernel32.dll")]
    public static extern bool FreeLibrary(IntPtr hModule);

    public bool Init(string dllPath)
    {
        try
        {
            // On a zero handle the method returns false and keeps the do-nothing delegate.
            loggerDllHandle = LoadUiPathDynamicLibrary(dllPath);
            if (loggerDllHandle == IntPtr.Zero)
                return false;

            var ptr = GetProcAddress(loggerDllHandle, "NativeTraceEx");
            if (ptr == IntPtr.Zero)
            {
                FreeLibrary(loggerDllHandle);
                loggerDllHandle = IntPtr.Zero;
                return false;
            }

            NativeTraceEx = Marshal.GetDelegateForFunctionPointer<NativeTraceExDelegate>(ptr);
            return true;
        }
        catch
        {
            return false;
        }
    }

    public static IntPtr LoadUiPathDynamicLibrary(string absolutePath)
    {
        // These flags search the DLL's own folder and the default directories; the load-dir flag
        // requires a fully qualified path.
        return LoadLibraryEx(absolutePath, IntPtr.Zero,
            LoadLibraryFlags.LOAD_LIBRARY_SEARCH_DLL_LOAD_DIR | LoadLibraryFlags.LOAD_LIBRARY_SEARCH_DEFAULT_DIRS);
    }


    /// <summary>
    /// Cdecl with UTF-16 strings; this declaration must match the native export's signature.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    private delegate void NativeTraceExDelegate(int level, string msg, string fileName, int lineNumber,
        string functionName);

    [Flags]
    public enum LoadLibraryFlags : uint
    {
        LOAD_LIBRARY_SEARCH_DLL_LOAD_DIR = 0x00000100,
        LOAD_LIBRARY_SEARCH_DEFAULT_DIRS = 0x00001000
    }

    /// <summary>
    /// Discards all arguments until Init binds the real export.
    /// </summary>
    private NativeTraceExDelegate NativeTraceEx { get; set; } = (int _, string _, string _, int _, string _) => {};
    private IntPtr loggerDllHandle { get; set; } = IntPtr.Zero;
}
