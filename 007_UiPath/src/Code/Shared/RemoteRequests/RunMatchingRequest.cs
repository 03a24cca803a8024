/*
 * Sends nodes keyed by unsigned id plus event matching options for a matching run, on
 * BaseRemoteRequest.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using System.Collections.Generic;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.RunMatching)]
    internal class RunMatchingRequest : BaseRemoteRequest
    {
        /// <summary>
        /// An object dictionary in C#, emitted in generated C++ as std::map&lt;unsigned int,
        /// NodeInfoPtr&gt;.
        /// </summary>
        [TypeMapping(CodeGenerator.GenLanguage.Cpp, "std::map<unsigned int, NodeInfoPtr>")]
        public Dictionary<uint, object> NodesToId { get; set; } = [];

        /// <summary>
        /// Typed as object here; the generated C++ uses the EventMatchingOptions type.
        /// </summary>
        [TypeMapping(CodeGenerator.GenLanguage.Cpp, "EventMatchingOptions")]
        public object EventMatchingOptions { get; set; } = new();
    }
}
