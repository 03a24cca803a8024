using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Used within Python to know which way to forward the command
    /// </summary>
    internal enum CrossFrameForwardType
    {
        /// <summary>
        /// Numbered by position from 0; the order must stay as it is for the other side to decode
        /// it.
        /// </summary>
        ToParentFrame = 0,
        ToChildFrame,
        ToSameFrame,
        SameFrameFallback,
        ToTargetFrame
    }
}
