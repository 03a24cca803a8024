/*
 * Reply wrapping one SharedStorageMetadata under metadata. It is created up front, so a reply
 * lacking that key still exposes a non-null instance.
 */
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain {
public class GetSharedStorageMetadata_Response {
		
		[JsonPropertyName("metadata")]
		public SharedStorageMetadata Metadata { get; set; } = new SharedStorageMetadata();
	}
}
