using System.Collections.Concurrent;
using System.Diagnostics;
using System.Reflection;

namespace Program.Tests.WebApp;

/// <summary>
/// 006 (WebAppDotNetHook) is net48: each mode of its example host runs once under Mono on an Xvfb display,
/// its browser controls being pages of a headless Chromium, and the tests read what the hook
/// answered.
/// </summary>
internal static class WebAppExampleHost
{
    /// <summary>
    /// Lazy makes sure each mode runs once even if GetOrAdd builds the factory twice for concurrent
    /// callers. Only the stored Lazy is ever evaluated.
    /// </summary>
    private static readonly ConcurrentDictionary<string, Lazy<(int ExitCode, string Output)>> s_Runs = new();
    /// <summary>
    /// Runs of different modes never overlap.
    /// </summary>
    private static readonly object s_OneAtATime = new();

    public static (int ExitCode, string Output) Run(string mode) =>
        s_Runs.GetOrAdd(mode, m => new Lazy<(int, string)>(() => { lock (s_OneAtATime) return Start(m); })).Value;

    private static (int, string) Start(string mode)
    {
        var exe = typeof(WebAppExampleHost).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
            .Single(a => a.Key == "WebAppExampleExe").Value!;
        Assert.True(File.Exists(exe), $"example host not built: {exe}");
        var start = new ProcessStartInfo("mono", $"\"{exe}\" {mode}")
        {
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            WorkingDirectory = Path.GetDirectoryName(exe)!,
        };
        // Lets Mono resolve Windows-style paths and case for the net48 host.
        start.Environment["MONO_IOMAP"] = "all";
        start.Environment["DISPLAY"] = s_Display.Value;
        using var process = Process.Start(start)!;
        // stderr is drained asynchronously while stdout is read, so neither pipe can fill and
        // stall the child.
        var stderr = process.StandardError.ReadToEndAsync();
        var output = process.StandardOutput.ReadToEnd();
        Assert.True(process.WaitForExit(120_000), "example host did not finish");
        // Output is stdout followed by stderr, so Line searches both.
        return (process.ExitCode, output + stderr.Result);
    }

    /// <summary>
    /// One Xvfb for the runs, on a display number of this test process's own (from its id): X
    /// servers that start or stop at the same moment on one number fail their clients. It writes
    /// the number (-displayfd) once it accepts clients, and ends with the test process.
    /// </summary>
    private static readonly Lazy<string> s_Display = new(() =>
    {
        // The display number is 1000 + pid % 30000, in the range 1000 to 30999. For example, pid
        // 45678 gives :16678. -displayfd 1 prints the number on stdout.
        var xvfb = Process.Start(new ProcessStartInfo("Xvfb", $":{1000 + Environment.ProcessId % 30000} -displayfd 1 -screen 0 1280x1024x24 -nolisten tcp")
        {
            RedirectStandardOutput = true,
        })!;
        AppDomain.CurrentDomain.ProcessExit += (s, e) => xvfb.Kill();
        // ReadLine blocks until Xvfb accepts clients.
        return ":" + xvfb.StandardOutput.ReadLine();
    });

    /// <summary>
    /// Never null: a missing line comes back with the whole output, so the failed assertion shows
    /// what the host printed.
    /// </summary>
    public static string Line(string mode, string job) =>
        Run(mode).Output.Split('\n').FirstOrDefault(l => l.StartsWith(job + ":")) ?? $"<no line for {job}>\n{Run(mode).Output}";
}

public class WebAppNativeJobsTests
{
    private static string Line(string job) => WebAppExampleHost.Line("jobs", job);

    [Fact]
    public void EveryRequestIsAnswered()
    {
        var (exitCode, output) = WebAppExampleHost.Run("jobs");
        Assert.True(exitCode == 0, output);
        Assert.Contains("\"retCode\":1", Line("handshake"));
    }

    [Fact]
    public void FindsBrowsersByIndexAndListsAllWithBounds()
    {
        Assert.Contains("\"browserId\":\"2\"", Line("find all browsers"));
        Assert.Contains("\"position\":{\"left\":50,\"top\":40,\"right\":430,\"bottom\":290}", Line("find all browsers"));
        Assert.Contains("\"browserId\":\"1\"", Line("find 2nd browser"));
        // An index past the last browser gives an empty id and a zero handle, yet retCode is still
        // 1.
        Assert.Contains("\"browserId\":\"\",\"browserWnd\":0,\"retCode\":1", Line("find 9th browser"));
    }

    [Fact]
    public void ReadsTitleUrlAndReadyStateFromTheControl()
    {
        Assert.Contains("\"attrValue\":\"Orders\"", Line("orders title"));
        Assert.Matches("\"attrValue\":\"http://127.0.0.1:\\d+/orders\"", Line("orders url"));
        Assert.Contains("\"attrValue\":\"1\"", Line("orders readystate"));
        // The help page is still loading, so readyState is 0.
        Assert.Contains("\"attrValue\":\"0\"", Line("help readystate"));
    }

    [Fact]
    public void RectangleIsTheRenderAreaOnScreen()
    {
        // The same bounds the browser listing reports as its position.
        Assert.Contains("\"left\":50,\"right\":430,\"bottom\":290,\"top\":40", Line("orders rectangle"));
    }

    [Fact]
    public void ActiveFocusAndAccessibility()
    {
        var output = WebAppExampleHost.Run("jobs").Output;
        Assert.Contains("orders active retCode: Success", output);
        Assert.Contains("help focused: True", output);
        Assert.Contains("\"isAccessible\":true", Line("orders content accessible"));
        Assert.Contains("orders content accessible retCode: Success", output);
    }

    [Fact]
    public void UnknownBrowserIdIsReportedAsSuch()
    {
        Assert.Contains("resultCode=4 (CouldNotFindBrowser)", Line("unknown browser"));
    }
}

/// <summary>
/// Requests the hook sends into a page, answered by its in-page driver from the page's DOM.
/// </summary>
public class WebAppPageDriverTests
{
    private static string Line(string job) => WebAppExampleHost.Line("jobs", job);

    [Fact]
    public void ALoadingPagesTitleIsReadFromThePage()
    {
        Assert.Contains("\"attrValue\":\"Help\",\"retCode\":1", Line("help title (loading: through the page)"));
    }

    [Fact]
    public void ElementAttributeAndRectangle()
    {
        Assert.Contains("\"attrValue\":\"ACME\",\"retCode\":1", Line("customer value"));
        Assert.Contains("\"left\":70,\"right\":270,\"bottom\":94,\"top\":70,\"devicePixelRatio\":1.0,\"retCode\":1", Line("customer rectangle"));
    }

    [Fact]
    public void AnElementOnThePageIsValidAndOneNotOnItIsNot()
    {
        Assert.Contains("\"retCode\":1", Line("customer valid"));
        Assert.Contains("\"retCode\":0", WebAppExampleHost.Line("repeater", "missing element searched through the frames"));
    }

    [Fact]
    public void FocusGoesToTheElement()
    {
        Assert.Contains("\"retCode\":1", Line("customer focus"));
    }

    [Fact]
    public void InjectedScriptRunsOnTheElement()
    {
        Assert.Contains("\"isScriptErr\":0,\"result\":\"customer=ACME checked\",\"retCode\":1", Line("customer run js"));
    }

    [Fact]
    public void AScriptThatThrowsOrDoesNotParseIsReportedAsSuch()
    {
        Assert.Contains("\"isScriptErr\":1,\"result\":\"Error: no luck\",\"retCode\":1", Line("customer run js that throws"));
        // not sent on to the page: the hook's own answer (it passes RequestRetCode.Fail, 0, as isScriptErr)
        Assert.Contains("\"isScriptErr\":0,\"result\":\"Malformed JS code: function (\",\"retCode\":1", Line("customer run malformed js"));
    }
}

public class WebWidgetMatcherTests
{
    private static string Line(string job) => WebAppExampleHost.Line("match", job);

    [Fact]
    public void WithoutAttributesEveryBrowserMatchesWithFullScore()
    {
        // The split count minus one is the number of matches: all 3 browsers score 1.0.
        Assert.Equal(3, Line("match no attributes").Split("\"average\":1.0").Length - 1);
    }

    [Fact]
    public void ATitlePatternPicksItsBrowser()
    {
        var line = Line("match title pattern Ord*");
        Assert.Contains("\"browserId\":\"0\",\"matchingScore\":{\"average\":1.0", line);
        Assert.DoesNotContain("\"browserId\":\"1\"", line);
        Assert.DoesNotContain("\"browserId\":\"2\"", line);
    }

    [Fact]
    public void TheUrlOfALoadingPageIsAskedOfThePage()
    {
        var line = Line("match url of the loading help page");
        Assert.Contains("\"browserId\":\"1\"", line);
        Assert.DoesNotContain("\"browserId\":\"0\"", line);
    }

    [Fact]
    public void AnAttributeNoPageHasMatchesNoBrowser()
    {
        // An empty browserId means no browser matched.
        Assert.Contains("\"browserId\":\"\"", Line("match first with tag"));
    }
}

public class RequestRepeaterTests
{
    private static string Line(string job) => WebAppExampleHost.Line("repeater", job);

    [Fact]
    public void AnElementInAChildFrameIsAnsweredThere()
    {
        Assert.Contains("\"attrValue\":\"Half price\",\"retCode\":1", Line("offer title in the child frame"));
    }

    [Fact]
    public void AMainFrameOnlyBrowserAnswersInItsMainFrame()
    {
        // An empty value with retCode 0 means the element was not found.
        Assert.Contains("\"attrValue\":\"\",\"retCode\":0", Line("offer title in a main-frame-only browser"));
    }
}
