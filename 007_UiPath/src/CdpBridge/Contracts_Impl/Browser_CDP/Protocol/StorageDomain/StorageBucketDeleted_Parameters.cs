/*
 * Event payload naming a deleted bucket by id. BucketId is an empty string, not null, when the key
 * is absent.
 */
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain {
public class StorageBucketDeleted_Parameters {
		
		[JsonPropertyName("bucketId")]
		public string BucketId { get; set; } = "";
	}
}
