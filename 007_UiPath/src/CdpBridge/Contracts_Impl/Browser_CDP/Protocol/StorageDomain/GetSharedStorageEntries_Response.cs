/*
 * Reply carrying SharedStorageEntry items under entries. The list starts empty, so callers get an
 * empty list rather than null when the key is absent.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain {
public class GetSharedStorageEntries_Response {
		
		[JsonPropertyName("entries")]
		public List<SharedStorageEntry> Entries { get; set; } = new List<SharedStorageEntry>();
	}
}
