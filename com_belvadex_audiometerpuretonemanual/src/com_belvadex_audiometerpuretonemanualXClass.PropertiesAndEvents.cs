/*
 * The rest of the creatable control class: the properties of the dual interface other than Font,
 * and the eight events of the events interface. Like the Font accessors, each is extern with
 * InternalCall, so the runtime routes it to the COM object; the events are connected through the
 * event provider named on Icom_belvadex_audiometerpuretonemanualXEvents_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace com_belvadex_audiometerpuretonemanual
{
	public partial class com_belvadex_audiometerpuretonemanualXClass
	{
		[DispId(1610743808)]
		public virtual extern bool Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610743810)]
		public virtual extern bool AutoScroll
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(3)]
		public virtual extern bool AutoSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(-518)]
		public virtual extern string Caption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(-501)]
		public virtual extern uint Color
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(5)]
		public virtual extern bool KeyPreview
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(6)]
		public virtual extern int PixelsPerInch
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(7)]
		public virtual extern TxPrintScale PrintScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(8)]
		public virtual extern bool Scaled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(9)]
		public virtual extern bool Active
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(10)]
		public virtual extern bool DropTarget
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(11)]
		public virtual extern string HelpFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(12)]
		public virtual extern bool DoubleBuffered
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(13)]
		public virtual extern bool AlignDisabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(14)]
		public virtual extern int VisibleDockClientCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(-514)]
		public virtual extern bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(15)]
		public virtual extern short Cursor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(16)]
		public virtual extern TxHelpType HelpType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(17)]
		public virtual extern string HelpKeyword
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(19)]
		public virtual extern int CanClose
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(4369)]
		public virtual extern string ClinicalData
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(4370)]
		public virtual extern string ViewerName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(4371)]
		public virtual extern string PatientName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4372)]
		public virtual extern string PatientSurname
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4374)]
		public virtual extern int PatientAge
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4375)]
		public virtual extern string TesterNames
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4376)]
		public virtual extern string TesterRegistrationBodyName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4377)]
		public virtual extern string TesterRegistrationNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4378)]
		public virtual extern string PatientIdentityData
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4379)]
		public virtual extern int PatientGender
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4380)]
		public virtual extern string PatientBiometricData
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4381)]
		public virtual extern string PatientClinicalNoteList
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4382)]
		public virtual extern string PatientClinicalNote
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4383)]
		public virtual extern bool PatientClinicalNoteRequest
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4373)]
		public virtual extern string PatientIndexEMR
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4384)]
		public virtual extern string PatientClinicalNoteID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(4385)]
		public virtual extern string PatientWorkCompany
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4386)]
		public virtual extern string PatientWorkDepartment
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4387)]
		public virtual extern string PatientWorkJobTitle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4388)]
		public virtual extern string PatientWorkEmployeeNo
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610743869)]
		public virtual extern string LogData
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(4402)]
		public virtual extern string PatientPassportNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4403)]
		public virtual extern string PatientPassportCountry
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4000)]
		public virtual extern string PatientIDSSNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4401)]
		public virtual extern string PatientIDSSCountry
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4500)]
		public virtual extern string AddTreshold
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(2121)]
		public virtual extern int Language
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(2131)]
		public virtual extern string StartMacro
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(2136)]
		public virtual extern double PatientDoB
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(24521)]
		public virtual extern bool DicomEnabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		public virtual extern event Icom_belvadex_audiometerpuretonemanualXEvents_OnActivateEventHandler OnActivate;
		public virtual extern event Icom_belvadex_audiometerpuretonemanualXEvents_OnClickEventHandler OnClick;
		public virtual extern event Icom_belvadex_audiometerpuretonemanualXEvents_OnCreateEventHandler OnCreate;
		public virtual extern event Icom_belvadex_audiometerpuretonemanualXEvents_OnDblClickEventHandler OnDblClick;
		public virtual extern event Icom_belvadex_audiometerpuretonemanualXEvents_OnDestroyEventHandler OnDestroy;
		public virtual extern event Icom_belvadex_audiometerpuretonemanualXEvents_OnDeactivateEventHandler OnDeactivate;
		public virtual extern event Icom_belvadex_audiometerpuretonemanualXEvents_OnKeyPressEventHandler OnKeyPress;
		public virtual extern event Icom_belvadex_audiometerpuretonemanualXEvents_OnPaintEventHandler OnPaint;
	}
}
