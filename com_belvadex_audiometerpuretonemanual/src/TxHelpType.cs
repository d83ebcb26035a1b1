/*
 * Lists the help type values for COM: htKeyword is 0 and htContext is 1.
 */
using System;
using System.Runtime.InteropServices;

namespace com_belvadex_audiometerpuretonemanual
{
	[Guid("5144C0A7-6D54-426F-B913-5B7F732035DD")]
	public enum TxHelpType
	{
		htKeyword,
		htContext
	}
}
