/*
 * Pairs a trigger registration with two result strings, eventLevel and aggregatable. All three
 * start non-null, so an absent key leaves a new object or an empty string.
 */
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain {
public class AttributionReportingTriggerRegistered_Parameters {
		
		[JsonPropertyName("registration")]
		public AttributionReportingTriggerRegistration Registration { get; set; } = new AttributionReportingTriggerRegistration();
		
		[JsonPropertyName("eventLevel")]
		public string EventLevel { get; set; } = "";
		
		[JsonPropertyName("aggregatable")]
		public string Aggregatable { get; set; } = "";
	}
}
