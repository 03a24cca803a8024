using UiPath.Code.Shared.AttributeDefines;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    using UiPath.CodeGenerator;
    using UiPath.CodeGenerator.Annotations.Common;
    using UiPath.CodeGenerator.Annotations.GeneratorSettings;

    class FileCodeGenSettings : FileCodeGenSettingsBase
    {
        public override CppSettings Cpp
        {
            get
            {
                return new CppSettings(@"InProc\AaBridgeLib\export\AaBridgeRequests.h")
                {
                    IncludeStatements = GetCppIncludes(),
                    AddArchiveOperatorForAllTypes = true,
                };
            }
        }
        
        private static string GetCppIncludes()
        {
            return @"#include ""AAObjectIdentifier.h""
#include ""ArchiveExtension.h""
#include ""Elements/UiElementDefines.h""
#include ""Capture/ExtractDataInfo.h""
#include ""Selectors/AncestryInfoOptions.h""
#include ""selectors/AttrValue.h""
#include ""selectors/values/stringvalue.h""
#include ""Selectors/Search/PartialSearchRequest.h""
#include ""Selectors/Search/ResultTypes/AaSearchResult.h""
#include ""Selectors/Unified/FindSelectorResultTypes.h""
#include ""Generated/InteropDefines.h""
#include ""Generated/DriverComTypes.h""
#include ""aa_common.h""
#include ""aa_common_types.h""
#include ""textbounds.h""";
        }
    }

    //Dummy type, so as we can add type mapping
    [GeneratorIgnore]
    [TypeMapping(GenLanguage.Cpp, "HWND")] 
    class HWND
    {
    }

    class ScrapeRequest
    {
        [TypeMapping(GenLanguage.Cpp, "HWND")] public int wnd { get; set; }
        [TypeMapping(GenLanguage.Cpp, "AaBridgeLib::AaType")] public int aaType { get; set; }
        [TypeMapping(GenLanguage.Cpp, "CRect")] public int rcFilter { get; set; }
        [TypeMapping(GenLanguage.Cpp, "DWORD")] public int dwFlags { get; set; }
    }

    class ScrapeResponse
    {
        public bool success { get; set; }
        [TypeMapping(GenLanguage.Cpp, "CComBSTR")] public int text { get; set; }
        [TypeMapping(GenLanguage.Cpp, "CHighlightElementArray")] public int elementTextBounds { get; set; }
    }

    class FindAAElementFromPointRequest
    {
        [TypeMapping(GenLanguage.Cpp, "DWORD")] public int clientPid { get; set; }
        [TypeMapping(GenLanguage.Cpp, "HWND")] public int targetCommWnd { get; set; }
        [TypeMapping(GenLanguage.Cpp, "CPoint")] public int ptScreen { get; set; }
        [TypeMapping(GenLanguage.Cpp, "AaBridgeLib::ElemFromPointFlags")] public int flags { get; set; }
        [TypeMapping(GenLanguage.Cpp, "InteropDefines::ElementPurpose")] public int elementPurpose { get; set; }
    }

    class FindAAElementFromPointResponse
    {
        public bool isPurposeFulfilled { get; set; }
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")] public int aaIdentifier { get; set; }
        [TypeMapping(GenLanguage.Cpp, "CComVariant")] public int role { get; set; }
        [TypeMapping(GenLanguage.Cpp, "HWND")] public int accOwnerWnd { get; set; }
        [TypeMapping(GenLanguage.Cpp, "CRect")] public int screenRect { get; set; }
    }

    class FindAAElementFromPointPartialResponse
    {
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")] public int aaIdentifier { get; set; }
        [TypeMapping(GenLanguage.Cpp, "CRect")] public int screenRect { get; set; }
    }

    class FindElemFromPointFinalRequest
    {
        [TypeMapping(GenLanguage.Cpp, "DWORD")] public int clientPid { get; set; }
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")] public int aaIdentifier { get; set; }
        [TypeMapping(GenLanguage.Cpp, "AaBridgeLib::ElemFromPointFlags")] public int flags { get; set; }
        [TypeMapping(GenLanguage.Cpp, "InteropDefines::ElementPurpose")] public int elementPurpose { get; set; }
        [TypeMapping(GenLanguage.Cpp, "CRect")] public int screenRect { get; set; }
    }

    class GetAttributeRequest
    {
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")] public int aaIdentifier { get; set; }
        [TypeMapping(GenLanguage.Cpp, "CComBSTR")] public int attrName { get; set; }
    }

    class GetAttributeResponse
    {
        [TypeMapping(GenLanguage.Cpp, "HRESULT")] public int hRes { get; set; }
        [TypeMapping(GenLanguage.Cpp, "CComVariant")] public int attrVal { get; set; }
    }

    class AreEqualRequest
    {
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")] public int aaId1 { get; set; }
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")] public int aaId2 { get; set; }
    }

    class GetWndCollectionByAANameRequest
    {
        [TypeMapping(GenLanguage.Cpp, "HWND")] public int wnd { get; set; }
        [TypeMapping(GenLanguage.Cpp, "UiPath::StringValuePtr")] public int aaName { get; set; }
        [TypeMapping(GenLanguage.Cpp, "UiPath::StringValuePtr")] public int className { get; set; }
        [TypeMapping(GenLanguage.Cpp, "long")] public int timeoutMs { get; set; }
    }

    class GetWndCollectionByAANameResponse
    {
        [TypeMapping(GenLanguage.Cpp, "bool")] public bool success { get; set; }
        [TypeMapping(GenLanguage.Cpp, "CHeapArray<HWND>")] public int wnds { get; set; }
    }

    class WriteTextRequest
    {
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")] public int aaIdentifier { get; set; }
        [TypeMapping(GenLanguage.Cpp, "CComBSTR")] public int text { get; set; }
    }

    class GetNextParentForAAHierarchyRequest
    {
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")] public bool aaIdentifier { get; set; }
        [TypeMapping(GenLanguage.Cpp, "BOOL")] public int isAaSelectorMode { get; set; }
    }

    class GetNextParentForAAHierarchyResponse
    {
        [TypeMapping(GenLanguage.Cpp, "BOOL")] public int success { get; set; }
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")] public int parentIdentifier { get; set; }
        [TypeMapping(GenLanguage.Cpp, "HWND")] public int newTargetAccWnd { get; set; }
        [TypeMapping(GenLanguage.Cpp, "BOOL")] public int shouldSwitchToWnd { get; set; }
    }

    class TriggerAccessibilityRequest
    {
        [TypeMapping(GenLanguage.Cpp, "HWND")] public int wnd { get; set; }
        [TypeMapping(GenLanguage.Cpp, "E_AA_TRIGGER_SCOPE")] public int scope { get; set; }
    }

    class TriggerAccessibilityResponse
    {
        public bool triggerMatched { get; set; }
        [TypeMapping(GenLanguage.Cpp, "std::set<HWND>")] public int windowsInOtherProcesses { get; set; }
    }

    class GetObjectIdFromEventRequest
    {
        [TypeMapping(GenLanguage.Cpp, "DWORD")] public int clientPid { get; set; }
        [TypeMapping(GenLanguage.Cpp, "HWND")] public int targetWnd { get; set; }
        [TypeMapping(GenLanguage.Cpp, "DWORD")] public int accObjectId { get; set; }
        [TypeMapping(GenLanguage.Cpp, "DWORD")] public int accChildId { get; set; }
    }
    
    class GetIsCheckedRequest
    {
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")] public int aaIdentifier {get; set; }
        public bool isDeepSearchEnabled { get; set; }
    }

    class GetIsCheckedResponse
    {
        public bool success { get; set; }
        [TypeMapping(GenLanguage.Cpp, "bool")] public bool isChecked {get; set; }
    }

    class SetIsCheckedRequest
    {
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")] public int aaIdentifier { get; set; }
        public bool isChecked { get; set; }
        public bool isDeepSearchEnabled { get; set; }
    }

    class AncestryInfoOptionsAA
    {
        public Code.Shared.InteropDefines.AncestryInfoFlags AncestryFlags { get; set; }
        private int TimeoutMs { get; set; }
    }

    class GetAncestryInfoAARequest
    {
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")] public int TargetAaIdentifier { get; set; }
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")] public int RelativeAncestorAaIdentifier { get; set; }
        public AncestryInfoOptionsAA AncestryOptions { get; set; } = new AncestryInfoOptionsAA();
    }

    class GetAncestryInfoAAResponse
    {
        [TypeMapping(GenLanguage.Cpp, "HRESULT")] public int hRes { get; set; }
        [TypeMapping(GenLanguage.Cpp, "CHeapArray<AaBridgeLib::CSelectorNodeInfoAA>")] public int nodeAncestry { get; set; }
        [TypeMapping(GenLanguage.Cpp, "HWND")] public int nextAncestorWnd { get; set; }
    }

    class GetSelectorAttrListAARequest
    {
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")] public int targetAaIdentifier { get; set; }
        [TypeMapping(GenLanguage.Cpp, "CHeapArray<CComBSTR>")] public bool attrNames { get; set; }
    }

    class GetSelectorAttrListAAResponse
    {
        public bool success { get; set; }
        [TypeMapping(GenLanguage.Cpp, "AaBridgeLib::CHeapAttrMap")] public int attrMap { get; set; }
    }

    class GetAllItemsResponse
    {
        [TypeMapping(GenLanguage.Cpp, "E_SELECT_ITEMS_ERR")] public int selectErrorCode { get; set; }
        [TypeMapping(GenLanguage.Cpp, "CHeapArray<CComBSTR>")] public int selectedItems { get; set; }
        [TypeMapping(GenLanguage.Cpp, "HRESULT")] public int itemExpansionResult { get; set; }
    }

    class SetSelectedItemsRequest
    {
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")] public int aaIdentifier { get; set; }
        [TypeMapping(GenLanguage.Cpp, "SelectItemsData")] public int selectItemsData { get; set; }
    }

    class GetSelectedItemsResponse
    {
        [TypeMapping(GenLanguage.Cpp, "E_SELECT_ITEMS_ERR")] public int errorCode { get; set; }
        [TypeMapping(GenLanguage.Cpp, "CHeapArray<CComBSTR>")] public int selectedItems { get; set; }
    }

    class ExpandDomAriaComboRequest
    {
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")] public int aaIdentifier { get; set; }
        public bool shouldExpand { get; set; }
    }

    class GetSiblingRequest
    {
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")] public int aaIdentifier { get; set; }
        public int siblingIdxOffset { get; set; }
    }

    class ExtractTableRequest
    {
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")] public int aaIdentifier { get; set; }
        [TypeMapping(GenLanguage.Cpp, "ExtractDataInfo")] public int extractInfo { get; set; }
        public long timeoutMs { get; set; }
    }

    class ExtractTableResponse
    {
        public bool success { get; set; }
        [TypeMapping(GenLanguage.Cpp, "CComBSTR")] public int extractedData { get; set; }
        [TypeMapping(GenLanguage.Cpp, "AaBridgeLib::DataScrapeAASessionFlags")] public int scrapeSessionFlags { get; set; }
    }

    class TargetWindowRequest
    {
        [TypeMapping(GenLanguage.Cpp, "DWORD")] public int clientPid { get; set; }
        [TypeMapping(GenLanguage.Cpp, "HWND")] public int targetWnd { get; set; }
    }

    class GetElementIndexRequest
    {
        [TypeMapping(GenLanguage.Cpp, "HWND")] public int ancestorWnd { get; set; }
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")] public int ancestorAaId { get; set; }
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")] public int targetAaId { get; set; }

        [TypeMapping(GenLanguage.Cpp, "AaBridgeLib::CHeapAttrMap")] public int targetAttrMap { get; set; }
    }

    class GetAttributeForAAElementsRequest
    {
        [TypeMapping(GenLanguage.Cpp, "std::vector<UiPath::AAObjectIdentifier>")] public int sameHwndElements { get; set; }
        [TypeMapping(GenLanguage.Cpp, "CString")] public int attributeName { get; set; }
    }
}
