#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Return values of Network.getResponseBodyForInterception
    /// Not in the protocol revision the Chromium here serves; shape from the revision the callers were written against.
    /// </summary>
    public class GetResponseBodyForInterception_Response
    {
        [JsonPropertyName("body")]
        public string Body { get; set; } = "";

        [JsonPropertyName("base64Encoded")]
        public bool Base64Encoded { get; set; }
    }
}
