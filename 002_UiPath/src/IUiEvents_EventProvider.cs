/*
 * Bridges .NET event subscriptions for six UI event kinds to a single COM connection point. Each
 * add_ method creates a new IUiEvents_SinkHelper and registers it with Advise. It stores the
 * returned cookie and the handler in that helper and appends it to a shared list. The COM source
 * then calls the sink's methods, which forward to the stored delegate. Each remove_ method finds
 * the first helper holding an equal delegate and unregisters it with its cookie. When that helper
 * was the only one left, it also releases the connection point, so the next add looks it up again.
 * All six add/remove pairs share one connection point and one list, and they serialize by locking
 * on the instance.
 */
namespace UiPath 
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    internal sealed partial class IUiEvents_EventProvider : IUiEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Holds the event source without keeping it alive, and without tracking resurrection. Init
        /// reads Target only when the first handler is added, either after construction or after
        /// the last removal, so the source must still be reachable at that moment.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Holds one helper per successful add, of any event kind. It is null before the first add
        /// and again after the last helper is removed, and every remove_ method tests for that null
        /// before searching.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected. The add_ methods test it to decide whether to call Init, and
        /// the remove_ methods set it back to null after releasing it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the source interface named by the fixed GUID bytes and
        /// starts a fresh helper list. Callers already hold the instance lock. The remove_ methods
        /// always clear this field and the list together, so replacing the list here never discards
        /// live helpers.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            System.Guid tmpUuid = new System.Guid(new byte[] {
                        222,
                        227,
                        227,
                        146,
                        178,
                        72,
                        64,
                        75,
                        147,
                        229,
                        112,
                        201,
                        31,
                        49,
                        29,
                        31});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmpUuid, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call makes its own sink and its own Advise. Adding the same handler twice therefore
        /// yields two connections, and the handler runs twice per event.
        /// </summary>
        public void add_OnUiMouse(IUiEvents_OnUiMouseEventHandler a)
        {
            // Locking on the instance makes the lazy Init, the Advise and the list add one step
            // with respect to every other add_ and remove_ method, since they all lock the same
            // object.
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                IUiEvents_SinkHelper tmpSinkHelper = new IUiEvents_SinkHelper();
                int tmpCookie = default(int);
                // Advise runs before the delegate is stored, so an event delivered in between
                // reaches a sink whose delegate is still null and is dropped by its null check. If
                // Advise throws, the helper is never added to the list.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                // The cookie is kept in the helper because Unadvise needs it to cancel exactly
                // this one connection.
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnUiMouseDelegate = a;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes one subscription: the first helper whose mouse delegate equals a. Helpers for
        /// the other event kinds are skipped because their mouse slot is null. If a was never
        /// added, or the list is null, nothing happens.
        /// </summary>
        public void remove_OnUiMouse(IUiEvents_OnUiMouseEventHandler a)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is read before removal. The loop breaks right after RemoveAt, so
                    // the shrunken list is never indexed with the stale bound.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < tmpCount); i = (i + 1))
                    {
                        IUiEvents_SinkHelper tmpSinkHelper = ((IUiEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnUiMouseDelegate != null))
                        {
                            // Delegate equality compares target, method and invocation list, so a
                            // newly created delegate for the same method on the same object
                            // matches the stored one.
                            if (((System.Delegate)tmpSinkHelper.m_OnUiMouseDelegate).Equals(a))
                            {
                                // The helper leaves the list before Unadvise runs, so if Unadvise
                                // throws, the helper is already gone while the connection point is
                                // kept.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // tmpCount was measured before RemoveAt, so a value of 1 or less
                                // means the list is now empty across all six event kinds, not just
                                // mouse. For example, with one mouse helper and one keyboard
                                // helper, removing the mouse one gives tmpCount 2, and the
                                // connection stays open.
                                if ((tmpCount <= 1))
                                {
                                    // Releasing the runtime callable wrapper and nulling both
                                    // fields returns the provider to its unconnected state, so the
                                    // next add_ call runs Init again.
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
        /// Follows the same steps as add_OnUiMouse, but places the handler in the keyboard slot of
        /// a fresh helper.
        /// </summary>
        public void add_OnUiKeyboard(IUiEvents_OnUiKeyboardEventHandler a)
        {
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                IUiEvents_SinkHelper tmpSinkHelper = new IUiEvents_SinkHelper();
                int tmpCookie = default(int);
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnUiKeyboardDelegate = a;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches only helpers whose keyboard slot equals a. Teardown follows the same whole-list
        /// count rule as remove_OnUiMouse.
        /// </summary>
        public void remove_OnUiKeyboard(IUiEvents_OnUiKeyboardEventHandler a)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < tmpCount); i = (i + 1))
                    {
                        IUiEvents_SinkHelper tmpSinkHelper = ((IUiEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnUiKeyboardDelegate != null))
                        {
                            if (((System.Delegate)tmpSinkHelper.m_OnUiKeyboardDelegate).Equals(a))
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
        
        /// <summary>
        /// Follows the same steps as add_OnUiMouse, placing the handler in the element slot.
        /// </summary>
        public void add_OnUiElement(IUiEvents_OnUiElementEventHandler a)
        {
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                IUiEvents_SinkHelper tmpSinkHelper = new IUiEvents_SinkHelper();
                int tmpCookie = default(int);
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnUiElementDelegate = a;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches only helpers whose element slot equals a. The connection point is released only
        /// when this removal empties the shared list.
        /// </summary>
        public void remove_OnUiElement(IUiEvents_OnUiElementEventHandler a)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < tmpCount); i = (i + 1))
                    {
                        IUiEvents_SinkHelper tmpSinkHelper = ((IUiEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnUiElementDelegate != null))
                        {
                            if (((System.Delegate)tmpSinkHelper.m_OnUiElementDelegate).Equals(a))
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
        
        /// <summary>
        /// Follows the same steps as add_OnUiMouse, placing the handler in the attribute slot.
        /// </summary>
        public void add_OnUiAttribute(IUiEvents_OnUiAttributeEventHandler a)
        {
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                IUiEvents_SinkHelper tmpSinkHelper = new IUiEvents_SinkHelper();
                int tmpCookie = default(int);
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnUiAttributeDelegate = a;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches only helpers whose attribute slot equals a, and applies the same shared-list
        /// teardown rule.
        /// </summary>
        public void remove_OnUiAttribute(IUiEvents_OnUiAttributeEventHandler a)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < tmpCount); i = (i + 1))
                    {
                        IUiEvents_SinkHelper tmpSinkHelper = ((IUiEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnUiAttributeDelegate != null))
                        {
                            if (((System.Delegate)tmpSinkHelper.m_OnUiAttributeDelegate).Equals(a))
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
        
        /// <summary>
        /// Follows the same steps as add_OnUiMouse, placing the handler in the SAP session
        /// attribute slot.
        /// </summary>
        public void add_OnSAPSessionAttribute(IUiEvents_OnSAPSessionAttributeEventHandler a)
        {
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                IUiEvents_SinkHelper tmpSinkHelper = new IUiEvents_SinkHelper();
                int tmpCookie = default(int);
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnSAPSessionAttributeDelegate = a;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches only helpers whose SAP session attribute slot equals a, and applies the same
        /// shared-list teardown rule.
        /// </summary>
        public void remove_OnSAPSessionAttribute(IUiEvents_OnSAPSessionAttributeEventHandler a)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < tmpCount); i = (i + 1))
                    {
                        IUiEvents_SinkHelper tmpSinkHelper = ((IUiEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnSAPSessionAttributeDelegate != null))
                        {
                            if (((System.Delegate)tmpSinkHelper.m_OnSAPSessionAttributeDelegate).Equals(a))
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
        
        /// <summary>
        /// Follows the same steps as add_OnUiMouse, placing the handler in the native event slot.
        /// </summary>
        public void add_OnNativeEvent(IUiEvents_OnNativeEventEventHandler a)
        {
            lock(this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                IUiEvents_SinkHelper tmpSinkHelper = new IUiEvents_SinkHelper();
                int tmpCookie = default(int);
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnNativeEventDelegate = a;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches only helpers whose native event slot equals a, and applies the same shared-list
        /// teardown rule.
        /// </summary>
        public void remove_OnNativeEvent(IUiEvents_OnNativeEventEventHandler a)
        {
            lock(this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < tmpCount); i = (i + 1))
                    {
                        IUiEvents_SinkHelper tmpSinkHelper = ((IUiEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnNativeEventDelegate != null))
                        {
                            if (((System.Delegate)tmpSinkHelper.m_OnNativeEventDelegate).Equals(a))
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
        
        /// <summary>
        /// Only records the source; no COM call happens until the first add_. The cast requires a
        /// to implement IConnectionPointContainer. A null a passes the cast and leaves a weak
        /// reference with no target.
        /// </summary>
        public IUiEvents_EventProvider(object a)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(a)), false);
        }
        
        /// <summary>
        /// Only suppresses finalization. It does not call Unadvise or release the connection point,
        /// so handlers stay connected until they are removed through the remove_ methods.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
    }
}
