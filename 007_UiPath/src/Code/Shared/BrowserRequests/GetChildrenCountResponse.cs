/*
 * Response that adds a child count to the return code kept by RequestRetCodeResponse. The
 * parameterless constructor yields a Fail code with zero children.
 */
using UiPath.Code.Shared.AttributeDefines;
using UiPath.Code.Shared.BrowserRequests;
using System.Text.Json.Serialization;

namespace UiPath.Code.Shared.BrowserRequests
{
    class GetChildrenCountResponse : RequestRetCodeResponse
    {
        [JsonPropertyName("childrenCount")]
        public int ChildrenCount { get; set; } = 0;
    
        public GetChildrenCountResponse() : this(RequestRetCode.Fail, 0) { }
    
        public GetChildrenCountResponse(RequestRetCode isValid, int childrenCount)
            : base(isValid)
        {
            ChildrenCount = childrenCount;
        }
    }
}
