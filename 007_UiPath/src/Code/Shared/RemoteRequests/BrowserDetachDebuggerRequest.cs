/*
 * Declares the browser detach debugger request, tagged with the BrowserDetachDebugger request id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserDetachDebugger)]
    internal class BrowserDetachDebuggerRequest : BaseRemoteBrowserRequest
    {
    }
}
