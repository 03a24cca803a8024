/*
 * Returns a LaunchAppResult for the remote browser start on BaseRemoteResponse.
 */
using UiPath.Code.Shared.Common.CppAliases;

namespace UiPath.Code.Shared.RemoteRequests
{
    internal class StartRemoteBrowserResponse : BaseRemoteResponse
    {
        public LaunchAppResult LaunchAppResult { get; set; } = new();
    }
}
