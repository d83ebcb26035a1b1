/*
 * Keeps each ear's ECV slider in step with its text reading by parsing it, scaling by 100,
 * truncating and clamping, or falling back to Minimum. Dispose calls tkq only when disposing, and
 * always runs base disposal.
 */
#region using

using System;
using System.CodeDom.Compiler;
using System.Drawing.Printing;
using System.Resources;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

#endregion
namespace Tympanometer
{
    public partial class UC_Tympanogram : UserControl, UserControlBase
    {
		private void trackBar_ECV_Left_ValueChanged(object sender, EventArgs e)
		{
			double ecv = 0.0;
			if (double.TryParse(this.ECV_left.Text, out ecv))
			{
				// Scaling then casting truncates toward zero, so a reading of 1.237 becomes 123.
				ecv *= 100.0;
				int value = (int)ecv;
				// TrackBar.Value throws outside Minimum..Maximum, so the value is clamped first;
				// reassigning it inside ValueChanged re-raises the event once, which yields the
				// same value.
				if (value < this.trackBar_ECV_Left.Minimum)
				{
					value = this.trackBar_ECV_Left.Minimum;
				}
				else if (value > this.trackBar_ECV_Left.Maximum)
				{
					value = this.trackBar_ECV_Left.Maximum;
				}
				this.trackBar_ECV_Left.Value = value;
				return;
			}
			// Unparsable text, including an empty box, parks the slider at Minimum.
			this.trackBar_ECV_Left.Value = this.trackBar_ECV_Left.Minimum;
		}

		private void trackBar_ECV_Right_ValueChanged(object sender, EventArgs e)
		{
			double ecv = 0.0;
			if (double.TryParse(this.ECV_right.Text, out ecv))
			{
				ecv *= 100.0;
				int value = (int)ecv;
				if (value < this.trackBar_ECV_Right.Minimum)
				{
					value = this.trackBar_ECV_Right.Minimum;
				}
				else if (value > this.trackBar_ECV_Right.Maximum)
				{
					value = this.trackBar_ECV_Right.Maximum;
				}
				this.trackBar_ECV_Right.Value = value;
				return;
			}
			this.trackBar_ECV_Right.Value = this.trackBar_ECV_Right.Minimum;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					// The finally block ensures base disposal still runs if tkq throws.
					this.tkq();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
    }
}
