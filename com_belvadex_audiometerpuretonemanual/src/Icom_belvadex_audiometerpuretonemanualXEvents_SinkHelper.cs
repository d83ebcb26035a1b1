/*
 * Receives the control's COM events and hands each one to a .NET delegate. It implements the
 * events interface, and each incoming call goes to the one delegate stored in the matching field,
 * or is dropped when that field is null. The event provider creates one helper per subscribed
 * handler and fills in exactly one delegate field. It also stores the cookie returned by Advise in
 * m_dwCookie, so the same connection can later be cut with Unadvise.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace com_belvadex_audiometerpuretonemanual
{
    /// <summary>
    /// With no class interface, COM reaches this object only through the events interface it
    /// implements, which is the interface the connection point calls.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper : Icom_belvadex_audiometerpuretonemanualXEvents
    {

        /// <summary>
        /// The provider sets exactly one of these eight fields on each helper, so a helper answers
        /// one event and its other methods do nothing.
        /// </summary>
        public Icom_belvadex_audiometerpuretonemanualXEvents_OnActivateEventHandler m_OnActivateDelegate;
        public Icom_belvadex_audiometerpuretonemanualXEvents_OnClickEventHandler m_OnClickDelegate;
        public Icom_belvadex_audiometerpuretonemanualXEvents_OnCreateEventHandler m_OnCreateDelegate;
        public Icom_belvadex_audiometerpuretonemanualXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public Icom_belvadex_audiometerpuretonemanualXEvents_OnDestroyEventHandler m_OnDestroyDelegate;
        public Icom_belvadex_audiometerpuretonemanualXEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
        public Icom_belvadex_audiometerpuretonemanualXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public Icom_belvadex_audiometerpuretonemanualXEvents_OnPaintEventHandler m_OnPaintDelegate;

        /// <summary>
        /// Holds the cookie from Advise, which the provider later passes to Unadvise to cut this
        /// helper's connection.
        /// </summary>
        public int m_dwCookie;



        public void OnActivate()
        {
            // A null field means this helper serves another event, or its delegate is not set yet,
            // so the call is ignored instead of throwing.
            if (m_OnActivateDelegate != null)
            {
                m_OnActivateDelegate();
                return;
            }
            return;
        }

        public void OnClick()
        {
            if (m_OnClickDelegate != null)
            {
                m_OnClickDelegate();
                return;
            }
            return;
        }

        public void OnCreate()
        {
            if (m_OnCreateDelegate != null)
            {
                m_OnCreateDelegate();
                return;
            }
            return;
        }

        public void OnDblClick()
        {
            if (m_OnDblClickDelegate != null)
            {
                m_OnDblClickDelegate();
                return;
            }
            return;
        }

        public void OnDestroy()
        {
            if (m_OnDestroyDelegate != null)
            {
                m_OnDestroyDelegate();
                return;
            }
            return;
        }

        public void OnDeactivate()
        {
            if (m_OnDeactivateDelegate != null)
            {
                m_OnDeactivateDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// The key value is passed by reference into the delegate, so a value the handler writes is
        /// carried back to the caller.
        /// </summary>
        public void OnKeyPress(ref short a)
        {
            if (m_OnKeyPressDelegate != null)
            {
                m_OnKeyPressDelegate(ref a);
                return;
            }
            return;
        }

        public void OnPaint()
        {
            if (m_OnPaintDelegate != null)
            {
                m_OnPaintDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers; every delegate starts null and the
        /// cookie 0 until the provider fills them in.
        /// </summary>
        internal Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnActivateDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnCreateDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnDestroyDelegate = null;
            this.m_OnDeactivateDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnPaintDelegate = null;
            return;
        }

    }
}
