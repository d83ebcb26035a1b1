/*
 * Lists the mouse button values for COM, numbered 0 to 2 in declared order.
 */
using System;
using System.Runtime.InteropServices;

namespace com_belvadex_audiometerpuretonemanual
{
	[Guid("1D446F2F-B7BF-4255-9F02-D3EA60F509CD")]
	public enum TxMouseButton
	{
		mbLeft,
		mbRight,
		mbMiddle
	}
}
