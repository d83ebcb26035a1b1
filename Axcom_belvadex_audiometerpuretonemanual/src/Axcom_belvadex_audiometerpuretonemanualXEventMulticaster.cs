/*
 * Receives event callbacks from the COM control and raises each one again as a .NET event on the
 * parent wrapper, with that wrapper as the sender. Every callback goes through the single parent
 * reference set at construction. Most callbacks carry no data and send a fresh, empty EventArgs.
 * The key press callback is the only round trip: it carries the key out to the handlers in an
 * Icom_belvadex_audiometerpuretonemanualXEvents_OnKeyPressEvent and brings it back.
 */
namespace Axcom_belvadex_audiometerpuretonemanual
{
    /// <summary>
    /// With no class interface, COM clients reach this object only through the event interface it
    /// implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class Axcom_belvadex_audiometerpuretonemanualXEventMulticaster : com_belvadex_audiometerpuretonemanual.Icom_belvadex_audiometerpuretonemanualXEvents
    {
        private Axcom_belvadex_audiometerpuretonemanualX parent;

        public Axcom_belvadex_audiometerpuretonemanualXEventMulticaster(Axcom_belvadex_audiometerpuretonemanualX parent)
        {
            this.parent = parent;
        }

        public virtual void OnActivate()
        {
            this.parent.RaiseOnOnActivate(this.parent, new System.EventArgs());
        }

        public virtual void OnClick()
        {
            this.parent.RaiseOnOnClick(this.parent, new System.EventArgs());
        }

        public virtual void OnCreate()
        {
            this.parent.RaiseOnOnCreate(this.parent, new System.EventArgs());
        }

        public virtual void OnDblClick()
        {
            this.parent.RaiseOnOnDblClick(this.parent, new System.EventArgs());
        }

        public virtual void OnDestroy()
        {
            this.parent.RaiseOnOnDestroy(this.parent, new System.EventArgs());
        }

        public virtual void OnDeactivate()
        {
            this.parent.RaiseOnOnDeactivate(this.parent, new System.EventArgs());
        }

        /// <summary>
        /// Handlers run before the write-back, so a key a handler changes (0 to swallow it) is the
        /// one the control receives.
        /// </summary>
        public virtual void OnKeyPress(ref short key)
        {
            Icom_belvadex_audiometerpuretonemanualXEvents_OnKeyPressEvent e = new Icom_belvadex_audiometerpuretonemanualXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            key = e.key;
        }

        public virtual void OnPaint()
        {
            this.parent.RaiseOnOnPaint(this.parent, new System.EventArgs());
        }
    }

    /// <summary>
    /// Handlers receive the wrapper as the sender and may change e.key.
    /// </summary>
    public delegate void Icom_belvadex_audiometerpuretonemanualXEvents_OnKeyPressEventHandler(object sender, Icom_belvadex_audiometerpuretonemanualXEvents_OnKeyPressEvent e);

    /// <summary>
    /// Argument of the key-press event: the key as a short in a public field that handlers can
    /// read or overwrite.
    /// </summary>
    public class Icom_belvadex_audiometerpuretonemanualXEvents_OnKeyPressEvent
    {
        public short key;

        public Icom_belvadex_audiometerpuretonemanualXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }
}
