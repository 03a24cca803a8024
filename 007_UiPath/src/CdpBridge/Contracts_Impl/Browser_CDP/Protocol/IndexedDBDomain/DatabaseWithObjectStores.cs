using System = global::System;
using Collections_Generic = global::System.Collections.Generic;
using System_Linq = global::System.Linq;
using System_Text_Json_Serialization = global::System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Contracts_Objects = UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain {
    /// <summary>
    /// Database with an array of object stores.
    /// </summary>
    public class DatabaseWithObjectStores
    {
        /// <summary>
        /// Database name.
        /// </summary>
		[System_Text_Json_Serialization.JsonPropertyName("name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// Database version (type is not 'integer', as the standard
        /// requires the version number to be 'unsigned long long')
        /// </summary>
		[System_Text_Json_Serialization.JsonPropertyName("version")]
        public double Version { get; set; }

        /// <summary>
        /// Object stores in this database.
        /// </summary>
		[System_Text_Json_Serialization.JsonPropertyName("objectStores")]
        public Collections_Generic.List<ObjectStore> ObjectStores { get; set; } = new Collections_Generic.List<ObjectStore>();
    }
}
