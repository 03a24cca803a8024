/*
 * Models a key value from the browser's IndexedDB domain as a tagged record. Type names which kind
 * of key it is, and the matching property carries the value. Array holds nested Key objects, so
 * compound keys form a tree. System.Text.Json attributes map each property to its JSON name.
 */
using Collections_Generic = global::System.Collections.Generic;
using System_Linq = global::System.Linq;
using System_Text_Json_Serialization = global::System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Contracts_Objects = UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain {
    /// <summary>
    /// Key.
    /// </summary>
    public class Key
    {
        /// <summary>
        /// These are the four strings Type is expected to hold. Nothing in this class checks that
        /// Type agrees with the property that is actually set.
        /// </summary>
        public const string Type_Number = "number";
        public const string Type_String = "string";
        public const string Type_Date = "date";
        public const string Type_Array = "array";

		/// <summary>
		/// Starts as an empty string, which matches none of the constants above, until it is
		/// assigned or deserialized.
		/// </summary>
		[System_Text_Json_Serialization.JsonPropertyName("type")]
        public string Type { get; set; } = "";

        /// <summary>
        /// Number value.
        /// </summary>
		[System_Text_Json_Serialization.JsonPropertyName("number")]
        public System.Nullable<double> Number { get; set; }

        /// <summary>
        /// String value.
        /// </summary>
		[System_Text_Json_Serialization.JsonPropertyName("string")]
        public string String { get; set; }

        /// <summary>
        /// Date value.
        /// </summary>
		[System_Text_Json_Serialization.JsonPropertyName("date")]
        public System.Nullable<double> Date { get; set; }

        /// <summary>
        /// Array value.
        /// </summary>
		[System_Text_Json_Serialization.JsonPropertyName("array")]
        public Collections_Generic.List<Contracts_Objects.IndexedDBDomain.Key> Array { get; set; }
    }
}
