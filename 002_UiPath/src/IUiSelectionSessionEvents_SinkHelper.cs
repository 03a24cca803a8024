/*
 * COM sink for selection session input events. Each of its eight methods forwards the received
 * event object to the delegate in its own slot, and does nothing while that slot is null. All
 * slots start null and m_dwCookie starts at 0. The sink keeps no other state, so whoever creates
 * it decides which delegates to assign.
 */
namespace UiPath 
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// FHidden hides the type from type library browsing. ClassInterfaceType.None means COM reaches
    /// it only through IUiSelectionSessionEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IUiSelectionSessionEvents_SinkHelper : IUiSelectionSessionEvents
    {
        
        public IUiSelectionSessionEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        public IUiSelectionSessionEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        public IUiSelectionSessionEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public IUiSelectionSessionEvents_KeyDownEventHandler m_KeyDownDelegate;
        
        public IUiSelectionSessionEvents_KeyUpEventHandler m_KeyUpDelegate;
        
        public IUiSelectionSessionEvents_MouseWheelVEventHandler m_MouseWheelVDelegate;
        
        public IUiSelectionSessionEvents_MouseWheelHEventHandler m_MouseWheelHDelegate;
        
        /// <summary>
        /// PreMouseWheel has its own slot, separate from the vertical and horizontal wheel slots,
        /// so each of the three wheel callbacks is routed independently.
        /// </summary>
        public IUiSelectionSessionEvents_PreMouseWheelEventHandler m_PreMouseWheelDelegate;

        /// <summary>
        /// Starts at 0 and is never read by the sink's own methods.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each handler below checks only its own slot, so a sink may serve any subset of the eight
        /// events. A sink with every slot null accepts each call and does nothing.
        /// </summary>
        public void MouseDown(UiMouseDownEvent a)
        {
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate(a);
            }
        }
        
        public void MouseUp(UiMouseUpEvent a)
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(a);
            }
        }
        
        public void MouseMove(UiMouseMoveEvent a)
        {
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate(a);
            }
        }
        
        public void KeyDown(UiKeyDownEvent a)
        {
            if ((this.m_KeyDownDelegate != null))
            {
                this.m_KeyDownDelegate(a);
            }
        }
        
        public void KeyUp(UiKeyUpEvent a)
        {
            if ((this.m_KeyUpDelegate != null))
            {
                this.m_KeyUpDelegate(a);
            }
        }
        
        public void MouseWheelV(UiMouseWheelVerticalEvent a)
        {
            if ((this.m_MouseWheelVDelegate != null))
            {
                this.m_MouseWheelVDelegate(a);
            }
        }
        
        public void MouseWheelH(UiMouseWheelHorizontalEvent a)
        {
            if ((this.m_MouseWheelHDelegate != null))
            {
                this.m_MouseWheelHDelegate(a);
            }
        }
        
        public void PreMouseWheel(UiPreMouseWheelEvent a)
        {
            if ((this.m_PreMouseWheelDelegate != null))
            {
                this.m_PreMouseWheelDelegate(a);
            }
        }
        
        /// <summary>
        /// The constructor is internal, so creation is limited to this assembly. The explicit
        /// resets restate the field defaults.
        /// </summary>
        internal IUiSelectionSessionEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_MouseDownDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseWheelVDelegate = null;
            this.m_MouseWheelHDelegate = null;
            this.m_PreMouseWheelDelegate = null;
        }
    }
}
