/*
 * Holds the exact string values of the Chrome DevTools Protocol Preload domain's enumerated types
 * as compile-time constants, with no behavior of its own. Each field name is the protocol type, an
 * underscore, then the value, so PrerenderFinalStatus_Activated carries Activated. The types
 * covered are prefetch status, preloading status, prerender final status, rule set error type,
 * speculation action and speculation target hint. Because the fields are const, their values are
 * copied into calling assemblies when those compile. A changed string here reaches those
 * assemblies only after they are rebuilt.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PreloadDomain
{
    /// <summary>
    /// Values in this class are PascalCase. The sibling domain classes, such as Security_Constants
    /// and Storage_Constants, use lowercase or camelCase, so a casing pattern taken from one domain
    /// does not carry over to another. The @ verbatim prefix changes nothing here, because no value
    /// holds a backslash or a quote.
    /// </summary>
    public static class Preload_Constants
    {
        /// <summary>
        /// Every PrefetchStatus value begins with the text Prefetch, so none can equal a
        /// PreloadingStatus or PrerenderFinalStatus string. Only the part after the underscore in
        /// the field name is the string the protocol carries.
        /// </summary>
        public const string PrefetchStatus_PrefetchAllowed = @"PrefetchAllowed";
        /// <summary>
        /// The PrefetchFailed values are listed as a run. Declaration order has no effect, because
        /// these are independent string constants and not enum members with ordinal values.
        /// </summary>
        public const string PrefetchStatus_PrefetchFailedIneligibleRedirect = @"PrefetchFailedIneligibleRedirect";
        public const string PrefetchStatus_PrefetchFailedInvalidRedirect = @"PrefetchFailedInvalidRedirect";
        public const string PrefetchStatus_PrefetchFailedMIMENotSupported = @"PrefetchFailedMIMENotSupported";
        public const string PrefetchStatus_PrefetchFailedNetError = @"PrefetchFailedNetError";
        public const string PrefetchStatus_PrefetchFailedNon2XX = @"PrefetchFailedNon2XX";
        public const string PrefetchStatus_PrefetchEvictedAfterBrowsingDataRemoved = @"PrefetchEvictedAfterBrowsingDataRemoved";
        public const string PrefetchStatus_PrefetchEvictedAfterCandidateRemoved = @"PrefetchEvictedAfterCandidateRemoved";
        public const string PrefetchStatus_PrefetchEvictedForNewerPrefetch = @"PrefetchEvictedForNewerPrefetch";
        public const string PrefetchStatus_PrefetchHeldback = @"PrefetchHeldback";
        public const string PrefetchStatus_PrefetchIneligibleRetryAfter = @"PrefetchIneligibleRetryAfter";
        public const string PrefetchStatus_PrefetchIsPrivacyDecoy = @"PrefetchIsPrivacyDecoy";
        public const string PrefetchStatus_PrefetchIsStale = @"PrefetchIsStale";
        public const string PrefetchStatus_PrefetchNotEligibleBrowserContextOffTheRecord = @"PrefetchNotEligibleBrowserContextOffTheRecord";
        public const string PrefetchStatus_PrefetchNotEligibleDataSaverEnabled = @"PrefetchNotEligibleDataSaverEnabled";
        public const string PrefetchStatus_PrefetchNotEligibleExistingProxy = @"PrefetchNotEligibleExistingProxy";
        public const string PrefetchStatus_PrefetchNotEligibleHostIsNonUnique = @"PrefetchNotEligibleHostIsNonUnique";
        public const string PrefetchStatus_PrefetchNotEligibleNonDefaultStoragePartition = @"PrefetchNotEligibleNonDefaultStoragePartition";
        public const string PrefetchStatus_PrefetchNotEligibleSameSiteCrossOriginPrefetchRequiredProxy = @"PrefetchNotEligibleSameSiteCrossOriginPrefetchRequiredProxy";
        public const string PrefetchStatus_PrefetchNotEligibleSchemeIsNotHttps = @"PrefetchNotEligibleSchemeIsNotHttps";
        public const string PrefetchStatus_PrefetchNotEligibleUserHasCookies = @"PrefetchNotEligibleUserHasCookies";
        /// <summary>
        /// PrefetchNotEligibleUserHasServiceWorker is a prefix of
        /// PrefetchNotEligibleUserHasServiceWorkerNoFetchHandler on the next line, so a StartsWith
        /// test on the shorter value would also accept the longer one.
        /// </summary>
        public const string PrefetchStatus_PrefetchNotEligibleUserHasServiceWorker = @"PrefetchNotEligibleUserHasServiceWorker";
        public const string PrefetchStatus_PrefetchNotEligibleUserHasServiceWorkerNoFetchHandler = @"PrefetchNotEligibleUserHasServiceWorkerNoFetchHandler";
        /// <summary>
        /// RedirectFromServiceWorker and RedirectToServiceWorker differ by a single word in the
        /// middle, From versus To.
        /// </summary>
        public const string PrefetchStatus_PrefetchNotEligibleRedirectFromServiceWorker = @"PrefetchNotEligibleRedirectFromServiceWorker";
        public const string PrefetchStatus_PrefetchNotEligibleRedirectToServiceWorker = @"PrefetchNotEligibleRedirectToServiceWorker";
        public const string PrefetchStatus_PrefetchNotEligibleBatterySaverEnabled = @"PrefetchNotEligibleBatterySaverEnabled";
        public const string PrefetchStatus_PrefetchNotEligiblePreloadingDisabled = @"PrefetchNotEligiblePreloadingDisabled";
        /// <summary>
        /// PrefetchNotFinishedInTime, PrefetchNotStarted and PrefetchNotUsedCookiesChanged share
        /// the PrefetchNot prefix with the PrefetchNotEligible run above. Any prefix test must
        /// therefore use the full family text.
        /// </summary>
        public const string PrefetchStatus_PrefetchNotFinishedInTime = @"PrefetchNotFinishedInTime";
        public const string PrefetchStatus_PrefetchNotStarted = @"PrefetchNotStarted";
        public const string PrefetchStatus_PrefetchNotUsedCookiesChanged = @"PrefetchNotUsedCookiesChanged";
        public const string PrefetchStatus_PrefetchProxyNotAvailable = @"PrefetchProxyNotAvailable";
        public const string PrefetchStatus_PrefetchResponseUsed = @"PrefetchResponseUsed";
        public const string PrefetchStatus_PrefetchSuccessfulButNotUsed = @"PrefetchSuccessfulButNotUsed";
        /// <summary>
        /// PrefetchNotUsedProbeFailed sits after PrefetchSuccessfulButNotUsed rather than beside
        /// PrefetchNotUsedCookiesChanged. Its position does not affect its value.
        /// </summary>
        public const string PrefetchStatus_PrefetchNotUsedProbeFailed = @"PrefetchNotUsedProbeFailed";
        /// <summary>
        /// PreloadingStatus uses short generic words. Running differs only in case from the
        /// lowercase running in ServiceWorker_Constants and WebAudio_Constants, so an ordinal
        /// comparison keeps them apart while a case-insensitive one does not.
        /// </summary>
        public const string PreloadingStatus_Pending = @"Pending";
        public const string PreloadingStatus_Running = @"Running";
        public const string PreloadingStatus_Ready = @"Ready";
        public const string PreloadingStatus_Success = @"Success";
        public const string PreloadingStatus_Failure = @"Failure";
        public const string PreloadingStatus_NotSupported = @"NotSupported";
        /// <summary>
        /// PrerenderFinalStatus is the longest list, from Activated through BrowsingDataRemoved.
        /// Its values carry no common prefix, so unlike PrefetchStatus they cannot be recognised by
        /// how they start.
        /// </summary>
        public const string PrerenderFinalStatus_Activated = @"Activated";
        public const string PrerenderFinalStatus_Destroyed = @"Destroyed";
        public const string PrerenderFinalStatus_LowEndDevice = @"LowEndDevice";
        public const string PrerenderFinalStatus_InvalidSchemeRedirect = @"InvalidSchemeRedirect";
        public const string PrerenderFinalStatus_InvalidSchemeNavigation = @"InvalidSchemeNavigation";
        public const string PrerenderFinalStatus_NavigationRequestBlockedByCsp = @"NavigationRequestBlockedByCsp";
        public const string PrerenderFinalStatus_MainFrameNavigation = @"MainFrameNavigation";
        public const string PrerenderFinalStatus_MojoBinderPolicy = @"MojoBinderPolicy";
        /// <summary>
        /// RendererProcessCrashed and RendererProcessKilled have PrimaryMainFrame-prefixed
        /// counterparts further down. The shorter strings are suffixes of the longer ones, so
        /// EndsWith or Contains checks would match both.
        /// </summary>
        public const string PrerenderFinalStatus_RendererProcessCrashed = @"RendererProcessCrashed";
        public const string PrerenderFinalStatus_RendererProcessKilled = @"RendererProcessKilled";
        public const string PrerenderFinalStatus_Download = @"Download";
        public const string PrerenderFinalStatus_TriggerDestroyed = @"TriggerDestroyed";
        public const string PrerenderFinalStatus_NavigationNotCommitted = @"NavigationNotCommitted";
        public const string PrerenderFinalStatus_NavigationBadHttpStatus = @"NavigationBadHttpStatus";
        public const string PrerenderFinalStatus_ClientCertRequested = @"ClientCertRequested";
        public const string PrerenderFinalStatus_NavigationRequestNetworkError = @"NavigationRequestNetworkError";
        public const string PrerenderFinalStatus_CancelAllHostsForTesting = @"CancelAllHostsForTesting";
        public const string PrerenderFinalStatus_DidFailLoad = @"DidFailLoad";
        public const string PrerenderFinalStatus_Stop = @"Stop";
        public const string PrerenderFinalStatus_SslCertificateError = @"SslCertificateError";
        public const string PrerenderFinalStatus_LoginAuthRequested = @"LoginAuthRequested";
        public const string PrerenderFinalStatus_UaChangeRequiresReload = @"UaChangeRequiresReload";
        public const string PrerenderFinalStatus_BlockedByClient = @"BlockedByClient";
        public const string PrerenderFinalStatus_AudioOutputDeviceRequested = @"AudioOutputDeviceRequested";
        public const string PrerenderFinalStatus_MixedContent = @"MixedContent";
        public const string PrerenderFinalStatus_TriggerBackgrounded = @"TriggerBackgrounded";
        public const string PrerenderFinalStatus_MemoryLimitExceeded = @"MemoryLimitExceeded";
        public const string PrerenderFinalStatus_DataSaverEnabled = @"DataSaverEnabled";
        /// <summary>
        /// TriggerUrlHasEffectiveUrl is one of four HasEffectiveUrl values. The other three, for
        /// PrerenderingUrl, RedirectedPrerenderingUrl and ActivationUrl, appear together further
        /// down.
        /// </summary>
        public const string PrerenderFinalStatus_TriggerUrlHasEffectiveUrl = @"TriggerUrlHasEffectiveUrl";
        public const string PrerenderFinalStatus_ActivatedBeforeStarted = @"ActivatedBeforeStarted";
        public const string PrerenderFinalStatus_InactivePageRestriction = @"InactivePageRestriction";
        public const string PrerenderFinalStatus_StartFailed = @"StartFailed";
        public const string PrerenderFinalStatus_TimeoutBackgrounded = @"TimeoutBackgrounded";
        /// <summary>
        /// These four InitialNavigation values repeat the four MainFrameNavigation values further
        /// down word for word except for the final phrase. That ending is the only thing separating
        /// each pair. The doubled InIn in the two NotOptIn values is part of the string and must
        /// stay as written.
        /// </summary>
        public const string PrerenderFinalStatus_CrossSiteRedirectInInitialNavigation = @"CrossSiteRedirectInInitialNavigation";
        public const string PrerenderFinalStatus_CrossSiteNavigationInInitialNavigation = @"CrossSiteNavigationInInitialNavigation";
        public const string PrerenderFinalStatus_SameSiteCrossOriginRedirectNotOptInInInitialNavigation = @"SameSiteCrossOriginRedirectNotOptInInInitialNavigation";
        public const string PrerenderFinalStatus_SameSiteCrossOriginNavigationNotOptInInInitialNavigation = @"SameSiteCrossOriginNavigationNotOptInInInitialNavigation";
        public const string PrerenderFinalStatus_ActivationNavigationParameterMismatch = @"ActivationNavigationParameterMismatch";
        public const string PrerenderFinalStatus_ActivatedInBackground = @"ActivatedInBackground";
        public const string PrerenderFinalStatus_EmbedderHostDisallowed = @"EmbedderHostDisallowed";
        public const string PrerenderFinalStatus_ActivationNavigationDestroyedBeforeSuccess = @"ActivationNavigationDestroyedBeforeSuccess";
        public const string PrerenderFinalStatus_TabClosedByUserGesture = @"TabClosedByUserGesture";
        public const string PrerenderFinalStatus_TabClosedWithoutUserGesture = @"TabClosedWithoutUserGesture";
        public const string PrerenderFinalStatus_PrimaryMainFrameRendererProcessCrashed = @"PrimaryMainFrameRendererProcessCrashed";
        public const string PrerenderFinalStatus_PrimaryMainFrameRendererProcessKilled = @"PrimaryMainFrameRendererProcessKilled";
        public const string PrerenderFinalStatus_ActivationFramePolicyNotCompatible = @"ActivationFramePolicyNotCompatible";
        public const string PrerenderFinalStatus_PreloadingDisabled = @"PreloadingDisabled";
        public const string PrerenderFinalStatus_BatterySaverEnabled = @"BatterySaverEnabled";
        public const string PrerenderFinalStatus_ActivatedDuringMainFrameNavigation = @"ActivatedDuringMainFrameNavigation";
        public const string PrerenderFinalStatus_PreloadingUnsupportedByWebContents = @"PreloadingUnsupportedByWebContents";
        public const string PrerenderFinalStatus_CrossSiteRedirectInMainFrameNavigation = @"CrossSiteRedirectInMainFrameNavigation";
        public const string PrerenderFinalStatus_CrossSiteNavigationInMainFrameNavigation = @"CrossSiteNavigationInMainFrameNavigation";
        public const string PrerenderFinalStatus_SameSiteCrossOriginRedirectNotOptInInMainFrameNavigation = @"SameSiteCrossOriginRedirectNotOptInInMainFrameNavigation";
        public const string PrerenderFinalStatus_SameSiteCrossOriginNavigationNotOptInInMainFrameNavigation = @"SameSiteCrossOriginNavigationNotOptInInMainFrameNavigation";
        public const string PrerenderFinalStatus_MemoryPressureOnTrigger = @"MemoryPressureOnTrigger";
        public const string PrerenderFinalStatus_MemoryPressureAfterTriggered = @"MemoryPressureAfterTriggered";
        public const string PrerenderFinalStatus_PrerenderingDisabledByDevTools = @"PrerenderingDisabledByDevTools";
        public const string PrerenderFinalStatus_SpeculationRuleRemoved = @"SpeculationRuleRemoved";
        public const string PrerenderFinalStatus_ActivatedWithAuxiliaryBrowsingContexts = @"ActivatedWithAuxiliaryBrowsingContexts";
        /// <summary>
        /// The three MaxNumOfRunning values differ only in Eager, NonEager and Embedder. NonEager
        /// contains Eager, so a Contains test for Eager matches both of those values.
        /// </summary>
        public const string PrerenderFinalStatus_MaxNumOfRunningEagerPrerendersExceeded = @"MaxNumOfRunningEagerPrerendersExceeded";
        public const string PrerenderFinalStatus_MaxNumOfRunningNonEagerPrerendersExceeded = @"MaxNumOfRunningNonEagerPrerendersExceeded";
        public const string PrerenderFinalStatus_MaxNumOfRunningEmbedderPrerendersExceeded = @"MaxNumOfRunningEmbedderPrerendersExceeded";
        /// <summary>
        /// PrerenderingUrlHasEffectiveUrl is a suffix of RedirectedPrerenderingUrlHasEffectiveUrl
        /// on the next line, so only whole-string comparison separates them.
        /// </summary>
        public const string PrerenderFinalStatus_PrerenderingUrlHasEffectiveUrl = @"PrerenderingUrlHasEffectiveUrl";
        public const string PrerenderFinalStatus_RedirectedPrerenderingUrlHasEffectiveUrl = @"RedirectedPrerenderingUrlHasEffectiveUrl";
        public const string PrerenderFinalStatus_ActivationUrlHasEffectiveUrl = @"ActivationUrlHasEffectiveUrl";
        public const string PrerenderFinalStatus_JavaScriptInterfaceAdded = @"JavaScriptInterfaceAdded";
        public const string PrerenderFinalStatus_JavaScriptInterfaceRemoved = @"JavaScriptInterfaceRemoved";
        public const string PrerenderFinalStatus_AllPrerenderingCanceled = @"AllPrerenderingCanceled";
        public const string PrerenderFinalStatus_WindowClosed = @"WindowClosed";
        public const string PrerenderFinalStatus_SlowNetwork = @"SlowNetwork";
        public const string PrerenderFinalStatus_OtherPrerenderedPageActivated = @"OtherPrerenderedPageActivated";
        public const string PrerenderFinalStatus_V8OptimizerDisabled = @"V8OptimizerDisabled";
        public const string PrerenderFinalStatus_PrerenderFailedDuringPrefetch = @"PrerenderFailedDuringPrefetch";
        public const string PrerenderFinalStatus_BrowsingDataRemoved = @"BrowsingDataRemoved";
        public const string RuleSetErrorType_SourceIsNotJsonObject = @"SourceIsNotJsonObject";
        public const string RuleSetErrorType_InvalidRulesSkipped = @"InvalidRulesSkipped";
        /// <summary>
        /// SpeculationAction_Prefetch is the bare word Prefetch, which is also how every
        /// PrefetchStatus value begins, so it must be compared as a whole string.
        /// </summary>
        public const string SpeculationAction_Prefetch = @"Prefetch";
        public const string SpeculationAction_Prerender = @"Prerender";
        /// <summary>
        /// Blank and Self follow this class's PascalCase; only the group prefix in the field name
        /// ties them to SpeculationTargetHint.
        /// </summary>
        public const string SpeculationTargetHint_Blank = @"Blank";
        public const string SpeculationTargetHint_Self = @"Self";
    }
}
