/*
 * Reply listing deleted sites as strings. The list starts empty, so a reply without deletedSites
 * gives a non-null list with zero items.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain {
public class RunBounceTrackingMitigations_Response {
		
		[JsonPropertyName("deletedSites")]
		public List<string> DeletedSites { get; set; } = new List<string>();
	}
}
