/*
 * Holds the result of a selected-items query: an E_SELECT_ITEMS_ERR result read from the retCode
 * key, the selected item strings and an optional selection state. It derives from BaseResponse
 * directly rather than RequestRetCodeResponse, so its success code lives in its own enum.
 */
using System;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.CommonDefines;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

/// <summary>
/// The C++ ForceSuccess override sets selectionResult to SELECT_SUCCESS.
/// </summary>
[CppAdditionalClassBody(@"virtual void ForceSuccess() override { selectionResult = CommonDefines::E_SELECT_ITEMS_ERR::SELECT_SUCCESS; }")]
class GetSelectedItemsResponse : BaseResponse
{
    [JsonPropertyName("retCode")]
    public E_SELECT_ITEMS_ERR SelectionResult { get; set; }

    [JsonPropertyName("selectedItems")]
    [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::vector<std::wstring>")]
    public string[] SelectedItems { get; set; }

    /// <summary>
    /// Nullable, so a reply without selectState leaves this null instead of the enum's zero value.
    /// </summary>
    [JsonPropertyName("selectState")]
    public E_SELECT_ITEMS_STATE? State { get; set; }

    /// <summary>
    /// Defaults to SELECT_FAILURE with an empty array rather than a null one.
    /// </summary>
    public GetSelectedItemsResponse() : this(E_SELECT_ITEMS_ERR.SELECT_FAILURE, Array.Empty<string>()) { }

    public GetSelectedItemsResponse(E_SELECT_ITEMS_ERR retCode, string[] selectedItems)
    {
        SelectionResult = retCode;
        SelectedItems = selectedItems;
    }
}

class HtmlGetSelectedItemsResponse : GetSelectedItemsResponse
{
    public HtmlGetSelectedItemsResponse() { }
}
