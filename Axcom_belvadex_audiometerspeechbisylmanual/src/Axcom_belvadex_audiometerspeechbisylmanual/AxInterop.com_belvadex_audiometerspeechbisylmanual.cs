/*
 * Receives event callbacks from the COM control and raises each one again as a .NET event on the
 * parent wrapper, with that wrapper as the sender. Every callback goes through the single parent
 * reference set at construction. Most callbacks carry no data and send a fresh, empty EventArgs.
 * The key press callback is the only round trip: it carries the key out to the handlers and brings
 * it back.
 */
namespace Axcom_belvadex_audiometerspeechbisylmanual {
    
    
    /// <summary>
    /// With no class interface, COM clients reach this object only through the event interface it
    /// implements.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class Axcom_belvadex_audiometerspeechbisylmanualXEventMulticaster : global::com_belvadex_audiometerspeechbisylmanual.Icom_belvadex_audiometerspeechbisylmanualXEvents {
        
        private Axcom_belvadex_audiometerspeechbisylmanualX parent;
        
        public Axcom_belvadex_audiometerspeechbisylmanualXEventMulticaster(Axcom_belvadex_audiometerspeechbisylmanualX parent) {
            this.parent = parent;
        }
        
        public virtual void OnActivate() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnActivate(parent, e);
        }
        
        public virtual void OnClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnClick(parent, e);
        }
        
        public virtual void OnCreate() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnCreate(parent, e);
        }
        
        public virtual void OnDblClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDblClick(parent, e);
        }
        
        public virtual void OnDestroy() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDestroy(parent, e);
        }
        
        public virtual void OnDeactivate() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDeactivate(parent, e);
        }
        
        public virtual void OnKeyPress(ref short key) {
            Axcom_belvadex_audiometerspeechbisylmanual.Icom_belvadex_audiometerspeechbisylmanualXEvents_OnKeyPressEvent e = new Icom_belvadex_audiometerspeechbisylmanualXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(parent, e);
            // Handlers run before this write-back, so if one sets e.key to 0, the control receives
            // 0 instead of the original key.
            key = e.key;
        }
        
        public virtual void OnPaint() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnPaint(parent, e);
        }
    }
    
    /// <summary>
    /// Handlers receive the wrapper as the sender and may change e.key.
    /// </summary>
    public delegate void Icom_belvadex_audiometerspeechbisylmanualXEvents_OnKeyPressEventHandler(object sender, Icom_belvadex_audiometerspeechbisylmanualXEvents_OnKeyPressEvent e);
}
