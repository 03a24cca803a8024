/*
 * Returns the text found in a screen rectangle, as the whole text, as separate words and as a
 * rectangle for each word. Every field starts empty, not null. GetTextFromScreenRectResponse is an
 * empty subclass named after the matching message id.
 */
using System.Collections.Generic;
using UiPath.Driver.Shared.DomDefines;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.CommonDefines;

#pragma warning disable CS8618, CS8603, CS8625, CS8600, CS1591

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    internal class GetTextFromRectangleResponse : RequestRetCodeResponse
    {
    
        [JsonPropertyName("text")]
        public string Text { get; set; } = string.Empty;

        /// <summary>
        /// Typed as a vector of CComBSTR in the generated C++.
        /// </summary>
        [JsonPropertyName("words")]
        [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::vector<CComBSTR>")]
        public List<string> Words { get; set; } = new List<string>();

        /// <summary>
        /// Sent as wordRects; the old TypeScript generator sees it as a plain object array.
        /// </summary>
        [JsonPropertyName("wordRects")]
        [TypeMapping(UiPath.CodeGenerator.GenLanguage.TypeScript_Old, "object[]")]
        public List<Bounds> WordsRectangles { get; set; } = new List<Bounds>();
    }

    /// <summary>
    /// Adds no members; it exists only to give the response the message-id name.
    /// </summary>
    internal class GetTextFromScreenRectResponse : GetTextFromRectangleResponse
    {
    }

}

#nullable restore

#pragma warning restore CS8618, CS8603, CS8625, CS8600
