/*
 * Builds the HtmlSetSelectedItems message, which carries the items to select plus flags for
 * resetting the current selection, selecting disabled options and limiting to native selection.
 * Its metadata combines NeedsPositionData and MayTriggerPageNavigation with a bitwise OR. The
 * constructor always starts State at SELECT_STATE_INITIATE.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.CommonDefines;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using System;

namespace UiPath.Code.Shared.BrowserRequests;

/// <summary>
/// Keep these values, including the combined flags, in step with the constants below.
/// </summary>
[CppConstructorValue("Id", ENativeMessage.HtmlSetSelectedItems)]
[CppConstructorValue("MetadataFlags", MetadataFlags.NeedsPositionData | MetadataFlags.MayTriggerPageNavigation)]
[CppConstructorValue("Timeout", 60000UL)]
[CppConstructorValue("State", E_SELECT_ITEMS_STATE.SELECT_STATE_INITIATE)]
class SetSelectedItemsRequest : RequestWithBrowserWindowPosition
{
    private const ENativeMessage s_Id = ENativeMessage.HtmlSetSelectedItems;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.NeedsPositionData | MetadataFlags.MayTriggerPageNavigation;
    private const ulong s_Timeout = 60000UL;
    private const E_SELECT_ITEMS_STATE s_State = E_SELECT_ITEMS_STATE.SELECT_STATE_INITIATE;

    [JsonPropertyName("reset")]
    public bool ResetCurrentSelection { get; set; }

    [JsonPropertyName("selectIfDisabled")]
    public bool SelectIfDisabled { get; set; }

    [JsonPropertyName("selectState")]
    public E_SELECT_ITEMS_STATE State { get; set; }

    /// <summary>
    /// Serialized as selectedItems, the same key that GetSelectedItemsResponse uses for its result
    /// list.
    /// </summary>
    [JsonPropertyName("selectedItems")]
    public string[] ItemsToSelect { get; set; }

    [JsonPropertyName("nativeSelectionOnly")]
    public bool NativeSelectionOnly { get; set; }

    /// <summary>
    /// Defaults are no reset, selectIfDisabled true, native-only false and an empty array. As a
    /// result, the parameterless constructor allows disabled options.
    /// </summary>
    public SetSelectedItemsRequest() : this(false, true, false, Array.Empty<string>()) { }
    /// <summary>
    /// Parameter names differ from the JSON keys: resetSelection feeds reset and
    /// selectIfOptionDisabled feeds selectIfDisabled.
    /// </summary>
    public SetSelectedItemsRequest(bool resetSelection, bool selectIfOptionDisabled, bool nativeSelectionOnly, string[] itemsToSelect) : base(s_Id, s_MetadataFlags, s_Timeout)
    {
        State = s_State;
        ResetCurrentSelection = resetSelection;
        SelectIfDisabled = selectIfOptionDisabled;
        NativeSelectionOnly = nativeSelectionOnly;
        ItemsToSelect = itemsToSelect;
    }
}

/// <summary>
/// Subclass with no members of its own, so it takes the defaults above, including selectIfDisabled
/// set to true.
/// </summary>
internal class HtmlSetSelectedItemsRequest : SetSelectedItemsRequest
{
    public HtmlSetSelectedItemsRequest() { }
}
