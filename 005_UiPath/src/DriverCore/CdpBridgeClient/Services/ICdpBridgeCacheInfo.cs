using System.Diagnostics;

namespace UiPath.DriverCore.CdpBridgeClient.Services
{
    /// <summary>
    /// A running CdpBridge as CdpBridgeInfoCacheService knows it: its process, its pipe, the
    /// browser named in the pipe name, the version of its executable and the browser's user data
    /// folder (once asked with GetCdpBridgeInfo).
    /// </summary>
    public interface ICdpBridgeCacheInfo
    {
        Process Process { get; }
        string PipeName { get; }
        string BrowserName { get; }
        string DriverVersion { get; }
        string UserDataDir { get; }
    }
}
