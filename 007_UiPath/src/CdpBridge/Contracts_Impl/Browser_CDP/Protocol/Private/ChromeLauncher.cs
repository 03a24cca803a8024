/*
 * Launches a Chromium-based browser as a child process with remote debugging on an OS-chosen port,
 * then waits up to 60 seconds for an outcome. StartBrowser and OpenNewBrowserWindow both go
 * through StartBrowserProcess, which builds the command line from GetCommandLineArguments, starts
 * the process and passes output lines and the exit code to callbacks. Each public method completes
 * a TaskCompletionSource from whichever callback fires first. StartBrowser waits for the DevTools
 * WebSocket URL in the output, while OpenNewBrowserWindow waits only for the process to exit. On
 * any non-success outcome the launched process is killed if it is still running, and the Process
 * handle it got back is disposed in a finally block.
 */
using System.Diagnostics;
using UiPath.Code.Shared.BrowserDefines;
using UiPath.Code.Shared.NativeHostRequests;
using UiPath.Driver.Logging.Shared;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

internal class ChromeLauncher
{
    /// <summary>
    /// Exit codes that the exit callbacks handle by name; any other code is treated as an error
    /// exit.
    /// </summary>
    enum ChromiumExitCode
    {
        NORMAL_EXIT = 0,
        PROFILE_IN_USE = 21
    }

    /// <summary>
    /// Process is set by StartBrowserProcess and by a successful StartBrowser; WebsocketUrl is
    /// filled only when StartBrowser read it from browser output.
    /// </summary>
    public record StartBrowserResult(StartBrowserRetCode RetCode, Process? Process = null, string WebsocketUrl = "");

    public ChromeLauncher(string? browserExePath = null)
    {
    }

    /// <summary>
    /// Returns as soon as the process has started, without waiting for it to be ready; readiness is
    /// judged by the callbacks. Returns BrowserExeNotFound when the path does not exist and
    /// FailedToStartBrowserProcess when Start throws.
    /// </summary>
    private StartBrowserResult StartBrowserProcess(StartBrowserOptions opts, Action<string>? onOutput, Action<int> onExit)
    {
        if (!File.Exists(opts.BrowserExePath))
        {
            Log.Error($"Browser executable not found: {opts.BrowserExePath}");
            return new StartBrowserResult(StartBrowserRetCode.BrowserExeNotFound);
        }

        // Each tuple becomes name=value, or a bare name when the value is null:
        // ("--remote-debugging-port", "0") gives "--remote-debugging-port=0" and
        // ("--no-first-run", null) gives "--no-first-run". ExtraArgs is appended unchanged after a
        // space.
        var additionalArguments = string.Join(" ", GetCommandLineArguments(opts).Select(p => p.Item1 + (p.Item2 is null ? "" : "=" + p.Item2)));
        if (opts.ExtraArgs.Length > 0)
        {
            additionalArguments += $" {opts.ExtraArgs}";
        }

        // Output is redirected only when there is a consumer: StartBrowser passes one,
        // OpenNewBrowserWindow passes null.
        bool redirectOutput = onOutput != null;

        Log.Info($"Launching browser: \"{opts.BrowserExePath}\" {additionalArguments}");
        var process = new Process
        {
            StartInfo = new ProcessStartInfo
            {
                FileName = opts.BrowserExePath,
                Arguments = additionalArguments,
                UseShellExecute = false,
                RedirectStandardOutput = redirectOutput,
                RedirectStandardError = redirectOutput,
                CreateNoWindow = true
            }
        };
        
        if (onOutput != null)
        {
            // Both streams share this handler, so the caller sees stdout and stderr lines alike.
            // Empty lines and the null Data that marks end of stream are dropped.
            void outputHandler(object sender, DataReceivedEventArgs args)
            {
                var data = args?.Data;
                if (!string.IsNullOrEmpty(data))
                {
                    onOutput(data);
                }       
            }
            process.OutputDataReceived += outputHandler;
            process.ErrorDataReceived += outputHandler;
        }

        // Without this the Exited event never fires, and the exit callback would not run.
        process.EnableRaisingEvents = true;
        process.Exited += (sender, args) =>
        {
            // Runs on a thread-pool thread after the process ends.
            Log.Info($"Browser processes terminated with code {process.ExitCode}");
            onExit(process.ExitCode);
        };
        try
        {
            process.Start();
        }
        catch (Exception ex)
        {
            ex.Trace("Failed to start browser instance");
            return new StartBrowserResult(StartBrowserRetCode.FailedToStartBrowserProcess);
        }

        // Asynchronous reading can begin only after Start and only on redirected streams; calling
        // it otherwise throws.
        if (redirectOutput)
        {
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
        }

        return new StartBrowserResult(StartBrowserRetCode.Success, process);
    }

    public async Task<StartBrowserResult> StartBrowser(StartBrowserOptions opts, CancellationToken cancellationToken)
    {
        // Completed by the first signal to arrive: a profile-in-use line, the WebSocket URL line,
        // or process exit. TrySetResult turns later signals into no-ops, such as the exit that
        // follows a successful start.
        var completion = new TaskCompletionSource<StartBrowserResult>();

        void onOutput(string line)
        {
            // A line with this prefix means the launch was handed to an already running instance
            // with the same user data directory.
            if (line.StartsWith("Opening in existing browser session"))
            {
                Log.Error("A browser instance is already running with the same profile");
                completion.TrySetResult(new StartBrowserResult(StartBrowserRetCode.BrowserProfileInUse));
                return;
            }

            var websocketUrl = GetWebSocketUrl(line);
            if (!String.IsNullOrEmpty(websocketUrl))
            {
                Log.Info($"Browser started with WebSocket url: {websocketUrl}");
                completion.TrySetResult(new StartBrowserResult(StartBrowserRetCode.Success, null, websocketUrl));
            }
        }

        void onExit(int exitCode)
        {
            StartBrowserResult result;
            // Matters only when the process exits before a URL was seen. Exit codes 0 and 21 both
            // map to BrowserProfileInUse; any other code, for example 1, maps to
            // BrowserProcessTerminatedWithError.
            switch ((ChromiumExitCode)exitCode)
            {
                case ChromiumExitCode.NORMAL_EXIT:
                    result = new StartBrowserResult(StartBrowserRetCode.BrowserProfileInUse);
                    break;
                case ChromiumExitCode.PROFILE_IN_USE:
                    result = new StartBrowserResult(StartBrowserRetCode.BrowserProfileInUse);
                    break;
                default:
                    result = new StartBrowserResult(StartBrowserRetCode.BrowserProcessTerminatedWithError);
                    break;
            }

            completion.TrySetResult(result);
        }

        var startBrowserResult = StartBrowserProcess(opts, onOutput, onExit);
        if (startBrowserResult.RetCode != StartBrowserRetCode.Success)
        {
            Log.Error($"Failed to start browser process, retCode: {startBrowserResult.RetCode}");
            return startBrowserResult;
        }

        var tempProcess = startBrowserResult.Process;
        try
        {
                        
            if (tempProcess is null)
            {
                Log.Error("Failed to start browser process, null process");
                return new StartBrowserResult(StartBrowserRetCode.FailedToStartBrowserProcess);
            }

            StartBrowserResult result;
            try
            {
                // Waits at most 60 seconds. Both caller cancellation and the timeout are reported
                // as Timeout.
                result = await completion.Task.WaitAsync(TimeSpan.FromSeconds(60), cancellationToken);
            }
            catch (Exception ex) when (ex is OperationCanceledException or TimeoutException)
            {
                Log.Error("Timeout waiting for browser to start and output WebSocket url");
                result = new StartBrowserResult(StartBrowserRetCode.Timeout);
            }

            if (result.RetCode == StartBrowserRetCode.Success)
            {
                // A new Process object for the same PID is returned because tempProcess is
                // disposed in the finally block. The new object carries none of the output or exit
                // handlers.
                var process2 = Process.GetProcessById(tempProcess.Id);
                return new StartBrowserResult(result.RetCode, process2, result.WebsocketUrl);
            }

            // Failure, timeout or profile-in-use all stop the child. HasExited or Kill may throw
            // if the process is already gone; that is only logged.
            try
            {
                if (!tempProcess.HasExited)
                {
                    tempProcess.Kill();
                }
            }
            catch (Exception ex)
            {
                ex.Trace("Failed to kill browser process");
            }


            return result;
        }
        finally
        {
            tempProcess?.Dispose();
        }
    }

    public async Task<StartBrowserRetCode> OpenNewBrowserWindow(StartBrowserOptions opts, CancellationToken cancellationToken)
    {
        // Resolved only by process exit; no output is read for this launch.
        var completion = new TaskCompletionSource<StartBrowserRetCode>();

        void onExit(int exitCode)
        {
            StartBrowserRetCode result;
            // Exit code 0 or 21 counts as success, so this call succeeds only when the launched
            // process exits within 60 seconds. A process still running at that point yields
            // Timeout and is killed.
            switch ((ChromiumExitCode)exitCode)
            {
                case ChromiumExitCode.NORMAL_EXIT:
                    result = StartBrowserRetCode.Success;
                    break;
                case ChromiumExitCode.PROFILE_IN_USE:
                    result = StartBrowserRetCode.Success;
                    break;
                default:
                    result = StartBrowserRetCode.BrowserProcessTerminatedWithError;
                    break;
            }

            completion.TrySetResult(result);
        }
        
        var startBrowserResult = StartBrowserProcess(opts, null, onExit);
        if (startBrowserResult.RetCode != StartBrowserRetCode.Success)
        {
            Log.Error($"Failed to start browser process, retCode: {startBrowserResult.RetCode}");
            return startBrowserResult.RetCode;
        }

        var process = startBrowserResult.Process;
        try
        {
            if (process is null)
            {
                Log.Error("Failed to start browser process, null process");
                return StartBrowserRetCode.FailedToStartBrowserProcess;
            }

            StartBrowserRetCode result;
            try
            {
                result = await completion.Task.WaitAsync(TimeSpan.FromSeconds(60), cancellationToken);
            }
            catch (Exception ex) when (ex is OperationCanceledException or TimeoutException)
            {
                Log.Error("Timeout waiting for browser to start");
                result = StartBrowserRetCode.Timeout;
            }

            // ReSharper disable once InvertIf
            if (result != StartBrowserRetCode.Success)
            {
                try
                {
                    if (!process.HasExited)
                    {
                        process.Kill();
                    }
                }
                catch (Exception ex)
                {
                    ex.Trace("Failed to kill browser process");
                }
            }

            return result;
        }
        finally
        {
            process?.Dispose();
        }
    }

    private string? GetWebSocketUrl(string? line)
    {
        const string DEVTOOLS_LISTENING_ON_PREFIX = "DevTools listening on ws://";
        if (line is null || !line.StartsWith(DEVTOOLS_LISTENING_ON_PREFIX))
        {
            return null;
        }

        var url = line.Substring(line.IndexOf("ws://"));
        return url;
    }

    /// <summary>
    /// Order of the result: user data directory, then the optional private-mode and headless flags,
    /// then the common flags, and last --new-window followed by about:blank.
    /// </summary>
    private List<(string, string?)> GetCommandLineArguments(StartBrowserOptions opts)
    {
        List<(string, string?)> commonArgs = new List<(string, string?)>
        {
            ("--remote-debugging-port", "0"), // 0 means that the port will be assigned by the OS
            ("--no-default-browser-check", null),
            ("--disable-popup-blocking", null),
            ("--no-first-run", null),
            ("--disable-features=\"ThreadPoolCap<ThreadPoolCap\"", null), 
            ("--allow-pre-commit-input", null),
            ("--disable-background-timer-throttling", null),
            ("--disable-renderer-backgrounding", null),
            ("--disable-backgrounding-occluded-windows", null),
            ("--hide-crash-restore-bubble", null)
        };

        Func<string, string> addQuotes = (str) => "\"" + str + "\"";
        List<(string, string?)> launchArgs = new List<(string, string?)>();
        // The path is wrapped in quotes so that a directory containing spaces stays a single
        // argument.
        launchArgs.Add(("--user-data-dir", addQuotes(opts.UserDataDirectory)));

        if (opts.Incognito)
        {
            // Edge takes --inprivate; every other browser type gets --incognito.
            var incognitoArg = opts.BrowserType == BrowserType.ChromiumEdge ? "--inprivate" : "--incognito";
            launchArgs.Add((incognitoArg, null));
        }

        if (opts.Headless)
        {
            launchArgs.Add(("--headless", "new"));
        }

        launchArgs.AddRange(commonArgs);
        launchArgs.Add(("--new-window", null));
        launchArgs.Add(("about:blank", null));
        return launchArgs;
    }

}
