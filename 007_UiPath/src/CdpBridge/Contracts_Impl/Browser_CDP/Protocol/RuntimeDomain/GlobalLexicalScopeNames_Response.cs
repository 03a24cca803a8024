#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain
{
    /// <summary>
    /// Return values of Runtime.globalLexicalScopeNames
    /// Returns all let, const and class variables from global scope.
    /// </summary>
    public class GlobalLexicalScopeNames_Response
    {
        [JsonPropertyName("names")]
        public List<string> Names { get; set; } = new();
    }
}
