/*
 * Groups the opener, embedder and content security policy statuses into one object read from JSON.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
	/// <summary>
	///  Network.SecurityIsolationStatus
	/// </summary>
	[Experimental("This type is experimental")]
	public class SecurityIsolationStatus
	{
		[JsonPropertyName("coop")]
		public CrossOriginOpenerPolicyStatus? Coop { get; set; }

		[JsonPropertyName("coep")]
		public CrossOriginEmbedderPolicyStatus? Coep { get; set; }

		/// <summary>
		/// All three members are null when their keys are absent, and a null Csp differs from an
		/// empty list.
		/// </summary>
		[JsonPropertyName("csp")]
		public List<ContentSecurityPolicyStatus>? Csp { get; set; }
	}
}
