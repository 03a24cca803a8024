/*
 * Wraps the DevTools Protocol DOMStorage domain around an ISession. Each command packs its
 * arguments into a JObject under the protocol's parameter names and sends it with Session.Send
 * under a "DOMStorage.*" method name. Incoming events reach a dispatcher that the constructor
 * registers on the session. The dispatcher turns each of the four known event names into its
 * parameter class and raises the matching C# event. StorageId names the store in every command and
 * event.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;

using System.Text.Json.Serialization;

using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMStorageDomain
{
    /******************* Triggers *******************/
    public class GetDOMStorageItems_Response
    {
        // entries
        [JsonPropertyName("entries")]
        public List<List<string>> Entries { get; set; } = new List<List<string>>();
    }

    /// <summary>
    /// The string properties have no initializer, so an instance created in code holds null in both
    /// until they are set.
    /// </summary>
    public class StorageId
    {
        // Security origin of the storage.
        [JsonPropertyName("securityOrigin")]
        public string SecurityOrigin { get; set; }

        // Storage key of the storage.
        [JsonPropertyName("storageKey")]
        public string StorageKey { get; set; }

        // Whether the storage is local storage (not session storage).
        [JsonPropertyName("isLocalStorage")]
        public bool IsLocalStorage { get; set; }
    }

    /******************* Events *******************/
    public class DomStorageItemAdded_Parameters
    {
        // storageId
        [JsonPropertyName("storageId")]
        public StorageId StorageId { get; set; } = new StorageId();

        // key
        [JsonPropertyName("key")]
        public string Key { get; set; } = "";

        // newValue
        [JsonPropertyName("newValue")]
        public string NewValue { get; set; } = "";
    }

    /// <summary>
    /// Unlike the added and updated events, this one carries only the key and no value.
    /// </summary>
    public class DomStorageItemRemoved_Parameters
    {
        // storageId
        [JsonPropertyName("storageId")]
        public StorageId StorageId { get; set; } = new StorageId();

        // key
        [JsonPropertyName("key")]
        public string Key { get; set; } = "";
    }

    /// <summary>
    /// Carries both values, so a handler can compare them without keeping its own copy of the
    /// store.
    /// </summary>
    public class DomStorageItemUpdated_Parameters
    {
        // storageId
        [JsonPropertyName("storageId")]
        public StorageId StorageId { get; set; } = new StorageId();

        // key
        [JsonPropertyName("key")]
        public string Key { get; set; } = "";

        // oldValue
        [JsonPropertyName("oldValue")]
        public string OldValue { get; set; } = "";

        // newValue
        [JsonPropertyName("newValue")]
        public string NewValue { get; set; } = "";
    }

    /// <summary>
    /// Carries neither key nor value, only the store that was cleared.
    /// </summary>
    public class DomStorageItemsCleared_Parameters
    {
        // storageId
        [JsonPropertyName("storageId")]
        public StorageId StorageId { get; set; } = new StorageId();
    }

    [Experimental("This type is experimental")]
    public class DOMStorage
    {
        /// <summary>
        /// Reassigning this after construction redirects commands only; the event handler stays
        /// registered on the session passed to the constructor.
        /// </summary>
        public ISession Session { get; set; }

        public DOMStorage(ISession session)
        {
            this.Session = session;
            // Registering here lets the dispatcher receive events as soon as the object exists,
            // before Enable is called by the caller.
            Session.AddDomainEventHandler("DOMStorage", this.EventDispatcher);
        }

        // 
        // Clear storage for origin.
        // 
        public async Task Clear(StorageId storageId, SendOptions sendOptions = null)
        {
            var json = new JObject();
            // Keys must match the protocol's camelCase parameter names, since this object is sent
            // as the command's parameters.
            json.Add("storageId", PJson.Adapt<StorageId>(storageId));

            // The reply is discarded; the task finishes when Send finishes, and an exception from
            // Send reaches the caller through the await.
            await Session.Send("DOMStorage.clear", json, sendOptions);
        }

        // 
        // Disables storage tracking, prevents storage events from being sent to the client.
        // 
        public async Task Disable(SendOptions sendOptions = null)
        {
            // An empty object is still passed, so the command goes out with a parameters object
            // that has no fields.
            var json = new JObject();

            await Session.Send("DOMStorage.disable", json, sendOptions);
        }

        // 
        // Enables storage tracking, storage events will now be delivered to the client.
        // 
        public async Task Enable(SendOptions sendOptions = null)
        {
            var json = new JObject();

            await Session.Send("DOMStorage.enable", json, sendOptions);
        }

        // 
        // GetDOMStorageItems
        // 
        public async Task<GetDOMStorageItems_Response> GetDOMStorageItems(StorageId storageId, SendOptions sendOptions = null)
        {
            var json = new JObject();
            json.Add("storageId", PJson.Adapt<StorageId>(storageId));

            var retval = await Session.Send("DOMStorage.getDOMStorageItems", json, sendOptions);
            if (retval != null)
            {
                // ToObject is Newtonsoft's, which ignores System.Text.Json's JsonPropertyName and
                // matches "entries" to Entries by its own case-insensitive name rule, so renaming
                // the property changes the mapping.
                var obj = retval.ToObject<GetDOMStorageItems_Response>();
                if (obj != null)
                    return obj;
            }

            // Reached when Send returns null or the reply can't be turned into a response object;
            // the caller gets a plain Exception with no detail.
            throw new Exception("Something went wrong");
        }

        // 
        // RemoveDOMStorageItem
        // 
        public async Task RemoveDOMStorageItem(StorageId storageId, string key, SendOptions sendOptions = null)
        {
            var json = new JObject();
            json.Add("storageId", PJson.Adapt<StorageId>(storageId));
            json.Add("key", PJson.Adapt(key));

            await Session.Send("DOMStorage.removeDOMStorageItem", json, sendOptions);
        }

        // 
        // SetDOMStorageItem
        // 
        public async Task SetDOMStorageItem(StorageId storageId, string key, string value, SendOptions sendOptions = null)
        {
            var json = new JObject();
            json.Add("storageId", PJson.Adapt<StorageId>(storageId));
            json.Add("key", PJson.Adapt(key));
            json.Add("value", PJson.Adapt(value));

            await Session.Send("DOMStorage.setDOMStorageItem", json, sendOptions);
        }

        /// <summary>
        /// Handlers run inside the dispatcher's try block, so an exception they throw goes to
        /// EventExceptionEncountered instead of back to the session.
        /// </summary>
        public event Action<ISession, DomStorageItemAdded_Parameters> DomStorageItemAdded;

        public event Action<ISession, DomStorageItemRemoved_Parameters> DomStorageItemRemoved;

        public event Action<ISession, DomStorageItemUpdated_Parameters> DomStorageItemUpdated;

        public event Action<ISession, DomStorageItemsCleared_Parameters> DomStorageItemsCleared;

        // 
        // Unknown Event Encountered
        // 
        public event Action<ISession, string, JObject> UnknownEventEncountered;

        // 
        // Event Exception Encountered
        // 
        public event Action<ISession, Exception> EventExceptionEncountered;


        // 
        // Event dispatcher
        // 
        private void EventDispatcher(ISession session, string name, JObject json)
        {
            // Names from other domains stop here, so an event such as "Page.loadEventFired" never
            // reaches UnknownEventEncountered.
            if (!name.StartsWith("DOMStorage."))
                return;

            try
            {
                EventDispatcher_Impl(session, name, json);
            }
            catch (System.Exception ex)
            {
                // With no subscriber the exception is dropped, and later events are still
                // dispatched normally.
                if (EventExceptionEncountered != null)
                    EventExceptionEncountered(session, ex);
            }
        }

        /// <summary>
        /// Names are compared by exact, case-sensitive equality, so a name with the right prefix
        /// but different casing falls through to the final else.
        /// </summary>
        private void EventDispatcher_Impl(ISession session, string name, JObject json)
        {
            if ("DOMStorage.domStorageItemAdded" == name)
            {
                var obj = json.ToObject<DomStorageItemAdded_Parameters>();
                // A null result drops the event without a call to any handler, including
                // UnknownEventEncountered.
                if (obj != null)
                {
                    if (DomStorageItemAdded != null)
                        DomStorageItemAdded(session, obj);
                }
            }

            else if ("DOMStorage.domStorageItemRemoved" == name)
            {
                var obj = json.ToObject<DomStorageItemRemoved_Parameters>();
                if (obj != null)
                {
                    if (DomStorageItemRemoved != null)
                        DomStorageItemRemoved(session, obj);
                }
            }

            else if ("DOMStorage.domStorageItemUpdated" == name)
            {
                var obj = json.ToObject<DomStorageItemUpdated_Parameters>();
                if (obj != null)
                {
                    if (DomStorageItemUpdated != null)
                        DomStorageItemUpdated(session, obj);
                }
            }

            else if ("DOMStorage.domStorageItemsCleared" == name)
            {
                var obj = json.ToObject<DomStorageItemsCleared_Parameters>();
                if (obj != null)
                {
                    if (DomStorageItemsCleared != null)
                        DomStorageItemsCleared(session, obj);
                    return;
                }
            }
            else
            {
                // Reached for a name in this domain that none of the four branches matches, such
                // as "DOMStorage.somethingNew"; the raw JSON is passed on unconverted.
                this.UnknownEventEncountered?.Invoke(session, name, json);
            }
        }
    }
}
