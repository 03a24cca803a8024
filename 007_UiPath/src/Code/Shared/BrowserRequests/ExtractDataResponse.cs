/*
 * Holds the browser's answer to a data-extraction request: a scraping return code, the extraction
 * status, the finished XML, any in-progress XML and the custom ids of the scraped elements. Every
 * string and list has an empty default, so a response missing those JSON fields still has no null
 * members.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Gives the generated C++ class a ForceSuccess override that sets retCode to
    /// DataScrapingRetCode::Success.
    /// </summary>
    [CppAdditionalClassBody("virtual void ForceSuccess() override { retCode = DataScrapingRetCode::Success; }")]
    internal class ExtractDataResponse : BaseResponse
    {
        /// <summary>
        /// An int on the C# side but typed as DataScrapingRetCode in C++; both must carry the same
        /// numbers.
        /// </summary>
        [JsonPropertyName("retCode")]
        [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "DataScrapingRetCode")]
        public int RetCode { get; set; }

        [JsonPropertyName("status")]
        public ExtractTableStatus Status { get; set; }

        [JsonPropertyName("dataXml")]
        [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "CString")]
        public string DataXml { get; set; } = string.Empty;

        /// <summary>
        /// Separate from DataXml, so partial results can travel apart from the final XML.
        /// </summary>
        [JsonPropertyName("inProgressDataXml")]
        [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "CString")]
        public string InProgressDataXml { get; set; } = string.Empty;

        /// <summary>
        /// A list of lists, which becomes a vector of vectors of CComBSTR in C++; it starts empty,
        /// not null.
        /// </summary>
        [JsonPropertyName("scrapedCustomIds")]
        [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::vector<std::vector<CComBSTR>>")]
        public List<List<string>> ScrapedCustomIds { get; set; } = new List<List<string>>();

    }

}
