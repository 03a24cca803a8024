/*
 * Holds the exact string values that the Page domain of the browser protocol uses on the wire, as
 * public constants collected in one static class, so callers can compare or send these values
 * without typing the literals themselves. Each constant's name is a group name, an underscore,
 * then the member, for example AdFrameType_Root for "root" or ReferrerPolicy_UnsafeUrl for
 * "unsafeUrl". Groups with the same prefix sit next to each other in the file, and each group
 * keeps its own casing in the values: some are camelCase, some PascalCase, some kebab-case like
 * "ch-ua-arch", and some use snake_case like "address_bar". There are no methods and no mutable
 * state, so nothing here needs to be set up or called in any order.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Every member is a const string, so the compiler copies its value into each assembly that
    /// uses it, and changing a value here does not reach an already built caller until that caller
    /// is rebuilt. The values are not unique across groups: "none" appears under both AdFrameType
    /// and AutoResponseMode, and "reload" and "other" appear under both ClientNavigationReason and
    /// TransitionType. A bare string therefore cannot tell you which group it came from, and the
    /// code reading it has to know that from context. Comparisons against these values should be
    /// case-sensitive, since "none" and "None" both appear, under different groups.
    /// </summary>
    public static class Page_Constants
    {
        /// <summary>
        /// ParentIsAd
        /// </summary>
        public const string AdFrameExplanation_ParentIsAd = @"ParentIsAd";

        /// <summary>
        /// CreatedByAdScript
        /// </summary>
        public const string AdFrameExplanation_CreatedByAdScript = @"CreatedByAdScript";

        /// <summary>
        /// MatchedBlockingRule
        /// </summary>
        public const string AdFrameExplanation_MatchedBlockingRule = @"MatchedBlockingRule";

        /// <summary>
        /// none
        /// </summary>
        public const string AdFrameType_None = @"none";

        /// <summary>
        /// child
        /// </summary>
        public const string AdFrameType_Child = @"child";

        /// <summary>
        /// root
        /// </summary>
        public const string AdFrameType_Root = @"root";

        /// <summary>
        /// none
        /// </summary>
        public const string AutoResponseMode_None = @"none";

        /// <summary>
        /// autoAccept
        /// </summary>
        public const string AutoResponseMode_AutoAccept = @"autoAccept";

        /// <summary>
        /// autoReject
        /// </summary>
        public const string AutoResponseMode_AutoReject = @"autoReject";

        /// <summary>
        /// autoOptOut
        /// </summary>
        public const string AutoResponseMode_AutoOptOut = @"autoOptOut";

        /// <summary>
        /// NotPrimaryMainFrame
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_NotPrimaryMainFrame = @"NotPrimaryMainFrame";

        /// <summary>
        /// BackForwardCacheDisabled
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_BackForwardCacheDisabled = @"BackForwardCacheDisabled";

        /// <summary>
        /// RelatedActiveContentsExist
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_RelatedActiveContentsExist = @"RelatedActiveContentsExist";

        /// <summary>
        /// HTTPStatusNotOK
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_HTTPStatusNotOK = @"HTTPStatusNotOK";

        /// <summary>
        /// SchemeNotHTTPOrHTTPS
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_SchemeNotHTTPOrHTTPS = @"SchemeNotHTTPOrHTTPS";

        /// <summary>
        /// Loading
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_Loading = @"Loading";

        /// <summary>
        /// WasGrantedMediaAccess
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_WasGrantedMediaAccess = @"WasGrantedMediaAccess";

        /// <summary>
        /// DisableForRenderFrameHostCalled
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_DisableForRenderFrameHostCalled = @"DisableForRenderFrameHostCalled";

        /// <summary>
        /// DomainNotAllowed
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_DomainNotAllowed = @"DomainNotAllowed";

        /// <summary>
        /// HTTPMethodNotGET
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_HTTPMethodNotGET = @"HTTPMethodNotGET";

        /// <summary>
        /// SubframeIsNavigating
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_SubframeIsNavigating = @"SubframeIsNavigating";

        /// <summary>
        /// Timeout
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_Timeout = @"Timeout";

        /// <summary>
        /// CacheLimit
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_CacheLimit = @"CacheLimit";

        /// <summary>
        /// JavaScriptExecution
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_JavaScriptExecution = @"JavaScriptExecution";

        /// <summary>
        /// RendererProcessKilled
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_RendererProcessKilled = @"RendererProcessKilled";

        /// <summary>
        /// RendererProcessCrashed
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_RendererProcessCrashed = @"RendererProcessCrashed";

        /// <summary>
        /// SchedulerTrackedFeatureUsed
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_SchedulerTrackedFeatureUsed = @"SchedulerTrackedFeatureUsed";

        /// <summary>
        /// ConflictingBrowsingInstance
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ConflictingBrowsingInstance = @"ConflictingBrowsingInstance";

        /// <summary>
        /// CacheFlushed
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_CacheFlushed = @"CacheFlushed";

        /// <summary>
        /// ServiceWorkerVersionActivation
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ServiceWorkerVersionActivation = @"ServiceWorkerVersionActivation";

        /// <summary>
        /// SessionRestored
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_SessionRestored = @"SessionRestored";

        /// <summary>
        /// ServiceWorkerPostMessage
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ServiceWorkerPostMessage = @"ServiceWorkerPostMessage";

        /// <summary>
        /// EnteredBackForwardCacheBeforeServiceWorkerHostAdded
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_EnteredBackForwardCacheBeforeServiceWorkerHostAdded = @"EnteredBackForwardCacheBeforeServiceWorkerHostAdded";

        /// <summary>
        /// RenderFrameHostReused_SameSite
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_RenderFrameHostReused_SameSite = @"RenderFrameHostReused_SameSite";

        /// <summary>
        /// RenderFrameHostReused_CrossSite
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_RenderFrameHostReused_CrossSite = @"RenderFrameHostReused_CrossSite";

        /// <summary>
        /// ServiceWorkerClaim
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ServiceWorkerClaim = @"ServiceWorkerClaim";

        /// <summary>
        /// IgnoreEventAndEvict
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_IgnoreEventAndEvict = @"IgnoreEventAndEvict";

        /// <summary>
        /// HaveInnerContents
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_HaveInnerContents = @"HaveInnerContents";

        /// <summary>
        /// TimeoutPuttingInCache
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_TimeoutPuttingInCache = @"TimeoutPuttingInCache";

        /// <summary>
        /// BackForwardCacheDisabledByLowMemory
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_BackForwardCacheDisabledByLowMemory = @"BackForwardCacheDisabledByLowMemory";

        /// <summary>
        /// BackForwardCacheDisabledByCommandLine
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_BackForwardCacheDisabledByCommandLine = @"BackForwardCacheDisabledByCommandLine";

        /// <summary>
        /// NetworkRequestDatapipeDrainedAsBytesConsumer
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_NetworkRequestDatapipeDrainedAsBytesConsumer = @"NetworkRequestDatapipeDrainedAsBytesConsumer";

        /// <summary>
        /// NetworkRequestRedirected
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_NetworkRequestRedirected = @"NetworkRequestRedirected";

        /// <summary>
        /// NetworkRequestTimeout
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_NetworkRequestTimeout = @"NetworkRequestTimeout";

        /// <summary>
        /// NetworkExceedsBufferLimit
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_NetworkExceedsBufferLimit = @"NetworkExceedsBufferLimit";

        /// <summary>
        /// NavigationCancelledWhileRestoring
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_NavigationCancelledWhileRestoring = @"NavigationCancelledWhileRestoring";

        /// <summary>
        /// NotMostRecentNavigationEntry
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_NotMostRecentNavigationEntry = @"NotMostRecentNavigationEntry";

        /// <summary>
        /// BackForwardCacheDisabledForPrerender
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_BackForwardCacheDisabledForPrerender = @"BackForwardCacheDisabledForPrerender";

        /// <summary>
        /// UserAgentOverrideDiffers
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_UserAgentOverrideDiffers = @"UserAgentOverrideDiffers";

        /// <summary>
        /// ForegroundCacheLimit
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ForegroundCacheLimit = @"ForegroundCacheLimit";

        /// <summary>
        /// BrowsingInstanceNotSwapped
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_BrowsingInstanceNotSwapped = @"BrowsingInstanceNotSwapped";

        /// <summary>
        /// BackForwardCacheDisabledForDelegate
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_BackForwardCacheDisabledForDelegate = @"BackForwardCacheDisabledForDelegate";

        /// <summary>
        /// UnloadHandlerExistsInMainFrame
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_UnloadHandlerExistsInMainFrame = @"UnloadHandlerExistsInMainFrame";

        /// <summary>
        /// UnloadHandlerExistsInSubFrame
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_UnloadHandlerExistsInSubFrame = @"UnloadHandlerExistsInSubFrame";

        /// <summary>
        /// ServiceWorkerUnregistration
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ServiceWorkerUnregistration = @"ServiceWorkerUnregistration";

        /// <summary>
        /// CacheControlNoStore
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_CacheControlNoStore = @"CacheControlNoStore";

        /// <summary>
        /// CacheControlNoStoreCookieModified
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_CacheControlNoStoreCookieModified = @"CacheControlNoStoreCookieModified";

        /// <summary>
        /// CacheControlNoStoreHTTPOnlyCookieModified
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_CacheControlNoStoreHTTPOnlyCookieModified = @"CacheControlNoStoreHTTPOnlyCookieModified";

        /// <summary>
        /// NoResponseHead
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_NoResponseHead = @"NoResponseHead";

        /// <summary>
        /// Unknown
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_Unknown = @"Unknown";

        /// <summary>
        /// ActivationNavigationsDisallowedForBug1234857
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ActivationNavigationsDisallowedForBug1234857 = @"ActivationNavigationsDisallowedForBug1234857";

        /// <summary>
        /// ErrorDocument
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ErrorDocument = @"ErrorDocument";

        /// <summary>
        /// FencedFramesEmbedder
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_FencedFramesEmbedder = @"FencedFramesEmbedder";

        /// <summary>
        /// CookieDisabled
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_CookieDisabled = @"CookieDisabled";

        /// <summary>
        /// HTTPAuthRequired
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_HTTPAuthRequired = @"HTTPAuthRequired";

        /// <summary>
        /// CookieFlushed
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_CookieFlushed = @"CookieFlushed";

        /// <summary>
        /// BroadcastChannelOnMessage
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_BroadcastChannelOnMessage = @"BroadcastChannelOnMessage";

        /// <summary>
        /// WebViewSettingsChanged
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_WebViewSettingsChanged = @"WebViewSettingsChanged";

        /// <summary>
        /// WebViewJavaScriptObjectChanged
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_WebViewJavaScriptObjectChanged = @"WebViewJavaScriptObjectChanged";

        /// <summary>
        /// WebViewMessageListenerInjected
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_WebViewMessageListenerInjected = @"WebViewMessageListenerInjected";

        /// <summary>
        /// WebViewSafeBrowsingAllowlistChanged
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_WebViewSafeBrowsingAllowlistChanged = @"WebViewSafeBrowsingAllowlistChanged";

        /// <summary>
        /// WebViewDocumentStartJavascriptChanged
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_WebViewDocumentStartJavascriptChanged = @"WebViewDocumentStartJavascriptChanged";

        /// <summary>
        /// WebSocket
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_WebSocket = @"WebSocket";

        /// <summary>
        /// WebTransport
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_WebTransport = @"WebTransport";

        /// <summary>
        /// WebRTC
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_WebRTC = @"WebRTC";

        /// <summary>
        /// MainResourceHasCacheControlNoStore
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_MainResourceHasCacheControlNoStore = @"MainResourceHasCacheControlNoStore";

        /// <summary>
        /// MainResourceHasCacheControlNoCache
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_MainResourceHasCacheControlNoCache = @"MainResourceHasCacheControlNoCache";

        /// <summary>
        /// SubresourceHasCacheControlNoStore
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_SubresourceHasCacheControlNoStore = @"SubresourceHasCacheControlNoStore";

        /// <summary>
        /// SubresourceHasCacheControlNoCache
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_SubresourceHasCacheControlNoCache = @"SubresourceHasCacheControlNoCache";

        /// <summary>
        /// ContainsPlugins
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ContainsPlugins = @"ContainsPlugins";

        /// <summary>
        /// DocumentLoaded
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_DocumentLoaded = @"DocumentLoaded";

        /// <summary>
        /// OutstandingNetworkRequestOthers
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_OutstandingNetworkRequestOthers = @"OutstandingNetworkRequestOthers";

        /// <summary>
        /// RequestedMIDIPermission
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_RequestedMIDIPermission = @"RequestedMIDIPermission";

        /// <summary>
        /// RequestedAudioCapturePermission
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_RequestedAudioCapturePermission = @"RequestedAudioCapturePermission";

        /// <summary>
        /// RequestedVideoCapturePermission
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_RequestedVideoCapturePermission = @"RequestedVideoCapturePermission";

        /// <summary>
        /// RequestedBackForwardCacheBlockedSensors
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_RequestedBackForwardCacheBlockedSensors = @"RequestedBackForwardCacheBlockedSensors";

        /// <summary>
        /// RequestedBackgroundWorkPermission
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_RequestedBackgroundWorkPermission = @"RequestedBackgroundWorkPermission";

        /// <summary>
        /// BroadcastChannel
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_BroadcastChannel = @"BroadcastChannel";

        /// <summary>
        /// WebXR
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_WebXR = @"WebXR";

        /// <summary>
        /// SharedWorker
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_SharedWorker = @"SharedWorker";

        /// <summary>
        /// WebLocks
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_WebLocks = @"WebLocks";

        /// <summary>
        /// WebHID
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_WebHID = @"WebHID";

        /// <summary>
        /// WebShare
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_WebShare = @"WebShare";

        /// <summary>
        /// RequestedStorageAccessGrant
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_RequestedStorageAccessGrant = @"RequestedStorageAccessGrant";

        /// <summary>
        /// WebNfc
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_WebNfc = @"WebNfc";

        /// <summary>
        /// OutstandingNetworkRequestFetch
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_OutstandingNetworkRequestFetch = @"OutstandingNetworkRequestFetch";

        /// <summary>
        /// OutstandingNetworkRequestXHR
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_OutstandingNetworkRequestXHR = @"OutstandingNetworkRequestXHR";

        /// <summary>
        /// AppBanner
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_AppBanner = @"AppBanner";

        /// <summary>
        /// Printing
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_Printing = @"Printing";

        /// <summary>
        /// WebDatabase
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_WebDatabase = @"WebDatabase";

        /// <summary>
        /// PictureInPicture
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_PictureInPicture = @"PictureInPicture";

        /// <summary>
        /// SpeechRecognizer
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_SpeechRecognizer = @"SpeechRecognizer";

        /// <summary>
        /// IdleManager
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_IdleManager = @"IdleManager";

        /// <summary>
        /// PaymentManager
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_PaymentManager = @"PaymentManager";

        /// <summary>
        /// SpeechSynthesis
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_SpeechSynthesis = @"SpeechSynthesis";

        /// <summary>
        /// KeyboardLock
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_KeyboardLock = @"KeyboardLock";

        /// <summary>
        /// WebOTPService
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_WebOTPService = @"WebOTPService";

        /// <summary>
        /// OutstandingNetworkRequestDirectSocket
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_OutstandingNetworkRequestDirectSocket = @"OutstandingNetworkRequestDirectSocket";

        /// <summary>
        /// InjectedJavascript
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_InjectedJavascript = @"InjectedJavascript";

        /// <summary>
        /// InjectedStyleSheet
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_InjectedStyleSheet = @"InjectedStyleSheet";

        /// <summary>
        /// KeepaliveRequest
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_KeepaliveRequest = @"KeepaliveRequest";

        /// <summary>
        /// IndexedDBEvent
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_IndexedDBEvent = @"IndexedDBEvent";

        /// <summary>
        /// Dummy
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_Dummy = @"Dummy";

        /// <summary>
        /// JsNetworkRequestReceivedCacheControlNoStoreResource
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_JsNetworkRequestReceivedCacheControlNoStoreResource = @"JsNetworkRequestReceivedCacheControlNoStoreResource";

        /// <summary>
        /// WebRTCSticky
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_WebRTCSticky = @"WebRTCSticky";

        /// <summary>
        /// WebTransportSticky
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_WebTransportSticky = @"WebTransportSticky";

        /// <summary>
        /// WebSocketSticky
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_WebSocketSticky = @"WebSocketSticky";

        /// <summary>
        /// SmartCard
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_SmartCard = @"SmartCard";

        /// <summary>
        /// LiveMediaStreamTrack
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_LiveMediaStreamTrack = @"LiveMediaStreamTrack";

        /// <summary>
        /// UnloadHandler
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_UnloadHandler = @"UnloadHandler";

        /// <summary>
        /// ParserAborted
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ParserAborted = @"ParserAborted";

        /// <summary>
        /// ContentSecurityHandler
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ContentSecurityHandler = @"ContentSecurityHandler";

        /// <summary>
        /// ContentWebAuthenticationAPI
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ContentWebAuthenticationAPI = @"ContentWebAuthenticationAPI";

        /// <summary>
        /// ContentFileChooser
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ContentFileChooser = @"ContentFileChooser";

        /// <summary>
        /// ContentSerial
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ContentSerial = @"ContentSerial";

        /// <summary>
        /// ContentFileSystemAccess
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ContentFileSystemAccess = @"ContentFileSystemAccess";

        /// <summary>
        /// ContentMediaDevicesDispatcherHost
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ContentMediaDevicesDispatcherHost = @"ContentMediaDevicesDispatcherHost";

        /// <summary>
        /// ContentWebBluetooth
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ContentWebBluetooth = @"ContentWebBluetooth";

        /// <summary>
        /// ContentWebUSB
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ContentWebUSB = @"ContentWebUSB";

        /// <summary>
        /// ContentMediaSessionService
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ContentMediaSessionService = @"ContentMediaSessionService";

        /// <summary>
        /// ContentScreenReader
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ContentScreenReader = @"ContentScreenReader";

        /// <summary>
        /// ContentDiscarded
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_ContentDiscarded = @"ContentDiscarded";

        /// <summary>
        /// EmbedderPopupBlockerTabHelper
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_EmbedderPopupBlockerTabHelper = @"EmbedderPopupBlockerTabHelper";

        /// <summary>
        /// EmbedderSafeBrowsingTriggeredPopupBlocker
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_EmbedderSafeBrowsingTriggeredPopupBlocker = @"EmbedderSafeBrowsingTriggeredPopupBlocker";

        /// <summary>
        /// EmbedderSafeBrowsingThreatDetails
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_EmbedderSafeBrowsingThreatDetails = @"EmbedderSafeBrowsingThreatDetails";

        /// <summary>
        /// EmbedderAppBannerManager
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_EmbedderAppBannerManager = @"EmbedderAppBannerManager";

        /// <summary>
        /// EmbedderDomDistillerViewerSource
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_EmbedderDomDistillerViewerSource = @"EmbedderDomDistillerViewerSource";

        /// <summary>
        /// EmbedderDomDistillerSelfDeletingRequestDelegate
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_EmbedderDomDistillerSelfDeletingRequestDelegate = @"EmbedderDomDistillerSelfDeletingRequestDelegate";

        /// <summary>
        /// EmbedderOomInterventionTabHelper
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_EmbedderOomInterventionTabHelper = @"EmbedderOomInterventionTabHelper";

        /// <summary>
        /// EmbedderOfflinePage
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_EmbedderOfflinePage = @"EmbedderOfflinePage";

        /// <summary>
        /// EmbedderChromePasswordManagerClientBindCredentialManager
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_EmbedderChromePasswordManagerClientBindCredentialManager = @"EmbedderChromePasswordManagerClientBindCredentialManager";

        /// <summary>
        /// EmbedderPermissionRequestManager
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_EmbedderPermissionRequestManager = @"EmbedderPermissionRequestManager";

        /// <summary>
        /// EmbedderModalDialog
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_EmbedderModalDialog = @"EmbedderModalDialog";

        /// <summary>
        /// EmbedderExtensions
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_EmbedderExtensions = @"EmbedderExtensions";

        /// <summary>
        /// EmbedderExtensionMessaging
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_EmbedderExtensionMessaging = @"EmbedderExtensionMessaging";

        /// <summary>
        /// EmbedderExtensionMessagingForOpenPort
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_EmbedderExtensionMessagingForOpenPort = @"EmbedderExtensionMessagingForOpenPort";

        /// <summary>
        /// EmbedderExtensionSentMessageToCachedFrame
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_EmbedderExtensionSentMessageToCachedFrame = @"EmbedderExtensionSentMessageToCachedFrame";

        /// <summary>
        /// RequestedByWebViewClient
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_RequestedByWebViewClient = @"RequestedByWebViewClient";

        /// <summary>
        /// PostMessageByWebViewClient
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_PostMessageByWebViewClient = @"PostMessageByWebViewClient";

        /// <summary>
        /// CacheControlNoStoreDeviceBoundSessionTerminated
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_CacheControlNoStoreDeviceBoundSessionTerminated = @"CacheControlNoStoreDeviceBoundSessionTerminated";

        /// <summary>
        /// CacheLimitPrunedOnModerateMemoryPressure
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_CacheLimitPrunedOnModerateMemoryPressure = @"CacheLimitPrunedOnModerateMemoryPressure";

        /// <summary>
        /// CacheLimitPrunedOnCriticalMemoryPressure
        /// </summary>
        public const string BackForwardCacheNotRestoredReason_CacheLimitPrunedOnCriticalMemoryPressure = @"CacheLimitPrunedOnCriticalMemoryPressure";

        /// <summary>
        /// SupportPending
        /// </summary>
        public const string BackForwardCacheNotRestoredReasonType_SupportPending = @"SupportPending";

        /// <summary>
        /// PageSupportNeeded
        /// </summary>
        public const string BackForwardCacheNotRestoredReasonType_PageSupportNeeded = @"PageSupportNeeded";

        /// <summary>
        /// Circumstantial
        /// </summary>
        public const string BackForwardCacheNotRestoredReasonType_Circumstantial = @"Circumstantial";

        /// <summary>
        /// currentTab
        /// </summary>
        public const string ClientNavigationDisposition_CurrentTab = @"currentTab";

        /// <summary>
        /// newTab
        /// </summary>
        public const string ClientNavigationDisposition_NewTab = @"newTab";

        /// <summary>
        /// newWindow
        /// </summary>
        public const string ClientNavigationDisposition_NewWindow = @"newWindow";

        /// <summary>
        /// download
        /// </summary>
        public const string ClientNavigationDisposition_Download = @"download";

        /// <summary>
        /// anchorClick
        /// </summary>
        public const string ClientNavigationReason_AnchorClick = @"anchorClick";

        /// <summary>
        /// formSubmissionGet
        /// </summary>
        public const string ClientNavigationReason_FormSubmissionGet = @"formSubmissionGet";

        /// <summary>
        /// formSubmissionPost
        /// </summary>
        public const string ClientNavigationReason_FormSubmissionPost = @"formSubmissionPost";

        /// <summary>
        /// httpHeaderRefresh
        /// </summary>
        public const string ClientNavigationReason_HttpHeaderRefresh = @"httpHeaderRefresh";

        /// <summary>
        /// initialFrameNavigation
        /// </summary>
        public const string ClientNavigationReason_InitialFrameNavigation = @"initialFrameNavigation";

        /// <summary>
        /// metaTagRefresh
        /// </summary>
        public const string ClientNavigationReason_MetaTagRefresh = @"metaTagRefresh";

        /// <summary>
        /// other
        /// </summary>
        public const string ClientNavigationReason_Other = @"other";

        /// <summary>
        /// pageBlockInterstitial
        /// </summary>
        public const string ClientNavigationReason_PageBlockInterstitial = @"pageBlockInterstitial";

        /// <summary>
        /// reload
        /// </summary>
        public const string ClientNavigationReason_Reload = @"reload";

        /// <summary>
        /// scriptInitiated
        /// </summary>
        public const string ClientNavigationReason_ScriptInitiated = @"scriptInitiated";

        /// <summary>
        /// Isolated
        /// </summary>
        public const string CrossOriginIsolatedContextType_Isolated = @"Isolated";

        /// <summary>
        /// NotIsolated
        /// </summary>
        public const string CrossOriginIsolatedContextType_NotIsolated = @"NotIsolated";

        /// <summary>
        /// NotIsolatedFeatureDisabled
        /// </summary>
        public const string CrossOriginIsolatedContextType_NotIsolatedFeatureDisabled = @"NotIsolatedFeatureDisabled";

        /// <summary>
        /// alert
        /// </summary>
        public const string DialogType_Alert = @"alert";

        /// <summary>
        /// confirm
        /// </summary>
        public const string DialogType_Confirm = @"confirm";

        /// <summary>
        /// prompt
        /// </summary>
        public const string DialogType_Prompt = @"prompt";

        /// <summary>
        /// beforeunload
        /// </summary>
        public const string DialogType_Beforeunload = @"beforeunload";

        /// <summary>
        /// SharedArrayBuffers
        /// </summary>
        public const string GatedAPIFeatures_SharedArrayBuffers = @"SharedArrayBuffers";

        /// <summary>
        /// SharedArrayBuffersTransferAllowed
        /// </summary>
        public const string GatedAPIFeatures_SharedArrayBuffersTransferAllowed = @"SharedArrayBuffersTransferAllowed";

        /// <summary>
        /// PerformanceMeasureMemory
        /// </summary>
        public const string GatedAPIFeatures_PerformanceMeasureMemory = @"PerformanceMeasureMemory";

        /// <summary>
        /// PerformanceProfile
        /// </summary>
        public const string GatedAPIFeatures_PerformanceProfile = @"PerformanceProfile";

        /// <summary>
        /// Navigation
        /// </summary>
        public const string NavigationType_Navigation = @"Navigation";

        /// <summary>
        /// BackForwardCacheRestore
        /// </summary>
        public const string NavigationType_BackForwardCacheRestore = @"BackForwardCacheRestore";

        /// <summary>
        /// Enabled
        /// </summary>
        public const string OriginTrialStatus_Enabled = @"Enabled";

        /// <summary>
        /// ValidTokenNotProvided
        /// </summary>
        public const string OriginTrialStatus_ValidTokenNotProvided = @"ValidTokenNotProvided";

        /// <summary>
        /// OSNotSupported
        /// </summary>
        public const string OriginTrialStatus_OSNotSupported = @"OSNotSupported";

        /// <summary>
        /// TrialNotAllowed
        /// </summary>
        public const string OriginTrialStatus_TrialNotAllowed = @"TrialNotAllowed";

        /// <summary>
        /// Success
        /// </summary>
        public const string OriginTrialTokenStatus_Success = @"Success";

        /// <summary>
        /// NotSupported
        /// </summary>
        public const string OriginTrialTokenStatus_NotSupported = @"NotSupported";

        /// <summary>
        /// Insecure
        /// </summary>
        public const string OriginTrialTokenStatus_Insecure = @"Insecure";

        /// <summary>
        /// Expired
        /// </summary>
        public const string OriginTrialTokenStatus_Expired = @"Expired";

        /// <summary>
        /// WrongOrigin
        /// </summary>
        public const string OriginTrialTokenStatus_WrongOrigin = @"WrongOrigin";

        /// <summary>
        /// InvalidSignature
        /// </summary>
        public const string OriginTrialTokenStatus_InvalidSignature = @"InvalidSignature";

        /// <summary>
        /// Malformed
        /// </summary>
        public const string OriginTrialTokenStatus_Malformed = @"Malformed";

        /// <summary>
        /// WrongVersion
        /// </summary>
        public const string OriginTrialTokenStatus_WrongVersion = @"WrongVersion";

        /// <summary>
        /// FeatureDisabled
        /// </summary>
        public const string OriginTrialTokenStatus_FeatureDisabled = @"FeatureDisabled";

        /// <summary>
        /// TokenDisabled
        /// </summary>
        public const string OriginTrialTokenStatus_TokenDisabled = @"TokenDisabled";

        /// <summary>
        /// FeatureDisabledForUser
        /// </summary>
        public const string OriginTrialTokenStatus_FeatureDisabledForUser = @"FeatureDisabledForUser";

        /// <summary>
        /// UnknownTrial
        /// </summary>
        public const string OriginTrialTokenStatus_UnknownTrial = @"UnknownTrial";

        /// <summary>
        /// None
        /// </summary>
        public const string OriginTrialUsageRestriction_None = @"None";

        /// <summary>
        /// Subset
        /// </summary>
        public const string OriginTrialUsageRestriction_Subset = @"Subset";

        /// <summary>
        /// Header
        /// </summary>
        public const string PermissionsPolicyBlockReason_Header = @"Header";

        /// <summary>
        /// IframeAttribute
        /// </summary>
        public const string PermissionsPolicyBlockReason_IframeAttribute = @"IframeAttribute";

        /// <summary>
        /// InFencedFrameTree
        /// </summary>
        public const string PermissionsPolicyBlockReason_InFencedFrameTree = @"InFencedFrameTree";

        /// <summary>
        /// InIsolatedApp
        /// </summary>
        public const string PermissionsPolicyBlockReason_InIsolatedApp = @"InIsolatedApp";

        /// <summary>
        /// accelerometer
        /// </summary>
        public const string PermissionsPolicyFeature_Accelerometer = @"accelerometer";

        /// <summary>
        /// all-screens-capture
        /// </summary>
        public const string PermissionsPolicyFeature_AllScreensCapture = @"all-screens-capture";

        /// <summary>
        /// ambient-light-sensor
        /// </summary>
        public const string PermissionsPolicyFeature_AmbientLightSensor = @"ambient-light-sensor";

        /// <summary>
        /// attribution-reporting
        /// </summary>
        public const string PermissionsPolicyFeature_AttributionReporting = @"attribution-reporting";

        /// <summary>
        /// autoplay
        /// </summary>
        public const string PermissionsPolicyFeature_Autoplay = @"autoplay";

        /// <summary>
        /// bluetooth
        /// </summary>
        public const string PermissionsPolicyFeature_Bluetooth = @"bluetooth";

        /// <summary>
        /// browsing-topics
        /// </summary>
        public const string PermissionsPolicyFeature_BrowsingTopics = @"browsing-topics";

        /// <summary>
        /// camera
        /// </summary>
        public const string PermissionsPolicyFeature_Camera = @"camera";

        /// <summary>
        /// captured-surface-control
        /// </summary>
        public const string PermissionsPolicyFeature_CapturedSurfaceControl = @"captured-surface-control";

        /// <summary>
        /// ch-dpr
        /// </summary>
        public const string PermissionsPolicyFeature_ChDpr = @"ch-dpr";

        /// <summary>
        /// ch-device-memory
        /// </summary>
        public const string PermissionsPolicyFeature_ChDeviceMemory = @"ch-device-memory";

        /// <summary>
        /// ch-downlink
        /// </summary>
        public const string PermissionsPolicyFeature_ChDownlink = @"ch-downlink";

        /// <summary>
        /// ch-ect
        /// </summary>
        public const string PermissionsPolicyFeature_ChEct = @"ch-ect";

        /// <summary>
        /// ch-prefers-color-scheme
        /// </summary>
        public const string PermissionsPolicyFeature_ChPrefersColorScheme = @"ch-prefers-color-scheme";

        /// <summary>
        /// ch-prefers-reduced-motion
        /// </summary>
        public const string PermissionsPolicyFeature_ChPrefersReducedMotion = @"ch-prefers-reduced-motion";

        /// <summary>
        /// ch-prefers-reduced-transparency
        /// </summary>
        public const string PermissionsPolicyFeature_ChPrefersReducedTransparency = @"ch-prefers-reduced-transparency";

        /// <summary>
        /// ch-rtt
        /// </summary>
        public const string PermissionsPolicyFeature_ChRtt = @"ch-rtt";

        /// <summary>
        /// ch-save-data
        /// </summary>
        public const string PermissionsPolicyFeature_ChSaveData = @"ch-save-data";

        /// <summary>
        /// ch-ua
        /// </summary>
        public const string PermissionsPolicyFeature_ChUa = @"ch-ua";

        /// <summary>
        /// ch-ua-arch
        /// </summary>
        public const string PermissionsPolicyFeature_ChUaArch = @"ch-ua-arch";

        /// <summary>
        /// ch-ua-bitness
        /// </summary>
        public const string PermissionsPolicyFeature_ChUaBitness = @"ch-ua-bitness";

        /// <summary>
        /// ch-ua-high-entropy-values
        /// </summary>
        public const string PermissionsPolicyFeature_ChUaHighEntropyValues = @"ch-ua-high-entropy-values";

        /// <summary>
        /// ch-ua-platform
        /// </summary>
        public const string PermissionsPolicyFeature_ChUaPlatform = @"ch-ua-platform";

        /// <summary>
        /// ch-ua-model
        /// </summary>
        public const string PermissionsPolicyFeature_ChUaModel = @"ch-ua-model";

        /// <summary>
        /// ch-ua-mobile
        /// </summary>
        public const string PermissionsPolicyFeature_ChUaMobile = @"ch-ua-mobile";

        /// <summary>
        /// ch-ua-form-factors
        /// </summary>
        public const string PermissionsPolicyFeature_ChUaFormFactors = @"ch-ua-form-factors";

        /// <summary>
        /// ch-ua-full-version
        /// </summary>
        public const string PermissionsPolicyFeature_ChUaFullVersion = @"ch-ua-full-version";

        /// <summary>
        /// ch-ua-full-version-list
        /// </summary>
        public const string PermissionsPolicyFeature_ChUaFullVersionList = @"ch-ua-full-version-list";

        /// <summary>
        /// ch-ua-platform-version
        /// </summary>
        public const string PermissionsPolicyFeature_ChUaPlatformVersion = @"ch-ua-platform-version";

        /// <summary>
        /// ch-ua-wow64
        /// </summary>
        public const string PermissionsPolicyFeature_ChUaWow64 = @"ch-ua-wow64";

        /// <summary>
        /// ch-viewport-height
        /// </summary>
        public const string PermissionsPolicyFeature_ChViewportHeight = @"ch-viewport-height";

        /// <summary>
        /// ch-viewport-width
        /// </summary>
        public const string PermissionsPolicyFeature_ChViewportWidth = @"ch-viewport-width";

        /// <summary>
        /// ch-width
        /// </summary>
        public const string PermissionsPolicyFeature_ChWidth = @"ch-width";

        /// <summary>
        /// clipboard-read
        /// </summary>
        public const string PermissionsPolicyFeature_ClipboardRead = @"clipboard-read";

        /// <summary>
        /// clipboard-write
        /// </summary>
        public const string PermissionsPolicyFeature_ClipboardWrite = @"clipboard-write";

        /// <summary>
        /// compute-pressure
        /// </summary>
        public const string PermissionsPolicyFeature_ComputePressure = @"compute-pressure";

        /// <summary>
        /// controlled-frame
        /// </summary>
        public const string PermissionsPolicyFeature_ControlledFrame = @"controlled-frame";

        /// <summary>
        /// cross-origin-isolated
        /// </summary>
        public const string PermissionsPolicyFeature_CrossOriginIsolated = @"cross-origin-isolated";

        /// <summary>
        /// deferred-fetch
        /// </summary>
        public const string PermissionsPolicyFeature_DeferredFetch = @"deferred-fetch";

        /// <summary>
        /// deferred-fetch-minimal
        /// </summary>
        public const string PermissionsPolicyFeature_DeferredFetchMinimal = @"deferred-fetch-minimal";

        /// <summary>
        /// device-attributes
        /// </summary>
        public const string PermissionsPolicyFeature_DeviceAttributes = @"device-attributes";

        /// <summary>
        /// digital-credentials-get
        /// </summary>
        public const string PermissionsPolicyFeature_DigitalCredentialsGet = @"digital-credentials-get";

        /// <summary>
        /// direct-sockets
        /// </summary>
        public const string PermissionsPolicyFeature_DirectSockets = @"direct-sockets";

        /// <summary>
        /// direct-sockets-private
        /// </summary>
        public const string PermissionsPolicyFeature_DirectSocketsPrivate = @"direct-sockets-private";

        /// <summary>
        /// display-capture
        /// </summary>
        public const string PermissionsPolicyFeature_DisplayCapture = @"display-capture";

        /// <summary>
        /// document-domain
        /// </summary>
        public const string PermissionsPolicyFeature_DocumentDomain = @"document-domain";

        /// <summary>
        /// encrypted-media
        /// </summary>
        public const string PermissionsPolicyFeature_EncryptedMedia = @"encrypted-media";

        /// <summary>
        /// execution-while-out-of-viewport
        /// </summary>
        public const string PermissionsPolicyFeature_ExecutionWhileOutOfViewport = @"execution-while-out-of-viewport";

        /// <summary>
        /// execution-while-not-rendered
        /// </summary>
        public const string PermissionsPolicyFeature_ExecutionWhileNotRendered = @"execution-while-not-rendered";

        /// <summary>
        /// fenced-unpartitioned-storage-read
        /// </summary>
        public const string PermissionsPolicyFeature_FencedUnpartitionedStorageRead = @"fenced-unpartitioned-storage-read";

        /// <summary>
        /// focus-without-user-activation
        /// </summary>
        public const string PermissionsPolicyFeature_FocusWithoutUserActivation = @"focus-without-user-activation";

        /// <summary>
        /// fullscreen
        /// </summary>
        public const string PermissionsPolicyFeature_Fullscreen = @"fullscreen";

        /// <summary>
        /// frobulate
        /// </summary>
        public const string PermissionsPolicyFeature_Frobulate = @"frobulate";

        /// <summary>
        /// gamepad
        /// </summary>
        public const string PermissionsPolicyFeature_Gamepad = @"gamepad";

        /// <summary>
        /// geolocation
        /// </summary>
        public const string PermissionsPolicyFeature_Geolocation = @"geolocation";

        /// <summary>
        /// gyroscope
        /// </summary>
        public const string PermissionsPolicyFeature_Gyroscope = @"gyroscope";

        /// <summary>
        /// hid
        /// </summary>
        public const string PermissionsPolicyFeature_Hid = @"hid";

        /// <summary>
        /// identity-credentials-get
        /// </summary>
        public const string PermissionsPolicyFeature_IdentityCredentialsGet = @"identity-credentials-get";

        /// <summary>
        /// idle-detection
        /// </summary>
        public const string PermissionsPolicyFeature_IdleDetection = @"idle-detection";

        /// <summary>
        /// interest-cohort
        /// </summary>
        public const string PermissionsPolicyFeature_InterestCohort = @"interest-cohort";

        /// <summary>
        /// join-ad-interest-group
        /// </summary>
        public const string PermissionsPolicyFeature_JoinAdInterestGroup = @"join-ad-interest-group";

        /// <summary>
        /// keyboard-map
        /// </summary>
        public const string PermissionsPolicyFeature_KeyboardMap = @"keyboard-map";

        /// <summary>
        /// language-detector
        /// </summary>
        public const string PermissionsPolicyFeature_LanguageDetector = @"language-detector";

        /// <summary>
        /// local-fonts
        /// </summary>
        public const string PermissionsPolicyFeature_LocalFonts = @"local-fonts";

        /// <summary>
        /// local-network-access
        /// </summary>
        public const string PermissionsPolicyFeature_LocalNetworkAccess = @"local-network-access";

        /// <summary>
        /// magnetometer
        /// </summary>
        public const string PermissionsPolicyFeature_Magnetometer = @"magnetometer";

        /// <summary>
        /// media-playback-while-not-visible
        /// </summary>
        public const string PermissionsPolicyFeature_MediaPlaybackWhileNotVisible = @"media-playback-while-not-visible";

        /// <summary>
        /// microphone
        /// </summary>
        public const string PermissionsPolicyFeature_Microphone = @"microphone";

        /// <summary>
        /// midi
        /// </summary>
        public const string PermissionsPolicyFeature_Midi = @"midi";

        /// <summary>
        /// otp-credentials
        /// </summary>
        public const string PermissionsPolicyFeature_OtpCredentials = @"otp-credentials";

        /// <summary>
        /// payment
        /// </summary>
        public const string PermissionsPolicyFeature_Payment = @"payment";

        /// <summary>
        /// picture-in-picture
        /// </summary>
        public const string PermissionsPolicyFeature_PictureInPicture = @"picture-in-picture";

        /// <summary>
        /// popins
        /// </summary>
        public const string PermissionsPolicyFeature_Popins = @"popins";

        /// <summary>
        /// private-aggregation
        /// </summary>
        public const string PermissionsPolicyFeature_PrivateAggregation = @"private-aggregation";

        /// <summary>
        /// private-state-token-issuance
        /// </summary>
        public const string PermissionsPolicyFeature_PrivateStateTokenIssuance = @"private-state-token-issuance";

        /// <summary>
        /// private-state-token-redemption
        /// </summary>
        public const string PermissionsPolicyFeature_PrivateStateTokenRedemption = @"private-state-token-redemption";

        /// <summary>
        /// publickey-credentials-create
        /// </summary>
        public const string PermissionsPolicyFeature_PublickeyCredentialsCreate = @"publickey-credentials-create";

        /// <summary>
        /// publickey-credentials-get
        /// </summary>
        public const string PermissionsPolicyFeature_PublickeyCredentialsGet = @"publickey-credentials-get";

        /// <summary>
        /// record-ad-auction-events
        /// </summary>
        public const string PermissionsPolicyFeature_RecordAdAuctionEvents = @"record-ad-auction-events";

        /// <summary>
        /// rewriter
        /// </summary>
        public const string PermissionsPolicyFeature_Rewriter = @"rewriter";

        /// <summary>
        /// run-ad-auction
        /// </summary>
        public const string PermissionsPolicyFeature_RunAdAuction = @"run-ad-auction";

        /// <summary>
        /// screen-wake-lock
        /// </summary>
        public const string PermissionsPolicyFeature_ScreenWakeLock = @"screen-wake-lock";

        /// <summary>
        /// serial
        /// </summary>
        public const string PermissionsPolicyFeature_Serial = @"serial";

        /// <summary>
        /// shared-autofill
        /// </summary>
        public const string PermissionsPolicyFeature_SharedAutofill = @"shared-autofill";

        /// <summary>
        /// shared-storage
        /// </summary>
        public const string PermissionsPolicyFeature_SharedStorage = @"shared-storage";

        /// <summary>
        /// shared-storage-select-url
        /// </summary>
        public const string PermissionsPolicyFeature_SharedStorageSelectUrl = @"shared-storage-select-url";

        /// <summary>
        /// smart-card
        /// </summary>
        public const string PermissionsPolicyFeature_SmartCard = @"smart-card";

        /// <summary>
        /// speaker-selection
        /// </summary>
        public const string PermissionsPolicyFeature_SpeakerSelection = @"speaker-selection";

        /// <summary>
        /// storage-access
        /// </summary>
        public const string PermissionsPolicyFeature_StorageAccess = @"storage-access";

        /// <summary>
        /// sub-apps
        /// </summary>
        public const string PermissionsPolicyFeature_SubApps = @"sub-apps";

        /// <summary>
        /// summarizer
        /// </summary>
        public const string PermissionsPolicyFeature_Summarizer = @"summarizer";

        /// <summary>
        /// sync-xhr
        /// </summary>
        public const string PermissionsPolicyFeature_SyncXhr = @"sync-xhr";

        /// <summary>
        /// translator
        /// </summary>
        public const string PermissionsPolicyFeature_Translator = @"translator";

        /// <summary>
        /// unload
        /// </summary>
        public const string PermissionsPolicyFeature_Unload = @"unload";

        /// <summary>
        /// usb
        /// </summary>
        public const string PermissionsPolicyFeature_Usb = @"usb";

        /// <summary>
        /// usb-unrestricted
        /// </summary>
        public const string PermissionsPolicyFeature_UsbUnrestricted = @"usb-unrestricted";

        /// <summary>
        /// vertical-scroll
        /// </summary>
        public const string PermissionsPolicyFeature_VerticalScroll = @"vertical-scroll";

        /// <summary>
        /// web-app-installation
        /// </summary>
        public const string PermissionsPolicyFeature_WebAppInstallation = @"web-app-installation";

        /// <summary>
        /// web-printing
        /// </summary>
        public const string PermissionsPolicyFeature_WebPrinting = @"web-printing";

        /// <summary>
        /// web-share
        /// </summary>
        public const string PermissionsPolicyFeature_WebShare = @"web-share";

        /// <summary>
        /// window-management
        /// </summary>
        public const string PermissionsPolicyFeature_WindowManagement = @"window-management";

        /// <summary>
        /// writer
        /// </summary>
        public const string PermissionsPolicyFeature_Writer = @"writer";

        /// <summary>
        /// xr-spatial-tracking
        /// </summary>
        public const string PermissionsPolicyFeature_XrSpatialTracking = @"xr-spatial-tracking";

        /// <summary>
        /// noReferrer
        /// </summary>
        public const string ReferrerPolicy_NoReferrer = @"noReferrer";

        /// <summary>
        /// noReferrerWhenDowngrade
        /// </summary>
        public const string ReferrerPolicy_NoReferrerWhenDowngrade = @"noReferrerWhenDowngrade";

        /// <summary>
        /// origin
        /// </summary>
        public const string ReferrerPolicy_Origin = @"origin";

        /// <summary>
        /// originWhenCrossOrigin
        /// </summary>
        public const string ReferrerPolicy_OriginWhenCrossOrigin = @"originWhenCrossOrigin";

        /// <summary>
        /// sameOrigin
        /// </summary>
        public const string ReferrerPolicy_SameOrigin = @"sameOrigin";

        /// <summary>
        /// strictOrigin
        /// </summary>
        public const string ReferrerPolicy_StrictOrigin = @"strictOrigin";

        /// <summary>
        /// strictOriginWhenCrossOrigin
        /// </summary>
        public const string ReferrerPolicy_StrictOriginWhenCrossOrigin = @"strictOriginWhenCrossOrigin";

        /// <summary>
        /// unsafeUrl
        /// </summary>
        public const string ReferrerPolicy_UnsafeUrl = @"unsafeUrl";

        /// <summary>
        /// Secure
        /// </summary>
        public const string SecureContextType_Secure = @"Secure";

        /// <summary>
        /// SecureLocalhost
        /// </summary>
        public const string SecureContextType_SecureLocalhost = @"SecureLocalhost";

        /// <summary>
        /// InsecureScheme
        /// </summary>
        public const string SecureContextType_InsecureScheme = @"InsecureScheme";

        /// <summary>
        /// InsecureAncestor
        /// </summary>
        public const string SecureContextType_InsecureAncestor = @"InsecureAncestor";

        /// <summary>
        /// link
        /// </summary>
        public const string TransitionType_Link = @"link";

        /// <summary>
        /// typed
        /// </summary>
        public const string TransitionType_Typed = @"typed";

        /// <summary>
        /// address_bar
        /// </summary>
        public const string TransitionType_Address_bar = @"address_bar";

        /// <summary>
        /// auto_bookmark
        /// </summary>
        public const string TransitionType_Auto_bookmark = @"auto_bookmark";

        /// <summary>
        /// auto_subframe
        /// </summary>
        public const string TransitionType_Auto_subframe = @"auto_subframe";

        /// <summary>
        /// manual_subframe
        /// </summary>
        public const string TransitionType_Manual_subframe = @"manual_subframe";

        /// <summary>
        /// generated
        /// </summary>
        public const string TransitionType_Generated = @"generated";

        /// <summary>
        /// auto_toplevel
        /// </summary>
        public const string TransitionType_Auto_toplevel = @"auto_toplevel";

        /// <summary>
        /// form_submit
        /// </summary>
        public const string TransitionType_Form_submit = @"form_submit";

        /// <summary>
        /// reload
        /// </summary>
        public const string TransitionType_Reload = @"reload";

        /// <summary>
        /// keyword
        /// </summary>
        public const string TransitionType_Keyword = @"keyword";

        /// <summary>
        /// keyword_generated
        /// </summary>
        public const string TransitionType_Keyword_generated = @"keyword_generated";

        /// <summary>
        /// other
        /// </summary>
        public const string TransitionType_Other = @"other";
    }
}
