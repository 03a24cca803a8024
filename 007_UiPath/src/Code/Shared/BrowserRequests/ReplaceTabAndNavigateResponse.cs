/*
 * Returns the custom id of the new tab created by replace-and-navigate, next to the inherited
 * return code.
 */
#pragma warning disable CS8618, CS1591

#nullable enable


using System.Text.Json.Serialization;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.BrowserNative;

namespace UiPath.Code.Shared.BrowserRequests
{
    internal class ReplaceTabAndNavigateResponse : RequestRetCodeResponse
    {
    
        /// <summary>
        /// Starts empty, so it is not null when the JSON field is missing.
        /// </summary>
        [JsonPropertyName("newTabCustomId")]
        public string NewTabCustomId { get; set; } = string.Empty;
    }

}

#nullable restore
