/*
 * Answers the browser debugger-support query with one boolean flag.
 */
namespace UiPath.Code.Shared.RemoteRequests
{
    internal class BrowserSupportsDebuggerResponse : BaseHResultResponse
    {
        public bool BrowserSupportsDebugger { get; set; }
    }
}
