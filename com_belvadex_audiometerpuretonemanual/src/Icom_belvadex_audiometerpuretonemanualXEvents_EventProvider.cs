/*
 * Turns .NET event subscriptions on the control into COM connection-point connections. The
 * constructor only keeps the control as a connection point container. The first add on any event
 * calls Init, which finds the connection point for the events interface and starts an empty helper
 * list. Each add creates one sink helper holding one delegate, advises it and stores it. Each
 * remove unadvises the first helper holding an equal delegate for that event, and when the last
 * helper of any event goes, the connection point is released and the list dropped. All accessors
 * lock on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace com_belvadex_audiometerpuretonemanual
{
    internal sealed partial class Icom_belvadex_audiometerpuretonemanualXEvents_EventProvider : Icom_belvadex_audiometerpuretonemanualXEvents_Event, IDisposable
    {
        /// <summary>
        /// Set by the constructor; Init queries it each time the connection point has to be found
        /// again.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list for the helpers of all eight events, in subscription order; it is null before
        /// the first add and again after the last remove, and remove accessors then do nothing.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null before the first add and after the last helper is removed; the add accessors test
        /// it to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The add accessors call this under the lock whenever m_ConnectionPoint is null, so the
        /// connection point and a fresh list are in place before a helper is advised.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            // This GUID is the one on the events interface, so the connection point found is the
            // one that calls the sink helpers' methods.
            Guid tempid2CP = new Guid("{444CDFC8-8342-4846-8889-F3A13C891DA7}");

            // The ComTypes declaration has no HRESULT return, so if the container has no such
            // connection point the call throws and the add fails before any helper is advised.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempid2CP, out tempConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tempConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
            return;
        }

        /// <summary>
        /// Each add gives the handler its own sink helper and its own connection, so a handler
        /// added twice is called twice per event and must be removed twice.
        /// </summary>
        public event Icom_belvadex_audiometerpuretonemanualXEvents_OnActivateEventHandler OnActivate
        {
            add
            {
                Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper eventSinkHelper;
                int cookie;
                
                // Locking on this serializes every add and remove of all eight events, because
                // they share the list and the connection point.
                lock(this)
                {
                    // True on first use and after the last helper was removed, which also nulled
                    // the list; Init restores both before they are used below.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    eventSinkHelper = new Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper();
                    cookie = 0;
                    // If Advise throws, the new helper is never put in the list.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    // The cookie is kept on the helper because Unadvise needs it, and the helper
                    // in the list is the only record of this connection.
                    eventSinkHelper.m_dwCookie = cookie;
                    // The delegate is set after Advise, so an event fired in between finds the
                    // field null and the helper ignores it.
                    eventSinkHelper.m_OnActivateDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                return;
            }
            // Removes at most one helper; a delegate that matches no helper is ignored without
            // error.
            remove
            {
                int index;
                int count;
                Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper eventSinkHelper;
                
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // count is read once, and the loop leaves right after RemoveAt, so the
                        // shrinking list never lets index run past its end.
                        count = m_aEventSinkHelpers.Count;
                        index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                eventSinkHelper = (Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper)m_aEventSinkHelpers[index];
                                // Delegate equality compares target object and method (for
                                // multicast delegates, the whole invocation list), so a newly
                                // built delegate for the same method and object matches. Helpers
                                // serving other events have this field null and are passed over.
                                if ((eventSinkHelper.m_OnActivateDelegate != null) && (eventSinkHelper.m_OnActivateDelegate.Equals(value) != false))
                                {
                                    // The helper leaves the list before Unadvise is called, so it
                                    // is out of the list even if Unadvise throws.
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // count was taken before RemoveAt, so count > 1 means helpers
                                    // remain for this or any other event. Example: helpers for
                                    // OnActivate and OnPaint give count 2, so removing OnActivate
                                    // keeps the connection; removing OnPaint later sees count 1
                                    // and tears the connection down.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    // Releases the runtime wrapper for the connection point now
                                    // rather than waiting for garbage collection.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // With both fields null, later removes do nothing and the next
                                    // add reconnects through Init.
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = index + 1;
                            }
                            while (index < count);
                        }
                    }
                }
                return;
            }
        }



        /// <summary>
        /// Same add and remove scheme as OnActivate, with helpers matched and called through
        /// m_OnClickDelegate.
        /// </summary>
        public event Icom_belvadex_audiometerpuretonemanualXEvents_OnClickEventHandler OnClick
        {
            add
            {
                Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper eventSinkHelper;
                int cookie;
                
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    eventSinkHelper = new Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper();
                    cookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_OnClickDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                return;
            }
            remove
            {
                int index;
                int count;
                Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper eventSinkHelper;
                
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        count = m_aEventSinkHelpers.Count;
                        index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                eventSinkHelper = (Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper)m_aEventSinkHelpers[index];
                                // A helper made by another event's add has m_OnClickDelegate null
                                // and fails this test even if the delegates look alike.
                                if ((eventSinkHelper.m_OnClickDelegate != null) && (eventSinkHelper.m_OnClickDelegate.Equals(value) != false))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = index + 1;
                            }
                            while (index < count);
                        }
                    }
                }
                return;
            }
        }



        /// <summary>
        /// Same scheme as OnActivate, with helpers matched and called through m_OnCreateDelegate.
        /// </summary>
        public event Icom_belvadex_audiometerpuretonemanualXEvents_OnCreateEventHandler OnCreate
        {
            add
            {
                Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper eventSinkHelper;
                int cookie;
                
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    eventSinkHelper = new Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper();
                    cookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_OnCreateDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                return;
            }
            remove
            {
                int index;
                int count;
                Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper eventSinkHelper;
                
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        count = m_aEventSinkHelpers.Count;
                        index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                eventSinkHelper = (Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper)m_aEventSinkHelpers[index];
                                if ((eventSinkHelper.m_OnCreateDelegate != null) && (eventSinkHelper.m_OnCreateDelegate.Equals(value) != false))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = index + 1;
                            }
                            while (index < count);
                        }
                    }
                }
                return;
            }
        }



        /// <summary>
        /// Same scheme as OnActivate, with helpers matched and called through m_OnDblClickDelegate.
        /// </summary>
        public event Icom_belvadex_audiometerpuretonemanualXEvents_OnDblClickEventHandler OnDblClick
        {
            add
            {
                Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper eventSinkHelper;
                int cookie;
                
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    eventSinkHelper = new Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper();
                    cookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_OnDblClickDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                return;
            }
            remove
            {
                int index;
                int count;
                Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper eventSinkHelper;
                
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        count = m_aEventSinkHelpers.Count;
                        index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                eventSinkHelper = (Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper)m_aEventSinkHelpers[index];
                                if ((eventSinkHelper.m_OnDblClickDelegate != null) && (eventSinkHelper.m_OnDblClickDelegate.Equals(value) != false))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = index + 1;
                            }
                            while (index < count);
                        }
                    }
                }
                return;
            }
        }



        /// <summary>
        /// Same scheme as OnActivate, with helpers matched and called through m_OnDestroyDelegate.
        /// </summary>
        public event Icom_belvadex_audiometerpuretonemanualXEvents_OnDestroyEventHandler OnDestroy
        {
            add
            {
                Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper eventSinkHelper;
                int cookie;
                
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    eventSinkHelper = new Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper();
                    cookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_OnDestroyDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                return;
            }
            remove
            {
                int index;
                int count;
                Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper eventSinkHelper;
                
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        count = m_aEventSinkHelpers.Count;
                        index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                eventSinkHelper = (Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper)m_aEventSinkHelpers[index];
                                if ((eventSinkHelper.m_OnDestroyDelegate != null) && (eventSinkHelper.m_OnDestroyDelegate.Equals(value) != false))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = index + 1;
                            }
                            while (index < count);
                        }
                    }
                }
                return;
            }
        }



        /// <summary>
        /// Same scheme as OnActivate, with helpers matched and called through
        /// m_OnDeactivateDelegate.
        /// </summary>
        public event Icom_belvadex_audiometerpuretonemanualXEvents_OnDeactivateEventHandler OnDeactivate
        {
            add
            {
                Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper eventSinkHelper;
                int cookie;
                
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    eventSinkHelper = new Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper();
                    cookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_OnDeactivateDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                return;
            }
            remove
            {
                int index;
                int count;
                Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper eventSinkHelper;
                
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        count = m_aEventSinkHelpers.Count;
                        index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                eventSinkHelper = (Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper)m_aEventSinkHelpers[index];
                                if ((eventSinkHelper.m_OnDeactivateDelegate != null) && (eventSinkHelper.m_OnDeactivateDelegate.Equals(value) != false))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = index + 1;
                            }
                            while (index < count);
                        }
                    }
                }
                return;
            }
        }



        /// <summary>
        /// Same scheme as OnActivate, with helpers matched through m_OnKeyPressDelegate; the helper
        /// passes the key value to the handler by reference.
        /// </summary>
        public event Icom_belvadex_audiometerpuretonemanualXEvents_OnKeyPressEventHandler OnKeyPress
        {
            add
            {
                Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper eventSinkHelper;
                int cookie;
                
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    eventSinkHelper = new Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper();
                    cookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_OnKeyPressDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                return;
            }
            remove
            {
                int index;
                int count;
                Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper eventSinkHelper;
                
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        count = m_aEventSinkHelpers.Count;
                        index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                eventSinkHelper = (Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper)m_aEventSinkHelpers[index];
                                if ((eventSinkHelper.m_OnKeyPressDelegate != null) && (eventSinkHelper.m_OnKeyPressDelegate.Equals(value) != false))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = index + 1;
                            }
                            while (index < count);
                        }
                    }
                }
                return;
            }
        }



        /// <summary>
        /// Same scheme as OnActivate, with helpers matched and called through m_OnPaintDelegate.
        /// </summary>
        public event Icom_belvadex_audiometerpuretonemanualXEvents_OnPaintEventHandler OnPaint
        {
            add
            {
                Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper eventSinkHelper;
                int cookie;
                
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    eventSinkHelper = new Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper();
                    cookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_OnPaintDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                return;
            }
            remove
            {
                int index;
                int count;
                Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper eventSinkHelper;
                
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        count = m_aEventSinkHelpers.Count;
                        index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                eventSinkHelper = (Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper)m_aEventSinkHelpers[index];
                                if ((eventSinkHelper.m_OnPaintDelegate != null) && (eventSinkHelper.m_OnPaintDelegate.Equals(value) != false))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = index + 1;
                            }
                            while (index < count);
                        }
                    }
                }
                return;
            }
        }



        /// <summary>
        /// The cast throws InvalidCastException when the object does not support
        /// IConnectionPointContainer; the connection point itself is looked up only on the first
        /// add.
        /// </summary>
        public Icom_belvadex_audiometerpuretonemanualXEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
            return;
        }


        /// <summary>
        /// Calls Finalize directly and then suppresses the finalizer, so the garbage collector does
        /// not run the same cleanup a second time.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
