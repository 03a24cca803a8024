/*
 * Declares the request and response messages for remote element operations. Each request class
 * carries a CppConstructorValue attribute that ties it to one RemoteDriverRequest value under the
 * name RequestId. The response whose name shares the request's prefix holds what comes back.
 * Requests derive from BaseRemoteRequest or from element, from-point, UI-node or timeout variants,
 * depending on what they address. Responses derive from BaseRemoteResponse or from bases that add
 * an HRESULT or element data. The classes hold no logic, and many properties start with a new
 * instance or string.Empty so a freshly built message has no null members there.
 */
using System.Collections.Generic;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.Common;
using UiPath.Code.Shared.Common.CppAliases;
using UiPath.Code.Shared.CommonDefines;
using UiPath.Code.Shared.InteropDefines;
using UiPath.Code.Shared.RuntimeCore.UiElementRequests;

namespace UiPath.Code.Shared.RemoteRequests
{
    /// <summary>
    /// Common base for WriteTextWin32MsgResponse, WriteTextGenerateSendKeysResponse and
    /// WriteTextApiResponse, none of which add members. All three write-text paths therefore return
    /// the same ElementWriteTextResponse payload on top of the base remote response.
    /// </summary>
    internal class BaseValidElementWriteTextResponse : BaseRemoteResponse
    {
        public BaseValidElementWriteTextResponse() { }
        /// <summary>
        /// Starts as a new ElementWriteTextResponse, so a response that is never filled in still
        /// has a non-null payload to read.
        /// </summary>
        public ElementWriteTextResponse ElementWriteTextResponse { get; set; } = new ElementWriteTextResponse();
    }

    /// <summary>
    /// Releases several remote elements in one round trip instead of one request per element. The
    /// list starts empty, and the matching response carries nothing beyond its base.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.DestroyElements)]
    internal class DestroyElementsRequest : BaseRemoteRequest
    {
        public DestroyElementsRequest() { }
        /// <summary>
        /// Elements are named here by RemoteElementId, whereas several requests below name an
        /// element by a plain uint.
        /// </summary>
        public List<RemoteElementId> ElementIds { get; set; } = new();
    }

    internal class DestroyElementsResponse : BaseRemoteResponse
    {
        public DestroyElementsResponse() { }
    }

    /// <summary>
    /// The point itself comes from BaseRemoteFromPointRequest. This request adds the selector
    /// strategy and a window handle that the name ties to monitor coordinates.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetElementFromPoint)]
    internal class FromPointRequest : BaseRemoteFromPointRequest
    {
        public SelectorStrategy SelectorStrategy { get; set; }
        public HWND HWndForMonitorCoordinates { get; set; } = new();
    }

    internal class FromPointResponse : BaseFromPointResponse
    {
        public FromPointResponse() { }
    }

    /// <summary>
    /// Shares BaseRemoteFromPointRequest with FromPointRequest but carries a server window handle
    /// instead of a selector strategy. Its response, like FromPointResponse, adds nothing to
    /// BaseFromPointResponse.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetElementFromPointAsTopLevel)]
    internal class FromPointAsTopLevelRequest : BaseRemoteFromPointRequest
    {
        public HWND HWndForServer { get; set; } = new();
    }

    internal class FromPointAsTopLevelResponse : BaseFromPointResponse
    {
        public FromPointAsTopLevelResponse() { }
    }


    /// <summary>
    /// Resolves an element from a server window handle. By contrast, FromWndIdRequest below
    /// resolves it from a numeric WindowId.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetElementFromWnd)]
    internal class FromWndRequest : BaseRemoteRequest
    {
        public HWND HServerWnd { get; set; } = new();
    }

    internal class FromWndResponse : BaseElementDataResponse
    {
        public FromWndResponse() { }
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.GetElementFromRemoteWndId)]
    internal class FromWndIdRequest : BaseRemoteRequest
    {
        public uint WindowId { get; set; }
    }

    /// <summary>
    /// Unlike FromWndResponse, this response derives from the validity-bearing element-data base
    /// and also reports a separate 64-bit HResult.
    /// </summary>
    internal class FromWndIdResponse : BaseValidElementDataResponse
    {
        public long HResult { get; set; }
    }

    /// <summary>
    /// The two flags are the only inputs beyond the element named by BaseRemoteElementRequest. The
    /// reply returns a single CRect.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetElementBounds)]
    internal class GetRectangleRemoteRequest : BaseRemoteElementRequest
    {
        public bool ScrollIntoView { get; set; }
        public bool UseMonitorCoordinates { get; set; }
    }

    internal class GetRectangleRemoteResponse : BaseRemoteResponse
    {
        /// <summary>
        /// Has no initializer, unlike most object-typed properties in this file.
        /// </summary>
        public CRect CachedBounds { get; set; }
    }

    /// <summary>
    /// Of the three parent lookups (GetParent, GetFrameParent, GetTopParent), only this one carries
    /// a SelectorStrategy. The other two rely solely on the element in the base request.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetParent)]
    internal class GetParentRequest : BaseRemoteElementRequest
    {
        public SelectorStrategy SelectorStrategy { get; set; }
    }

    internal class GetParentResponse : BaseValidElementDataResponse
    {
        /// <summary>
        /// A bool result reported alongside the parent's element data from
        /// BaseValidElementDataResponse. The frame-parent and top-parent responses use the same
        /// shape.
        /// </summary>
        public bool BResult { get; set; }
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.GetFrameParent)]
    internal class GetFrameParentRequest : BaseRemoteElementRequest
    {
    }

    internal class GetFrameParentResponse : BaseValidElementDataResponse
    {
        public bool BResult { get; set; }
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.GetTopParent)]
    internal class GetTopParentRequest : BaseRemoteElementRequest
    {
    }

    internal class GetTopParentResponse : BaseValidElementDataResponse
    {
        public bool BResult { get; set; }
    }


    /// <summary>
    /// Addresses the starting element by a uint ElementId rather than through
    /// BaseRemoteElementRequest. The search parameters travel together in one RemoteSearchData.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.SearchRemote)]
    internal class SearchRemoteRequest : BaseRemoteRequest
    {
        public uint ElementId { get; set; }
        public RemoteSearchData SearchData { get; set; } = new();
    }

    internal class SearchRemoteResponse : BaseRemoteResponse
    {
        public SearchResult SearchResult { get; set; } = new();
    }

    /// <summary>
    /// Like SearchRemoteRequest, names its element by a uint ElementId and derives directly from
    /// BaseRemoteRequest.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.FindSelectors)]
    internal class FindSelectorsRequest : BaseRemoteRequest
    {
        public uint ElementId { get; set; }

        List<PartialSearchRequest> PartialRequests
        { get; set; } = new();
    }


    internal class FindSelectorsResponse : BaseRemoteResponse
    {
        /// <summary>
        /// Holds one UiElementFindSelectorResultPtr per entry and starts as an empty list.
        /// </summary>
        public List<UiElementFindSelectorResultPtr> Results { get; set; } = new();
    }


    [CppConstructorValue("RequestId", RemoteDriverRequest.GetFriendlyName)]
    internal class GetFriendlyNameRequest : BaseRemoteElementRequest
    {
    }

    /// <summary>
    /// The name arrives with the HRESULT from BaseHResultResponse and stays empty unless the reply
    /// fills it.
    /// </summary>
    internal class GetFriendlyNameResponse : BaseHResultResponse
    {
        public string Name { get; set; } = string.Empty;
    }


    [CppConstructorValue("RequestId", RemoteDriverRequest.GetSubSystem)]
    internal class GetSubSystemRequest : BaseRemoteElementRequest
    {
    }

    internal class GetSubSystemResponse : BaseHResultResponse
    {
        public string Subsystem { get; set; } = string.Empty;
    }

    /// <summary>
    /// Derives from BaseRemoteUiNodeWithTimeoutRequest rather than the element base, as do
    /// SetAttributeRequest and WaitAttributeRequest. The attribute name is a CString here, while
    /// WaitAttributeRequest uses a CComBSTR.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetAttribute)]
    internal class GetAttributeRequest : BaseRemoteUiNodeWithTimeoutRequest
    {
        public CString AttributeName { get; set; } = new CString();
        public bool UseMonitorCoordinates { get; set; }
    }

    internal class GetAttributeResponse : BaseHResultResponse
    {
        /// <summary>
        /// The value comes back as a CComVariant, so its type travels with it.
        /// </summary>
        public CComVariant AttributeValue { get; set; } = new CComVariant();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.SetAttribute)]
    internal class SetAttributeRequest : BaseRemoteUiNodeWithTimeoutRequest
    {
        public CString AttributeName { get; set; } = new CString();
        /// <summary>
        /// The value to write uses the same CComVariant type that GetAttributeResponse returns.
        /// </summary>
        public CComVariant AttributeValue { get; set; } = new CComVariant();
    }

    internal class SetAttributeResponse : BaseHResultResponse
    {
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.GetAllAttributes)]
    internal class GetAllAttributesRequest : BaseRemoteElementRequest
    {
       public bool UseMonitorCoordinates { get; set; }
    }

    internal class GetAllAttributesResponse : BaseHResultResponse
    {
        /// <summary>
        /// Maps each attribute name to its value. Because Dictionary keys are unique, each name key
        /// appears at most once.
        /// </summary>
        public Dictionary<CComBSTR, CComVariant> AttributesMap { get; set; } = new();
    }

    /// <summary>
    /// Compares the element named by the base request with a second element given only by its uint
    /// id.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.IsEqual)]
    internal class IsEqualRequest : BaseRemoteElementRequest
    {
        public uint OtherElementId { get; set; }
    }

    internal class IsEqualResponse : BaseRemoteResponse
    {
        public bool IsEqual { get; set; }
    }

    /// <summary>
    /// ClickWin32Msg and ClickCtrlApi wrap different click payloads (ClickWin32MsgRequest and
    /// ClickElementRequest). Both replies are a ReturnCode rather than an HRESULT-based response.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.ClickWin32Msg)]
    internal class ClickWin32MsgRemoteRequest : BaseRemoteElementRequest
    {
        public ClickWin32MsgRequest ClickWin32MsgData { get; set; } = new ClickWin32MsgRequest();
    }

    internal class ClickWin32MsgRemoteResponse : BaseRemoteResponse
    {
        public ReturnCode ReturnCode { get; set; } = new ReturnCode();
    }


    [CppConstructorValue("RequestId", RemoteDriverRequest.ClickCtrlApi)]
    internal class ClickCtrlApiRequest : BaseRemoteElementRequest
    {
        public ClickElementRequest ClickCtrlApiData { get; set; } = new ClickElementRequest();
    }

    internal class ClickCtrlApiResponse : BaseRemoteResponse
    {
        public ReturnCode ReturnCode { get; set; } = new ReturnCode();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.Scrape)]
    internal class ScrapeRequest : BaseRemoteElementRequest
    {
        public ScrapeOptions ScrapeOptions { get; set; } = new ScrapeOptions();
    }

    internal class ScrapeResponse : BaseHResultResponse
    {
        public ScrapeResult ScrapeResult { get; set; } = new ScrapeResult();
    }

    /// <summary>
    /// Sends the text, an occurrence count and the scraping options together. The reply gives the
    /// match location as RelativeBounds.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.FindString)]
    internal class FindStringRequest : BaseRemoteElementRequest
    {
        public string Text { get; set; } = string.Empty;
        public long NOccurence { get; set; }
        public ScrapeOptions ScrapeOptions { get; set; } = new ScrapeOptions();
    }

    internal class FindStringResponse : BaseHResultResponse
    {
        public RelativeBounds TextBounds { get; set; } = new();
    }

    /// <summary>
    /// Takes its timeout from BaseRemoteElementWithTimeoutRequest. The response carries only the
    /// HRESULT from its base.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.WaitDisappear)]
    internal class WaitDisappearRequest : BaseRemoteElementWithTimeoutRequest
    {
    }

    internal class WaitDisappearResponse : BaseHResultResponse
    {
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.IsValid)]
    internal class IsValidRequest : BaseRemoteElementRequest
    {
    }

    /// <summary>
    /// Reports validity as a plain bool rather than through an HRESULT.
    /// </summary>
    internal class IsValidResponse : BaseRemoteResponse
    {
        public bool IsValid { get; set; }
    }

    /// <summary>
    /// This path and WriteTextGenerateSendKeys both carry an ElementSendKeysRequest.
    /// WriteTextApiRequest instead carries an ElementWriteTextRequest.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.WriteTextWin32Msg)]
    internal class WriteTextWin32MsgRequest : BaseRemoteElementRequest
    {
        public ElementSendKeysRequest SendKeysData { get; set; } = new ElementSendKeysRequest();
    }

    internal class WriteTextWin32MsgResponse : BaseValidElementWriteTextResponse
    {
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.WriteTextGenerateSendKeys)]
    internal class WriteTextGenerateSendKeysRequest : BaseRemoteElementRequest
    {
        public ElementSendKeysRequest SendKeysData { get; set; } = new ElementSendKeysRequest();
    }

    internal class WriteTextGenerateSendKeysResponse : BaseValidElementWriteTextResponse
    {
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.WriteTextApi)]
    internal class WriteTextApiRequest : BaseRemoteElementRequest
    {
        public ElementWriteTextRequest WriteTextData { get; set; } = new ElementWriteTextRequest();
    }

    internal class WriteTextApiResponse : BaseValidElementWriteTextResponse
    {
    }

    /// <summary>
    /// ScrollWin32Msg and ScrollApi send the same RemoteScrollData and return only an HRESULT, so
    /// they differ by request id alone.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.ScrollWin32Msg)]
    internal class ScrollWin32MsgRequest : BaseRemoteElementRequest
    {
        public RemoteScrollData ScrollData { get; set; } = new();
    }

    internal class ScrollWin32MsgResponse : BaseHResultResponse
    {
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.ScrollApi)]
    internal class ScrollApiRequest : BaseRemoteElementRequest
    {
        public RemoteScrollData ScrollData { get; set; } = new();
    }

    internal class ScrollApiResponse : BaseHResultResponse
    {
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.SetFocus)]
    internal class SetFocusRequest : BaseRemoteElementRequest
    {
    }


    internal class SetFocusResponse : BaseHResultResponse
    {
    }

    /// <summary>
    /// Carries its own int Timeout instead of deriving from a timeout base. The outcome is the
    /// IsReady flag rather than an HRESULT.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.WaitForReady)]
    internal class WaitForReadyRequest : BaseRemoteElementRequest
    {
        public WaitForReadyLevels WaitLevel { get; set; }
        public int Timeout { get; set; }
    }

    internal class WaitForReadyResponse : BaseRemoteResponse
    {
        public bool IsReady { get; set; }
    }

    /// <summary>
    /// GetVisibilityLevel, GetScrolledVisLevel and GetElemVisibilityLevel all return a
    /// UiVisibilityLevel with an HRESULT. GetRelativeVisibility returns a bool instead.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetVisibilityLevel)]
    internal class GetVisibilityLevelRequest : BaseRemoteElementRequest
    {
    }

    internal class GetVisibilityLevelResponse : BaseHResultResponse
    {
        public UiVisibilityLevel VisibilityLevel { get; set; } = new UiVisibilityLevel();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.GetScrolledVisLevel)]
    internal class GetScrolledVisLevelRequest : BaseRemoteElementRequest
    {
    }

    internal class GetScrolledVisLevelResponse : BaseHResultResponse
    {
        public UiVisibilityLevel VisibilityLevel { get; set; } = new UiVisibilityLevel();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.GetRelativeVisibility)]
    internal class GetRelativeVisibilityRequest : BaseRemoteElementRequest
    {
    }

    internal class GetRelativeVisibilityResponse : BaseHResultResponse
    {
        public bool IsVisible { get; set; }
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.GetElemVisibilityLevel)]
    internal class GetElemVisibilityLevelRequest : BaseRemoteElementRequest
    {
    }

    internal class GetElemVisibilityLevelResponse : BaseHResultResponse
    {
        public UiVisibilityLevel VisibilityLevel { get; set; } = new UiVisibilityLevel();
    }

    /// <summary>
    /// Takes no input beyond the base request. The reply is a list of window handles that starts
    /// empty.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetServerCitrixAppWndHandles)]
    internal class GetServerCitrixAppWndHandlesRequest : BaseRemoteRequest
    {
    }

    internal class GetServerCitrixAppWndHandlesResponse : BaseRemoteResponse
    {
        public List<HWND> VisibleTopLevelWnds { get; set; } = new List<HWND>();
    }

    /// <summary>
    /// The WndConversionInfo returned here is the same type that
    /// GetServerWndHandleFromClientWndInfoRequest sends as LocalWndInfo. Its window count is also
    /// paired, as ServerWndsNo here and WndsNo there.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetRemoteAppServerWndInfo)]
    internal class GetAppServerWndInfoRequest : BaseRemoteRequest
    {
        public RemoteControlType RemoteControlType { get; set; }
        public uint ElementId { get; set; }
        public HWND HServerWnd { get; set; } = new();
    }

    internal class GetAppServerWndInfoResponse : BaseRemoteResponse
    {
        public int ServerWndsNo { get; set; }
        public WndConversionInfo WndConversionInfo { get; set; } = new();
    }

    /// <summary>
    /// Resolves a server window handle from client-side window information. The result comes back
    /// in the single HServerWnd field.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetServerWndHandleFromClientWndInfo)]
    internal class GetServerWndHandleFromClientWndInfoRequest : BaseRemoteRequest
    {
        public RemoteControlType RemoteControlType { get; set; }
        public int WndsNo { get; set; }
        public WndConversionInfo LocalWndInfo { get; set; } = new();
    }

    internal class GetServerWndHandleFromClientWndInfoResponse : BaseRemoteResponse
    {
        public HWND HServerWnd { get; set; } = new();
    }

    /// <summary>
    /// Neither side of this exchange adds any field to its base.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.CleanupPid)]
    internal class CleanupPidRequest : BaseRemoteRequest
    {
    }

    internal class CleanupPidResponse : BaseRemoteResponse
    {
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.CreateElementFromFocus)]
    internal class FromFocusRequest : BaseRemoteRequest
    {
        public RemoteFromFocusData Data { get; set; } = new();
    }

    /// <summary>
    /// Alongside the element data from BaseElementDataResponse, reports a UiElementType named
    /// PreferredTechnology.
    /// </summary>
    internal class FromFocusResponse : BaseElementDataResponse
    {
        public UiElementType PreferredTechnology { get; set; } = new();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.WaitAttribute)]
    internal class WaitAttributeRequest : BaseRemoteUiNodeWithTimeoutRequest
    {
        public CComBSTR AttributeName { get; set; } = new();
        public CComVariant AttributeValue { get; set; } = new();
    }

    internal class WaitAttributeResponse : BaseHResultResponse
    {
    }

    /// <summary>
    /// Uses the element-with-timeout base. The reply carries a BringToForegroundErrorUniquePtr
    /// instead of an HRESULT.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.Activate)]
    internal class ActivateRequest : BaseRemoteElementWithTimeoutRequest
    {
    }

    internal class ActivateResponse : BaseRemoteResponse
    {
        public BringToForegroundErrorUniquePtr BringToForegroundErrorPtr { get; set; } = new();
    }

    /// <summary>
    /// Like FromWndIdResponse, the reply pairs validity-bearing element data with a separate 64-bit
    /// HResult.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.FindTableParent)]
    internal class FindTableParentRequest : BaseRemoteElementRequest
    {
    }

    internal class FindTableParentResponse : BaseValidElementDataResponse
    {
        public long HResult { get; set; }
    }

    /// <summary>
    /// ExtractMetadata sends column descriptors and returns DataScrapingMetadata. ExtractData below
    /// sends an XML string and returns DataScrapingResult. Both use the element-with-timeout base.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.ExtractMetadata)]
    internal class ExtractMetadataRequest : BaseRemoteElementWithTimeoutRequest
    {
        public List<RemoteColumnDescriptor> RemoteColumnDescriptors { get; set; } = new();
    }

    internal class ExtractMetadataResponse : BaseHResultResponse
    {
        public DataScrapingMetadata DataScrapingMetadata { get; set; } = new();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.ExtractData)]
    internal class ExtractDataRequest : BaseRemoteElementWithTimeoutRequest
    {
        public string Xml { get; set; } = string.Empty;
    }

    internal class ExtractDataResponse : BaseHResultResponse
    {
        public DataScrapingResult DataScrapingResult { get; set; } = new();
    }

    /// <summary>
    /// The runtime settings travel already serialized in an ArchiveBuffer. The response carries
    /// nothing beyond its base.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.SendProjectSettings)]
    internal class SendProjectSettingsRequest : BaseRemoteRequest
    {
        public ArchiveBuffer SerializedRuntimeSettings { get; set; } = new();
    }

    internal class SendProjectSettingsResponse : BaseRemoteResponse
    {
    }

    /// <summary>
    /// Its counterpart by name, InjectAndRunJsResponse, is declared after the .NET request and
    /// response.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.InjectAndRunJs)]
    internal class InjectAndRunJsRequest : BaseRemoteElementRequest
    {
        public InjectAndRunJsElementRequest RemoteInjectAndRunJsRequest { get; set; } = new();
    }

    internal class InjectAndRunDotNetResponse : BaseRemoteResponse
    {
        /// <summary>
        /// The type is qualified with DriverComTypes because, inside this class, the simple name
        /// InjectAndRunDotNetResponse would refer to the class itself.
        /// </summary>
        public DriverComTypes.InjectAndRunDotNetResponse InjectAndRunDotNetElementResponse { get; set; } = new();
    }

    [CppConstructorValue("RequestId", RemoteDriverRequest.InjectAndRunDotNetCode)]
    internal class InjectAndRunDotNetRequest : BaseRemoteElementRequest
    {
        /// <summary>
        /// Qualified with DriverComTypes for the same reason, since the enclosing class has the
        /// same simple name.
        /// </summary>
        public DriverComTypes.InjectAndRunDotNetRequest RemoteInjectAndRunDotNetRequest { get; set; } = new();
    }

    internal class InjectAndRunJsResponse : BaseRemoteResponse
    {
        public InjectAndRunJsElementResponse InjectAndRunJsElementResponse { get; set; } = new();
    }

    /// <summary>
    /// The script is named by a string, and its arguments also travel as one string. The result
    /// comes back as a string next to the HRESULT.
    /// </summary>
    [CppConstructorValue("RequestId", RemoteDriverRequest.RunJs)]
    internal class RunJsRequest : BaseRemoteElementRequest
    {
        public string ScriptName { get; set; } = string.Empty;
        public string InputArguments { get; set; } = string.Empty;
    }

    internal class RunJsResponse : BaseHResultResponse
    {
        public string RunJSResult { get; set; } = string.Empty;
    }
}
