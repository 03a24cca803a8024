using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain {
/// <summary>
/// Event payload for a change to the database list, so it names no database or object store.
/// </summary>
public class IndexedDBListUpdated_Parameters {
		
		// The origin to update.
		[JsonPropertyName("origin")]
		public string Origin { get; set; } = "";
		
		// The storage key to update.
		[JsonPropertyName("storageKey")]
		public string StorageKey { get; set; } = "";
		
		// The storage bucket to update.
		[JsonPropertyName("bucketId")]
		public string BucketId { get; set; } = "";
	}
}
