using System;

using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;

#nullable enable
#pragma warning disable 1591

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FetchDomain
{
    /// <summary>
    /// Typed wrapper over the Fetch domain of one session. Each command builds a JSON object of
    /// parameters and awaits the reply; events reach this class through the handler registered in
    /// the constructor.
    /// </summary>
    public class Fetch
    {
        public ISession Session { get; set; }
        public Fetch(ISession session)
        {
            Session = session;
            // Registering here means every instance built on the same session adds its own
            // handler, so events for "Fetch." would be dispatched once per instance.
            Session.AddDomainEventHandler("Fetch", EventDispatcher);
        }

        /// <summary>
        /// Disables the fetch domain.
        /// </summary>

        public async Task Disable(SendOptions? sendOptions = null)
        {
            // An empty object is still sent, because the command takes no parameters but the
            // session call expects one.
            var parameters = new JObject();

            await Session.Send("Fetch.disable", parameters, sendOptions);
        }

        /// <summary>
        /// Enables issuing of requestPaused events. A request will be paused until client
        /// calls one of failRequest, fulfillRequest or continueRequest/continueWithAuth.
        /// </summary>

        public async Task Enable(List<RequestPattern>? patterns = null, bool? handleAuthRequests = default, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            // Null options are left out of the object rather than sent as JSON null, so the
            // browser applies its own defaults. An empty list is still sent, which is not the same
            // as leaving it out.
            if (patterns != null)
            {
                parameters.Add("patterns", Private.PJson.Adapt<List<RequestPattern>>(patterns));
            }

            if (handleAuthRequests != null)
            {
                // Only the unwrapped bool is adapted, so a null value never reaches the payload.
                parameters.Add("handleAuthRequests", Private.PJson.Adapt(handleAuthRequests.Value));
            }

            await Session.Send("Fetch.enable", parameters, sendOptions);
        }

        /// <summary>
        /// Fails the request.
        /// </summary>

        public async Task FailRequest(string requestId, string errorReason, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            parameters.Add("requestId", Private.PJson.Adapt(requestId));

            parameters.Add("errorReason", Private.PJson.Adapt(errorReason));

            await Session.Send("Fetch.failRequest", parameters, sendOptions);
        }

        /// <summary>
        /// Provides response to the request.
        /// </summary>

        public async Task FulfillRequest(string requestId, int responseCode, List<HeaderEntry>? responseHeaders = null, string? binaryResponseHeaders = null, string? body = null, string? responsePhrase = null, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            parameters.Add("requestId", Private.PJson.Adapt(requestId));

            // The response code is required here, unlike in ContinueResponse, so it is always
            // added.
            parameters.Add("responseCode", Private.PJson.Adapt(responseCode));

            if (responseHeaders != null)
            {
                parameters.Add("responseHeaders", Private.PJson.Adapt<List<HeaderEntry>>(responseHeaders));
            }

            if (binaryResponseHeaders != null)
            {
                parameters.Add("binaryResponseHeaders", Private.PJson.Adapt(binaryResponseHeaders));
            }

            if (body != null)
            {
                parameters.Add("body", Private.PJson.Adapt(body));
            }

            if (responsePhrase != null)
            {
                parameters.Add("responsePhrase", Private.PJson.Adapt(responsePhrase));
            }

            await Session.Send("Fetch.fulfillRequest", parameters, sendOptions);
        }

        /// <summary>
        /// Continues the request, optionally modifying some of its parameters.
        /// </summary>

        public async Task ContinueRequest(string requestId, string? url = null, string? method = null, string? postData = null, List<HeaderEntry>? headers = null, bool? interceptResponse = default, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            parameters.Add("requestId", Private.PJson.Adapt(requestId));

            if (url != null)
            {
                parameters.Add("url", Private.PJson.Adapt(url));
            }

            if (method != null)
            {
                parameters.Add("method", Private.PJson.Adapt(method));
            }

            if (postData != null)
            {
                parameters.Add("postData", Private.PJson.Adapt(postData));
            }

            if (headers != null)
            {
                parameters.Add("headers", Private.PJson.Adapt<List<HeaderEntry>>(headers));
            }

            if (interceptResponse != null)
            {
                parameters.Add("interceptResponse", Private.PJson.Adapt(interceptResponse.Value));
            }

            await Session.Send("Fetch.continueRequest", parameters, sendOptions);
        }

        /// <summary>
        /// Continues a request supplying authChallengeResponse following authRequired event.
        /// </summary>

        public async Task ContinueWithAuth(string requestId, AuthChallengeResponse authChallengeResponse, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            parameters.Add("requestId", Private.PJson.Adapt(requestId));

            parameters.Add("authChallengeResponse", Private.PJson.Adapt<AuthChallengeResponse>(authChallengeResponse));

            await Session.Send("Fetch.continueWithAuth", parameters, sendOptions);
        }

        /// <summary>
        /// Continues loading of the paused response, optionally modifying the
        /// response headers. If either responseCode or headers are modified, all of them
        /// must be present.
        /// **EXPERIMENTAL**
        /// </summary>
        [Private.Experimental("This command is experimental")]
        public async Task ContinueResponse(string requestId, int? responseCode = default, string? responsePhrase = null, List<HeaderEntry>? responseHeaders = null, string? binaryResponseHeaders = null, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            parameters.Add("requestId", Private.PJson.Adapt(requestId));

            // Per the summary, changing either the code or the headers means all of them must be
            // supplied; this method does not check that rule.
            if (responseCode != null)
            {
                parameters.Add("responseCode", Private.PJson.Adapt(responseCode.Value));
            }

            if (responsePhrase != null)
            {
                parameters.Add("responsePhrase", Private.PJson.Adapt(responsePhrase));
            }

            if (responseHeaders != null)
            {
                parameters.Add("responseHeaders", Private.PJson.Adapt<List<HeaderEntry>>(responseHeaders));
            }

            if (binaryResponseHeaders != null)
            {
                parameters.Add("binaryResponseHeaders", Private.PJson.Adapt(binaryResponseHeaders));
            }

            await Session.Send("Fetch.continueResponse", parameters, sendOptions);
        }

        /// <summary>
        /// Causes the body of the response to be received from the server and
        /// returned as a single string. May only be issued for a request that
        /// is paused in the Response stage and is mutually exclusive with
        /// takeResponseBodyForInterceptionAsStream. Calling other methods that
        /// affect the request or disabling fetch domain before body is received
        /// results in an undefined behavior.
        /// Note that the response body is not available for redirects. Requests
        /// paused in the _redirect received_ state may be differentiated by
        /// `responseCode` and presence of `location` response header, see
        /// comments to `requestPaused` for details.
        /// </summary>

        public async Task<GetResponseBody_Response> GetResponseBody(string requestId, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            parameters.Add("requestId", Private.PJson.Adapt(requestId));

            var resultJson = await Session.Send("Fetch.getResponseBody", parameters, sendOptions);
            // A null reply or one that fails to bind ends in the generic exception below, never in
            // a default object being returned.
            if (resultJson is not null)
            {
                // Binding goes through Newtonsoft's ToObject, so the System.Text.Json property
                // name attributes on the response type play no part in matching names here.
                var result = ((JToken)resultJson).ToObject<GetResponseBody_Response>();
                if (result is not null) return result;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns a handle to the stream representing the response body.
        /// The request must be paused in the HeadersReceived stage.
        /// Note that after this command the request can't be continued
        /// as is -- client either needs to cancel it or to provide the
        /// response body.
        /// The stream only supports sequential read, IO.read will fail if the position
        /// is specified.
        /// This method is mutually exclusive with getResponseBody.
        /// Calling other methods that affect the request or disabling fetch
        /// domain before body is received results in an undefined behavior.
        /// </summary>

        public async Task<TakeResponseBodyAsStream_Response> TakeResponseBodyAsStream(string requestId, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            parameters.Add("requestId", Private.PJson.Adapt(requestId));

            var resultJson = await Session.Send("Fetch.takeResponseBodyAsStream", parameters, sendOptions);
            if (resultJson is not null)
            {
                // The returned handle is a stream id, read later through the IO domain; reads must
                // be sequential, per the summary.
                var result = ((JToken)resultJson).ToObject<TakeResponseBodyAsStream_Response>();
                if (result is not null) return result;
            }

            throw new Exception("Something went wrong");
        }

        public event Action<ISession, RequestPaused_Parameters>? RequestPaused;

        public event Action<ISession, AuthRequired_Parameters>? AuthRequired;

        public event Action<ISession, string, JObject>? UnknownEventEncountered;

        public event Action<ISession, System.Exception>? EventExceptionEncountered;
        /// <summary>
        /// The session may pass events from any domain, so names outside the "Fetch." prefix are
        /// dropped here.
        /// </summary>
        private void EventDispatcher(ISession session, string name, JObject json)
        {
            if (!name.StartsWith("Fetch."))
            {
                return;
            }

            // Handler exceptions are caught and raised as an event so that they do not escape into
            // the session's receive path. If no one subscribes, the exception is silently lost.
            try
            {
                EventDispatcher_Impl(session, name, json);
            }
            catch (System.Exception exception)
            {
                EventExceptionEncountered?.Invoke(session, exception);
            }
        }

        private void EventDispatcher_Impl(ISession session, string name, JObject json)
        {
            if ("Fetch.requestPaused" == name)
            {
                // A payload that binds to null is ignored, and no unknown-event notification is
                // raised for it.
                var payload = ((JToken)json)!.ToObject<RequestPaused_Parameters>();

                if (payload is not null)
                {
                    RequestPaused?.Invoke(session, payload);
                }

                return;
            }

            if ("Fetch.authRequired" == name)
            {
                var payload = ((JToken)json)!.ToObject<AuthRequired_Parameters>();

                if (payload is not null)
                {
                    AuthRequired?.Invoke(session, payload);
                }

                return;
            }

            // Any "Fetch." event other than the two handled above comes here with its raw JSON.
            UnknownEventEncountered?.Invoke(session, name, json);
        }
    }
}
