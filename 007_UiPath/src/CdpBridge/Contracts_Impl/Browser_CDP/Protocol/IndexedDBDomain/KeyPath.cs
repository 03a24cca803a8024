/*
 * Describes an IndexedDB key path as a tagged record. Type says whether the path is absent, a
 * single string or a list of strings, and String or Array holds the value.
 */
using System = global::System;
using Collections_Generic = global::System.Collections.Generic;
using System_Linq = global::System.Linq;
using System_Text_Json_Serialization = global::System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Contracts_Objects = UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain {
    /// <summary>
    /// Key path.
    /// </summary>
    public class KeyPath
    {
        /// <summary>
        /// These are the allowed values for Type. The class itself does not validate them or clear
        /// the other properties.
        /// </summary>
        public const string Type_Null = "null";
        public const string Type_String = "string";
        public const string Type_Array = "array";

		/// <summary>
		/// Defaults to an empty string rather than Type_Null, so a new KeyPath carries no valid
		/// type until one is set.
		/// </summary>
		[System_Text_Json_Serialization.JsonPropertyName("type")]
        public string Type { get; set; } = "";

        /// <summary>
        /// String value.
        /// </summary>
		[System_Text_Json_Serialization.JsonPropertyName("string")]
        public string String { get; set; }

        /// <summary>
        /// Array value.
        /// </summary>
		[System_Text_Json_Serialization.JsonPropertyName("array")]
        public Collections_Generic.List<string> Array { get; set; }
    }
}
