using System;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
	/// <summary>
	///  Network.ResourceTiming
	/// </summary>
	public class ResourceTiming
	{
		/// <summary>
		/// Timing's requestTime is a baseline in seconds, while the other numbers
		/// are ticks in milliseconds relatively to this requestTime.
		/// </summary>
		[JsonPropertyName("requestTime")]
		public Double RequestTime { get; set; }
		/// <summary>
		/// Started resolving proxy.
		/// </summary>
		[JsonPropertyName("proxyStart")]
		public Double ProxyStart { get; set; }
		/// <summary>
		/// Finished resolving proxy.
		/// </summary>
		[JsonPropertyName("proxyEnd")]
		public Double ProxyEnd { get; set; }
		/// <summary>
		/// Started DNS address resolve.
		/// </summary>
		[JsonPropertyName("dnsStart")]
		public Double DnsStart { get; set; }
		/// <summary>
		/// Finished DNS address resolve.
		/// </summary>
		[JsonPropertyName("dnsEnd")]
		public Double DnsEnd { get; set; }
		/// <summary>
		/// Started connecting to the remote host.
		/// </summary>
		[JsonPropertyName("connectStart")]
		public Double ConnectStart { get; set; }
		/// <summary>
		/// Connected to the remote host.
		/// </summary>
		[JsonPropertyName("connectEnd")]
		public Double ConnectEnd { get; set; }
		/// <summary>
		/// Started SSL handshake.
		/// </summary>
		[JsonPropertyName("sslStart")]
		public Double SslStart { get; set; }
		/// <summary>
		/// Finished SSL handshake.
		/// </summary>
		[JsonPropertyName("sslEnd")]
		public Double SslEnd { get; set; }
		/// <summary>
		/// Started running ServiceWorker.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("workerStart")]
		public Double WorkerStart { get; set; }
		/// <summary>
		/// Finished Starting ServiceWorker.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("workerReady")]
		public Double WorkerReady { get; set; }
		/// <summary>
		/// Started fetch event.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("workerFetchStart")]
		public Double WorkerFetchStart { get; set; }
		/// <summary>
		/// Settled fetch event respondWith promise.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("workerRespondWithSettled")]
		public Double WorkerRespondWithSettled { get; set; }
		/// <summary>
		/// Started ServiceWorker static routing source evaluation.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("workerRouterEvaluationStart")]
		public Double? WorkerRouterEvaluationStart { get; set; }
		/// <summary>
		/// Started cache lookup when the source was evaluated to 'cache'.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("workerCacheLookupStart")]
		public Double? WorkerCacheLookupStart { get; set; }
		/// <summary>
		/// Started sending request.
		/// </summary>
		[JsonPropertyName("sendStart")]
		public Double SendStart { get; set; }
		/// <summary>
		/// Finished sending request.
		/// </summary>
		[JsonPropertyName("sendEnd")]
		public Double SendEnd { get; set; }
		/// <summary>
		/// Time the server started pushing request.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("pushStart")]
		public Double PushStart { get; set; }
		/// <summary>
		/// Time the server finished pushing request.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("pushEnd")]
		public Double PushEnd { get; set; }
		/// <summary>
		/// Started receiving response headers.
		/// </summary>
		[Experimental("This member is experimental")]
		[JsonPropertyName("receiveHeadersStart")]
		public Double ReceiveHeadersStart { get; set; }
		/// <summary>
		/// Finished receiving response headers.
		/// </summary>
		[JsonPropertyName("receiveHeadersEnd")]
		public Double ReceiveHeadersEnd { get; set; }
	}
}
