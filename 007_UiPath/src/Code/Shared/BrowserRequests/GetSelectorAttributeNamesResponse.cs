/*
 * Returns the list of selector attribute names on top of the inherited return code.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    internal class GetSelectorAttributeNamesResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// The property name is lower-case, the same as its JSON name; it becomes a vector of
        /// wstring in C++ and starts as an empty list.
        /// </summary>
        [JsonPropertyName("selectorAttributeNames")]
        [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::vector<std::wstring>")]
        public List<string> selectorAttributeNames { get; set; } = new List<string>();
    }
}
