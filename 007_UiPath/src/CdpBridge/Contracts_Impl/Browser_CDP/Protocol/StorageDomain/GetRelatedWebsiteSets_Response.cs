/*
 * Reply listing RelatedWebsiteSet entries under the sets key. The list is created empty, so a
 * reply without that key gives a count of zero.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain {
public class GetRelatedWebsiteSets_Response {
		
		[JsonPropertyName("sets")]
		public List<RelatedWebsiteSet> Sets { get; set; } = new List<RelatedWebsiteSet>();
	}
}
