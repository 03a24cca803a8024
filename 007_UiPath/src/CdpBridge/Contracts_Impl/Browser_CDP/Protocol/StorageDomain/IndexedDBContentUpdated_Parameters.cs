using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain {
/// <summary>
/// Event payload for a change inside one IndexedDB object store; names default to empty strings.
/// </summary>
public class IndexedDBContentUpdated_Parameters {
		
		// The origin to update.
		[JsonPropertyName("origin")]
		public string Origin { get; set; } = "";
		
		// The storage key to update.
		[JsonPropertyName("storageKey")]
		public string StorageKey { get; set; } = "";
		
		// The storage bucket to update.
		[JsonPropertyName("bucketId")]
		public string BucketId { get; set; } = "";
		
		// Database to update.
		[JsonPropertyName("databaseName")]
		public string DatabaseName { get; set; } = "";
		
		// ObjectStore to update.
		[JsonPropertyName("objectStoreName")]
		public string ObjectStoreName { get; set; } = "";
	}
}
