using System.Reflection;
using System.Runtime.Loader;
using UiPath.Driver.Logging.Shared;

namespace Program.Tests.Shared;

/// <summary>Log is process-wide: these tests run alone, never beside another collection.</summary>
[CollectionDefinition("Log", DisableParallelization = true)]
public class LogCollection { }

/// <summary>
/// The logging rules the programs rest on: the level from UIPATH_LOG_LEVEL, entries dispatched to
/// the registered writers, LogScope enter/exit lines and exception tracing.
/// </summary>
[Collection("Log")]
public class LogTests : IDisposable
{
    class ListWriter : ILogWriter
    {
        public readonly List<LogEntry> Entries = new();
        public void WriteLog(LogEntry entry) => Entries.Add(entry);
        public string[] Messages => Entries.Select(e => e.Message ?? "<null>").ToArray();
    }

    readonly ListWriter _writer = new();
    /// <summary>
    /// Level and size limit are process-wide, so they are saved here and put back in Dispose.
    /// </summary>
    readonly LogLevel _level = Log.EnabledLevel;
    readonly int? _maxSize = Log.MaxMessageSize;

    public LogTests()
    {
        // Only this test's writer receives entries, whatever earlier code registered.
        Log.ClearWriters();
        Log.RegisterWriter(_writer);
        // Verbose lets every level through unless a test lowers it.
        Log.EnabledLevel = LogLevel.Verbose;
    }

    public void Dispose()
    {
        Log.ClearWriters();
        Log.EnabledLevel = _level;
        Log.MaxMessageSize = _maxSize;
    }

    /// <summary>The level a freshly loaded Log starts with (its type initializer reads the variable).</summary>
    static string StartLevel(string? envValue)
    {
        var saved = Environment.GetEnvironmentVariable("UIPATH_LOG_LEVEL");
        // A collectible context loads a second copy of the assembly, so its type initializer runs
        // again under the variable set below. The default copy keeps its level.
        var alc = new AssemblyLoadContext("log-level", isCollectible: true);
        try
        {
            // Must be set before the type is first touched, because the initializer reads it.
            Environment.SetEnvironmentVariable("UIPATH_LOG_LEVEL", envValue);
            var asm = alc.LoadFromAssemblyPath(typeof(Log).Assembly.Location);
            var log = asm.GetType("UiPath.Driver.Logging.Shared.Log")!;
            // The type from the other context is not typeof(Log), so it is read by reflection and
            // compared as a string.
            return log.GetProperty("EnabledLevel", BindingFlags.Public | BindingFlags.Static)!.GetValue(null)!.ToString()!;
        }
        finally
        {
            // Restores the variable even when loading fails, since the environment is shared by
            // every test.
            Environment.SetEnvironmentVariable("UIPATH_LOG_LEVEL", saved);
            alc.Unload();
        }
    }

    [Fact]
    public void StartLevel_IsVerboseWhenUiPathLogLevelIsSet_OffOtherwise()
    {
        Assert.Equal("Verbose", StartLevel("1"));
        // An empty value counts the same as an unset one.
        Assert.Equal("Off", StartLevel(""));
        Assert.Equal("Off", StartLevel(null));
    }

    [Fact]
    public void InitLogLevelFromString_TakesTheFiveNames_IgnoresOthers()
    {
        // Names match regardless of case: "WARNING" is accepted.
        Log.InitLogLevelFromString("WARNING");
        Assert.Equal(LogLevel.Warning, Log.EnabledLevel);
        // "off" is not one of the accepted names. Like "loud", it leaves the level unchanged.
        Log.InitLogLevelFromString("off");
        Log.InitLogLevelFromString("loud");
        Assert.Equal(LogLevel.Warning, Log.EnabledLevel);
    }

    [Fact]
    public void Entries_ReachEveryRegisteredWriter_UpToTheEnabledLevel()
    {
        var second = new ListWriter();
        Log.RegisterWriter(second);
        Log.EnabledLevel = LogLevel.Warning;
        Log.Verbose("v");
        Log.Debug("d");
        Log.Info("i");
        Log.Warning("w");
        Log.Error("e");
        Assert.Equal(new[] { "w", "e" }, _writer.Messages);
        Assert.Equal(new[] { "w", "e" }, second.Messages);
        Assert.Equal(new[] { LogLevel.Warning, LogLevel.Error }, _writer.Entries.Select(e => e.Level));
        var entry = _writer.Entries[0];
        // FileName is the caller's file name without folder or extension. Caller info supplies it.
        Assert.Equal(("LogTests", nameof(Entries_ReachEveryRegisteredWriter_UpToTheEnabledLevel)), (entry.FileName, entry.MemberName));
        Assert.True(entry.LineNumber > 0);

        Log.EnabledLevel = LogLevel.Off;
        Log.Error("nothing");
        Assert.Equal(2, _writer.Entries.Count);
        Assert.False(Log.IsLoggingEnabled());

        // Clearing removes the second writer too, so nothing reaches it even at Verbose.
        Log.ClearWriters();
        Log.EnabledLevel = LogLevel.Verbose;
        Log.Error("after clear");
        Assert.Equal(2, second.Entries.Count);
    }

    [Fact]
    public void Entries_AreCutAtMaxMessageSize_AndNameTheCallerFileFromAWindowsPath()
    {
        // 5 cuts "abcdefgh" to "abcde". null (below) means no cut.
        Log.MaxMessageSize = 5;
        // A Windows path still yields "Selector" as the file name.
        Log.Info("abcdefgh", @"C:\src\Driver\Selector.cs", 7, "Parse");
        // A null message is passed on as null, which ListWriter shows as "<null>".
        Log.Info(null);
        Log.MaxMessageSize = null;
        Log.Info("abcdefgh");
        Assert.Equal(new[] { "abcde", "<null>", "abcdefgh" }, _writer.Messages);
        Assert.Equal(("Selector", 7, "Parse"), (_writer.Entries[0].FileName, _writer.Entries[0].LineNumber, _writer.Entries[0].MemberName));
        Assert.Contains("[I][(", _writer.Entries[0].GetFormattedString(addTimestampAndPid: false));
        Assert.EndsWith(" Selector.cs:7][Parse] abcde", _writer.Entries[0].GetFormattedString(addTimestampAndPid: false));
    }

    [Fact]
    public void LogScope_WritesEnterAndExitOfItsCaller_OnlyAtVerbose()
    {
        using (new LogScope("work"))
            Log.Info("inside");
        // The id is everything in the Enter message up to its first ')'.
        var id = _writer.Messages[0].Split(')')[0] + ")";
        Assert.Equal(new[] { $"{id} Enter: <work)>", "inside", $"{id} Exit: <work)>. Took: 0 milliseconds." }, _writer.Messages);
        Assert.All(_writer.Entries, e => Assert.Equal(nameof(LogScope_WritesEnterAndExitOfItsCaller_OnlyAtVerbose), e.MemberName));

        _writer.Entries.Clear();
        // At Debug the scope writes neither line, while entries inside it are still logged.
        Log.EnabledLevel = LogLevel.Debug;
        using (new LogScope())
            Log.Info("quiet scope");
        Assert.Equal(new[] { "quiet scope" }, _writer.Messages);
    }

    [Fact]
    public void ExceptionTrace_LogsMessageStackAndFirstInnerException_AsErrors()
    {
        Exception ex;
        try { throw new InvalidOperationException("outer", new ArgumentException("inner", new Exception("deepest"))); }
        catch (Exception e) { ex = e; }

        ex.Trace("while parsing");
        // Five entries: the context text, the message, the stack, then the first inner exception's
        // message and stack. "deepest" is never logged.
        Assert.Equal(5, _writer.Entries.Count);
        Assert.Equal("while parsing", _writer.Messages[0]);
        Assert.Equal("Exception message: outer", _writer.Messages[1]);
        Assert.StartsWith("Exception stacktrace: ", _writer.Messages[2]);
        Assert.Contains(nameof(ExceptionTrace_LogsMessageStackAndFirstInnerException_AsErrors), _writer.Messages[2]);
        Assert.Equal("InnerException message: inner", _writer.Messages[3]);
        Assert.StartsWith("InnerException stacktrace: ", _writer.Messages[4]);
        Assert.All(_writer.Entries, e => Assert.Equal((LogLevel.Error, "LogTests"), (e.Level, e.FileName)));

        _writer.Entries.Clear();
        // Without a context text and without stacks only the two messages remain.
        ex.Trace(logStackTrace: false);
        Assert.Equal(new[] { "Exception message: outer", "InnerException message: inner" }, _writer.Messages);
    }
}
