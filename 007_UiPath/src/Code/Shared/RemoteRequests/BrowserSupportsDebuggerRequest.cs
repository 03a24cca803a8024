/*
 * Asks whether a browser supports the debugger, tagged with the BrowserSupportsDebugger request
 * id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserSupportsDebugger)]
    internal class BrowserSupportsDebuggerRequest : BaseRemoteBrowserRequest
    {
    }
}
