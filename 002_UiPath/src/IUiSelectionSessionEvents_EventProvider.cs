/*
 * Subscribes managed handlers to a COM object's event interface through its connection point. Each
 * add_ method runs Init on first use to find the connection point, then creates a new sink helper,
 * registers it with Advise and records the returned cookie and the handler in m_aEventSinkHelpers.
 * Each remove_ method finds the first helper holding an equal handler for its event, unregisters
 * it with Unadvise, and when that was the last helper releases the connection point and nulls both
 * fields, so the next add runs Init again. Every add and remove locks on the instance, so these
 * calls run one at a time.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace UiPath
{
	internal sealed partial class IUiSelectionSessionEvents_EventProvider : IUiSelectionSessionEvents_Event, IDisposable
	{
		/// <summary>
		/// Held weakly so this provider does not keep the event source alive; Init reads Target and
		/// casts it, so Init expects the container to still be reachable.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		/// <summary>
		/// One sink helper per add, in the order added, shared by all eight event kinds; null
		/// before the first add and again after the last remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null until the first add and after the last remove; the add_ methods use this null test
		/// to decide whether Init must run first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the event interface whose ID is built below and starts
		/// an empty helper list; it is called only under the lock, and only while m_ConnectionPoint
		/// is null.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ppCP = null;
			// The lookup matches this exact 16-byte interface ID; changing any byte targets a
			// different interface.
			Guid guid = new Guid(new byte[16]
			{
				249,
				69,
				46,
				162,
				66,
				33,
				66,
				75,
				177,
				35,
				21,
				177,
				192,
				214,
				204,
				207
			});
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out ppCP);
			m_ConnectionPoint = (IConnectionPoint)ppCP;
			// A new list on each Init, since the remove_ methods null it together with the
			// connection point.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Registers a MouseDown handler; each call advises a separate sink, so adding the same
		/// handler twice yields two live subscriptions, each needing its own remove.
		/// </summary>
		public void add_MouseDown(IUiSelectionSessionEvents_MouseDownEventHandler handler)
		{
			lock (this)
			{
				// Lazy setup: the connection point is found only when the first handler of any
				// event is added, or the first one after everything was removed.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IUiSelectionSessionEvents_SinkHelper iUiSelectionSessionEvents_SinkHelper = new IUiSelectionSessionEvents_SinkHelper();
				int pdwCookie = 0;
				// Advise connects the sink to the source and returns the cookie that identifies
				// this one connection.
				m_ConnectionPoint.Advise(iUiSelectionSessionEvents_SinkHelper, out pdwCookie);
				// Kept on the helper so a remove can Unadvise exactly this connection and no
				// other.
				iUiSelectionSessionEvents_SinkHelper.m_dwCookie = pdwCookie;
				iUiSelectionSessionEvents_SinkHelper.m_MouseDownDelegate = handler;
				m_aEventSinkHelpers.Add(iUiSelectionSessionEvents_SinkHelper);
			}
		}

		/// <summary>
		/// Undoes one add_MouseDown for an equal handler; a handler that was never added, or a call
		/// with no subscriptions left, changes nothing.
		/// </summary>
		public void remove_MouseDown(IUiSelectionSessionEvents_MouseDownEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// Count is read once; the loop breaks right after RemoveAt, so the shortened
					// list is never indexed with the old count.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IUiSelectionSessionEvents_SinkHelper iUiSelectionSessionEvents_SinkHelper = (IUiSelectionSessionEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Helpers made for other events leave this delegate null and are skipped;
						// delegate Equals compares target and method, so a new delegate for the
						// same method still matches.
						if (iUiSelectionSessionEvents_SinkHelper.m_MouseDownDelegate != null && iUiSelectionSessionEvents_SinkHelper.m_MouseDownDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Unadvise ends the source's calls into this sink.
							m_ConnectionPoint.Unadvise(iUiSelectionSessionEvents_SinkHelper.m_dwCookie);
							// count is the size before RemoveAt, so this holds when the list has
							// just become empty: with one helper, count is 1 and the connection
							// point is released; with two, count is 2 and it stays.
							if (count <= 1)
							{
								// Drops this wrapper's reference to the native connection point;
								// nulling the fields below makes the next add call Init for a
								// fresh one.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Only the first matching helper is removed per call.
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_MouseDown, but the handler goes into m_MouseUpDelegate, so only
		/// remove_MouseUp can find it.
		/// </summary>
		public void add_MouseUp(IUiSelectionSessionEvents_MouseUpEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IUiSelectionSessionEvents_SinkHelper iUiSelectionSessionEvents_SinkHelper = new IUiSelectionSessionEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iUiSelectionSessionEvents_SinkHelper, out pdwCookie);
				iUiSelectionSessionEvents_SinkHelper.m_dwCookie = pdwCookie;
				iUiSelectionSessionEvents_SinkHelper.m_MouseUpDelegate = handler;
				m_aEventSinkHelpers.Add(iUiSelectionSessionEvents_SinkHelper);
			}
		}

		/// <summary>
		/// Same as remove_MouseDown, matching only helpers whose m_MouseUpDelegate equals handler;
		/// the helper list is shared with every other event, so the connection point is released
		/// only when no handler of any kind remains.
		/// </summary>
		public void remove_MouseUp(IUiSelectionSessionEvents_MouseUpEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IUiSelectionSessionEvents_SinkHelper iUiSelectionSessionEvents_SinkHelper = (IUiSelectionSessionEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iUiSelectionSessionEvents_SinkHelper.m_MouseUpDelegate != null && iUiSelectionSessionEvents_SinkHelper.m_MouseUpDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iUiSelectionSessionEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a MouseMove handler through its own sink and cookie, finding the connection
		/// point first if none is held.
		/// </summary>
		public void add_MouseMove(IUiSelectionSessionEvents_MouseMoveEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IUiSelectionSessionEvents_SinkHelper iUiSelectionSessionEvents_SinkHelper = new IUiSelectionSessionEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iUiSelectionSessionEvents_SinkHelper, out pdwCookie);
				iUiSelectionSessionEvents_SinkHelper.m_dwCookie = pdwCookie;
				iUiSelectionSessionEvents_SinkHelper.m_MouseMoveDelegate = handler;
				m_aEventSinkHelpers.Add(iUiSelectionSessionEvents_SinkHelper);
			}
		}

		/// <summary>
		/// Removes the first helper whose m_MouseMoveDelegate equals handler and unadvises its
		/// cookie.
		/// </summary>
		public void remove_MouseMove(IUiSelectionSessionEvents_MouseMoveEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IUiSelectionSessionEvents_SinkHelper iUiSelectionSessionEvents_SinkHelper = (IUiSelectionSessionEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iUiSelectionSessionEvents_SinkHelper.m_MouseMoveDelegate != null && iUiSelectionSessionEvents_SinkHelper.m_MouseMoveDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iUiSelectionSessionEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// KeyDown registration; like every add_ method here, it shares the one connection point
		/// and helper list with the other events.
		/// </summary>
		public void add_KeyDown(IUiSelectionSessionEvents_KeyDownEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IUiSelectionSessionEvents_SinkHelper iUiSelectionSessionEvents_SinkHelper = new IUiSelectionSessionEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iUiSelectionSessionEvents_SinkHelper, out pdwCookie);
				iUiSelectionSessionEvents_SinkHelper.m_dwCookie = pdwCookie;
				iUiSelectionSessionEvents_SinkHelper.m_KeyDownDelegate = handler;
				m_aEventSinkHelpers.Add(iUiSelectionSessionEvents_SinkHelper);
			}
		}

		/// <summary>
		/// Matches on m_KeyDownDelegate only, so a key handler never removes a mouse subscription.
		/// </summary>
		public void remove_KeyDown(IUiSelectionSessionEvents_KeyDownEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IUiSelectionSessionEvents_SinkHelper iUiSelectionSessionEvents_SinkHelper = (IUiSelectionSessionEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iUiSelectionSessionEvents_SinkHelper.m_KeyDownDelegate != null && iUiSelectionSessionEvents_SinkHelper.m_KeyDownDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iUiSelectionSessionEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// KeyUp registration, storing the handler in m_KeyUpDelegate after Advise has returned the
		/// cookie.
		/// </summary>
		public void add_KeyUp(IUiSelectionSessionEvents_KeyUpEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IUiSelectionSessionEvents_SinkHelper iUiSelectionSessionEvents_SinkHelper = new IUiSelectionSessionEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iUiSelectionSessionEvents_SinkHelper, out pdwCookie);
				iUiSelectionSessionEvents_SinkHelper.m_dwCookie = pdwCookie;
				iUiSelectionSessionEvents_SinkHelper.m_KeyUpDelegate = handler;
				m_aEventSinkHelpers.Add(iUiSelectionSessionEvents_SinkHelper);
			}
		}

		/// <summary>
		/// Unsubscribes one KeyUp handler, releasing the connection point once the last helper of
		/// any event is gone.
		/// </summary>
		public void remove_KeyUp(IUiSelectionSessionEvents_KeyUpEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IUiSelectionSessionEvents_SinkHelper iUiSelectionSessionEvents_SinkHelper = (IUiSelectionSessionEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iUiSelectionSessionEvents_SinkHelper.m_KeyUpDelegate != null && iUiSelectionSessionEvents_SinkHelper.m_KeyUpDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iUiSelectionSessionEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a MouseWheelV handler; a later add for any event reuses the connection point
		/// set up here.
		/// </summary>
		public void add_MouseWheelV(IUiSelectionSessionEvents_MouseWheelVEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IUiSelectionSessionEvents_SinkHelper iUiSelectionSessionEvents_SinkHelper = new IUiSelectionSessionEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iUiSelectionSessionEvents_SinkHelper, out pdwCookie);
				iUiSelectionSessionEvents_SinkHelper.m_dwCookie = pdwCookie;
				iUiSelectionSessionEvents_SinkHelper.m_MouseWheelVDelegate = handler;
				m_aEventSinkHelpers.Add(iUiSelectionSessionEvents_SinkHelper);
			}
		}

		/// <summary>
		/// Removes one MouseWheelV subscription; removing it twice when it was added once leaves
		/// the second call with no match and no effect.
		/// </summary>
		public void remove_MouseWheelV(IUiSelectionSessionEvents_MouseWheelVEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IUiSelectionSessionEvents_SinkHelper iUiSelectionSessionEvents_SinkHelper = (IUiSelectionSessionEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iUiSelectionSessionEvents_SinkHelper.m_MouseWheelVDelegate != null && iUiSelectionSessionEvents_SinkHelper.m_MouseWheelVDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iUiSelectionSessionEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// MouseWheelH registration, storing the handler in m_MouseWheelHDelegate with its own
		/// cookie.
		/// </summary>
		public void add_MouseWheelH(IUiSelectionSessionEvents_MouseWheelHEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IUiSelectionSessionEvents_SinkHelper iUiSelectionSessionEvents_SinkHelper = new IUiSelectionSessionEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iUiSelectionSessionEvents_SinkHelper, out pdwCookie);
				iUiSelectionSessionEvents_SinkHelper.m_dwCookie = pdwCookie;
				iUiSelectionSessionEvents_SinkHelper.m_MouseWheelHDelegate = handler;
				m_aEventSinkHelpers.Add(iUiSelectionSessionEvents_SinkHelper);
			}
		}

		/// <summary>
		/// Undoes one add_MouseWheelH by matching m_MouseWheelHDelegate against handler.
		/// </summary>
		public void remove_MouseWheelH(IUiSelectionSessionEvents_MouseWheelHEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IUiSelectionSessionEvents_SinkHelper iUiSelectionSessionEvents_SinkHelper = (IUiSelectionSessionEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iUiSelectionSessionEvents_SinkHelper.m_MouseWheelHDelegate != null && iUiSelectionSessionEvents_SinkHelper.m_MouseWheelHDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iUiSelectionSessionEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// PreMouseWheel registration; it follows the same steps and shares the helper list and
		/// connection point with every other event.
		/// </summary>
		public void add_PreMouseWheel(IUiSelectionSessionEvents_PreMouseWheelEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IUiSelectionSessionEvents_SinkHelper iUiSelectionSessionEvents_SinkHelper = new IUiSelectionSessionEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iUiSelectionSessionEvents_SinkHelper, out pdwCookie);
				iUiSelectionSessionEvents_SinkHelper.m_dwCookie = pdwCookie;
				iUiSelectionSessionEvents_SinkHelper.m_PreMouseWheelDelegate = handler;
				m_aEventSinkHelpers.Add(iUiSelectionSessionEvents_SinkHelper);
			}
		}

		/// <summary>
		/// Removes the first helper whose m_PreMouseWheelDelegate equals handler; if that empties
		/// the list, the connection point is released and both fields are reset to null.
		/// </summary>
		public void remove_PreMouseWheel(IUiSelectionSessionEvents_PreMouseWheelEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IUiSelectionSessionEvents_SinkHelper iUiSelectionSessionEvents_SinkHelper = (IUiSelectionSessionEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iUiSelectionSessionEvents_SinkHelper.m_PreMouseWheelDelegate != null && iUiSelectionSessionEvents_SinkHelper.m_PreMouseWheelDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iUiSelectionSessionEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// The cast makes construction fail with InvalidCastException when container does not
		/// implement IConnectionPointContainer; no connection point is requested until the first
		/// add.
		/// </summary>
		public IUiSelectionSessionEvents_EventProvider(object container)
		{
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, false);
		}

	    /// <summary>
	    /// C# cannot call Finalize directly, so it is looked up by reflection on the runtime type
	    /// and invoked; SuppressFinalize then keeps the garbage collector from running it a second
	    /// time.
	    /// </summary>
	    public void Dispose()
	    {
	        GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
	        GC.SuppressFinalize(this);
	    }
	}
}
