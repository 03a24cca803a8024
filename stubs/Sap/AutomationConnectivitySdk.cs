// Stand-in for the SAP connectivity SDK (Sap.AutomationConnectivitySdk), which 005's SAP bridge
// creates once with a host API and a log header. Like the SDK it turns indirect-access
// notifications into usage records and hands scripting-engine logs to the host for storage.
using System;
using System.Text.Json;

namespace Sap
{
    public class AutomationConnectivitySdk
    {
        private readonly IHostApi _hostApi;
        private readonly ILogHeader _logHeader;
        private readonly WinGuiSdk _winGuiSdk = new WinGuiSdk();

        public AutomationConnectivitySdk(IHostApi hostApi, ILogHeader logHeader)
        {
            _hostApi = hostApi;
            _logHeader = logHeader;
        }

        /// <summary>The SAP GUI scripting SDK object the driver uses for indirect access.</summary>
        public object GetWinGuiSdk() => _winGuiSdk;

        /// <summary>A scripting-engine log line, kept by the host as a debug log.</summary>
        public void CollectLogMessage(string logMessage)
        {
            _hostApi.StoreLog(logMessage, LogType.Debug);
        }

        /// <summary>One usage record per access, built from the log header.</summary>
        public void LogIndirectAccess(SapTechnology technology)
        {
            var record = JsonSerializer.Serialize(new
            {
                _logHeader.OrgID,
                _logHeader.TenantID,
                _logHeader.JobID,
                _logHeader.UiPathArtifactID,
                _logHeader.UiPathProjectID,
                _logHeader.ProcessKey,
                RunMode = _logHeader.CurrentRunMode.ToString(),
                Technology = technology.ToString(),
                Timestamp = DateTime.UtcNow.ToString("o")
            });
            _hostApi.StoreLog(record, LogType.IndirectAccess);
        }
    }

    /// <summary>Handle to SAP GUI scripting that the SDK gives out; the driver keeps it.</summary>
    public sealed class WinGuiSdk
    {
    }

    /// <summary>Storage the host offers the SDK.</summary>
    public interface IHostApi
    {
        void StoreLog(string logMessage, LogType level);
    }

    public interface ILogHeader
    {
        Guid OrgID { get; }
        Guid TenantID { get; }
        Guid JobID { get; }
        string UiPathArtifactID { get; }
        string UiPathProjectID { get; }
        string ProcessKey { get; }
        RunMode CurrentRunMode { get; }
    }

    public enum RunMode
    {
        ExecutionEnvironment_DesignTime,
        ExecutionEnvironment_Studio,
        ExecutionEnvironment_Orchestrator,
        ExecutionEnvironment_Robot
    }

    public enum LogType
    {
        Debug,
        IndirectAccess
    }

    public enum SapTechnology
    {
        SapGui
    }
}
