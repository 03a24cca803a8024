#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.MediaDomain
{
    /// <summary>
    /// Media.PlayerErrorSourceLocation
    /// Represents logged source line numbers reported in an error.
    /// NOTE: file and line are from chromium c++ implementation code, not js.
    /// </summary>
    public class PlayerErrorSourceLocation
    {
        [JsonPropertyName("file")]
        public string File { get; set; } = "";

        [JsonPropertyName("line")]
        public int Line { get; set; }
    }
}
