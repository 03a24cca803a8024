/*
 * Reply with a single storage key string, which is empty rather than null when the storageKey
 * field is missing.
 */
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain {
public class GetStorageKeyForFrame_Response {
		
		[JsonPropertyName("storageKey")]
		public string StorageKey { get; set; } = "";
	}
}
