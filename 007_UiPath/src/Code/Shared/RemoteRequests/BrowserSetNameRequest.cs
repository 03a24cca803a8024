/*
 * Sets a browser's name under the BrowserSetName id; BrowserName falls back to
 * UI_BROWSER_NAME_CHROME unless the caller assigns it.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.BrowserDefines;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.BrowserSetName)]
    internal class BrowserSetNameRequest : BaseRemoteBrowserRequest
    {
        public BrowserName BrowserName { get; set; } = BrowserName.UI_BROWSER_NAME_CHROME;
    }
}
