/*
 * Reply whose details stay raw JSON. The property starts as Constants.NullJson_Object rather than
 * null until a value is read in.
 */
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain {
public class GetInterestGroupDetails_Response {
		
		[JsonPropertyName("details")]
		public JObject Details { get; set; } = Constants.NullJson_Object;
	}
}
