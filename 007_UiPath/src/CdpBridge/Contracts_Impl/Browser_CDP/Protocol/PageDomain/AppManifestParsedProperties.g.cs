using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Parsed app manifest properties.
    /// </summary>
    [Experimental("This type is experimental")]
    public class AppManifestParsedProperties
    {
        /// <summary>
        /// Computed scope value
        /// </summary>
        [JsonPropertyName("scope")]
        public string Scope {get; set;} = "";
    }
}
