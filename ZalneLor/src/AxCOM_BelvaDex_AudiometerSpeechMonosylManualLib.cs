/*
 * Wraps the monosyllable speech audiometer control (a COM component) in a Windows Forms AxHost so
 * the speech-discrimination dialog can place it like any other control, on the pattern of the
 * bisyllable wrapper in 002. Once the host creates the component, AttachInterfaces stores its typed
 * interface in ocx. The dialog reads the result back through ClinicalData and CanClose; each throws
 * InvalidActiveXStateException while ocx is null. The class id is this wrapper's own: the
 * repository does not hold the control's, which comes from its type library.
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

		#region Properties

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

		#endregion
	}
}
