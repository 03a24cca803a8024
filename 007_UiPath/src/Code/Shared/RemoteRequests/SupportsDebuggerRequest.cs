/*
 * Asks whether an element supports the debugger, tagged with the SupportsDebugger id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.SupportsDebugger)]
    internal class SupportsDebuggerRequest : BaseRemoteElementRequest
    {
    }
}
