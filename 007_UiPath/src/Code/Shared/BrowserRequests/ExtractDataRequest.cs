/*
 * Carries a data-extraction request to the browser: a metadata string, an XML data string and a
 * table-extraction status, each serialized under its camel-case JSON name. Both constructors end
 * in the one-argument form, so a new request always starts at ExtractTableStatus.Start with empty
 * XML.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// The id, flags and timeout in these attributes must match the values passed to the base
    /// constructor below.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.ExtractData)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class ExtractDataRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.ExtractData;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const ulong         s_Timeout = 60000u;

        [JsonPropertyName("metadata")]
        public string Metadata { get; set; }

        /// <summary>
        /// Typed as CString in the generated C++; the constructor sets it to an empty string, so it
        /// does not start out null.
        /// </summary>
        [JsonPropertyName("dataXml")]
        [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "CString")]
        public string DataXml { get; set; }

        [JsonPropertyName("status")]
        public ExtractTableStatus Status { get; set; }

        /// <summary>
        /// Chains with an empty metadata string, so the status and XML defaults are set in one
        /// place only.
        /// </summary>
        public ExtractDataRequest()
        : this(string.Empty)
        {
        }

        public ExtractDataRequest(string metadata) : base(ENativeMessage.ExtractData, MetadataFlags.None, 60000u)
        {
            Metadata = metadata;
            Status = ExtractTableStatus.Start;
            DataXml = string.Empty;
        }
    }

        
}
