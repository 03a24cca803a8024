using System;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
	/// <summary>
	///  Network.CookieParam
	/// </summary>
	public class CookieParam
	{
		/// <summary>
		/// Cookie name.
		/// </summary>
		[JsonPropertyName("name")]
		public string Name { get; set; } = "";
		/// <summary>
		/// Cookie value.
		/// </summary>
		[JsonPropertyName("value")]
		public string Value { get; set; } = "";
		/// <summary>
		/// The request-URI to associate with the setting of the cookie. This value can affect the
		/// default domain, path, source port, and source scheme values of the created cookie.
		/// </summary>
		[JsonPropertyName("url")]
		public string? Url { get; set; }
		/// <summary>
		/// Cookie domain.
		/// </summary>
		[JsonPropertyName("domain")]
		public string? Domain { get; set; }
		/// <summary>
		/// Cookie path.
		/// </summary>
		[JsonPropertyName("path")]
		public string? Path { get; set; }
		/// <summary>
		/// True if cookie is secure.
		/// </summary>
		[JsonPropertyName("secure")]
		public Boolean? Secure { get; set; }
		/// <summary>
		/// True if cookie is http-only.
		/// </summary>
		[JsonPropertyName("httpOnly")]
		public Boolean? HttpOnly { get; set; }
		/// <summary>
		/// Cookie SameSite type.
		/// </summary>
		[JsonPropertyName("sameSite")]
		public string? SameSite { get; set; }
		/// <summary>
		/// Cookie expiration date, session cookie if not set
		/// </summary>
		[JsonPropertyName("expires")]
		public Double? Expires { get; set; }
		/// <summary>
		/// Cookie Priority.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("priority")]
		public string? Priority { get; set; }
		/// <summary>
		/// True if cookie is SameParty.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("sameParty")]
		public Boolean? SameParty { get; set; }
		/// <summary>
		/// Cookie source scheme type.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("sourceScheme")]
		public string? SourceScheme { get; set; }
		/// <summary>
		/// Cookie source port. Valid values are {-1, [1, 65535]}, -1 indicates an unspecified port.
		/// An unspecified port value allows protocol clients to emulate legacy cookie scope for the port.
		/// This is a temporary ability and it will be removed in the future.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("sourcePort")]
		public Int32? SourcePort { get; set; }
		/// <summary>
		/// Cookie partition key. If not set, the cookie will be set as not partitioned.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("partitionKey")]
		public CookiePartitionKey? PartitionKey { get; set; }
	}
}
