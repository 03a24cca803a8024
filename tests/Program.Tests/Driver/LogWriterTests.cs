using System.Diagnostics;
using UiPath.Driver.Logging.Shared;

namespace Program.Tests.Driver;

/// <summary>Log is process-wide: these tests run alone.</summary>
[CollectionDefinition("DriverLog", DisableParallelization = true)]
public class DriverLogCollection { }

/// <summary>The log writers the driver registers through Log.</summary>
[Collection("DriverLog")]
public class LogWriterTests : IDisposable
{
    /// <summary>
    /// Saved so that Dispose can restore the level for other tests.
    /// </summary>
    readonly LogLevel _level = Log.EnabledLevel;
    readonly string _folder = Directory.CreateTempSubdirectory("driverlog").FullName;

    public LogWriterTests()
    {
        // Writers registered by earlier tests are dropped, so only the ones registered here get
        // lines.
        Log.ClearWriters();
        // At Info, the Warning below passes and the Debug is dropped.
        Log.EnabledLevel = LogLevel.Info;
    }

    public void Dispose()
    {
        Log.ClearWriters();
        Log.EnabledLevel = _level;
        Directory.Delete(_folder, true);
    }

    /// <summary>
    /// Only TraceEvent is recorded; plain Write and WriteLine text is discarded, so Events holds
    /// one entry per log call.
    /// </summary>
    class TraceCapture : TraceListener
    {
        public readonly List<(TraceEventType Type, string Message)> Events = new();
        public override void TraceEvent(TraceEventCache? c, string source, TraceEventType type, int id, string? message) => Events.Add((type, message ?? ""));
        public override void Write(string? message) { }
        public override void WriteLine(string? message) { }
    }

    [Fact]
    public void ConsoleFileAndTraceWriters_WriteWhatLogLets_Through()
    {
        var console = new StringWriter();
        var savedOut = Console.Out;
        var trace = new TraceCapture();
        Trace.Listeners.Add(trace);
        Console.SetOut(console);
        try
        {
            Log.RegisterWriter(new ConsoleLogWriter());
            Log.RegisterWriter(new FileLogWriter(new FileLogConfiguration { FileName = "driver", LogPath = _folder }));
            Log.RegisterWriter(new TraceWriter());

            Log.Warning("disk almost full");
            Log.Debug("too verbose for Info");
        }
        finally
        {
            // Restored in finally, so a throwing writer cannot leave the console redirected for
            // other tests.
            Console.SetOut(savedOut);
            Trace.Listeners.Remove(trace);
        }

        // Exactly one line, because the Debug call was filtered out.
        var line = Assert.Single(console.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries));
        // Shape: time with milliseconds, two numeric ids, level letter W, source file and line,
        // member name, then the text.
        Assert.Matches(@"^\[\d\d:\d\d:\d\d\.\d{3}\]\[\d+\]\{\d+\}\[W\]\[\(.*\) LogWriterTests\.cs:\d+\]\[ConsoleFileAndTraceWriters_WriteWhatLogLets_Through\] disk almost full", line);
        // The file name is the local date followed by "_driver.log".
        var file = Path.Combine(_folder, $"{DateTime.Now:yyyy-MM-dd}_driver.log");
        // Splitting on '\n' leaves a trailing '\r' on the console line, while ReadAllLines strips
        // it.
        Assert.Equal(line.TrimEnd('\r'), Assert.Single(File.ReadAllLines(file)));
        var (type, message) = Assert.Single(trace.Events);
        Assert.Equal(TraceEventType.Warning, type);
        Assert.EndsWith("] disk almost full", message);
    }

    [Fact]
    public void WindowsDriverWriter_ReachesNativeTraceEx_OfTheNativeHookLibrary()
    {
        var library = Path.Combine(AppContext.BaseDirectory, "NativeDotNetHook_x64.dll");
        // The library path is supplied through a function rather than given directly.
        var writer = new WindowsDriverWriter(() => library);
        // Init on a library that does not exist returns false.
        Assert.False(new WindowsDriverWriter(Path.Combine(_folder, "missing.dll")).Init(Path.Combine(_folder, "missing.dll")));
        Log.RegisterWriter(writer);
        var text = "native line " + Guid.NewGuid();

        Log.Error(text);

        // The host writes to NATIVE_DOTNET_HOOK_LOG when that is non-empty, otherwise to the
        // library path plus ".log".
        var lines = File.ReadAllLines(Environment.GetEnvironmentVariable("NATIVE_DOTNET_HOOK_LOG") is { Length: > 0 } log ? log : library + ".log");
        Assert.Contains(lines, l => l.StartsWith($"Error: {text} (LogWriterTests.cs:") && l.EndsWith(" WindowsDriverWriter_ReachesNativeTraceEx_OfTheNativeHookLibrary)"));
    }
}
