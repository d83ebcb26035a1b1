/*
 * Wraps a COM component in a Windows Forms AxHost so a form can place it like any other control;
 * the component is identified by the class id passed to the base constructor. Once the host
 * creates the component, AttachInterfaces stores its typed interface in ocx, CreateSink registers
 * a sink for the component's event interface, and DetachSink disconnects that sink at teardown.
 * Form code reads and writes the component directly through ocx. Most properties throw
 * InvalidActiveXStateException while ocx is null, whereas Font and Enabled fall back to the
 * inherited Control values. The internal RaiseOn methods invoke the public events of the same
 * name.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Axcom_belvadex_audiometerspeechbisylmanual
{
	/// <summary>
	/// Wrapper class for the ActiveX control
	/// </summary>
	[ClsidAttribute("{debfb306-ce6e-4b22-872f-42f934e5722a}")]
	[DesignTimeVisibleAttribute(true)]
	[DefaultEvent("OnActivate")]
    public class Axcom_belvadex_audiometerspeechbisylmanualX : AxHost
	{
		/// <summary>
		/// Constructor to create wrapper
		/// </summary>
		public Axcom_belvadex_audiometerspeechbisylmanualX() : base("debfb306-ce6e-4b22-872f-42f934e5722a")
		{
		}

		#region Wrapper Class Implementation

        /// <summary>
        /// Typed interface to the running component. It is null until AttachInterfaces casts the
        /// result of GetOcx, and every guarded property below checks it before use.
        /// </summary>
        com_belvadex_audiometerspeechbisylmanual.Icom_belvadex_audiometerspeechbisylmanualX ocx;
		/// <summary>
		/// Sink object given to the connection point as the receiver for the component's event
		/// interface; it is built with a reference to this wrapper.
		/// </summary>
		Axcom_belvadex_audiometerspeechbisylmanualXEventMulticaster eventMulticaster;
        /// <summary>
        /// Cookie for the event connection made in CreateSink. DetachSink calls Disconnect on it,
        /// so it has to be kept for as long as the connection lasts.
        /// </summary>
        ConnectionPointCookie cookie;

		/// <summary>
		/// Creates connection points
		/// </summary>
		protected override void CreateSink()
		{
			// Both steps share one try, so if making the connection throws, cookie keeps its
			// previous value and the exception does not reach the host.
			try
			{
				eventMulticaster = new Axcom_belvadex_audiometerspeechbisylmanualXEventMulticaster(this);
                // Connects eventMulticaster to the component's event interface. This reads ocx, so
                // it depends on AttachInterfaces having already set it.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(com_belvadex_audiometerspeechbisylmanual.Icom_belvadex_audiometerspeechbisylmanualXEvents));
			}
			catch (Exception e)
			{
			}
		}
		
		/// <summary>
		/// Disconnects connection points
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
                // If CreateSink never assigned cookie, this call throws on null and the catch
                // absorbs it, so teardown carries on either way.
                cookie.Disconnect();
            }
			catch (Exception e)
			{
			}
		}
		
		/// <summary>
		/// Creates Ocx instance
		/// </summary>
		protected override void AttachInterfaces()
		{
            try
			{
				// GetOcx returns the underlying COM object, and the explicit cast queries it for
				// the typed interface. If the cast fails, the exception is caught and ocx stays
				// null, which makes every guarded property throw InvalidActiveXStateException.
				ocx = (com_belvadex_audiometerspeechbisylmanual.Icom_belvadex_audiometerspeechbisylmanualX)GetOcx();
			}
			catch (Exception e)
			{
			}
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Event OnActivate
		/// </summary>
		public event System.EventHandler OnActivate;

		/// <summary>
		/// Event OnClick
		/// </summary>
		public event System.EventHandler OnClick;

		/// <summary>
		/// Event OnCreate
		/// </summary>
		public event System.EventHandler OnCreate;

		/// <summary>
		/// Event OnDblClick
		/// </summary>
		public event System.EventHandler OnDblClick;

		/// <summary>
		/// Event OnDestroy
		/// </summary>
		public event System.EventHandler OnDestroy;

		/// <summary>
		/// Event OnDeactivate
		/// </summary>
		public event System.EventHandler OnDeactivate;

		/// <summary>
		/// Event OnKeyPress
		/// </summary>
		public event Icom_belvadex_audiometerspeechbisylmanualXEvents_OnKeyPressEventHandler OnKeyPress;

		/// <summary>
		/// Event OnPaint
		/// </summary>
		public event System.EventHandler OnPaint;

		/// <summary>
		/// Each RaiseOn method passes sender and arguments unchanged to the matching public event
		/// and does nothing when no handler is subscribed. The methods are internal, so only code
		/// in this assembly can raise the events.
		/// </summary>
		internal void RaiseOnOnActivate(object sender, System.EventArgs e)
		 {
		 	if (OnActivate != null) OnActivate(sender, e);
		 }
		 
		internal void RaiseOnOnClick(object sender, System.EventArgs e)
		 {
		 	if (OnClick != null) OnClick(sender, e);
		 }
		 
		internal void RaiseOnOnCreate(object sender, System.EventArgs e)
		 {
		 	if (OnCreate != null) OnCreate(sender, e);
		 }
		 
		internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
		 {
		 	if (OnDblClick != null) OnDblClick(sender, e);
		 }
		 
		internal void RaiseOnOnDestroy(object sender, System.EventArgs e)
		 {
		 	if (OnDestroy != null) OnDestroy(sender, e);
		 }
		 
		internal void RaiseOnOnDeactivate(object sender, System.EventArgs e)
		 {
		 	if (OnDeactivate != null) OnDeactivate(sender, e);
		 }
		 
		/// <summary>
		/// Key press is the one event with its own argument type, so handlers receive the key code
		/// as a short instead of plain EventArgs.
		/// </summary>
		internal void RaiseOnOnKeyPress(object sender, Icom_belvadex_audiometerspeechbisylmanualXEvents_OnKeyPressEvent e)
		 {
		 	if (OnKeyPress != null) OnKeyPress(sender, e);
		 }
		 
		internal void RaiseOnOnPaint(object sender, System.EventArgs e)
		 {
		 	if (OnPaint != null) OnPaint(sender, e);
		 }
		
		/// <summary>
		/// This is the pattern the guarded properties share. When ocx is null, each accessor throws
		/// InvalidActiveXStateException naming the property and whether it was a get or a set.
		/// Otherwise it reads or writes the component directly with nothing cached in the wrapper.
		/// DesignerSerializationVisibility.Hidden keeps the designer from writing these values into
		/// generated form code, so they must be set in code once the component exists.
		/// </summary>
		[DispId(24)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoScroll
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.AutoScroll;
        	}
        	set
        	{
        		if (ocx == null)
        			throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertySet);
        		ocx.AutoScroll = value;
        	}
		}
		
		/// <summary>
		/// Takes the component's own TxActiveFormBorderStyle enum rather than the Windows Forms
		/// BorderStyle, so callers must pass values of that type.
		/// </summary>
		[DispId(4403)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual com_belvadex_audiometerspeechbisylmanual.TxActiveFormBorderStyle AxBorderStyle
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.AxBorderStyle;
        	}
        	set
        	{
        		if (ocx == null)
        			throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
        		ocx.AxBorderStyle = value;
        	}
		}
		
		/// <summary>
		/// Dispatch id -518 is the standard OLE caption id; the wrapper passes the string through
		/// unchanged.
		/// </summary>
		[DispId(-518)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.Caption;
        	}
        	set
        	{
        		if (ocx == null)
        			throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
        		ocx.Caption = value;
        	}
		}
		
		/// <summary>
		/// The component stores colors as a 32-bit OLE color, as ComAliasName shows. The getter
		/// converts with GetColorFromOleColor and the setter with GetOleColorFromColor, so
		/// Color.Red (255, 0, 0), for example, is sent as 0x000000FF, with red in the low byte.
		/// </summary>
		[ComAliasName("System.UInt32")]
		[DispId(-501)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color Color
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
        		return GetColorFromOleColor(ocx.Color);
        	}
        	set
        	{
        		if (ocx == null)
        			throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
        		ocx.Color = GetOleColorFromColor(value);
        	}
		}
		
		/// <summary>
		/// Unlike the guarded properties, Font never throws. The getter reads the component's font
		/// only when ocx exists and PropsValid() holds, and otherwise returns the inherited Control
		/// font.
		/// </summary>
		[ComAliasName("stdole.IFontDisp")]
		[DispId(-512)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Font Font
		{
        	get
        	{
        		if (ocx != null && PropsValid())
        			return GetFontFromIFont( ocx.Font );
        		return base.Font;
        	}
        	set
        	{
        		// The value is converted to IFontDisp before base.Font changes, so a failed
        		// conversion leaves both the wrapper and the component untouched. let_Font is the
        		// by-value property put that interop generates when a property also has a
        		// by-reference put.
        		stdole.IFontDisp f = (stdole.IFontDisp) GetIFontFromFont(value);
        		base.Font = value;
        		// Without ocx, the font is held only in base.Font, which the getter returns until
        		// the component exists and PropsValid() holds.
        		if (ocx != null)
        			ocx.let_Font( f );
        	}
		}
		
		/// <summary>
		/// The wrapper passes the component's own KeyPreview flag through; it does not touch any
		/// key handling on the wrapper window.
		/// </summary>
		[DispId(4500)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool KeyPreview
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.KeyPreview;
        	}
        	set
        	{
        		if (ocx == null)
        			throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertySet);
        		ocx.KeyPreview = value;
        	}
		}
		
		[DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PixelsPerInch
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.PixelsPerInch;
        	}
        	set
        	{
        		if (ocx == null)
        			throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertySet);
        		ocx.PixelsPerInch = value;
        	}
		}
		
		/// <summary>
		/// PrintScale uses the component's TxPrintScale enum, so only values of that type can be
		/// assigned.
		/// </summary>
		[DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual com_belvadex_audiometerspeechbisylmanual.TxPrintScale PrintScale
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.PrintScale;
        	}
        	set
        	{
        		if (ocx == null)
        			throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertySet);
        		ocx.PrintScale = value;
        	}
		}
		
		[DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Scaled
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.Scaled;
        	}
        	set
        	{
        		if (ocx == null)
        			throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertySet);
        		ocx.Scaled = value;
        	}
		}
		
		/// <summary>
		/// Active is read-only because it has only a get accessor. Browsable(false) also hides it
		/// from the property grid.
		/// </summary>
		[Browsable(false)]
		[DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Active
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.Active;
        	}
		}
		
		/// <summary>
		/// DropTarget has both accessors but is hidden from the property grid, so it can only be
		/// changed from code.
		/// </summary>
		[DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool DropTarget
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.DropTarget;
        	}
        	set
        	{
        		if (ocx == null)
        			throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertySet);
        		ocx.DropTarget = value;
        	}
		}
		
		[Browsable(false)]
		[DispId(1111)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string HelpFile
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.HelpFile;
        	}
        	set
        	{
        		if (ocx == null)
        			throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertySet);
        		ocx.HelpFile = value;
        	}
		}
		
		/// <summary>
		/// This public property hides the protected DoubleBuffered inherited from Control instead
		/// of overriding it, so it reads and writes the component's setting, not the wrapper
		/// window's.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
		public virtual bool DoubleBuffered
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.DoubleBuffered;
        	}
        	set
        	{
        		if (ocx == null)
        			throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertySet);
        		ocx.DoubleBuffered = value;
        	}
		}
		
		/// <summary>
		/// AlignDisabled and the dock client count that follows are read-only values reported by
		/// the component; the wrapper only forwards them.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(13)]
		public virtual bool AlignDisabled
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("AlignDisabled", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.AlignDisabled;
        	}
		}
		
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(14)]
		public virtual int VisibleDockClientCount
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("VisibleDockClientCount", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.VisibleDockClientCount;
        	}
		}
		
		/// <summary>
		/// Enabled follows the same pattern as Font. The getter prefers the component's value once
		/// ocx exists and PropsValid() holds, and returns the inherited Control state before that.
		/// </summary>
		[Browsable(false)]
		[DispId(-514)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
		{
        	get
        	{
        		if (ocx != null && PropsValid())
        			return ocx.Enabled;
        		return base.Enabled;
        	}
        	set
        	{
        		// base.Enabled is set first, so the Windows Forms state changes even while ocx is
        		// null; the component receives the value only if it already exists.
        		base.Enabled = value;
        		if (ocx != null)
        			ocx.Enabled = value;
        	}
		}
		
		/// <summary>
		/// Named CtlCursor because Control already defines Cursor with a different type. It reads
		/// and writes the component's short cursor value.
		/// </summary>
		[DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short CtlCursor
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("CtlCursor", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.Cursor;
        	}
        	set
        	{
        		if (ocx == null)
        			throw new AxHost.InvalidActiveXStateException("CtlCursor", AxHost.ActiveXInvokeKind.PropertySet);
        		ocx.Cursor = value;
        	}
		}
		
		/// <summary>
		/// HelpType uses the component's TxHelpType enum and works together with HelpFile and
		/// HelpKeyword only inside the component; the wrapper links none of them.
		/// </summary>
		[DispId(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual com_belvadex_audiometerspeechbisylmanual.TxHelpType HelpType
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("HelpType", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.HelpType;
        	}
        	set
        	{
        		if (ocx == null)
        			throw new AxHost.InvalidActiveXStateException("HelpType", AxHost.ActiveXInvokeKind.PropertySet);
        		ocx.HelpType = value;
        	}
		}
		
		[DispId(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string HelpKeyword
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("HelpKeyword", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.HelpKeyword;
        	}
        	set
        	{
        		if (ocx == null)
        			throw new AxHost.InvalidActiveXStateException("HelpKeyword", AxHost.ActiveXInvokeKind.PropertySet);
        		ocx.HelpKeyword = value;
        	}
		}
		
		/// <summary>
		/// ViewerName is read-only, and a fresh value is fetched from the component on every get.
		/// </summary>
		[DispId(4370)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ViewerName
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("ViewerName", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.ViewerName;
        	}
		}
		
		/// <summary>
		/// The patient fields are write-only, having only set accessors. A form can push name,
		/// surname and record index into the component but cannot read them back through the
		/// wrapper. Because a set throws while ocx is null, they can only be assigned once the
		/// component has been created.
		/// </summary>
		[Browsable(false)]
		[DispId(4371)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PatientName
		{
        set
        	{
        		if (ocx == null)
        			throw new AxHost.InvalidActiveXStateException("PatientName", AxHost.ActiveXInvokeKind.PropertySet);
        		ocx.PatientName = value;
        	}
		}
		
		[Browsable(false)]
		[DispId(4372)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PatientSurname
		{
        set
        	{
        		if (ocx == null)
        			throw new AxHost.InvalidActiveXStateException("PatientSurname", AxHost.ActiveXInvokeKind.PropertySet);
        		ocx.PatientSurname = value;
        	}
		}
		
		/// <summary>
		/// Like the name fields, the index string goes to the component unchanged, with no format
		/// check in the wrapper.
		/// </summary>
		[Browsable(false)]
		[DispId(4373)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PatientIndexEMR
		{
        set
        	{
        		if (ocx == null)
        			throw new AxHost.InvalidActiveXStateException("PatientIndexEMR", AxHost.ActiveXInvokeKind.PropertySet);
        		ocx.PatientIndexEMR = value;
        	}
		}
		
		/// <summary>
		/// Returned as the raw int the component reports; the wrapper attaches no meaning to the
		/// number.
		/// </summary>
		[DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CanClose
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("CanClose", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.CanClose;
        	}
		}
		
		/// <summary>
		/// Write-only like the patient fields. The wrapper neither parses nor checks the XML and
		/// hands the string to the component unchanged.
		/// </summary>
		[Browsable(false)]
		[DispId(4501)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SelectedNoteXMLData
		{
        set
        	{
        		if (ocx == null)
        			throw new AxHost.InvalidActiveXStateException("SelectedNoteXMLData", AxHost.ActiveXInvokeKind.PropertySet);
        		ocx.SelectedNoteXMLData = value;
        	}
		}
		
		/// <summary>
		/// SelectionFilter can only be read; nothing in the wrapper sets it.
		/// </summary>
		[DispId(4502)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SelectionFilter
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("SelectionFilter", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.SelectionFilter;
        	}
		}
		
		/// <summary>
		/// SelectClinicalNote can be read and written, and each access goes straight to the
		/// component.
		/// </summary>
		[DispId(4400)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SelectClinicalNote
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("SelectClinicalNote", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.SelectClinicalNote;
        	}
        	set
        	{
        		if (ocx == null)
        			throw new AxHost.InvalidActiveXStateException("SelectClinicalNote", AxHost.ActiveXInvokeKind.PropertySet);
        		ocx.SelectClinicalNote = value;
        	}
		}
		
		/// <summary>
		/// ClinicalData is read-only, and each get makes a new call into the component. Code that
		/// needs the text several times can read it once and keep the string.
		/// </summary>
		[DispId(4369)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ClinicalData
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("ClinicalData", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.ClinicalData;
        	}
		}
		
		/// <summary>
		/// LogData follows the same read-only pass-through as ClinicalData and is also fetched
		/// afresh from the component on every get.
		/// </summary>
		[DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string LogData
		{
        	get
        	{
        		if (ocx == null) 
        			throw new AxHost.InvalidActiveXStateException("LogData", AxHost.ActiveXInvokeKind.PropertyGet);
        		return ocx.LogData;
        	}
		}

		#endregion

		
	}
}
