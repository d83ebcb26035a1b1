/*
 * Declares the control's dual interface: its form properties (visibility, caption, colour, font,
 * help, cursor), the patient and tester data the host pushes in, and the results it reads back
 * (ClinicalData, LogData, CanClose, PatientClinicalNoteID). The dispatch ids are the ones the
 * AxHost wrapper names. Font is split into a property, whose set assigns by reference, and
 * let_Font, which assigns by value; both share one dispatch id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace com_belvadex_audiometerpuretonemanual
{
	/// <summary>
	/// The Guid is the identity COM uses to look up this interface. FDual with FDispatchable lets
	/// callers bind either through the vtable or through IDispatch by the DispId values below. With
	/// ComImport, the order of members sets the vtable slot order, so moving a member breaks vtable
	/// callers, and changing a DispId breaks late-bound callers.
	/// </summary>
	[Guid("01446CD4-FB44-44C9-A310-35CB7676922E")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface Icom_belvadex_audiometerpuretonemanualX
    {
		[DispId(1610743808)]
		bool Visible
		{
			// InternalCall with no body hands each accessor to the runtime, which forwards the
			// call to the COM object. The get and set accessors are separate entries, so a
			// property that declares only one of them exposes only that one.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610743810)]
		bool AutoScroll
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(3)]
		bool AutoSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// -518 is the standard OLE dispatch id for Caption, so containers that look for the stock
		/// property find it here.
		/// </summary>
		[DispId(-518)]
		string Caption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// -501 is the standard OLE id for the back colour, and the value is carried as an unsigned
		/// 32-bit OLE colour rather than a .NET Color.
		/// </summary>
		[DispId(-501)]
		uint Color
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// -512 is the standard OLE dispatch id for a Font property.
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

		/// <summary>
		/// Font and let_Font can share DispId -512 because IDispatch tells a by-reference put from
		/// a by-value put by the invoke kind, not by the id alone.
		/// </summary>
		[DispId(-512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void let_Font([In][ComAliasName("stdole.IFontDisp")][MarshalAs(UnmanagedType.Interface)] IFontDisp Value);

		[DispId(5)]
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

		/// <summary>
		/// Active, AlignDisabled and VisibleDockClientCount declare only a getter, so the host can
		/// read them but has no way to set them through this interface.
		/// </summary>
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

		[DispId(11)]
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

		/// <summary>
		/// -514 is the standard OLE dispatch id for Enabled.
		/// </summary>
		[DispId(-514)]
		bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Cursor is a 16-bit short, so any value passed must fit in -32768 to 32767.
		/// </summary>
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

		/// <summary>
		/// CanClose is read-only and typed int rather than bool; nothing declared here fixes what
		/// its values mean.
		/// </summary>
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

		[DispId(4370)]
		string ViewerName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The patient and tester properties from here on are write-only. The host can push values
		/// in but cannot read them back through this interface, so a host that needs a value later
		/// must keep its own copy.
		/// </summary>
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

		[DispId(4374)]
		int PatientAge
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4375)]
		string TesterNames
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4376)]
		string TesterRegistrationBodyName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4377)]
		string TesterRegistrationNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4378)]
		string PatientIdentityData
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4379)]
		int PatientGender
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4380)]
		string PatientBiometricData
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4381)]
		string PatientClinicalNoteList
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4382)]
		string PatientClinicalNote
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// PatientClinicalNoteRequest is one of the few patient members with both get and set, so
		/// the host can read its state back after writing it.
		/// </summary>
		[DispId(4383)]
		bool PatientClinicalNoteRequest
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Id 4373 is declared after 4383. DispIds need not follow declaration order, and vtable
		/// slots follow the order of declaration, not the id.
		/// </summary>
		[DispId(4373)]
		string PatientIndexEMR
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4384)]
		string PatientClinicalNoteID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(4385)]
		string PatientWorkCompany
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4386)]
		string PatientWorkDepartment
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4387)]
		string PatientWorkJobTitle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4388)]
		string PatientWorkEmployeeNo
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// LogData is a read-only string the host pulls out, like ClinicalData and
		/// PatientClinicalNoteID.
		/// </summary>
		[DispId(1610743869)]
		string LogData
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(4402)]
		string PatientPassportNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4403)]
		string PatientPassportCountry
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// PatientIDSSNumber uses id 4000, while its paired country property uses 4401. Each
		/// binding depends on the exact id, not on the two being adjacent.
		/// </summary>
		[DispId(4000)]
		string PatientIDSSNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4401)]
		string PatientIDSSCountry
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4500)]
		string AddTreshold
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(2121)]
		int Language
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(2131)]
		string StartMacro
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// PatientDoB is marshalled as a plain double. Nothing here converts a .NET DateTime, so
		/// the caller must supply the number in whatever form the control reads.
		/// </summary>
		[DispId(2136)]
		double PatientDoB
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// DicomEnabled is a write-only bool. The host can switch it but cannot query its current
		/// value.
		/// </summary>
		[DispId(24521)]
		bool DicomEnabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
    }
}
