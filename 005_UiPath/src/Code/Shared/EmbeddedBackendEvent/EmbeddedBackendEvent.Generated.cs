namespace UiPath.Code.Shared.EmbeddedBackendEvent
{
    using UiPath.CodeGenerator.Annotations;

    // IMPORTANT: Keep embedded existing states always in sync with this file
    internal enum EBackendEvent
    {
        /// <summary>
        /// The numbers are shared with embedded code, so existing values must stay fixed and new
        /// events go before Count.
        /// </summary>
        Handshake = 0,
        DispatchNativeEvent = 1,
        ForwardToFrame = 2,
        ForwardToParentFrame = 3,
        Count,
    }
}
