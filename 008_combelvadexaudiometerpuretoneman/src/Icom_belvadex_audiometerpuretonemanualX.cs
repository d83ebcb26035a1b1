/*
 * Declares the control's dual interface, whose only member is the Font property. It is split into
 * three accessors sharing one dispatch id: get_Font reads the font, let_Font assigns it by value
 * and set_Font assigns it by reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace com_belvadex_audiometerpuretonemanual
{
	[Guid("01446CD4-FB44-44C9-A310-35CB7676922E")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface Icom_belvadex_audiometerpuretonemanualX
    {
		/// <summary>
		/// -512 is the standard OLE dispatch id for a Font property.
		/// </summary>
		[DispId(-512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("stdole.IFontDisp")]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFontDisp get_Font();

		[DispId(-512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void let_Font([In][ComAliasName("stdole.IFontDisp")][MarshalAs(UnmanagedType.Interface)] IFontDisp Value);

		[DispId(-512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Font([In][ComAliasName("stdole.IFontDisp")][MarshalAs(UnmanagedType.Interface)] ref IFontDisp Value);
    }
}
