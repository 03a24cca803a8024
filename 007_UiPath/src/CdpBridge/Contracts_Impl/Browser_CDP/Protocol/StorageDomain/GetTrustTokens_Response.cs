/*
 * Reply listing TrustTokens records under tokens. The list starts empty, so a missing key produces
 * no entries instead of a null list.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain {
public class GetTrustTokens_Response {
		
		[JsonPropertyName("tokens")]
		public List<TrustTokens> Tokens { get; set; } = new List<TrustTokens>();
	}
}
