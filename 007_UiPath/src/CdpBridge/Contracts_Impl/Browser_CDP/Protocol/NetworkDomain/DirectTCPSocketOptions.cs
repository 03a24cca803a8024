using System;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
	/// <summary>
	/// TCP socket options.
	/// </summary>
	[Experimental("This type is experimental")]
	public class DirectTCPSocketOptions
	{
		/// <summary>
		///  TCP_NODELAY option
		/// </summary>
		[JsonPropertyName("noDelay")]
		public Boolean NoDelay { get; set; }
		/// <summary>
		///  Expected to be unsigned integer.
		/// </summary>
		[JsonPropertyName("keepAliveDelay")]
		public Double? KeepAliveDelay { get; set; }
		/// <summary>
		///  Expected to be unsigned integer.
		/// </summary>
		[JsonPropertyName("sendBufferSize")]
		public Double? SendBufferSize { get; set; }
		/// <summary>
		///  Expected to be unsigned integer.
		/// </summary>
		[JsonPropertyName("receiveBufferSize")]
		public Double? ReceiveBufferSize { get; set; }
		/// <summary>
		/// DNS query type option (Only effective for Direct TCP Sockets over HTTPS)
		/// Compatible DNS query type values are: "ipv4", "ipv6", "any"
		/// </summary>
		[JsonPropertyName("dnsQueryType")]
		public string? DnsQueryType { get; set; }
	}
}
