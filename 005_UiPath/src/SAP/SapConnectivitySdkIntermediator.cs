/*
 * Lazily builds a single Sap.AutomationConnectivitySdk, switches the UI system between direct and
 * indirect access, and feeds SDK log batches and technology-access notices into that SDK. Both
 * SetSapIntegrationOn overloads pass factories to one shared implementation. The first successful
 * call creates the host API, then the log header, then the SDK; later calls reuse the SDK and only
 * set indirect access again. One lock guards the SDK and host API across initialization, log
 * forwarding, access notices and disposal. The Windows subclass supplies host APIs that send
 * indirect-access logs to the integration API and, when an environment variable names a path,
 * debug logs to a file.
 */
using System;
using System.Runtime.CompilerServices;
using UiPath.Code.Shared.AaBridgeRequests;
using UiPath.Driver.Logging.Shared;

#pragma warning disable 0612, 0618
namespace UiPath.SAP
{
    /// <sumary>
    /// Class SapConnectivitySdkIntermediatorBase
    ///
    /// This class is used as a bridge, between Sap.AutomationConnectivitySdk and SapConnectivitySdkBridge.
    /// </sumary>
    internal abstract partial class SapConnectivitySdkIntermediatorBase: IDisposable
    {
        /// <summary>
        /// Serializes initialization, log forwarding, access notices and Dispose so they never see
        /// a half-built SDK or host API.
        /// </summary>
        private object _sapSDKLock = new object();
        private IUiSapSdkEventDispatcher_Event _dispatcher;
        /// <summary>
        /// Host API handed to the SDK at creation; it is owned here and disposed in Dispose.
        /// </summary>
        private IHostApiDisposable _sapHostApi;
        /// <summary>
        /// Stays null until the first successful SetSapIntegrationOn, and while null, log
        /// forwarding and access notices do nothing.
        /// </summary>
        private Sap.AutomationConnectivitySdk _sapConnectivitySdk;

        protected abstract IHostApiDisposable CreateHostApi(ISapIntegrationApiDesignTime designTimeApi);
        protected abstract IHostApiDisposable CreateHostApi(ISapIntegrationApiRunTime runTimeApi);
        protected abstract object GetSapWinGuiSdk(Sap.AutomationConnectivitySdk sapConnectivitySdk);
        /// <summary>
        /// When true, the bridge's static constructor skips creating the checkpoint log writer.
        /// </summary>
        public abstract bool IsBrowser();
        public void SetSapIntegrationOff(IUiSystem uiSystem)
        {
            Log.Info("");
            // Only the UI system changes; the SDK and host API stay alive, so a later
            // SetSapIntegrationOn reuses them.
            uiSystem.SapSdkSetDirectAccess();
        }

        public void SetSapIntegrationOn(IUiSystem uiSystem, ISapIntegrationApiDesignTime designTimeApi)
        {
            Log.Info("Design Time");
            SetSapIntegrationOnImpl(
                uiSystem,
                () => CreateHostApi(designTimeApi),
                () => new SapConnectivitySdkLogHeader(designTimeApi)
            );
        }

        public void SetSapIntegrationOn(IUiSystem uiSystem, ISapIntegrationApiRunTime runTimeApi)
        {
            Log.Info("Run Time");
            SetSapIntegrationOnImpl(
                uiSystem,
                () => CreateHostApi(runTimeApi),
                () => new SapConnectivitySdkLogHeader(runTimeApi)
            );
        }

        /// <summary>
        /// The factories run only while no SDK exists, so the API passed on later calls is not used
        /// to build anything; indirect access is set on every call.
        /// </summary>
        private void SetSapIntegrationOnImpl(
            IUiSystem uiSystem,
            Func<IHostApiDisposable> hostApiFactory,
            Func<SapConnectivitySdkLogHeader> sapLogHeaderFactory)
        {
            Log.Info("");

            lock (_sapSDKLock)
            {
                try
                {
                    if (_sapConnectivitySdk == null)
                    {
                        Log.Info("Creating AutomationConnectivitySdk instance");


#pragma warning disable 0612, 0618
                        // Order of instantiation is important.
                        _sapHostApi = hostApiFactory();

                        // The host API must already exist here, because the SDK constructor takes
                        // it together with this header.
                        var sapLogHeader = sapLogHeaderFactory();

                        _sapConnectivitySdk = new Sap.AutomationConnectivitySdk(_sapHostApi, sapLogHeader);
#pragma warning restore 0612, 0618
                    }

                    // Runs even when the SDK already existed, so each call switches uiSystem to
                    // indirect access again.
                    DriverSetIndirectAccess(_sapConnectivitySdk, uiSystem);
                }
                catch (Exception ex)
                {
                    // Errors are logged, not rethrown; if creation failed, the SDK field stays
                    // null and the next call tries again.
                    Log.Error($"Failed to initialize SAP Connectivity SDK, exception: {ex}");
                }
            }
        }

        /// <summary>
        /// Dispatches an SDK event by its type; unknown types are logged as warnings and dropped.
        /// </summary>
        private void OnSapSdkEvent(UiSapSdkEvent eventData)
        {
            switch (eventData.type)
            {
                case UiSapSdkEventType.ForwardSapSdkLogs:
                    ForwardSapSdkLogs(eventData.GetSapSdkLogs());
                    break;
                case UiSapSdkEventType.NotifyTechnologyAccess:
                    NotifyAccess(eventData.technology);
                    break;
                default:
                    Log.Warning($"Invalid SAP SDK Event Type: \"{eventData.type}\"");
                    break;
            }
        }

        /// <summary>
        /// A null batch returns before logging; logs that arrive before the SDK exists are
        /// discarded, not queued.
        /// </summary>
        public void ForwardSapSdkLogs(string[] sapSdkLogs)
        {
            if (sapSdkLogs == null)
                return;

            Log.Info("sapSdkLogs.Length:" + sapSdkLogs.Length);
            lock(_sapSDKLock)
            {
                if (_sapConnectivitySdk == null)
                    return;

                foreach (var logData in sapSdkLogs)
                {
                    _sapConnectivitySdk.CollectLogMessage(logData);
                }
            }
        }

        /// <summary>
        /// Only SapGui is handled. It writes a checkpoint line when checkpoint logging is on, then
        /// tells the SDK under the lock; other values are only logged.
        /// </summary>
        public void NotifyAccess(UiSapSdkTechnology technology)
        {
            if (technology == UiSapSdkTechnology.SapGui)
            {
                SapConnectivitySdkBridge.LogSapSDKCheckpoint($"SapConnectivitySdkBridge Log Indirect Access to {{ SapWinGui }}\n");
                lock(_sapSDKLock)
                {
                    // Before initialization the null check skips the SDK, so only the checkpoint
                    // line is recorded.
                    _sapConnectivitySdk?.LogIndirectAccess(Sap.SapTechnology.SapGui);
                }
            }
            else
            {
                Log.Warning($"Unknown/Invalid SAP Technology value: \"{technology}\"");
            }
        }

        public void Dispose()
        {
            lock(_sapSDKLock)
            {
                // Only the host API is disposed, which for SapConnectivitySdkHostApi disposes its
                // queue writers.
                _sapHostApi?.Dispose();
            }
        }

        /// <summary>
        /// Returns null when UIPATH_SAP_SDK_DEBUG_LOG_PATH is unset or empty, which leaves the host
        /// API without a debug writer. Otherwise the writer gets 10L &lt;&lt; 20 = 10,485,760 and 1
        /// &lt;&lt; 20 = 1,048,576.
        /// </summary>
        public static SapLogFileWriter CreateSapDebugLogWriter()
        {
            var debugLogPath = Environment.GetEnvironmentVariable("UIPATH_SAP_SDK_DEBUG_LOG_PATH") ?? string.Empty;
            Log.Info("SapConnectivitySdkIntermediator: CreateSapLogFileWriter debugLogPath=\"" + debugLogPath + "\"");

            if(string.IsNullOrEmpty(debugLogPath))
                return null;

            return new SapLogFileWriter(debugLogPath, 10L << 20, 1 << 20);
        }

        /// <summary>
        /// Follows the same pattern keyed on UIPATH_DEBUG_SAP_SDK_CHECKPOINTS, and wraps the file
        /// writer in a queue writer with 10 and 100, the values the host API uses for its debug
        /// queue.
        /// </summary>
        public static SapLogQueueWriter CreateCheckPointLogWriter()
        {
            var checkPointLogPath = Environment.GetEnvironmentVariable("UIPATH_DEBUG_SAP_SDK_CHECKPOINTS") ?? string.Empty;
            Log.Info("SapConnectivitySdkIntermediator: CreateSapCheckpointFileWriter checkPointLogPath=\"" + checkPointLogPath + "\"");

            if(string.IsNullOrEmpty(checkPointLogPath))
                return null;

            return new SapLogQueueWriter(new SapLogFileWriter(checkPointLogPath, 10L << 20, 1 << 20), 10, 100);
        }
    }

    /// <sumary>
    /// Class SapConnectivitySdkIntermediatorWindows
    ///
    /// This class is used as a bridge, between Sap.AutomationConnectivitySdk (SAP SCRIPTING) and SapConnectivitySdkBridge
    /// </sumary>
    internal class SapConnectivitySdkIntermediatorWindows: SapConnectivitySdkIntermediatorBase
    {
        /// <summary>
        /// Indirect-access logs go to the design-time API through an endpoint writer; a null debug
        /// writer is accepted, since the host API then skips debug messages.
        /// </summary>
        protected override IHostApiDisposable CreateHostApi(ISapIntegrationApiDesignTime designTimeApi) =>
            new SapConnectivitySdkHostApi(
                indirectAccessLogWriter: new SapLogEndpointWriter(designTimeApi),
                debugLogWriter: CreateSapDebugLogWriter()
            );

        protected override IHostApiDisposable CreateHostApi(ISapIntegrationApiRunTime runTimeApi) =>
            new SapConnectivitySdkHostApi(
                indirectAccessLogWriter: new SapLogEndpointWriter(runTimeApi),
                debugLogWriter: CreateSapDebugLogWriter()
            );

#pragma warning disable 0612, 0618
        protected override object GetSapWinGuiSdk(Sap.AutomationConnectivitySdk sapConnectivitySdk) => sapConnectivitySdk.GetWinGuiSdk();
#pragma warning restore 0612, 0618
        /// <summary>
        /// Always false, so the bridge creates the checkpoint writer whenever its environment
        /// variable is set.
        /// </summary>
        public override bool IsBrowser() => false;
    }

}
#pragma warning restore 0612, 0618
