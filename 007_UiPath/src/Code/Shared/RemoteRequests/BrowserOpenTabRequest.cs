/*
 * Asks a browser to open a tab at a URL, which is held in a CComBSTR, under the BrowserOpenTab
 * request id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.Common.CppAliases;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserOpenTab)]
    internal class BrowserOpenTabRequest : BaseRemoteBrowserRequest
    {
        public CComBSTR Url { get; set; } = new();
    }
}
