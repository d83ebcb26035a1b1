/*
 * Defines the argument object used to deliver the component's key-press event to form code (its
 * handler type is declared beside the multicaster). The argument carries the key as a short in a
 * public field that handlers can read or overwrite.
 */
namespace Axcom_belvadex_audiometerspeechbisylmanual
{
	/// <summary>
	/// Event class for OnKeyPress events
	/// </summary>
	public class Icom_belvadex_audiometerspeechbisylmanualXEvents_OnKeyPressEvent
	{
		/// <summary>Named argument</summary>
		public short key;

		/// <summary>Constructor</summary>
		public Icom_belvadex_audiometerspeechbisylmanualXEvents_OnKeyPressEvent(short key)
		{
			this.key = key;
		}
	}
}
