using System;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
	/// <summary>
	/// cookie partition key. The site of the top-level URL the browser was visiting at the start
	/// of the request to the endpoint that set the cookie.
	/// </summary>
	[Experimental("This type is experimental")]
	public class CookiePartitionKey
	{
		/// <summary>
		/// Empty when absent. A key with an empty site is not the same as no key, which
		/// Cookie.PartitionKey shows by being null.
		/// </summary>
		[JsonPropertyName("topLevelSite")]
		public string TopLevelSite { get; set; } = "";
		/// <summary>
		/// Indicates if the cookie has any ancestors that are cross-site to the topLevelSite.
		/// </summary>
		[JsonPropertyName("hasCrossSiteAncestor")]
		public Boolean HasCrossSiteAncestor { get; set; }
	}
}
