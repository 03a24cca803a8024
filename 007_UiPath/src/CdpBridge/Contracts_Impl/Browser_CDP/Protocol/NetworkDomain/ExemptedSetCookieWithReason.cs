/*
 * Pairs a cookie with the raw cookie line it came from and the reason it was exempted.
 */
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
	/// <summary>
	///  Network.ExemptedSetCookieWithReason
	/// </summary>
	[Experimental("This type is experimental")]
	public class ExemptedSetCookieWithReason
	{
		[JsonPropertyName("exemptionReason")]
		public string ExemptionReason { get; set; } = "";

		[JsonPropertyName("cookieLine")]
		public string CookieLine { get; set; } = "";

		/// <summary>
		/// Starts as a fresh Cookie, so a missing key still yields a non-null object.
		/// </summary>
		[JsonPropertyName("cookie")]
		public Cookie Cookie { get; set; } = new();
	}
}
