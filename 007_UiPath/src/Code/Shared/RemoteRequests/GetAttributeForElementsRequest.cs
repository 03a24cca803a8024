/*
 * Asks for one named attribute across several elements, under the GetAttributeForElements id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using System.Collections.Generic;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetAttributeForElements)]
    internal class GetAttributeForElementsRequest : BaseRemoteElementRequest
    {
        /// <summary>
        /// The ids of the elements to read; this starts as an empty list, and AttributeName starts
        /// as an empty string.
        /// </summary>
        public List<uint> RemoteIds { get; set; } = [];
        public string AttributeName { get; set; } = string.Empty;
    }
}
