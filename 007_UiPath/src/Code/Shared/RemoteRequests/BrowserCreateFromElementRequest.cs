/*
 * Declares a request to create a browser from an element, extending BaseRemoteElementRequest, not
 * the browser base.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserCreateFromElement)]
    internal class BrowserCreateFromElementRequest : BaseRemoteElementRequest
    {
    }
}
