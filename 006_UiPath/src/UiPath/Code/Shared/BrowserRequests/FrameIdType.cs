/*
 * Ways of identifying a frame; IndexInParent is 0 and the others follow in order.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    internal enum FrameIdType
    {
        IndexInParent = 0,
        HtmlContentIdInParent,
        NativeFrameId,
        SingleEmbedTag
    }
}
