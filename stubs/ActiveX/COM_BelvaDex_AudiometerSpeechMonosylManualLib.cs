/*
 * STAND-IN for the type-library declarations of the monosyllable speech audiometer control (an
 * outside ActiveX component, registered on the clinic's Windows machine and not part of this
 * repository). Written from the calls of its wrapper,
 * AxCOM_BelvaDex_AudiometerSpeechMonosylManualLib.Axcom_belvadex_audiometerspeechmonosylmanualX
 * (005_ZalneLor/src/AxCOM_BelvaDex_AudiometerSpeechMonosylManualLib.cs): the control's dual
 * interface with the patient data the speech-discrimination dialog hands in and the results it
 * reads back, under the dispatch ids of the bisyllable control's matching members; and its events
 * interface. The interface GUIDs are this stand-in's own (the control's come from its type
 * library). There is no COM under Mono, and AxHost cannot create the control there, so nothing
 * implements these interfaces here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace COM_BelvaDex_AudiometerSpeechMonosylManualLib
{
	[Guid("D5FE67F3-3A1D-469C-BF5C-F0613BEE6DDE")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface Icom_belvadex_audiometerspeechmonosylmanualX
	{
		[DispId(4371)]
		string PatientName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4372)]
		string PatientSurname
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4373)]
		string PatientIndexEMR
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(19)]
		int CanClose
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(4369)]
		string ClinicalData
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(2)]
		string LogData
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}

	/// <summary>
	/// The events the control fires through IDispatch; the wrapper's multicaster implements it.
	/// </summary>
	[Guid("A33FCD82-EE9B-470B-A92A-F2CA9A385461")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface Icom_belvadex_audiometerspeechmonosylmanualXEvents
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

		[DispId(11)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnKeyPress([In][Out] ref short Key);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnPaint();
	}
}
