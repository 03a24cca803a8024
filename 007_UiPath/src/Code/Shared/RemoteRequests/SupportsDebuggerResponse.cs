/*
 * Answers the element debugger query with one boolean on BaseRemoteResponse.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class SupportsDebuggerResponse : BaseRemoteResponse
    {
        public bool SupportsDebugger { get; set; }
    }
}
