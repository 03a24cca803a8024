/*
 * Runs a bridge process that sets up logging, takes one command-line argument as a pipe name
 * prefix, appends its own process id, and serves requests on that pipe until the loop finishes.
 * Requests go to a background dispatcher that is given a content dispatcher, and both use the
 * shared browser starter from Services. Cancelling the app token stops the pipe loop. Main returns
 * 0 on a normal end and 1 on bad arguments or any caught exception.
 */
using System.Diagnostics;
using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Contracts.RequestDispatcher;
using UiPath.CdpBridge.Dlls;
using UiPath.CdpBridge.Tools;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge;

internal class CdpBridgeMain
{
    public static async Task<int> Main(string[] args)
    {
        // Logging is set up first so that every later step, including argument parsing, can write
        // to the log.
        InitLogging();
        BrowserWindowUtils.Init();

        Log.Info("CdpBridge started");
        try
        {
            var arguments = GetArguments(args);
            if (arguments == null)
            {
                Log.Error("Failed to parse command-line arguments, exiting");
                return 1;
            }

            // The content dispatcher is built first because the background dispatcher takes it,
            // and only the background one is handed to the pipe loop.
            var requestDispatcher_Content = new Handlers_Content(Services.IBrowserStarter);
            var requestDispatcher = new Handlers_Background(Services.IBrowserStarter, requestDispatcher_Content);
            var pipeLoop = new PipeLoop(GetPipeName(arguments.pipeNameWithoutPid), requestDispatcher);

            // The registration is disposed when Main returns, so a cancel after that no longer
            // calls Stop; while registered, the callback blocks until Stop completes.
            using var _ = Services.AppCancellationToken.Register(() => { pipeLoop.Stop().Wait(); });

            await pipeLoop.WaitToFinish();
            Log.Info("CdpBridge ended");
        }
        catch (Exception e)
        {
            e.Trace("Caught exception in Main()");
            return 1;
        }

        return 0;
    }

    private static Arguments? GetArguments(string[] args)
    {
        Log.Debug($"{args.Length} arguments: {string.Join(", ", args)}");
        // Exactly one argument is accepted; an empty string is rejected below, so a null result
        // covers both cases.
        if (args.Length != 1)
        {
            Log.Error($"Invalid arguments number: expected 1 but got {args.Length}");
            return null;
        }

        var pipeNameWithoutPid = args[0];
        if (pipeNameWithoutPid.Length == 0)
        {
            Log.Error("pipe name is an empty string");
            return null;
        }

        return new Arguments(pipeNameWithoutPid);
    }

    internal record Arguments(string pipeNameWithoutPid);

    private static async Task<Arguments> PrepareBrowserForDebugOnDevMachine()
    {
        // The 60-second token bounds how long the start may take.
        var result = await Services.IBrowserStarter.Start(new StartBrowserOptions(
            UiPath.Code.Shared.BrowserDefines.BrowserType.Chrome,
            @"C:\Program Files\Google\Chrome\Application\chrome.exe",
            @"C:\Temp\CdpBridge_Chrome_UserDataDir",
            "",
            false,
            false
            ), new CancellationTokenSource(60 * 1000).Token);
        if (result.Browser == null)
        {
            throw new Exception("Null Browser");
        }

        var url = "https://www.google.com/";
        url = "file:///C:/Users/dev.user/Desktop/htmls_to_test/open_shadow_root_frame_sample/iframe_slow_loading_shadow_dom.html";
        url = "file:///C:/Users/dev.user/Desktop/htmls_to_test/cross_sec_domain_frame/fr_1.html";
        url = "file:///C:/src/driver/qa/UiPath.Driver.Tests/open/TestApps/WebPages/CrossFrame/iframe.html";
        url = "https://www.w3schools.com/tags/tryit.asp?filename=tryhtml5_input_type_file";
        url = "https://ietf.org";
        url = "file:///C:/src/driver/Qa/UiPath.Driver.Tests/open/TestApps/WebPages/WindowMapping.html";

        await (await result.Browser.GetAllPages())[0].GoTo(url);
        ProofOfConcept_Dialog_FilePicker(result.Browser);

        Debugger.Launch();

        // The prefix is built from the current session id and ends with a dot, so GetPipeName can
        // append the process id directly after it.
        Kernel32.ProcessIdToSessionId((uint)Process.GetCurrentProcess().Id, out var sessionId);
        return new Arguments($@"\\.\pipe\UiPathCdpBridge.{sessionId}.Chrome.");
    }

    private static string GetPipeName(string pipeNameWithoutPid)
    {
        var currentProcess = Process.GetCurrentProcess();
        // For example, with "\\.\pipe\UiPathCdpBridge.1.Chrome." and process id 4242, the result
        // is "UiPathCdpBridge.1.Chrome.4242".
        var pipeNamePrefixWithPid = pipeNameWithoutPid.Replace(@"\\.\pipe\", string.Empty);
        return $"{pipeNamePrefixWithPid}{currentProcess.Id}";
    }

    private static void ProofOfConcept_Dialog_FilePicker(IBrowser browser)
    {
        // Future functionality.
        // Will require provisions to pass the handling of the picked file to the Driver process.
        browser.OnNewPage += page =>
        {
            Log.Debug($"New page detected: {page.ID}");

            // Prompts are accepted with a reply that contains the page id, and confirms are
            // dismissed. Any other kind of dialog gets no response here.
            page.OnNewDialog += async dialog =>
            {
                Log.Debug("New dialog detected");

                if (dialog.IsPrompt)
                {
                    Log.Debug($"Page {dialog.Page.ID}: Dialog '{dialog.DisplayedMessage}', default '{dialog.DefaultValue}'");
                    await dialog.Accept($"raspuns_de_la_pagina_cu_idul_{dialog.Page.ID}");
                    Log.Debug($"gata");
                }
                else if (dialog.IsConfirm)
                {
                    await dialog.Dismiss();
                }
            };
            page.OnNewFilePicker += async filePicker =>
            {
                Log.Debug($"New file picker detected");

                await filePicker.Accept(@"C:\Users\dev.user\do_not_show_selection");
                Log.Debug($"gata file pickerul");
            };

            // The outer handler only subscribes to the page's events, so it finishes at once.
            return Task.CompletedTask;
        };
    }

    private static void InitLogging()
    {
        Log.EnabledLevel = LogLevel.Verbose;
        Log.ClearWriters();
        Log.RegisterWriter(new WindowsDriverWriter(
            () =>
            {
                // Three GetDirectoryName calls climb from the assembly file to two levels above
                // its folder; for example, C:\a\b\c\x.dll gives C:\a. Null comes back when the
                // path is too short to climb.
                var directoryPath = Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location)));
                if (directoryPath == null)
                {
                    return null;
                }

                // IntPtr.Size is 8 in a 64-bit process, which selects NativeDotNetHook_x64.dll;
                // otherwise NativeDotNetHook.dll is used.
                return Path.Combine(directoryPath, $"NativeDotNetHook{(IntPtr.Size == 8 ? "_x64" : "")}.dll");
            }
            ));
    }
}
