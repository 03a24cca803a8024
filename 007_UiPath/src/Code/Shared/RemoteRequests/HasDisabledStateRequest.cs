/*
 * Asks whether an element has a disabled state, filtered by DisabledStateFlags, under the
 * HasDisabledState id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.CommonDefines;
using UiPath.Code.Shared.InteropDefines;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.HasDisabledState)]
    internal class HasDisabledStateRequest : BaseRemoteElementRequest
    {
        /// <summary>
        /// The flags default to the enum's zero value when not assigned.
        /// </summary>
        public DisabledStateFlags DisabledStateFlags { get; set; }
    }
}
