/*
 * Asks a browser to navigate to a URL, which is held in a CComBSTR, under the BrowserNavigate
 * request id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.Common.CppAliases;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserNavigate)]
    internal class BrowserNavigateRequest : BaseRemoteBrowserRequest
    {
        public CComBSTR Url { get; set; } = new();
    }
}
