using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain;

#pragma warning disable 1591, 108

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain {
    /// <summary>
    /// Reply to the query that asks whether the browser cache can be cleared. A missing "result"
    /// reads as false.
    /// </summary>
    public class CanClearBrowserCache_Response {
        /// <summary>
        // True if browser cache can be cleared.
        /// </summary>
        [JsonPropertyName(@"result")]
        public bool Result { get; set; }
    }

    /// <summary>
    /// Reply to the query that asks whether browser cookies can be cleared. A missing "result"
    /// reads as false.
    /// </summary>
    public class CanClearBrowserCookies_Response {
        /// <summary>
        // True if browser cookies can be cleared.
        /// </summary>
        [JsonPropertyName(@"result")]
        public bool Result { get; set; }
    }

    /// <summary>
    /// Reply to the query that asks whether network condition emulation is supported. A missing
    /// "result" reads as false.
    /// </summary>
    public class CanEmulateNetworkConditions_Response {
        /// <summary>
        // True if emulation of network conditions is supported.
        /// </summary>
        [JsonPropertyName(@"result")]
        public bool Result { get; set; }
    }

    /// <summary>
    /// Reply listing every cookie. The list starts empty, so a reply without "cookies" gives an
    /// empty list rather than null.
    /// </summary>
    public class GetAllCookies_Response {
        /// <summary>
        // Array of cookie objects.
        /// </summary>
        [JsonPropertyName(@"cookies")]
        public List<Cookie> Cookies { get; set; } = new List<Cookie>();
    }

    /// <summary>
    /// Reply listing cookies. The list starts empty, so callers can iterate without a null check
    /// when the field is absent.
    /// </summary>
    public class GetCookies_Response {
        /// <summary>
        // Array of cookie objects.
        /// </summary>
        [JsonPropertyName(@"cookies")]
        public List<Cookie> Cookies { get; set; } = new List<Cookie>();
    }

    /// <summary>
    /// Reply holding a request body. PostData starts as an empty string, so an absent field can't
    /// be told apart from an empty body.
    /// </summary>
    public class GetRequestPostData_Response {
        /// <summary>
        // Request body string, omitting files from multipart requests
        /// </summary>
        [JsonPropertyName(@"postData")]
        public string PostData { get; set; } = "";
    }

    /// <summary>
    /// Reply to taking an intercepted response body as a stream.
    /// </summary>
    public class TakeResponseBodyForInterceptionAsStream_Response {
        /// <summary>
        /// Handle of the stream holding the body. It is empty when the reply omits it, so check for
        /// an empty string before using it.
        /// </summary>
        [JsonPropertyName(@"stream")]
        public string Stream { get; set; } = "";
    }
    
    /// <summary>
    /// Reply to a text search inside a response body. No matches gives an empty list, never null.
    /// </summary>
    public class SearchInResponseBody_Response  {
        /// <summary>
        // List of search matches.
        /// </summary>
        [JsonPropertyName(@"result")]
        public List<SearchMatch> Result { get; set; } = new List<SearchMatch>();
    }

    /// <summary>
    /// Reply to a cookie set request. Success is marked obsolete: failure arrives as a protocol
    /// error, not as false here.
    /// </summary>
    public class SetCookie_Response {
        /// <summary>
        // Always set to true. If an error occurs, the response indicates protocol error.
        /// </summary>
        [System.Obsolete("This member is obsolete")]
        [JsonPropertyName(@"success")]
        public bool Success { get; set; }
    }

    /// <summary>
    /// Reply to enabling streaming of resource content. BufferedData holds the bytes captured
    /// before streaming began, as base64 text.
    /// </summary>
    public class StreamResourceContent_Response {
        /// <summary>
        // Data that has been buffered until streaming is enabled. (Encoded as a base64 string when passed over JSON)
        /// </summary>
        [JsonPropertyName(@"bufferedData")]
        public string BufferedData { get; set; } = "";
    }

    /// <summary>
    /// Reply carrying the security isolation status.
    /// </summary>
    public class GetSecurityIsolationStatus_Response {
        /// <summary>
        /// Starts as a new object, so a reply without "status" still yields a non-null value with
        /// default members.
        /// </summary>
        [JsonPropertyName(@"status")]
        public SecurityIsolationStatus Status { get; set; } = new SecurityIsolationStatus();
    }

    /// <summary>
    /// Reply to loading a network resource for a page.
    /// </summary>
    public class LoadNetworkResource_Response {
        /// <summary>
        /// Starts as a new object, so an absent "resource" gives defaults instead of null.
        /// </summary>
        [JsonPropertyName(@"resource")]
        public LoadNetworkResourcePageResult Resource { get; set; } = new LoadNetworkResourcePageResult();
    }

    /// <summary>
    /// Fired when data chunk was received over the network.
    /// </summary>
    public class DataReceived_Parameters {
        /// <summary>
        /// Request identifier.
        /// </summary>
        [JsonPropertyName(@"requestId")]
        public string RequestId { get; set; } = "";

        /// <summary>
        /// Timestamp.
        /// </summary>
        [JsonPropertyName(@"timestamp")]
        public double Timestamp { get; set; }

        /// <summary>
        /// Data chunk length.
        /// </summary>
        [JsonPropertyName(@"dataLength")]
        public int DataLength { get; set; }

        /// <summary>
        /// Actual bytes received (might be less than dataLength for compressed encodings).
        /// </summary>
        [JsonPropertyName(@"encodedDataLength")]
        public int EncodedDataLength { get; set; }

        /// <summary>
        /// Data that was received. (Encoded as a base64 string when passed over JSON)
        /// </summary>
        [Experimental("This member is experimental")]
        [JsonPropertyName(@"data")]
        public string? Data { get; set; }
    }

    /// <summary>
    /// Details of an intercepted HTTP request, which must be either allowed, blocked, modified or
    /// mocked.
    /// Deprecated, use Fetch.requestPaused instead.
    /// </summary>
    public class RequestIntercepted_Parameters {
        /// <summary>
        /// Each request the page makes will have a unique id, however if any redirects are encountered
        /// while processing that fetch, they will be reported with the same id as the original fetch.
        /// Likewise if HTTP authentication is needed then the same fetch id will be used.
        /// </summary>
        [JsonPropertyName(@"interceptionId")]
        public string InterceptionId { get; set; } = "";

        /// <summary>
        /// Details of the intercepted request. It starts as a new Request, so an absent field gives
        /// empty defaults, not null.
        /// </summary>
        [JsonPropertyName(@"request")]
        public Request Request { get; set; } = new Request();

        /// <summary>
        /// The id of the frame that initiated the request.
        /// </summary>
        [JsonPropertyName(@"frameId")]
        public string FrameId { get; set; } = "";

        /// <summary>
        /// How the requested resource will be used.
        /// </summary>
        [JsonPropertyName(@"resourceType")]
        public string ResourceType { get; set; } = "";

        /// <summary>
        /// Whether this is a navigation request, which can abort the navigation completely.
        /// </summary>
        [JsonPropertyName(@"isNavigationRequest")]
        public bool IsNavigationRequest { get; set; }

        /// <summary>
        /// Set if the request is a navigation that will result in a download.
        /// Only present after response is received from the server (i.e. HTTP redirects
        /// from downloads are not included). Navigation requests triggered by 'downloadURL'
        /// are also included.
        /// </summary>
        [JsonPropertyName(@"isDownload")]
        public bool? IsDownload { get; set; }

        /// <summary>
        /// Redirect location, only sent if a redirect was intercepted.
        /// </summary>
        [JsonPropertyName(@"redirectUrl")]
        public string? RedirectUrl { get; set; }

        /// <summary>
        /// Details of the Authorization Challenge encountered. If this is set then
        /// continueInterceptedRequest must contain an authChallengeResponse.
        /// </summary>
        [JsonPropertyName(@"authChallenge")]
        public AuthChallenge? AuthChallenge { get; set; }

        /// <summary>
        /// Response error if intercepted at response stage or if redirect occurred while intercepting
        /// request.
        /// </summary>
        [JsonPropertyName(@"responseErrorReason")]
        public string? ResponseErrorReason { get; set; }

        /// <summary>
        /// Response code if intercepted at response stage or if redirect occurred while intercepting
        /// request or auth retry occurred.
        /// </summary>
        [JsonPropertyName(@"responseStatusCode")]
        public int? ResponseStatusCode { get; set; }

        /// <summary>
        /// Response headers if intercepted at the response stage or if redirect occurred while
        /// intercepting request or auth retry occurred.
        /// </summary>
        [JsonPropertyName(@"responseHeaders")]
        public JObject? ResponseHeaders { get; set; }

        /// <summary>
        /// If the intercepted request had a corresponding requestWillBeSent event fired for it, then
        /// this requestId will be the same as the requestId present in the requestWillBeSent event.
        /// </summary>
        [JsonPropertyName(@"requestId")]
        public string? RequestId { get; set; }
    }

    /// <summary>
    /// Fired when a request was served from the cache. It carries only the id, so join it with the
    /// other events that share the RequestId.
    /// </summary>
    public class RequestServedFromCache_Parameters {
        /// <summary>
        /// Request identifier.
        /// </summary>
        [JsonPropertyName(@"requestId")]
        public string RequestId { get; set; } = "";
    }

    /// <summary>
    /// Fired when page is about to send HTTP request.
    /// </summary>
    public class RequestWillBeSent_Parameters {
        /// <summary>
        /// Request identifier.
        /// </summary>
        [JsonPropertyName(@"requestId")]
        public string RequestId { get; set; } = "";

        /// <summary>
        /// Loader identifier. Empty string if the request is fetched from worker.
        /// </summary>
        [JsonPropertyName(@"loaderId")]
        public string LoaderId { get; set; } = "";

        /// <summary>
        /// URL of the document this request is loaded for.
        /// </summary>
        [JsonPropertyName(@"documentURL")]
        public string DocumentURL { get; set; } = "";

        /// <summary>
        /// Request data.
        /// </summary>
        [JsonPropertyName(@"request")]
        public Request Request { get; set; } = new Request();

        /// <summary>
        /// Timestamp.
        /// </summary>
        [JsonPropertyName(@"timestamp")]
        public double Timestamp { get; set; }

        /// <summary>
        /// Timestamp.
        /// </summary>
        [JsonPropertyName(@"wallTime")]
        public double WallTime { get; set; }

        /// <summary>
        /// Request initiator.
        /// </summary>
        [JsonPropertyName(@"initiator")]
        public Initiator Initiator { get; set; } = new Initiator();

        /// <summary>
        /// In the case that redirectResponse is populated, this flag indicates whether
        /// requestWillBeSentExtraInfo and responseReceivedExtraInfo events will be or were emitted
        /// for the request which was just redirected.
        /// </summary>
        [Experimental("This member is experimental")]
        [JsonPropertyName(@"redirectHasExtraInfo")]
        public bool RedirectHasExtraInfo { get; set; }

        /// <summary>
        /// Redirect response data.
        /// </summary>
        [JsonPropertyName(@"redirectResponse")]
        public Response? RedirectResponse { get; set; }

        /// <summary>
        /// Type of this resource.
        /// </summary>
        [JsonPropertyName(@"type")]
        public string? Type { get; set; }

        /// <summary>
        /// Frame identifier.
        /// </summary>
        [JsonPropertyName(@"frameId")]
        public string? FrameId { get; set; }

        /// <summary>
        /// Whether the request is initiated by a user gesture. Defaults to false.
        /// </summary>
        [JsonPropertyName(@"hasUserGesture")]
        public bool? HasUserGesture { get; set; }
    }

    /// <summary>
    /// Fired when a request's loading priority changes. NewPriority is a plain string and is not
    /// checked against any list.
    /// </summary>
    public class ResourceChangedPriority_Parameters {
        /// <summary>
        /// Request identifier.
        /// </summary>
        [JsonPropertyName(@"requestId")]
        public string RequestId { get; set; } = "";

        /// <summary>
        /// New priority
        /// </summary>
        [JsonPropertyName(@"newPriority")]
        public string NewPriority { get; set; } = "";

        /// <summary>
        /// Timestamp.
        /// </summary>
        [JsonPropertyName(@"timestamp")]
        public double Timestamp { get; set; }
    }

    /// <summary>
    /// Fired when a signed exchange was received over the network
    /// </summary>
    public class SignedExchangeReceived_Parameters {
        /// <summary>
        /// Request identifier.
        /// </summary>
        [JsonPropertyName(@"requestId")]
        public string RequestId { get; set; } = "";

        /// <summary>
        /// Information about the signed exchange response.
        /// </summary>
        [JsonPropertyName(@"info")]
        public SignedExchangeInfo Info { get; set; } = new SignedExchangeInfo();
    }

    /// <summary>
    /// Fired when WebSocket message error occurs.
    /// </summary>
    public class WebSocketFrameError_Parameters {
        /// <summary>
        /// Request identifier.
        /// </summary>
        [JsonPropertyName(@"requestId")]
        public string RequestId { get; set; } = "";

        /// <summary>
        /// Timestamp.
        /// </summary>
        [JsonPropertyName(@"timestamp")]
        public double Timestamp { get; set; }

        /// <summary>
        /// Error message.
        /// </summary>
        [JsonPropertyName(@"errorMessage")]
        public string ErrorMessage { get; set; } = "";
    }

    /// <summary>
    /// Fired when WebSocket message is received.
    /// </summary>
    public class WebSocketFrameReceived_Parameters {
        /// <summary>
        /// Request identifier.
        /// </summary>
        [JsonPropertyName(@"requestId")]
        public string RequestId { get; set; } = "";

        /// <summary>
        /// Timestamp.
        /// </summary>
        [JsonPropertyName(@"timestamp")]
        public double Timestamp { get; set; }

        /// <summary>
        /// WebSocket response data.
        /// </summary>
        [JsonPropertyName(@"response")]
        public WebSocketFrame Response { get; set; } = new WebSocketFrame();
    }

    /// <summary>
    /// Fired when WebSocket message is sent.
    /// </summary>
    public class WebSocketFrameSent_Parameters {
        /// <summary>
        /// Request identifier.
        /// </summary>
        [JsonPropertyName(@"requestId")]
        public string RequestId { get; set; } = "";

        /// <summary>
        /// Timestamp.
        /// </summary>
        [JsonPropertyName(@"timestamp")]
        public double Timestamp { get; set; }

        /// <summary>
        /// WebSocket response data.
        /// </summary>
        [JsonPropertyName(@"response")]
        public WebSocketFrame Response { get; set; } = new WebSocketFrame();
    }

    /// <summary>
    /// Fired when WebSocket handshake response becomes available.
    /// </summary>
    public class WebSocketHandshakeResponseReceived_Parameters {
        /// <summary>
        /// Request identifier.
        /// </summary>
        [JsonPropertyName(@"requestId")]
        public string RequestId { get; set; } = "";

        /// <summary>
        /// Timestamp.
        /// </summary>
        [JsonPropertyName(@"timestamp")]
        public double Timestamp { get; set; }

        /// <summary>
        /// WebSocket response data.
        /// </summary>
        [JsonPropertyName(@"response")]
        public WebSocketResponse Response { get; set; } = new WebSocketResponse();
    }

    /// <summary>
    /// Fired upon WebSocket creation.
    /// </summary>
    public class WebSocketWillSendHandshakeRequest_Parameters {
        /// <summary>
        /// Request identifier.
        /// </summary>
        [JsonPropertyName(@"requestId")]
        public string RequestId { get; set; } = "";

        /// <summary>
        /// Timestamp.
        /// </summary>
        [JsonPropertyName(@"timestamp")]
        public double Timestamp { get; set; }

        /// <summary>
        /// UTC Timestamp.
        /// </summary>
        [JsonPropertyName(@"wallTime")]
        public double WallTime { get; set; }

        /// <summary>
        /// WebSocket request data.
        /// </summary>
        [JsonPropertyName(@"request")]
        public WebSocketRequest Request { get; set; } = new WebSocketRequest();
    }

    /// <summary>
    /// Fired when a WebTransport is created. Later events for the same transport carry the same
    /// TransportId.
    /// </summary>
    public class WebTransportCreated_Parameters {
        /// <summary>
        /// WebTransport identifier.
        /// </summary>
        [JsonPropertyName(@"transportId")]
        public string TransportId { get; set; } = "";

        /// <summary>
        /// WebTransport request URL.
        /// </summary>
        [JsonPropertyName(@"url")]
        public string Url { get; set; } = "";

        /// <summary>
        /// Timestamp.
        /// </summary>
        [JsonPropertyName(@"timestamp")]
        public double Timestamp { get; set; }

        /// <summary>
        /// Request initiator.
        /// </summary>
        [JsonPropertyName(@"initiator")]
        public Initiator? Initiator { get; set; }
    }

    /// <summary>
    /// Fired when a WebTransport connection is established. Match it to its creation event by
    /// TransportId.
    /// </summary>
    public class WebTransportConnectionEstablished_Parameters {
        /// <summary>
        /// WebTransport identifier.
        /// </summary>
        [JsonPropertyName(@"transportId")]
        public string TransportId { get; set; } = "";

        /// <summary>
        /// Timestamp.
        /// </summary>
        [JsonPropertyName(@"timestamp")]
        public double Timestamp { get; set; }
    }

    /// <summary>
    /// Fired when a WebTransport is closed. It is the last event shown for a TransportId.
    /// </summary>
    public class WebTransportClosed_Parameters {
        /// <summary>
        /// WebTransport identifier.
        /// </summary>
        [JsonPropertyName(@"transportId")]
        public string TransportId { get; set; } = "";

        /// <summary>
        /// Timestamp.
        /// </summary>
        [JsonPropertyName(@"timestamp")]
        public double Timestamp { get; set; }
    }

    /// <summary>
    /// Fired upon direct_socket.TCPSocket creation.
    /// </summary>
    public class DirectTCPSocketCreated_Parameters {
        /// <summary>
        /// Request identifier.
        /// </summary>
        [JsonPropertyName(@"identifier")]
        public string Identifier { get; set; } = "";

        /// <summary>
        /// Remote address.
        /// </summary>
        [JsonPropertyName(@"remoteAddr")]
        public string RemoteAddr { get; set; } = "";

        /// <summary>
        /// Remote port.
        /// </summary>
        [JsonPropertyName(@"remotePort")]
        public int RemotePort { get; set; }

        /// <summary>
        /// Options the socket was created with. It starts as a new object, so absent options read
        /// as defaults.
        /// </summary>
        [JsonPropertyName(@"options")]
        public DirectTCPSocketOptions Options { get; set; } = new DirectTCPSocketOptions();

        /// <summary>
        /// Timestamp.
        /// </summary>
        [JsonPropertyName(@"timestamp")]
        public double Timestamp { get; set; }

        /// <summary>
        /// Request initiator.
        /// </summary>
        [JsonPropertyName(@"initiator")]
        public Initiator? Initiator { get; set; }
    }

    /// <summary>
    /// Fired when a direct TCP socket opens. Identifier matches the one sent in the socket's
    /// creation event.
    /// </summary>
    public class DirectTCPSocketOpened_Parameters {
        /// <summary>
        /// Request identifier.
        /// </summary>
        [JsonPropertyName(@"identifier")]
        public string Identifier { get; set; } = "";

        /// <summary>
        /// Remote address.
        /// </summary>
        [JsonPropertyName(@"remoteAddr")]
        public string RemoteAddr { get; set; } = "";

        /// <summary>
        /// Remote port.
        /// </summary>
        [JsonPropertyName(@"remotePort")]
        public int RemotePort { get; set; }

        /// <summary>
        /// Timestamp.
        /// </summary>
        [JsonPropertyName(@"timestamp")]
        public double Timestamp { get; set; }

        /// <summary>
        /// Local address, which may be absent. Null means it wasn't sent, not that it is empty.
        /// </summary>
        [JsonPropertyName(@"localAddr")]
        public string? LocalAddr { get; set; }

        /// <summary>
        /// Local port, which may be absent. Null means it wasn't sent; 0 would be a sent value.
        /// </summary>
        [JsonPropertyName(@"localPort")]
        public int? LocalPort { get; set; }
    }

    /// <summary>
    /// Fires when additional information about a requestWillBeSent event is available from the
    /// network stack. Not every requestWillBeSent event will have an additional
    /// requestWillBeSentExtraInfo fired for it, and there is no guarantee whether requestWillBeSent
    /// or requestWillBeSentExtraInfo will be fired first for the same request.
    /// </summary>
    public class RequestWillBeSentExtraInfo_Parameters {
        /// <summary>
        /// Request identifier. Used to match this information to an existing requestWillBeSent event.
        /// </summary>
        [JsonPropertyName(@"requestId")]
        public string RequestId { get; set; } = "";

        /// <summary>
        /// A list of cookies potentially associated to the requested URL. This includes both cookies sent with
        /// the request and the ones not sent; the latter are distinguished by having blockedReasons field set.
        /// </summary>
        [JsonPropertyName(@"associatedCookies")]
        public List<AssociatedCookie> AssociatedCookies { get; set; } = new List<AssociatedCookie>();

        /// <summary>
        /// Raw request headers as they will be sent over the wire.
        /// </summary>
        [JsonPropertyName(@"headers")]
        public JObject Headers { get; set; } = Constants.NullJson_Object;

        /// <summary>
        /// Connection timing information for the request.
        /// </summary>
        [Experimental("This member is experimental")]
        [JsonPropertyName(@"connectTiming")]
        public ConnectTiming ConnectTiming { get; set; } = new ConnectTiming();

        /// <summary>
        /// Client security state of the request. Null when the event doesn't include it.
        /// </summary>
        [JsonPropertyName(@"clientSecurityState")]
        public ClientSecurityState? ClientSecurityState { get; set; }

        /// <summary>
        /// Whether the site has partitioned cookies stored in a partition different than the current one.
        /// </summary>
        [JsonPropertyName(@"siteHasCookieInOtherPartition")]
        public bool? SiteHasCookieInOtherPartition { get; set; }
    }

    /// <summary>
    /// Fires when additional information about a responseReceived event is available from the network
    /// stack. Not every responseReceived event will have an additional responseReceivedExtraInfo for
    /// it, and responseReceivedExtraInfo may be fired before or after responseReceived.
    /// </summary>
    public class ResponseReceivedExtraInfo_Parameters {
        /// <summary>
        /// Request identifier. Used to match this information to another responseReceived event.
        /// </summary>
        [JsonPropertyName(@"requestId")]
        public string RequestId { get; set; } = "";

        /// <summary>
        /// A list of cookies which were not stored from the response along with the corresponding
        /// reasons for blocking. The cookies here may not be valid due to syntax errors, which
        /// are represented by the invalid cookie line string instead of a proper cookie.
        /// </summary>
        [JsonPropertyName(@"blockedCookies")]
        public List<BlockedSetCookieWithReason> BlockedCookies { get; set; } = new List<BlockedSetCookieWithReason>();

        /// <summary>
        /// Raw response headers as they were received over the wire.
        /// </summary>
        [JsonPropertyName(@"headers")]
        public JObject Headers { get; set; } = Constants.NullJson_Object;

        /// <summary>
        /// The IP address space of the resource. The address space can only be determined once the transport
        /// established the connection, so we can't send it in `requestWillBeSentExtraInfo`.
        /// </summary>
        [JsonPropertyName(@"resourceIPAddressSpace")]
        public string ResourceIPAddressSpace { get; set; } = "";

        /// <summary>
        /// The status code of the response. This is useful in cases the request failed and no responseReceived
        /// event is triggered, which is the case for, e.g., CORS errors. This is also the correct status code
        /// for cached requests, where the status in responseReceived is a 200 and this will be 304.
        /// </summary>
        [JsonPropertyName(@"statusCode")]
        public int StatusCode { get; set; }

        /// <summary>
        /// Raw response header text as it was received over the wire. The raw text may not always be
        /// available, such as in the case of HTTP/2 or QUIC.
        /// </summary>
        [JsonPropertyName(@"headersText")]
        public string? HeadersText { get; set; }

        /// <summary>
        /// The cookie partition key that will be used to store partitioned cookies set in this response.
        /// Only sent when partitioned cookies are enabled.
        /// </summary>
        [Experimental("This member is experimental")]
        [JsonPropertyName(@"cookiePartitionKey")]
        public CookiePartitionKey? CookiePartitionKey { get; set; }

        /// <summary>
        /// True if partitioned cookies are enabled, but the partition key is not serializable to string.
        /// </summary>
        [JsonPropertyName(@"cookiePartitionKeyOpaque")]
        public bool? CookiePartitionKeyOpaque { get; set; }

        /// <summary>
        /// A list of cookies which should be exempted from having partitioned cookies stored in their
        /// partition and storage keys.
        /// https://github.com/WICG/CHIPS/blob/main/README.md#measuring-the-impact-of-stp-chips-and-related-platform-changes
        /// </summary>
        [JsonPropertyName(@"exemptedCookies")]
        public List<ExemptedSetCookieWithReason>? ExemptedCookies { get; set; }
    }

    /// <summary>
    /// Fired when 103 Early Hints headers is received in addition to the common response.
    /// Not every responseReceived event will have an responseReceivedEarlyHints fired.
    /// Only one responseReceivedEarlyHints may be fired for eached responseReceived event.
    /// </summary>
    public class ResponseReceivedEarlyHints_Parameters {
        /// <summary>
        /// Request identifier. Used to match this information to another responseReceived event.
        /// </summary>
        [JsonPropertyName(@"requestId")]
        public string RequestId { get; set; } = "";

        /// <summary>
        /// Raw response headers as they were received over the wire.
        /// </summary>
        [JsonPropertyName(@"headers")]
        public JObject Headers { get; set; } = Constants.NullJson_Object;
    }

    /// <summary>
    /// Fired exactly once for each Trust Token operation. Depending on
    /// the type of the operation and whether the operation succeeded or
    /// failed, the event is fired before the corresponding request was sent
    /// or after the response was received.
    /// </summary>
    public class TrustTokenOperationDone_Parameters {
        /// <summary>
        /// Known values of Status below. Status stays a plain string, so a value outside this list
        /// still deserializes and callers must handle it. AlreadyExists counts as success, so test
        /// for Ok or AlreadyExists, not Ok alone.
        /// </summary>
        public const string Status_Ok = "Ok";

        public const string Status_InvalidArgument = "InvalidArgument";

        public const string Status_MissingIssuerKeys = "MissingIssuerKeys";

        public const string Status_FailedPrecondition = "FailedPrecondition";

        public const string Status_ResourceExhausted = "ResourceExhausted";

        public const string Status_AlreadyExists = "AlreadyExists";

        public const string Status_ResourceLimited = "ResourceLimited";

        public const string Status_Unauthorized = "Unauthorized";

        public const string Status_BadResponse = "BadResponse";

        public const string Status_InternalError = "InternalError";

        public const string Status_UnknownError = "UnknownError";

        public const string Status_FulfilledLocally = "FulfilledLocally";

        public const string Status_SiteIssuerLimit = "SiteIssuerLimit";

        /// <summary>
        /// Detailed success or error status of the operation.
        /// 'AlreadyExists' also signifies a successful operation, as the result
        /// of the operation already exists und thus, the operation was abort
        /// preemptively (e.g. a cache hit).
        /// </summary>
        [JsonPropertyName(@"status")]
        public string Status { get; set; } = "";

        /// <summary>
        /// Kind of trust token operation. Read it together with Status: per the class summary, it
        /// decides whether this event came before the request was sent or after the response
        /// arrived.
        /// </summary>
        [JsonPropertyName(@"type")]
        public string Type { get; set; } = "";

        /// <summary>
        /// Matches the requestId of the request the operation was attached to, so this event can be
        /// joined to the request's other events.
        /// </summary>
        [JsonPropertyName(@"requestId")]
        public string RequestId { get; set; } = "";

        /// <summary>
        /// Top level origin. The context in which the operation was attempted.
        /// </summary>
        [JsonPropertyName(@"topLevelOrigin")]
        public string? TopLevelOrigin { get; set; }

        /// <summary>
        /// Origin of the issuer in case of a "Issuance" or "Redemption" operation.
        /// </summary>
        [JsonPropertyName(@"issuerOrigin")]
        public string? IssuerOrigin { get; set; }

        /// <summary>
        /// The number of obtained Trust Tokens on a successful "Issuance" operation.
        /// </summary>
        [JsonPropertyName(@"issuedTokenCount")]
        public int? IssuedTokenCount { get; set; }
    }

    /// <summary>
    /// Fired once security policy has been updated.
    /// </summary>
    public class PolicyUpdated_Parameters {
    }

    /// <summary>
    /// Fired when the metadata of a subresource Web Bundle is received. RequestId ties it to the
    /// bundle request.
    /// </summary>
    public class SubresourceWebBundleMetadataReceived_Parameters {
        /// <summary>
        /// Request identifier. Used to match this information to another event.
        /// </summary>
        [JsonPropertyName(@"requestId")]
        public string RequestId { get; set; } = "";

        /// <summary>
        /// A list of URLs of resources in the subresource Web Bundle.
        /// </summary>
        [JsonPropertyName(@"urls")]
        public List<string> Urls { get; set; } = new List<string>();
    }

    /// <summary>
    /// Fired when the metadata of a subresource Web Bundle fails to parse. It shares RequestId with
    /// the bundle request.
    /// </summary>
    public class SubresourceWebBundleMetadataError_Parameters {
        /// <summary>
        /// Request identifier. Used to match this information to another event.
        /// </summary>
        [JsonPropertyName(@"requestId")]
        public string RequestId { get; set; } = "";

        /// <summary>
        /// Error message
        /// </summary>
        [JsonPropertyName(@"errorMessage")]
        public string ErrorMessage { get; set; } = "";
    }

    /// <summary>
    /// Fired when handling requests for resources within a .wbn file.
    /// Note: this will only be fired for resources that are requested by the webpage.
    /// </summary>
    public class SubresourceWebBundleInnerResponseParsed_Parameters {
        /// <summary>
        /// Request identifier of the subresource request
        /// </summary>
        [JsonPropertyName(@"innerRequestId")]
        public string InnerRequestId { get; set; } = "";

        /// <summary>
        /// URL of the subresource resource.
        /// </summary>
        [JsonPropertyName(@"innerRequestURL")]
        public string InnerRequestURL { get; set; } = "";

        /// <summary>
        /// Bundle request identifier. Used to match this information to another event.
        /// This made be absent in case when the instrumentation was enabled only
        /// after webbundle was parsed.
        /// </summary>
        [JsonPropertyName(@"bundleRequestId")]
        public string? BundleRequestId { get; set; }
    }

    /// <summary>
    /// Fired when request for resources within a .wbn file failed.
    /// </summary>
    public class SubresourceWebBundleInnerResponseError_Parameters {
        /// <summary>
        /// Request identifier of the subresource request
        /// </summary>
        [JsonPropertyName(@"innerRequestId")]
        public string InnerRequestId { get; set; } = "";

        /// <summary>
        /// URL of the subresource resource.
        /// </summary>
        [JsonPropertyName(@"innerRequestURL")]
        public string InnerRequestURL { get; set; } = "";

        /// <summary>
        /// Error message
        /// </summary>
        [JsonPropertyName(@"errorMessage")]
        public string ErrorMessage { get; set; } = "";

        /// <summary>
        /// Bundle request identifier. Used to match this information to another event.
        /// This made be absent in case when the instrumentation was enabled only
        /// after webbundle was parsed.
        /// </summary>
        [JsonPropertyName(@"bundleRequestId")]
        public string? BundleRequestId { get; set; }
    }

    /// <summary>
    /// Fired when a Reporting API report is added. The report starts as a new object, so an absent
    /// field gives defaults.
    /// </summary>
    public class ReportingApiReportAdded_Parameters {
        /// <summary>
        /// Full report as sent by the browser.
        /// </summary>
        [JsonPropertyName(@"report")]
        public ReportingApiReport Report { get; set; } = new ReportingApiReport();
    }

    /// <summary>
    /// Fired when an existing Reporting API report changes. It carries the whole report, not a
    /// difference.
    /// </summary>
    public class ReportingApiReportUpdated_Parameters {
        /// <summary>
        /// Replaces the earlier copy of this report, which is matched by the report's own id.
        /// </summary>
        [JsonPropertyName(@"report")]
        public ReportingApiReport Report { get; set; } = new ReportingApiReport();
    }

    /// <summary>
    /// Fired when the Reporting API endpoints set up for an origin change.
    /// </summary>
    public class ReportingApiEndpointsChangedForOrigin_Parameters {
        /// <summary>
        /// Origin of the document(s) which configured the endpoints.
        /// </summary>
        [JsonPropertyName(@"origin")]
        public string Origin { get; set; } = "";

        /// <summary>
        /// Full current endpoint list for Origin. An empty list means no endpoints, not that the
        /// field was missing.
        /// </summary>
        [JsonPropertyName(@"endpoints")]
        public List<ReportingApiEndpoint> Endpoints { get; set; } = new List<ReportingApiEndpoint>();
    }
}

#pragma warning restore 1591, 108
