/*
 * Receives calls from the COM event source and forwards each one to the matching stored delegate.
 * The event provider creates one instance per subscription and fills exactly one delegate slot
 * plus the connection cookie. On any call, only the method for that filled slot does anything; the
 * others find null and return.
 */
namespace UiPath 
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// FHidden keeps the type out of type library browsing. ClassInterfaceType.None means COM sees
    /// only the IUiEvents interface implemented here, which is what Advise hands to the source.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IUiEvents_SinkHelper : IUiEvents
    {
        
        public IUiEvents_OnUiMouseEventHandler m_OnUiMouseDelegate;
        
        public IUiEvents_OnUiKeyboardEventHandler m_OnUiKeyboardDelegate;
        
        public IUiEvents_OnUiElementEventHandler m_OnUiElementDelegate;
        
        public IUiEvents_OnUiAttributeEventHandler m_OnUiAttributeDelegate;
        
        public IUiEvents_OnSAPSessionAttributeEventHandler m_OnSAPSessionAttributeDelegate;
        
        public IUiEvents_OnNativeEventEventHandler m_OnNativeEventDelegate;
        
        /// <summary>
        /// Holds the cookie returned by Advise. The provider passes it back to Unadvise when this
        /// subscription is removed.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The null check lets a sink registered for another event kind, or not yet given its
        /// delegate, ignore the call.
        /// </summary>
        public void OnUiMouse(UiEventInfo a)
        {
            if ((this.m_OnUiMouseDelegate != null))
            {
                this.m_OnUiMouseDelegate(a);
            }
        }
        
        public void OnUiKeyboard(UiEventInfo a)
        {
            if ((this.m_OnUiKeyboardDelegate != null))
            {
                this.m_OnUiKeyboardDelegate(a);
            }
        }
        
        public void OnUiElement(UiEventInfo a)
        {
            if ((this.m_OnUiElementDelegate != null))
            {
                this.m_OnUiElementDelegate(a);
            }
        }
        
        public void OnUiAttribute(UiEventInfo a)
        {
            if ((this.m_OnUiAttributeDelegate != null))
            {
                this.m_OnUiAttributeDelegate(a);
            }
        }
        
        public void OnSAPSessionAttribute(UiEventInfo a)
        {
            if ((this.m_OnSAPSessionAttributeDelegate != null))
            {
                this.m_OnSAPSessionAttributeDelegate(a);
            }
        }
        
        public void OnNativeEvent(UiEventInfo a)
        {
            if ((this.m_OnNativeEventDelegate != null))
            {
                this.m_OnNativeEventDelegate(a);
            }
        }
        
        /// <summary>
        /// The constructor is internal, so sinks can only be created within this assembly. The
        /// explicit resets match the field defaults.
        /// </summary>
        internal IUiEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnUiMouseDelegate = null;
            this.m_OnUiKeyboardDelegate = null;
            this.m_OnUiElementDelegate = null;
            this.m_OnUiAttributeDelegate = null;
            this.m_OnSAPSessionAttributeDelegate = null;
            this.m_OnNativeEventDelegate = null;
        }
    }
}
