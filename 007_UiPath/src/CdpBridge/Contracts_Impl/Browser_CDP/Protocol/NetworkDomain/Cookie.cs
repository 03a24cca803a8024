using System;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
	/// <summary>
	///  Network.Cookie
	/// </summary>
	public class Cookie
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
		/// Cookie domain.
		/// </summary>
		[JsonPropertyName("domain")]
		public string Domain { get; set; } = "";
		/// <summary>
		/// Cookie path.
		/// </summary>
		[JsonPropertyName("path")]
		public string Path { get; set; } = "";
		/// <summary>
		/// Cookie expiration date as the number of seconds since the UNIX epoch.
		/// </summary>
		[JsonPropertyName("expires")]
		public Double Expires { get; set; }
		/// <summary>
		/// Cookie size.
		/// </summary>
		[JsonPropertyName("size")]
		public Int32 Size { get; set; }
		/// <summary>
		/// True if cookie is http-only.
		/// </summary>
		[JsonPropertyName("httpOnly")]
		public Boolean HttpOnly { get; set; }
		/// <summary>
		/// True if cookie is secure.
		/// </summary>
		[JsonPropertyName("secure")]
		public Boolean Secure { get; set; }
		/// <summary>
		/// True in case of session cookie.
		/// </summary>
		[JsonPropertyName("session")]
		public Boolean Session { get; set; }
		/// <summary>
		/// Cookie Priority
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("priority")]
		public string Priority { get; set; } = "";
		/// <summary>
		/// Cookie SameSite type.
		/// </summary>
		[JsonPropertyName("sameSite")]
		public string? SameSite { get; set; }
		/// <summary>
		/// True if cookie is SameParty.
		/// </summary>
		[Obsolete("This member is obsolete")]
		[Experimental("This member is experimental")]
		[JsonPropertyName("sameParty")]
		public Boolean SameParty { get; set; }
		/// <summary>
		/// Cookie source scheme type.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("sourceScheme")]
		public string SourceScheme { get; set; } = "";
		/// <summary>
		/// Cookie source port. Valid values are {-1, [1, 65535]}, -1 indicates an unspecified port.
		/// An unspecified port value allows protocol clients to emulate legacy cookie scope for the port.
		/// This is a temporary ability and it will be removed in the future.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("sourcePort")]
		public Int32 SourcePort { get; set; }
		/// <summary>
		/// Cookie partition key.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("partitionKey")]
		public CookiePartitionKey? PartitionKey { get; set; }
		/// <summary>
		/// True if the cookie partition key is opaque.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("partitionKeyOpaque")]
		public Boolean? PartitionKeyOpaque { get; set; }
	}
}
