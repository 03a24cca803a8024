/*
 * Requests values for the selector attributes listed in AttributeNames, under the
 * GetSelectorAttributeValues id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using System.Collections.Generic;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.GetSelectorAttributeValues)]
    internal class GetSelectorAttributeValuesRequest : BaseRemoteElementRequest
    {
        /// <summary>
        /// Names of the attributes to look up; if left alone, the list stays empty.
        /// </summary>
        public List<string> AttributeNames { get; set; } = [];
    }
}
