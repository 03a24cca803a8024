using System.Collections.Concurrent;
using System.Diagnostics;
using System.Reflection;

namespace Program.Tests.WebApp;

/// <summary>
/// 006 (WebAppDotNetHook) is net48: each mode of its example host runs once under Mono and Xvfb,
/// and the tests read what the hook answered.
/// </summary>
internal static class WebAppExampleHost
{
    private static readonly ConcurrentDictionary<string, Lazy<(int ExitCode, string Output)>> s_Runs = new();
    private static readonly object s_OneAtATime = new();

    public static (int ExitCode, string Output) Run(string mode) =>
        s_Runs.GetOrAdd(mode, m => new Lazy<(int, string)>(() => { lock (s_OneAtATime) return Start(m); })).Value;

    private static (int, string) Start(string mode)
    {
        var exe = typeof(WebAppExampleHost).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
            .Single(a => a.Key == "WebAppExampleExe").Value!;
        Assert.True(File.Exists(exe), $"example host not built: {exe}");
        // xvfb-run -a takes the first free display from -n on; a random start keeps parallel runs apart.
        var start = new ProcessStartInfo("xvfb-run", $"-a -n {Random.Shared.Next(100, 900)} mono \"{exe}\" {mode}")
        {
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            WorkingDirectory = Path.GetDirectoryName(exe)!,
        };
        start.Environment["MONO_IOMAP"] = "all";
        using var process = Process.Start(start)!;
        var stderr = process.StandardError.ReadToEndAsync();
        var output = process.StandardOutput.ReadToEnd();
        Assert.True(process.WaitForExit(120_000), "example host did not finish");
        return (process.ExitCode, output + stderr.Result);
    }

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
        Assert.Contains("\"browserId\":\"\",\"browserWnd\":0,\"retCode\":1", Line("find 9th browser"));
    }

    [Fact]
    public void ReadsTitleUrlAndReadyStateFromTheControl()
    {
        Assert.Contains("\"attrValue\":\"Orders\"", Line("orders title"));
        Assert.Contains("\"attrValue\":\"https://orders.example.test/list\"", Line("orders url"));
        Assert.Contains("\"attrValue\":\"1\"", Line("orders readystate"));
        Assert.Contains("\"attrValue\":\"0\"", Line("help readystate"));
        // A loading page's title is asked of the page, whose driver script is absent.
        Assert.Contains("help title (loading: through the page): -> error (stops: in-page driver script absent)", WebAppExampleHost.Run("jobs").Output);
    }

    [Fact]
    public void RectangleIsTheRenderAreaOnScreen()
    {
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

public class WebWidgetMatcherTests
{
    private static string Output => WebAppExampleHost.Run("match").Output;

    [Fact]
    public void WithoutAttributesEveryBrowserMatchesWithFullScore()
    {
        var line = WebAppExampleHost.Line("match", "match no attributes");
        Assert.Equal(2, line.Split("\"average\":1.0").Length - 1);
    }

    [Fact]
    public void OnlyAskedForTitleOrUrlIsReadNativelyAndNotWhileLoading()
    {
        Assert.Contains("page orders got: title=Orders url=null", Output);
        Assert.Contains("page orders got: title=null url=https://orders.example.test/list", Output);
        Assert.DoesNotContain("page help got: title=null url=https", Output);
        Assert.Contains("page orders got: title=null url=null", Output);
    }

    [Fact]
    public void ThePageDecidesAndItsScoreIsReturned()
    {
        var line = WebAppExampleHost.Line("match", "match title Orders");
        Assert.Contains("\"browserId\":\"0\",\"matchingScore\":{\"average\":0.5", line);
        Assert.DoesNotContain("\"browserId\":\"1\"", line);
        Assert.Contains("\"browserId\":\"\"", WebAppExampleHost.Line("match", "match first with tag"));
    }

    [Fact]
    public void APageWhoseAnswerCannotBeReadIsSkipped()
    {
        var line = WebAppExampleHost.Line("match", "match with an unreadable page answer");
        Assert.Contains("resultCode=0", line);
        Assert.Contains("\"browserId\":\"0\"", line);
        Assert.DoesNotContain("\"browserId\":\"1\"", line);
    }
}

public class RequestRepeaterTests
{
    private static string Line(string job) => WebAppExampleHost.Line("repeater", job);

    [Fact]
    public void ForwardToChildRegistersItsIdWithTheParentAndRunsThere()
    {
        Assert.Contains("main got SetChildFrameNativeId: child index 1 has driver frame id 1", WebAppExampleHost.Run("repeater").Output);
        Assert.Contains("content frame: frameId=1 forwardType=1", Line("forward to child 1"));
    }

    [Fact]
    public void UnreachableTargetsReturnThePagesErrorResult()
    {
        Assert.Contains("\"attrValue\":\"could not forward ToParentFrame\",\"retCode\":0", Line("forward to parent of main"));
        Assert.Contains("\"attrValue\":\"could not forward ToChildFrame\",\"retCode\":0", Line("forward in main-frame-only browser"));
    }

    [Fact]
    public void MissingChildFallsBackToTheSameFrameWhenAllowed()
    {
        Assert.Contains("\"attrValue\":\"fallback ran in main: forwardType=3\"", Line("forward to missing child with fallback"));
    }

    [Fact]
    public void FrameSwitchesStopAtTheLimit()
    {
        Assert.Contains("ping-pong requests: main=50 child=50", WebAppExampleHost.Run("repeater").Output);
        Assert.Contains("could not forward ToParentFrame", Line("ping-pong between main and child"));
    }
}
