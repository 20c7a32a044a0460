/*
 * Connects .NET event handlers to COM connection points for two event interfaces: one carries
 * eight sprite events and the other a single queue Execute event. Each add accessor locks the
 * provider and, on first use, looks up the connection point for the event interface. It then
 * registers a new sink helper with Advise and stores the returned cookie and the handler on that
 * helper. Each remove accessor drops the first helper holding an equal handler of the same kind
 * and calls Unadvise with its cookie. When the last helper goes, the connection point is released
 * and the state is reset, so a later add starts over. Warning 618 is silenced for the obsolete
 * UCOMI interop types.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace SpriteCraft
{
	#pragma warning disable 618

	/// <summary>
	/// Summary description for _ISpriteEvents_EventProvider.
	/// </summary>
	[PermissionSet(SecurityAction.Demand,Name="FullTrust")]
	[ComVisible(true)]
	internal sealed partial class _ISpriteEvents_EventProvider: _ISpriteEvents_Event, IDisposable
	{
		/// <summary>
		/// Set by the constructor and kept for the provider's life; Init queries it again each time
		/// the connection point has been released.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One list holds the sink helpers for all eight events, so the last-removal check in each
		/// remove counts subscriptions of every kind.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		// machinery for hooking/unhooking
		private UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs only under the lock and only while m_ConnectionPoint is null, so the connection
		/// point lookup and the fresh empty list are always set up together.
		/// </summary>
		private void Init()
		{
			Guid iidEvent = new Guid(new byte[] { 
				0xf3, 0xb4, 0xe1, 0xb, 0x52, 0x36, 0xb6, 0x49, 0xbf, 0x59, 0x7f, 0xc7, 0x83, 0xe1, 0x89, 0x32 } );
			m_ConnectionPointContainer.FindConnectionPoint(ref iidEvent, out m_ConnectionPoint);
			// A new list replaces any earlier one; remove sets the list to null at the same moment
			// it releases the connection point.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Each subscription gets its own sink helper and Advise cookie, so adding the same handler
		/// twice makes two registrations and the handler runs twice per event.
		/// </summary>
		public void add_OnDispose(_ISpriteEvents_OnDisposeEventHandler h)
		{
			// Every add and remove accessor locks the same provider object, so lazy setup, list
			// changes and release of the connection point never interleave across threads.
			lock(this)
			{
				// Null both before the first add and after the last remove, so subscribing again
				// after everything was removed redoes the lookup.
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_ISpriteEvents_SinkHelper helper = new _ISpriteEvents_SinkHelper();
				Int32 cookie = 0;
				// Unadvise later accepts only this cookie, so it is stored on the helper that the
				// list keeps.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnDisposeDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removing a handler that was never added, or removing before any add, finds no match (or
		/// count is 0) and returns without effect.
		/// </summary>
		public void remove_OnDispose(_ISpriteEvents_OnDisposeEventHandler h)
		{
			lock(this)
			{
				// count is read before RemoveAt, so it still includes the helper about to be
				// removed.
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;

				for (int index = 0; index < count; index++)
				{
					_ISpriteEvents_SinkHelper helper = (_ISpriteEvents_SinkHelper)m_aEventSinkHelpers[index];

					// Delegate equality compares target and method, so a fresh delegate for the
					// same method on the same object matches. Helpers made for other events have a
					// null field here and are skipped.
					if (helper.m_OnDisposeDelegate != null && helper.m_OnDisposeDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						// The local helper still holds the cookie after RemoveAt has taken it out
						// of the list.
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						// count == 1 means the removed helper was the last of any event kind.
						// Example: add OnMouseClick and OnUpdate, then remove OnUpdate with count
						// 2, which keeps the connection point. Removing OnMouseClick next sees
						// count 1 and releases it, so the next add calls Init again.
						if (count == 1)
						{
							 System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							 m_ConnectionPoint = null;
							 m_aEventSinkHelpers = null;
						}

						// Only the first matching helper is removed, so a handler added twice
						// needs two removes.
						break;
					}
				}
			}
		}

		public void add_OnMouseClick(_ISpriteEvents_OnMouseClickEventHandler h)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_ISpriteEvents_SinkHelper helper = new _ISpriteEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnMouseClickDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Matches only on the click delegate field, so a helper registered for another event is
		/// never removed here even if it wraps the same method.
		/// </summary>
		public void remove_OnMouseClick(_ISpriteEvents_OnMouseClickEventHandler h)
		{
			lock(this)
			{
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;

				for (int index = 0; index < count; index++)
				{
					_ISpriteEvents_SinkHelper helper = (_ISpriteEvents_SinkHelper)m_aEventSinkHelpers[index];

					if (helper.m_OnMouseClickDelegate != null && helper.m_OnMouseClickDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							 System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							 m_ConnectionPoint = null;
							 m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		public void add_OnMouseOver(_ISpriteEvents_OnMouseOverEventHandler h)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_ISpriteEvents_SinkHelper helper = new _ISpriteEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnMouseOverDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_OnMouseOver(_ISpriteEvents_OnMouseOverEventHandler h)
		{
			lock(this)
			{
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;

				for (int index = 0; index < count; index++)
				{
					_ISpriteEvents_SinkHelper helper = (_ISpriteEvents_SinkHelper)m_aEventSinkHelpers[index];

					if (helper.m_OnMouseOverDelegate != null && helper.m_OnMouseOverDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							 // Releasing the connection point here also means any further remove
							 // finds a null list and does nothing until the next add.
							 System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							 m_ConnectionPoint = null;
							 m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		public void add_OnMouseUp(_ISpriteEvents_OnMouseUpEventHandler h)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_ISpriteEvents_SinkHelper helper = new _ISpriteEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnMouseUpDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_OnMouseUp(_ISpriteEvents_OnMouseUpEventHandler h)
		{
			lock(this)
			{
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;

				for (int index = 0; index < count; index++)
				{
					_ISpriteEvents_SinkHelper helper = (_ISpriteEvents_SinkHelper)m_aEventSinkHelpers[index];

					if (helper.m_OnMouseUpDelegate != null && helper.m_OnMouseUpDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							 System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							 m_ConnectionPoint = null;
							 m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		public void add_OnMouseDown(_ISpriteEvents_OnMouseDownEventHandler h)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_ISpriteEvents_SinkHelper helper = new _ISpriteEvents_SinkHelper();
				Int32 cookie = 0;
				// If Advise throws, the helper is never added to the list, so remove cannot find
				// it.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnMouseDownDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_OnMouseDown(_ISpriteEvents_OnMouseDownEventHandler h)
		{
			lock(this)
			{
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;

				for (int index = 0; index < count; index++)
				{
					_ISpriteEvents_SinkHelper helper = (_ISpriteEvents_SinkHelper)m_aEventSinkHelpers[index];

					if (helper.m_OnMouseDownDelegate != null && helper.m_OnMouseDownDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							 System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							 m_ConnectionPoint = null;
							 m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		public void add_OnMouseMove(_ISpriteEvents_OnMouseMoveEventHandler h)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_ISpriteEvents_SinkHelper helper = new _ISpriteEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnMouseMoveDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_OnMouseMove(_ISpriteEvents_OnMouseMoveEventHandler h)
		{
			lock(this)
			{
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;

				for (int index = 0; index < count; index++)
				{
					_ISpriteEvents_SinkHelper helper = (_ISpriteEvents_SinkHelper)m_aEventSinkHelpers[index];

					if (helper.m_OnMouseMoveDelegate != null && helper.m_OnMouseMoveDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							 System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							 m_ConnectionPoint = null;
							 m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		public void add_OnUpdate(_ISpriteEvents_OnUpdateEventHandler h)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_ISpriteEvents_SinkHelper helper = new _ISpriteEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnUpdateDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_OnUpdate(_ISpriteEvents_OnUpdateEventHandler h)
		{
			lock(this)
			{
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;

				for (int index = 0; index < count; index++)
				{
					_ISpriteEvents_SinkHelper helper = (_ISpriteEvents_SinkHelper)m_aEventSinkHelpers[index];

					if (helper.m_OnUpdateDelegate != null && helper.m_OnUpdateDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							 System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							 m_ConnectionPoint = null;
							 m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		public void add_OnCollide(_ISpriteEvents_OnCollideEventHandler h)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_ISpriteEvents_SinkHelper helper = new _ISpriteEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// OnCollide helpers share the one list, so a single OnCollide subscription keeps
				// the connection point alive after all mouse handlers are removed.
				helper.m_OnCollideDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_OnCollide(_ISpriteEvents_OnCollideEventHandler h)
		{
			lock(this)
			{
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;

				for (int index = 0; index < count; index++)
				{
					_ISpriteEvents_SinkHelper helper = (_ISpriteEvents_SinkHelper)m_aEventSinkHelpers[index];

					if (helper.m_OnCollideDelegate != null && helper.m_OnCollideDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							 System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							 m_ConnectionPoint = null;
							 m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}


		/// <summary>
		/// Constructor for the event provider
		/// </summary>
		public _ISpriteEvents_EventProvider(Object container)
		{
			// The cast throws InvalidCastException if container does not implement the connection
			// point container interface; the connection point itself is not looked up until the
			// first add.
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
		}

		/// <summary>
		/// _ISpriteEvents_EventProvider Dispose
		/// </summary>
		public void Dispose()
		{
			// Runs the class's Finalize cleanup directly, then GC.SuppressFinalize keeps the
			// runtime from running it again during collection.
			this.Finalize();
			GC.SuppressFinalize(this);		
		}
	}

	/// <summary>
	/// Summary description for _IQueueEvents_EventProvider.
	/// </summary>
	[PermissionSet(SecurityAction.Demand,Name="FullTrust")]
	[ComVisible(true)]
	internal sealed partial class _IQueueEvents_EventProvider: _IQueueEvents_Event, IDisposable
	{
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one helper per Execute subscription; it is null until the first add and again
		/// after the last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		// machinery for hooking/unhooking
		private UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// The same lazy lookup as the sprite provider, using this provider's own 16-byte event
		/// interface IID.
		/// </summary>
		private void Init()
		{
			Guid iidEvent = new Guid(new byte[] { 
				0x81, 0x7d, 0x79, 0x0, 0x43, 0xa8, 0xfc, 0x4f, 0xb7, 0xf1, 0x57, 0x3c, 0x49, 0xa2, 0x14, 0x32 } );
			m_ConnectionPointContainer.FindConnectionPoint(ref iidEvent, out m_ConnectionPoint);
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Each call registers a separate helper and cookie, so duplicates are delivered once per
		/// registration.
		/// </summary>
		public void add_Execute(_IQueueEvents_ExecuteEventHandler h)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				_IQueueEvents_SinkHelper helper = new _IQueueEvents_SinkHelper();
				Int32 cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ExecuteDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_Execute(_IQueueEvents_ExecuteEventHandler h)
		{
			lock(this)
			{
				// A remove before any add sees a null list, uses count 0 and skips the loop.
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;

				for (int index = 0; index < count; index++)
				{
					_IQueueEvents_SinkHelper helper = (_IQueueEvents_SinkHelper)m_aEventSinkHelpers[index];

					if (helper.m_ExecuteDelegate != null && helper.m_ExecuteDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						// Since this list holds only Execute helpers, count == 1 simply means the
						// last Execute handler is leaving.
						if (count == 1)
						{
							 System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							 m_ConnectionPoint = null;
							 m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}


		/// <summary>
		/// Constructor for the event provider
		/// </summary>
		public _IQueueEvents_EventProvider(Object container)
		{
			// Only the container is kept; the first add_Execute performs the connection point
			// lookup.
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
		}

		/// <summary>
		/// _IQueueEvents_EventProvider Dispose
		/// </summary>
		public void Dispose()
		{
			// The same sequence as the sprite provider: the Finalize cleanup runs now, and later
			// finalization is suppressed.
			this.Finalize();
			GC.SuppressFinalize(this);		
		}
	}
}
#pragma warning restore 618
