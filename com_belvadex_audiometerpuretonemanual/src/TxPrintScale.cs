/*
 * Lists the print scale values for COM, numbered 0 to 2 in declared order.
 */
using System;
using System.Runtime.InteropServices;

namespace com_belvadex_audiometerpuretonemanual
{
	[Guid("9044DD58-E802-4A93-9FE9-123AE39065B6")]
	public enum TxPrintScale
	{
		poNone,
		poProportional,
		poPrintToFit
	}
}
