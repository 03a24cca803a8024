/*
 * Moves a window, with the position and size each held as a CPoint, under the WindowMove id.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.Common.CppAliases;

namespace UiPath.Code.Shared.RemoteRequests
{
    [CppConstructorValue("RequestId", RemoteDriverRequest.WindowMove)]
    internal class WindowMoveRequest : BaseRemoteWindowRequest
    {
        public CPoint ServerPoint { get; set; } = new();
        /// <summary>
        /// The size is carried in a CPoint, not a size type, and starts default-constructed.
        /// </summary>
        public CPoint ServerSize { get; set; } = new();
    }
}
