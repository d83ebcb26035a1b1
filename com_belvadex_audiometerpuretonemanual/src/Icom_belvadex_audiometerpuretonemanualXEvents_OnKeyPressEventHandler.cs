/*
 * Handler type for the key-press event; it gets the key value by reference and may change it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace com_belvadex_audiometerpuretonemanual
{
	[ComVisible(false)]
	public delegate void Icom_belvadex_audiometerpuretonemanualXEvents_OnKeyPressEventHandler([In][Out] ref short Key);
}
