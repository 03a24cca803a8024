/*
 * Sends browser data as a CComBSTR to a browser under the BrowserSetBrowserData id; the value
 * starts default-constructed.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.Common.CppAliases;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserSetBrowserData)]
    internal class BrowserSetBrowserDataRequest : BaseRemoteBrowserRequest
    {
        public CComBSTR BrowserData { get; set; } = new();
    }
}
