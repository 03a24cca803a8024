/*
 * Holds the E_SELECT_ITEMS_ERR result read from retCode and the selectState returned by a
 * set-selected-items call.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.CommonDefines;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

/// <summary>
/// The C++ ForceSuccess override sets selectionResult to SELECT_SUCCESS.
/// </summary>
[CppAdditionalClassBody(@"virtual void ForceSuccess() override { selectionResult = CommonDefines::E_SELECT_ITEMS_ERR::SELECT_SUCCESS; }")]
class SetSelectedItemsResponse : BaseResponse
{
    [JsonPropertyName("retCode")]
    public E_SELECT_ITEMS_ERR SelectionResult { get; set; }

    /// <summary>
    /// Unlike the query response, this State is not nullable and there is no constructor. Unset
    /// fields therefore take the enum's zero value.
    /// </summary>
    [JsonPropertyName("selectState")]
    public E_SELECT_ITEMS_STATE State { get; set; }
}

internal class HtmlSetSelectedItemsResponse : SetSelectedItemsResponse
{
    public HtmlSetSelectedItemsResponse() { }
}
