#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TracingDomain
{
    /// <summary>
    /// Return values of Tracing.getCategories
    /// Gets supported tracing categories.
    /// </summary>
    public class GetCategories_Response
    {
        /// <summary>
        /// A list of supported tracing categories.
        /// </summary>
        [JsonPropertyName("categories")]
        public List<string> Categories { get; set; } = new();
    }
}
