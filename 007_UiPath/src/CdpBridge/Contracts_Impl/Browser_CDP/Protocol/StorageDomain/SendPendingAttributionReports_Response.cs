/*
 * Reply with one count, numSent. It is a non-nullable int, so an absent value reads as 0, like a
 * reported zero.
 */
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain {
public class SendPendingAttributionReports_Response {
		
		[JsonPropertyName("numSent")]
		public int NumSent { get; set; }
	}
}
