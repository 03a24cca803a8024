/*
 * Defines the data-scraping metadata extraction message. The request sends a list of column
 * descriptors, each holding custom ids, attributes and names, together with attribute flags. The
 * response returns a data-scraping return code, an isSap flag, custom ids for the table container
 * and the container, and two metadata strings. Unlike responses built on RequestRetCodeResponse,
 * it derives from BaseResponse and declares its own int retCode. A C++ ForceSuccess override sets
 * that code to Success.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// All three lists start empty, so a newly built descriptor has no null lists. The request
    /// properties that carry it use TypeMapping to name separate C++ and TypeScript
    /// column-descriptor types.
    /// </summary>
    [GeneratorIgnore]
    internal class HtmlColumnDescriptor
    {
        [JsonPropertyName("customIds")]
        public List<string> CustomIds { get; set; } = new List<string>();

        [JsonPropertyName("attributes")]
        public List<string> Attributes { get; set; } = new List<string>();

        [JsonPropertyName("names")]
        public List<string> Names { get; set; } = new List<string>();
    }

    [CppConstructorValue("Id", ENativeMessage.ExtractMetadata)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class ExtractMetadataRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.ExtractMetadata;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000UL;

        [JsonPropertyName("columnDescriptors")]
        [TypeMapping(GenLanguage.Cpp, "std::vector<UiPath::DataScraping::WebCtrlColumnDescriptor>")]
        [TypeMapping(GenLanguage.TypeScript, "Array<Content.ExtractMetadata.ColumnDescriptor>")]
        [TypeMapping(GenLanguage.TypeScript_Old, "Array<object>")]
        public List<HtmlColumnDescriptor> ColumnDescriptors { get; set; }

        [JsonPropertyName("getAttributeFlags")]
        public GetAttributeFlags GetAttributeFlags { get; set; }

        /// <summary>
        /// Default construction chains to the full constructor with an empty descriptor list and
        /// fresh attribute flags.
        /// </summary>
        public ExtractMetadataRequest()
          : this(new List<HtmlColumnDescriptor>(), new GetAttributeFlags())
        {
        }

        public ExtractMetadataRequest(List<HtmlColumnDescriptor> columnDescriptors, GetAttributeFlags getAttributeFlags)
          : base(ENativeMessage.ExtractMetadata, MetadataFlags.None, 60000UL)
        {
            ColumnDescriptors = columnDescriptors;
            GetAttributeFlags = getAttributeFlags;
        }
    }

    [CppAdditionalClassBody("virtual void ForceSuccess() override { retCode = DataScrapingRetCode::Success; }")]
    internal class ExtractMetadataResponse : BaseResponse
    {
        /// <summary>
        /// Held as int in C#, but mapped to DataScrapingRetCode in C++ and in the TypeScript
        /// background code. The C++ ForceSuccess body assigns to this member under the same name,
        /// retCode.
        /// </summary>
        [JsonPropertyName("retCode")]
        [TypeMapping(GenLanguage.Cpp, "DataScrapingRetCode")]
        [TypeMapping(GenLanguage.TypeScript, "Background.DataScrapingRetCode")]
        [TypeMapping(GenLanguage.TypeScript_Old, "number")]
        public int RetCode { get; set; }

        [JsonPropertyName("isSap")]
        public bool IsSap { get; set; }

        [JsonPropertyName("tableContainerCustomId")]
        public string TableContainerCustomId { get; set; } = string.Empty;

        /// <summary>
        /// Both metadata strings map to std::wstring in C++ and default to empty, as do the two
        /// custom ids, so none is null unless set so.
        /// </summary>
        [JsonPropertyName("tableMetadata")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string TableMetadata { get; set; } = string.Empty;

        [JsonPropertyName("containerCustomId")]
        public string ContainerCustomId { get; set; } = string.Empty;

        [JsonPropertyName("metadata")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string Metadata { get; set; } = string.Empty;
    }
}
