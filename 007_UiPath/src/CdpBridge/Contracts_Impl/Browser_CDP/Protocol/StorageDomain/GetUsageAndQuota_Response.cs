/*
 * Reply reporting usage and quota as doubles, an overrideActive flag and a per-type breakdown
 * list. Absent numbers read as 0 and an absent overrideActive reads as false, so they cannot be
 * told apart from sent values.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain {
public class GetUsageAndQuota_Response {
		
		[JsonPropertyName("usage")]
		public double Usage { get; set; }
		
		[JsonPropertyName("quota")]
		public double Quota { get; set; }
		
		[JsonPropertyName("overrideActive")]
		public bool OverrideActive { get; set; }
		
		[JsonPropertyName("usageBreakdown")]
		public List<UsageForType> UsageBreakdown { get; set; } = new List<UsageForType>();
	}
}
