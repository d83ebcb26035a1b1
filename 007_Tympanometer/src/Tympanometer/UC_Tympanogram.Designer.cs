using System;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Tympanometer
{
  public partial class UC_Tympanogram : UserControl, UserControlBase
  {
    private TableLayoutPanel table_main;
    private Panel panel_DisplayLeft_BorderBox;
    private TableLayoutPanel tableLayoutPanel_DisplayLeft;
    private Panel panel_DisplayLeft_Controls;
    private Panel panel_DisplayLeft_HeadingAndClear;
    private PictureBox pictureBox_DisplayLeft_CycleThroughTympanograms;
    private Label label_DisplayLeft_Heading;
    private Button button_DisplayLeft_Clear;
    private Panel panel_DispalyTrackbarLeft;
    private TableLayoutPanel tableLayoutPanel_trackBar_PressureLeft;
    private Label label_trackBar_PressureLeft_400;
    private Label label_trackBar_PressureLeft_Minus600;
    private Label label_trackBar_PressureLeft_Minus400;
    private Label label_trackBar_PressureLeft_200;
    private Label label_trackBar_PressureLeft_Minus200;
    private Label label_trackBar_PressureLeft_0;
    private TrackBar trackBar_PressureLeft;
    private Label label_DisplayLeft_TympanogramType;
    private TableLayoutPanel tableLayoutPanel_DisplayLeft_tympMetrics;
    private Label label_DisplayLeft_SA;
    private Label TW_left;
    private Label label_DisplayLeft_TPP_units;
    private Label TPP_left;
    private Label label_DisplayLeft_SA_units;
    private Label SA_left;
    private Label label_DisplayLeft_TPP;
    private Label ECV_left;
    private Label label_DisplayLeft_ECV;
    private Label label_DisplayLeft_TW;
    private Label label_DisplayLeft_ECV_units;
    private Label label_DisplayLeft_TW_units;
    private Panel panel_TestButtons;
    private Button button_SweepLeftSide;
    private Button button_SweepRightSide;
    private Button button_SweepBothSides;
    private Panel panel_DisplayRight_BorderBox;
    private TableLayoutPanel tableLayoutPanel_DisplayRight;
    private Panel panel_DisplayRight_HeadingAndClear;
    private PictureBox pictureBox_DisplayRight_CycleThroughTympanograms;
    private Button button_DisplayRight_Clear;
    private Label label_DisplayRight_Heading;
    private Panel panel_DisplayTrackbarRight;
    private TableLayoutPanel tableLayoutPanel_trackBar_PressureRight;
    private Label label_trackBar_PressureRight_400;
    private Label label_trackBar_PressureRight_Minus600;
    private Label label_trackBar_PressureRight_Minus400;
    private Label label_trackBar_PressureRight_200;
    private Label label_trackBar_PressureRight_Minus200;
    private Label label_trackBar_PressureRight_0;
    private TrackBar trackBar_PressureRight;
    private TableLayoutPanel tableLayoutPanel_DisplayRight_tympMetrics;
    private Label label_DisplayRight_SA;
    private Label label_DisplayRight_TPP;
    private Label label_DisplayRight_TW;
    private Label label_DisplayRight_ECV;
    private Label label_DisplayRight_ECV_units;
    private Label label_DisplayRight_TW_units;
    private Label TW_right;
    private Label ECV_right;
    private Label label_DisplayRight_TPP_units;
    private Label label_DisplayRight_SA_units;
    private Label TPP_right;
    private Label SA_right;
    private Label label_DisplayRight_TympanogramType;
    private Panel panel_DisplayRight_Controls;
    private Panel panel_TestUnderway_Right;
    private PictureBox indicator_SweepStatus_Right;
    private Label label_SweepStatus_Right;
    private Panel panel_TestUnderway_Left;
    private PictureBox indicator_SweepStatus_Left;
    private Label label_SweepStatus_Left;
    private Panel panel_Tympanogram;
    private CheckBox cb_R_man_P;
    private CheckBox cb_L_man_P;
    private TrackBar trackBar_manual_P_left;
    private PictureBox pictureBox_Tympanogram_SweepDirection;
    private Label label_Tympanogram_SweepSpeed;
    private Label label_Tympanogram_ProbeFrequency;
    private PictureBox indicator_SealStatus_Left;
    private PictureBox indicator_SealStatus_Right;
    private TrackBar trackBar_ECV_Right;
    private TrackBar trackBar_ECV_Left;
    private Label label_SealStatus_Right;
    private Label label_SealStatus_Left;
    private Chart chart_Tympanogram;
    private Container components = (Container) null;
    private unsafe ICyvoVia* ikw_p;
    private ResourceManager m_resources;
    private ValueType m_tympchart_top_left;

    public unsafe UC_Tympanogram(ICyvoVia* ikw)
    {
      this.ikw_p = null;
      bool flag = false;
      string name = (string) null;
      Assembly assembly = (Assembly) null;
      try
      {
        this.ikw_p = ikw;
        name = "Tympanometer.Resource";
        assembly = this.GetType().Assembly;
        this.m_resources = new ResourceManager(name, assembly);
        this.InitializeComponent();
        this.InitializeUI();
        flag = true;
      }
      finally
      {
        if (!flag)
          base.Dispose(true);
      }
    }

    public virtual unsafe void UC_KeyEvent(KeyEventArgs e)
    {
      switch (e.KeyCode)
      {
        case Keys.LineFeed:
        case Keys.Return:
        case Keys.Space:
          if (!e.Shift)
          {
            if (this.button_SweepBothSides.Enabled)
              this.ButTestBoth((object) null, (EventArgs) e);
            return;
          }
          if (Convert.ToBoolean(Module1.GetAsyncKeyState(Convert.ToUInt16((object) Keys.LShiftKey))))
          {
            if (!this.button_SweepLeftSide.Enabled)
              return;
            this.ButTestLeft((object) null, (EventArgs) e);
            return;
          }
          if (!Convert.ToBoolean(Module1.GetAsyncKeyState(Convert.ToUInt16((object) Keys.RShiftKey))) || !this.button_SweepRightSide.Enabled)
            return;
          this.ButTestRight((object) null, (EventArgs) e);
          break;
        case Keys.Delete:
          if (!e.Shift)
          {
            this.deleteLeftTympanogram();
            this.deleteRightTympanogram();
            break;
          }
          if (Convert.ToBoolean(Module1.GetAsyncKeyState(Convert.ToUInt16((object) Keys.LShiftKey))))
          {
            this.deleteLeftTympanogram();
            break;
          }
          if (Convert.ToBoolean(Module1.GetAsyncKeyState(Convert.ToUInt16((object) Keys.RShiftKey))))
          {
            this.deleteRightTympanogram();
            break;
          }
          break;
        case Keys.B:
          if (!this.button_SweepBothSides.Enabled)
            break;
          this.ButTestBoth((object) null, (EventArgs) e);
          break;
        case Keys.C:
          if (!e.Shift)
          {
            this.PicLeftTympCycle((object) null, (EventArgs) e);
            this.PicRightTympCycle((object) null, (EventArgs) e);
            break;
          }
          if (Convert.ToBoolean(Module1.GetAsyncKeyState(Convert.ToUInt16((object) Keys.LShiftKey))))
          {
            this.PicLeftTympCycle((object) null, (EventArgs) e);
            break;
          }
          if (Convert.ToBoolean(Module1.GetAsyncKeyState(Convert.ToUInt16((object) Keys.RShiftKey))))
          {
            this.PicRightTympCycle((object) null, (EventArgs) e);
            break;
          }
          break;
        case Keys.H:
          this.toggleHold((object) null, (EventArgs) e);
          break;
        case Keys.I:
          if (!e.Shift)
          {
            Module1.tei(Module1.nhm((std.rv*) ((byte*) this.ikw_p + 64)));
            Module1.tei(Module1.nhm((std.rv*) ((byte*) this.ikw_p + 72)));
            break;
          }
          if (Convert.ToBoolean(Module1.GetAsyncKeyState(Convert.ToUInt16((object) Keys.LShiftKey))))
          {
            Module1.tei(Module1.nhm((std.rv*) ((byte*) this.ikw_p + 64)));
            break;
          }
          if (Convert.ToBoolean(Module1.GetAsyncKeyState(Convert.ToUInt16((object) Keys.RShiftKey))))
          {
            Module1.tei(Module1.nhm((std.rv*) ((byte*) this.ikw_p + 72)));
            break;
          }
          break;
        case Keys.L:
          if (!e.Control && this.button_SweepLeftSide.Enabled)
          {
            this.ButTestLeft((object) null, (EventArgs) e);
            break;
          }
          if (e.Control)
          {
            Module1.tej(Module1.nhm((std.rv*) ((byte*) this.ikw_p + 64)));
            break;
          }
          break;
        case Keys.M:
          this.toggleMeatusCompensation((object) null, (EventArgs) e);
          break;
        case Keys.R:
          if (!e.Control && this.button_SweepRightSide.Enabled)
          {
            this.ButTestRight((object) null, (EventArgs) e);
            break;
          }
          if (e.Control)
          {
            Module1.tej(Module1.nhm((std.rv*) ((byte*) this.ikw_p + 72)));
            break;
          }
          break;
        case Keys.U:
          this.toggleAdmittanceUnits((object) null, (EventArgs) e);
          break;
      }
    }

    public virtual void UC_PageDeselected()
    {
    }

    public virtual unsafe void UC_StopPageActions()
    {
      Module1.tco(Module1.nhm((std.rv*) ((byte*) this.ikw_p + 64)));
      Module1.tco(Module1.nhm((std.rv*) ((byte*) this.ikw_p + 72)));
      Module1.tef(this.ikw_p);
      Module1.tcn(Module1.nhm((std.rv*) ((byte*) this.ikw_p + 64)));
      Module1.tcn(Module1.nhm((std.rv*) ((byte*) this.ikw_p + 72)));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool UC_NextAllowed()
    {
      return true;
    }

    private void DisposeComponents()
    {
      if (this.components == null)
        return;
      this.components.Dispose();
    }
  }
}
