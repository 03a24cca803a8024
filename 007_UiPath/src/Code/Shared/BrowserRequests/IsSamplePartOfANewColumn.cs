/*
 * Defines the message that asks whether a sampled element, named by its custom id, falls in a new
 * column for one given column descriptor. The response reports that as a bool together with a
 * data-scraping return code. It declares this code itself on top of BaseResponse, and its C++
 * ForceSuccess override sets the code to Success.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.IsSamplePartOfANewColumn)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class IsSamplePartOfANewColumnRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.IsSamplePartOfANewColumn;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000UL;

        [JsonPropertyName("sampleCustomId")]
        public string SampleCustomId { get; set; }

        /// <summary>
        /// Holds a single HtmlColumnDescriptor, mapped to the singular column-descriptor types in
        /// C++ and TypeScript. ExtractMetadataRequest, by contrast, sends a list of them.
        /// </summary>
        [JsonPropertyName("columnDescriptor")]
        [TypeMapping(GenLanguage.Cpp, "UiPath::DataScraping::WebCtrlColumnDescriptor")]
        [TypeMapping(GenLanguage.TypeScript, "Content.ExtractMetadata.ColumnDescriptor")]
        [TypeMapping(GenLanguage.TypeScript_Old, "object")]
        public HtmlColumnDescriptor ColumnDescriptor { get; set; }

        /// <summary>
        /// Defaults to an empty sample id and a fresh descriptor with empty lists, so neither
        /// property starts null.
        /// </summary>
        public IsSamplePartOfANewColumnRequest()
          : this(string.Empty, new HtmlColumnDescriptor())
        {
        }

        public IsSamplePartOfANewColumnRequest(string sampleCustomId, HtmlColumnDescriptor columnDescriptor)
          : base(ENativeMessage.IsSamplePartOfANewColumn, MetadataFlags.None, 60000UL)
        {
            SampleCustomId = sampleCustomId;
            ColumnDescriptor = columnDescriptor;
        }
    }

    [CppAdditionalClassBody("virtual void ForceSuccess() override { retCode = DataScrapingRetCode::Success; }")]
    internal class IsSamplePartOfANewColumnResponse : BaseResponse
    {
        [JsonPropertyName("retCode")]
        [TypeMapping(GenLanguage.Cpp, "DataScrapingRetCode")]
        [TypeMapping(GenLanguage.TypeScript, "Background.DataScrapingRetCode")]
        [TypeMapping(GenLanguage.TypeScript_Old, "number")]
        public int RetCode { get; set; }

        [JsonPropertyName("isPartOfNewColumn")]
        public bool IsPartOfNewColumn { get; set; }
    }
}
