/*
 * Matches a selector string against an element's top tags using a SelectorStrategy, under the
 * MatchTopTags id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.InteropDefines;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.MatchTopTags)]
    internal class MatchTopTagsRequest : BaseRemoteElementRequest
    {
        public SelectorStrategy SelectorStrategy { get; set; }
        /// <summary>
        /// The selector text; if it is not set, the request carries an empty string.
        /// </summary>
        public string Selector { get; set; } = string.Empty;
    }
}
