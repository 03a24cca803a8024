/*
 * The answer to the tab-active request lives entirely in the inherited return code.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    internal class IsBrowserTabActiveResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// Defaults to Fail, so the tab counts as not active unless success is set explicitly.
        /// </summary>
        public IsBrowserTabActiveResponse() : this(RequestRetCode.Fail) { }
        public IsBrowserTabActiveResponse(RequestRetCode retCode) : base(retCode) {}
    }
}
