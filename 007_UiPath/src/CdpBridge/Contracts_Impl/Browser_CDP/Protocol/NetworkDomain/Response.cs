using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
	/// <summary>
	///  Network.Response
	/// </summary>
	public class Response
	{
		/// <summary>
		/// Response URL. This URL can be different from CachedResource.url in case of redirect.
		/// </summary>
		[JsonPropertyName("url")]
		public string Url { get; set; } = "";
		/// <summary>
		/// HTTP response status code.
		/// </summary>
		[JsonPropertyName("status")]
		public Int32 Status { get; set; }
		/// <summary>
		/// HTTP response status text.
		/// </summary>
		[JsonPropertyName("statusText")]
		public string StatusText { get; set; } = "";
		/// <summary>
		/// HTTP response headers.
		/// </summary>
		[JsonPropertyName("headers")]
		public JObject Headers { get; set; } = Constants.NullJson_Object;
		/// <summary>
		/// HTTP response headers text. This has been replaced by the headers in Network.responseReceivedExtraInfo.
		/// </summary>
		[Obsolete("This member is obsolete")]
		[JsonPropertyName("headersText")]
		public string? HeadersText { get; set; }
		/// <summary>
		/// Refined HTTP request headers that were actually transmitted over the network.
		/// </summary>
		[JsonPropertyName("requestHeaders")]
		public JObject? RequestHeaders { get; set; }
		/// <summary>
		/// HTTP request headers text. This has been replaced by the headers in Network.requestWillBeSentExtraInfo.
		/// </summary>
		[Obsolete("This member is obsolete")]
		[JsonPropertyName("requestHeadersText")]
		public string? RequestHeadersText { get; set; }
		/// <summary>
		/// Specifies whether physical connection was actually reused for this request.
		/// </summary>
		[JsonPropertyName("connectionReused")]
		public Boolean ConnectionReused { get; set; }
		/// <summary>
		/// Physical connection id that was actually used for this request.
		/// </summary>
		[JsonPropertyName("connectionId")]
		public Double ConnectionId { get; set; }
		/// <summary>
		/// Remote IP address.
		/// </summary>
		[JsonPropertyName("remoteIPAddress")]
		public string? RemoteIPAddress { get; set; }
		/// <summary>
		/// Remote port.
		/// </summary>
		[JsonPropertyName("remotePort")]
		public Int32? RemotePort { get; set; }
		/// <summary>
		/// Specifies that the request was served from the disk cache.
		/// </summary>
		[JsonPropertyName("fromDiskCache")]
		public Boolean? FromDiskCache { get; set; }
		/// <summary>
		/// Specifies that the request was served from the ServiceWorker.
		/// </summary>
		[JsonPropertyName("fromServiceWorker")]
		public Boolean? FromServiceWorker { get; set; }
		/// <summary>
		/// Specifies that the request was served from the prefetch cache.
		/// </summary>
		[JsonPropertyName("fromPrefetchCache")]
		public Boolean? FromPrefetchCache { get; set; }
		/// <summary>
		/// Specifies that the response was served with early hints.
		/// </summary>
		[JsonPropertyName("fromEarlyHints")]
		public Boolean? FromEarlyHints { get; set; }
		/// <summary>
		/// Information about how ServiceWorker static router API was used. If this
		/// field is set with 'matchedSourceType' field, a matching rule is found.
		/// If this field is set without 'matchedSource', no matching rule is found.
		/// Otherwise, the API is not used.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("serviceWorkerRouterInfo")]
		public ServiceWorkerRouterInfo? ServiceWorkerRouterInfo { get; set; }
		/// <summary>
		/// Total number of bytes received for this request so far.
		/// </summary>
		[JsonPropertyName("encodedDataLength")]
		public Double EncodedDataLength { get; set; }
		/// <summary>
		/// Timing information for the given request.
		/// </summary>
		[JsonPropertyName("timing")]
		public ResourceTiming? Timing { get; set; }
		/// <summary>
		/// Response source of response from ServiceWorker.
		/// </summary>
		[JsonPropertyName("serviceWorkerResponseSource")]
		public string? ServiceWorkerResponseSource { get; set; }
		/// <summary>
		/// The time at which the returned response was generated.
		/// </summary>
		[JsonPropertyName("responseTime")]
		public Double? ResponseTime { get; set; }
		/// <summary>
		/// Cache Storage Cache Name.
		/// </summary>
		[JsonPropertyName("cacheStorageCacheName")]
		public string? CacheStorageCacheName { get; set; }
		/// <summary>
		/// Protocol used to fetch this request.
		/// </summary>
		[JsonPropertyName("protocol")]
		public string? Protocol { get; set; }
		/// <summary>
		/// The reason why Chrome uses a specific transport protocol for HTTP semantics.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("alternateProtocolUsage")]
		public string? AlternateProtocolUsage { get; set; }
		/// <summary>
		/// Security state of the request resource.
		/// </summary>
		[JsonPropertyName("securityState")]
		public string SecurityState { get; set; } = "";
		/// <summary>
		/// Security details for the request.
		/// </summary>
		[JsonPropertyName("securityDetails")]
		public SecurityDetails? SecurityDetails { get; set; }
		/// <summary>
		/// MIME TYPE
		/// </summary>
		[JsonPropertyName("mimeType")]
		public string MimeType { get; set; } = "";
		/// <summary>
		/// Character set.
		/// </summary>
		[JsonPropertyName("charset")]
		public string Charset { get; set; } = "";
	}
}
