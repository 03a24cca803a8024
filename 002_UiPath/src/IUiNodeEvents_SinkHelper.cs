/*
 * COM sink for the Cancel event. It forwards the call to the stored delegate, if any, and holds
 * the cookie the provider needs for Unadvise.
 */
namespace UiPath 
{
    using System.Runtime.InteropServices;
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IUiNodeEvents_SinkHelper : IUiNodeEvents
    {
        
        public IUiNodeEvents_CancelEventHandler m_CancelDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// The delegate takes the flag as out, so a handler must assign it, and that value flows
        /// back to the COM caller through ref. With no delegate, a keeps the value the caller
        /// passed in.
        /// </summary>
        public void Cancel(ref bool a)
        {
            if ((this.m_CancelDelegate != null))
            {
                this.m_CancelDelegate(out a);
            }
        }
        
        internal IUiNodeEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_CancelDelegate = null;
        }
    }
}
