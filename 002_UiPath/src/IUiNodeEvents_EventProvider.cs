/*
 * Connects .NET handlers of the single Cancel event to a COM connection point. add_Cancel finds
 * the connection point lazily, advises a new IUiNodeEvents_SinkHelper for each handler, and
 * records its cookie. remove_Cancel unadvises the first helper holding an equal delegate. When the
 * list held only that helper, it also releases the connection point so a later add looks it up
 * again. Both methods lock on the instance.
 */
namespace UiPath 
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    internal sealed partial class IUiNodeEvents_EventProvider : IUiNodeEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Held weakly, so the provider does not keep the source alive. Init reads it on the first
        /// add after construction or after the connection was released.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called under the lock only while m_ConnectionPoint is null. The fixed GUID bytes name
        /// the source interface to look up, and a fresh helper list replaces the released one.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            System.Guid tmpUuid = new System.Guid(new byte[] {
                        243,
                        97,
                        115,
                        119,
                        110,
                        173,
                        225,
                        65,
                        137,
                        159,
                        135,
                        4,
                        41,
                        9,
                        93,
                        132});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmpUuid, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_Cancel(IUiNodeEvents_CancelEventHandler a)
        {
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                IUiNodeEvents_SinkHelper tmpSinkHelper = new IUiNodeEvents_SinkHelper();
                int tmpCookie = default(int);
                // Advise runs before the handler is stored, so an early callback finds a null
                // delegate and is ignored. If Advise fails, the list is left unchanged.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_CancelDelegate = a;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        public void remove_Cancel(IUiNodeEvents_CancelEventHandler a)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is read before removal. The break after RemoveAt keeps the stale
                    // bound from being used, and a count of 1 or less below means the list has
                    // just become empty.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < tmpCount); i = (i + 1))
                    {
                        IUiNodeEvents_SinkHelper tmpSinkHelper = ((IUiNodeEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_CancelDelegate != null))
                        {
                            // Delegate equality matches a newly created delegate for the same
                            // method and target. Adding one handler twice needs two removals.
                            if (((System.Delegate)tmpSinkHelper.m_CancelDelegate).Equals(a))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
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
        
        public IUiNodeEvents_EventProvider(object a)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(a)), false);
        }
        
        /// <summary>
        /// Only suppresses finalization; live connections stay until each handler is removed.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
    }
}
