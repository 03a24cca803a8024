/*
 * Declares the browser attach debugger request, tagged with the BrowserAttachDebugger request id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserAttachDebugger)]
    internal class BrowserAttachDebuggerRequest : BaseRemoteBrowserRequest
    {
    }
}
