/*
 * Sends a mouse wheel action through the debugger for an element, under the MouseWheelDebugger id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.CommonDefines;
using UiPath.Code.Shared.InteropDefines;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.MouseWheelDebugger)]
    internal class MouseWheelDebuggerRequest : BaseRemoteElementRequest
    {
        /// <summary>
        /// Dx, Dy and Distance are long values that start at zero.
        /// </summary>
        public long Dx { get; set; } = 0;

        public long Dy { get; set; } = 0;

        /// <summary>
        /// Direction starts at the enum's default value, so callers must set it to scroll another
        /// way.
        /// </summary>
        public Direction Direction { get; set; } = default;

        public long Distance { get; set; } = 0;
    }
}
