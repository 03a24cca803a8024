/*
 * Returns one value string per requested element on top of the inherited return code.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    internal class GetValueForElementsResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// Becomes a vector of CString in C++; it starts empty, not null.
        /// </summary>
        [JsonPropertyName("values")]
        [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::vector<CString>")]
        public List<string> Values { get; set; } = new List<string>();
    }

    /// <summary>
    /// Empty subclass named after the GetHtmlValueForElements message id.
    /// </summary>
    internal class GetHtmlValueForElementsResponse : GetValueForElementsResponse
    {
    }
}
