using System.Diagnostics;
using Newtonsoft.Json.Linq;
using Recorder.Plugins;
using RecorderBootstraper.IpcBridge;
using UiPath;
using UiPath.CoreIpc;
using static Program.Tests.Recorder.Recorders;

namespace Program.Tests.Recorder;

/// <summary>
/// Steps are read from the process-wide input focus, so these tests share the collection of the
/// tests that set it.
/// </summary>
[Collection(TaskMiningInfoTests.InputFocus)]
public class RecOperationTests
{
    /// <summary>
    /// Recorded steps report the test process, because the server runs inside it.
    /// </summary>
    private static readonly string OwnProcess = Process.GetCurrentProcess().ProcessName;

    [Fact]
    public async Task Setup_and_Start_report_to_the_callback_until_Stop()
    {
        var (client, recorder, callback) = await Connect();
        using var _ = client;
        Assert.Equal(Result.Success, await recorder.Setup(ExampleConfig, new Message()));
        Assert.Equal(Result.Success, await recorder.Start(default));

        // Waits for all three callback kinds, not just steps.
        await Until(() => callback.Steps.Count >= 3 && !callback.Screenshots.IsEmpty && !callback.WindowData.IsEmpty);
        var step = JObject.Parse(callback.Steps.First());
        Assert.Equal(OwnProcess, (string?)step["ProcessName"]);
        Assert.Equal(1, (int?)step["Properties"]!["Count"]);
        // the focused element of the example desktop, as UiNodeWrapper.TaskMiningInfoFromInputFocus gives it
        Assert.Equal("<wnd app='editor.exe' title='notes.txt' /><ctrl role='editable text' />", (string?)step["Properties"]!["Selector"]);
        // The focused element's ScreenRect is [110, 130, 490, 390].
        Assert.Equal(new[] { 110, 130, 490, 390 }, step["Properties"]!["ScreenRect"]!.ToObject<int[]>());

        Assert.Equal(Result.Success, await recorder.Stop(default));
        // The first delay lets reports already in flight arrive; the count must then stay the same
        // for the next 400 ms.
        await Task.Delay(200);
        var count = callback.Steps.Count;
        await Task.Delay(400);
        Assert.Equal(count, callback.Steps.Count);
    }

    [Fact]
    public async Task Pause_holds_the_reports_and_Resume_releases_them()
    {
        var (client, recorder, callback) = await Connect();
        using var _ = client;
        await recorder.Setup(ExampleConfig, new Message());
        await recorder.Start(default);
        await Until(() => !callback.Steps.IsEmpty);

        Assert.Equal(Result.Success, await recorder.Pause(default));
        await Task.Delay(200);
        var count = callback.Steps.Count;
        await Task.Delay(400);
        Assert.Equal(count, callback.Steps.Count);

        Assert.Equal(Result.Success, await recorder.Resume(default));
        await Until(() => callback.Steps.Count > count);
        await recorder.Stop(default);
    }

    [Fact]
    public async Task SetupAllowDenyList_filters_the_reports_by_app()
    {
        var (client, recorder, callback) = await Connect();
        using var _ = client;
        // Both truncated JSON and "null" answer InvalidJson here, whereas Setup answers "null"
        // with InvalidConfiguration.
        Assert.Equal(Result.InvalidJson, await recorder.SetupAllowDenyList("{\"Mode\":"));
        Assert.Equal(Result.InvalidJson, await recorder.SetupAllowDenyList("null"));

        await recorder.Setup(ExampleConfig, new Message());
        // The deny list names the process without ".exe" and the allow list with it; both forms
        // match.
        Assert.Equal(Result.Success, await recorder.SetupAllowDenyList($$$"""{"Mode":"DenyList","Apps":{"ProcessNames":["{{{OwnProcess}}}"]}}"""));
        await recorder.Start(default);
        await Task.Delay(400);
        Assert.Empty(callback.Steps);

        // Changing the list while recording takes effect without a restart.
        Assert.Equal(Result.Success, await recorder.SetupAllowDenyList($$$"""{"Mode":"AllowList","Apps":{"ProcessNames":["{{{OwnProcess}}}.exe"]}}"""));
        await Until(() => !callback.Steps.IsEmpty);
        // An allow list with no apps lets nothing through.
        Assert.Equal(Result.Success, await recorder.SetupAllowDenyList("""{"Mode":"AllowList"}"""));
        await Task.Delay(200);
        var count = callback.Steps.Count;
        await Task.Delay(300);
        Assert.Equal(count, callback.Steps.Count);
        await recorder.Stop(default);
    }

    [Fact]
    public async Task SetPluginConfiguration_reaches_the_plugins()
    {
        var (client, recorder, callback) = await Connect();
        using var _ = client;
        await recorder.Setup(ExampleConfig, new Message());
        // Settings reach a plugin by its Name, and the label comes back in step properties.
        Assert.Equal(Result.Success, await recorder.SetPluginConfiguration("""[{"Name":"StepCounter","Settings":{"Label":"checkout"}}]"""));
        await recorder.Start(default);
        await Until(() => !callback.Steps.IsEmpty);
        await recorder.Stop(default);
        Assert.Equal("checkout", (string?)JObject.Parse(callback.Steps.First())["Properties"]!["Label"]);

        // Unlike Setup, a JSON error is not answered with a code: the call fails.
        await Assert.ThrowsAsync<RemoteException>(() => recorder.SetPluginConfiguration("[{"));
    }

    [Fact]
    public async Task Setup_answers_each_error_with_its_code()
    {
        var (client, recorder, _) = await Connect();
        using var __ = client;
        Assert.Equal(Result.InvalidJson, await recorder.Setup("{\"Types\":", new Message()));
        Assert.Equal(Result.InvalidConfiguration, await recorder.Setup("null", new Message()));
        Assert.Equal(Result.InvalidAssembly, await recorder.Setup("""{"Assemblies":["/nonexistent/Plugin.dll"]}""", new Message()));
        Assert.Equal(Result.InvalidType, await recorder.Setup("""{"Types":["No.Such.Recorder, NoSuchAssembly"]}""", new Message()));
        // A dependency on an unknown plugin is rejected; a dependency entry without DependsOn is
        // accepted.
        Assert.Equal(Result.InvalidConfiguration, await recorder.Setup(
            $$"""{"Assemblies":["{{ExampleAssembly}}"],"Types":["{{StepCounter}}"],"PluginsDependencies":[{"Plugin":"{{StepCounter}}","DependsOn":["No.Such.Plugin"]}]}""",
            new Message()));
        Assert.Equal(Result.Success, await recorder.Setup(
            $$"""{"Assemblies":["{{ExampleAssembly}}"],"Types":["{{StepCounter}}"],"PluginsDependencies":[{"Plugin":"{{StepCounter}}"}]}""",
            new Message()));

        var (noCallbackClient, noCallbackRecorder, _) = await Connect(withCallback: false);
        using var ___ = noCallbackClient;
        // Without a callback endpoint, Setup answers InvalidCallback.
        Assert.Equal(Result.InvalidCallback, await noCallbackRecorder.Setup(ExampleConfig, new Message()));
    }

    [Fact]
    public async Task ValidateWindowExtension_answers_for_each_window_type()
    {
        const int hwnd = 0x7A000;
        var driver = UiFactory.Instance;
        // An elevated window answers GenericAdminRequired even when validated as Java.
        driver.RegisterWindow(hwnd, new UiElement("wnd") { IsElevated = true });
        driver.RegisterWindow(hwnd + 1, new UiElement("wnd").With("isbrowser", true)
            .With("browserName", UiBrowserName.GoogleChrome).With("isBrowserExtensionNeeded", true));
        driver.RegisterWindow(hwnd + 2, new UiElement("wnd") { RemoteExtension = UiRemoteExtension.Citrix }
            .With("isRemotePluginInstalled", true).With("isRemoteRuntimeRunning", true).With("isValidRemoteRuntimeVersion", true)
            .With("driverVersion", "1.2").With("remoteDriverVersions", new[] { "1.1" }));
        driver.RegisterWindow(hwnd + 3, new UiElement("wnd").With("IsJavaWindow", true).With("jrepath", "/opt/jre"));
        driver.RegisterWindow(hwnd + 4, new UiElement("wnd") { Strategy = UiSelectorStrategy.RelativeToWindow }
            .With("sapScriptingStatus", UiSapScriptingStatus.ScriptingDisabledByUser));

        var (client, recorder, _) = await Connect();
        using var _ = client;
        async Task<JObject?> Validate(int h, WindowType type) =>
            await recorder.ValidateWindowExtension(h, type) is { } json ? JObject.Parse(json) : null;

        Assert.Equal((int)ValidationErrorCode.GenericAdminRequired, (int?)(await Validate(hwnd, WindowType.Java))!["validationError"]);
        var browser = (await Validate(hwnd + 1, WindowType.Browser))!;
        Assert.Equal((int)ValidationErrorCode.GenericExtensionRequired, (int?)browser["validationError"]);
        Assert.Equal((int)ExtensionType.Chrome, (int?)browser["extensionType"]);
        var remote = (await Validate(hwnd + 2, WindowType.Remote))!;
        Assert.Equal((int)ExtensionType.Citrix, (int?)remote["extensionType"]);
        Assert.Equal(new[] { "1.1" }, remote["remoteVersions"]!.ToObject<string[]>());
        Assert.Equal("/opt/jre", (string?)(await Validate(hwnd + 3, WindowType.Java))!["jrePath"]);
        Assert.Equal((int)ValidationErrorCode.SapGuiScriptingDisabledByUser, (int?)(await Validate(hwnd + 4, WindowType.SAP))!["validationError"]);
        // WindowType.None and an unregistered handle both answer null.
        Assert.Null(await Validate(hwnd + 4, WindowType.None));
        Assert.Null(await Validate(hwnd + 5, WindowType.Browser));
    }

    [Fact]
    public async Task Program_started_with_a_pipe_name_serves_clients_and_logs()
    {
        var pipeName = "rec-test-" + Guid.NewGuid().ToString("N");
        var logFolder = Directory.CreateTempSubdirectory("reclogs").FullName;
        // The bootstrapper runs in its own process and takes the pipe name and the log folder as
        // arguments.
        using var program = Process.Start(new ProcessStartInfo("dotnet")
        {
            ArgumentList = { Path.Combine(AppContext.BaseDirectory, "RecorderBootstraper.dll"), pipeName, logFolder },
        })!;
        try
        {
            var callback = new RecordingCallback();
            // Twenty seconds for the whole connect, ten for the pipe connection itself.
            using var connect = new CancellationTokenSource(TimeSpan.FromSeconds(20));
            using var client = await NamedPipeClient.ConnectAsync<IRecCallback>(pipeName, callback, TimeSpan.FromSeconds(10), connect.Token);
            var recorder = client.GetProxy<IRecOperation>();
            Assert.Equal(Result.Success, await recorder.Setup(ExampleConfig, new Message()));
            await recorder.Start(default);
            await Until(() => !callback.Steps.IsEmpty);
            await recorder.Stop(default);

            var log = File.ReadAllText(Assert.Single(Directory.GetFiles(logFolder, "ur-*.log")));
            Assert.Contains("RecorderBootstraper initialized with args", log);
        }
        finally
        {
            // Killed in finally, since the process keeps serving until it is stopped.
            program.Kill();
        }
    }
}
