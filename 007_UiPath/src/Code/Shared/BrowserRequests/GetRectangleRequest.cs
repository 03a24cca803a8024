/*
 * Builds the GetHtmlRectangle message on RequestWithBrowserWindowPosition with the
 * NeedsPositionData flag. It adds two boolean options, sent as getRectangleForDebugger and
 * computeClientToScreenOffsets. GetHtmlRectangleRequest is a subclass with no members of its own,
 * so it always takes the all-false defaults.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

/// <summary>
/// These values must match the constants below, including NeedsPositionData.
/// </summary>
[CppConstructorValue("Id", ENativeMessage.GetHtmlRectangle)]
[CppConstructorValue("MetadataFlags", MetadataFlags.NeedsPositionData)]
[CppConstructorValue("Timeout", 60000UL)]
class GetRectangleRequest : RequestWithBrowserWindowPosition
{
    private const ENativeMessage s_Id = ENativeMessage.GetHtmlRectangle;
    private const MetadataFlags s_MetadataFlags = MetadataFlags.NeedsPositionData;
    private const ulong s_Timeout = 60000UL;

    [JsonPropertyName("getRectangleForDebugger")]
    public bool GetRectangleForDebugger { get; set; }

    [JsonPropertyName("computeClientToScreenOffsets")]
    public bool ComputeClientToScreenOffsets { get; set; }

    /// <summary>
    /// Both options default to false.
    /// </summary>
    public GetRectangleRequest() : this(false, false) { }

    public GetRectangleRequest(bool getRectangleForDebugger, bool computeClientToScreenOffsets) : base(s_Id, s_MetadataFlags, s_Timeout)
    {
        GetRectangleForDebugger = getRectangleForDebugger;
        ComputeClientToScreenOffsets = computeClientToScreenOffsets;
    }
}


/// <summary>
/// The empty constructor chains to the parameterless base constructor, so both flags stay false.
/// </summary>
internal class GetHtmlRectangleRequest : GetRectangleRequest
{
    public GetHtmlRectangleRequest() { }
}
