/*
 * Defines the bulk ancestry-info message. The request bundles a list of single ancestry requests
 * with one GetAttributeFlags value for the whole batch. The response returns a list of single
 * responses alongside the inherited return code. The Get-prefixed subclasses add no members.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    [CppConstructorValue("Id", ENativeMessage.GetBulkAncestryInfo)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class BulkAncestryInfoRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.GetBulkAncestryInfo;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000UL;

        [JsonPropertyName("bulkRequests")]
        [TypeMapping(GenLanguage.TypeScript_Old, "object[]")]
        public List<BulkAncestryInfoSingleRequest> BulkRequests { get; set; }

        [JsonPropertyName("getAttributeFlags")]
        public GetAttributeFlags GetAttributeFlags { get; set; }

        /// <summary>
        /// Chains to the full constructor with an empty list and a fresh flags object, so a
        /// default-built request starts with no entries rather than a null list.
        /// </summary>
        public BulkAncestryInfoRequest()
          : this(new List<BulkAncestryInfoSingleRequest>(), new GetAttributeFlags())
        {
        }

        public BulkAncestryInfoRequest(
          List<BulkAncestryInfoSingleRequest> bulkRequests,
          GetAttributeFlags getAttributeFlags)
          : base(ENativeMessage.GetBulkAncestryInfo, MetadataFlags.None, 60000UL)
        {
            BulkRequests = bulkRequests;
            GetAttributeFlags = getAttributeFlags;
        }
    }

    internal class GetBulkAncestryInfoRequest : BulkAncestryInfoRequest
    {
    }

    internal class BulkAncestryInfoResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// Starts as an empty list, so a response whose JSON lacks bulkResponses still yields an
        /// empty, non-null list; the old TypeScript target sees it only as object[].
        /// </summary>
        [JsonPropertyName("bulkResponses")]
        [TypeMapping(GenLanguage.TypeScript_Old, "object[]")]
        public List<BulkAncestryInfoSingleResponse> BulkResponses { get; set; } = new List<BulkAncestryInfoSingleResponse>();
    }

    internal class GetBulkAncestryInfoResponse : BulkAncestryInfoResponse
    {
    }
}
