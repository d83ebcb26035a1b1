/*
 * Lists the border style values for COM, numbered 0 to 3 in declared order.
 */
using System;
using System.Runtime.InteropServices;

namespace com_belvadex_audiometerpuretonemanual
{
	[Guid("52441EF6-36BC-49D7-AAB8-D6162585B868")]
	public enum TxActiveFormBorderStyle
	{
		afbNone,
		afbSingle,
		afbSunken,
		afbRaised
	}
}
