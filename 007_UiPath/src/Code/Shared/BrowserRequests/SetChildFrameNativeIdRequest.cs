namespace UiPath.Code.Shared.BrowserRequests
{
    internal partial class SetChildFrameNativeIdRequest
    {
        /// <summary>
        /// Addresses the parent frame (tabId, frameId) and tells it the native id of one of its
        /// child frames. Without a timeout the request's 60000 ms apply.
        /// </summary>
        public SetChildFrameNativeIdRequest(double tabId, double frameId, TargetFrameId childFrameId, double nativeFrameId, ulong? timeout = null)
            : base(s_Id, s_MetadataFlags, timeout ?? s_Timeout)
        {
            TabId = tabId;
            FrameId = frameId;
            ChildFrameId = childFrameId;
            NativeFrameId = nativeFrameId;
        }
    }
}
