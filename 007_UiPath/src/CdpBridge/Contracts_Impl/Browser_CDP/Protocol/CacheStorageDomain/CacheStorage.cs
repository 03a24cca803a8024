/*
 * Sends CacheStorage protocol commands over an ISession, which is the only state this class holds.
 * Each method builds a JObject of parameters, passing every argument through PJson.Adapt, then
 * calls Session.Send with the command name and the optional send options. The two delete methods
 * only await the send. The three request methods cast the reply to JObject, convert it with
 * ToObject into their response type, and throw a generic Exception when either step yields
 * nothing.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CacheStorageDomain
{
    [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This type is experimental")]
    public class CacheStorage
    {
        /// <summary>
        /// Set by the constructor and publicly settable; every command goes through whichever
        /// session is held at the time it is called.
        /// </summary>
        public ISession Session { get; set; }
        public CacheStorage(ISession session)
        {
            this.Session = session;
        }

        /// <summary>Deletes a cache.</summary>
        public async Task DeleteCache(string cacheId, SendOptions? sendOptions = null)
        {
            var o = new JObject();
            o.Add("cacheId", PJson.Adapt(cacheId));
            await Session.Send("CacheStorage.deleteCache", o, sendOptions);
        }


        /// <summary>Deletes a cache entry.</summary>
        public async Task DeleteEntry(string cacheId, string request, SendOptions? sendOptions = null)
        {
            var o = new JObject();
            o.Add("cacheId", PJson.Adapt(cacheId));
            o.Add("request", PJson.Adapt(request));
            await Session.Send("CacheStorage.deleteEntry", o, sendOptions);
        }


        /// <summary>Requests cache names.</summary>
        public async Task<RequestCacheNames_Response> RequestCacheNames(string? securityOrigin = null, string? storageKey = null, UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain.StorageBucket? storageBucket = null, SendOptions? sendOptions = null)
        {
            var o = new JObject();
            // Optional arguments are added only when non-null, so omitted ones are absent from the
            // message rather than sent as null.
            if (securityOrigin != null) o.Add("securityOrigin", PJson.Adapt(securityOrigin));
            if (storageKey != null) o.Add("storageKey", PJson.Adapt(storageKey));
            if (storageBucket != null) o.Add("storageBucket", PJson.Adapt<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain.StorageBucket>(storageBucket));
            {
                var result = await Session.Send("CacheStorage.requestCacheNames", o, sendOptions);
                // A reply that is not a JObject, or that ToObject turns into null, falls through
                // to the exception below.
                if (result is JObject result_o)
                    if (result_o.ToObject<RequestCacheNames_Response>() is RequestCacheNames_Response res) return res;
            }

            // Reached when the reply was not an object or converted to null; the message does not
            // say which.
            throw new Exception("Something went wrong");
        }

        /// <summary>Fetches cache entry.</summary>
        public async Task<RequestCachedResponse_Response> RequestCachedResponse(string cacheId, string requestURL, List<Header> requestHeaders, SendOptions? sendOptions = null)
        {
            var o = new JObject();
            o.Add("cacheId", PJson.Adapt(cacheId));
            o.Add("requestURL", PJson.Adapt(requestURL));
            // The header list is adapted as a whole, and unlike the optional arguments it is
            // always added, even when empty.
            o.Add("requestHeaders", PJson.Adapt<List<Header>>(requestHeaders));
            {
                var result = await Session.Send("CacheStorage.requestCachedResponse", o, sendOptions);
                if (result is JObject result_o)
                    if (result_o.ToObject<RequestCachedResponse_Response>() is RequestCachedResponse_Response res) return res;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>Requests data from cache.</summary>
        public async Task<RequestEntries_Response> RequestEntries(string cacheId, int? skipCount = null, int? pageSize = null, string? pathFilter = null, SendOptions? sendOptions = null)
        {
            var o = new JObject();
            o.Add("cacheId", PJson.Adapt(cacheId));
            // The null check guarantees a value, so .Value is unwrapped before adapting.
            if (skipCount != null) o.Add("skipCount", PJson.Adapt(skipCount.Value));
            if (pageSize != null) o.Add("pageSize", PJson.Adapt(pageSize.Value));
            if (pathFilter != null) o.Add("pathFilter", PJson.Adapt(pathFilter));
            {
                var result = await Session.Send("CacheStorage.requestEntries", o, sendOptions);
                if (result is JObject result_o)
                    if (result_o.ToObject<RequestEntries_Response>() is RequestEntries_Response res) return res;
            }

            throw new Exception("Something went wrong");
        }
    }
}
