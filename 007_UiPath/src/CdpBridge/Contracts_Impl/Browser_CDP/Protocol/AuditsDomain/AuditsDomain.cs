/*
 * Types in this namespace are plain property bags mapped to wire names by JsonPropertyName; a
 * property with a "" or new-list initializer reads as non-null when its key is missing, while one
 * without an initializer stays null.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AuditsDomain {
    /// <summary>
    /// Holds the site strings for one bounce-tracking issue; the list starts empty, so a payload
    /// without trackingSites yields Count 0 instead of null.
    /// </summary>
    public class BounceTrackingIssueDetails {
        [System.Text.Json.Serialization.JsonPropertyName("trackingSites")]
        public System.Collections.Generic.List<string> TrackingSites {
            get;
            set;
        } = new System.Collections.Generic.List<string>();
    }
    /// <summary>
    /// SourceCodeLocation is pre-created, so a consumer can read its members without a null check
    /// when the key is absent; the reason string is then "".
    /// </summary>
    public class ClientHintIssueDetails {
        [System.Text.Json.Serialization.JsonPropertyName("sourceCodeLocation")]
        public SourceCodeLocation SourceCodeLocation {
            get;
            set;
        } = new SourceCodeLocation();
        [System.Text.Json.Serialization.JsonPropertyName("clientHintIssueReason")]
        public string ClientHintIssueReason {
            get;
            set;
        } = "";
    }
    /// <summary>
    /// Only ViolatedDirective and ContentSecurityPolicyViolationType get "" defaults; BlockedURL,
    /// FrameAncestor and SourceCodeLocation stay null when absent, and IsReportOnly falls back to
    /// false.
    /// </summary>
    public class ContentSecurityPolicyIssueDetails {
        [System.Text.Json.Serialization.JsonPropertyName("blockedURL")]
        public string BlockedURL {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("violatedDirective")]
        public string ViolatedDirective {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("isReportOnly")]
        public bool IsReportOnly {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("contentSecurityPolicyViolationType")]
        public string ContentSecurityPolicyViolationType {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("frameAncestor")]
        public AffectedFrame FrameAncestor {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("sourceCodeLocation")]
        public SourceCodeLocation SourceCodeLocation {
            get;
            set;
        }
        /// <summary>
        /// Nullable, so an absent node id reads as null instead of 0, which keeps a missing id
        /// distinct from the value 0.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("violatingNodeId")]
        public System.Nullable<int> ViolatingNodeId {
            get;
            set;
        }
    }
    /// <summary>
    /// OptOutPercentage and IsOptOutTopLevel are value types, so a payload missing them reads as
    /// 0.0 and false, indistinguishable from those values being sent.
    /// </summary>
    public class CookieDeprecationMetadataIssueDetails {
        [System.Text.Json.Serialization.JsonPropertyName("allowedSites")]
        public System.Collections.Generic.List<string> AllowedSites {
            get;
            set;
        } = new System.Collections.Generic.List<string>();
        [System.Text.Json.Serialization.JsonPropertyName("optOutPercentage")]
        public double OptOutPercentage {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("isOptOutTopLevel")]
        public bool IsOptOutTopLevel {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("operation")]
        public string Operation {
            get;
            set;
        } = "";
    }
    /// <summary>
    /// The two reason lists and Operation have defaults; Cookie, RawCookieLine, SiteForCookies,
    /// CookieUrl, Request and Insight stay null when absent and need a null check before use.
    /// </summary>
    public class CookieIssueDetails {
        [System.Text.Json.Serialization.JsonPropertyName("cookie")]
        public AffectedCookie Cookie {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("rawCookieLine")]
        public string RawCookieLine {
            get;
            set;
        }
        /// <summary>
        /// Warning and exclusion reasons are kept as raw strings rather than enum types, so reason
        /// values this code does not name still deserialize without error.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("cookieWarningReasons")]
        public System.Collections.Generic.List<string> CookieWarningReasons {
            get;
            set;
        } = new System.Collections.Generic.List<string>();
        [System.Text.Json.Serialization.JsonPropertyName("cookieExclusionReasons")]
        public System.Collections.Generic.List<string> CookieExclusionReasons {
            get;
            set;
        } = new System.Collections.Generic.List<string>();
        [System.Text.Json.Serialization.JsonPropertyName("operation")]
        public string Operation {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("siteForCookies")]
        public string SiteForCookies {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("cookieUrl")]
        public string CookieUrl {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("request")]
        public AffectedRequest Request {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("insight")]
        public CookieIssueInsight Insight {
            get;
            set;
        }
    }
    /// <summary>
    /// CorsErrorStatus and Request are pre-created, so both are non-null even when their keys are
    /// missing; Location, InitiatorOrigin, ResourceIPAddressSpace and ClientSecurityState stay
    /// null.
    /// </summary>
    public class CorsIssueDetails {
        [System.Text.Json.Serialization.JsonPropertyName("corsErrorStatus")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain.CorsErrorStatus CorsErrorStatus {
            get;
            set;
        } = new UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain.CorsErrorStatus();
        [System.Text.Json.Serialization.JsonPropertyName("isWarning")]
        public bool IsWarning {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("request")]
        public AffectedRequest Request {
            get;
            set;
        } = new AffectedRequest();
        [System.Text.Json.Serialization.JsonPropertyName("location")]
        public SourceCodeLocation Location {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("initiatorOrigin")]
        public string InitiatorOrigin {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("resourceIPAddressSpace")]
        public string ResourceIPAddressSpace {
            get;
            set;
        }
        /// <summary>
        /// ClientSecurityState and CorsErrorStatus come from the network-domain namespace, so
        /// changing those types changes the shape of this payload too.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("clientSecurityState")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain.ClientSecurityState ClientSecurityState {
            get;
            set;
        }
    }
    /// <summary>
    /// Type is a free string defaulting to ""; AffectedFrame stays null when its key is absent,
    /// while SourceCodeLocation is pre-created.
    /// </summary>
    public class DeprecationIssueDetails {
        [System.Text.Json.Serialization.JsonPropertyName("sourceCodeLocation")]
        public SourceCodeLocation SourceCodeLocation {
            get;
            set;
        } = new SourceCodeLocation();
        [System.Text.Json.Serialization.JsonPropertyName("type")]
        public string Type {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("affectedFrame")]
        public AffectedFrame AffectedFrame {
            get;
            set;
        }
    }
    /// <summary>
    /// Holds a single reason string that defaults to "" when the key is absent, so an empty reason
    /// and a missing one look the same.
    /// </summary>
    public class FederatedAuthRequestIssueDetails {
        [System.Text.Json.Serialization.JsonPropertyName("federatedAuthRequestIssueReason")]
        public string FederatedAuthRequestIssueReason {
            get;
            set;
        } = "";
    }
    /// <summary>
    /// Same shape as FederatedAuthRequestIssueDetails: one reason string, "" when absent.
    /// </summary>
    public class FederatedAuthUserInfoRequestIssueDetails {
        [System.Text.Json.Serialization.JsonPropertyName("federatedAuthUserInfoRequestIssueReason")]
        public string FederatedAuthUserInfoRequestIssueReason {
            get;
            set;
        } = "";
    }
    /// <summary>
    /// Besides nesting in InspectorIssueDetails, this type is the element type of
    /// CheckFormsIssues_Response.FormIssues, so one shape carries both event issues and form-check
    /// results.
    /// </summary>
    public class GenericIssueDetails {
        [System.Text.Json.Serialization.JsonPropertyName("errorType")]
        public string ErrorType {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("frameId")]
        public string FrameId {
            get;
            set;
        }
        /// <summary>
        /// Only ErrorType has a "" default; FrameId, ViolatingNodeId, ViolatingNodeAttribute and
        /// Request all read as null when their keys are absent.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("violatingNodeId")]
        public System.Nullable<int> ViolatingNodeId {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("violatingNodeAttribute")]
        public string ViolatingNodeAttribute {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("request")]
        public AffectedRequest Request {
            get;
            set;
        }
    }
    /// <summary>
    /// Container with one slot per issue kind; no member has an initializer, so each stays null
    /// unless its key appears, and consumers must test every slot rather than assume which one is
    /// filled.
    /// </summary>
    public class InspectorIssueDetails {
        [System.Text.Json.Serialization.JsonPropertyName("cookieIssueDetails")]
        public CookieIssueDetails CookieIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("mixedContentIssueDetails")]
        public MixedContentIssueDetails MixedContentIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("blockedByResponseIssueDetails")]
        public BlockedByResponseIssueDetails BlockedByResponseIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("heavyAdIssueDetails")]
        public HeavyAdIssueDetails HeavyAdIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("contentSecurityPolicyIssueDetails")]
        public ContentSecurityPolicyIssueDetails ContentSecurityPolicyIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("sharedArrayBufferIssueDetails")]
        public SharedArrayBufferIssueDetails SharedArrayBufferIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("lowTextContrastIssueDetails")]
        public LowTextContrastIssueDetails LowTextContrastIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("corsIssueDetails")]
        public CorsIssueDetails CorsIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("attributionReportingIssueDetails")]
        public AttributionReportingIssueDetails AttributionReportingIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("quirksModeIssueDetails")]
        public QuirksModeIssueDetails QuirksModeIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("partitioningBlobURLIssueDetails")]
        public PartitioningBlobURLIssueDetails PartitioningBlobURLIssueDetails {
            get;
            set;
        }
        /// <summary>
        /// Marked obsolete: it still deserializes, but each reference to it in code draws an
        /// obsolete build warning.
        /// </summary>
        [System.Obsolete("This member is obsolete")]
        [System.Text.Json.Serialization.JsonPropertyName("navigatorUserAgentIssueDetails")]
        public NavigatorUserAgentIssueDetails NavigatorUserAgentIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("genericIssueDetails")]
        public GenericIssueDetails GenericIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("deprecationIssueDetails")]
        public DeprecationIssueDetails DeprecationIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("clientHintIssueDetails")]
        public ClientHintIssueDetails ClientHintIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("federatedAuthRequestIssueDetails")]
        public FederatedAuthRequestIssueDetails FederatedAuthRequestIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("bounceTrackingIssueDetails")]
        public BounceTrackingIssueDetails BounceTrackingIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("cookieDeprecationMetadataIssueDetails")]
        public CookieDeprecationMetadataIssueDetails CookieDeprecationMetadataIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("stylesheetLoadingIssueDetails")]
        public StylesheetLoadingIssueDetails StylesheetLoadingIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("propertyRuleIssueDetails")]
        public PropertyRuleIssueDetails PropertyRuleIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("federatedAuthUserInfoRequestIssueDetails")]
        public FederatedAuthUserInfoRequestIssueDetails FederatedAuthUserInfoRequestIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("sharedDictionaryIssueDetails")]
        public SharedDictionaryIssueDetails SharedDictionaryIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("selectElementAccessibilityIssueDetails")]
        public SelectElementAccessibilityIssueDetails SelectElementAccessibilityIssueDetails {
            get;
            set;
        }
        /// <summary>
        /// System.Text.Json binds by the attribute name, while Newtonsoft's ToObject used in Audits
        /// matches the property name case-insensitively, so renaming this property alone can break
        /// the Newtonsoft path even with the attribute unchanged.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("sriMessageSignatureIssueDetails")]
        public SRIMessageSignatureIssueDetails SriMessageSignatureIssueDetails {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("userReidentificationIssueDetails")]
        public UserReidentificationIssueDetails UserReidentificationIssueDetails {
            get;
            set;
        }
    }
    /// <summary>
    /// ViolatingNodeId is a plain int here, unlike the nullable node ids in other issue types, so a
    /// missing id reads as 0.
    /// </summary>
    public class LowTextContrastIssueDetails {
        [System.Text.Json.Serialization.JsonPropertyName("violatingNodeSelector")]
        public string ViolatingNodeSelector {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("violatingNodeId")]
        public int ViolatingNodeId {
            get;
            set;
        }
        /// <summary>
        /// The ratio and both thresholds are stored as sent with no comparison here; for example a
        /// ContrastRatio of 3.2 with ThresholdAA 4.5 and ThresholdAAA 7 is left for the consumer to
        /// judge as below both.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("contrastRatio")]
        public double ContrastRatio {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("thresholdAA")]
        public double ThresholdAA {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("thresholdAAA")]
        public double ThresholdAAA {
            get;
            set;
        }
        /// <summary>
        /// Font size and weight are kept as text with no numeric parsing, and both read "" when
        /// absent.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("fontSize")]
        public string FontSize {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("fontWeight")]
        public string FontWeight {
            get;
            set;
        } = "";
    }
    /// <summary>
    /// ResourceType, Request and Frame stay null when absent, while ResolutionStatus and both URLs
    /// default to "".
    /// </summary>
    public class MixedContentIssueDetails {
        [System.Text.Json.Serialization.JsonPropertyName("resourceType")]
        public string ResourceType {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("resolutionStatus")]
        public string ResolutionStatus {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("insecureURL")]
        public string InsecureURL {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("mainResourceURL")]
        public string MainResourceURL {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("request")]
        public AffectedRequest Request {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("frame")]
        public AffectedFrame Frame {
            get;
            set;
        }
    }
    /// <summary>
    /// PropertyValue has no default and stays null when absent, unlike the reason string and the
    /// pre-created SourceCodeLocation.
    /// </summary>
    public class PropertyRuleIssueDetails {
        [System.Text.Json.Serialization.JsonPropertyName("sourceCodeLocation")]
        public SourceCodeLocation SourceCodeLocation {
            get;
            set;
        } = new SourceCodeLocation();
        [System.Text.Json.Serialization.JsonPropertyName("propertyValue")]
        public string PropertyValue {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("propertyRuleIssueReason")]
        public string PropertyRuleIssueReason {
            get;
            set;
        } = "";
    }
    /// <summary>
    /// DocumentNodeId is a plain int, so an absent value reads as 0; the URL and the two id strings
    /// default to "".
    /// </summary>
    public class QuirksModeIssueDetails {
        [System.Text.Json.Serialization.JsonPropertyName("isLimitedQuirksMode")]
        public bool IsLimitedQuirksMode {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("documentNodeId")]
        public int DocumentNodeId {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("url")]
        public string Url {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("frameId")]
        public string FrameId {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("loaderId")]
        public string LoaderId {
            get;
            set;
        } = "";
    }
    /// <summary>
    /// NodeId and HasDisallowedAttributes fall back to 0 and false when absent, so those defaults
    /// cannot be told apart from sent values.
    /// </summary>
    public class SelectElementAccessibilityIssueDetails {
        [System.Text.Json.Serialization.JsonPropertyName("nodeId")]
        public int NodeId {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("selectElementAccessibilityIssueReason")]
        public string SelectElementAccessibilityIssueReason {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("hasDisallowedAttributes")]
        public bool HasDisallowedAttributes {
            get;
            set;
        }
    }
    /// <summary>
    /// IsWarning defaults to false, so a payload that omits it reads as not a warning;
    /// SourceCodeLocation and Type always hold non-null values.
    /// </summary>
    public class SharedArrayBufferIssueDetails {
        [System.Text.Json.Serialization.JsonPropertyName("sourceCodeLocation")]
        public SourceCodeLocation SourceCodeLocation {
            get;
            set;
        } = new SourceCodeLocation();
        [System.Text.Json.Serialization.JsonPropertyName("isWarning")]
        public bool IsWarning {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("type")]
        public string Type {
            get;
            set;
        } = "";
    }
    /// <summary>
    /// Request is pre-created, so a payload without request still yields a non-null AffectedRequest
    /// whose own members keep their defaults.
    /// </summary>
    public class SharedDictionaryIssueDetails {
        [System.Text.Json.Serialization.JsonPropertyName("sharedDictionaryError")]
        public string SharedDictionaryError {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("request")]
        public AffectedRequest Request {
            get;
            set;
        } = new AffectedRequest();
    }
    /// <summary>
    /// All four members have initializers, so none reads as null after deserializing a payload that
    /// omits their keys.
    /// </summary>
    public class SRIMessageSignatureIssueDetails {
        [System.Text.Json.Serialization.JsonPropertyName("error")]
        public string Error {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("signatureBase")]
        public string SignatureBase {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("integrityAssertions")]
        public System.Collections.Generic.List<string> IntegrityAssertions {
            get;
            set;
        } = new System.Collections.Generic.List<string>();
        [System.Text.Json.Serialization.JsonPropertyName("request")]
        public AffectedRequest Request {
            get;
            set;
        } = new AffectedRequest();
    }
    /// <summary>
    /// FailedRequestInfo stays null when absent, while SourceCodeLocation and the reason string
    /// have defaults.
    /// </summary>
    public class StylesheetLoadingIssueDetails {
        [System.Text.Json.Serialization.JsonPropertyName("sourceCodeLocation")]
        public SourceCodeLocation SourceCodeLocation {
            get;
            set;
        } = new SourceCodeLocation();
        [System.Text.Json.Serialization.JsonPropertyName("styleSheetLoadingIssueReason")]
        public string StyleSheetLoadingIssueReason {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("failedRequestInfo")]
        public FailedRequestInfo FailedRequestInfo {
            get;
            set;
        }
    }
    /// <summary>
    /// Wraps the Audits command set over one ISession: each command builds a JObject of parameters,
    /// awaits Session.Send and either returns nothing or deserializes the reply; incoming events
    /// arrive through EventDispatcher, which the constructor registers.
    /// </summary>
    [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This type is experimental")]
    public class Audits {
        /// <summary>
        /// Set in the constructor; reassigning it later redirects commands, but the event handler
        /// stays registered on the first session.
        /// </summary>
        public ISession Session {
            get;
            set;
        }
        /// <summary>
        /// Candidate values for the encoding argument of GetEncodedResponse; that method takes any
        /// string and does no check against them, and being instance fields they can be reassigned.
        /// </summary>
        public string GetEncodedResponse_Encoding_Webp = "webp";
        public string GetEncodedResponse_Encoding_Jpeg = "jpeg";
        public string GetEncodedResponse_Encoding_Png = "png";
        /// <summary>
        /// Raised from EventDispatcher_Impl with the session and the parsed parameters for each
        /// Audits.issueAdded event.
        /// </summary>
        public event System.Action<ISession, IssueAdded_Parameters> IssueAdded;
        /// <summary>
        /// Receives every other event whose name starts with Audits., along with its raw JSON.
        /// </summary>
        public event System.Action<ISession, string, Newtonsoft.Json.Linq.JObject> UnknownEventEncountered;
        /// <summary>
        /// Receives exceptions thrown during dispatch, including those thrown by IssueAdded or
        /// UnknownEventEncountered handlers; with no subscriber they are dropped.
        /// </summary>
        public event System.Action<ISession, System.Exception> EventExceptionEncountered;
        /// <summary>
        /// Registers the dispatcher for the Audits domain at construction, so this instance's
        /// events fire as soon as the session delivers them; a null session throws here.
        /// </summary>
        public Audits(ISession session) {
            Session = session;
            Session.AddDomainEventHandler("Audits", new System.Action<ISession, string, Newtonsoft.Json.Linq.JObject>(EventDispatcher));
        }
        /// <summary>
        /// Sends requestId and encoding every time, and quality and sizeOnly only when given; for
        /// example quality 0.8 with sizeOnly null sends requestId, encoding and quality 0.8,
        /// omitting sizeOnly entirely.
        /// </summary>
        public async System.Threading.Tasks.Task<GetEncodedResponse_Response> GetEncodedResponse(string requestId, string encoding, double? quality = default, bool? sizeOnly = default, SendOptions sendOptions = null) {
            Newtonsoft.Json.Linq.JObject d = new Newtonsoft.Json.Linq.JObject();
            // PJson.Adapt turns each value into a JToken before it is added to the parameter
            // object.
            d.Add("requestId", (Newtonsoft.Json.Linq.JToken)UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson.Adapt(requestId));
            d.Add("encoding", (Newtonsoft.Json.Linq.JToken)UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson.Adapt(encoding));
            if (quality.HasValue) {
                d.Add("quality", (Newtonsoft.Json.Linq.JToken)UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson.Adapt(quality.Value));
            }
            if (sizeOnly.HasValue) {
                d.Add("sizeOnly", (Newtonsoft.Json.Linq.JToken)UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson.Adapt(sizeOnly.Value));
            }
            // Waits for the reply object; sendOptions is passed through unchanged and may be null.
            Newtonsoft.Json.Linq.JObject e = await Session.Send("Audits.getEncodedResponse", d, sendOptions);
            // Cast to object so the null test compares the reference itself rather than going
            // through any operator on the JSON types.
            if ((object)e != null) {
                GetEncodedResponse_Response h = ((Newtonsoft.Json.Linq.JToken)e).ToObject<GetEncodedResponse_Response>();
                if (h != null) {
                    return h;
                }
            }
            // Reached when the reply is null or does not deserialize into an object; callers see
            // only a generic exception with no reply details.
            throw new System.Exception("Something went wrong");
        }
        /// <summary>
        /// Sends an empty parameter object and awaits the reply only for completion; any returned
        /// JSON is discarded.
        /// </summary>
        public async System.Threading.Tasks.Task Disable(SendOptions sendOptions = null) {
            Newtonsoft.Json.Linq.JObject b = new Newtonsoft.Json.Linq.JObject();
            await Session.Send("Audits.disable", b, sendOptions);
        }
        /// <summary>
        /// Same pattern as Disable: empty parameters, reply awaited and discarded.
        /// </summary>
        public async System.Threading.Tasks.Task Enable(SendOptions sendOptions = null) {
            Newtonsoft.Json.Linq.JObject b = new Newtonsoft.Json.Linq.JObject();
            await Session.Send("Audits.enable", b, sendOptions);
        }
        /// <summary>
        /// Adds reportAAA only when it has a value, so null and false differ on the wire: null
        /// sends {} and false sends {"reportAAA": false}. The reply is awaited and ignored.
        /// </summary>
        public async System.Threading.Tasks.Task CheckContrast(bool? reportAAA = default, SendOptions sendOptions = null) {
            Newtonsoft.Json.Linq.JObject b = new Newtonsoft.Json.Linq.JObject();
            if (reportAAA.HasValue) {
                b.Add("reportAAA", (Newtonsoft.Json.Linq.JToken)UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson.Adapt(reportAAA.Value));
            }
            await Session.Send("Audits.checkContrast", b, sendOptions);
        }
        /// <summary>
        /// Same reply handling as GetEncodedResponse with an empty parameter object; FormIssues
        /// defaults to an empty list when the reply lacks it.
        /// </summary>
        public async System.Threading.Tasks.Task<CheckFormsIssues_Response> CheckFormsIssues(SendOptions sendOptions = null) {
            Newtonsoft.Json.Linq.JObject d = new Newtonsoft.Json.Linq.JObject();
            Newtonsoft.Json.Linq.JObject e = await Session.Send("Audits.checkFormsIssues", d, sendOptions);
            if ((object)e != null) {
                CheckFormsIssues_Response h = ((Newtonsoft.Json.Linq.JToken)e).ToObject<CheckFormsIssues_Response>();
                if (h != null) {
                    return h;
                }
            }
            throw new System.Exception("Something went wrong");
        }
        /// <summary>
        /// Entry point handed to the session; it ignores names without the Audits. prefix and wraps
        /// the real dispatch so exceptions from parsing or handlers go to EventExceptionEncountered
        /// instead of back to the session's caller.
        /// </summary>
        private void EventDispatcher(ISession session, string name, Newtonsoft.Json.Linq.JObject json) {
            // Drops events from other domains before any parsing happens.
            if (!name.StartsWith("Audits.")) {
                return;
            }
            try {
                EventDispatcher_Impl(session, name, json);
            } catch (System.Exception b) {
                // The null-conditional call means that when no handler is subscribed, the
                // exception is lost silently.
                EventExceptionEncountered?.Invoke(session, b);
            }
        }
        /// <summary>
        /// Matches only the exact name Audits.issueAdded; every other prefixed name is passed raw
        /// to UnknownEventEncountered.
        /// </summary>
        private void EventDispatcher_Impl(ISession session, string name, Newtonsoft.Json.Linq.JObject json) {
            if ("Audits.issueAdded" == name) {
                // Uses Newtonsoft's ToObject, which matches properties by name case-insensitively
                // rather than reading the System.Text.Json attributes, so the key issue binds to
                // Issue.
                IssueAdded_Parameters b = ((Newtonsoft.Json.Linq.JToken)json).ToObject<IssueAdded_Parameters>();
                // Raises the event only when a parameters object was produced.
                if (b != null) {
                    this.IssueAdded?.Invoke(session, b);
                }
            } else {
                this.UnknownEventEncountered?.Invoke(session, name, json);
            }
        }
    }
    /// <summary>
    /// FormIssues starts as an empty list, so a reply without formIssues yields Count 0 rather than
    /// null.
    /// </summary>
    public class CheckFormsIssues_Response {
        [System.Text.Json.Serialization.JsonPropertyName("formIssues")]
        public System.Collections.Generic.List<GenericIssueDetails> FormIssues {
            get;
            set;
        } = new System.Collections.Generic.List<GenericIssueDetails>();
    }
    /// <summary>
    /// Issue is pre-created, so handlers receive a non-null InspectorIssue even if the payload
    /// lacks issue.
    /// </summary>
    public class IssueAdded_Parameters {
        [System.Text.Json.Serialization.JsonPropertyName("issue")]
        public InspectorIssue Issue {
            get;
            set;
        } = new InspectorIssue();
    }
}
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AnimationDomain {
    /// <summary>
    /// Timing values are stored as the doubles sent, with no unit conversion or range check here,
    /// and all five read 0 when absent.
    /// </summary>
    public class AnimationEffect {
        [System.Text.Json.Serialization.JsonPropertyName("delay")]
        public double Delay {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("endDelay")]
        public double EndDelay {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("iterationStart")]
        public double IterationStart {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("iterations")]
        public double Iterations {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("duration")]
        public double Duration {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("direction")]
        public string Direction {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("fill")]
        public string Fill {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("easing")]
        public string Easing {
            get;
            set;
        } = "";
        /// <summary>
        /// BackendNodeId and KeyframesRule are optional: null when absent, unlike the timing
        /// values, which read 0.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("backendNodeId")]
        public System.Nullable<int> BackendNodeId {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("keyframesRule")]
        public KeyframesRule KeyframesRule {
            get;
            set;
        }
    }
    /// <summary>
    /// The three Type_ constants list the strings this class names for Type; Type itself is a free
    /// string defaulting to "", so it matches none of them until it is set.
    /// </summary>
    public class Animation_Type {
        public const string Type_CSSTransition = "CSSTransition";
        public const string Type_CSSAnimation = "CSSAnimation";
        public const string Type_WebAnimation = "WebAnimation";
        [System.Text.Json.Serialization.JsonPropertyName("id")]
        public string Id {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name {
            get;
            set;
        } = "";
        /// <summary>
        /// PausedState falls back to false, and PlaybackRate, StartTime and CurrentTime fall back
        /// to 0 when absent.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("pausedState")]
        public bool PausedState {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("playState")]
        public string PlayState {
            get;
            set;
        } = "";
        [System.Text.Json.Serialization.JsonPropertyName("playbackRate")]
        public double PlaybackRate {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("startTime")]
        public double StartTime {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("currentTime")]
        public double CurrentTime {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("type")]
        public string Type {
            get;
            set;
        } = "";
        /// <summary>
        /// Source, CssId and ViewOrScrollTimeline have no initializer and stay null when absent.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("source")]
        public AnimationEffect Source {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("cssId")]
        public string CssId {
            get;
            set;
        }
        [System.Text.Json.Serialization.JsonPropertyName("viewOrScrollTimeline")]
        public ViewOrScrollTimeline ViewOrScrollTimeline {
            get;
            set;
        }
    }
}
