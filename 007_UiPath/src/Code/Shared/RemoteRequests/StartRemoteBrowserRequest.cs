/*
 * Starts a browser remotely, wrapping the OpenBrowserRequest from DriverComTypes as Data under the
 * StartRemoteBrowser id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.DriverComTypes;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.StartRemoteBrowser)]
    internal class StartRemoteBrowserRequest : BaseRemoteRequest
    {
        /// <summary>
        /// The type is fully qualified here; a default instance is created when the request is
        /// built.
        /// </summary>
        public UiPath.Code.Shared.DriverComTypes.OpenBrowserRequest Data { get; set; } = new();
    }
}
