using System = global::System;
using Collections_Generic = global::System.Collections.Generic;
using System_Linq = global::System.Linq;
using System_Text_Json_Serialization = global::System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Contracts_Objects = UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain {
    /// <summary>
    /// Data entry.
    /// </summary>
    public class DataEntry
    {
        /// <summary>
        /// Key object.
        /// </summary>
		[System_Text_Json_Serialization.JsonPropertyName("key")]
        public Contracts_Objects.RuntimeDomain.RemoteObject Key { get; set; } = new Contracts_Objects.RuntimeDomain.RemoteObject();

        /// <summary>
        /// Primary key object.
        /// </summary>
		[System_Text_Json_Serialization.JsonPropertyName("primaryKey")]
        public Contracts_Objects.RuntimeDomain.RemoteObject PrimaryKey { get; set; } = new Contracts_Objects.RuntimeDomain.RemoteObject();

        /// <summary>
        /// Value object.
        /// </summary>
		[System_Text_Json_Serialization.JsonPropertyName("value")]
        public Contracts_Objects.RuntimeDomain.RemoteObject Value { get; set; } = new Contracts_Objects.RuntimeDomain.RemoteObject();
    }
}
