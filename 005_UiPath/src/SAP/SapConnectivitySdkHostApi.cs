using System.Linq;
using UiPath.Driver.Logging.Shared;

#pragma warning disable 0612, 0618
namespace UiPath.SAP
{
    /// <sumary>
    /// Class SapConnectivitySdkHostApi
    ///
    /// This class is used as a bridge, between Sap.AutomationConnectivitySdk and Studio (via designTimeApi) or to Robot (via runTimeApi) .
    /// This class is used by Robot and also by Studio.
    /// 
    /// SapConnectivitySdkHostApi is used as a bridge for sending instructions from
    /// Sap.AutomationConnectivitySdk to Studio (via designTimeApi) or to Robot (via runTimeApi). Also Sap.AutomationConnectivitySdk
    /// uses SapConnectivitySdkHostApi to store SAP SCRIPTING ENGINE logs.
    /// </sumary>

	internal class SapConnectivitySdkHostApi : DisposableBaseThreadSafe, IHostApiDisposable
    {
        /// <summary>
        /// Stays null when no indirect-access writer was given; Add is then skipped through ?.
        /// </summary>
        private readonly SapLogQueueWriter _indirectAccessQueueWriter;
        private readonly SapLogQueueWriter _debugQueueWriter;

        /// <summary>
        /// Each null writer means that log stream is silently dropped rather than rejected.
        /// </summary>
        public SapConnectivitySdkHostApi(ISapLogMessageWriter indirectAccessLogWriter, ISapLogMessageWriter debugLogWriter)
        {
            if(indirectAccessLogWriter != null)
            {
                // Indirect-access logs get up to 10 retries at 1000 ms; debug logs get 10 retries
                // at 100 ms.
                _indirectAccessQueueWriter = new SapLogQueueWriter(indirectAccessLogWriter, IndirectAccessLogRetryCountMax, IndirectAccessLogRetryIntervalMs);
            }
            if(debugLogWriter != null)
            {
                _debugQueueWriter = new SapLogQueueWriter(debugLogWriter, DebugLogRetryCountMax, DebugLogRetryIntervalMs);
            }
        }

        public void StoreLog(string logMessage, Sap.LogType level)
        {
            // After disposal the action is skipped and OnObjectDisposed logs a warning instead of
            // throwing.
            ExecuteSafeIfDisposed(() =>
            {
                // Each message gets a newline so queued entries land on separate lines.
                logMessage += "\n";

                // Every level other than IndirectAccess goes to the debug writer.
                if(level == Sap.LogType.IndirectAccess)
                {
                    _indirectAccessQueueWriter?.Add(logMessage);
                }
                else
                {
                    _debugQueueWriter?.Add(logMessage);
                }
            });
        }

        protected override void OnObjectDisposed()
        {
            Log.Warning("Cannot perform operation, SapConnectivitySdkHostApi instance is disposed");
        }

        /// <summary>
        /// Disposes both queues; a null queue is skipped.
        /// </summary>
        protected override void DisposeImpl()
        {
            _indirectAccessQueueWriter?.Dispose();
            _debugQueueWriter?.Dispose();
        }

        /// <summary>
        /// Static readonly fields are set before any instance constructor runs, so the constructor
        /// reads these values and not zero.
        /// </summary>
        private static readonly int IndirectAccessLogRetryCountMax = 10;
        private static readonly int IndirectAccessLogRetryIntervalMs = 1000;
        private static readonly int DebugLogRetryCountMax = 10;
        private static readonly int DebugLogRetryIntervalMs = 100;
    }
}
#pragma warning restore 0612, 0618
