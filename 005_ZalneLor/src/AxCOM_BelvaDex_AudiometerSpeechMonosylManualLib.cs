/*
 * Wraps the monosyllable speech audiometer control (a COM component) in a Windows Forms AxHost so
 * the speech-discrimination dialog can place it like any other control, on the pattern of the
 * bisyllable wrapper in 002. Once the host creates the component, AttachInterfaces stores its typed
 * interface in ocx, CreateSink connects the event multicaster to the component's event interface,
 * and DetachSink disconnects it at teardown. The dialog hands in the patient through the
 * write-only Patient properties and reads the result back through ClinicalData, LogData and
 * CanClose; each throws InvalidActiveXStateException while ocx is null. The class id is this
 * wrapper's own: the repository does not hold the control's, which comes from its type library.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxCOM_BelvaDex_AudiometerSpeechMonosylManualLib
{
	/// <summary>
	/// Wrapper class for the ActiveX control
	/// </summary>
	[ClsidAttribute("{3daf9616-1590-4f99-b092-75c72d6c56c2}")]
	[DesignTimeVisibleAttribute(true)]
	[DefaultEvent("OnActivate")]
	public class Axcom_belvadex_audiometerspeechmonosylmanualX : AxHost
	{
		/// <summary>
		/// Constructor to create wrapper
		/// </summary>
		public Axcom_belvadex_audiometerspeechmonosylmanualX() : base("3daf9616-1590-4f99-b092-75c72d6c56c2")
		{
		}

		#region Wrapper Class Implementation

		/// <summary>
		/// Typed interface to the running component; null until AttachInterfaces casts the result
		/// of GetOcx.
		/// </summary>
		COM_BelvaDex_AudiometerSpeechMonosylManualLib.Icom_belvadex_audiometerspeechmonosylmanualX ocx;
		Axcom_belvadex_audiometerspeechmonosylmanualXEventMulticaster eventMulticaster;
		ConnectionPointCookie cookie;

		/// <summary>
		/// Creates connection points
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new Axcom_belvadex_audiometerspeechmonosylmanualXEventMulticaster(this);
				cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(COM_BelvaDex_AudiometerSpeechMonosylManualLib.Icom_belvadex_audiometerspeechmonosylmanualXEvents));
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
				ocx = (COM_BelvaDex_AudiometerSpeechMonosylManualLib.Icom_belvadex_audiometerspeechmonosylmanualX)GetOcx();
			}
			catch (Exception e)
			{
			}
		}

		#endregion

		#region Event Handlers

		public event System.EventHandler OnActivate;
		public event System.EventHandler OnClick;
		public event System.EventHandler OnCreate;
		public event System.EventHandler OnDblClick;
		public event System.EventHandler OnDestroy;
		public event System.EventHandler OnDeactivate;
		public event Icom_belvadex_audiometerspeechmonosylmanualXEvents_OnKeyPressEventHandler OnKeyPress;
		public event System.EventHandler OnPaint;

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

		internal void RaiseOnOnKeyPress(object sender, Icom_belvadex_audiometerspeechmonosylmanualXEvents_OnKeyPressEvent e)
		{
			if (OnKeyPress != null) OnKeyPress(sender, e);
		}

		internal void RaiseOnOnPaint(object sender, System.EventArgs e)
		{
			if (OnPaint != null) OnPaint(sender, e);
		}

		/// <summary>
		/// The patient fields are write-only and go to the component unchanged.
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
		/// Returned as the raw int the component reports.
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
		/// The test result as the component's clinical XML, fetched afresh on every get.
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

	/// <summary>
	/// Receives the component's event callbacks and raises each one again on the parent wrapper,
	/// with that wrapper as the sender. The key press is the only round trip: the key goes out to
	/// the handlers and comes back as they left it.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class Axcom_belvadex_audiometerspeechmonosylmanualXEventMulticaster : COM_BelvaDex_AudiometerSpeechMonosylManualLib.Icom_belvadex_audiometerspeechmonosylmanualXEvents
	{
		private Axcom_belvadex_audiometerspeechmonosylmanualX parent;

		public Axcom_belvadex_audiometerspeechmonosylmanualXEventMulticaster(Axcom_belvadex_audiometerspeechmonosylmanualX parent)
		{
			this.parent = parent;
		}

		public virtual void OnActivate()
		{
			parent.RaiseOnOnActivate(parent, new System.EventArgs());
		}

		public virtual void OnClick()
		{
			parent.RaiseOnOnClick(parent, new System.EventArgs());
		}

		public virtual void OnCreate()
		{
			parent.RaiseOnOnCreate(parent, new System.EventArgs());
		}

		public virtual void OnDblClick()
		{
			parent.RaiseOnOnDblClick(parent, new System.EventArgs());
		}

		public virtual void OnDestroy()
		{
			parent.RaiseOnOnDestroy(parent, new System.EventArgs());
		}

		public virtual void OnDeactivate()
		{
			parent.RaiseOnOnDeactivate(parent, new System.EventArgs());
		}

		public virtual void OnKeyPress(ref short key)
		{
			Icom_belvadex_audiometerspeechmonosylmanualXEvents_OnKeyPressEvent e = new Icom_belvadex_audiometerspeechmonosylmanualXEvents_OnKeyPressEvent(key);
			parent.RaiseOnOnKeyPress(parent, e);
			key = e.key;
		}

		public virtual void OnPaint()
		{
			parent.RaiseOnOnPaint(parent, new System.EventArgs());
		}
	}

	/// <summary>
	/// Handlers receive the wrapper as the sender and may change e.key.
	/// </summary>
	public delegate void Icom_belvadex_audiometerspeechmonosylmanualXEvents_OnKeyPressEventHandler(object sender, Icom_belvadex_audiometerspeechmonosylmanualXEvents_OnKeyPressEvent e);

	/// <summary>
	/// Event class for OnKeyPress events
	/// </summary>
	public class Icom_belvadex_audiometerspeechmonosylmanualXEvents_OnKeyPressEvent
	{
		public short key;

		public Icom_belvadex_audiometerspeechmonosylmanualXEvents_OnKeyPressEvent(short key)
		{
			this.key = key;
		}
	}
}
