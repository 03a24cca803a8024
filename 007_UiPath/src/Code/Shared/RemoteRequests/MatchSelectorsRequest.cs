/*
 * Sends nodes keyed by unsigned id for selector matching against an element, under the
 * MatchSelectors id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using System.Collections.Generic;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.MatchSelectors)]
    internal class MatchSelectorsRequest : BaseRemoteElementRequest
    {
        /// <summary>
        /// The C# side holds plain objects; the generated C++ uses std::map&lt;unsigned int,
        /// NodeInfoPtr&gt; instead.
        /// </summary>
        [TypeMapping(CodeGenerator.GenLanguage.Cpp, "std::map<unsigned int, NodeInfoPtr>")]
        public Dictionary<uint, object> NodesToId { get; set; } = [];
    }
}
