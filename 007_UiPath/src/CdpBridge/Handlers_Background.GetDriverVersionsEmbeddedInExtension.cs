using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Utils;
using UiPath.Code.Shared.NativeHostRequests;
using UiPath.CdpBridge.Utils;
using UiPath.Driver.Logging.Shared;

#pragma warning disable SA1649 // File name should match first type name

namespace UiPath.CdpBridge
{
    internal partial class Handlers_Background
    {
        /// <summary>
        /// There is no extension here: the driver code runs in the pages as CdpBridge injects it,
        /// so its version (BrowserDriverCode.Version) is the one version reported.
        /// </summary>
        public Task<GetDriverVersionsEmbeddedInExtensionResponse> GetDriverVersionsEmbeddedInExtension(BrowserRequestContext<GetDriverVersionsEmbeddedInExtensionRequest> ctx)
        {
            using var scope = new LogScope("B.GetDriverVersionsEmbeddedInExtension");
            var (major, minor, build, revision) = BrowserDriverCode.Version;
            var response = new GetDriverVersionsEmbeddedInExtensionResponse
            {
                EmbeddedDriverVersions = new List<string> { $"{major}.{minor}.{build}.{revision}" }
            };
            Log.Info($"B.GetDriverVersionsEmbeddedInExtension: {string.Join(", ", response.EmbeddedDriverVersions)}");
            return Task.FromResult(response);
        }
    }
}
