#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain
{
    /// <summary>
    /// IndexedDB.ObjectStoreIndex
    /// Object store index.
    /// </summary>
    public class ObjectStoreIndex
    {
        /// <summary>
        /// Index name.
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// Index key path.
        /// </summary>
        [JsonPropertyName("keyPath")]
        public KeyPath KeyPath { get; set; } = new();

        /// <summary>
        /// If true, index is unique.
        /// </summary>
        [JsonPropertyName("unique")]
        public bool Unique { get; set; }

        /// <summary>
        /// If true, index allows multiple entries for a key.
        /// </summary>
        [JsonPropertyName("multiEntry")]
        public bool MultiEntry { get; set; }
    }
}
