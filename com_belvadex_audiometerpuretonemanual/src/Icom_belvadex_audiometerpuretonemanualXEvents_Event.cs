/*
 * The .NET face of the control's events interface: the eight events a host subscribes to.
 * ComEventInterface names the events interface and the provider that turns each subscription into
 * a connection-point connection.
 */
using System;
using System.Runtime.InteropServices;

namespace com_belvadex_audiometerpuretonemanual
{
	[ComEventInterface(typeof(Icom_belvadex_audiometerpuretonemanualXEvents), typeof(Icom_belvadex_audiometerpuretonemanualXEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface Icom_belvadex_audiometerpuretonemanualXEvents_Event
	{
		event Icom_belvadex_audiometerpuretonemanualXEvents_OnActivateEventHandler OnActivate;

		event Icom_belvadex_audiometerpuretonemanualXEvents_OnClickEventHandler OnClick;

		event Icom_belvadex_audiometerpuretonemanualXEvents_OnCreateEventHandler OnCreate;

		event Icom_belvadex_audiometerpuretonemanualXEvents_OnDblClickEventHandler OnDblClick;

		event Icom_belvadex_audiometerpuretonemanualXEvents_OnDestroyEventHandler OnDestroy;

		event Icom_belvadex_audiometerpuretonemanualXEvents_OnDeactivateEventHandler OnDeactivate;

		event Icom_belvadex_audiometerpuretonemanualXEvents_OnKeyPressEventHandler OnKeyPress;

		event Icom_belvadex_audiometerpuretonemanualXEvents_OnPaintEventHandler OnPaint;
	}
}
