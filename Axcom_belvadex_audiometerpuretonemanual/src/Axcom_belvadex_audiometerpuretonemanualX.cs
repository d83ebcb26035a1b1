#pragma warning disable 1591

namespace Axcom_belvadex_audiometerpuretonemanual
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Drawing.Design;
    using System.ComponentModel;
    using System.Security.Permissions;

    /// <summary>
    /// DefaultEvent makes OnActivate the event the forms designer wires up when the control is
    /// double-clicked. The CLSID in the attribute matches the string given to the base constructor;
    /// both identify the same COM class, so they have to change together.
    /// </summary>
    [DesignTimeVisible(true)]
    [DefaultEvent("OnActivate")]
    [AxHost.ClsidAttribute("{94450de1-d3fe-4177-a128-a1390f3b1832}")]
    public class Axcom_belvadex_audiometerpuretonemanualX: AxHost
    {
        /// <summary>
        /// Typed interface to the live COM control. It is null until AttachInterfaces assigns it
        /// and stays null if the cast there throws, which is why every accessor tests it before
        /// use.
        /// </summary>
        private com_belvadex_audiometerpuretonemanual.Icom_belvadex_audiometerpuretonemanualX ocx;
        /// <summary>
        /// Sink object created in CreateSink with a back reference to this wrapper. The connection
        /// point calls into it when the control raises events, and the field keeps it referenced
        /// for the life of that subscription.
        /// </summary>
        private Axcom_belvadex_audiometerpuretonemanualXEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the connection-point subscription made in CreateSink. DetachSink needs it to
        /// unsubscribe, and it is still null if CreateSink threw before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Only hands the CLSID to AxHost; the COM object is not created here. When the constructor
        /// returns, ocx is still null, so the ocx-backed properties throw if used this early.
        /// </summary>
        public Axcom_belvadex_audiometerpuretonemanualX() : 
                base("94450de1-d3fe-4177-a128-a1390f3b1832")
        {
        }
        
        /// <summary>
        /// _Icom_belvadex_audiometerpuretonemanualXEvents Event OnActivate
        /// </summary>
        public event System.EventHandler OnActivate;
        
        /// <summary>
        /// _Icom_belvadex_audiometerpuretonemanualXEvents Event OnClick
        /// </summary>
        public event System.EventHandler OnClick;
        
        /// <summary>
        /// _Icom_belvadex_audiometerpuretonemanualXEvents Event OnCreate
        /// </summary>
        public event System.EventHandler OnCreate;
        
        /// <summary>
        /// _Icom_belvadex_audiometerpuretonemanualXEvents Event OnDblClick
        /// </summary>
        public event System.EventHandler OnDblClick;
        
        /// <summary>
        /// _Icom_belvadex_audiometerpuretonemanualXEvents Event OnDestroy
        /// </summary>
        public event System.EventHandler OnDestroy;
        
        /// <summary>
        /// _Icom_belvadex_audiometerpuretonemanualXEvents Event OnDeactivate
        /// </summary>
        public event System.EventHandler OnDeactivate;
        
        /// <summary>
        /// _Icom_belvadex_audiometerpuretonemanualXEvents Event OnKeyPress
        /// </summary>
        public event Icom_belvadex_audiometerpuretonemanualXEvents_OnKeyPressEventHandler OnKeyPress;
        
        /// <summary>
        /// _Icom_belvadex_audiometerpuretonemanualXEvents Event OnPaint
        /// </summary>
        public event System.EventHandler OnPaint;
        
        /// <summary>
        /// The Ctl prefix keeps this apart from Control.Visible, which AxHost inherits; this member
        /// sets only the COM control's own Visible, not the host's. Browsable(false) hides it from
        /// the property grid. Hidden stops the designer from writing it into form setup code, so it
        /// is not assigned through this accessor during initialization.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1610743808)]
        public virtual bool CtlVisible
        {
            get
            {
                // Guard shared by every ocx-backed accessor. With no COM object attached, the call
                // fails with InvalidActiveXStateException naming the member and whether a get or a
                // set was tried, not with a NullReferenceException.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Each read is a live COM call; the wrapper caches no value, so two reads can
                // differ if the control changed in between.
                return this.ocx.Visible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes straight to the control and nothing is stored here. A set made
                // before the control exists fails with the exception above and is not replayed
                // later.
                this.ocx.Visible = value;
            }
        }

        /// <summary>
        /// Same forwarding pattern. AxHost derives from Control, which has no AutoScroll, so this
        /// keeps the control's own name without a prefix.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1610743810)]
        public virtual bool AutoScroll
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoScroll;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoScroll = value;
            }
        }
        
        /// <summary>
        /// Forwards to the COM control's AutoSize. The prefix avoids hiding Control.AutoSize, so
        /// the host window's own sizing flag is left untouched.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        public virtual bool CtlAutoSize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoSize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoSize = value;
            }
        }
        
        /// <summary>
        /// Plain string pass-through in both directions; a null or empty caption is handed to the
        /// control as is.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-518)]
        public virtual string Caption
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }
        
        /// <summary>
        /// ComAliasName records that the COM side holds this as an unsigned OLE color rather than a
        /// Color, so both accessors convert.
        /// </summary>
        [DispId(-501)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color Color
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor turns the OLE value into a Color. In OLE byte order the low
                // byte is red, so 0x000000FF reads back as pure red and 0x00FF0000 as pure blue.
                return GetColorFromOleColor(this.ocx.Color);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor packs the Color back into the OLE layout. Alpha is not
                // carried, so a half-transparent color reaches the control as opaque.
                this.ocx.Color = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Overrides Control.Font rather than adding a separate member, so font changes made on the
        /// host also go to the COM control.
        /// </summary>
        [DispId(-512)]
        [ComAliasName("stdole.IFontDisp")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public override System.Drawing.Font Font
        {
            get
            {
                // PropsValid reports whether AxHost currently allows property access. Until it
                // does, or while there is no ocx, the getter answers from base.Font with no COM
                // call.
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // The font is first converted into the OLE font object the interface expects.
                // base.Font is then set whether or not the control exists, so a font chosen early
                // is kept by the host and returned by the getter.
                stdole.IFontDisp ocxState = ((stdole.IFontDisp)(GetIFontFromFont(value)));
                base.Font = value;
                if ((this.ocx != null))
                {
                    // let_Font is the property-put accessor the interop interface exposes for the
                    // font. The converted font is sent only when ocx is attached; otherwise only
                    // the host keeps it.
                    this.ocx.let_Font(ocxState);
                }
            }
        }
        
        /// <summary>
        /// Forwarded flag with no local state; unset until the control exists, like the other
        /// ocx-backed members.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual bool KeyPreview
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.KeyPreview;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.KeyPreview = value;
            }
        }
        
        /// <summary>
        /// Passed through as a plain int. The wrapper does no scaling or range check, so zero or
        /// negative values reach the control unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual int PixelsPerInch
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PixelsPerInch;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PixelsPerInch = value;
            }
        }
        
        /// <summary>
        /// Typed with the interop assembly's enum. An integer cast to that enum reaches the control
        /// even if it matches no defined member, because nothing here validates it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        public virtual com_belvadex_audiometerpuretonemanual.TxPrintScale PrintScale
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintScale;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintScale = value;
            }
        }
        
        /// <summary>
        /// Forwarded bool; reading it costs a COM call each time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(8)]
        public virtual bool Scaled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Scaled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Scaled = value;
            }
        }
        
        /// <summary>
        /// Read-only: with no setter, the host can observe this state through the wrapper but
        /// cannot change it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(9)]
        public virtual bool Active
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Active;
            }
        }

        /// <summary>
        /// Hidden from the property grid and the designer, so it is set only from code once ocx is
        /// attached.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
        [Browsable(false)]
        public virtual bool DropTarget
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DropTarget;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DropTarget = value;
            }
        }
        
        /// <summary>
        /// String handed to and read from the control unchanged; the wrapper does not check that
        /// any file exists.
        /// </summary>
        [DispId(11)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string HelpFile
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HelpFile;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HelpFile = value;
            }
        }
        
        /// <summary>
        /// Reaches the COM control's own flag. The host window's protected DoubleBuffered setting
        /// is not touched by this member.
        /// </summary>
        [DispId(12)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DoubleBuffered
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DoubleBuffered;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DoubleBuffered = value;
            }
        }
        
        /// <summary>
        /// Read-only bool fetched from the control on each access.
        /// </summary>
        [DispId(13)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AlignDisabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AlignDisabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AlignDisabled;
            }
        }
        
        /// <summary>
        /// Read-only count fetched on each access; the wrapper stores no copy, so the value tracks
        /// the control's current state.
        /// </summary>
        [DispId(14)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VisibleDockClientCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VisibleDockClientCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VisibleDockClientCount;
            }
        }

        /// <summary>
        /// Overrides Control.Enabled so that enabling or disabling the host also reaches the COM
        /// control.
        /// </summary>
        [DispId(-514)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            get
            {
                // Before the control exists, or while AxHost blocks property access, the host's
                // stored value is returned. Afterwards the COM control's own state is returned,
                // even if it differs from base.
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // base is updated first and always, so a value set before creation is still
                // reported by the getter. The COM control receives it only if ocx is already
                // attached at the time of the set.
                base.Enabled = value;
                if ((this.ocx != null))
                {
                    this.ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// A short rather than a Cursor object. The prefix leaves Control.Cursor on the host
        /// intact, and the number is sent to the control with no mapping.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(15)]
        public virtual short CtlCursor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlCursor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Cursor;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlCursor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Cursor = value;
            }
        }
        
        /// <summary>
        /// Typed with the interop enum and forwarded without validation, like PrintScale.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(16)]
        public virtual com_belvadex_audiometerpuretonemanual.TxHelpType HelpType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HelpType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HelpType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HelpType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HelpType = value;
            }
        }
        
        /// <summary>
        /// Forwarded string; an empty or null keyword is passed on as is.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(17)]
        public virtual string HelpKeyword
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HelpKeyword", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HelpKeyword;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HelpKeyword", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HelpKeyword = value;
            }
        }
        
        /// <summary>
        /// Read-only int fetched on each access. The wrapper gives no meaning to particular values
        /// and leaves any decision to the caller.
        /// </summary>
        [DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CanClose
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CanClose", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CanClose;
            }
        }
        
        /// <summary>
        /// Read-only text produced by the control. The wrapper neither parses nor caches it, so
        /// each read returns whatever the control holds at that moment.
        /// </summary>
        [DispId(4369)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ClinicalData
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ClinicalData", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClinicalData;
            }
        }
        
        /// <summary>
        /// Read-only string fetched fresh on every access.
        /// </summary>
        [DispId(4370)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ViewerName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ViewerName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ViewerName;
            }
        }
        
        /// <summary>
        /// Write-only: the setter hands the string to the control and there is no getter, so the
        /// host cannot read it back through this wrapper. Browsable(false) and Hidden keep it out
        /// of the property grid and designer code, so it is set only from the host's own code.
        /// </summary>
        [DispId(4371)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PatientName
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PatientName = value;
            }
        }
        
        /// <summary>
        /// Write-only like PatientName; each assignment is one separate COM call.
        /// </summary>
        [Browsable(false)]
        [DispId(4372)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PatientSurname
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientSurname", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PatientSurname = value;
            }
        }
        
        /// <summary>
        /// Any int, including zero or a negative number, is passed on as is; the wrapper adds no
        /// range check.
        /// </summary>
        [DispId(4374)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PatientAge
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientAge", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PatientAge = value;
            }
        }
        
        /// <summary>
        /// Write-only string forwarded unchanged; the wrapper does not split or join multiple
        /// names.
        /// </summary>
        [DispId(4375)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string TesterNames
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TesterNames", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TesterNames = value;
            }
        }
        
        /// <summary>
        /// Write-only; the host keeps its own copy if it needs the value later, since none can be
        /// read back.
        /// </summary>
        [DispId(4376)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string TesterRegistrationBodyName
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TesterRegistrationBodyName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TesterRegistrationBodyName = value;
            }
        }
        
        /// <summary>
        /// Forwarded as a string, so leading zeros or separators reach the control exactly as
        /// given.
        /// </summary>
        [DispId(4377)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string TesterRegistrationNumber
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TesterRegistrationNumber", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TesterRegistrationNumber = value;
            }
        }
        
        /// <summary>
        /// Write-only string; its content is not inspected here.
        /// </summary>
        [DispId(4378)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PatientIdentityData
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientIdentityData", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PatientIdentityData = value;
            }
        }
        
        /// <summary>
        /// An int whose accepted values are set by the control; nothing in the wrapper maps or
        /// checks them.
        /// </summary>
        [DispId(4379)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PatientGender
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientGender", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PatientGender = value;
            }
        }
        
        /// <summary>
        /// Write-only text passed through whole; the wrapper imposes no format.
        /// </summary>
        [DispId(4380)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PatientBiometricData
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientBiometricData", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PatientBiometricData = value;
            }
        }
        
        /// <summary>
        /// Write-only string sent in one call; any list structure inside it is left for the control
        /// to interpret.
        /// </summary>
        [DispId(4381)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PatientClinicalNoteList
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientClinicalNoteList", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PatientClinicalNoteList = value;
            }
        }
        
        /// <summary>
        /// Write-only string. No getter exists, so a note handed to the control cannot be read back
        /// from this member.
        /// </summary>
        [DispId(4382)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PatientClinicalNote
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientClinicalNote", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PatientClinicalNote = value;
            }
        }
        
        /// <summary>
        /// Unlike the neighbouring patient fields, this flag has a getter as well as a setter, so
        /// the host can both set it and poll it.
        /// </summary>
        [DispId(4383)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PatientClinicalNoteRequest
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientClinicalNoteRequest", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PatientClinicalNoteRequest;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientClinicalNoteRequest", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PatientClinicalNoteRequest = value;
            }
        }
        
        /// <summary>
        /// Readable and writable, so the host can fetch the value back after setting it; both
        /// directions are live COM calls.
        /// </summary>
        [DispId(4373)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PatientIndexEMR
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientIndexEMR", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PatientIndexEMR;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientIndexEMR", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PatientIndexEMR = value;
            }
        }
        
        /// <summary>
        /// Read-only string fetched on each access; the wrapper offers no way to assign it.
        /// </summary>
        [DispId(4384)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PatientClinicalNoteID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientClinicalNoteID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PatientClinicalNoteID;
            }
        }
        
        /// <summary>
        /// Write-only string forwarded unchanged, like the other work fields that follow.
        /// </summary>
        [DispId(4385)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PatientWorkCompany
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientWorkCompany", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PatientWorkCompany = value;
            }
        }
        
        /// <summary>
        /// Write-only; an empty string is sent to the control, not skipped.
        /// </summary>
        [DispId(4386)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PatientWorkDepartment
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientWorkDepartment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PatientWorkDepartment = value;
            }
        }
        
        /// <summary>
        /// Write-only string pass-through.
        /// </summary>
        [DispId(4387)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PatientWorkJobTitle
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientWorkJobTitle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PatientWorkJobTitle = value;
            }
        }
        
        /// <summary>
        /// Sent as a string, so values such as 00123 keep their leading zeros.
        /// </summary>
        [Browsable(false)]
        [DispId(4388)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PatientWorkEmployeeNo
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientWorkEmployeeNo", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PatientWorkEmployeeNo = value;
            }
        }
        
        /// <summary>
        /// Read-only text fetched fresh on every access; the wrapper neither clears nor stores it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1610743869)]
        public virtual string LogData
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LogData", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LogData;
            }
        }
        
        /// <summary>
        /// Write-only string forwarded without checks on length or format.
        /// </summary>
        [DispId(4402)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PatientPassportNumber
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientPassportNumber", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PatientPassportNumber = value;
            }
        }
        
        /// <summary>
        /// Write-only string; no country-code validation happens here.
        /// </summary>
        [DispId(4403)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PatientPassportCountry
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientPassportCountry", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PatientPassportCountry = value;
            }
        }
        
        /// <summary>
        /// Write-only string pass-through.
        /// </summary>
        [DispId(4000)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PatientIDSSNumber
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientIDSSNumber", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PatientIDSSNumber = value;
            }
        }
        
        /// <summary>
        /// Write-only; pairs in name with PatientIDSSNumber, but the wrapper does not enforce that
        /// both are set.
        /// </summary>
        [DispId(4401)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PatientIDSSCountry
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientIDSSCountry", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PatientIDSSCountry = value;
            }
        }
        
        /// <summary>
        /// Write-only string handed straight to the control. The wrapper keeps no list, so each
        /// assignment is a single call and what it does with repeated values is up to the control.
        /// </summary>
        [DispId(4500)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string AddTreshold
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AddTreshold", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AddTreshold = value;
            }
        }
        
        /// <summary>
        /// An int passed through unchanged; the wrapper does not map or validate it.
        /// </summary>
        [Browsable(false)]
        [DispId(2121)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Language
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Language", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Language = value;
            }
        }
        
        /// <summary>
        /// Write-only string; its content is not parsed or run by the wrapper.
        /// </summary>
        [DispId(2131)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string StartMacro
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StartMacro", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.StartMacro = value;
            }
        }
        
        /// <summary>
        /// A double passed through unchanged. The wrapper does no date conversion, so the caller
        /// must supply the number in the form the control expects.
        /// </summary>
        [DispId(2136)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double PatientDoB
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PatientDoB", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PatientDoB = value;
            }
        }
        
        /// <summary>
        /// Write-only bool; the host cannot query the current setting through this wrapper.
        /// </summary>
        [Browsable(false)]
        [DispId(24521)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DicomEnabled
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DicomEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DicomEnabled = value;
            }
        }
        
        /// <summary>
        /// AxHost calls this after the control is created so that its events can reach the wrapper.
        /// The multicaster is built first because the cookie constructor subscribes it at once. An
        /// exception here is caught and ignored, so the control still works, but none of the
        /// wrapper's events fire.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new Axcom_belvadex_audiometerpuretonemanualXEventMulticaster(this);
                // ConnectionPointCookie finds the control's connection point for the event
                // interface named by the typeof argument and subscribes the sink to it. If ocx is
                // null or the control has no such connection point, the constructor throws and
                // cookie stays null.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(com_belvadex_audiometerpuretonemanual.Icom_belvadex_audiometerpuretonemanualXEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Called by AxHost during teardown to end the event subscription made in CreateSink before
        /// the COM object goes away.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never set cookie, this call throws and the catch ignores it, so
                // teardown goes on either way.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists and before CreateSink, which needs ocx to
        /// be set.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying COM object, and the cast asks it for the typed
                // interface. If the cast throws, the catch leaves ocx null, after which the
                // ocx-backed accessors throw InvalidActiveXStateException and CreateSink cannot
                // subscribe.
                this.ocx = ((com_belvadex_audiometerpuretonemanual.Icom_belvadex_audiometerpuretonemanualX)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Each Raise method fires its public event only when a handler is attached; with none, the
        /// notification is dropped. Being internal, these methods can be called by code in this
        /// assembly, while code outside it can only subscribe to the events.
        /// </summary>
        internal void RaiseOnOnActivate(object sender, EventArgs e)
        {
            if ((this.OnActivate != null))
            {
                this.OnActivate(sender, e);
            }
        }
        
        /// <summary>
        /// The sender is passed through as given and is not replaced with this wrapper, so handlers
        /// should not assume it is the host control.
        /// </summary>
        internal void RaiseOnOnClick(object sender, EventArgs e)
        {
            if ((this.OnClick != null))
            {
                this.OnClick(sender, e);
            }
        }
        
        /// <summary>
        /// Forwarded like the others; with no OnCreate handler attached, nothing happens.
        /// </summary>
        internal void RaiseOnOnCreate(object sender, EventArgs e)
        {
            if ((this.OnCreate != null))
            {
                this.OnCreate(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and direct invocation as OnClick; handlers run on the calling thread.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, EventArgs e)
        {
            if ((this.OnDblClick != null))
            {
                this.OnDblClick(sender, e);
            }
        }
        
        /// <summary>
        /// Forwarded unchanged. Handlers attached here run only while the event subscription made
        /// in CreateSink is still in place.
        /// </summary>
        internal void RaiseOnOnDestroy(object sender, EventArgs e)
        {
            if ((this.OnDestroy != null))
            {
                this.OnDestroy(sender, e);
            }
        }
        
        /// <summary>
        /// Mirrors RaiseOnOnActivate for the opposite transition.
        /// </summary>
        internal void RaiseOnOnDeactivate(object sender, EventArgs e)
        {
            if ((this.OnDeactivate != null))
            {
                this.OnDeactivate(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the key-press event type instead of EventArgs and passes the same object on, so
        /// every handler sees the data it was given.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, Icom_belvadex_audiometerpuretonemanualXEvents_OnKeyPressEvent e)
        {
            if ((this.OnKeyPress != null))
            {
                this.OnKeyPress(sender, e);
            }
        }
        
        /// <summary>
        /// Uses plain EventArgs, so handlers get no Graphics object or clip rectangle from this
        /// event.
        /// </summary>
        internal void RaiseOnOnPaint(object sender, EventArgs e)
        {
            if ((this.OnPaint != null))
            {
                this.OnPaint(sender, e);
            }
        }
    }
}
