/*
 * Event payload holding one StorageBucketInfo under bucketInfo. It is created eagerly, so the
 * property is non-null even if the key is missing.
 */
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain {
public class StorageBucketCreatedOrUpdated_Parameters {
		
		[JsonPropertyName("bucketInfo")]
		public StorageBucketInfo BucketInfo { get; set; } = new StorageBucketInfo();
	}
}
