#pragma warning disable CS0108
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using System;
using System.Collections.Generic;



namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Wraps the "Network" domain of the browser's remote debugging protocol for one session.
    /// Commands are sent through Session.Send, and incoming notifications for the domain are turned
    /// into the typed events declared below.
    /// </summary>
    public class Network
    {
        /// <summary>
        /// The setter lets Session be replaced after construction, but the event handler stays
        /// registered on the session passed to the constructor. Commands would go to the new
        /// session while events keep coming from the old one.
        /// </summary>
        public ISession Session { get; set; }

        public Network(ISession session)
        {
            Session = session;

            // Registering here ties event delivery to the constructor's session for this object's
            // lifetime. Nothing in this class removes the handler, so each new Network on the same
            // session adds another dispatcher, and each typed event would then fire once per
            // instance.
            Session.AddDomainEventHandler("Network", EventDispatcher);
        }

        /// <summary>
        /// Sets a list of content encodings that will be accepted. Empty list means no encoding is accepted.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task SetAcceptedEncodings(List<string> encodings, SendOptions sendOptions = null)
        {
            // Every command builds a fresh parameter object. Required arguments are always added,
            // even when null, and optional ones are added only when non-null, so the browser's
            // defaults apply to anything left out.
            var o = new JObject();
            // An empty list is sent as-is and means no encoding is accepted at all. That is
            // different from calling ClearAcceptedEncodingsOverride, which restores the default
            // behaviour.
            o.Add("encodings", PJson.Adapt(encodings));

            await Session.Send("Network.setAcceptedEncodings", o, sendOptions);
        }

        /// <summary>
        /// Clears accepted encodings set by setAcceptedEncodings
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task ClearAcceptedEncodingsOverride(SendOptions sendOptions = null)
        {
            // An empty object is still sent because the protocol message expects a params field
            // even when the command takes no arguments.
            var o = new JObject();

            await Session.Send("Network.clearAcceptedEncodingsOverride", o, sendOptions);
        }

        /// <summary>
        /// Tells whether clearing browser cache is supported.
        /// </summary>
        [Obsolete("This command is obsolete")]
        public async Task<CanClearBrowserCache_Response> CanClearBrowserCache(SendOptions sendOptions = null)
        {
            var o = new JObject();

            // Query commands share one rule: a null reply, or a reply that deserializes to null,
            // ends in a generic exception. Callers therefore never receive null from these methods
            // and must catch the exception instead.
            var r = await Session.Send("Network.canClearBrowserCache", o, sendOptions);
            if (r != null)
            {
                var ret = r.ToObject<CanClearBrowserCache_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }

            // This exception carries no detail about the command or the reply. A failure reported
            // by the browser itself surfaces from Session.Send, not from here.
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Tells whether clearing browser cookies is supported.
        /// </summary>
        [Obsolete("This command is obsolete")]
        public async Task<CanClearBrowserCookies_Response> CanClearBrowserCookies(SendOptions sendOptions = null)
        {
            var o = new JObject();

            var r = await Session.Send("Network.canClearBrowserCookies", o, sendOptions);
            if (r != null)
            {
                var ret = r.ToObject<CanClearBrowserCookies_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Tells whether emulation of network conditions is supported.
        /// </summary>
        [Obsolete("This command is obsolete")]
        public async Task<CanEmulateNetworkConditions_Response> CanEmulateNetworkConditions(SendOptions sendOptions = null)
        {
            var o = new JObject();

            var r = await Session.Send("Network.canEmulateNetworkConditions", o, sendOptions);
            if (r != null)
            {
                var ret = r.ToObject<CanEmulateNetworkConditions_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Clears browser cache.
        /// </summary>
        public async Task ClearBrowserCache(SendOptions sendOptions = null)
        {
            var o = new JObject();

            await Session.Send("Network.clearBrowserCache", o, sendOptions);
        }

        /// <summary>
        /// Clears browser cookies.
        /// </summary>
        public async Task ClearBrowserCookies(SendOptions sendOptions = null)
        {
            var o = new JObject();

            await Session.Send("Network.clearBrowserCookies", o, sendOptions);
        }

        /// <summary>
        /// Response to Network.requestIntercepted which either modifies the request to continue with any
        /// modifications, or blocks it, or completes it with the provided response bytes. If a network
        /// fetch occurs as a result which encounters a redirect an additional Network.requestIntercepted
        /// event will be sent with the same InterceptionId.
        /// Deprecated, use Fetch.continueRequest, Fetch.fulfillRequest and Fetch.failRequest instead.
        /// </summary>
        [Obsolete("This command is obsolete")]
        [Experimental("This command is experimental")]
        public async Task ContinueInterceptedRequest(string interceptionId, string errorReason = null, string rawResponse = null, string url = null, string method = null, string postData = null, JObject headers = null, AuthChallengeResponse authChallengeResponse = null, SendOptions sendOptions = null)
        {
            var o = new JObject();
            // The interceptionId comes from a RequestIntercepted event. A redirect triggers a
            // further RequestIntercepted with the same id, so one id can be continued more than
            // once.
            o.Add("interceptionId", PJson.Adapt(interceptionId));

            // Each modifier below is sent only when set. Leaving all of them null continues the
            // request unchanged.
            if (errorReason != null)
            {
                o.Add("errorReason", PJson.Adapt(errorReason));
            }

            if (rawResponse != null)
            {
                o.Add("rawResponse", PJson.Adapt(rawResponse));
            }

            if (url != null)
            {
                o.Add("url", PJson.Adapt(url));
            }

            if (method != null)
            {
                o.Add("method", PJson.Adapt(method));
            }

            if (postData != null)
            {
                o.Add("postData", PJson.Adapt(postData));
            }

            // Headers are passed as a raw JObject, so their names and values must already be in
            // the shape the protocol expects; no conversion is done here.
            if (headers != null)
            {
                o.Add("headers", PJson.Adapt(headers));
            }

            if (authChallengeResponse != null)
            {
                o.Add("authChallengeResponse", PJson.Adapt(authChallengeResponse));
            }

            await Session.Send("Network.continueInterceptedRequest", o, sendOptions);
        }

        /// <summary>
        /// Deletes browser cookies with matching name and url or domain/path pair.
        /// </summary>
        public async Task DeleteCookies(string name, string url = null, string domain = null, string path = null, CookiePartitionKey partitionKey = null, SendOptions sendOptions = null)
        {
            var o = new JObject();
            // The name is always sent. The browser matches cookies by name together with either
            // url or the domain/path pair, so a call with only a name may match nothing.
            o.Add("name", PJson.Adapt(name));

            if (url != null)
            {
                o.Add("url", PJson.Adapt(url));
            }

            if (domain != null)
            {
                o.Add("domain", PJson.Adapt(domain));
            }

            if (path != null)
            {
                o.Add("path", PJson.Adapt(path));
            }

            if (partitionKey != null)
            {
                o.Add("partitionKey", PJson.Adapt(partitionKey));
            }

            await Session.Send("Network.deleteCookies", o, sendOptions);
        }

        /// <summary>
        /// Disables network tracking, prevents network events from being sent to the client.
        /// </summary>
        public async Task Disable(SendOptions sendOptions = null)
        {
            var o = new JObject();

            await Session.Send("Network.disable", o, sendOptions);
        }

        /// <summary>
        /// Activates emulation of network conditions.
        /// </summary>
        public async Task EmulateNetworkConditions(bool offline, double latency, double downloadThroughput, double uploadThroughput, string connectionType = null, double? packetLoss = null, int? packetQueueLength = null, bool? packetReordering = null, SendOptions sendOptions = null)
        {
            // The four required values are always sent. The optional packet settings are omitted
            // when null, which leaves the browser's current or default behaviour for them.
            var o = new JObject();
            o.Add("offline", PJson.Adapt(offline));

            o.Add("latency", PJson.Adapt(latency));

            o.Add("downloadThroughput", PJson.Adapt(downloadThroughput));

            o.Add("uploadThroughput", PJson.Adapt(uploadThroughput));

            if (connectionType != null)
            {
                o.Add("connectionType", PJson.Adapt(connectionType));
            }

            // Nullable value types are unwrapped with .Value only after the null check. Passing
            // the nullable itself would not be needed, and calling .Value on a null would throw.
            if (packetLoss != null)
            {
                o.Add("packetLoss", PJson.Adapt(packetLoss.Value));
            }

            if (packetQueueLength != null)
            {
                o.Add("packetQueueLength", PJson.Adapt(packetQueueLength.Value));
            }

            if (packetReordering != null)
            {
                o.Add("packetReordering", PJson.Adapt(packetReordering.Value));
            }

            await Session.Send("Network.emulateNetworkConditions", o, sendOptions);
        }

        /// <summary>
        /// Enables network tracking, network events will now be delivered to the client.
        /// </summary>
        public async Task Enable(int? maxTotalBufferSize = null, int? maxResourceBufferSize = null, int? maxPostDataSize = null, SendOptions sendOptions = null)
        {
            // Buffer limits are added only when given. With none given, the browser's default
            // sizes apply, and an empty parameter object still enables tracking.
            var o = new JObject();
            if (maxTotalBufferSize != null)
            {
                o.Add("maxTotalBufferSize", PJson.Adapt(maxTotalBufferSize.Value));
            }

            if (maxResourceBufferSize != null)
            {
                o.Add("maxResourceBufferSize", PJson.Adapt(maxResourceBufferSize.Value));
            }

            if (maxPostDataSize != null)
            {
                o.Add("maxPostDataSize", PJson.Adapt(maxPostDataSize.Value));
            }

            await Session.Send("Network.enable", o, sendOptions);
        }

        /// <summary>
        /// Returns all browser cookies. Depending on the backend support, will return detailed cookie
        /// information in the `cookies` field.
        /// Deprecated. Use Storage.getCookies instead.
        /// </summary>
        [Obsolete("This command is obsolete")]
        public async Task<GetAllCookies_Response> GetAllCookies(SendOptions sendOptions = null)
        {
            var o = new JObject();

            var r = await Session.Send("Network.getAllCookies", o, sendOptions);
            if (r != null)
            {
                var ret = r.ToObject<GetAllCookies_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns the DER-encoded certificate.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetCertificate_Response> GetCertificate(string origin, SendOptions sendOptions = null)
        {
            var o = new JObject();
            o.Add("origin", PJson.Adapt(origin));

            var r = await Session.Send("Network.getCertificate", o, sendOptions);
            if (r != null)
            {
                var ret = r.ToObject<GetCertificate_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns all browser cookies for the current URL. Depending on the backend support, will return
        /// detailed cookie information in the `cookies` field.
        /// </summary>
        public async Task<GetCookies_Response> GetCookies(List<string> urls = null, SendOptions sendOptions = null)
        {
            var o = new JObject();
            // When urls is null, the field is left out and the browser uses its own default set of
            // URLs. An empty list, by contrast, is sent as an empty array.
            if (urls != null)
            {
                o.Add("urls", PJson.Adapt(urls));
            }

            var r = await Session.Send("Network.getCookies", o, sendOptions);
            if (r != null)
            {
                var ret = r.ToObject<GetCookies_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns content served for the given request.
        /// </summary>
        public async Task<GetResponseBody_Response> GetResponseBody(string requestId, SendOptions sendOptions = null)
        {
            var o = new JObject();
            // The requestId must come from events of this domain, such as RequestWillBeSent. The
            // body is only available while the browser still holds it, which is bounded by the
            // buffer sizes passed to Enable.
            o.Add("requestId", PJson.Adapt(requestId));

            var r = await Session.Send("Network.getResponseBody", o, sendOptions);
            if (r != null)
            {
                var ret = r.ToObject<GetResponseBody_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns post data sent with the request. Returns an error when no data was sent with the request.
        /// </summary>
        public async Task<GetRequestPostData_Response> GetRequestPostData(string requestId, SendOptions sendOptions = null)
        {
            var o = new JObject();
            // The browser answers with an error when the request carried no body, so that case
            // surfaces as an exception from Session.Send.
            o.Add("requestId", PJson.Adapt(requestId));

            var r = await Session.Send("Network.getRequestPostData", o, sendOptions);
            if (r != null)
            {
                var ret = r.ToObject<GetRequestPostData_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns content served for the given currently intercepted request.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetResponseBodyForInterception_Response> GetResponseBodyForInterception(string interceptionId, SendOptions sendOptions = null)
        {
            var o = new JObject();
            o.Add("interceptionId", PJson.Adapt(interceptionId));

            var r = await Session.Send("Network.getResponseBodyForInterception", o, sendOptions);
            if (r != null)
            {
                var ret = r.ToObject<GetResponseBodyForInterception_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns a handle to the stream representing the response body. Note that after this command,
        /// the intercepted request can't be continued as is -- you either need to cancel it or to provide
        /// the response body. The stream only supports sequential read, IO.read will fail if the position
        /// is specified.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<TakeResponseBodyForInterceptionAsStream_Response> TakeResponseBodyForInterceptionAsStream(string interceptionId, SendOptions sendOptions = null)
        {
            var o = new JObject();
            // After this call, the intercepted request cannot be continued as-is; it must be
            // cancelled or given a response body. The returned stream only allows sequential
            // reads.
            o.Add("interceptionId", PJson.Adapt(interceptionId));

            var r = await Session.Send("Network.takeResponseBodyForInterceptionAsStream", o, sendOptions);
            if (r != null)
            {
                var ret = r.ToObject<TakeResponseBodyForInterceptionAsStream_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// This method sends a new XMLHttpRequest which is identical to the original one. The following
        /// parameters should be identical: method, url, async, request body, extra headers, withCredentials
        /// attribute, user, password.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task ReplayXHR(string requestId, SendOptions sendOptions = null)
        {
            var o = new JObject();
            o.Add("requestId", PJson.Adapt(requestId));

            await Session.Send("Network.replayXHR", o, sendOptions);
        }

        /// <summary>
        /// Searches for given string in response content.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<SearchInResponseBody_Response> SearchInResponseBody(string requestId, string query, bool? caseSensitive = null, bool? isRegex = null, SendOptions sendOptions = null)
        {
            var o = new JObject();
            o.Add("requestId", PJson.Adapt(requestId));

            o.Add("query", PJson.Adapt(query));

            if (caseSensitive != null)
            {
                o.Add("caseSensitive", PJson.Adapt(caseSensitive.Value));
            }

            if (isRegex != null)
            {
                o.Add("isRegex", PJson.Adapt(isRegex.Value));
            }

            var r = await Session.Send("Network.searchInResponseBody", o, sendOptions);
            if (r != null)
            {
                var ret = r.ToObject<SearchInResponseBody_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Blocks URLs from loading (experimental).
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task SetBlockedURLs(List<string> urls, SendOptions sendOptions = null)
        {
            var o = new JObject();
            // The list replaces whatever set of blocked URLs was in effect. An empty list sends an
            // empty array.
            o.Add("urls", PJson.Adapt(urls));

            await Session.Send("Network.setBlockedURLs", o, sendOptions);
        }

        /// <summary>
        /// Toggles ignoring of service worker for each request.
        /// </summary>
        public async Task SetBypassServiceWorker(bool bypass, SendOptions sendOptions = null)
        {
            var o = new JObject();
            o.Add("bypass", PJson.Adapt(bypass));

            await Session.Send("Network.setBypassServiceWorker", o, sendOptions);
        }

        /// <summary>
        /// Toggles ignoring cache for each request. If `true`, cache will not be used.
        /// </summary>
        public async Task SetCacheDisabled(bool cacheDisabled, SendOptions sendOptions = null)
        {
            var o = new JObject();
            o.Add("cacheDisabled", PJson.Adapt(cacheDisabled));

            await Session.Send("Network.setCacheDisabled", o, sendOptions);
        }

        /// <summary>
        /// Sets a cookie with the given cookie data; may overwrite equivalent cookies if they exist.
        /// </summary>
        public async Task<SetCookie_Response> SetCookie(string name, string value, string url = null, string domain = null, string path = null, bool? secure = null, bool? httpOnly = null, string sameSite = null, double? expires = null, string priority = null, bool? sameParty = null, string sourceScheme = null, int? sourcePort = null, CookiePartitionKey partitionKey = null, SendOptions sendOptions = null)
        {
            var o = new JObject();
            // Name and value are always sent, even if null. The remaining attributes are sent only
            // when set, so an unset attribute takes the browser's default rather than clearing an
            // existing value.
            o.Add("name", PJson.Adapt(name));

            o.Add("value", PJson.Adapt(value));

            if (url != null)
            {
                o.Add("url", PJson.Adapt(url));
            }

            if (domain != null)
            {
                o.Add("domain", PJson.Adapt(domain));
            }

            if (path != null)
            {
                o.Add("path", PJson.Adapt(path));
            }

            if (secure != null)
            {
                o.Add("secure", PJson.Adapt(secure.Value));
            }

            if (httpOnly != null)
            {
                o.Add("httpOnly", PJson.Adapt(httpOnly.Value));
            }

            if (sameSite != null)
            {
                o.Add("sameSite", PJson.Adapt(sameSite));
            }

            if (expires != null)
            {
                // The value is passed through as a double with no conversion, so the caller must
                // supply it in the unit the protocol expects.
                o.Add("expires", PJson.Adapt(expires.Value));
            }

            if (priority != null)
            {
                o.Add("priority", PJson.Adapt(priority));
            }

            if (sameParty != null)
            {
                o.Add("sameParty", PJson.Adapt(sameParty.Value));
            }

            if (sourceScheme != null)
            {
                o.Add("sourceScheme", PJson.Adapt(sourceScheme));
            }

            if (sourcePort != null)
            {
                o.Add("sourcePort", PJson.Adapt(sourcePort.Value));
            }

            if (partitionKey != null)
            {
                o.Add("partitionKey", PJson.Adapt(partitionKey));
            }

            var r = await Session.Send("Network.setCookie", o, sendOptions);
            if (r != null)
            {
                var ret = r.ToObject<SetCookie_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Sets given cookies.
        /// </summary>
        public async Task SetCookies(List<CookieParam> cookies, SendOptions sendOptions = null)
        {
            var o = new JObject();
            // The whole list goes in a single command, so the browser applies or rejects it as one
            // message.
            o.Add("cookies", PJson.Adapt(cookies));

            await Session.Send("Network.setCookies", o, sendOptions);
        }

        /// <summary>
        /// Specifies whether to always send extra HTTP headers with the requests from this page.
        /// </summary>
        public async Task SetExtraHTTPHeaders(JObject headers, SendOptions sendOptions = null)
        {
            var o = new JObject();
            // The header set given here applies to requests from this page and replaces any
            // previous one, as the summary above says.
            o.Add("headers", PJson.Adapt(headers));

            await Session.Send("Network.setExtraHTTPHeaders", o, sendOptions);
        }

        /// <summary>
        /// Specifies whether to attach a page script stack id in requests
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task SetAttachDebugStack(bool enabled, SendOptions sendOptions = null)
        {
            var o = new JObject();
            o.Add("enabled", PJson.Adapt(enabled));

            await Session.Send("Network.setAttachDebugStack", o, sendOptions);
        }

        /// <summary>
        /// Sets the requests to intercept that match the provided patterns and optionally resource types.
        /// Deprecated, please use Fetch.enable instead.
        /// </summary>
        [Obsolete("This command is obsolete")]
        [Experimental("This command is experimental")]
        public async Task SetRequestInterception(List<RequestPattern> patterns, SendOptions sendOptions = null)
        {
            var o = new JObject();
            // Patterns are sent as given. This deprecated interception mechanism delivers its
            // matches through the RequestIntercepted event.
            o.Add("patterns", PJson.Adapt(patterns));

            await Session.Send("Network.setRequestInterception", o, sendOptions);
        }

        [Experimental("This command is experimental")]
        public async Task<StreamResourceContent_Response> StreamResourceContent(string requestId, SendOptions sendOptions = null)
        {
            var o = new JObject();
            o.Add("requestId", PJson.Adapt(requestId));

            var r = await Session.Send("Network.streamResourceContent", o, sendOptions);
            if (r != null)
            {
                var ret = r.ToObject<StreamResourceContent_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns information about the COEP/COOP isolation status.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetSecurityIsolationStatus_Response> GetSecurityIsolationStatus(string frameId = null, SendOptions sendOptions = null)
        {
            var o = new JObject();
            // When frameId is omitted, the browser picks the frame the status is reported for.
            if (frameId != null)
            {
                o.Add("frameId", PJson.Adapt(frameId));
            }

            var r = await Session.Send("Network.getSecurityIsolationStatus", o, sendOptions);
            if (r != null)
            {
                var ret = r.ToObject<GetSecurityIsolationStatus_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Enables tracking for the Reporting API, events generated by the Reporting API will now be delivered to the client.
        /// Enabling triggers 'reportingApiReportAdded' for all existing reports.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task EnableReportingApi(bool enable, SendOptions sendOptions = null)
        {
            var o = new JObject();
            // Passing true also replays every existing report through ReportingApiReportAdded, not
            // just reports added later.
            o.Add("enable", PJson.Adapt(enable));

            await Session.Send("Network.enableReportingApi", o, sendOptions);
        }

        /// <summary>
        /// Fetches the resource and returns the content.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<LoadNetworkResource_Response> LoadNetworkResource(string url, LoadNetworkResourceOptions options, string frameId = null, SendOptions sendOptions = null)
        {
            var o = new JObject();
            o.Add("url", PJson.Adapt(url));

            // Options are always sent, even when null, because the command requires them.
            o.Add("options", PJson.Adapt(options));

            if (frameId != null)
            {
                o.Add("frameId", PJson.Adapt(frameId));
            }

            var r = await Session.Send("Network.loadNetworkResource", o, sendOptions);
            if (r != null)
            {
                var ret = r.ToObject<LoadNetworkResource_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Sets Controls for third-party cookie access
        /// Page reload is required before the new cookie behavior will be observed
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task SetCookieControls(bool enableThirdPartyCookieRestriction, bool disableThirdPartyCookieMetadata, bool disableThirdPartyCookieHeuristics, SendOptions sendOptions = null)
        {
            var o = new JObject();
            // All three flags are always sent. As the summary says, the new cookie behaviour only
            // takes effect after a page reload.
            o.Add("enableThirdPartyCookieRestriction", PJson.Adapt(enableThirdPartyCookieRestriction));

            o.Add("disableThirdPartyCookieMetadata", PJson.Adapt(disableThirdPartyCookieMetadata));

            o.Add("disableThirdPartyCookieHeuristics", PJson.Adapt(disableThirdPartyCookieHeuristics));

            await Session.Send("Network.setCookieControls", o, sendOptions);
        }

#pragma warning disable CS0067
#pragma warning disable CS1591

        /// <summary>
        /// Fired when data chunk was received over the network.
        /// </summary>
        public event Action<ISession, DataReceived_Parameters> DataReceived;

        /// <summary>
        /// Fired when EventSource message is received.
        /// </summary>
        public event Action<ISession, EventSourceMessageReceived_Parameters> EventSourceMessageReceived;

        /// <summary>
        /// Fired when HTTP request has failed to load.
        /// </summary>
        public event Action<ISession, LoadingFailed_Parameters> LoadingFailed;

        /// <summary>
        /// Fired when HTTP request has finished loading.
        /// </summary>
        public event Action<ISession, LoadingFinished_Parameters> LoadingFinished;

        /// <summary>
        /// Details of an intercepted HTTP request, which must be either allowed, blocked, modified or
        /// mocked.
        /// Deprecated, use Fetch.requestPaused instead.
        /// </summary>
        [Obsolete("This event is obsolete")]
        [Experimental("This event is experimental")]
        public event Action<ISession, RequestIntercepted_Parameters> RequestIntercepted;

        /// <summary>
        /// Fired if request ended up loading from cache.
        /// </summary>
        public event Action<ISession, RequestServedFromCache_Parameters> RequestServedFromCache;

        /// <summary>
        /// Fired when page is about to send HTTP request.
        /// </summary>
        public event Action<ISession, RequestWillBeSent_Parameters> RequestWillBeSent;

        [Experimental("This event is experimental")]
        public event Action<ISession, ResourceChangedPriority_Parameters> ResourceChangedPriority;

        /// <summary>
        /// Fired when a signed exchange was received over the network
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, SignedExchangeReceived_Parameters> SignedExchangeReceived;

        /// <summary>
        /// Fired when HTTP response is available.
        /// </summary>
        public event Action<ISession, ResponseReceived_Parameters> ResponseReceived;

        /// <summary>
        /// Fired when WebSocket is closed.
        /// </summary>
        public event Action<ISession, WebSocketClosed_Parameters> WebSocketClosed;

        /// <summary>
        /// Fired upon WebSocket creation.
        /// </summary>
        public event Action<ISession, WebSocketCreated_Parameters> WebSocketCreated;

        /// <summary>
        /// Fired when WebSocket message error occurs.
        /// </summary>
        public event Action<ISession, WebSocketFrameError_Parameters> WebSocketFrameError;

        /// <summary>
        /// Fired when WebSocket frame is received.
        /// </summary>
        public event Action<ISession, WebSocketFrameReceived_Parameters> WebSocketFrameReceived;

        /// <summary>
        /// Fired when WebSocket frame is sent.
        /// </summary>
        public event Action<ISession, WebSocketFrameSent_Parameters> WebSocketFrameSent;

        /// <summary>
        /// Fired when WebSocket handshake response becomes available.
        /// </summary>
        public event Action<ISession, WebSocketHandshakeResponseReceived_Parameters> WebSocketHandshakeResponseReceived;

        /// <summary>
        /// Fired when WebSocket is about to initiate handshake.
        /// </summary>
        public event Action<ISession, WebSocketWillSendHandshakeRequest_Parameters> WebSocketWillSendHandshakeRequest;

        /// <summary>
        /// Fired upon WebTransport creation.
        /// </summary>
        public event Action<ISession, WebTransportCreated_Parameters> WebTransportCreated;

        /// <summary>
        /// Fired when WebTransport handshake is finished.
        /// </summary>
        public event Action<ISession, WebTransportConnectionEstablished_Parameters> WebTransportConnectionEstablished;

        /// <summary>
        /// Fired when WebTransport is disposed.
        /// </summary>
        public event Action<ISession, WebTransportClosed_Parameters> WebTransportClosed;

        /// <summary>
        /// Fired upon direct_socket.TCPSocket creation.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, DirectTCPSocketCreated_Parameters> DirectTCPSocketCreated;

        /// <summary>
        /// Fired when direct_socket.TCPSocket connection is opened.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, DirectTCPSocketOpened_Parameters> DirectTCPSocketOpened;

        /// <summary>
        /// Fired when direct_socket.TCPSocket is aborted.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, DirectTCPSocketAborted_Parameters> DirectTCPSocketAborted;

        /// <summary>
        /// Fired when direct_socket.TCPSocket is closed.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, DirectTCPSocketClosed_Parameters> DirectTCPSocketClosed;

        /// <summary>
        /// Fired when data is sent to tcp direct socket stream.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, DirectTCPSocketChunkSent_Parameters> DirectTCPSocketChunkSent;

        /// <summary>
        /// Fired when data is received from tcp direct socket stream.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, DirectTCPSocketChunkReceived_Parameters> DirectTCPSocketChunkReceived;

        /// <summary>
        /// Fired when a direct_socket.TCPSocket.read() or a direct_socket.TCPSocket.write() errors.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, DirectTCPSocketChunkError_Parameters> DirectTCPSocketChunkError;

        [Experimental("This event is experimental")]
        public event Action<ISession, RequestWillBeSentExtraInfo_Parameters> RequestWillBeSentExtraInfo;

        [Experimental("This event is experimental")]
        public event Action<ISession, ResponseReceivedExtraInfo_Parameters> ResponseReceivedExtraInfo;

        /// <summary>
        /// Fired when 103 Early Hints headers is received in addition to the common response.
        /// Not every responseReceived event will have an responseReceivedEarlyHints fired.
        /// Only one responseReceivedEarlyHints may be fired for eached responseReceived event.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, ResponseReceivedEarlyHints_Parameters> ResponseReceivedEarlyHints;

        /// <summary>
        /// Fired exactly once for each Trust Token operation. Depending on
        /// the type of the operation and whether the operation succeeded or
        /// failed, the event is fired before the corresponding request was sent
        /// or after the response was received.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, TrustTokenOperationDone_Parameters> TrustTokenOperationDone;

        /// <summary>
        /// Fired once security policy has been updated.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, PolicyUpdated_Parameters> PolicyUpdated;

        /// <summary>
        /// Fired once when parsing the .wbn file has succeeded.
        /// The event contains the information about the web bundle contents.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, SubresourceWebBundleMetadataReceived_Parameters> SubresourceWebBundleMetadataReceived;

        /// <summary>
        /// Fired once when parsing the .wbn file has failed.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, SubresourceWebBundleMetadataError_Parameters> SubresourceWebBundleMetadataError;

        /// <summary>
        /// Fired when handling requests for resources within a .wbn file.
        /// Note: this will only be fired for resources that are requested by the webpage.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, SubresourceWebBundleInnerResponseParsed_Parameters> SubresourceWebBundleInnerResponseParsed;

        /// <summary>
        /// Fired when request for resources within a .wbn file failed.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, SubresourceWebBundleInnerResponseError_Parameters> SubresourceWebBundleInnerResponseError;

        /// <summary>
        /// Is sent whenever a new report is added.
        /// And after 'enableReportingApi' for all existing reports.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, ReportingApiReportAdded_Parameters> ReportingApiReportAdded;

        [Experimental("This event is experimental")]
        public event Action<ISession, ReportingApiReportUpdated_Parameters> ReportingApiReportUpdated;

        [Experimental("This event is experimental")]
        public event Action<ISession, ReportingApiEndpointsChangedForOrigin_Parameters> ReportingApiEndpointsChangedForOrigin;
#pragma warning restore CS0067
#pragma warning restore CS1591

        /// <summary>
        /// Receives the full event name and the raw parameter object for notifications this class
        /// has no typed event for.
        /// </summary>
        public event Action<ISession, string, JObject> UnknownEventEncountered;
        /// <summary>
        /// Receives exceptions from deserialization or from subscribers of the typed events. It is
        /// the only place those failures surface.
        /// </summary>
        public event Action<ISession, Exception> EventExceptionEncountered;

        /// <summary>
        /// Entry point for every event the session routes to the "Network" domain handler. Names
        /// without the "Network." prefix are dropped silently rather than reported as unknown, so
        /// only events of this domain reach the typed dispatch below.
        /// </summary>
        private void EventDispatcher(ISession session, string name, JObject json)
        {
            if (!name.StartsWith("Network."))
            {
                return;
            }

            // Any exception thrown while deserializing a payload or inside a subscriber's handler
            // is caught here and reported through EventExceptionEncountered instead of propagating
            // into the session's receive path. If nobody subscribes to EventExceptionEncountered,
            // such failures are swallowed without trace.
            try
            {
                EventDispatcher_Impl(session, name, json);
            }
            catch (Exception e)
            {
                // A subscriber that throws here is not caught, so its exception does propagate
                // back to whatever invoked the domain event handler.
                EventExceptionEncountered?.Invoke(session, e);
            }
        }

        /// <summary>
        /// Matches the full event name by exact, case-sensitive string comparison and stops at the
        /// first match; every branch returns, so at most one typed event fires per notification. A
        /// name that matches no branch falls through to UnknownEventEncountered, together with its
        /// raw JSON.
        /// </summary>
        private void EventDispatcher_Impl(ISession session, string name, JObject json)
        {

            // Each branch follows the same pattern: deserialize the parameters into the typed
            // class, then raise the event only if deserialization produced an object. A null
            // result is dropped without being reported as unknown, and a deserialization exception
            // is reported through EventExceptionEncountered by the caller.
            if ("Network.dataReceived" == name)
            {
                var ret = json.ToObject<DataReceived_Parameters>();
                if (ret != null)
                {
                    DataReceived?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.eventSourceMessageReceived" == name)
            {
                var ret = json.ToObject<EventSourceMessageReceived_Parameters>();
                if (ret != null)
                {
                    EventSourceMessageReceived?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.loadingFailed" == name)
            {
                var ret = json.ToObject<LoadingFailed_Parameters>();
                if (ret != null)
                {
                    LoadingFailed?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.loadingFinished" == name)
            {
                var ret = json.ToObject<LoadingFinished_Parameters>();
                if (ret != null)
                {
                    LoadingFinished?.Invoke(session, ret);
                }

                return;
            }

            // Raised only for the older interception mechanism enabled by SetRequestInterception;
            // ContinueInterceptedRequest is the matching reply and uses the same interceptionId.
            if ("Network.requestIntercepted" == name)
            {
                var ret = json.ToObject<RequestIntercepted_Parameters>();
                if (ret != null)
                {
                    RequestIntercepted?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.requestServedFromCache" == name)
            {
                var ret = json.ToObject<RequestServedFromCache_Parameters>();
                if (ret != null)
                {
                    RequestServedFromCache?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.requestWillBeSent" == name)
            {
                var ret = json.ToObject<RequestWillBeSent_Parameters>();
                if (ret != null)
                {
                    RequestWillBeSent?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.resourceChangedPriority" == name)
            {
                var ret = json.ToObject<ResourceChangedPriority_Parameters>();
                if (ret != null)
                {
                    ResourceChangedPriority?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.signedExchangeReceived" == name)
            {
                var ret = json.ToObject<SignedExchangeReceived_Parameters>();
                if (ret != null)
                {
                    SignedExchangeReceived?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.responseReceived" == name)
            {
                var ret = json.ToObject<ResponseReceived_Parameters>();
                if (ret != null)
                {
                    ResponseReceived?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.webSocketClosed" == name)
            {
                var ret = json.ToObject<WebSocketClosed_Parameters>();
                if (ret != null)
                {
                    WebSocketClosed?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.webSocketCreated" == name)
            {
                var ret = json.ToObject<WebSocketCreated_Parameters>();
                if (ret != null)
                {
                    WebSocketCreated?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.webSocketFrameError" == name)
            {
                var ret = json.ToObject<WebSocketFrameError_Parameters>();
                if (ret != null)
                {
                    WebSocketFrameError?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.webSocketFrameReceived" == name)
            {
                var ret = json.ToObject<WebSocketFrameReceived_Parameters>();
                if (ret != null)
                {
                    WebSocketFrameReceived?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.webSocketFrameSent" == name)
            {
                var ret = json.ToObject<WebSocketFrameSent_Parameters>();
                if (ret != null)
                {
                    WebSocketFrameSent?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.webSocketHandshakeResponseReceived" == name)
            {
                var ret = json.ToObject<WebSocketHandshakeResponseReceived_Parameters>();
                if (ret != null)
                {
                    WebSocketHandshakeResponseReceived?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.webSocketWillSendHandshakeRequest" == name)
            {
                var ret = json.ToObject<WebSocketWillSendHandshakeRequest_Parameters>();
                if (ret != null)
                {
                    WebSocketWillSendHandshakeRequest?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.webTransportCreated" == name)
            {
                var ret = json.ToObject<WebTransportCreated_Parameters>();
                if (ret != null)
                {
                    WebTransportCreated?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.webTransportConnectionEstablished" == name)
            {
                var ret = json.ToObject<WebTransportConnectionEstablished_Parameters>();
                if (ret != null)
                {
                    WebTransportConnectionEstablished?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.webTransportClosed" == name)
            {
                var ret = json.ToObject<WebTransportClosed_Parameters>();
                if (ret != null)
                {
                    WebTransportClosed?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.directTCPSocketCreated" == name)
            {
                var ret = json.ToObject<DirectTCPSocketCreated_Parameters>();
                if (ret != null)
                {
                    DirectTCPSocketCreated?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.directTCPSocketOpened" == name)
            {
                var ret = json.ToObject<DirectTCPSocketOpened_Parameters>();
                if (ret != null)
                {
                    DirectTCPSocketOpened?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.directTCPSocketAborted" == name)
            {
                var ret = json.ToObject<DirectTCPSocketAborted_Parameters>();
                if (ret != null)
                {
                    DirectTCPSocketAborted?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.directTCPSocketClosed" == name)
            {
                var ret = json.ToObject<DirectTCPSocketClosed_Parameters>();
                if (ret != null)
                {
                    DirectTCPSocketClosed?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.directTCPSocketChunkSent" == name)
            {
                var ret = json.ToObject<DirectTCPSocketChunkSent_Parameters>();
                if (ret != null)
                {
                    DirectTCPSocketChunkSent?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.directTCPSocketChunkReceived" == name)
            {
                var ret = json.ToObject<DirectTCPSocketChunkReceived_Parameters>();
                if (ret != null)
                {
                    DirectTCPSocketChunkReceived?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.directTCPSocketChunkError" == name)
            {
                var ret = json.ToObject<DirectTCPSocketChunkError_Parameters>();
                if (ret != null)
                {
                    DirectTCPSocketChunkError?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.requestWillBeSentExtraInfo" == name)
            {
                var ret = json.ToObject<RequestWillBeSentExtraInfo_Parameters>();
                if (ret != null)
                {
                    RequestWillBeSentExtraInfo?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.responseReceivedExtraInfo" == name)
            {
                var ret = json.ToObject<ResponseReceivedExtraInfo_Parameters>();
                if (ret != null)
                {
                    ResponseReceivedExtraInfo?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.responseReceivedEarlyHints" == name)
            {
                var ret = json.ToObject<ResponseReceivedEarlyHints_Parameters>();
                if (ret != null)
                {
                    ResponseReceivedEarlyHints?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.trustTokenOperationDone" == name)
            {
                var ret = json.ToObject<TrustTokenOperationDone_Parameters>();
                if (ret != null)
                {
                    TrustTokenOperationDone?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.policyUpdated" == name)
            {
                var ret = json.ToObject<PolicyUpdated_Parameters>();
                if (ret != null)
                {
                    PolicyUpdated?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.subresourceWebBundleMetadataReceived" == name)
            {
                var ret = json.ToObject<SubresourceWebBundleMetadataReceived_Parameters>();
                if (ret != null)
                {
                    SubresourceWebBundleMetadataReceived?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.subresourceWebBundleMetadataError" == name)
            {
                var ret = json.ToObject<SubresourceWebBundleMetadataError_Parameters>();
                if (ret != null)
                {
                    SubresourceWebBundleMetadataError?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.subresourceWebBundleInnerResponseParsed" == name)
            {
                var ret = json.ToObject<SubresourceWebBundleInnerResponseParsed_Parameters>();
                if (ret != null)
                {
                    SubresourceWebBundleInnerResponseParsed?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.subresourceWebBundleInnerResponseError" == name)
            {
                var ret = json.ToObject<SubresourceWebBundleInnerResponseError_Parameters>();
                if (ret != null)
                {
                    SubresourceWebBundleInnerResponseError?.Invoke(session, ret);
                }

                return;
            }

            // After EnableReportingApi(true), this event fires once for each existing report as
            // well as for new ones, so a subscriber attached before enabling should expect a
            // burst.
            if ("Network.reportingApiReportAdded" == name)
            {
                var ret = json.ToObject<ReportingApiReportAdded_Parameters>();
                if (ret != null)
                {
                    ReportingApiReportAdded?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.reportingApiReportUpdated" == name)
            {
                var ret = json.ToObject<ReportingApiReportUpdated_Parameters>();
                if (ret != null)
                {
                    ReportingApiReportUpdated?.Invoke(session, ret);
                }

                return;
            }

            if ("Network.reportingApiEndpointsChangedForOrigin" == name)
            {
                var ret = json.ToObject<ReportingApiEndpointsChangedForOrigin_Parameters>();
                if (ret != null)
                {
                    ReportingApiEndpointsChangedForOrigin?.Invoke(session, ret);
                }

                return;
            }

            // Reached for any "Network." notification that has no branch above, for example one
            // introduced by a newer browser. The raw payload is passed through unchanged, so
            // callers can still handle it.
            UnknownEventEncountered?.Invoke(session, name, json);
        }
    }
}
