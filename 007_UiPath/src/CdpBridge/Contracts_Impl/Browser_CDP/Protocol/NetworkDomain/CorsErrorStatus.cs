/*
 * Carries a CORS error and the parameter it failed on, each bound to its own JSON key.
 */
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
	/// <summary>
	///  Network.CorsErrorStatus
	/// </summary>
	public class CorsErrorStatus
	{
		[JsonPropertyName("corsError")]
		public string CorsError { get; set; } = "";

		/// <summary>
		/// Stays an empty string, not null, when the key is absent.
		/// </summary>
		[JsonPropertyName("failedParameter")]
		public string FailedParameter { get; set; } = "";
	}
}
