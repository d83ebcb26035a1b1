/*
 * STAND-IN for the type-library declarations of the monosyllable speech audiometer control (an
 * outside ActiveX component, registered on the clinic's Windows machine and not part of this
 * repository). Written from the calls of its wrapper,
 * AxCOM_BelvaDex_AudiometerSpeechMonosylManualLib.Axcom_belvadex_audiometerspeechmonosylmanualX
 * (ZalneLor/src/AxCOM_BelvaDex_AudiometerSpeechMonosylManualLib.cs): the control's dual
 * interface with the results the speech-discrimination dialog reads back, under the dispatch ids
 * of the bisyllable control's matching members. The interface GUID is this stand-in's own (the
 * control's comes from its type library). There is no COM under Mono, and AxHost cannot create the
 * control there, so nothing implements this interface here.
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
	}
}
