namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain
{
    using System;
    using System.Text.Json.Serialization;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;
    #pragma warning disable CS0108

    #region Classes
    /// <summary>
    /// This describes one storage bucket. The reference-typed members start non-null, and the
    /// numeric and bool members start at zero and false.
    /// </summary>
    public class StorageBucketInfo {
        /// <summary>
        /// Bucket defaults to a new instance, so nested access such as Bucket members does not need
        /// a null guard after deserialisation.
        /// </summary>
        [JsonPropertyName(@"bucket")]
        public StorageBucket Bucket { get; set; } = new StorageBucket();

        /// <summary>
        /// Id defaults to the empty string rather than null. An empty Id therefore can also mean
        /// the field was absent.
        /// </summary>
        [JsonPropertyName(@"id")]
        public string Id { get; set; } = "";

        /// <summary>
        /// Expiration is a double. If the field is absent, the value is 0, which cannot be told
        /// apart from an explicit zero.
        /// </summary>
        [JsonPropertyName(@"expiration")]
        public double Expiration { get; set; }

        /// <summary>
        /// Quota is a double, so it can carry values beyond the int range. When missing, it reads
        /// as 0.
        /// </summary>
        [JsonPropertyName(@"quota")]
        public double Quota { get; set; }

        /// <summary>
        /// Persistent is a plain bool. A missing value reads as false.
        /// </summary>
        [JsonPropertyName(@"persistent")]
        public bool Persistent { get; set; }

        /// <summary>
        /// Durability is kept as a free-form string and is not mapped to an enum. Unexpected values
        /// pass through unchecked, and a missing value reads as an empty string.
        /// </summary>
        [JsonPropertyName(@"durability")]
        public string Durability { get; set; } = "";
    }

    /// <summary>
    /// Parameters of an attribution reporting aggregatable debug reporting.
    /// </summary>
    [Experimental("This type is experimental")]
    public class AttributionReportingAggregatableDebugReportingConfig {
        /// <summary>
        /// Background: https://github.com/WICG/attribution-reporting-api/blob/main/app_
        /// source_and_trigger_headers.md#-the-aggregatable_debug_reporting-field
        /// </summary>
        [JsonPropertyName(@"budget")]
        public double? Budget { get; set; }

        /// <summary>
        /// Required. (Required)
        /// </summary>
        [JsonPropertyName(@"keyPiece")]
        public string KeyPiece { get; set; } = "";

        /// <summary>
        /// Optional. Source registration API does not have such an entry.
        /// </summary>
        [JsonPropertyName(@"debugData")]
        public List<AttributionReportingAggregatableDebugReportingData> DebugData { get; set; } = new List<AttributionReportingAggregatableDebugReportingData>();

        /// <summary>
        /// Optional.
        /// </summary>
        [JsonPropertyName(@"aggregationCoordinatorOrigin")]
        public string AggregationCoordinatorOrigin { get; set; } = default;
    }

    /// <summary>
    /// Configs per aggregatable report dedup key
    /// </summary>
    [Experimental("This type is experimental")]
    public class AttributionReportingAggregatableDedupKey {
        /// <summary>
        /// Optional. If set before filtering, the deduplication against
        /// `AttributionReportingEventTriggerData.dedupKey` will happen only between
        /// aggregatable reports with the same dedupkey. The same logic will happen to
        /// deduplicate event-level reports if `dedupKey` is not set here.
        /// </summary>
        [JsonPropertyName(@"dedupKey")]
        public string DedupKey { get; set; } = default;

        /// <summary>
        /// fields that are then used for filtering the attribution source data. (Required)
        /// </summary>
        [JsonPropertyName(@"filters")]
        public AttributionReportingFilterPair Filters { get; set; } = new AttributionReportingFilterPair();
    }

    /// <summary>
    /// Parameters for aggregatable attribution trigger data.
    /// </summary>
    [Experimental("This type is experimental")]
    public class AttributionReportingAggregatableTriggerData {
        /// <summary>
        /// 128 bit representation of a trigger key used for contribution modification, which
        /// will be hexadecimal encoded in the aggregatable report. (Required)
        /// </summary>
        [JsonPropertyName(@"keyPiece")]
        public string KeyPiece { get; set; } = "";

        /// <summary>
        /// Source keys to apply the key piece to during contribution
        /// modification. (Required)
        /// </summary>
        [JsonPropertyName(@"sourceKeys")]
        public List<string> SourceKeys { get; set; } = new List<string>();

        /// <summary>
        /// Additional filters for attribution. Reports will be sent only if both source
        /// and trigger specify the same filter key, and there is an intersection of their
        /// filter values. Optional. (Required)
        /// </summary>
        [JsonPropertyName(@"filters")]
        public AttributionReportingFilterPair Filters { get; set; } = new AttributionReportingFilterPair();
    }

    /// <summary>
    /// Aggregatable values key-value pair.
    /// </summary>
    [Experimental("This type is experimental")]
    public class AttributionReportingAggregatableValueEntry {
        /// <summary>
        /// (Required)
        /// </summary>
        [JsonPropertyName(@"values")]
        public List<AttributionReportingAggregatableValueDictEntry> Values { get; set; } = new List<AttributionReportingAggregatableValueDictEntry>();

        /// <summary>
        /// Configs for attribution filters. (Required)
        /// </summary>
        [JsonPropertyName(@"filters")]
        public AttributionReportingFilterPair Filters { get; set; } = new AttributionReportingFilterPair();
    }

    /// <summary>
    /// One filter configuration. LookbackWindow is nullable, so null means the field was not sent,
    /// which differs from 0 seconds. FilterValues always starts as an empty list.
    /// </summary>
    [Experimental("This type is experimental")]
    public class AttributionReportingFilterConfig {
        /// <summary>
        /// duration in seconds
        /// </summary>
        [JsonPropertyName(@"lookbackWindow")]
        public int? LookbackWindow { get; set; } = default;

        /// <summary>
        /// (Required)
        /// </summary>
        [JsonPropertyName(@"filterValues")]
        public List<AttributionReportingFilterDataEntry> FilterValues { get; set; } = new List<AttributionReportingFilterDataEntry>();
    }

    /// <summary>
    /// Represents a filter data pair for attribution configuration.
    /// </summary>
    [Experimental("This type is experimental")]
    public class AttributionReportingFilterPair {
        /// <summary>
        /// (Required)
        /// </summary>
        [JsonPropertyName(@"filters")]
        public List<AttributionReportingFilterConfig> Filters { get; set; } = new List<AttributionReportingFilterConfig>();

        /// <summary>
        /// (Required)
        /// </summary>
        [JsonPropertyName(@"notFilters")]
        public List<AttributionReportingFilterConfig> NotFilters { get; set; } = new List<AttributionReportingFilterConfig>();
    }

    /// <summary>
    /// Parameters for a source registration.
    /// </summary>
    [Experimental("This type is experimental")]
    public class AttributionReportingSourceRegistration {
        /// <summary>
        /// timestamp (Required)
        /// </summary>
        [JsonPropertyName(@"time")]
        public double Time { get; set; }

        /// <summary>
        /// duration in seconds (Required)
        /// </summary>
        [JsonPropertyName(@"expiry")]
        public int Expiry { get; set; }

        /// <summary>
        /// duration in seconds (Required)
        /// </summary>
        [JsonPropertyName(@"aggregatableReportWindow")]
        public int AggregatableReportWindow { get; set; }

        /// <summary>
        /// The source priority. (Required)
        /// </summary>
        [JsonPropertyName(@"priority")]
        public string Priority { get; set; } = "";

        /// <summary>
        /// The filters configured for the source. (Required)
        /// </summary>
        [JsonPropertyName(@"filterData")]
        public List<AttributionReportingFilterDataEntry> FilterData { get; set; } = new List<AttributionReportingFilterDataEntry>();

        /// <summary>
        /// (Required)
        /// </summary>
        [JsonPropertyName(@"aggregationKeys")]
        public List<AttributionReportingAggregationKeysEntry> AggregationKeys { get; set; } = new List<AttributionReportingAggregationKeysEntry>();

        /// <summary>
        /// (Required)
        /// </summary>
        [JsonPropertyName(@"triggerDataMatching")]
        public string TriggerDataMatching { get; set; } = "";

        /// <summary>
        /// (Optional)
        /// </summary>
        [JsonPropertyName(@"debugKey")]
        public string DebugKey { get; set; } = default;

        /// <summary>
        /// Configuration for scopes and limits. Optional.
        /// </summary>
        [JsonPropertyName(@"scopesData")]
        public AttributionScopesData ScopesData { get; set; } = default;

        /// <summary>
        /// Required. The maximum number of times this source can create event-level reports.
        /// (Required)
        /// </summary>
        [JsonPropertyName(@"maxEventLevelReports")]
        public int MaxEventLevelReports { get; set; }

        /// <summary>
        /// Epsilon used to calculate the source's noise and drop probabilities (but not for
        /// the randomized response) (Required)
        /// </summary>
        [JsonPropertyName(@"eventLevelEpsilon")]
        public double EventLevelEpsilon { get; set; }

        /// <summary>
        /// Required. (Required)
        /// </summary>
        [JsonPropertyName(@"debugReporting")]
        public bool DebugReporting { get; set; }

        /// <summary>
        /// Required (Required)
        /// </summary>
        [JsonPropertyName(@"triggerSpecs")]
        public List<AttributionReportingTriggerSpec> TriggerSpecs { get; set; } = new List<AttributionReportingTriggerSpec>();

        /// <summary>
        /// Required. (Required)
        /// </summary>
        [JsonPropertyName(@"type")]
        public string Type { get; set; } = "";

        /// <summary>
        /// Required. (Required)
        /// </summary>
        [JsonPropertyName(@"sourceOrigin")]
        public string SourceOrigin { get; set; } = "";

        /// <summary>
        /// Required. (Required)
        /// </summary>
        [JsonPropertyName(@"reportingOrigin")]
        public string ReportingOrigin { get; set; } = "";

        /// <summary>
        /// Required. (Required)
        /// </summary>
        [JsonPropertyName(@"destinationSites")]
        public List<string> DestinationSites { get; set; } = new List<string>();

        /// <summary>
        /// Required. (Required)
        /// </summary>
        [JsonPropertyName(@"eventId")]
        public string EventId { get; set; } = "";

        /// <summary>
        /// Required. (Required)
        /// </summary>
        [JsonPropertyName(@"destinationLimitPriority")]
        public string DestinationLimitPriority { get; set; } = "";

        /// <summary>
        /// Required. (Required)
        /// </summary>
        [JsonPropertyName(@"aggregatableDebugReportingConfig")]
        public AttributionReportingAggregatableDebugReportingConfig AggregatableDebugReportingConfig { get; set; } = new AttributionReportingAggregatableDebugReportingConfig();

        /// <summary>
        /// (Required)
        /// </summary>
        [JsonPropertyName(@"namedBudgets")]
        public List<AttributionReportingNamedBudgetDef> NamedBudgets { get; set; } = new List<AttributionReportingNamedBudgetDef>();
    }

    /// <summary>
    /// Parameters for a trigger registration.
    /// </summary>
    [Experimental("This type is experimental")]
    public class AttributionReportingTriggerRegistration {
        /// <summary>
        /// Optional. Configuration for filters. (Required)
        /// </summary>
        [JsonPropertyName(@"filters")]
        public AttributionReportingFilterPair Filters { get; set; } = new AttributionReportingFilterPair();

        /// <summary>
        /// Optional. (Required)
        /// </summary>
        [JsonPropertyName(@"aggregatableDedupKeys")]
        public List<AttributionReportingAggregatableDedupKey> AggregatableDedupKeys { get; set; } = new List<AttributionReportingAggregatableDedupKey>();

        /// <summary>
        /// Optional. (Required)
        /// </summary>
        [JsonPropertyName(@"eventTriggerData")]
        public List<AttributionReportingEventTriggerData> EventTriggerData { get; set; } = new List<AttributionReportingEventTriggerData>();

        /// <summary>
        /// Optional. (Required)
        /// </summary>
        [JsonPropertyName(@"aggregatableTriggerData")]
        public List<AttributionReportingAggregatableTriggerData> AggregatableTriggerData { get; set; } = new List<AttributionReportingAggregatableTriggerData>();

        /// <summary>
        /// Optional. (Required)
        /// </summary>
        [JsonPropertyName(@"aggregatableValues")]
        public List<AttributionReportingAggregatableValueEntry> AggregatableValues { get; set; } = new List<AttributionReportingAggregatableValueEntry>();

        /// <summary>
        /// debug_key passed by the trigger header.
        /// Optional.
        /// </summary>
        [JsonPropertyName(@"debugKey")]
        public string DebugKey { get; set; } = default;

        /// <summary>
        /// Required (Required)
        /// </summary>
        [JsonPropertyName(@"aggregatableFilteringIdMaxBytes")]
        public int AggregatableFilteringIdMaxBytes { get; set; }

        /// <summary>
        /// Required (Required)
        /// </summary>
        [JsonPropertyName(@"sourceRegistrationTimeConfig")]
        public string SourceRegistrationTimeConfig { get; set; } = "";

        /// <summary>
        /// Optional. (Required)
        /// </summary>
        [JsonPropertyName(@"aggregatableDebugReportingConfig")]
        public AttributionReportingAggregatableDebugReportingConfig AggregatableDebugReportingConfig { get; set; } = new AttributionReportingAggregatableDebugReportingConfig();

        /// <summary>
        /// Required (Required)
        /// </summary>
        [JsonPropertyName(@"debugReporting")]
        public bool DebugReporting { get; set; }

        /// <summary>
        /// Optional.
        /// </summary>
        [JsonPropertyName(@"aggregationCoordinatorOrigin")]
        public string AggregationCoordinatorOrigin { get; set; } = default;

        /// <summary>
        /// Optional.
        /// </summary>
        [JsonPropertyName(@"triggerContextId")]
        public string TriggerContextId { get; set; } = default;

        /// <summary>
        /// Optional. Only applicable to sources with scopes enabled. Scopes to apply to the
        /// triggered reports. (Required)
        /// </summary>
        [JsonPropertyName(@"scopes")]
        public List<string> Scopes { get; set; } = new List<string>();

        /// <summary>
        /// (Required)
        /// </summary>
        [JsonPropertyName(@"namedBudgets")]
        public List<AttributionReportingNamedBudgetCandidate> NamedBudgets { get; set; } = new List<AttributionReportingNamedBudgetCandidate>();
    }

    /// <summary>
    /// Represents the trigger data and event report windows for a source
    /// registration.
    /// </summary>
    [Experimental("This type is experimental")]
    public class AttributionReportingTriggerSpec {
        /// <summary>
        /// number instead of integer because not all uint32 can be represented by
        /// int (Required)
        /// </summary>
        [JsonPropertyName(@"triggerData")]
        public List<double> TriggerData { get; set; } = new List<double>();

        /// <summary>
        /// (Required)
        /// </summary>
        [JsonPropertyName(@"eventReportWindows")]
        public AttributionReportingEventReportWindows EventReportWindows { get; set; } = new AttributionReportingEventReportWindows();
    }

    /// <summary>
    /// Configuration for scopes and limits
    /// </summary>
    [Experimental("This type is experimental")]
    public class AttributionScopesData {
        /// <summary>
        /// number instead of integer because not all uint32 can be represented by
        /// int (Required)
        /// </summary>
        [JsonPropertyName(@"limit")]
        public double Limit { get; set; }

        /// <summary>
        /// number instead of integer because not all uint32 can be represented by
        /// int (Required)
        /// </summary>
        [JsonPropertyName(@"maxEventStates")]
        public double MaxEventStates { get; set; }

        /// <summary>
        /// (Required)
        /// </summary>
        [JsonPropertyName(@"values")]
        public List<string> Values { get; set; } = new List<string>();
    }

    /// <summary>
    /// A related website set grouped into three site lists. Each list is initialised empty, so an
    /// omitted group reads as having no sites rather than as null.
    /// </summary>
    [Experimental("This type is experimental")]
    public class RelatedWebsiteSet {
        /// <summary>
        ///  (Required)
        /// </summary>
        [JsonPropertyName(@"primarySites")]
        public List<string> PrimarySites { get; set; } = new List<string>();

        /// <summary>
        ///  (Required)
        /// </summary>
        [JsonPropertyName(@"associatedSites")]
        public List<string> AssociatedSites { get; set; } = new List<string>();

        /// <summary>
        ///  (Required)
        /// </summary>
        [JsonPropertyName(@"serviceSites")]
        public List<string> ServiceSites { get; set; } = new List<string>();
    }

    /// <summary>
    /// Parameters of a shared storage access.
    /// </summary>
    public class SharedStorageAccessParams {
        /// <summary>
        /// Spec of the module script URL.
        /// Present only for SharedStorageAccessType.documentAddModule.
        /// </summary>
        [JsonPropertyName(@"scriptSourceUrl")]
        public string ScriptSourceUrl { get; set; } = default;

        /// <summary>
        /// String denoting "context-origin", "script-origin", or a custom origin to be used
        /// as the worklet's data origin.
        /// Present only for SharedStorageAccessType.documentSelectURL.
        /// </summary>
        [JsonPropertyName(@"dataOrigin")]
        public string DataOrigin { get; set; } = default;

        /// <summary>
        /// Name of the registered operation to be run.
        /// Present only for SharedStorageAccessType.documentRun and
        /// SharedStorageAccessType.documentSelectURL.
        /// </summary>
        [JsonPropertyName(@"operationName")]
        public string OperationName { get; set; } = default;

        /// <summary>
        /// Whether or not to keep the worket alive for future run operations.
        /// Present only for SharedStorageAccessType.documentRun and
        /// SharedStorageAccessType.documentSelectURL.
        /// </summary>
        [JsonPropertyName(@"keepAlive")]
        public bool? KeepAlive { get; set; } = default;

        /// <summary>
        /// Configures the private aggregation options.
        /// Present only for SharedStorageAccessType.documentRun and
        /// SharedStorageAccessType.documentSelectURL.
        /// </summary>
        [JsonPropertyName(@"privateAggregationConfig")]
        public SharedStoragePrivateAggregationConfig PrivateAggregationConfig { get; set; } = default;

        /// <summary>
        /// The operation's serialized data in bytes (converted to a string).
        /// Present only for SharedStorageAccessType.documentRun and
        /// SharedStorageAccessType.documentSelectURL.
        /// </summary>
        [JsonPropertyName(@"serializedData")]
        public string SerializedData { get; set; } = default;

        /// <summary>
        /// Array of candidate URLs' specs, along with any associated metadata.
        /// Present only for SharedStorageAccessType.documentSelectURL.
        /// </summary>
        [JsonPropertyName(@"urlsWithMetadata")]
        public List<SharedStorageUrlWithMetadata> UrlsWithMetadata { get; set; } = default;

        /// <summary>
        /// Spec of the URN:UUID generated for a selectURL call.
        /// Present only for SharedStorageAccessType.documentSelectURL.
        /// </summary>
        [JsonPropertyName(@"urnUuid")]
        public string UrnUuid { get; set; } = default;

        /// <summary>
        /// Key for a specific entry in an origin's shared storage.
        /// Present only for SharedStorageAccessType.documentSet and
        /// SharedStorageAccessType.documentAppend.
        /// </summary>
        [JsonPropertyName(@"key")]
        public string Key { get; set; } = default;

        /// <summary>
        /// Value for a specific entry in an origin's shared storage.
        /// Present only for SharedStorageAccessType.documentSet and
        /// SharedStorageAccessType.documentAppend.
        /// </summary>
        [JsonPropertyName(@"value")]
        public string Value { get; set; } = default;

        /// <summary>
        /// Whether or not to set an entry for a key if that key is already present.
        /// Present only for SharedStorageAccessType.documentSet.
        /// </summary>
        [JsonPropertyName(@"ignoreIfPresent")]
        public bool? IgnoreIfPresent { get; set; } = default;

        /// <summary>
        /// Identifier of the associated shared storage worklet.
        /// </summary>
        [JsonPropertyName(@"workletId")]
        public string WorkletId { get; set; } = default;

        /// <summary>
        /// UUID of the lock-holding operation's unique lock name.
        /// Present only for
        /// - SharedStorageAccessType.documentRun
        /// - SharedStorageAccessType.documentSelectURL
        /// - SharedStorageAccessType.workletRun
        /// - SharedStorageAccessType.workletSelectURL.
        /// </summary>
        [JsonPropertyName(@"withLock")]
        public string WithLock { get; set; } = default;

        /// <summary>
        /// An id that uniquely identifies all operations sent in a single batch update.
        /// Present only for SharedStorageAccessType.documentBatchUpdate
        /// and SharedStorageAccessType.workletBatchUpdate.
        /// </summary>
        [JsonPropertyName(@"batchUpdateId")]
        public string BatchUpdateId { get; set; } = default;

        /// <summary>
        /// Number of operations in the batch.
        /// Present only for SharedStorageAccessType.documentBatchUpdate
        /// and SharedStorageAccessType.workletBatchUpdate.
        /// </summary>
        [JsonPropertyName(@"batchSize")]
        public int? BatchSize { get; set; } = default;
    }

    /// <summary>
    /// Represents a dictionary object passed in as privateAggregationConfig to
    /// run or selectURL.
    /// </summary>
    public class SharedStoragePrivateAggregationConfig {
        /// <summary>
        /// Configures the origin of the aggregation coordinator.
        /// </summary>
        [JsonPropertyName(@"aggregationCoordinatorOrigin")]
        public string AggregationCoordinatorOrigin { get; set; } = default;

        /// <summary>
        /// Context ID provided by the API caller, echoed to the aggregation service.
        /// Limit is 28 characters.
        /// </summary>
        [JsonPropertyName(@"contextId")]
        public string ContextId { get; set; } = default;

        /// <summary>
        /// Configures the maximum size allowed for filtering IDs.
        /// </summary>
        [JsonPropertyName(@"filteringIdMaxBytes")]
        public int FilteringIdMaxBytes { get; set; }

        /// <summary>
        /// Configures the maximum number of allowed private aggregations events.
        /// If not specified, it will use a browser chosen default.
        /// </summary>
        [JsonPropertyName(@"maxContributions")]
        public int? MaxContributions { get; set; } = default;
    }

    /// <summary>
    /// Number of tokens held for an issuer origin.
    /// </summary>
    [Experimental("This type is experimental")]
    public class TrustTokens {
        /// <summary>
        /// (Required)
        /// </summary>
        [JsonPropertyName(@"issuerOrigin")]
        public string IssuerOrigin { get; set; } = "";

        /// <summary>
        /// (Required)
        /// </summary>
        [JsonPropertyName(@"count")]
        public double Count { get; set; }
    }

    /// <summary>
    /// Usage for a storage type.
    /// </summary>
    public class UsageForType {
        /// <summary>
        /// Name of storage type. (Required)
        /// </summary>
        [JsonPropertyName(@"storageType")]
        public string StorageType { get; set; } = "";

        /// <summary>
        /// Storage usage (bytes). (Required)
        /// </summary>
        [JsonPropertyName(@"usage")]
        public double Usage { get; set; }
    }
    #endregion
}
