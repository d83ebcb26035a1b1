/*
 * Declares the creatable control. The empty interface carries CoClass, so host code can write new
 * on it and get an instance of the class below. That class shares its GUID and combines the
 * control's properties (the rest are in
 * com_belvadex_audiometerpuretonemanualXClass.PropertiesAndEvents.cs) with the event interface.
 * ComSourceInterfaces names the events interface whose events the provider connects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace com_belvadex_audiometerpuretonemanual
{
	[Guid("94450DE1-D3FE-4177-A128-A1390F3B1832")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[CoClass(typeof(com_belvadex_audiometerpuretonemanualXClass))]
    [ComVisible(false)]
	public interface com_belvadex_audiometerpuretonemanualX : Icom_belvadex_audiometerpuretonemanualX, Icom_belvadex_audiometerpuretonemanualXEvents_Event
	{
	}

	[ComImport]
	[Guid("94450DE1-D3FE-4177-A128-A1390F3B1832")]
	[ComSourceInterfaces("com_belvadex_audiometerpuretonemanual.Icom_belvadex_audiometerpuretonemanualXEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[ClassInterface(ClassInterfaceType.None)]
	public partial class com_belvadex_audiometerpuretonemanualXClass : Icom_belvadex_audiometerpuretonemanualX, com_belvadex_audiometerpuretonemanualX, Icom_belvadex_audiometerpuretonemanualXEvents_Event
	{
		/// <summary>
		/// extern with InternalCall means the runtime routes these calls to the COM object, so the
		/// class itself has no method bodies.
		/// </summary>
		[DispId(-512)]
		public virtual extern IFontDisp Font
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
		public virtual extern void let_Font([In][ComAliasName("stdole.IFontDisp")][MarshalAs(UnmanagedType.Interface)] IFontDisp Value);
	}
}
