/*
 * Returns a ReturnCode, default-constructed, on BaseRemoteResponse.
 */
using UiPath.Code.Shared.Common.CppAliases;

namespace UiPath.Code.Shared.RemoteRequests
{
    internal class MouseWheelDebuggerResponse : BaseRemoteResponse
    {
        public ReturnCode ReturnCode { get; set; } = new();
    }
}
