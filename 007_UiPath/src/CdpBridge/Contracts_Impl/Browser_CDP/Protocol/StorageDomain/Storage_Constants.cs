/*
 * Holds the exact string values of the Storage domain's enumerated types in the Chrome DevTools
 * Protocol as compile-time constants. These cover attribution reporting results, interest group
 * and auction events, shared storage access, storage bucket durability and storage types. Each
 * field name is the protocol type, an underscore, then the value with its first letter raised. The
 * string itself keeps the protocol's camelCase or snake_case. Several strings recur under
 * different types, so a raw value alone does not tell which constant it stands for; the message
 * field it came from decides that.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain
{
    /// <summary>
    /// Static holder with no state. Because each value is const, it is copied into calling
    /// assemblies at compile time, so editing a string here needs those callers rebuilt.
    /// </summary>
    public static class Storage_Constants
    {
        /// <summary>
        /// AggregatableResult and EventLevelResult share many strings, such as success,
        /// internalError, deduplicated and reportWindowPassed.
        /// AttributionReportingAggregatableResult_Success and
        /// AttributionReportingEventLevelResult_Success are therefore the same string and cannot be
        /// told apart by value.
        /// </summary>
        public const string AttributionReportingAggregatableResult_Success = @"success";
        public const string AttributionReportingAggregatableResult_InternalError = @"internalError";
        public const string AttributionReportingAggregatableResult_NoCapacityForAttributionDestination = @"noCapacityForAttributionDestination";
        public const string AttributionReportingAggregatableResult_NoMatchingSources = @"noMatchingSources";
        public const string AttributionReportingAggregatableResult_ExcessiveAttributions = @"excessiveAttributions";
        public const string AttributionReportingAggregatableResult_ExcessiveReportingOrigins = @"excessiveReportingOrigins";
        /// <summary>
        /// noHistograms, insufficientBudget and insufficientNamedBudget exist only under the
        /// aggregatable type, not under the event-level one.
        /// </summary>
        public const string AttributionReportingAggregatableResult_NoHistograms = @"noHistograms";
        public const string AttributionReportingAggregatableResult_InsufficientBudget = @"insufficientBudget";
        public const string AttributionReportingAggregatableResult_InsufficientNamedBudget = @"insufficientNamedBudget";
        public const string AttributionReportingAggregatableResult_NoMatchingSourceFilterData = @"noMatchingSourceFilterData";
        public const string AttributionReportingAggregatableResult_NotRegistered = @"notRegistered";
        public const string AttributionReportingAggregatableResult_ProhibitedByBrowserPolicy = @"prohibitedByBrowserPolicy";
        public const string AttributionReportingAggregatableResult_Deduplicated = @"deduplicated";
        public const string AttributionReportingAggregatableResult_ReportWindowPassed = @"reportWindowPassed";
        public const string AttributionReportingAggregatableResult_ExcessiveReports = @"excessiveReports";
        public const string AttributionReportingEventLevelResult_Success = @"success";
        /// <summary>
        /// successDroppedLowerPriority begins with success, so a prefix test for success would
        /// accept it too; compare the whole string.
        /// </summary>
        public const string AttributionReportingEventLevelResult_SuccessDroppedLowerPriority = @"successDroppedLowerPriority";
        public const string AttributionReportingEventLevelResult_InternalError = @"internalError";
        public const string AttributionReportingEventLevelResult_NoCapacityForAttributionDestination = @"noCapacityForAttributionDestination";
        public const string AttributionReportingEventLevelResult_NoMatchingSources = @"noMatchingSources";
        public const string AttributionReportingEventLevelResult_Deduplicated = @"deduplicated";
        public const string AttributionReportingEventLevelResult_ExcessiveAttributions = @"excessiveAttributions";
        public const string AttributionReportingEventLevelResult_PriorityTooLow = @"priorityTooLow";
        public const string AttributionReportingEventLevelResult_NeverAttributedSource = @"neverAttributedSource";
        public const string AttributionReportingEventLevelResult_ExcessiveReportingOrigins = @"excessiveReportingOrigins";
        public const string AttributionReportingEventLevelResult_NoMatchingSourceFilterData = @"noMatchingSourceFilterData";
        public const string AttributionReportingEventLevelResult_ProhibitedByBrowserPolicy = @"prohibitedByBrowserPolicy";
        public const string AttributionReportingEventLevelResult_NoMatchingConfigurations = @"noMatchingConfigurations";
        public const string AttributionReportingEventLevelResult_ExcessiveReports = @"excessiveReports";
        public const string AttributionReportingEventLevelResult_FalselyAttributedSource = @"falselyAttributedSource";
        /// <summary>
        /// reportWindowPassed and reportWindowNotStarted, two lines down, share the reportWindow
        /// prefix; only the full value separates them.
        /// </summary>
        public const string AttributionReportingEventLevelResult_ReportWindowPassed = @"reportWindowPassed";
        public const string AttributionReportingEventLevelResult_NotRegistered = @"notRegistered";
        public const string AttributionReportingEventLevelResult_ReportWindowNotStarted = @"reportWindowNotStarted";
        public const string AttributionReportingEventLevelResult_NoMatchingTriggerData = @"noMatchingTriggerData";
        /// <summary>
        /// ReportResult is its own four-value type. prohibited is a prefix of
        /// prohibitedByBrowserPolicy, which the other result types use, so a prefix test for
        /// prohibited would match those strings as well.
        /// </summary>
        public const string AttributionReportingReportResult_Sent = @"sent";
        public const string AttributionReportingReportResult_Prohibited = @"prohibited";
        public const string AttributionReportingReportResult_FailedToAssemble = @"failedToAssemble";
        public const string AttributionReportingReportResult_Expired = @"expired";
        /// <summary>
        /// SourceRegistrationResult also uses success and internalError. successNoised, like
        /// successDroppedLowerPriority, begins with success.
        /// </summary>
        public const string AttributionReportingSourceRegistrationResult_Success = @"success";
        public const string AttributionReportingSourceRegistrationResult_InternalError = @"internalError";
        public const string AttributionReportingSourceRegistrationResult_InsufficientSourceCapacity = @"insufficientSourceCapacity";
        public const string AttributionReportingSourceRegistrationResult_InsufficientUniqueDestinationCapacity = @"insufficientUniqueDestinationCapacity";
        public const string AttributionReportingSourceRegistrationResult_ExcessiveReportingOrigins = @"excessiveReportingOrigins";
        public const string AttributionReportingSourceRegistrationResult_ProhibitedByBrowserPolicy = @"prohibitedByBrowserPolicy";
        public const string AttributionReportingSourceRegistrationResult_SuccessNoised = @"successNoised";
        /// <summary>
        /// destinationReportingLimitReached, destinationGlobalLimitReached and
        /// destinationBothLimitsReached differ in one word. destinationPerDayReportingLimitReached,
        /// at the end of the group, is a fourth destination value, so each comparison needs the
        /// whole string.
        /// </summary>
        public const string AttributionReportingSourceRegistrationResult_DestinationReportingLimitReached = @"destinationReportingLimitReached";
        public const string AttributionReportingSourceRegistrationResult_DestinationGlobalLimitReached = @"destinationGlobalLimitReached";
        public const string AttributionReportingSourceRegistrationResult_DestinationBothLimitsReached = @"destinationBothLimitsReached";
        public const string AttributionReportingSourceRegistrationResult_ReportingOriginsPerSiteLimitReached = @"reportingOriginsPerSiteLimitReached";
        /// <summary>
        /// exceedsMaxChannelCapacity and exceedsMaxScopesChannelCapacity differ only by Scopes
        /// inside the string, and neither is a prefix of the other.
        /// </summary>
        public const string AttributionReportingSourceRegistrationResult_ExceedsMaxChannelCapacity = @"exceedsMaxChannelCapacity";
        public const string AttributionReportingSourceRegistrationResult_ExceedsMaxScopesChannelCapacity = @"exceedsMaxScopesChannelCapacity";
        public const string AttributionReportingSourceRegistrationResult_ExceedsMaxTriggerStateCardinality = @"exceedsMaxTriggerStateCardinality";
        public const string AttributionReportingSourceRegistrationResult_ExceedsMaxEventStatesLimit = @"exceedsMaxEventStatesLimit";
        public const string AttributionReportingSourceRegistrationResult_DestinationPerDayReportingLimitReached = @"destinationPerDayReportingLimitReached";
        /// <summary>
        /// SourceRegistrationTimeConfig, SourceType and TriggerDataMatching are two-value sets made
        /// of single lowercase words.
        /// </summary>
        public const string AttributionReportingSourceRegistrationTimeConfig_Include = @"include";
        public const string AttributionReportingSourceRegistrationTimeConfig_Exclude = @"exclude";
        public const string AttributionReportingSourceType_Navigation = @"navigation";
        public const string AttributionReportingSourceType_Event = @"event";
        public const string AttributionReportingTriggerDataMatching_Exact = @"exact";
        public const string AttributionReportingTriggerDataMatching_Modulus = @"modulus";
        /// <summary>
        /// bid and win are lowercase whole words here, while additionalBid, additionalBidWin,
        /// topLevelBid and topLevelAdditionalBid use a capital B and W. A case-sensitive Contains
        /// check for bid therefore matches none of those four, but a case-insensitive one matches
        /// all of them.
        /// </summary>
        public const string InterestGroupAccessType_Join = @"join";
        public const string InterestGroupAccessType_Leave = @"leave";
        public const string InterestGroupAccessType_Update = @"update";
        public const string InterestGroupAccessType_Loaded = @"loaded";
        public const string InterestGroupAccessType_Bid = @"bid";
        public const string InterestGroupAccessType_Win = @"win";
        public const string InterestGroupAccessType_AdditionalBid = @"additionalBid";
        public const string InterestGroupAccessType_AdditionalBidWin = @"additionalBidWin";
        public const string InterestGroupAccessType_TopLevelBid = @"topLevelBid";
        public const string InterestGroupAccessType_TopLevelAdditionalBid = @"topLevelAdditionalBid";
        /// <summary>
        /// clear is the same string as SharedStorageAccessMethod_Clear below, so the two types
        /// cannot be told apart by value.
        /// </summary>
        public const string InterestGroupAccessType_Clear = @"clear";
        public const string InterestGroupAuctionEventType_Started = @"started";
        public const string InterestGroupAuctionEventType_ConfigResolved = @"configResolved";
        /// <summary>
        /// The fetch values join bidder or seller with Js, Wasm or TrustedSignals.
        /// </summary>
        public const string InterestGroupAuctionFetchType_BidderJs = @"bidderJs";
        public const string InterestGroupAuctionFetchType_BidderWasm = @"bidderWasm";
        public const string InterestGroupAuctionFetchType_SellerJs = @"sellerJs";
        public const string InterestGroupAuctionFetchType_BidderTrustedSignals = @"bidderTrustedSignals";
        public const string InterestGroupAuctionFetchType_SellerTrustedSignals = @"sellerTrustedSignals";
        /// <summary>
        /// SharedStorageAccessMethod mixes camelCase values with one-word lowercase ones. The
        /// capitals in selectURL are part of the value.
        /// </summary>
        public const string SharedStorageAccessMethod_AddModule = @"addModule";
        public const string SharedStorageAccessMethod_CreateWorklet = @"createWorklet";
        public const string SharedStorageAccessMethod_SelectURL = @"selectURL";
        public const string SharedStorageAccessMethod_Run = @"run";
        public const string SharedStorageAccessMethod_BatchUpdate = @"batchUpdate";
        public const string SharedStorageAccessMethod_Set = @"set";
        public const string SharedStorageAccessMethod_Append = @"append";
        public const string SharedStorageAccessMethod_Delete = @"delete";
        public const string SharedStorageAccessMethod_Clear = @"clear";
        public const string SharedStorageAccessMethod_Get = @"get";
        public const string SharedStorageAccessMethod_Keys = @"keys";
        public const string SharedStorageAccessMethod_Values = @"values";
        public const string SharedStorageAccessMethod_Entries = @"entries";
        public const string SharedStorageAccessMethod_Length = @"length";
        public const string SharedStorageAccessMethod_RemainingBudget = @"remainingBudget";
        /// <summary>
        /// SharedStorageAccessScope values are camelCase except window and header.
        /// </summary>
        public const string SharedStorageAccessScope_Window = @"window";
        public const string SharedStorageAccessScope_SharedStorageWorklet = @"sharedStorageWorklet";
        public const string SharedStorageAccessScope_ProtectedAudienceWorklet = @"protectedAudienceWorklet";
        public const string SharedStorageAccessScope_Header = @"header";
        public const string StorageBucketsDurability_Relaxed = @"relaxed";
        public const string StorageBucketsDurability_Strict = @"strict";
        /// <summary>
        /// StorageType values are snake_case, and the field names keep the underscore after the
        /// first word, as in StorageType_File_systems for file_systems. all and other are single
        /// words.
        /// </summary>
        public const string StorageType_Cookies = @"cookies";
        public const string StorageType_File_systems = @"file_systems";
        public const string StorageType_Indexeddb = @"indexeddb";
        public const string StorageType_Local_storage = @"local_storage";
        public const string StorageType_Shader_cache = @"shader_cache";
        public const string StorageType_Websql = @"websql";
        public const string StorageType_Service_workers = @"service_workers";
        public const string StorageType_Cache_storage = @"cache_storage";
        public const string StorageType_Interest_groups = @"interest_groups";
        public const string StorageType_Shared_storage = @"shared_storage";
        public const string StorageType_Storage_buckets = @"storage_buckets";
        public const string StorageType_All = @"all";
        public const string StorageType_Other = @"other";
    }
}
