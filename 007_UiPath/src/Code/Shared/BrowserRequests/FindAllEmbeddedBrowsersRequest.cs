/*
 * Carries a search for every embedded browser that matches a set of selector attributes. The
 * request holds a result cap and an attribute map, and the response returns a return code plus a
 * list of EmbeddedBrowserSearchResult entries. Both types default their collections to empty
 * instances rather than null, so a default-built object can be serialized without null checks.
 */
using System.Text.Json.Serialization;
using UiPath.Code.Shared.AttributeDefines;
using UiPath.Code.Shared.BrowserNative;
using System.Collections.Generic;

using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using TypeMapping = UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMappingAttribute;

using System;

namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.FindAllEmbeddedBrowsers)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class FindAllEmbeddedBrowsersRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.FindAllEmbeddedBrowsers;
        const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        const UInt64 s_Timeout = 60000UL;

        /// <summary>
        /// Serialized as maxElements, and set to 0 by the parameterless constructor.
        /// </summary>
        [JsonPropertyName("maxElements")]
        public Int32 MaxElements { get; set; }

        [JsonPropertyName("attrMap")]
        public IReadOnlyDictionary<String, SelectorAttrValue> AttrMap { get; set; }

        /// <summary>
        /// Chains to the full constructor with an empty Dictionary, which satisfies the
        /// IReadOnlyDictionary property type.
        /// </summary>
        public FindAllEmbeddedBrowsersRequest() :
            this(0, new Dictionary<String, SelectorAttrValue>())
        {
        }

        public FindAllEmbeddedBrowsersRequest(Int32 maxElements, IReadOnlyDictionary<String, SelectorAttrValue> attrMap) :
            base(ENativeMessage.FindAllEmbeddedBrowsers, MetadataFlags.None, 60000UL)
        {
            MaxElements = maxElements;
            AttrMap = attrMap;
        }
    }

    internal class FindAllEmbeddedBrowsersResponse : RequestRetCodeResponse
    {
        [JsonPropertyName("results")]
        public List<EmbeddedBrowserSearchResult> Results { get; set; }

        /// <summary>
        /// Passes RequestRetCode.Fail with an empty results list, so a response built without data
        /// reports failure.
        /// </summary>
        public FindAllEmbeddedBrowsersResponse() : 
            this(RequestRetCode.Fail, new List<EmbeddedBrowserSearchResult>())
        {
        }

        public FindAllEmbeddedBrowsersResponse(RequestRetCode retCode, List<EmbeddedBrowserSearchResult> results) : 
            base(retCode)
        {
            Results = results;
        }
    }
}
