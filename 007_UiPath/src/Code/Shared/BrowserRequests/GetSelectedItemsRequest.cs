/*
 * Builds the HtmlGetSelectedItems message, a position-aware request that also carries a selection
 * state, the currently opened menu and two flags that choose which items to report. The
 * constructor always starts State at SELECT_STATE_INITIATE and CurrentOpenedMenu at an empty
 * string. Any other state or menu must be assigned after construction.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.CommonDefines;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

/// <summary>
/// The C++ side gets the same id, flags, timeout, initial state and empty menu as the constants
/// below, so change both together.
/// </summary>
[CppConstructorValue("Id", ENativeMessage.HtmlGetSelectedItems)]
[CppConstructorValue("MetadataFlags", MetadataFlags.NeedsPositionData)]
[CppConstructorValue("Timeout", 60000UL)]
[CppConstructorValue("State", E_SELECT_ITEMS_STATE.SELECT_STATE_INITIATE)]
[CppConstructorValue("CurrentOpenedMenu", "")]
class GetSelectedItemsRequest : RequestWithBrowserWindowPosition
{
    private const ENativeMessage s_Id = ENativeMessage.HtmlGetSelectedItems;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.NeedsPositionData;
    private const ulong s_Timeout = 60000UL;
    private const E_SELECT_ITEMS_STATE s_State = E_SELECT_ITEMS_STATE.SELECT_STATE_INITIATE;
    private const string s_CurrentOpenedMenu = "";

    [JsonPropertyName("getAllItems")]
    public bool GetAllItems { get; set; }

    [JsonPropertyName("selectState")]
    public E_SELECT_ITEMS_STATE State { get; set; }

    [JsonPropertyName("currentOpenedMenu")]
    public string CurrentOpenedMenu { get; set; }

    [JsonPropertyName("nativeSelectionOnly")]
    public bool NativeSelectionOnly { get; set; }

    /// <summary>
    /// Both getAllItems and nativeSelectionOnly default to false.
    /// </summary>
    public GetSelectedItemsRequest() : this(false, false) { }

    public GetSelectedItemsRequest(bool getAllItems, bool nativeSelectionOnly) : base(s_Id, s_MetadataFlags, s_Timeout)
    {
        // Fixed starting values set before the caller's flags. The two setters do not depend on
        // each other, so their order does not matter.
        State = s_State;
        CurrentOpenedMenu = s_CurrentOpenedMenu;
        GetAllItems = getAllItems;
        NativeSelectionOnly = nativeSelectionOnly;
    }
}

/// <summary>
/// Subclass with no members of its own, so it takes the all-false defaults and the initial state.
/// </summary>
internal class HtmlGetSelectedItemsRequest : GetSelectedItemsRequest
{
    public HtmlGetSelectedItemsRequest() { }
}
