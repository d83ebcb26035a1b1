/*
 * Declares the dispatch-only event interface that the control fires through. Its GUID is the one
 * Init looks up, and the sink helper implements it. Calls arrive through IDispatch, so each method
 * is matched by its DispId rather than by its position, and these numbers must equal the ones the
 * control fires.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace com_belvadex_audiometerpuretonemanual
{
    [Guid("444CDFC8-8342-4846-8889-F3A13C891DA7")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface Icom_belvadex_audiometerpuretonemanualXEvents
    {
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnActivate();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnClick();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnCreate();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnDblClick();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnDestroy();

		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnDeactivate();

		/// <summary>
		/// Key is marshalled both in and out, so a value the handler writes is handed back to the
		/// control.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnKeyPress([In][Out] ref short Key);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnPaint();
	}
}
