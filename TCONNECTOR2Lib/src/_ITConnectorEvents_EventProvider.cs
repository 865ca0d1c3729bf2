/*
 * Bridges .NET event subscriptions to a COM connection point for the _ITConnectorEvents interface.
 * The constructor stores the container. The first add of any of the four events looks up the
 * connection point. Every add then advises a new _ITConnectorEvents_SinkHelper that holds just
 * that one delegate, and keeps it in a list with its cookie. Removing a handler finds the first
 * sink with an equal delegate of the same kind and unadvises it; when that was the last sink, it
 * releases the connection point so a later add looks it up again. Dispose unadvises whatever is
 * left, and all of these run under a lock on the instance.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Threading;
using System;
namespace TCONNECTOR2Lib
{
	internal sealed class _ITConnectorEvents_EventProvider : _ITConnectorEvents_Event, IDisposable
	{
		/// <summary>
		/// Set by the constructor from the object passed in; the cast there throws for an object
		/// that does not implement IConnectionPointContainer.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink per add call, in add order; it is null until the first add, and null
		/// again after the last sink is removed or Dispose runs.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null both before the first add and after release; the add methods test it to decide
		/// whether to call Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Finds the connection point by the GUID of _ITConnectorEvents and starts an empty sink
		/// list; every caller already holds the lock.
		/// </summary>
		private void Init()
		{
			IConnectionPoint cp = null;
			Guid iid = typeof(_ITConnectorEvents).GUID;
			this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out cp);

			this.m_ConnectionPoint = cp;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each call advises its own sink, so adding the same delegate twice gives two sinks, two
		/// cookies and two calls per event. The cookie is kept so the matching remove can unadvise
		/// exactly this sink.
		/// </summary>
		public void add_OnData(_ITConnectorEvents_OnDataEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				int cookie = 0;
				_ITConnectorEvents_SinkHelper esh = new _ITConnectorEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(esh, out cookie);
				esh.m_dwCookie = cookie;
				esh.m_OnDataDelegate = value;
				this.m_aEventSinkHelpers.Add(esh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes only the first matching sink, so a delegate added twice needs two removes.
		/// Nothing happens when no add has run or no sink matches.
		/// </summary>
		public void remove_OnData(_ITConnectorEvents_OnDataEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					// count is read before RemoveAt, so count == 1 means the list has just become
					// empty. With two sinks, count is 2 and the point stays; removing the second
					// then sees 1 and releases it.
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						_ITConnectorEvents_SinkHelper esh = (_ITConnectorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						// Sinks made by the other add methods leave this delegate null, so they
						// are skipped; Equals compares the delegate target and method.
						if (esh.m_OnDataDelegate != null && esh.m_OnDataDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
							if (count == 1)
							{
								// After release both fields return to their pre-Init state, so the
								// next add looks the connection point up again.
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		

		/// <summary>
		/// Same steps as add_OnData, storing the handler in the sink's close slot.
		/// </summary>
		public void add_OnClose(_ITConnectorEvents_OnCloseEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				int cookie = 0;
				_ITConnectorEvents_SinkHelper esh = new _ITConnectorEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(esh, out cookie);
				esh.m_dwCookie = cookie;
				esh.m_OnCloseDelegate = value;
				this.m_aEventSinkHelpers.Add(esh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same matching and release rules as remove_OnData, checked against the close slot.
		/// </summary>
		public void remove_OnClose(_ITConnectorEvents_OnCloseEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						_ITConnectorEvents_SinkHelper esh = (_ITConnectorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if (esh.m_OnCloseDelegate != null && esh.m_OnCloseDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		

		/// <summary>
		/// Same steps as add_OnData, storing the handler in the error slot.
		/// </summary>
		public void add_OnError(_ITConnectorEvents_OnErrorEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				int cookie = 0;
				_ITConnectorEvents_SinkHelper esh = new _ITConnectorEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(esh, out cookie);
				esh.m_dwCookie = cookie;
				esh.m_OnErrorDelegate = value;
				this.m_aEventSinkHelpers.Add(esh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same matching and release rules as remove_OnData, checked against the error slot.
		/// </summary>
		public void remove_OnError(_ITConnectorEvents_OnErrorEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						_ITConnectorEvents_SinkHelper esh = (_ITConnectorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if (esh.m_OnErrorDelegate != null && esh.m_OnErrorDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same steps as add_OnData, storing the handler in the status-change slot.
		/// </summary>
		public void add_OnStatusChange(_ITConnectorEvents_OnStatusChangeEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				int cookie = 0;
				_ITConnectorEvents_SinkHelper esh = new _ITConnectorEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(esh, out cookie);
				esh.m_dwCookie = cookie;
				esh.m_OnStatusChangeDelegate = value;
				this.m_aEventSinkHelpers.Add(esh);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same matching and release rules as remove_OnData, checked against the status-change
		/// slot.
		/// </summary>
		public void remove_OnStatusChange(_ITConnectorEvents_OnStatusChangeEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						_ITConnectorEvents_SinkHelper esh = (_ITConnectorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if (esh.m_OnStatusChangeDelegate != null && esh.m_OnStatusChangeDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// These explicit interface events route += and -= to the public add and remove methods
		/// above.
		/// </summary>
		event _ITConnectorEvents_OnDataEventHandler _ITConnectorEvents_Event.OnData
		{
			add { this.add_OnData(value); }
			remove { this.remove_OnData(value); }
		}

		event _ITConnectorEvents_OnCloseEventHandler _ITConnectorEvents_Event.OnClose
		{
			add { this.add_OnClose(value); }
			remove { this.remove_OnClose(value); }
		}

		event _ITConnectorEvents_OnErrorEventHandler _ITConnectorEvents_Event.OnError
		{
			add { this.add_OnError(value); }
			remove { this.remove_OnError(value); }
		}

		event _ITConnectorEvents_OnStatusChangeEventHandler _ITConnectorEvents_Event.OnStatusChange
		{
			add { this.add_OnStatusChange(value); }
			remove { this.remove_OnStatusChange(value); }
		}

		/// <summary>
		/// Detaches every sink still in the list and releases the connection point. Only Dispose calls
		/// it: as a plain method it is no destructor, so the garbage collector never does.
		/// </summary>
		private void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint != null)
				{
					foreach (_ITConnectorEvents_SinkHelper esh in this.m_aEventSinkHelpers)
					{
						// Sinks of all four kinds share this one connection point, so each cookie
						// is unadvised on it before the single release.
						this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
					}
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public _ITConnectorEvents_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			// A second Dispose finds the connection point null and does nothing; if an Unadvise
			// throws, SuppressFinalize below is skipped.
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
