/*
 * The rest of the event provider: Finalize, which Dispose calls. It cuts every connection still
 * open, one Unadvise per sink helper, and releases the connection point, so the control stops
 * calling into handlers that are going away.
 */
using System;
using System.Runtime.InteropServices;

namespace com_belvadex_audiometerpuretonemanual
{
    internal sealed partial class Icom_belvadex_audiometerpuretonemanualXEvents_EventProvider
    {
        /// <summary>
        /// Runs under the same lock as the add and remove accessors. With no connection point
        /// (nothing subscribed, or all removed) there is nothing to cut. A failing Unadvise, as
        /// when the control is already gone, is ignored so that teardown goes on.
        /// </summary>
        public void Finalize()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (Icom_belvadex_audiometerpuretonemanualXEvents_SinkHelper eventSinkHelper in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
