/*
 * Declares the request and response shapes exchanged over the bridge for accessible-element
 * queries: selector search and indexing, element text, child counts, dialog and role lookups, and
 * window-id extraction. Every class is plain data with no behavior. TypeMapping attributes give
 * the C++ type each member takes in generated code, so a member declared int in C# may become a
 * vector, handle, string or rectangle there. Most responses pair their payload with a success or
 * isFound flag, or with an HRESULT.
 */
using System.Collections.Generic;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.DriverComTypes;

namespace UiPath.Code.Shared.AaBridgeRequests;

internal class GetFullTextFromMultipleAAElementsRequest
{
    /// <summary>
    /// The generated C++ field is a vector of element identifiers, even though the C# side declares
    /// a single int.
    /// </summary>
    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::vector<UiPath::AAObjectIdentifier>")]
    public int sameHwndElements { get; set; }

    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "DWORD")]
    public int flags { get; set; }
}

internal class FindSelectorsRequest
{
    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
    public int aaParentId { get; set; }

    /// <summary>
    /// Becomes a vector of partial search requests in generated C++.
    /// </summary>
    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::vector<UiPath::Search::PartialSearchRequest>")]
    public int partialRequests { get; set; }

    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "DWORD")]
    public int timeoutMs { get; set; }

    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "UiPath::Search::ResultId")]
    public int startWithId { get; set; }
}

internal class ComputeSelectorIndexRequest
{
    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
    public int aaAncestorId { get; set; }

    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
    public int aaTargetId { get; set; }

    /// <summary>
    /// Starts empty rather than null, so a newly built request has a selector string to serialize.
    /// </summary>
    public string xmlSelector { get; set; } = string.Empty;

    /// <summary>
    /// No TypeMapping here, so this timeout stays a plain int in C++, unlike the DWORD timeout in
    /// FindSelectorsRequest.
    /// </summary>
    public int timeoutMs { get; set; }
}

internal class ComputeSelectorIndexResponse
{
    public bool success { get; set; }
    public int selectorIndex { get; set; }
}

internal class GetFullTextFromAAElementRequest
{
    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
    public int aaIdentifier { get; set; }

    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "DWORD")]
    public int flags { get; set; }
}

internal class UnregisterAllContainersByClientPidRequest
{
    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "DWORD")]
    public int clientPid { get; set; }

    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "HWND")]
    public int commWnd { get; set; }
}

internal class FindBrowserDialogResponse
{
    public bool isFound { get; set; }

    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "CRect")]
    public int dialogRect { get; set; }

    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
    public int aaIdentifier { get; set; }
}

internal class FindElementWithRoleRequest
{
    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "HWND")]
    public int commWnd { get; set; }

    /// <summary>
    /// These two have no mapping and keep the same int type on both sides.
    /// </summary>
    public int elementRole { get; set; }
    public int maxDepthToSearch { get; set; }
}

internal class FindElementWithRoleResponse
{
    public bool isFound { get; set; }

    /// <summary>
    /// The name is a CString in generated C++.
    /// </summary>
    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "CString")]
    public int aaName { get; set; }
}

internal class GetAANameFromWindowResponse
{
    public bool success { get; set; }

    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "CString")]
    public int aaName { get; set; }
}

internal class ExtractWindowIdFromBrowserMarkerTabRequest
{
    /// <summary>
    /// Uses the shared HWND type directly, so it needs no TypeMapping; the list starts empty rather
    /// than null.
    /// </summary>
    public List<HWND> BrowserWindows { get; set; } = new();
    public string BrowserTabRole { get; set; } = string.Empty;
}

internal class ExtractWindowIdFromBrowserMarkerTabResponse
{
    /// <summary>
    /// Keyed by window handle; each value is the long id paired with that window.
    /// </summary>
    public Dictionary<HWND, long> WndHandleToWndIdMap { get; set; } = new();
}

internal class ExtractNodeTreeInfoRequest
{
    // The AAObjectIdentifier where info should be extracted from
    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
    public int aaIdentifier { get; set; }

    // The options for which data to be extracted
    public NodeTreeInfoOptions options { get; set; } = new();
}

internal class ExtractNodeTreeInfoResponse
{
    public bool success { get; set; }

    // The extracted data
    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "UiPath::Search::AaCrossProcessFindSelectorResultVector")]
    public List<int> searchResults { get; set; } = new();
}

internal class GetChildrenCountRequest
{
    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
    public int aaIdentifier { get; set; }
}

internal class GetChildrenCountResponse
{
    /// <summary>
    /// Mapped to HRESULT in C++, so the native status code travels next to childrenCount.
    /// </summary>
    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "HRESULT")]
    public int hRes { get; set; }

    public int childrenCount { get; set; }
}
