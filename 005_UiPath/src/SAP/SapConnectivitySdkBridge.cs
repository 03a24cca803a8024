using System;
using System.Diagnostics;
using UiPath.Driver.Logging.Shared;

namespace UiPath.SAP
{

    /// <summary>
    /// Class SapConnectivitySdkBridge
    ///
    /// This class is used as a bridge between the driver and SAP Connectivity SDK.
    /// This class is used by Robot and also by Studio.
    /// 
    /// SapConnectivitySdkBridge will:
    ///     - initialize SapConnectivitySdkIntermediator
    ///     - have a SapConnectivitySdkHostApi object created and passed to Sap.AutomationConnectivitySdk
    ///     - switch UiSystem to direct or indirect access (according to the case)
    ///
    /// SapConnectivitySdkHostApi is used as a bridge for sending instructions from
    /// Sap.AutomationConnectivitySdk to Studio (via designTimeApi) or to Robot (via runTimeApi).
    /// </summary>
    public class SapConnectivitySdkBridge
    {


        /// <sumary>
        /// Thsi object is used by Robot and Studio
        /// </sumary>
        static SapConnectivitySdkIntermediatorBase s_instanceForIndirectAccess;

        // Debug Section: this log file is used for LIVE debugging
        static SapLogQueueWriter s_checkPointQueueWriter;

        /// <summary>
        /// Runs once, before any static member is first used, so every entry point sees an
        /// intermediator.
        /// </summary>
        static SapConnectivitySdkBridge()
        {
            s_instanceForIndirectAccess = new SapConnectivitySdkIntermediatorWindows();

            s_checkPointQueueWriter = null;
            // Checkpoint logging is only set up outside the browser; otherwise the writer stays
            // null and checkpoints are dropped.
            if(!s_instanceForIndirectAccess.IsBrowser())
            {
                // Returns null when the checkpoint environment variable is unset or empty.
                s_checkPointQueueWriter = SapConnectivitySdkIntermediatorBase.CreateCheckPointLogWriter();
            }

            // Releases the writer and intermediator when the process exits, even if Cleanup is
            // never called explicitly.
            AppDomain.CurrentDomain.ProcessExit += (sender, e) =>
            {
                Log.Info("Enter event handler: AppDomain.ProcessExit");
                Cleanup();
            };
        }

        /// <summary>
        /// Replaces the intermediator created by the static constructor; the earlier one is not
        /// disposed here.
        /// </summary>
        internal static void SetSapSdkIntermediator(SapConnectivitySdkIntermediatorBase intermediatorBase)
        {
            s_instanceForIndirectAccess = intermediatorBase;
        }

        /// <summary>
        /// Switches the UI system back to direct access. Errors are logged and never reach the
        /// caller.
        /// </summary>
        public static void SetSapIntegrationOff(IUiSystem uiSystem)
        {
            Log.Info("SapConnectivitySdkBridge Set SAP SDK Integration OFF");
            try
            {
                s_instanceForIndirectAccess.SetSapIntegrationOff(uiSystem);

                LogSapSDKCheckpoint("SapConnectivitySdkBridge Set { SAP SDK Integration OFF }\n");
            }
            catch(Exception ex)
            {
                Log.Error("ex:" + ex.ToString());
            }
        }

        /// <summary>
        /// Design-time (Studio) path. Any failure is logged and swallowed, so callers cannot tell
        /// it failed.
        /// </summary>
        public static void SetSapIntegrationOn(IUiSystem uiSystem, ISapIntegrationApiDesignTime designTimeApi)
        {
            Log.Info("SapConnectivitySdkBridge Set SAP SDK Integration ON - DesignTime (Studio)");
            try
            {
                s_instanceForIndirectAccess.SetSapIntegrationOn(uiSystem, designTimeApi);

                LogSapSDKCheckpoint("SapConnectivitySdkBridge Set { SAP SDK Integration ON - DesignTime (Studio) }\n");
            }
            catch(Exception ex)
            {
                Log.Error("ex:" + ex.ToString());
            }
        }

        /// <summary>
        /// Run-time (Robot) path, with the same swallow-and-log behaviour as the design-time
        /// overload.
        /// </summary>
        public static void SetSapIntegrationOn(IUiSystem uiSystem, ISapIntegrationApiRunTime runTimeApi)
        {
            Log.Info("SapConnectivitySdkBridge Set SAP SDK Integration ON - RunTime (Robot)");
            try
            {
                s_instanceForIndirectAccess.SetSapIntegrationOn(uiSystem, runTimeApi);

                LogSapSDKCheckpoint("SapConnectivitySdkBridge Set { SAP SDK Integration ON - RunTime (Robot) }\n");
            }
            catch(Exception ex)
            {
                Log.Error("ex:" + ex.ToString());
            }
        }

        /// <summary>
        /// Can run twice, once explicitly and once from the ProcessExit handler, so both Dispose
        /// calls must tolerate repeats.
        /// </summary>
        public static void Cleanup()
        {
            Log.Info("Enter");
            s_checkPointQueueWriter?.Dispose();
            s_instanceForIndirectAccess.Dispose();
            Log.Info("Exit");
        }

        internal static SapConnectivitySdkIntermediatorBase GetIndirectAccessInstance()
        {
            return s_instanceForIndirectAccess;
        }

        /// <summary>
        /// Does nothing when no checkpoint writer exists, so it is cheap to call in release runs.
        /// </summary>
        public static void LogSapSDKCheckpoint(string message)
        {
            if(s_checkPointQueueWriter == null)
            {
                return;
            }
            // Each line is prefixed with process name and id, for example "Robot/1234 : message".
            s_checkPointQueueWriter.Add($"{Process.GetCurrentProcess().ProcessName}/{Process.GetCurrentProcess().Id} : {message}");
        }
    }
}
