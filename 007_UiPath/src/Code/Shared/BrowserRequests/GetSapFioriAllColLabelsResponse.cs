/*
 * Answer to the SAP Fiori column-label request: the inherited return code plus an array of label
 * strings.
 */
using System;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    internal class GetSapFioriAllColLabelsResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// The JSON name allColLabels differs from the property name; the array starts empty, not
        /// null.
        /// </summary>
        [JsonPropertyName("allColLabels")]
        [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::vector<CComBSTR>")]
        public string[] ColumnLabels { get; set; } = Array.Empty<string>();
    }
}
