/*
 * Declares the data shapes that a code generator turns into a C++ header of remote request and
 * response types, along with the settings that set where that header is written and what it
 * includes. FileCodeGenSettings overrides only the Cpp settings. Those settings point output at
 * the RemoteControl header and ask for an archive operator on every type. Request classes form a
 * hierarchy rooted at BaseRemoteRequest, which carries the client process id and the request id.
 * Subclasses add the id of the addressed element, UI node, browser or window, or a point, or a
 * timeout. Response classes derive from the empty BaseRemoteResponse and add element data or an
 * HRESULT.
 */
using UiPath.Code.Shared.Common;
using CppAliases = UiPath.Code.Shared.Common.CppAliases;
using UiPath.Code.Shared.CommonDefines;
using UiPath.Code.Shared.InteropDefines;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.CodeGenerator.Annotations.Common;
using UiPath.CodeGenerator;

namespace UiPath.Code.Shared.RemoteRequests
{
    internal class FileCodeGenSettings : FileCodeGenSettingsBase
    {
        /// <summary>
        /// A new CppSettings is built on every read, so a caller that changes the returned object
        /// does not affect later reads.
        /// </summary>
        public override CppSettings Cpp
        {
            get =>
                new CppSettings("Common/include/RemoteControl/RemoteRequests.h")
                {
                    IncludeStatements = GetCppIncludes(),
                    AddArchiveOperatorForAllTypes = true
                };
        }

        /// <summary>
        /// Every include starts with CRLF, so the text begins with a line break and each directive
        /// sits on its own line. A new include needs the same prefix, or it runs onto the previous
        /// directive's line.
        /// </summary>
        static string GetCppIncludes()
        {
            return "\r\n#include \"AppWindows/AppWindowsFilter.h\"" +
                "\r\n#include \"Elements/UiElement.h\"" +
                "\r\n#include \"RemoteControl/WndConversionInfo.h\"" +
                "\r\n#include \"Capture/ScrapeOptions.h\"" +
                "\r\n#include \"DataScraping/ColumnDescriptor.h\"" +
                "\r\n#include \"matching_serialize.h\"" +
                "\r\n#include \"Generated/UiElementRequests.h\"" +
                "\r\n#include \"Generated/CommonDefines.h\"" +
                "\r\n#include \"RemoteControl/RemoteReturnCodes.h\"" +
                "\r\n#include \"RemoteControl/RemoteAncestryResponse.h\"" +
                "\r\n#include \"ElementData/RemoteElementData.h\"" +
                "\r\n#include \"Capture/ScrapeResult.h\"" +
                "\r\n#include \"Selectors/AncestryInfo.h\"" +
                "\r\n#include \"Selectors/Unified/FindSelectorResult.h\"" +
                "\r\n#include \"Selectors/Unified/UiElementFindSelectorResult.h\"" +
                "\r\n#include \"Selectors/Search/PartialSearchRequest.h\"" +
                "\r\n#include \"Selectors/Search/SearchResult.h\"" +
                "\r\n#include \"Selectors/Selector.h\"" +
                "\r\n#include \"TaskMining/TaskMiningInfo.h\"" +
                "\r\n#include \"BringToForeground/BringToForegroundError.h\"" +
                "\r\n#include \"RuntimeCoreArchive.h\"" +
                "\r\n#include \"LaunchAppResult.h\"" +
                "\r\n#include \"DataScraping/DataScrapingMetadata.h\"" +
                "\r\n#include \"DataScraping/DataScrapingResult.h\"" +
                "\r\n#include \"AppWindows/AppWindowsData.h\"" +
                "\r\n#include \"ArchiveExtension.h\"";
        }
    }

    internal class RemoteScrollData
    {
        public ScrollType ScrollType { get; set; }
        public Direction Direction { get; set; }
        public long Percentage { get; set; }
    }

    internal class RemoteSearchData
    {
        /// <summary>
        /// Both members start as fresh alias instances, so a newly constructed RemoteSearchData has
        /// no null parts until a caller sets one.
        /// </summary>
        public CppAliases.SelectorSharedPtr SelectorPtr { get; set; } = new CppAliases.SelectorSharedPtr();
        public CppAliases.SearchOptions SearchOptions { get; set; } = new CppAliases.SearchOptions();
    }

    internal class RemoteFromFocusData
    {
        public SelectorStrategy SelectorStrategy { get; set; }
        public CppAliases.HWND HTargetWnd { get; set; } = new CppAliases.HWND();
        public bool IsPreferredWin32Element { get; set; }
    }

    internal class StartRemoteAppData
    {
        public string Selector { get; set; } = string.Empty;
        public string Command { get; set; } = string.Empty;
        public string Arguments { get; set; } = string.Empty;
        public long Timeout { get; set; }
        public StartApplicationFlags StartApplicationFlags { get; set; }
    }

    internal class RemoteAncestryData
    {
        public uint TargetElementId { get; set; }
        public uint RelativeAncestorId { get; set; }
        public CppAliases.AncestryInfoOptions AncestryInfoOptions { get; set; } = new CppAliases.AncestryInfoOptions();
    }

    internal class BaseRemoteRequest
    {
        /// <summary>
        /// Held as int in C#, but the TypeMapping makes the generated C++ member a DWORD.
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "DWORD")]
        public int ClientPid { get; set; }
        public RemoteDriverRequest RequestId { get; set; }
    }

    internal class BaseRemoteElementRequest : BaseRemoteRequest
    {
        public uint ElementId { get; set; }
    }

    internal class BaseRemoteUiNodeRequest : BaseRemoteRequest
    {
        public uint ElementId { get; set; }
    }

    internal class BaseRemoteBrowserRequest : BaseRemoteRequest
    {
        public uint BrowserId { get; set; }
    }

    internal class BaseRemoteWindowRequest : BaseRemoteRequest
    {
        public uint WindowId { get; set; }
    }

    internal class BaseRemoteFromPointRequest : BaseRemoteRequest
    {
        public CppAliases.CPoint ServerPt { get; set; } = new CppAliases.CPoint();
        public ElementPurpose ElementPurpose { get; set; }
    }

    /// <summary>
    /// Adds a Timeout on top of the element id. BaseRemoteUiNodeWithTimeoutRequest repeats the same
    /// member on the UI node base, because element and UI node requests each declare their own
    /// ElementId and share no element-id base.
    /// </summary>
    internal class BaseRemoteElementWithTimeoutRequest : BaseRemoteElementRequest
    {
        public long Timeout { get; set; }
    }

    internal class BaseRemoteUiNodeWithTimeoutRequest : BaseRemoteUiNodeRequest
    {
        public long Timeout { get; set; }
    }

    internal class BaseRemoteGetSelectionRequest : BaseRemoteElementRequest
    {
        public bool UseNativeSelectionOnly { get; set; }
    }

    /// <summary>
    /// Carries no members and serves only as the common root that the response types derive from.
    /// </summary>
    internal class BaseRemoteResponse
    {
    }

    internal class BaseElementDataResponse : BaseRemoteResponse
    {
        public CppAliases.RemoteElementData ElementData { get; set; } = new CppAliases.RemoteElementData();
    }

    /// <summary>
    /// Extends the element data with the preferred technology and cached bounds. CachedBounds,
    /// unlike the other alias members here, has no initializer, so it keeps its type's default
    /// value.
    /// </summary>
    internal class BaseFromPointResponse : BaseElementDataResponse
    {
        public CppAliases.UiElementType PreferredTechnology { get; set; } = new CppAliases.UiElementType();
        public CppAliases.CRect CachedBounds { get; set; }
    }

    internal class BaseHResultResponse : BaseRemoteResponse
    {
        /// <summary>
        /// Stored as long in C# and emitted as HRESULT in C++ through the TypeMapping.
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "HRESULT")]
        public long HResult { get; set; }
    }

    internal class BaseValidElementDataResponse : BaseRemoteResponse
    {
        public CppAliases.RemoteElementData ElementData { get; set; } = new CppAliases.RemoteElementData();
    }
}
