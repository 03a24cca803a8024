using System;
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.AaBridgeRequests
{
    /// <summary>
    /// Request class for ExtractTable operations
    /// </summary>
    internal class ExtractTableRequest
    {
        /// <summary>
        /// AA identifier for the targeted element
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "UiPath::AAObjectIdentifier")]
        public int aaIdentifier { get; set; }

        /// <summary>
        /// Contains the information needed to identify the type of data and how to scrape it
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "ExtractDataInfo")]
        public int extractInfo { get; set; }

        /// <summary>
        /// Timeout in milliseconds.
        /// </summary>
        public long timeoutMs { get; set; }
    }

    /// <summary>
    /// Response class for ExtractTable operations
    /// </summary>
    internal class ExtractTableResponse
    {
        /// <summary>
        /// Indicates whether the data scrape was successful
        /// </summary>
        public bool success { get; set; }

        /// <summary>
        /// BSTR containing the extracted data
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "CComBSTR")]
        public int extractedData { get; set; }

        /// <summary>
        /// Flags indicating session state and error conditions
        /// </summary>
        [TypeMapping(GenLanguage.Cpp, "AaBridgeLib::DataScrapeAASessionFlags")]
        public int scrapeSessionFlags { get; set; }
    }
}
