/*
 * Defines the tag-matching message. The request sends a list of string-keyed attribute maps with
 * SelectorAttrValue values, plus attribute flags. The response returns a list of MatchingResult
 * entries, each a success flag with score statistics. MatchesTagRequestRequest and
 * MatchesTagRequestResponse add no members and reuse the MatchesTagRequest message id through
 * their bases.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.AttributeDefines;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.MatchesTagRequest)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class MatchesTagRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.MatchesTagRequest;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000UL;

        /// <summary>
        /// C++ maps the list to a vector of StringAttrValueMap and the old TypeScript target to an
        /// array of records, so both targets see string-keyed maps.
        /// </summary>
        [JsonPropertyName("attrMaps")]
        [TypeMapping(GenLanguage.Cpp, "std::vector<UiPath::StringAttrValueMap>")]
        [TypeMapping(GenLanguage.TypeScript_Old, "Array<Record<string, object>>")]
        public List<Dictionary<string, SelectorAttrValue>> AttrMaps { get; set; }

        [JsonPropertyName("getAttributeFlags")]
        public GetAttributeFlags GetAttributeFlags { get; set; }

        /// <summary>
        /// Default construction supplies an empty map list and fresh attribute flags through the
        /// full constructor.
        /// </summary>
        public MatchesTagRequest()
          : this(new List<Dictionary<string, SelectorAttrValue>>(), new GetAttributeFlags())
        {
        }

        public MatchesTagRequest(
          List<Dictionary<string, SelectorAttrValue>> attrMaps,
          GetAttributeFlags getAttributeFlags)
          : base(ENativeMessage.MatchesTagRequest, MetadataFlags.None, 60000UL)
        {
            AttrMaps = attrMaps;
            GetAttributeFlags = getAttributeFlags;
        }
    }

    internal class MatchesTagRequestRequest : MatchesTagRequest
    {
    }

    internal class MatchesTagResponse : RequestRetCodeResponse
    {
        [JsonPropertyName("matchingResults")]
        [TypeMapping(GenLanguage.TypeScript_Old, "Array<object>")]
        public List<MatchingResult> MatchingResults { get; set; } = new List<MatchingResult>();
    }

    internal class MatchesTagRequestResponse : MatchesTagResponse
    {
    }

    /// <summary>
    /// MatchScore starts as a new DoubleSummaryStatisticsData, so a result whose JSON omits
    /// matchScore still has a non-null score.
    /// </summary>
    [CppAddJsonObjectSerializer]
    internal class MatchingResult
    {
        [JsonPropertyName("success")]
        public bool Success { get; set; }

        [JsonPropertyName("matchScore")]
        [TypeMapping(GenLanguage.TypeScript_Old, "object")]
        public DoubleSummaryStatisticsData MatchScore { get; set; } = new DoubleSummaryStatisticsData();
    }
}
