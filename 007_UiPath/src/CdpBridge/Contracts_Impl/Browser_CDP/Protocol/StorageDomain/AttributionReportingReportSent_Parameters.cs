/*
 * Carries the fields of a sent attribution report: its URL, JSON body and result string, plus
 * optional network or HTTP details, each bound to its camelCase key.
 */
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain {
public class AttributionReportingReportSent_Parameters {
		
		[JsonPropertyName("url")]
		public string Url { get; set; } = "";
		
		[JsonPropertyName("body")]
		public JObject Body { get; set; } = Constants.NullJson_Object;
		
		[JsonPropertyName("result")]
		public string Result { get; set; } = "";
		
		// If result is `sent`, populated with net/HTTP status.
		[JsonPropertyName("netError")]
		public int? NetError { get; set; }
		
		[JsonPropertyName("netErrorName")]
		public string NetErrorName { get; set; }
		
		/// <summary>
		/// Nullable like NetError, so an absent status stays null instead of reading as 0.
		/// </summary>
		[JsonPropertyName("httpStatusCode")]
		public int? HttpStatusCode { get; set; }
	}
}
