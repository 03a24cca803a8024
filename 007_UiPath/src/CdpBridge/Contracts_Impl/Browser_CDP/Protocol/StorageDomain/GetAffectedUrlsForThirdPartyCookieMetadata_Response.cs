/*
 * Reply holding the matched URLs as a list of strings. The list starts empty, so a missing
 * matchedUrls key gives zero entries rather than null.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain {
public class GetAffectedUrlsForThirdPartyCookieMetadata_Response {
		
		[JsonPropertyName("matchedUrls")]
		public List<string> MatchedUrls { get; set; } = new List<string>();
	}
}
