/*
 * Asks for the HTML values of a list of elements named by custom id, with an option to get their
 * full text. The constructors set only the id list and the full-text option.
 * GetHtmlValueForElementsRequest is an empty subclass named after the GetHtmlValueForElements
 * message id.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Besides id, flags and timeout, the generated C++ constructor also sets SingleElementRequest
    /// to false.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.GetHtmlValueForElements)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    [CppConstructorValue("SingleElementRequest", false)]
    internal class GetValueForElementsRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.GetHtmlValueForElements;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const ulong s_Timeout = 60000u;
        /// <summary>
        /// Mirrors the SingleElementRequest attribute value above.
        /// </summary>
        const bool s_SingleElementRequest = false;

        [JsonPropertyName("customIdList")]
        [TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::vector<CComBSTR>")]
        public List<string> CustomIdList { get; set; }

        [JsonPropertyName("getFullText")]
        public bool  GetFullText { get; set; }

        /// <summary>
        /// No constructor assigns this, so it stays at the bool default of false unless a caller
        /// sets it.
        /// </summary>
        [JsonPropertyName("singleElementRequest")]
        public bool SingleElementRequest { get; set; }

        /// <summary>
        /// Starts with an empty id list and getFullText off.
        /// </summary>
        public GetValueForElementsRequest() : this(new List<string>(), false)
        {
        }

        /// <summary>
        /// The list is stored as passed, not copied, so later changes by the caller show up in the
        /// request.
        /// </summary>
        public GetValueForElementsRequest(List<string> customIdList, bool getFullText) 
            : base(ENativeMessage.GetHtmlValueForElements, MetadataFlags.None, 60000U)
        {
            CustomIdList = customIdList;
            GetFullText = getFullText;
        }
    }

    /// <summary>
    /// Adds nothing; it only gives the request the message-id name.
    /// </summary>
    internal class GetHtmlValueForElementsRequest : GetValueForElementsRequest
    {
    }
}
