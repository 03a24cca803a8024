using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using UiPath;
using UiPath.SAP;

namespace Program.Tests.Sap;

/// <summary>A loopback log endpoint: answers each POST with the next status given, records what came.</summary>
sealed class LogEndpoint : IDisposable
{
    readonly HttpListener _listener = new();
    readonly ConcurrentQueue<HttpStatusCode> _answers = new();
    public readonly BlockingCollection<(string? Auth, string? Org, string Body)> Requests = new();
    public string Url { get; }

    public LogEndpoint(params HttpStatusCode[] answers)
    {
        // Binding port 0 lets the OS pick a free loopback port; the probe is stopped at once so
        // HttpListener can take that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Url = $"http://localhost:{port}/sap-logs/";
        // Answers are queued before the listener starts, so even the first request gets the first
        // given status.
        foreach (var a in answers) _answers.Enqueue(a);
        _listener.Prefixes.Add(Url);
        _listener.Start();
        _ = Task.Run(Serve);
    }

    async Task Serve()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext ctx;
            // GetContextAsync throws once the listener is closed, and returning ends the loop, so
            // Dispose also stops the serving task.
            try { ctx = await _listener.GetContextAsync(); } catch { return; }
            using var reader = new StreamReader(ctx.Request.InputStream);
            Requests.Add((ctx.Request.Headers["Authorization"], ctx.Request.Headers["X-Org-Id"], await reader.ReadToEndAsync()));
            // Once the given answers run out, every later request is answered 200.
            ctx.Response.StatusCode = (int)(_answers.TryDequeue(out var s) ? s : HttpStatusCode.OK);
            ctx.Response.Close();
        }
    }

    public (string? Auth, string? Org, string Body) Next()
    {
        // Waits up to 15 s, so a post sent after the triggering call returns is still taken.
        Assert.True(Requests.TryTake(out var r, 15000), "no request reached the endpoint");
        return r;
    }

    public void Dispose() => _listener.Close();
}

/// <summary>The run-time host API as the bridge reads it; each token request gets a new token.</summary>
sealed class RunTimeApi(string endpointUrl) : ISapIntegrationApiRunTime
{
    /// <summary>
    /// One entry per token request, holding its refreshToken flag in call order. Token N is
    /// "token"+N, so a header shows which fetch it came from.
    /// </summary>
    public readonly List<bool> TokenRequests = new();
    public string OrganizationId => "6f1c1f0e-6d5e-4a53-9a43-3c1d2b0f5a11";
    public string TenantKey => "not-a-guid";
    public Guid JobId { get; } = Guid.NewGuid();
    public string ProcessName => "Invoices";
    public string ProjectId => "proj-7";
    public string ProcessKey => "key-9";
    public string JobInitiatedBy => "Orchestrator";
    public string SapLogEndpointUrl => endpointUrl;

    public Task<string> GetSapLogAccessToken(bool refreshToken)
    {
        // Add and Count sit under one lock, so concurrent calls each get a distinct number.
        lock (TokenRequests)
        {
            TokenRequests.Add(refreshToken);
            return Task.FromResult("token" + TokenRequests.Count);
        }
    }
}

/// <summary>005's SAP connectivity bridge on the SAP SDK stand-in and the driver stand-in.</summary>
public class SapBridgeTests
{
    [Fact]
    public void IntegrationOn_PostsIndirectAccessAndFilesSdkLogs_Off_RestoresDirectAccess()
    {
        using var endpoint = new LogEndpoint();
        var api = new RunTimeApi(endpoint.Url);
        // The "logs" folder does not exist yet, so the assertion below also shows the folder being
        // created.
        var debugLog = Path.Combine(Directory.CreateTempSubdirectory("sapdebug").FullName, "logs", "sap-debug.log");
        Environment.SetEnvironmentVariable("UIPATH_SAP_SDK_DEBUG_LOG_PATH", debugLog);
        var system = UiFactory.Instance.NewUiSystem();
        try
        {
            SapConnectivitySdkBridge.SetSapIntegrationOn(system, api);

            // With integration on the raise returns 1. After SetSapIntegrationOff the same raise
            // returns 0.
            Assert.Equal(1, UiFactory.Instance.RaiseSapSdkEvent(UiSapSdkEventType.NotifyTechnologyAccess, UiSapSdkTechnology.SapGui));
            var (auth, org, body) = endpoint.Next();
            Assert.Equal("Bearer token1", auth);
            Assert.Equal(api.OrganizationId, org);
            var record = JsonDocument.Parse(body).RootElement;
            Assert.Equal("SapGui", record.GetProperty("Technology").GetString());
            Assert.Equal("ExecutionEnvironment_Orchestrator", record.GetProperty("RunMode").GetString());
            Assert.Equal(api.JobId, record.GetProperty("JobID").GetGuid());
            // TenantKey "not-a-guid" does not parse as a Guid, and it is sent as Guid.Empty.
            Assert.Equal(Guid.Empty, record.GetProperty("TenantID").GetGuid());

            UiFactory.Instance.RaiseSapSdkEvent(UiSapSdkEventType.ForwardSapSdkLogs, UiSapSdkTechnology.SapGui, "engine line 1", "engine line 2");
            // Each forwarded line is written in order, with "\n" after it.
            Assert.True(SpinWait.SpinUntil(() => File.Exists(debugLog) && File.ReadAllText(debugLog) == "engine line 1\nengine line 2\n", 15000));
        }
        finally
        {
            // Runs in finally, so a failed assertion does not leave integration on or the
            // process-wide variable set for later tests.
            SapConnectivitySdkBridge.SetSapIntegrationOff(system);
            Environment.SetEnvironmentVariable("UIPATH_SAP_SDK_DEBUG_LOG_PATH", null);
        }
        Assert.Equal(0, UiFactory.Instance.RaiseSapSdkEvent(UiSapSdkEventType.NotifyTechnologyAccess, UiSapSdkTechnology.SapGui));
    }

    [Fact]
    public void EndpointWriter_On401_FetchesANewTokenAndRetriesOnce()
    {
        // Record 1 gets 401 then 200. Record 2 gets 401 twice.
        using var endpoint = new LogEndpoint(HttpStatusCode.Unauthorized, HttpStatusCode.OK, HttpStatusCode.Unauthorized, HttpStatusCode.Unauthorized);
        var api = new RunTimeApi(endpoint.Url);
        var writer = new SapLogEndpointWriter(api);

        Assert.True(writer.Write("record 1\n"));
        Assert.Equal("Bearer token1", endpoint.Next().Auth);
        Assert.Equal(("Bearer token2", "record 1\n"), (endpoint.Next() is var r ? (r.Auth, r.Body) : default));
        // The first fetch asks without refresh. The retry after a 401 asks with refresh.
        Assert.Equal([false, true], api.TokenRequests);

        Assert.False(writer.Write("record 2\n"));  // still 401 after the one retry
        // Two token requests per Write: 2 for record 1 and 2 for record 2.
        Assert.Equal(4, api.TokenRequests.Count);
        // Four posts were made and Next took two, so the two left are record 2's attempts.
        Assert.Equal(2, endpoint.Requests.Count);

        Assert.True(new SapLogEndpointWriter(new DesignTimeApi()).Write("not sent\n"));  // design time never posts

        // A disposed endpoint's port no longer accepts connections.
        var closed = new LogEndpoint();
        closed.Dispose();
        Assert.False(new SapLogEndpointWriter(new RunTimeApi(closed.Url)).Write("record 3\n"));  // no connection: false, not a throw
    }

    sealed class DesignTimeApi : ISapIntegrationApiDesignTime { }

    [Fact]
    public void FileWriter_KeepsTheFileUnderItsCap_DroppingWholeOldLines()
    {
        var path = Path.Combine(Directory.CreateTempSubdirectory("saplog").FullName, "checkpoints.log");
        // Cap of 100 bytes. Each trim drops at least 30 bytes of the oldest lines.
        var writer = new SapLogFileWriter(path, maxFileSize: 100, obsoleteChunkSize: 30);

        for (int i = 10; i < 40; i++)
        {
            Assert.True(writer.Write($"line-{i}\n"));
            // Every message is 8 bytes ("line-NN\n"), so the file never goes past 100 + 8.
            Assert.True(new FileInfo(path).Length < 100 + 8);  // trimmed once past the cap (by at most one message)
        }

        var lines = File.ReadAllLines(path);
        Assert.Equal("line-39", lines[^1]);
        Assert.All(lines, l => Assert.Matches(@"^line-\d\d$", l));
        // What remains is one unbroken run of lines ending at line-39, so only whole lines from
        // the front were dropped.
        Assert.Equal(Enumerable.Range(40 - lines.Length, lines.Length).Select(i => $"line-{i}"), lines);
        // 31 x's plus "\n" is 32 bytes, more than the 30-byte chunk.
        Assert.False(writer.Write(new string('x', 31) + "\n"));  // a message larger than the chunk is refused
        // A chunk of 51 against a cap of 100 is rejected when constructing, while 30 was accepted
        // above.
        Assert.Throws<ArgumentException>(() => new SapLogFileWriter(path, 100, 51));
    }
}
