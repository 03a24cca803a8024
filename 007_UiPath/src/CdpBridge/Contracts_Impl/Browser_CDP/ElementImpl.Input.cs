using System.Threading.Tasks;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP
{
    /// <summary>
    /// Input on the element, sent through its containing frame's session.
    /// </summary>
    partial class ElementImpl
    {
        /// <summary>
        /// Scrolls the element into view and clicks the left button once at the centre of its
        /// first content quad.
        /// </summary>
        public async Task Click()
        {
            await ScrollIntoView();
            var quads = await _context.Call(async () => await _containingFrameImpl.Session.DOM.GetContentQuads(
                backendNodeId: this._node.BackendNodeId));
            if (quads == null || quads.Quads.Count == 0)
                throw new Exception($"Element with backend node id {_node.BackendNodeId} has no layout to click");

            // a quad is four (x, y) corners
            var quad = quads.Quads[0];
            var x = (quad[0] + quad[2] + quad[4] + quad[6]) / 4;
            var y = (quad[1] + quad[3] + quad[5] + quad[7]) / 4;
            var input = _containingFrameImpl.Session.Input;
            await input.DispatchMouseEvent("mouseMoved", x, y);
            await input.DispatchMouseEvent("mousePressed", x, y, button: "left", clickCount: 1);
            await input.DispatchMouseEvent("mouseReleased", x, y, button: "left", clickCount: 1);
        }

        /// <summary>
        /// Focuses the element and inserts the text where its caret is.
        /// </summary>
        public async Task WriteText(string text)
        {
            await _context.Call(async () => await _containingFrameImpl.Session.DOM.Focus(
                backendNodeId: this._node.BackendNodeId));
            await _containingFrameImpl.Session.Input.InsertText(text);
        }
    }
}
