/*
 * STAND-IN for the type-library declarations of the bisyllable speech audiometer control
 * (com_belvadex_audiometerspeechbisylmanual.ocx, an outside ActiveX component that is registered
 * on the clinic's Windows machine and not part of this repository). Written from the calls of the
 * bisyllable wrapper (Axcom_belvadex_audiometerspeechbisylmanualX and its event multicaster): the
 * control's dual interface with the properties the wrapper reads and writes, under the dispatch
 * ids the wrapper names; its events interface; and the three enums of its form properties. The
 * interface GUIDs are this stand-in's own (the control's come from its type library). There is no
 * COM under Mono, and AxHost cannot create the control there, so nothing implements these
 * interfaces here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace com_belvadex_audiometerspeechbisylmanual
{
	[Guid("3FA8234B-99BE-4275-9FA1-89030D8A714B")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface Icom_belvadex_audiometerspeechbisylmanualX
	{
		[DispId(24)]
		bool AutoScroll
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4403)]
		TxActiveFormBorderStyle AxBorderStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(-518)]
		string Caption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(-501)]
		uint Color
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Font is a property, whose set assigns by reference, plus let_Font, which assigns by
		/// value; the wrapper uses the get and let_Font.
		/// </summary>
		[DispId(-512)]
		IFontDisp Font
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.IFontDisp")]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.IFontDisp")]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(-512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void let_Font([In][ComAliasName("stdole.IFontDisp")][MarshalAs(UnmanagedType.Interface)] IFontDisp Value);

		[DispId(4500)]
		bool KeyPreview
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(6)]
		int PixelsPerInch
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(7)]
		TxPrintScale PrintScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(8)]
		bool Scaled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(9)]
		bool Active
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(10)]
		bool DropTarget
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1111)]
		string HelpFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(12)]
		bool DoubleBuffered
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(13)]
		bool AlignDisabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(14)]
		int VisibleDockClientCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(-514)]
		bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(15)]
		short Cursor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(16)]
		TxHelpType HelpType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(17)]
		string HelpKeyword
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4370)]
		string ViewerName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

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

		[DispId(4501)]
		string SelectedNoteXMLData
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4502)]
		string SelectionFilter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(4400)]
		bool SelectClinicalNote
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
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
	/// The events the control fires through IDispatch; the wrapper's multicaster implements it and is
	/// connected to it by AxHost.ConnectionPointCookie.
	/// </summary>
	[Guid("CF1D93FA-5069-45FF-998C-524106AF584B")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface Icom_belvadex_audiometerspeechbisylmanualXEvents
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

	public enum TxActiveFormBorderStyle
	{
		afbNone,
		afbSingle,
		afbSunken,
		afbRaised
	}

	public enum TxHelpType
	{
		htKeyword,
		htContext
	}

	public enum TxPrintScale
	{
		poNone,
		poProportional,
		poPrintToFit
	}
}
