// Stand-in for the host APIs that the design-time and run-time hosts hand to
// UiPath.SAP.SapConnectivitySdkBridge.SetSapIntegrationOn. A host implements them; only the
// members the bridge reads are declared.
using System;
using System.Threading.Tasks;

namespace UiPath.SAP
{
    public interface ISapIntegrationApiDesignTime
    {
    }

    public interface ISapIntegrationApiRunTime
    {
        string OrganizationId { get; }
        string TenantKey { get; }
        Guid JobId { get; }
        string ProcessName { get; }
        string ProjectId { get; }
        string ProcessKey { get; }
        /// <summary>Who started the job; the log header reads its prefix (see SapConnectivitySdkLogHeader).</summary>
        string JobInitiatedBy { get; }
        /// <summary>Where usage records are posted.</summary>
        string SapLogEndpointUrl { get; }
        /// <summary>Bearer token for SapLogEndpointUrl; refreshToken asks for a new one.</summary>
        Task<string> GetSapLogAccessToken(bool refreshToken);
    }
}
