/*
 * Backend event kinds numbered 0 to 3; Count stays last and equals the number of events, 4.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.EmbeddedBackendEvent
{
    internal enum EBackendEvent
    {
        Handshake,
        DispatchNativeEvent,
        ForwardToFrame,
        ForwardToParentFrame,

        Count
    }
}
