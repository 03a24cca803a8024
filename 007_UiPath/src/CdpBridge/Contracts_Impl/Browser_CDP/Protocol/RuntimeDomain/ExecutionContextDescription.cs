#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain
{
    /// <summary>
    /// Runtime.ExecutionContextDescription
    /// Description of an isolated world.
    /// </summary>
    public class ExecutionContextDescription
    {
        /// <summary>
        /// Unique id of the execution context. It can be used to specify in which execution context
        /// script evaluation should be performed.
        /// </summary>
        [JsonPropertyName("id")]
        public int Id { get; set; }

        /// <summary>
        /// Execution context origin.
        /// </summary>
        [JsonPropertyName("origin")]
        public string Origin { get; set; } = "";

        /// <summary>
        /// Human readable name describing given context.
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// A system-unique execution context identifier. Unlike the id, this is unique across
        /// multiple processes, so can be reliably used to identify specific context while backend
        /// performs a cross-process navigation.
        /// </summary>
        [JsonPropertyName("uniqueId")]
        public string UniqueId { get; set; } = "";

        /// <summary>
        /// Embedder-specific auxiliary data likely matching {isDefault: boolean, type: 'default'|'isolated'|'worker', frameId: string}
        /// </summary>
        [JsonPropertyName("auxData")]
        public JObject? AuxData { get; set; }
    }
}
