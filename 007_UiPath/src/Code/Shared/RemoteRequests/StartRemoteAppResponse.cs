/*
 * Returns a LaunchAppResult for the remote app start, default-constructed until filled.
 */
using UiPath.Code.Shared.Common.CppAliases;

namespace UiPath.Code.Shared.RemoteRequests
{
    internal class StartRemoteAppResponse : BaseRemoteResponse
    {
        public LaunchAppResult LaunchAppResult { get; set; } = new();
    }
}
