/*
 * Holds one content security policy entry as read from JSON, with each property bound to a fixed
 * key.
 */
using System;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
	/// <summary>
	///  Network.ContentSecurityPolicyStatus
	/// </summary>
	[Experimental("This type is experimental")]
	public class ContentSecurityPolicyStatus
	{
		/// <summary>
		/// A key missing from the JSON leaves EffectiveDirectives and Source as empty strings and
		/// IsEnforced false, never null.
		/// </summary>
		[JsonPropertyName("effectiveDirectives")]
		public string EffectiveDirectives { get; set; } = "";

		[JsonPropertyName("isEnforced")]
		public Boolean IsEnforced { get; set; }

		[JsonPropertyName("source")]
		public string Source { get; set; } = "";
	}
}
