/*
 * Handler type for the activation event; it takes no arguments.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace com_belvadex_audiometerpuretonemanual
{
	[ComVisible(false)]
	public delegate void Icom_belvadex_audiometerpuretonemanualXEvents_OnActivateEventHandler();
}
