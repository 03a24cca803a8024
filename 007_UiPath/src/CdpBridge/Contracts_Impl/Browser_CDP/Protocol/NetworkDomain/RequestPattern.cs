using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
	/// <summary>
	/// Fetch.RequestPattern
	/// Network.RequestPattern
	/// </summary>
	[Experimental("This type is experimental")]
	public class RequestPattern
	{
		/// <summary>
		/// Wildcards ('*' -> zero or more, '?' -> exactly one) are allowed. Escape character is
		/// backslash. Omitting is equivalent to "*".
		/// </summary>
		[JsonPropertyName("urlPattern")]
		public string? UrlPattern { get; set; }
		/// <summary>
		/// If set, only requests for matching resource types will be intercepted.
		/// </summary>
		[JsonPropertyName("resourceType")]
		public string? ResourceType { get; set; }
		/// <summary>
		/// Stage at which to begin intercepting requests. Default is Request.
		/// </summary>
		[JsonPropertyName("interceptionStage")]
		public string? InterceptionStage { get; set; }
	}
}
