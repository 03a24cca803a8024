/*
 * Represents one DOM node inside a frame, holding the frame that contains it and the inner frame
 * it was given when the node hosts one.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Utils;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP
{
    partial class ElementImpl : IElement
    {
        private Protocol.DOMDomain.Node _node;
        private FrameImpl _asFrame;
        private FrameImpl _containingFrameImpl;
        private DomContext _context;

        public IFrame ContainingFrame { get; init; }

        public ElementImpl(FrameImpl containingFrame, Protocol.DOMDomain.Node node, FrameImpl asFrame)
        {
            this.ContainingFrame = containingFrame;
            this._containingFrameImpl = containingFrame;
            this._node = node;
            this._asFrame = asFrame;
            // The context is built from the containing frame's session, and ScrollIntoView routes
            // its DOM call through it.
            this._context = new(_containingFrameImpl.Session);
        }

        public async Task ScrollIntoView()
        {
            // Addresses the node by its backend node id.
            await _context.Call(async () => await _containingFrameImpl.Session.DOM.ScrollIntoViewIfNeeded(
                backendNodeId: this._node.BackendNodeId));
        }

        /// <summary>
        /// Returns the frame passed at construction without looking it up again.
        /// </summary>
        public IFrame AsFrame()
        {
            return _asFrame;
        }
    }
}
