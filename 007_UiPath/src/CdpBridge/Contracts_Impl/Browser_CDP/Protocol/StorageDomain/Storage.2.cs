/*
 * Wraps the DevTools protocol Storage domain for one ISession. Each command method builds a
 * JObject of named parameters and sends it through Session.Send under a "Storage.*" method name.
 * Commands that return data convert the reply into a typed response object. Incoming protocol
 * events flow the other way: the constructor registers EventDispatcher with the session for the
 * "Storage" domain, and the dispatcher filters by name prefix, deserializes the payload and raises
 * the matching C# event. Commands with a result throw when no usable reply arrives, while commands
 * without a result discard the reply.
 */
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain
{
    /// <summary>
    /// Holds no state besides Session and the event delegates, so each command call stands alone
    /// and commands can be issued in any order. The summaries below tie several events to tracking
    /// commands, such as SetSharedStorageTracking, that switch them on.
    /// </summary>
    [Experimental("This type is experimental")]
    public class Storage
    {
        /// <summary>
        /// Raised by EventDispatcher_Impl for "Storage.cacheStorageContentUpdated", but only when
        /// the payload deserializes to a non-null parameters object. Handlers receive the session
        /// that passed the event to the dispatcher, not necessarily the current Session property.
        /// </summary>
        public event System.Action<ISession, CacheStorageContentUpdated_Parameters>? CacheStorageContentUpdated;

        /// <summary>
        /// Raised for "Storage.cacheStorageListUpdated". The summaries of
        /// TrackCacheStorageForOrigin and TrackCacheStorageForStorageKey describe registering for
        /// these cache storage notifications.
        /// </summary>
        public event System.Action<ISession, CacheStorageListUpdated_Parameters>? CacheStorageListUpdated;

        /// <summary>
        /// Raised for "Storage.indexedDBContentUpdated". Per the TrackIndexedDB summaries, these
        /// IndexedDB notifications relate to an origin or storage key registered with those
        /// commands.
        /// </summary>
        public event System.Action<ISession, IndexedDBContentUpdated_Parameters>? IndexedDBContentUpdated;

        public event System.Action<ISession, IndexedDBListUpdated_Parameters>? IndexedDBListUpdated;

        /// <summary>
        /// Raised for "Storage.interestGroupAccessed". SetInterestGroupTracking is the command
        /// whose summary says it enables and disables issuing this event.
        /// </summary>
        public event System.Action<ISession, InterestGroupAccessed_Parameters>? InterestGroupAccessed;

        /// <summary>
        /// This event and InterestGroupAuctionNetworkRequestCreated below are the pair that
        /// SetInterestGroupAuctionTracking switches on and off, according to that method's summary.
        /// </summary>
        public event System.Action<ISession, InterestGroupAuctionEventOccurred_Parameters>? InterestGroupAuctionEventOccurred;

        public event System.Action<ISession, InterestGroupAuctionNetworkRequestCreated_Parameters>? InterestGroupAuctionNetworkRequestCreated;

        /// <summary>
        /// Raised for "Storage.sharedStorageAccessed". Per its summary, SetSharedStorageTracking
        /// toggles whether this event is issued.
        /// </summary>
        public event System.Action<ISession, SharedStorageAccessed_Parameters>? SharedStorageAccessed;

        /// <summary>
        /// This event and StorageBucketDeleted are dispatched from the bucket events.
        /// SetStorageBucketTracking turns tracking on or off for the buckets of one storage key.
        /// </summary>
        public event System.Action<ISession, StorageBucketCreatedOrUpdated_Parameters>? StorageBucketCreatedOrUpdated;

        public event System.Action<ISession, StorageBucketDeleted_Parameters>? StorageBucketDeleted;

        /// <summary>
        /// The first of three attribution reporting events. SetAttributionReportingTracking's
        /// summary says it enables and disables all of them, and each is dispatched only when its
        /// payload converts to a non-null parameters object.
        /// </summary>
        [Experimental("This event is experimental")]
        public event System.Action<ISession, AttributionReportingSourceRegistered_Parameters>? AttributionReportingSourceRegistered;

        /// <summary>
        /// Fires when a trigger URL is hit for which attribution could be registered.
        /// </summary>
        [Experimental("This event is experimental")]
        public event System.Action<ISession, AttributionReportingTriggerRegistered_Parameters>? AttributionReportingTriggerRegistered;

        /// <summary>
        /// Fires when an attribution report is sent.
        /// </summary>
        [Experimental("This event is experimental")]
        public event System.Action<ISession, AttributionReportingReportSent_Parameters>? AttributionReportingReportSent;

        /// <summary>
        /// Fires whenever an unknown event encountered while dispatching
        /// </summary>
        public event System.Action<ISession, string, JObject>? UnknownEventEncountered;

        /// <summary>
        /// Fires whenever an exception is thrown while dispatching event - useful for debugging
        /// </summary>
        public event System.Action<ISession, System.Exception>? EventExceptionEncountered;

        /// <summary>
        /// Initializes a new instance of the <see cref="Storage"/> class.
        /// </summary>
        /// <param name="session"><see cref="ISession"/> instance</param>
        public Storage(ISession session)
        {
            // Commands read this property each time they run rather than capturing it here, so
            // assigning Session later redirects all subsequent commands.
            Session = session;
            // The domain name passed here is "Storage", and EventDispatcher still checks the
            // "Storage." prefix itself, so it returns early for events of any other domain it is
            // handed. Events that arrive before anyone subscribes are dropped, because invoking a
            // null event delegate with ?. does nothing.
            Session.AddDomainEventHandler("Storage", new System.Action<ISession, string, JObject>(EventDispatcher));
        }

        /// <summary>
        /// Gets a SessionImpl
        /// </summary>
        public ISession Session
        {
            // The setter changes where every later command is sent, but the event registration
            // made in the constructor stays on the session originally passed in. Replacing Session
            // therefore does not move event delivery.
            get;
            set;
        }

        /// <summary>
        /// Returns a storage key given a frame id.
        /// </summary>
        public async Task<GetStorageKeyForFrame_Response> GetStorageKeyForFrame(string frameId, SendOptions? sendOptions = default)
        {
            // The braces after this line only scope the argument adds. Every command in this class
            // follows the same sequence of building args, sending them, and, where a result is
            // expected, converting the reply.
            JObject args = new JObject();
            {
                // JObject.Add throws if a key is added twice, so each protocol parameter name may
                // appear only once per request. The key text must match the protocol's parameter
                // name exactly.
                args.Add("frameId", PJson.Adapt(frameId));
            }

            // Awaited directly, so any exception from Session.Send reaches the caller of
            // GetStorageKeyForFrame unchanged. sendOptions is forwarded without being inspected,
            // and null is allowed because it defaults to default.
            JObject ret = await Session.Send("Storage.getStorageKeyForFrame", args, sendOptions);
            // A null reply and a reply that converts to null both fall through to the throw below.
            // A caller therefore never receives a null response object.
            if (ret is not null)
            {
                // Conversion uses Newtonsoft's ToObject with its default serializer. A reply whose
                // properties cannot be mapped onto the response type throws here, and that
                // exception propagates to the caller.
                GetStorageKeyForFrame_Response? convRet = ((JToken)ret).ToObject<GetStorageKeyForFrame_Response>();
                if (convRet is not null)
                {
                    return convRet;
                }
            }

            // Reached only when no usable response was produced. The message does not name the
            // protocol method, so the stack trace is what identifies which command failed.
            throw new System.Exception("Something went wrong");
        }

        /// <summary>
        /// Clears storage for origin.
        /// </summary>
        public async Task ClearDataForOrigin(string origin, string storageTypes, SendOptions? sendOptions = default)
        {
            // Both parameters are required and always sent. storageTypes is forwarded as one
            // string exactly as given, with no splitting or validation in this method.
            JObject args = new JObject();
            {
                args.Add("origin", PJson.Adapt(origin));
                args.Add("storageTypes", PJson.Adapt(storageTypes));
            }

            // The reply is awaited and discarded. Completion therefore only means Session.Send
            // returned without throwing.
            await Session.Send("Storage.clearDataForOrigin", args, sendOptions);
        }

        /// <summary>
        /// Clears storage for storage key.
        /// </summary>
        public async Task ClearDataForStorageKey(string storageKey, string storageTypes, SendOptions? sendOptions = default)
        {
            // Same request shape as ClearDataForOrigin, but keyed by a storage key instead of an
            // origin. The two are separate protocol commands, not overloads of one.
            JObject args = new JObject();
            {
                args.Add("storageKey", PJson.Adapt(storageKey));
                args.Add("storageTypes", PJson.Adapt(storageTypes));
            }

            await Session.Send("Storage.clearDataForStorageKey", args, sendOptions);
        }

        /// <summary>
        /// Returns all browser cookies.
        /// </summary>
        public async Task<GetCookies_Response> GetCookies(string? browserContextId = default, SendOptions? sendOptions = default)
        {
            // Even with no parameters to add, an empty JObject is created and sent rather than a
            // null argument object.
            JObject args = new JObject();
            // An optional parameter is left out of the request entirely when null. For example,
            // GetCookies() sends {}, while GetCookies("ctx") sends {"browserContextId": "ctx"}.
            if (browserContextId is not null)
            {
                args.Add("browserContextId", PJson.Adapt(browserContextId));
            }

            JObject ret = await Session.Send("Storage.getCookies", args, sendOptions);
            if (ret is not null)
            {
                // Converted the same way as GetStorageKeyForFrame's reply. A null reply or null
                // result ends at the throw below.
                GetCookies_Response? convRet = ((JToken)ret).ToObject<GetCookies_Response>();
                if (convRet is not null)
                {
                    return convRet;
                }
            }

            throw new System.Exception("Something went wrong");
        }

        /// <summary>
        /// Sets given cookies.
        /// </summary>
        public async Task SetCookies(System.Collections.Generic.List<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain.CookieParam> cookies, string? browserContextId = default, SendOptions? sendOptions = default)
        {
            // The cookies list is always added, even when it is empty. Its element type comes from
            // the Network domain, so the cookie shape is shared with that domain's types.
            JObject args = new JObject();
            {
                args.Add("cookies", PJson.Adapt(cookies));
                // The optional context follows the same rule as in GetCookies and is only added
                // when a value is given.
                if (browserContextId is not null)
                {
                    args.Add("browserContextId", PJson.Adapt(browserContextId));
                }
            }

            await Session.Send("Storage.setCookies", args, sendOptions);
        }

        /// <summary>
        /// Clears cookies.
        /// </summary>
        public async Task ClearCookies(string? browserContextId = default, SendOptions? sendOptions = default)
        {
            // Mirrors GetCookies. Calling ClearCookies() sends an empty object, and nothing is
            // returned to the caller.
            JObject args = new JObject();
            if (browserContextId is not null)
            {
                args.Add("browserContextId", PJson.Adapt(browserContextId));
            }

            await Session.Send("Storage.clearCookies", args, sendOptions);
        }

        /// <summary>
        /// Returns usage and quota in bytes.
        /// </summary>
        public async Task<GetUsageAndQuota_Response> GetUsageAndQuota(string origin, SendOptions? sendOptions = default)
        {
            // The summary states the values are in bytes. No unit conversion happens here: the
            // reply is mapped onto GetUsageAndQuota_Response as the browser sends it.
            JObject args = new JObject();
            {
                args.Add("origin", PJson.Adapt(origin));
            }

            JObject ret = await Session.Send("Storage.getUsageAndQuota", args, sendOptions);
            if (ret is not null)
            {
                GetUsageAndQuota_Response? convRet = ((JToken)ret).ToObject<GetUsageAndQuota_Response>();
                if (convRet is not null)
                {
                    return convRet;
                }
            }

            throw new System.Exception("Something went wrong");
        }

        /// <summary>
        /// Override quota for the specified origin
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task OverrideQuotaForOrigin(string origin, double? quotaSize = default, SendOptions? sendOptions = default)
        {
            // Only origin is required. For example, OverrideQuotaForOrigin("o") sends {"origin":
            // "o"}, while OverrideQuotaForOrigin("o", 1024) also sends quotaSize 1024.0.
            JObject args = new JObject();
            {
                args.Add("origin", PJson.Adapt(origin));
                if (quotaSize != null)
                {
                    // The cast unwraps the nullable after the null check above, so it cannot throw
                    // at this point.
                    args.Add("quotaSize", PJson.Adapt(((double)quotaSize)));
                }
            }

            await Session.Send("Storage.overrideQuotaForOrigin", args, sendOptions);
        }

        /// <summary>
        /// Registers origin to be notified when an update occurs to its cache storage list.
        /// </summary>
        public async Task TrackCacheStorageForOrigin(string origin, SendOptions? sendOptions = default)
        {
            // Pairs with UntrackCacheStorageForOrigin. Notifications requested here come back
            // through EventDispatcher as the CacheStorage events declared at the top of the class.
            JObject args = new JObject();
            {
                args.Add("origin", PJson.Adapt(origin));
            }

            await Session.Send("Storage.trackCacheStorageForOrigin", args, sendOptions);
        }

        /// <summary>
        /// Registers storage key to be notified when an update occurs to its cache storage list.
        /// </summary>
        public async Task TrackCacheStorageForStorageKey(string storageKey, SendOptions? sendOptions = default)
        {
            // The storage-key form of the method above. It has its own protocol command and its
            // own untrack counterpart further down.
            JObject args = new JObject();
            {
                args.Add("storageKey", PJson.Adapt(storageKey));
            }

            await Session.Send("Storage.trackCacheStorageForStorageKey", args, sendOptions);
        }

        /// <summary>
        /// Registers origin to be notified when an update occurs to its IndexedDB.
        /// </summary>
        public async Task TrackIndexedDBForOrigin(string origin, SendOptions? sendOptions = default)
        {
            // Pairs with UntrackIndexedDBForOrigin. The resulting notifications arrive as
            // IndexedDBListUpdated or IndexedDBContentUpdated through the dispatcher.
            JObject args = new JObject();
            {
                args.Add("origin", PJson.Adapt(origin));
            }

            await Session.Send("Storage.trackIndexedDBForOrigin", args, sendOptions);
        }

        /// <summary>
        /// Registers storage key to be notified when an update occurs to its IndexedDB.
        /// </summary>
        public async Task TrackIndexedDBForStorageKey(string storageKey, SendOptions? sendOptions = default)
        {
            JObject args = new JObject();
            {
                args.Add("storageKey", PJson.Adapt(storageKey));
            }

            await Session.Send("Storage.trackIndexedDBForStorageKey", args, sendOptions);
        }

        /// <summary>
        /// Unregisters origin from receiving notifications for cache storage.
        /// </summary>
        public async Task UntrackCacheStorageForOrigin(string origin, SendOptions? sendOptions = default)
        {
            // Reverses TrackCacheStorageForOrigin for the same origin string. Like the track
            // command, it returns nothing to inspect.
            JObject args = new JObject();
            {
                args.Add("origin", PJson.Adapt(origin));
            }

            await Session.Send("Storage.untrackCacheStorageForOrigin", args, sendOptions);
        }

        /// <summary>
        /// Unregisters storage key from receiving notifications for cache storage.
        /// </summary>
        public async Task UntrackCacheStorageForStorageKey(string storageKey, SendOptions? sendOptions = default)
        {
            JObject args = new JObject();
            {
                args.Add("storageKey", PJson.Adapt(storageKey));
            }

            await Session.Send("Storage.untrackCacheStorageForStorageKey", args, sendOptions);
        }

        /// <summary>
        /// Unregisters origin from receiving notifications for IndexedDB.
        /// </summary>
        public async Task UntrackIndexedDBForOrigin(string origin, SendOptions? sendOptions = default)
        {
            // Reverses TrackIndexedDBForOrigin. Events already queued before this completes may
            // still be dispatched, since the dispatcher has no tracking state of its own.
            JObject args = new JObject();
            {
                args.Add("origin", PJson.Adapt(origin));
            }

            await Session.Send("Storage.untrackIndexedDBForOrigin", args, sendOptions);
        }

        /// <summary>
        /// Unregisters storage key from receiving notifications for IndexedDB.
        /// </summary>
        public async Task UntrackIndexedDBForStorageKey(string storageKey, SendOptions? sendOptions = default)
        {
            JObject args = new JObject();
            {
                args.Add("storageKey", PJson.Adapt(storageKey));
            }

            await Session.Send("Storage.untrackIndexedDBForStorageKey", args, sendOptions);
        }

        /// <summary>
        /// Returns the number of stored Trust Tokens per issuer for the
        /// current browsing context.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetTrustTokens_Response> GetTrustTokens(SendOptions? sendOptions = default)
        {
            // This command takes no parameters, but an empty JObject is still passed to
            // Session.Send.
            JObject args = new JObject();
            JObject ret = await Session.Send("Storage.getTrustTokens", args, sendOptions);
            if (ret is not null)
            {
                GetTrustTokens_Response? convRet = ((JToken)ret).ToObject<GetTrustTokens_Response>();
                if (convRet is not null)
                {
                    return convRet;
                }
            }

            throw new System.Exception("Something went wrong");
        }

        /// <summary>
        /// Removes all Trust Tokens issued by the provided issuerOrigin.
        /// Leaves other stored data, including the issuer's Redemption Records, intact.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<ClearTrustTokens_Response> ClearTrustTokens(string issuerOrigin, SendOptions? sendOptions = default)
        {
            // Unlike the other clear commands in this class, this one expects a reply. It throws
            // if no convertible reply comes back.
            JObject args = new JObject();
            {
                args.Add("issuerOrigin", PJson.Adapt(issuerOrigin));
            }

            JObject ret = await Session.Send("Storage.clearTrustTokens", args, sendOptions);
            if (ret is not null)
            {
                ClearTrustTokens_Response? convRet = ((JToken)ret).ToObject<ClearTrustTokens_Response>();
                if (convRet is not null)
                {
                    return convRet;
                }
            }

            throw new System.Exception("Something went wrong");
        }

        /// <summary>
        /// Gets details for a named interest group.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetInterestGroupDetails_Response> GetInterestGroupDetails(string ownerOrigin, string name, SendOptions? sendOptions = default)
        {
            // Both ownerOrigin and name are required and sent together. The reply is converted
            // like the other typed responses.
            JObject args = new JObject();
            {
                args.Add("ownerOrigin", PJson.Adapt(ownerOrigin));
                args.Add("name", PJson.Adapt(name));
            }

            JObject ret = await Session.Send("Storage.getInterestGroupDetails", args, sendOptions);
            if (ret is not null)
            {
                GetInterestGroupDetails_Response? convRet = ((JToken)ret).ToObject<GetInterestGroupDetails_Response>();
                if (convRet is not null)
                {
                    return convRet;
                }
            }

            throw new System.Exception("Something went wrong");
        }

        /// <summary>
        /// Enables/Disables issuing of interestGroupAccessed events.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task SetInterestGroupTracking(bool enable, SendOptions? sendOptions = default)
        {
            // The bool is always sent, so false reaches the browser explicitly. Call this with
            // false to switch the InterestGroupAccessed events off again.
            JObject args = new JObject();
            {
                args.Add("enable", PJson.Adapt(enable));
            }

            await Session.Send("Storage.setInterestGroupTracking", args, sendOptions);
        }

        /// <summary>
        /// Enables/Disables issuing of interestGroupAuctionEventOccurred and
        /// interestGroupAuctionNetworkRequestCreated.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task SetInterestGroupAuctionTracking(bool enable, SendOptions? sendOptions = default)
        {
            // Separate from SetInterestGroupTracking: enabling one does not enable the other. The
            // two auction events above are governed by this call.
            JObject args = new JObject();
            {
                args.Add("enable", PJson.Adapt(enable));
            }

            await Session.Send("Storage.setInterestGroupAuctionTracking", args, sendOptions);
        }

        /// <summary>
        /// Gets metadata for an origin's shared storage.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetSharedStorageMetadata_Response> GetSharedStorageMetadata(string ownerOrigin, SendOptions? sendOptions = default)
        {
            // Fetches metadata only. GetSharedStorageEntries below is the call that returns the
            // stored entries themselves.
            JObject args = new JObject();
            {
                args.Add("ownerOrigin", PJson.Adapt(ownerOrigin));
            }

            JObject ret = await Session.Send("Storage.getSharedStorageMetadata", args, sendOptions);
            if (ret is not null)
            {
                GetSharedStorageMetadata_Response? convRet = ((JToken)ret).ToObject<GetSharedStorageMetadata_Response>();
                if (convRet is not null)
                {
                    return convRet;
                }
            }

            throw new System.Exception("Something went wrong");
        }

        /// <summary>
        /// Gets the entries in an given origin's shared storage.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetSharedStorageEntries_Response> GetSharedStorageEntries(string ownerOrigin, SendOptions? sendOptions = default)
        {
            // Same request shape as GetSharedStorageMetadata, with a different protocol method and
            // response type.
            JObject args = new JObject();
            {
                args.Add("ownerOrigin", PJson.Adapt(ownerOrigin));
            }

            JObject ret = await Session.Send("Storage.getSharedStorageEntries", args, sendOptions);
            if (ret is not null)
            {
                GetSharedStorageEntries_Response? convRet = ((JToken)ret).ToObject<GetSharedStorageEntries_Response>();
                if (convRet is not null)
                {
                    return convRet;
                }
            }

            throw new System.Exception("Something went wrong");
        }

        /// <summary>
        /// Sets entry with `key` and `value` for a given origin's shared storage.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task SetSharedStorageEntry(string ownerOrigin, string key, string value, bool? ignoreIfPresent = default, SendOptions? sendOptions = default)
        {
            JObject args = new JObject();
            {
                args.Add("ownerOrigin", PJson.Adapt(ownerOrigin));
                args.Add("key", PJson.Adapt(key));
                args.Add("value", PJson.Adapt(value));
                // A null ignoreIfPresent leaves the key out, while false is sent explicitly. For
                // example, passing false adds "ignoreIfPresent": false, but omitting the argument
                // sends only ownerOrigin, key and value.
                if (ignoreIfPresent != null)
                {
                    args.Add("ignoreIfPresent", PJson.Adapt(((bool)ignoreIfPresent)));
                }
            }

            await Session.Send("Storage.setSharedStorageEntry", args, sendOptions);
        }

        /// <summary>
        /// Deletes entry for `key` (if it exists) for a given origin's shared storage.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task DeleteSharedStorageEntry(string ownerOrigin, string key, SendOptions? sendOptions = default)
        {
            // Both ownerOrigin and key are required. Per the summary, a missing key is not an
            // error on the protocol side.
            JObject args = new JObject();
            {
                args.Add("ownerOrigin", PJson.Adapt(ownerOrigin));
                args.Add("key", PJson.Adapt(key));
            }

            await Session.Send("Storage.deleteSharedStorageEntry", args, sendOptions);
        }

        /// <summary>
        /// Clears all entries for a given origin's shared storage.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task ClearSharedStorageEntries(string ownerOrigin, SendOptions? sendOptions = default)
        {
            // Clears every entry for one owner origin. ResetSharedStorageBudget below is a
            // separate command and is not implied by this one.
            JObject args = new JObject();
            {
                args.Add("ownerOrigin", PJson.Adapt(ownerOrigin));
            }

            await Session.Send("Storage.clearSharedStorageEntries", args, sendOptions);
        }

        /// <summary>
        /// Resets the budget for `ownerOrigin` by clearing all budget withdrawals.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task ResetSharedStorageBudget(string ownerOrigin, SendOptions? sendOptions = default)
        {
            // Only ownerOrigin is sent. No reply is read, so the caller cannot see what was
            // cleared.
            JObject args = new JObject();
            {
                args.Add("ownerOrigin", PJson.Adapt(ownerOrigin));
            }

            await Session.Send("Storage.resetSharedStorageBudget", args, sendOptions);
        }

        /// <summary>
        /// Enables/disables issuing of sharedStorageAccessed events.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task SetSharedStorageTracking(bool enable, SendOptions? sendOptions = default)
        {
            // The bool is always sent. The SharedStorageAccessed event only sees traffic the
            // dispatcher receives after the browser acts on this.
            JObject args = new JObject();
            {
                args.Add("enable", PJson.Adapt(enable));
            }

            await Session.Send("Storage.setSharedStorageTracking", args, sendOptions);
        }

        /// <summary>
        /// Set tracking for a storage key's buckets.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task SetStorageBucketTracking(string storageKey, bool enable, SendOptions? sendOptions = default)
        {
            // Tracking is per storage key, so each key whose bucket events are wanted needs its
            // own call with enable set to true.
            JObject args = new JObject();
            {
                args.Add("storageKey", PJson.Adapt(storageKey));
                args.Add("enable", PJson.Adapt(enable));
            }

            await Session.Send("Storage.setStorageBucketTracking", args, sendOptions);
        }

        /// <summary>
        /// Deletes the Storage Bucket with the given storage key and bucket name.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task DeleteStorageBucket(StorageBucket bucket, SendOptions? sendOptions = default)
        {
            // The whole StorageBucket object is adapted as one value under "bucket", rather than
            // being split into separate key and name parameters.
            JObject args = new JObject();
            {
                args.Add("bucket", PJson.Adapt(bucket));
            }

            await Session.Send("Storage.deleteStorageBucket", args, sendOptions);
        }

        /// <summary>
        /// Deletes state for sites identified as potential bounce trackers, immediately.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<RunBounceTrackingMitigations_Response> RunBounceTrackingMitigations(SendOptions? sendOptions = default)
        {
            // Takes no parameters but returns a typed response. It throws if the reply is missing
            // or converts to null.
            JObject args = new JObject();
            JObject ret = await Session.Send("Storage.runBounceTrackingMitigations", args, sendOptions);
            if (ret is not null)
            {
                RunBounceTrackingMitigations_Response? convRet = ((JToken)ret).ToObject<RunBounceTrackingMitigations_Response>();
                if (convRet is not null)
                {
                    return convRet;
                }
            }

            throw new System.Exception("Something went wrong");
        }

        /// <summary>
        /// https://wicg.github.io/attribution-reporting-api/
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task SetAttributionReportingLocalTestingMode(bool enabled, SendOptions? sendOptions = default)
        {
            // The key here is "enabled", not the "enable" used by the tracking toggles. Each name
            // must match its own protocol command exactly.
            JObject args = new JObject();
            {
                args.Add("enabled", PJson.Adapt(enabled));
            }

            await Session.Send("Storage.setAttributionReportingLocalTestingMode", args, sendOptions);
        }

        /// <summary>
        /// Enables/disables issuing of Attribution Reporting events.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task SetAttributionReportingTracking(bool enable, SendOptions? sendOptions = default)
        {
            // Toggles the three attribution reporting events declared near the top of the class,
            // according to the summary.
            JObject args = new JObject();
            {
                args.Add("enable", PJson.Adapt(enable));
            }

            await Session.Send("Storage.setAttributionReportingTracking", args, sendOptions);
        }

        /// <summary>
        /// Sends all pending Attribution Reports immediately, regardless of their
        /// scheduled report time.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<SendPendingAttributionReports_Response> SendPendingAttributionReports(SendOptions? sendOptions = default)
        {
            // No arguments are needed. The reply is converted into
            // SendPendingAttributionReports_Response, or the method throws.
            JObject args = new JObject();
            JObject ret = await Session.Send("Storage.sendPendingAttributionReports", args, sendOptions);
            if (ret is not null)
            {
                SendPendingAttributionReports_Response? convRet = ((JToken)ret).ToObject<SendPendingAttributionReports_Response>();
                if (convRet is not null)
                {
                    return convRet;
                }
            }

            throw new System.Exception("Something went wrong");
        }

        /// <summary>
        /// Returns the effective Related Website Sets in use by this profile for the browser
        /// session. The effective Related Website Sets will not change during a browser session.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetRelatedWebsiteSets_Response> GetRelatedWebsiteSets(SendOptions? sendOptions = default)
        {
            // Sends an empty parameter object. The summary notes the result does not change during
            // a browser session, so callers may keep the response.
            JObject args = new JObject();
            JObject ret = await Session.Send("Storage.getRelatedWebsiteSets", args, sendOptions);
            if (ret is not null)
            {
                GetRelatedWebsiteSets_Response? convRet = ((JToken)ret).ToObject<GetRelatedWebsiteSets_Response>();
                if (convRet is not null)
                {
                    return convRet;
                }
            }

            throw new System.Exception("Something went wrong");
        }

        /// <summary>
        /// Returns the list of URLs from a page and its embedded resources that match
        /// existing grace period URL pattern rules.
        /// https://developers.google.com/privacy-sandbox/cookies/temporary-exceptions/grace-period
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetAffectedUrlsForThirdPartyCookieMetadata_Response> GetAffectedUrlsForThirdPartyCookieMetadata(string firstPartyUrl, System.Collections.Generic.List<string> thirdPartyUrls, SendOptions? sendOptions = default)
        {
            JObject args = new JObject();
            {
                args.Add("firstPartyUrl", PJson.Adapt(firstPartyUrl));
                // The list is adapted as one value and always sent, even when it is empty. The
                // reply must convert or the method throws.
                args.Add("thirdPartyUrls", PJson.Adapt(thirdPartyUrls));
            }

            JObject ret = await Session.Send("Storage.getAffectedUrlsForThirdPartyCookieMetadata", args, sendOptions);
            if (ret is not null)
            {
                GetAffectedUrlsForThirdPartyCookieMetadata_Response? convRet = ((JToken)ret).ToObject<GetAffectedUrlsForThirdPartyCookieMetadata_Response>();
                if (convRet is not null)
                {
                    return convRet;
                }
            }

            throw new System.Exception("Something went wrong");
        }

        /// <summary>
        /// Updates the inclusion status of an interest group in the
        /// kanonymity server. Note that in the real world the
        /// registration would be performed by the browser.
        /// </summary>
        public async Task SetProtectedAudienceKAnonymity(string owner, string name, System.Collections.Generic.List<string> hashes, SendOptions? sendOptions = default)
        {
            // Not marked experimental, unlike its neighbours. All three parameters are required
            // and sent on every call.
            JObject args = new JObject();
            {
                args.Add("owner", PJson.Adapt(owner));
                args.Add("name", PJson.Adapt(name));
                // hashes is passed as a list value without inspection here, so its contents and
                // order are exactly what the caller supplied.
                args.Add("hashes", PJson.Adapt(hashes));
            }

            await Session.Send("Storage.setProtectedAudienceKAnonymity", args, sendOptions);
        }

        /// <summary>
        /// Dispatches incoming events 
        /// </summary>
        private void EventDispatcher(ISession session, string name, JObject json)
        {
            // Events outside the Storage domain return before the try block. They therefore never
            // reach UnknownEventEncountered or EventExceptionEncountered.
            if (!name.StartsWith("Storage.")) return;
            // Wraps the whole dispatch, so a payload that fails conversion or a subscriber that
            // throws never propagates back into the session code that invoked this handler.
            try
            {
                EventDispatcher_Impl(session, name, json);
            }
            catch (System.Exception exc)
            {
                // If nobody subscribes to EventExceptionEncountered, the exception is dropped
                // silently. Because a multicast delegate stops at the first handler that throws,
                // later subscribers to the same event also miss that event.
                EventExceptionEncountered?.Invoke(session, exc);
            }
        }

        /// <summary>
        /// Compares the full event name with exact, case-sensitive string equality. The branches
        /// are tried in order and at most one runs per event.
        /// </summary>
        private void EventDispatcher_Impl(ISession session, string name, JObject json)
        {
            if ("Storage.cacheStorageContentUpdated" == name)
            {
                // ToObject throws for payloads that cannot be mapped onto the parameters type, and
                // the catch in EventDispatcher reports that through EventExceptionEncountered.
                CacheStorageContentUpdated_Parameters? evt = ((JToken)json).ToObject<CacheStorageContentUpdated_Parameters>();
                // A null result raises nothing. Because this branch already matched,
                // UnknownEventEncountered is not raised either, so the event vanishes without
                // notice.
                if (evt is not null)
                {
                    CacheStorageContentUpdated?.Invoke(session, evt);
                }
            }

            else if ("Storage.cacheStorageListUpdated" == name)
            {
                CacheStorageListUpdated_Parameters? evt = ((JToken)json).ToObject<CacheStorageListUpdated_Parameters>();
                if (evt is not null)
                {
                    CacheStorageListUpdated?.Invoke(session, evt);
                }
            }

            else if ("Storage.indexedDBContentUpdated" == name)
            {
                IndexedDBContentUpdated_Parameters? evt = ((JToken)json).ToObject<IndexedDBContentUpdated_Parameters>();
                if (evt is not null)
                {
                    IndexedDBContentUpdated?.Invoke(session, evt);
                }
            }

            else if ("Storage.indexedDBListUpdated" == name)
            {
                IndexedDBListUpdated_Parameters? evt = ((JToken)json).ToObject<IndexedDBListUpdated_Parameters>();
                if (evt is not null)
                {
                    IndexedDBListUpdated?.Invoke(session, evt);
                }
            }

            else if ("Storage.interestGroupAccessed" == name)
            {
                InterestGroupAccessed_Parameters? evt = ((JToken)json).ToObject<InterestGroupAccessed_Parameters>();
                if (evt is not null)
                {
                    InterestGroupAccessed?.Invoke(session, evt);
                }
            }

            else if ("Storage.interestGroupAuctionEventOccurred" == name)
            {
                InterestGroupAuctionEventOccurred_Parameters? evt = ((JToken)json).ToObject<InterestGroupAuctionEventOccurred_Parameters>();
                if (evt is not null)
                {
                    InterestGroupAuctionEventOccurred?.Invoke(session, evt);
                }
            }

            else if ("Storage.interestGroupAuctionNetworkRequestCreated" == name)
            {
                InterestGroupAuctionNetworkRequestCreated_Parameters? evt = ((JToken)json).ToObject<InterestGroupAuctionNetworkRequestCreated_Parameters>();
                if (evt is not null)
                {
                    InterestGroupAuctionNetworkRequestCreated?.Invoke(session, evt);
                }
            }

            else if ("Storage.sharedStorageAccessed" == name)
            {
                SharedStorageAccessed_Parameters? evt = ((JToken)json).ToObject<SharedStorageAccessed_Parameters>();
                if (evt is not null)
                {
                    SharedStorageAccessed?.Invoke(session, evt);
                }
            }

            else if ("Storage.storageBucketCreatedOrUpdated" == name)
            {
                StorageBucketCreatedOrUpdated_Parameters? evt = ((JToken)json).ToObject<StorageBucketCreatedOrUpdated_Parameters>();
                if (evt is not null)
                {
                    StorageBucketCreatedOrUpdated?.Invoke(session, evt);
                }
            }

            else if ("Storage.storageBucketDeleted" == name)
            {
                StorageBucketDeleted_Parameters? evt = ((JToken)json).ToObject<StorageBucketDeleted_Parameters>();
                if (evt is not null)
                {
                    StorageBucketDeleted?.Invoke(session, evt);
                }
            }

            else if ("Storage.attributionReportingSourceRegistered" == name)
            {
                AttributionReportingSourceRegistered_Parameters? evt = ((JToken)json).ToObject<AttributionReportingSourceRegistered_Parameters>();
                if (evt is not null)
                {
                    AttributionReportingSourceRegistered?.Invoke(session, evt);
                }
            }

            else if ("Storage.attributionReportingTriggerRegistered" == name)
            {
                AttributionReportingTriggerRegistered_Parameters? evt = ((JToken)json).ToObject<AttributionReportingTriggerRegistered_Parameters>();
                if (evt is not null)
                {
                    AttributionReportingTriggerRegistered?.Invoke(session, evt);
                }
            }

            else if ("Storage.attributionReportingReportSent" == name)
            {
                AttributionReportingReportSent_Parameters? evt = ((JToken)json).ToObject<AttributionReportingReportSent_Parameters>();
                if (evt is not null)
                {
                    AttributionReportingReportSent?.Invoke(session, evt);
                    return;
                }
            }
            else
            {
                // Reached for any "Storage." name not listed above, for example
                // "Storage.somethingNew". The raw JObject is passed on so subscribers can parse it
                // themselves.
                UnknownEventEncountered?.Invoke(session, name, json);
            }

            return;
        }
    }
}
