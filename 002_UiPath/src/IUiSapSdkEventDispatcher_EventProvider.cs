/*
 * Connects .NET handlers of the OnSapSdkEvent event to a COM connection point. Each add creates
 * its own IUiSapSdkEventDispatcher_SinkHelper, advises it, and keeps it with its cookie in a list.
 * Each remove unadvises the first helper holding an equal delegate. Once that removal empties the
 * list, the connection point is released and both fields are reset, so the next add runs Init
 * again. All of this happens under a lock on the instance.
 */
namespace UiPath 
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    internal sealed partial class IUiSapSdkEventDispatcher_EventProvider : IUiSapSdkEventDispatcher_Event, System.IDisposable
    {
        
        /// <summary>
        /// Held weakly, so the source can be collected while handlers are absent. Init needs it
        /// alive whenever the provider is not connected.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the interface given by the fixed GUID bytes and starts
        /// a new helper list. It only runs under the lock while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            System.Guid tmpUuid = new System.Guid(new byte[] {
                        153,
                        211,
                        237,
                        167,
                        156,
                        186,
                        51,
                        69,
                        188,
                        30,
                        17,
                        24,
                        0,
                        241,
                        148,
                        242});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmpUuid, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_OnSapSdkEvent(IUiSapSdkEventDispatcher_OnSapSdkEventEventHandler a)
        {
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                IUiSapSdkEventDispatcher_SinkHelper tmpSinkHelper = new IUiSapSdkEventDispatcher_SinkHelper();
                int tmpCookie = default(int);
                // Advise happens before the handler is stored, so a callback arriving in between
                // is dropped by the sink's null check. A failed Advise adds nothing to the list.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnSapSdkEventDelegate = a;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        public void remove_OnSapSdkEvent(IUiSapSdkEventDispatcher_OnSapSdkEventEventHandler a)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is taken before RemoveAt and the loop exits right after, so the
                    // stale bound is never used for indexing.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < tmpCount); i = (i + 1))
                    {
                        IUiSapSdkEventDispatcher_SinkHelper tmpSinkHelper = ((IUiSapSdkEventDispatcher_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnSapSdkEventDelegate != null))
                        {
                            if (((System.Delegate)tmpSinkHelper.m_OnSapSdkEventDelegate).Equals(a))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // A count of 1 or less was measured before removal, so the list is
                                // now empty. Releasing the wrapper and nulling both fields returns
                                // the provider to its unconnected state.
                                if ((tmpCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Only stores the source; nothing connects until the first add. The cast requires a to
        /// implement IConnectionPointContainer.
        /// </summary>
        public IUiSapSdkEventDispatcher_EventProvider(object a)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(a)), false);
        }
        
        /// <summary>
        /// Only suppresses finalization; it leaves advised sinks connected.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
    }
}
