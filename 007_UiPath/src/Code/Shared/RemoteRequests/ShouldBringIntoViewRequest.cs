/*
 * Asks whether an element should be brought into view for a relative point, under the
 * ShouldBringIntoView id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.CommonDefines;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.ShouldBringIntoView)]
    internal class ShouldBringIntoViewRequest : BaseRemoteElementRequest
    {
        /// <summary>
        /// The point relative to the element, default-constructed unless set.
        /// </summary>
        public RelativePoint Point { get; set; } = new();
    }
}
