/*
 * Four ways to identify a frame, numbered 0 to 3.
 */
namespace UiPath.Code.Shared.BrowserRequests;

enum FrameIdType
{
	IndexInParent,
	HtmlContentIdInParent,
	NativeFrameId,
	SingleEmbedTag
}
