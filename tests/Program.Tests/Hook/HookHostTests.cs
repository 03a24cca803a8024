using System.Runtime.InteropServices;
using UiPath.ManagedDotNetHook;
using HookEntry = UiPath.ManagedDotNetCoreHook.Hook;

namespace Program.Tests.Hook;

/// <summary>
/// The managed hook against the native host stand-in beside the tests (NativeDotNetHook_x64.dll,
/// loaded by name through the kernel32 stand-in). One class: the hook and the library are per process.
/// </summary>
public class HookHostTests
{
    static readonly string HostLib = Path.Combine(AppContext.BaseDirectory, "NativeDotNetHook_x64.dll");
    static readonly string HostLog = HostLib + ".log";

    [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    delegate int ExecuteCallback(string assembly, string typeName, string methodName, nint args, nint outArgs, nint resultValue, nint errorMsg);

    /// <summary>What the host logged after the given length of its log (the log grows across runs).</summary>
    static string Log(int from = 0) => File.Exists(HostLog) ? File.ReadAllText(HostLog)[from..] : "";

    [Fact]
    public void Initialize_RegistersCallbackWithHost_CleanupReleasesIt()
    {
        int start = Log().Length;
        Assert.Equal(0, HookEntry.Initialize(""));
        try
        {
            Assert.Contains("Host: SetExecutionCallback v" + Environment.Version.ToString(3), Log(start));
            // The host calls the registered callback; with no VARIANTs it fails (0) rather than
            // finding no callback (-1).
            nint lib = NativeLibrary.Load(HostLib);
            var execute = Marshal.GetDelegateForFunctionPointer<ExecuteCallback>(NativeLibrary.GetExport(lib, "ExecuteCallback"));
            Assert.Equal(0, execute("/none.dll", "T", "M", 0, 0, 0, 0));
            NativeLibrary.Free(lib);
            Assert.Contains("Input parameter inArgs is null.", Log(start));
        }
        finally
        {
            Assert.Equal(0, HookEntry.Cleanup(""));
        }
        Assert.Equal(0, HookEntry.Cleanup(""));
    }

    [Fact]
    public void Logger_TracesToHost()
    {
        string probe = "probe " + Guid.NewGuid();
        Logger.DTWarning(probe);
        Assert.True(NativeImport.CleanupInstance());
        Assert.Matches(@"Warning: DotNetHook\('[\d.]+'\):" + probe, Log());
    }

    [Theory]
    [InlineData(null)]
    [InlineData("kernel32.dll")]
    public void Initialize_WithoutUsableHostLibrary_ReturnsNativeImportError(string? libraryWithoutExports)
    {
        string aside = HostLib + ".aside";
        File.Move(HostLib, aside);
        try
        {
            if (libraryWithoutExports != null)
            {
                File.Copy(Path.Combine(AppContext.BaseDirectory, libraryWithoutExports), HostLib);
            }
            Assert.Equal(2, HookEntry.Initialize(""));
            Assert.Equal(0, HookEntry.Cleanup(""));
        }
        finally
        {
            File.Delete(HostLib);
            File.Move(aside, HostLib);
        }
    }
}
