/*
 * Reply listing cookies, reusing the Cookie type from the imported NetworkDomain namespace. The
 * list starts empty, so an absent cookies key yields no entries.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Text.Json.Serialization;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain;


namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain {
public class GetCookies_Response {
		
		[JsonPropertyName("cookies")]
		public List<Cookie> Cookies { get; set; } = new List<Cookie>();
	}
}
