using System.Diagnostics;
using System.Reflection;
using UiPath.DriverCore.CdpBridgeClient.Utils;

namespace Program.Tests.CdpBridge;

/// <summary>
/// A CdpBridge started as a user starts it (dotnet CdpBridge.dll NAME), and the tests' client: one
/// JSON request per connection, through the driver's client pipe (005).
/// </summary>
public sealed class CdpBridgeProcess : IDisposable
{
    public Process Process { get; }
    public string PipeName { get; }

    /// <param name="environment">variables set for the process, e.g. DISPLAY</param>
    public CdpBridgeProcess(IReadOnlyDictionary<string, string>? environment = null)
    {
        var prefix = $"UiPathCdpBridge.{Random.Shared.Next(100000, 999999)}.Chrome.";
        Process = StartWith(environment ?? new Dictionary<string, string>(), prefix);
        PipeName = prefix + Process.Id;
        if (!SpinWait.SpinUntil(() => File.Exists("/tmp/" + PipeName), 20000))
            throw new TimeoutException("CdpBridge did not create its pipe " + PipeName);
    }

    /// <summary>The browser the tests start (CHROMIUM_PATH, else Debian's chromium).</summary>
    public static string Chromium => Environment.GetEnvironmentVariable("CHROMIUM_PATH") ?? "/usr/bin/chromium";

    public static Process Start(params string[] args) => StartWith(new Dictionary<string, string>(), args);

    static Process StartWith(IReadOnlyDictionary<string, string> environment, params string[] args)
    {
        var startInfo = new ProcessStartInfo("dotnet", [CdpBridgeDll(), .. args]);
        foreach (var (name, value) in environment)
            startInfo.Environment[name] = value;
        return Process.Start(startInfo)!;
    }

    /// <summary>CdpBridge's build output (its path is written into the test assembly by the build).</summary>
    static string CdpBridgeDll() => typeof(CdpBridgeProcess).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
        .Single(a => a.Key == "CdpBridgeDll").Value!;

    /// <summary>The reply, or "" when CdpBridge closes the connection without one.</summary>
    public string Send(string json)
    {
        using var pipe = new NamedPipe(PipeName);
        pipe.WriteMessage(json);
        return pipe.ReadMessage();
    }

    public void Dispose()
    {
        if (!Process.HasExited)
        {
            Process.Kill(entireProcessTree: true);
            Process.WaitForExit();
            File.Delete("/tmp/" + PipeName); // a killed server leaves its socket file
        }
        Process.Dispose();
    }
}
