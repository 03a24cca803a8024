/*
 * Asks the browser for the text inside a screen rectangle. Unlike the plain requests it derives
 * from RequestWithBrowserWindowPosition and sets the NeedsPositionData flag, and its constructor
 * passes its own constants to the base instead of repeating literals. GetTextFromScreenRectRequest
 * is an empty subclass whose name matches the GetTextFromScreenRect message id.
 */
using System.Text.Json.Serialization;
using UiPath.Driver.Shared.DomDefines;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.CodeGenerator;
using UiPath.Code.Shared.CommonDefines;

#pragma warning disable CS8618, CS8625, CS8600, CS8603

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// NeedsPositionData here must match s_MetadataFlags, which is what the constructor actually
    /// sends.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.GetTextFromScreenRect)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.NeedsPositionData)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class GetTextFromRectangleRequest : RequestWithBrowserWindowPosition
    {
        const ENativeMessage s_Id = ENativeMessage.GetTextFromScreenRect;
        const MetadataFlags s_MetadataFlags = MetadataFlags.NeedsPositionData;
        const ulong         s_Timeout = 60000u;
    
        /// <summary>
        /// Typed as a plain object for the old TypeScript generator, not as Bounds.
        /// </summary>
        [JsonPropertyName("bounds")]
        [TypeMapping(UiPath.CodeGenerator.GenLanguage.TypeScript_Old, "object")]
        public Bounds Bounds { get; set; }

        /// <summary>
        /// Falls back to a newly built Bounds, so Bounds is not null after either constructor.
        /// </summary>
        public GetTextFromRectangleRequest() : this(new Bounds())
        {
        }

        /// <summary>
        /// Uses the class constants, so changing s_MetadataFlags or s_Timeout changes what is sent.
        /// </summary>
        public GetTextFromRectangleRequest(Bounds bounds) : base(s_Id, s_MetadataFlags, s_Timeout)
        {
            Bounds = bounds;
        }
    }

    /// <summary>
    /// Adds no members; it only offers the type under the message-id name.
    /// </summary>
    internal class GetTextFromScreenRectRequest : GetTextFromRectangleRequest
    {
    }
    

}

#nullable restore
