using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain
{
    /// <summary>
    ///  Key range.
    /// </summary>
    public class KeyRange
    {
        /// <summary>
        /// A null bound leaves that side of the range unbounded; the key type is defined elsewhere
        /// in this domain.
        /// </summary>
        [JsonPropertyName(@"lower")]
        public Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain.Key? Lower { get; set; }

        [JsonPropertyName(@"upper")]
        public Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain.Key? Upper { get; set; }

        /// <summary>
        /// When true, the lower key itself is excluded from the range; when false it is included.
        /// </summary>
        [JsonPropertyName(@"lowerOpen")]
        public bool LowerOpen { get; set; }

        /// <summary>
        /// When true, the upper key itself is excluded from the range; when false it is included.
        /// </summary>
        [JsonPropertyName(@"upperOpen")]
        public bool UpperOpen { get; set; }

    }
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain
{
    /// <summary>
    ///  Object store.
    /// </summary>
    public class ObjectStore
    {
        [JsonPropertyName(@"name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// Starts as an empty key path object rather than null, so a deserialized store always has
        /// a value to read.
        /// </summary>
        [JsonPropertyName(@"keyPath")]
        public Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain.KeyPath KeyPath { get; set; } = new();

        [JsonPropertyName(@"autoIncrement")]
        public bool AutoIncrement { get; set; }

        /// <summary>
        /// Starts as an empty list, so a store with no indexes reads as zero entries rather than
        /// null.
        /// </summary>
        [JsonPropertyName(@"indexes")]
        public List<Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain.ObjectStoreIndex> Indexes { get; set; } = new();

    }
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain
{
    /// <summary>
    /// Every command in this class is sent as a JSON object whose method name is prefixed with the
    /// domain name, and each call awaits the session round trip.
    /// </summary>
    [Private.Experimental(@"This type is experimental")]
    public class IndexedDB
    {
        /// <summary>
        /// Session that was used to create this instance
        /// </summary>
        public ISession Session { get; set; }

        /// <summary>
        /// The session is kept as given; all commands go through it and nothing here checks it for
        /// null.
        /// </summary>
        public IndexedDB(ISession session)
        {
            Session = session;
        }

        /// <summary>
        ///  Clears all entries from an object store.
        ///  Parameter <c>databaseName</c> :  Database name.
        ///  Parameter <c>objectStoreName</c> :  Object store name.
        ///  Parameter <c>securityOrigin</c> :  Security origin.
        ///  Parameter <c>storageKey</c> :  Storage key.
        ///  Parameter <c>storageBucket</c> :  Storage bucket. If not specified, it uses the default bucket.
        /// </summary>
        /// <param name="sendOptions">Send options for this command</param>
        public async Task ClearObjectStore(string databaseName, string objectStoreName, string? securityOrigin = default, string? storageKey = default, Contracts_Impl.Browser_CDP.Protocol.StorageDomain.StorageBucket? storageBucket = default, SendOptions? sendOptions = default)
        {
            // Required parameters are always written, even when empty; optional ones are added
            // only when non-null, so an omitted value is absent from the JSON rather than sent as
            // null.
            JObject command_ = new JObject();
            command_.Add("databaseName", databaseName.Adapt());
            command_.Add("objectStoreName", objectStoreName.Adapt());
            if (securityOrigin is not null)
            {
                command_.Add("securityOrigin", securityOrigin.Adapt());
            }
            if (storageKey is not null)
            {
                command_.Add("storageKey", storageKey.Adapt());
            }
            // Leaving the bucket out lets the browser fall back to its default bucket, as the
            // summary above states.
            if (storageBucket is not null)
            {
                command_.Add("storageBucket", storageBucket.Adapt());
            }

            // No response body is read; only a failure raised by the session reaches the caller.
            await Session.Send("IndexedDB.clearObjectStore", command_, sendOptions);
        }

        /// <summary>
        ///  Deletes a database.
        ///  Parameter <c>databaseName</c> :  Database name.
        ///  Parameter <c>securityOrigin</c> :  Security origin.
        ///  Parameter <c>storageKey</c> :  Storage key.
        ///  Parameter <c>storageBucket</c> :  Storage bucket. If not specified, it uses the default bucket.
        /// </summary>
        /// <param name="sendOptions">Send options for this command</param>
        public async Task DeleteDatabase(string databaseName, string? securityOrigin = default, string? storageKey = default, Contracts_Impl.Browser_CDP.Protocol.StorageDomain.StorageBucket? storageBucket = default, SendOptions? sendOptions = default)
        {
            JObject command_ = new JObject();
            command_.Add("databaseName", databaseName.Adapt());
            if (securityOrigin is not null)
            {
                command_.Add("securityOrigin", securityOrigin.Adapt());
            }
            if (storageKey is not null)
            {
                command_.Add("storageKey", storageKey.Adapt());
            }
            if (storageBucket is not null)
            {
                command_.Add("storageBucket", storageBucket.Adapt());
            }

            // Removes the whole database, not just entries; the call returns once the session
            // reports completion.
            await Session.Send("IndexedDB.deleteDatabase", command_, sendOptions);
        }

        /// <summary>
        ///  Delete a range of entries from an object store
        ///  Parameter <c>keyRange</c> :  Range of entry keys to delete
        ///  Parameter <c>securityOrigin</c> :  Security origin.
        ///  Parameter <c>storageKey</c> :  Storage key.
        ///  Parameter <c>storageBucket</c> :  Storage bucket. If not specified, it uses the default bucket.
        /// </summary>
        /// <param name="sendOptions">Send options for this command</param>
        public async Task DeleteObjectStoreEntries(string databaseName, string objectStoreName, Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain.KeyRange keyRange, string? securityOrigin = default, string? storageKey = default, Contracts_Impl.Browser_CDP.Protocol.StorageDomain.StorageBucket? storageBucket = default, SendOptions? sendOptions = default)
        {
            JObject command_ = new JObject();
            command_.Add("databaseName", databaseName.Adapt());
            command_.Add("objectStoreName", objectStoreName.Adapt());
            // The key range is required here, unlike in RequestData, so a delete always targets an
            // explicit range.
            command_.Add("keyRange", keyRange.Adapt());
            if (securityOrigin is not null)
            {
                command_.Add("securityOrigin", securityOrigin.Adapt());
            }
            if (storageKey is not null)
            {
                command_.Add("storageKey", storageKey.Adapt());
            }
            if (storageBucket is not null)
            {
                command_.Add("storageBucket", storageBucket.Adapt());
            }

            await Session.Send("IndexedDB.deleteObjectStoreEntries", command_, sendOptions);
        }

        /// <summary>
        ///  Disables events from backend.
        /// </summary>
        /// <param name="sendOptions">Send options for this command</param>
        public async Task Disable(SendOptions? sendOptions = default)
        {
            JObject command_ = new JObject();

            await Session.Send("IndexedDB.disable", command_, sendOptions);
        }

        /// <summary>
        ///  Enables events from backend.
        /// </summary>
        /// <param name="sendOptions">Send options for this command</param>
        public async Task Enable(SendOptions? sendOptions = default)
        {
            // Must precede any reliance on backend events from this domain; Disable reverses it.
            JObject command_ = new JObject();

            await Session.Send("IndexedDB.enable", command_, sendOptions);
        }

        /// <summary>
        ///  Requests data from object store or index.
        ///  Parameter <c>databaseName</c> :  Database name.
        ///  Parameter <c>objectStoreName</c> :  Object store name.
        ///  Parameter <c>indexName</c> :  Index name, empty string for object store data requests.
        ///  Parameter <c>skipCount</c> :  Number of records to skip.
        ///  Parameter <c>pageSize</c> :  Number of records to fetch.
        ///  Parameter <c>securityOrigin</c> :  Security origin.
        ///  Parameter <c>storageKey</c> :  Storage key.
        ///  Parameter <c>storageBucket</c> :  Storage bucket. If not specified, it uses the default bucket.
        ///  Parameter <c>keyRange</c> :  Key range.
        /// </summary>
        /// <param name="sendOptions">Send options for this command</param>
        public async Task<RequestData_Response> RequestData(string databaseName, string objectStoreName, string indexName, int skipCount, int pageSize, string? securityOrigin = default, string? storageKey = default, Contracts_Impl.Browser_CDP.Protocol.StorageDomain.StorageBucket? storageBucket = default, Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain.KeyRange? keyRange = default, SendOptions? sendOptions = default)
        {
            JObject command_ = new JObject();
            command_.Add("databaseName", databaseName.Adapt());
            command_.Add("objectStoreName", objectStoreName.Adapt());
            // Always sent, even as an empty string, which the summary above gives as the marker
            // for reading the object store itself rather than an index.
            command_.Add("indexName", indexName.Adapt());
            // Skip and page size support paging: for example skip 20 and size 10 fetch records 21
            // through 30, and HasMore in the response says whether more follow.
            command_.Add("skipCount", skipCount.Adapt());
            command_.Add("pageSize", pageSize.Adapt());
            if (securityOrigin is not null)
            {
                command_.Add("securityOrigin", securityOrigin.Adapt());
            }
            if (storageKey is not null)
            {
                command_.Add("storageKey", storageKey.Adapt());
            }
            if (storageBucket is not null)
            {
                command_.Add("storageBucket", storageBucket.Adapt());
            }
            if (keyRange is not null)
            {
                // Without a key range the whole store or index is paged through.
                command_.Add("keyRange", keyRange.Adapt());
            }

            // The result may be null; both a null result and a failed conversion end in the
            // generic exception below instead of returning null.
            JObject? result_ = await Session.Send("IndexedDB.requestData", command_, sendOptions);
            
            // The response is read with Newtonsoft ToObject, while the response types carry
            // System.Text.Json names; matching relies on the property names and the default
            // case-insensitive lookup of ToObject.
            if ((result_ is not null) && (result_.ToObject<RequestData_Response>() is { } retVal_))
            {
                return retVal_;
            }
            else
                throw new Exception("Something went wrong");
        }

        /// <summary>
        ///  Gets metadata of an object store
        ///  Parameter <c>databaseName</c> :  Database name.
        ///  Parameter <c>objectStoreName</c> :  Object store name.
        ///  Parameter <c>securityOrigin</c> :  Security origin.
        ///  Parameter <c>storageKey</c> :  Storage key.
        ///  Parameter <c>storageBucket</c> :  Storage bucket. If not specified, it uses the default bucket.
        /// </summary>
        /// <param name="sendOptions">Send options for this command</param>
        public async Task<GetMetadata_Response> GetMetadata(string databaseName, string objectStoreName, string? securityOrigin = default, string? storageKey = default, Contracts_Impl.Browser_CDP.Protocol.StorageDomain.StorageBucket? storageBucket = default, SendOptions? sendOptions = default)
        {
            JObject command_ = new JObject();
            command_.Add("databaseName", databaseName.Adapt());
            command_.Add("objectStoreName", objectStoreName.Adapt());
            if (securityOrigin is not null)
            {
                command_.Add("securityOrigin", securityOrigin.Adapt());
            }
            if (storageKey is not null)
            {
                command_.Add("storageKey", storageKey.Adapt());
            }
            if (storageBucket is not null)
            {
                command_.Add("storageBucket", storageBucket.Adapt());
            }

            JObject? result_ = await Session.Send("IndexedDB.getMetadata", command_, sendOptions);
            
            if ((result_ is not null) && (result_.ToObject<GetMetadata_Response>() is { } retVal_))
            {
                return retVal_;
            }
            else
                throw new Exception("Something went wrong");
        }

        /// <summary>
        ///  Requests database with given name in given frame.
        ///  Parameter <c>databaseName</c> :  Database name.
        ///  Parameter <c>securityOrigin</c> :  Security origin.
        ///  Parameter <c>storageKey</c> :  Storage key.
        ///  Parameter <c>storageBucket</c> :  Storage bucket. If not specified, it uses the default bucket.
        /// </summary>
        /// <param name="sendOptions">Send options for this command</param>
        public async Task<RequestDatabase_Response> RequestDatabase(string databaseName, string? securityOrigin = default, string? storageKey = default, Contracts_Impl.Browser_CDP.Protocol.StorageDomain.StorageBucket? storageBucket = default, SendOptions? sendOptions = default)
        {
            JObject command_ = new JObject();
            command_.Add("databaseName", databaseName.Adapt());
            if (securityOrigin is not null)
            {
                command_.Add("securityOrigin", securityOrigin.Adapt());
            }
            if (storageKey is not null)
            {
                command_.Add("storageKey", storageKey.Adapt());
            }
            if (storageBucket is not null)
            {
                command_.Add("storageBucket", storageBucket.Adapt());
            }

            JObject? result_ = await Session.Send("IndexedDB.requestDatabase", command_, sendOptions);
            
            if ((result_ is not null) && (result_.ToObject<RequestDatabase_Response>() is { } retVal_))
            {
                return retVal_;
            }
            else
                throw new Exception("Something went wrong");
        }

        /// <summary>
        ///  Requests database names for given security origin.
        ///  Parameter <c>securityOrigin</c> :  Security origin.
        ///  Parameter <c>storageKey</c> :  Storage key.
        ///  Parameter <c>storageBucket</c> :  Storage bucket. If not specified, it uses the default bucket.
        /// </summary>
        /// <param name="sendOptions">Send options for this command</param>
        public async Task<RequestDatabaseNames_Response> RequestDatabaseNames(string? securityOrigin = default, string? storageKey = default, Contracts_Impl.Browser_CDP.Protocol.StorageDomain.StorageBucket? storageBucket = default, SendOptions? sendOptions = default)
        {
            JObject command_ = new JObject();
            // Every parameter is optional, so with none given an empty object is sent and the
            // browser picks the scope.
            if (securityOrigin is not null)
            {
                command_.Add("securityOrigin", securityOrigin.Adapt());
            }
            if (storageKey is not null)
            {
                command_.Add("storageKey", storageKey.Adapt());
            }
            if (storageBucket is not null)
            {
                command_.Add("storageBucket", storageBucket.Adapt());
            }

            JObject? result_ = await Session.Send("IndexedDB.requestDatabaseNames", command_, sendOptions);
            
            if ((result_ is not null) && (result_.ToObject<RequestDatabaseNames_Response>() is { } retVal_))
            {
                return retVal_;
            }
            else
                throw new Exception("Something went wrong");
        }
    }
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain
{
    /// <summary>
    /// Response type for the requestData command
    /// </summary>
    public class RequestData_Response 
    {
        /// <summary>
        ///  Array of object store data entries.
        /// </summary>
        [JsonPropertyName(@"objectStoreDataEntries")]
        public List<Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain.DataEntry> ObjectStoreDataEntries { get; set; } = new();

        /// <summary>
        ///  If true, there are more entries to fetch in the given range.
        /// </summary>
        [JsonPropertyName(@"hasMore")]
        public bool HasMore { get; set; }

    }
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain
{
    /// <summary>
    /// Response type for the getMetadata command
    /// </summary>
    public class GetMetadata_Response 
    {
        /// <summary>
        ///  The number of entries in the object store.
        /// </summary>
        [JsonPropertyName(@"entriesCount")]
        public double EntriesCount { get; set; }

        /// <summary>
        ///  The current value of key generator, to become the next inserted
        ///  key into the object store. Valid if objectStore.autoIncrement
        ///  is true.
        /// </summary>
        [JsonPropertyName(@"keyGeneratorValue")]
        public double KeyGeneratorValue { get; set; }

    }
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain
{
    /// <summary>
    /// Response type for the requestDatabase command
    /// </summary>
    public class RequestDatabase_Response 
    {
        /// <summary>
        ///  Database with an array of object stores.
        /// </summary>
        [JsonPropertyName(@"databaseWithObjectStores")]
        public Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain.DatabaseWithObjectStores DatabaseWithObjectStores { get; set; } = new();

    }
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IndexedDBDomain
{
    /// <summary>
    /// Response type for the requestDatabaseNames command
    /// </summary>
    public class RequestDatabaseNames_Response 
    {
        /// <summary>
        ///  Database names for origin.
        /// </summary>
        [JsonPropertyName(@"databaseNames")]
        public List<string> DatabaseNames { get; set; } = new();

    }
}
