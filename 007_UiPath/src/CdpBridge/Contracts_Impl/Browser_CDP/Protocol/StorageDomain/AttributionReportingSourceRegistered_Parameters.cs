/*
 * Pairs a source registration with its result string. Both start non-null: the registration as a
 * new instance and the result as an empty string.
 */
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain {
public class AttributionReportingSourceRegistered_Parameters {
		
		[JsonPropertyName("registration")]
		public AttributionReportingSourceRegistration Registration { get; set; } = new AttributionReportingSourceRegistration();
		
		[JsonPropertyName("result")]
		public string Result { get; set; } = "";
	}
}
