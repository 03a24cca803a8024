/*
 * Reply with one flag. A reply missing didDeleteTokens leaves it false, the same as an explicit
 * false.
 */
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain {
public class ClearTrustTokens_Response {
		
		[JsonPropertyName("didDeleteTokens")]
		public bool DidDeleteTokens { get; set; }
	}
}
