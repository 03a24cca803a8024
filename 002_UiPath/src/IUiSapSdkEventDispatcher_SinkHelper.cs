/*
 * COM sink whose OnSapSdkEvent forwards the event object to the delegate the provider stored, and
 * ignores calls while that slot is null. m_dwCookie holds the Advise cookie used for Unadvise.
 */
namespace UiPath 
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Exposes only the implemented IUiSapSdkEventDispatcher interface to COM and hides the type
    /// from type library browsing.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IUiSapSdkEventDispatcher_SinkHelper : IUiSapSdkEventDispatcher
    {
        
        public IUiSapSdkEventDispatcher_OnSapSdkEventEventHandler m_OnSapSdkEventDelegate;
        
        public int m_dwCookie;
        
        public void OnSapSdkEvent(UiSapSdkEvent a)
        {
            if ((this.m_OnSapSdkEventDelegate != null))
            {
                this.m_OnSapSdkEventDelegate(a);
            }
        }
        
        internal IUiSapSdkEventDispatcher_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnSapSdkEventDelegate = null;
        }
    }
}
