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
      bool constructed = false;
      try
      {
        this.ikw_p = ikw;
        this.m_resources = new ResourceManager("Tympanometer.Resource", this.GetType().Assembly);
        this.InitializeComponent();
        this.InitializeUI();
        constructed = true;
      }
      finally
      {
        if (!constructed)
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

    private void InitializeComponent()
    {
      this.table_main = new System.Windows.Forms.TableLayoutPanel();
      this.panel_DisplayLeft_BorderBox = new System.Windows.Forms.Panel();
      this.panel_DisplayLeft_HeadingAndClear = new System.Windows.Forms.Panel();
      this.label_DisplayLeft_Heading = new System.Windows.Forms.Label();
      this.pictureBox_DisplayLeft_CycleThroughTympanograms = new System.Windows.Forms.PictureBox();
      this.button_DisplayLeft_Clear = new System.Windows.Forms.Button();
      this.tableLayoutPanel_DisplayLeft_tympMetrics = new System.Windows.Forms.TableLayoutPanel();
      this.label_DisplayLeft_ECV = new System.Windows.Forms.Label();
      this.ECV_left = new System.Windows.Forms.Label();
      this.label_DisplayLeft_ECV_units = new System.Windows.Forms.Label();
      this.label_DisplayLeft_TPP = new System.Windows.Forms.Label();
      this.TPP_left = new System.Windows.Forms.Label();
      this.label_DisplayLeft_TPP_units = new System.Windows.Forms.Label();
      this.label_DisplayLeft_SA = new System.Windows.Forms.Label();
      this.SA_left = new System.Windows.Forms.Label();
      this.label_DisplayLeft_SA_units = new System.Windows.Forms.Label();
      this.label_DisplayLeft_TW = new System.Windows.Forms.Label();
      this.TW_left = new System.Windows.Forms.Label();
      this.label_DisplayLeft_TW_units = new System.Windows.Forms.Label();
      this.label_DisplayLeft_TympanogramType = new System.Windows.Forms.Label();
      this.panel_DisplayLeft_Controls = new System.Windows.Forms.Panel();
      this.panel_TestUnderway_Left = new System.Windows.Forms.Panel();
      this.indicator_SweepStatus_Left = new System.Windows.Forms.PictureBox();
      this.label_SweepStatus_Left = new System.Windows.Forms.Label();
      this.indicator_SealStatus_Left = new System.Windows.Forms.PictureBox();
      this.label_SealStatus_Left = new System.Windows.Forms.Label();
      this.cb_L_man_P = new System.Windows.Forms.CheckBox();
      this.panel_DispalyTrackbarLeft = new System.Windows.Forms.Panel();
      this.tableLayoutPanel_trackBar_PressureLeft = new System.Windows.Forms.TableLayoutPanel();
      this.trackBar_PressureLeft = new System.Windows.Forms.TrackBar();
      this.label_trackBar_PressureLeft_Minus600 = new System.Windows.Forms.Label();
      this.label_trackBar_PressureLeft_Minus400 = new System.Windows.Forms.Label();
      this.label_trackBar_PressureLeft_Minus200 = new System.Windows.Forms.Label();
      this.label_trackBar_PressureLeft_0 = new System.Windows.Forms.Label();
      this.label_trackBar_PressureLeft_200 = new System.Windows.Forms.Label();
      this.label_trackBar_PressureLeft_400 = new System.Windows.Forms.Label();
      this.panel_DisplayRight_BorderBox = new System.Windows.Forms.Panel();
      this.panel_DisplayRight_HeadingAndClear = new System.Windows.Forms.Panel();
      this.label_DisplayRight_Heading = new System.Windows.Forms.Label();
      this.pictureBox_DisplayRight_CycleThroughTympanograms = new System.Windows.Forms.PictureBox();
      this.button_DisplayRight_Clear = new System.Windows.Forms.Button();
      this.tableLayoutPanel_DisplayRight_tympMetrics = new System.Windows.Forms.TableLayoutPanel();
      this.label_DisplayRight_ECV = new System.Windows.Forms.Label();
      this.ECV_right = new System.Windows.Forms.Label();
      this.label_DisplayRight_ECV_units = new System.Windows.Forms.Label();
      this.label_DisplayRight_TPP = new System.Windows.Forms.Label();
      this.TPP_right = new System.Windows.Forms.Label();
      this.label_DisplayRight_TPP_units = new System.Windows.Forms.Label();
      this.label_DisplayRight_SA = new System.Windows.Forms.Label();
      this.SA_right = new System.Windows.Forms.Label();
      this.label_DisplayRight_SA_units = new System.Windows.Forms.Label();
      this.label_DisplayRight_TW = new System.Windows.Forms.Label();
      this.TW_right = new System.Windows.Forms.Label();
      this.label_DisplayRight_TW_units = new System.Windows.Forms.Label();
      this.label_DisplayRight_TympanogramType = new System.Windows.Forms.Label();
      this.panel_DisplayRight_Controls = new System.Windows.Forms.Panel();
      this.panel_TestUnderway_Right = new System.Windows.Forms.Panel();
      this.indicator_SweepStatus_Right = new System.Windows.Forms.PictureBox();
      this.label_SweepStatus_Right = new System.Windows.Forms.Label();
      this.indicator_SealStatus_Right = new System.Windows.Forms.PictureBox();
      this.label_SealStatus_Right = new System.Windows.Forms.Label();
      this.cb_R_man_P = new System.Windows.Forms.CheckBox();
      this.panel_DisplayTrackbarRight = new System.Windows.Forms.Panel();
      this.tableLayoutPanel_trackBar_PressureRight = new System.Windows.Forms.TableLayoutPanel();
      this.trackBar_PressureRight = new System.Windows.Forms.TrackBar();
      this.label_trackBar_PressureRight_Minus600 = new System.Windows.Forms.Label();
      this.label_trackBar_PressureRight_Minus400 = new System.Windows.Forms.Label();
      this.label_trackBar_PressureRight_Minus200 = new System.Windows.Forms.Label();
      this.label_trackBar_PressureRight_0 = new System.Windows.Forms.Label();
      this.label_trackBar_PressureRight_200 = new System.Windows.Forms.Label();
      this.label_trackBar_PressureRight_400 = new System.Windows.Forms.Label();
      this.panel_Tympanogram = new System.Windows.Forms.Panel();
      this.trackBar_manual_P_left = new System.Windows.Forms.TrackBar();
      this.trackBar_ECV_Left = new System.Windows.Forms.TrackBar();
      this.trackBar_ECV_Right = new System.Windows.Forms.TrackBar();
      this.label_Tympanogram_ProbeFrequency = new System.Windows.Forms.Label();
      this.label_Tympanogram_SweepSpeed = new System.Windows.Forms.Label();
      this.pictureBox_Tympanogram_SweepDirection = new System.Windows.Forms.PictureBox();
      this.chart_Tympanogram = new System.Windows.Forms.DataVisualization.Charting.Chart();
      this.panel_TestButtons = new System.Windows.Forms.Panel();
      this.button_SweepLeftSide = new System.Windows.Forms.Button();
      this.button_SweepBothSides = new System.Windows.Forms.Button();
      this.button_SweepRightSide = new System.Windows.Forms.Button();
      this.table_main.SuspendLayout();
      this.SuspendLayout();
      // 
      // table_main
      // 
      this.table_main.ColumnCount = 3;
      this.table_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
      this.table_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.table_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
      this.table_main.Dock = System.Windows.Forms.DockStyle.Fill;
      this.table_main.Name = "table_main";
      this.table_main.RowCount = 2;
      this.table_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.table_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
      this.table_main.TabIndex = 0;
      // 

      // panel_DisplayLeft_BorderBox
      // 
      this.panel_DisplayLeft_BorderBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel_DisplayLeft_BorderBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel_DisplayLeft_BorderBox.Name = "panel_DisplayLeft_BorderBox";
      this.panel_DisplayLeft_BorderBox.TabIndex = 0;
      this.table_main.Controls.Add(this.panel_DisplayLeft_BorderBox, 0, 0);
      // 
      // panel_DisplayLeft_HeadingAndClear
      // 
      this.panel_DisplayLeft_HeadingAndClear.Location = new System.Drawing.Point(2, 2);
      this.panel_DisplayLeft_HeadingAndClear.Name = "panel_DisplayLeft_HeadingAndClear";
      this.panel_DisplayLeft_HeadingAndClear.Size = new System.Drawing.Size(240, 34);
      this.panel_DisplayLeft_HeadingAndClear.TabIndex = 0;
      this.panel_DisplayLeft_BorderBox.Controls.Add(this.panel_DisplayLeft_HeadingAndClear);
      // 
      // label_DisplayLeft_Heading
      // 
      this.label_DisplayLeft_Heading.Location = new System.Drawing.Point(4, 4);
      this.label_DisplayLeft_Heading.Name = "label_DisplayLeft_Heading";
      this.label_DisplayLeft_Heading.Size = new System.Drawing.Size(110, 26);
      this.label_DisplayLeft_Heading.TabIndex = 0;
      this.label_DisplayLeft_Heading.Text = "Left Ear";
      this.label_DisplayLeft_Heading.AutoSize = false;
      this.label_DisplayLeft_Heading.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
      this.label_DisplayLeft_Heading.ForeColor = System.Drawing.Color.FromArgb(100, 100, 255);
      this.panel_DisplayLeft_HeadingAndClear.Controls.Add(this.label_DisplayLeft_Heading);
      this.pictureBox_DisplayLeft_CycleThroughTympanograms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pictureBox_DisplayLeft_CycleThroughTympanograms.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pictureBox_DisplayLeft_CycleThroughTympanograms.Location = new System.Drawing.Point(120, 6);
      this.pictureBox_DisplayLeft_CycleThroughTympanograms.Name = "pictureBox_DisplayLeft_CycleThroughTympanograms";
      this.pictureBox_DisplayLeft_CycleThroughTympanograms.Size = new System.Drawing.Size(22, 22);
      this.pictureBox_DisplayLeft_CycleThroughTympanograms.Click += new System.EventHandler(this.PicLeftTympCycle);
      this.pictureBox_DisplayLeft_CycleThroughTympanograms.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintCycle);
      this.panel_DisplayLeft_HeadingAndClear.Controls.Add(this.pictureBox_DisplayLeft_CycleThroughTympanograms);
      // 
      // button_DisplayLeft_Clear
      // 
      this.button_DisplayLeft_Clear.Location = new System.Drawing.Point(165, 4);
      this.button_DisplayLeft_Clear.Name = "button_DisplayLeft_Clear";
      this.button_DisplayLeft_Clear.Size = new System.Drawing.Size(70, 26);
      this.button_DisplayLeft_Clear.TabIndex = 0;
      this.button_DisplayLeft_Clear.Text = "Clear";
      this.button_DisplayLeft_Clear.UseVisualStyleBackColor = true;
      this.button_DisplayLeft_Clear.Click += new System.EventHandler(this.OnButtonClearLeft);
      this.panel_DisplayLeft_HeadingAndClear.Controls.Add(this.button_DisplayLeft_Clear);
      // 
      // tableLayoutPanel_DisplayLeft_tympMetrics
      // 
      this.tableLayoutPanel_DisplayLeft_tympMetrics.ColumnCount = 3;
      this.tableLayoutPanel_DisplayLeft_tympMetrics.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
      this.tableLayoutPanel_DisplayLeft_tympMetrics.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
      this.tableLayoutPanel_DisplayLeft_tympMetrics.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
      this.tableLayoutPanel_DisplayLeft_tympMetrics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel_DisplayLeft_tympMetrics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel_DisplayLeft_tympMetrics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel_DisplayLeft_tympMetrics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel_DisplayLeft_tympMetrics.Location = new System.Drawing.Point(2, 40);
      this.tableLayoutPanel_DisplayLeft_tympMetrics.Name = "tableLayoutPanel_DisplayLeft_tympMetrics";
      this.tableLayoutPanel_DisplayLeft_tympMetrics.RowCount = 4;
      this.tableLayoutPanel_DisplayLeft_tympMetrics.Size = new System.Drawing.Size(240, 100);
      this.panel_DisplayLeft_BorderBox.Controls.Add(this.tableLayoutPanel_DisplayLeft_tympMetrics);
      // 
      // label_DisplayLeft_ECV
      // 
      this.label_DisplayLeft_ECV.Location = new System.Drawing.Point(0, 0);
      this.label_DisplayLeft_ECV.Name = "label_DisplayLeft_ECV";
      this.label_DisplayLeft_ECV.Size = new System.Drawing.Size(60, 20);
      this.label_DisplayLeft_ECV.TabIndex = 0;
      this.label_DisplayLeft_ECV.Text = "ECV";
      this.label_DisplayLeft_ECV.AutoSize = false;
      this.label_DisplayLeft_ECV.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_DisplayLeft_ECV.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.tableLayoutPanel_DisplayLeft_tympMetrics.Controls.Add(this.label_DisplayLeft_ECV, 0, 0);
      // 
      // ECV_left
      // 
      this.ECV_left.Location = new System.Drawing.Point(0, 0);
      this.ECV_left.Name = "ECV_left";
      this.ECV_left.Size = new System.Drawing.Size(60, 20);
      this.ECV_left.TabIndex = 0;
      this.ECV_left.Text = "";
      this.ECV_left.AutoSize = false;
      this.ECV_left.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ECV_left.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.ECV_left.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.tableLayoutPanel_DisplayLeft_tympMetrics.Controls.Add(this.ECV_left, 1, 0);
      // 
      // label_DisplayLeft_ECV_units
      // 
      this.label_DisplayLeft_ECV_units.Location = new System.Drawing.Point(0, 0);
      this.label_DisplayLeft_ECV_units.Name = "label_DisplayLeft_ECV_units";
      this.label_DisplayLeft_ECV_units.Size = new System.Drawing.Size(60, 20);
      this.label_DisplayLeft_ECV_units.TabIndex = 0;
      this.label_DisplayLeft_ECV_units.Text = "cm3";
      this.label_DisplayLeft_ECV_units.AutoSize = false;
      this.label_DisplayLeft_ECV_units.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_DisplayLeft_ECV_units.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.tableLayoutPanel_DisplayLeft_tympMetrics.Controls.Add(this.label_DisplayLeft_ECV_units, 2, 0);
      // 
      // label_DisplayLeft_TPP
      // 
      this.label_DisplayLeft_TPP.Location = new System.Drawing.Point(0, 0);
      this.label_DisplayLeft_TPP.Name = "label_DisplayLeft_TPP";
      this.label_DisplayLeft_TPP.Size = new System.Drawing.Size(60, 20);
      this.label_DisplayLeft_TPP.TabIndex = 0;
      this.label_DisplayLeft_TPP.Text = "TPP";
      this.label_DisplayLeft_TPP.AutoSize = false;
      this.label_DisplayLeft_TPP.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_DisplayLeft_TPP.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.tableLayoutPanel_DisplayLeft_tympMetrics.Controls.Add(this.label_DisplayLeft_TPP, 0, 1);
      // 
      // TPP_left
      // 
      this.TPP_left.Location = new System.Drawing.Point(0, 0);
      this.TPP_left.Name = "TPP_left";
      this.TPP_left.Size = new System.Drawing.Size(60, 20);
      this.TPP_left.TabIndex = 0;
      this.TPP_left.Text = "";
      this.TPP_left.AutoSize = false;
      this.TPP_left.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TPP_left.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.TPP_left.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.tableLayoutPanel_DisplayLeft_tympMetrics.Controls.Add(this.TPP_left, 1, 1);
      // 
      // label_DisplayLeft_TPP_units
      // 
      this.label_DisplayLeft_TPP_units.Location = new System.Drawing.Point(0, 0);
      this.label_DisplayLeft_TPP_units.Name = "label_DisplayLeft_TPP_units";
      this.label_DisplayLeft_TPP_units.Size = new System.Drawing.Size(60, 20);
      this.label_DisplayLeft_TPP_units.TabIndex = 0;
      this.label_DisplayLeft_TPP_units.Text = "daPa";
      this.label_DisplayLeft_TPP_units.AutoSize = false;
      this.label_DisplayLeft_TPP_units.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_DisplayLeft_TPP_units.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.tableLayoutPanel_DisplayLeft_tympMetrics.Controls.Add(this.label_DisplayLeft_TPP_units, 2, 1);
      // 
      // label_DisplayLeft_SA
      // 
      this.label_DisplayLeft_SA.Location = new System.Drawing.Point(0, 0);
      this.label_DisplayLeft_SA.Name = "label_DisplayLeft_SA";
      this.label_DisplayLeft_SA.Size = new System.Drawing.Size(60, 20);
      this.label_DisplayLeft_SA.TabIndex = 0;
      this.label_DisplayLeft_SA.Text = "SA";
      this.label_DisplayLeft_SA.AutoSize = false;
      this.label_DisplayLeft_SA.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_DisplayLeft_SA.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.tableLayoutPanel_DisplayLeft_tympMetrics.Controls.Add(this.label_DisplayLeft_SA, 0, 2);
      // 
      // SA_left
      // 
      this.SA_left.Location = new System.Drawing.Point(0, 0);
      this.SA_left.Name = "SA_left";
      this.SA_left.Size = new System.Drawing.Size(60, 20);
      this.SA_left.TabIndex = 0;
      this.SA_left.Text = "";
      this.SA_left.AutoSize = false;
      this.SA_left.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SA_left.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.SA_left.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.tableLayoutPanel_DisplayLeft_tympMetrics.Controls.Add(this.SA_left, 1, 2);
      // 
      // label_DisplayLeft_SA_units
      // 
      this.label_DisplayLeft_SA_units.Location = new System.Drawing.Point(0, 0);
      this.label_DisplayLeft_SA_units.Name = "label_DisplayLeft_SA_units";
      this.label_DisplayLeft_SA_units.Size = new System.Drawing.Size(60, 20);
      this.label_DisplayLeft_SA_units.TabIndex = 0;
      this.label_DisplayLeft_SA_units.Text = "mmho";
      this.label_DisplayLeft_SA_units.AutoSize = false;
      this.label_DisplayLeft_SA_units.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_DisplayLeft_SA_units.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.tableLayoutPanel_DisplayLeft_tympMetrics.Controls.Add(this.label_DisplayLeft_SA_units, 2, 2);
      // 
      // label_DisplayLeft_TW
      // 
      this.label_DisplayLeft_TW.Location = new System.Drawing.Point(0, 0);
      this.label_DisplayLeft_TW.Name = "label_DisplayLeft_TW";
      this.label_DisplayLeft_TW.Size = new System.Drawing.Size(60, 20);
      this.label_DisplayLeft_TW.TabIndex = 0;
      this.label_DisplayLeft_TW.Text = "TW";
      this.label_DisplayLeft_TW.AutoSize = false;
      this.label_DisplayLeft_TW.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_DisplayLeft_TW.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.tableLayoutPanel_DisplayLeft_tympMetrics.Controls.Add(this.label_DisplayLeft_TW, 0, 3);
      // 
      // TW_left
      // 
      this.TW_left.Location = new System.Drawing.Point(0, 0);
      this.TW_left.Name = "TW_left";
      this.TW_left.Size = new System.Drawing.Size(60, 20);
      this.TW_left.TabIndex = 0;
      this.TW_left.Text = "";
      this.TW_left.AutoSize = false;
      this.TW_left.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TW_left.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.TW_left.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.tableLayoutPanel_DisplayLeft_tympMetrics.Controls.Add(this.TW_left, 1, 3);
      // 
      // label_DisplayLeft_TW_units
      // 
      this.label_DisplayLeft_TW_units.Location = new System.Drawing.Point(0, 0);
      this.label_DisplayLeft_TW_units.Name = "label_DisplayLeft_TW_units";
      this.label_DisplayLeft_TW_units.Size = new System.Drawing.Size(60, 20);
      this.label_DisplayLeft_TW_units.TabIndex = 0;
      this.label_DisplayLeft_TW_units.Text = "daPa";
      this.label_DisplayLeft_TW_units.AutoSize = false;
      this.label_DisplayLeft_TW_units.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_DisplayLeft_TW_units.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.tableLayoutPanel_DisplayLeft_tympMetrics.Controls.Add(this.label_DisplayLeft_TW_units, 2, 3);
      // 
      // label_DisplayLeft_TympanogramType
      // 
      this.label_DisplayLeft_TympanogramType.Location = new System.Drawing.Point(6, 144);
      this.label_DisplayLeft_TympanogramType.Name = "label_DisplayLeft_TympanogramType";
      this.label_DisplayLeft_TympanogramType.Size = new System.Drawing.Size(260, 22);
      this.label_DisplayLeft_TympanogramType.TabIndex = 0;
      this.label_DisplayLeft_TympanogramType.Text = "";
      this.label_DisplayLeft_TympanogramType.AutoSize = false;
      this.label_DisplayLeft_TympanogramType.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
      this.panel_DisplayLeft_BorderBox.Controls.Add(this.label_DisplayLeft_TympanogramType);
      // 
      // panel_DisplayLeft_Controls
      // 
      this.panel_DisplayLeft_Controls.Location = new System.Drawing.Point(2, 170);
      this.panel_DisplayLeft_Controls.Name = "panel_DisplayLeft_Controls";
      this.panel_DisplayLeft_Controls.Size = new System.Drawing.Size(240, 80);
      this.panel_DisplayLeft_Controls.TabIndex = 0;
      this.panel_DisplayLeft_BorderBox.Controls.Add(this.panel_DisplayLeft_Controls);
      // 
      // panel_TestUnderway_Left
      // 
      this.panel_TestUnderway_Left.Location = new System.Drawing.Point(2, 2);
      this.panel_TestUnderway_Left.Name = "panel_TestUnderway_Left";
      this.panel_TestUnderway_Left.Size = new System.Drawing.Size(260, 24);
      this.panel_TestUnderway_Left.TabIndex = 0;
      this.panel_DisplayLeft_Controls.Controls.Add(this.panel_TestUnderway_Left);
      this.indicator_SweepStatus_Left.Location = new System.Drawing.Point(2, 2);
      this.indicator_SweepStatus_Left.Name = "indicator_SweepStatus_Left";
      this.indicator_SweepStatus_Left.Size = new System.Drawing.Size(20, 20);
      this.indicator_SweepStatus_Left.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.indicator_SweepStatus_Left.Visible = false;
      this.panel_TestUnderway_Left.Controls.Add(this.indicator_SweepStatus_Left);
      // 
      // label_SweepStatus_Left
      // 
      this.label_SweepStatus_Left.Location = new System.Drawing.Point(26, 2);
      this.label_SweepStatus_Left.Name = "label_SweepStatus_Left";
      this.label_SweepStatus_Left.Size = new System.Drawing.Size(200, 20);
      this.label_SweepStatus_Left.TabIndex = 0;
      this.label_SweepStatus_Left.Text = "";
      this.label_SweepStatus_Left.AutoSize = false;
      this.label_SweepStatus_Left.Visible = false;
      this.panel_TestUnderway_Left.Controls.Add(this.label_SweepStatus_Left);
      this.indicator_SealStatus_Left.Location = new System.Drawing.Point(4, 30);
      this.indicator_SealStatus_Left.Name = "indicator_SealStatus_Left";
      this.indicator_SealStatus_Left.Size = new System.Drawing.Size(20, 20);
      this.panel_DisplayLeft_Controls.Controls.Add(this.indicator_SealStatus_Left);
      // 
      // label_SealStatus_Left
      // 
      this.label_SealStatus_Left.Location = new System.Drawing.Point(28, 30);
      this.label_SealStatus_Left.Name = "label_SealStatus_Left";
      this.label_SealStatus_Left.Size = new System.Drawing.Size(150, 20);
      this.label_SealStatus_Left.TabIndex = 0;
      this.label_SealStatus_Left.Text = "";
      this.label_SealStatus_Left.AutoSize = false;
      this.panel_DisplayLeft_Controls.Controls.Add(this.label_SealStatus_Left);
      // 
      // cb_L_man_P
      // 
      this.cb_L_man_P.Location = new System.Drawing.Point(4, 54);
      this.cb_L_man_P.Name = "cb_L_man_P";
      this.cb_L_man_P.Size = new System.Drawing.Size(150, 22);
      this.cb_L_man_P.TabIndex = 0;
      this.cb_L_man_P.Text = "Manual pressure";
      this.cb_L_man_P.UseVisualStyleBackColor = true;
      this.cb_L_man_P.CheckedChanged += new System.EventHandler(this.OnCB_LeftMan);
      this.panel_DisplayLeft_Controls.Controls.Add(this.cb_L_man_P);
      // 
      // panel_DispalyTrackbarLeft
      // 
      this.panel_DispalyTrackbarLeft.Location = new System.Drawing.Point(2, 254);
      this.panel_DispalyTrackbarLeft.Name = "panel_DispalyTrackbarLeft";
      this.panel_DispalyTrackbarLeft.Size = new System.Drawing.Size(240, 70);
      this.panel_DispalyTrackbarLeft.TabIndex = 0;
      this.panel_DisplayLeft_BorderBox.Controls.Add(this.panel_DispalyTrackbarLeft);
      // 
      // tableLayoutPanel_trackBar_PressureLeft
      // 
      this.tableLayoutPanel_trackBar_PressureLeft.ColumnCount = 6;
      this.tableLayoutPanel_trackBar_PressureLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
      this.tableLayoutPanel_trackBar_PressureLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
      this.tableLayoutPanel_trackBar_PressureLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
      this.tableLayoutPanel_trackBar_PressureLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
      this.tableLayoutPanel_trackBar_PressureLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
      this.tableLayoutPanel_trackBar_PressureLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
      this.tableLayoutPanel_trackBar_PressureLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel_trackBar_PressureLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel_trackBar_PressureLeft.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel_trackBar_PressureLeft.Name = "tableLayoutPanel_trackBar_PressureLeft";
      this.tableLayoutPanel_trackBar_PressureLeft.RowCount = 2;
      this.tableLayoutPanel_trackBar_PressureLeft.Size = new System.Drawing.Size(238, 68);
      this.panel_DispalyTrackbarLeft.Controls.Add(this.tableLayoutPanel_trackBar_PressureLeft);
      // 
      // trackBar_PressureLeft
      // 
      this.trackBar_PressureLeft.Location = new System.Drawing.Point(0, 0);
      this.trackBar_PressureLeft.Name = "trackBar_PressureLeft";
      this.trackBar_PressureLeft.Size = new System.Drawing.Size(60, 20);
      this.trackBar_PressureLeft.TabIndex = 0;
      this.trackBar_PressureLeft.Dock = System.Windows.Forms.DockStyle.Fill;
      this.trackBar_PressureLeft.Maximum = 400;
      this.trackBar_PressureLeft.Minimum = -600;
      this.trackBar_PressureLeft.SmallChange = 10;
      this.trackBar_PressureLeft.LargeChange = 100;
      this.trackBar_PressureLeft.TickFrequency = 100;
      this.trackBar_PressureLeft.Value = 0;
      this.trackBar_PressureLeft.ValueChanged += new System.EventHandler(this.trackBar_PressureLeft_ValueChanged);
      this.tableLayoutPanel_trackBar_PressureLeft.Controls.Add(this.trackBar_PressureLeft, 0, 0);
      this.tableLayoutPanel_trackBar_PressureLeft.SetColumnSpan(this.trackBar_PressureLeft, 6);
      // 
      // label_trackBar_PressureLeft_Minus600
      // 
      this.label_trackBar_PressureLeft_Minus600.Location = new System.Drawing.Point(0, 0);
      this.label_trackBar_PressureLeft_Minus600.Name = "label_trackBar_PressureLeft_Minus600";
      this.label_trackBar_PressureLeft_Minus600.Size = new System.Drawing.Size(60, 20);
      this.label_trackBar_PressureLeft_Minus600.TabIndex = 0;
      this.label_trackBar_PressureLeft_Minus600.Text = "-600";
      this.label_trackBar_PressureLeft_Minus600.AutoSize = false;
      this.label_trackBar_PressureLeft_Minus600.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_trackBar_PressureLeft_Minus600.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
      this.tableLayoutPanel_trackBar_PressureLeft.Controls.Add(this.label_trackBar_PressureLeft_Minus600, 0, 1);
      // 
      // label_trackBar_PressureLeft_Minus400
      // 
      this.label_trackBar_PressureLeft_Minus400.Location = new System.Drawing.Point(0, 0);
      this.label_trackBar_PressureLeft_Minus400.Name = "label_trackBar_PressureLeft_Minus400";
      this.label_trackBar_PressureLeft_Minus400.Size = new System.Drawing.Size(60, 20);
      this.label_trackBar_PressureLeft_Minus400.TabIndex = 0;
      this.label_trackBar_PressureLeft_Minus400.Text = "-400";
      this.label_trackBar_PressureLeft_Minus400.AutoSize = false;
      this.label_trackBar_PressureLeft_Minus400.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_trackBar_PressureLeft_Minus400.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
      this.tableLayoutPanel_trackBar_PressureLeft.Controls.Add(this.label_trackBar_PressureLeft_Minus400, 1, 1);
      // 
      // label_trackBar_PressureLeft_Minus200
      // 
      this.label_trackBar_PressureLeft_Minus200.Location = new System.Drawing.Point(0, 0);
      this.label_trackBar_PressureLeft_Minus200.Name = "label_trackBar_PressureLeft_Minus200";
      this.label_trackBar_PressureLeft_Minus200.Size = new System.Drawing.Size(60, 20);
      this.label_trackBar_PressureLeft_Minus200.TabIndex = 0;
      this.label_trackBar_PressureLeft_Minus200.Text = "-200";
      this.label_trackBar_PressureLeft_Minus200.AutoSize = false;
      this.label_trackBar_PressureLeft_Minus200.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_trackBar_PressureLeft_Minus200.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
      this.tableLayoutPanel_trackBar_PressureLeft.Controls.Add(this.label_trackBar_PressureLeft_Minus200, 2, 1);
      // 
      // label_trackBar_PressureLeft_0
      // 
      this.label_trackBar_PressureLeft_0.Location = new System.Drawing.Point(0, 0);
      this.label_trackBar_PressureLeft_0.Name = "label_trackBar_PressureLeft_0";
      this.label_trackBar_PressureLeft_0.Size = new System.Drawing.Size(60, 20);
      this.label_trackBar_PressureLeft_0.TabIndex = 0;
      this.label_trackBar_PressureLeft_0.Text = "0";
      this.label_trackBar_PressureLeft_0.AutoSize = false;
      this.label_trackBar_PressureLeft_0.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_trackBar_PressureLeft_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
      this.tableLayoutPanel_trackBar_PressureLeft.Controls.Add(this.label_trackBar_PressureLeft_0, 3, 1);
      // 
      // label_trackBar_PressureLeft_200
      // 
      this.label_trackBar_PressureLeft_200.Location = new System.Drawing.Point(0, 0);
      this.label_trackBar_PressureLeft_200.Name = "label_trackBar_PressureLeft_200";
      this.label_trackBar_PressureLeft_200.Size = new System.Drawing.Size(60, 20);
      this.label_trackBar_PressureLeft_200.TabIndex = 0;
      this.label_trackBar_PressureLeft_200.Text = "200";
      this.label_trackBar_PressureLeft_200.AutoSize = false;
      this.label_trackBar_PressureLeft_200.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_trackBar_PressureLeft_200.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
      this.tableLayoutPanel_trackBar_PressureLeft.Controls.Add(this.label_trackBar_PressureLeft_200, 4, 1);
      // 
      // label_trackBar_PressureLeft_400
      // 
      this.label_trackBar_PressureLeft_400.Location = new System.Drawing.Point(0, 0);
      this.label_trackBar_PressureLeft_400.Name = "label_trackBar_PressureLeft_400";
      this.label_trackBar_PressureLeft_400.Size = new System.Drawing.Size(60, 20);
      this.label_trackBar_PressureLeft_400.TabIndex = 0;
      this.label_trackBar_PressureLeft_400.Text = "400";
      this.label_trackBar_PressureLeft_400.AutoSize = false;
      this.label_trackBar_PressureLeft_400.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_trackBar_PressureLeft_400.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
      this.tableLayoutPanel_trackBar_PressureLeft.Controls.Add(this.label_trackBar_PressureLeft_400, 5, 1);
      // 
      // panel_DisplayRight_BorderBox
      // 
      this.panel_DisplayRight_BorderBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel_DisplayRight_BorderBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel_DisplayRight_BorderBox.Name = "panel_DisplayRight_BorderBox";
      this.panel_DisplayRight_BorderBox.TabIndex = 2;
      this.table_main.Controls.Add(this.panel_DisplayRight_BorderBox, 2, 0);
      // 
      // panel_DisplayRight_HeadingAndClear
      // 
      this.panel_DisplayRight_HeadingAndClear.Location = new System.Drawing.Point(2, 2);
      this.panel_DisplayRight_HeadingAndClear.Name = "panel_DisplayRight_HeadingAndClear";
      this.panel_DisplayRight_HeadingAndClear.Size = new System.Drawing.Size(240, 34);
      this.panel_DisplayRight_HeadingAndClear.TabIndex = 0;
      this.panel_DisplayRight_BorderBox.Controls.Add(this.panel_DisplayRight_HeadingAndClear);
      // 
      // label_DisplayRight_Heading
      // 
      this.label_DisplayRight_Heading.Location = new System.Drawing.Point(4, 4);
      this.label_DisplayRight_Heading.Name = "label_DisplayRight_Heading";
      this.label_DisplayRight_Heading.Size = new System.Drawing.Size(110, 26);
      this.label_DisplayRight_Heading.TabIndex = 0;
      this.label_DisplayRight_Heading.Text = "Right Ear";
      this.label_DisplayRight_Heading.AutoSize = false;
      this.label_DisplayRight_Heading.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
      this.label_DisplayRight_Heading.ForeColor = System.Drawing.Color.FromArgb(255, 100, 100);
      this.panel_DisplayRight_HeadingAndClear.Controls.Add(this.label_DisplayRight_Heading);
      this.pictureBox_DisplayRight_CycleThroughTympanograms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pictureBox_DisplayRight_CycleThroughTympanograms.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pictureBox_DisplayRight_CycleThroughTympanograms.Location = new System.Drawing.Point(120, 6);
      this.pictureBox_DisplayRight_CycleThroughTympanograms.Name = "pictureBox_DisplayRight_CycleThroughTympanograms";
      this.pictureBox_DisplayRight_CycleThroughTympanograms.Size = new System.Drawing.Size(22, 22);
      this.pictureBox_DisplayRight_CycleThroughTympanograms.Click += new System.EventHandler(this.PicRightTympCycle);
      this.pictureBox_DisplayRight_CycleThroughTympanograms.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintCycle);
      this.panel_DisplayRight_HeadingAndClear.Controls.Add(this.pictureBox_DisplayRight_CycleThroughTympanograms);
      // 
      // button_DisplayRight_Clear
      // 
      this.button_DisplayRight_Clear.Location = new System.Drawing.Point(165, 4);
      this.button_DisplayRight_Clear.Name = "button_DisplayRight_Clear";
      this.button_DisplayRight_Clear.Size = new System.Drawing.Size(70, 26);
      this.button_DisplayRight_Clear.TabIndex = 0;
      this.button_DisplayRight_Clear.Text = "Clear";
      this.button_DisplayRight_Clear.UseVisualStyleBackColor = true;
      this.button_DisplayRight_Clear.Click += new System.EventHandler(this.OnButtonClearRight);
      this.panel_DisplayRight_HeadingAndClear.Controls.Add(this.button_DisplayRight_Clear);
      // 
      // tableLayoutPanel_DisplayRight_tympMetrics
      // 
      this.tableLayoutPanel_DisplayRight_tympMetrics.ColumnCount = 3;
      this.tableLayoutPanel_DisplayRight_tympMetrics.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
      this.tableLayoutPanel_DisplayRight_tympMetrics.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
      this.tableLayoutPanel_DisplayRight_tympMetrics.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
      this.tableLayoutPanel_DisplayRight_tympMetrics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel_DisplayRight_tympMetrics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel_DisplayRight_tympMetrics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel_DisplayRight_tympMetrics.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel_DisplayRight_tympMetrics.Location = new System.Drawing.Point(2, 40);
      this.tableLayoutPanel_DisplayRight_tympMetrics.Name = "tableLayoutPanel_DisplayRight_tympMetrics";
      this.tableLayoutPanel_DisplayRight_tympMetrics.RowCount = 4;
      this.tableLayoutPanel_DisplayRight_tympMetrics.Size = new System.Drawing.Size(240, 100);
      this.panel_DisplayRight_BorderBox.Controls.Add(this.tableLayoutPanel_DisplayRight_tympMetrics);
      // 
      // label_DisplayRight_ECV
      // 
      this.label_DisplayRight_ECV.Location = new System.Drawing.Point(0, 0);
      this.label_DisplayRight_ECV.Name = "label_DisplayRight_ECV";
      this.label_DisplayRight_ECV.Size = new System.Drawing.Size(60, 20);
      this.label_DisplayRight_ECV.TabIndex = 0;
      this.label_DisplayRight_ECV.Text = "ECV";
      this.label_DisplayRight_ECV.AutoSize = false;
      this.label_DisplayRight_ECV.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_DisplayRight_ECV.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.tableLayoutPanel_DisplayRight_tympMetrics.Controls.Add(this.label_DisplayRight_ECV, 0, 0);
      // 
      // ECV_right
      // 
      this.ECV_right.Location = new System.Drawing.Point(0, 0);
      this.ECV_right.Name = "ECV_right";
      this.ECV_right.Size = new System.Drawing.Size(60, 20);
      this.ECV_right.TabIndex = 0;
      this.ECV_right.Text = "";
      this.ECV_right.AutoSize = false;
      this.ECV_right.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ECV_right.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.ECV_right.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.tableLayoutPanel_DisplayRight_tympMetrics.Controls.Add(this.ECV_right, 1, 0);
      // 
      // label_DisplayRight_ECV_units
      // 
      this.label_DisplayRight_ECV_units.Location = new System.Drawing.Point(0, 0);
      this.label_DisplayRight_ECV_units.Name = "label_DisplayRight_ECV_units";
      this.label_DisplayRight_ECV_units.Size = new System.Drawing.Size(60, 20);
      this.label_DisplayRight_ECV_units.TabIndex = 0;
      this.label_DisplayRight_ECV_units.Text = "cm3";
      this.label_DisplayRight_ECV_units.AutoSize = false;
      this.label_DisplayRight_ECV_units.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_DisplayRight_ECV_units.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.tableLayoutPanel_DisplayRight_tympMetrics.Controls.Add(this.label_DisplayRight_ECV_units, 2, 0);
      // 
      // label_DisplayRight_TPP
      // 
      this.label_DisplayRight_TPP.Location = new System.Drawing.Point(0, 0);
      this.label_DisplayRight_TPP.Name = "label_DisplayRight_TPP";
      this.label_DisplayRight_TPP.Size = new System.Drawing.Size(60, 20);
      this.label_DisplayRight_TPP.TabIndex = 0;
      this.label_DisplayRight_TPP.Text = "TPP";
      this.label_DisplayRight_TPP.AutoSize = false;
      this.label_DisplayRight_TPP.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_DisplayRight_TPP.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.tableLayoutPanel_DisplayRight_tympMetrics.Controls.Add(this.label_DisplayRight_TPP, 0, 1);
      // 
      // TPP_right
      // 
      this.TPP_right.Location = new System.Drawing.Point(0, 0);
      this.TPP_right.Name = "TPP_right";
      this.TPP_right.Size = new System.Drawing.Size(60, 20);
      this.TPP_right.TabIndex = 0;
      this.TPP_right.Text = "";
      this.TPP_right.AutoSize = false;
      this.TPP_right.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TPP_right.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.TPP_right.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.tableLayoutPanel_DisplayRight_tympMetrics.Controls.Add(this.TPP_right, 1, 1);
      // 
      // label_DisplayRight_TPP_units
      // 
      this.label_DisplayRight_TPP_units.Location = new System.Drawing.Point(0, 0);
      this.label_DisplayRight_TPP_units.Name = "label_DisplayRight_TPP_units";
      this.label_DisplayRight_TPP_units.Size = new System.Drawing.Size(60, 20);
      this.label_DisplayRight_TPP_units.TabIndex = 0;
      this.label_DisplayRight_TPP_units.Text = "daPa";
      this.label_DisplayRight_TPP_units.AutoSize = false;
      this.label_DisplayRight_TPP_units.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_DisplayRight_TPP_units.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.tableLayoutPanel_DisplayRight_tympMetrics.Controls.Add(this.label_DisplayRight_TPP_units, 2, 1);
      // 
      // label_DisplayRight_SA
      // 
      this.label_DisplayRight_SA.Location = new System.Drawing.Point(0, 0);
      this.label_DisplayRight_SA.Name = "label_DisplayRight_SA";
      this.label_DisplayRight_SA.Size = new System.Drawing.Size(60, 20);
      this.label_DisplayRight_SA.TabIndex = 0;
      this.label_DisplayRight_SA.Text = "SA";
      this.label_DisplayRight_SA.AutoSize = false;
      this.label_DisplayRight_SA.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_DisplayRight_SA.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.tableLayoutPanel_DisplayRight_tympMetrics.Controls.Add(this.label_DisplayRight_SA, 0, 2);
      // 
      // SA_right
      // 
      this.SA_right.Location = new System.Drawing.Point(0, 0);
      this.SA_right.Name = "SA_right";
      this.SA_right.Size = new System.Drawing.Size(60, 20);
      this.SA_right.TabIndex = 0;
      this.SA_right.Text = "";
      this.SA_right.AutoSize = false;
      this.SA_right.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SA_right.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.SA_right.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.tableLayoutPanel_DisplayRight_tympMetrics.Controls.Add(this.SA_right, 1, 2);
      // 
      // label_DisplayRight_SA_units
      // 
      this.label_DisplayRight_SA_units.Location = new System.Drawing.Point(0, 0);
      this.label_DisplayRight_SA_units.Name = "label_DisplayRight_SA_units";
      this.label_DisplayRight_SA_units.Size = new System.Drawing.Size(60, 20);
      this.label_DisplayRight_SA_units.TabIndex = 0;
      this.label_DisplayRight_SA_units.Text = "mmho";
      this.label_DisplayRight_SA_units.AutoSize = false;
      this.label_DisplayRight_SA_units.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_DisplayRight_SA_units.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.tableLayoutPanel_DisplayRight_tympMetrics.Controls.Add(this.label_DisplayRight_SA_units, 2, 2);
      // 
      // label_DisplayRight_TW
      // 
      this.label_DisplayRight_TW.Location = new System.Drawing.Point(0, 0);
      this.label_DisplayRight_TW.Name = "label_DisplayRight_TW";
      this.label_DisplayRight_TW.Size = new System.Drawing.Size(60, 20);
      this.label_DisplayRight_TW.TabIndex = 0;
      this.label_DisplayRight_TW.Text = "TW";
      this.label_DisplayRight_TW.AutoSize = false;
      this.label_DisplayRight_TW.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_DisplayRight_TW.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.tableLayoutPanel_DisplayRight_tympMetrics.Controls.Add(this.label_DisplayRight_TW, 0, 3);
      // 
      // TW_right
      // 
      this.TW_right.Location = new System.Drawing.Point(0, 0);
      this.TW_right.Name = "TW_right";
      this.TW_right.Size = new System.Drawing.Size(60, 20);
      this.TW_right.TabIndex = 0;
      this.TW_right.Text = "";
      this.TW_right.AutoSize = false;
      this.TW_right.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TW_right.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.TW_right.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.tableLayoutPanel_DisplayRight_tympMetrics.Controls.Add(this.TW_right, 1, 3);
      // 
      // label_DisplayRight_TW_units
      // 
      this.label_DisplayRight_TW_units.Location = new System.Drawing.Point(0, 0);
      this.label_DisplayRight_TW_units.Name = "label_DisplayRight_TW_units";
      this.label_DisplayRight_TW_units.Size = new System.Drawing.Size(60, 20);
      this.label_DisplayRight_TW_units.TabIndex = 0;
      this.label_DisplayRight_TW_units.Text = "daPa";
      this.label_DisplayRight_TW_units.AutoSize = false;
      this.label_DisplayRight_TW_units.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_DisplayRight_TW_units.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.tableLayoutPanel_DisplayRight_tympMetrics.Controls.Add(this.label_DisplayRight_TW_units, 2, 3);
      // 
      // label_DisplayRight_TympanogramType
      // 
      this.label_DisplayRight_TympanogramType.Location = new System.Drawing.Point(6, 144);
      this.label_DisplayRight_TympanogramType.Name = "label_DisplayRight_TympanogramType";
      this.label_DisplayRight_TympanogramType.Size = new System.Drawing.Size(260, 22);
      this.label_DisplayRight_TympanogramType.TabIndex = 0;
      this.label_DisplayRight_TympanogramType.Text = "";
      this.label_DisplayRight_TympanogramType.AutoSize = false;
      this.label_DisplayRight_TympanogramType.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
      this.panel_DisplayRight_BorderBox.Controls.Add(this.label_DisplayRight_TympanogramType);
      // 
      // panel_DisplayRight_Controls
      // 
      this.panel_DisplayRight_Controls.Location = new System.Drawing.Point(2, 170);
      this.panel_DisplayRight_Controls.Name = "panel_DisplayRight_Controls";
      this.panel_DisplayRight_Controls.Size = new System.Drawing.Size(240, 80);
      this.panel_DisplayRight_Controls.TabIndex = 0;
      this.panel_DisplayRight_BorderBox.Controls.Add(this.panel_DisplayRight_Controls);
      // 
      // panel_TestUnderway_Right
      // 
      this.panel_TestUnderway_Right.Location = new System.Drawing.Point(2, 2);
      this.panel_TestUnderway_Right.Name = "panel_TestUnderway_Right";
      this.panel_TestUnderway_Right.Size = new System.Drawing.Size(260, 24);
      this.panel_TestUnderway_Right.TabIndex = 0;
      this.panel_DisplayRight_Controls.Controls.Add(this.panel_TestUnderway_Right);
      this.indicator_SweepStatus_Right.Location = new System.Drawing.Point(2, 2);
      this.indicator_SweepStatus_Right.Name = "indicator_SweepStatus_Right";
      this.indicator_SweepStatus_Right.Size = new System.Drawing.Size(20, 20);
      this.indicator_SweepStatus_Right.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.indicator_SweepStatus_Right.Visible = false;
      this.panel_TestUnderway_Right.Controls.Add(this.indicator_SweepStatus_Right);
      // 
      // label_SweepStatus_Right
      // 
      this.label_SweepStatus_Right.Location = new System.Drawing.Point(26, 2);
      this.label_SweepStatus_Right.Name = "label_SweepStatus_Right";
      this.label_SweepStatus_Right.Size = new System.Drawing.Size(200, 20);
      this.label_SweepStatus_Right.TabIndex = 0;
      this.label_SweepStatus_Right.Text = "";
      this.label_SweepStatus_Right.AutoSize = false;
      this.label_SweepStatus_Right.Visible = false;
      this.panel_TestUnderway_Right.Controls.Add(this.label_SweepStatus_Right);
      this.indicator_SealStatus_Right.Location = new System.Drawing.Point(4, 30);
      this.indicator_SealStatus_Right.Name = "indicator_SealStatus_Right";
      this.indicator_SealStatus_Right.Size = new System.Drawing.Size(20, 20);
      this.panel_DisplayRight_Controls.Controls.Add(this.indicator_SealStatus_Right);
      // 
      // label_SealStatus_Right
      // 
      this.label_SealStatus_Right.Location = new System.Drawing.Point(28, 30);
      this.label_SealStatus_Right.Name = "label_SealStatus_Right";
      this.label_SealStatus_Right.Size = new System.Drawing.Size(150, 20);
      this.label_SealStatus_Right.TabIndex = 0;
      this.label_SealStatus_Right.Text = "";
      this.label_SealStatus_Right.AutoSize = false;
      this.panel_DisplayRight_Controls.Controls.Add(this.label_SealStatus_Right);
      // 
      // cb_R_man_P
      // 
      this.cb_R_man_P.Location = new System.Drawing.Point(4, 54);
      this.cb_R_man_P.Name = "cb_R_man_P";
      this.cb_R_man_P.Size = new System.Drawing.Size(150, 22);
      this.cb_R_man_P.TabIndex = 0;
      this.cb_R_man_P.Text = "Manual pressure";
      this.cb_R_man_P.UseVisualStyleBackColor = true;
      this.cb_R_man_P.CheckedChanged += new System.EventHandler(this.OnCB_R_Man);
      this.panel_DisplayRight_Controls.Controls.Add(this.cb_R_man_P);
      // 
      // panel_DisplayTrackbarRight
      // 
      this.panel_DisplayTrackbarRight.Location = new System.Drawing.Point(2, 254);
      this.panel_DisplayTrackbarRight.Name = "panel_DisplayTrackbarRight";
      this.panel_DisplayTrackbarRight.Size = new System.Drawing.Size(240, 70);
      this.panel_DisplayTrackbarRight.TabIndex = 0;
      this.panel_DisplayRight_BorderBox.Controls.Add(this.panel_DisplayTrackbarRight);
      // 
      // tableLayoutPanel_trackBar_PressureRight
      // 
      this.tableLayoutPanel_trackBar_PressureRight.ColumnCount = 6;
      this.tableLayoutPanel_trackBar_PressureRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
      this.tableLayoutPanel_trackBar_PressureRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
      this.tableLayoutPanel_trackBar_PressureRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
      this.tableLayoutPanel_trackBar_PressureRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
      this.tableLayoutPanel_trackBar_PressureRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
      this.tableLayoutPanel_trackBar_PressureRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
      this.tableLayoutPanel_trackBar_PressureRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel_trackBar_PressureRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel_trackBar_PressureRight.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel_trackBar_PressureRight.Name = "tableLayoutPanel_trackBar_PressureRight";
      this.tableLayoutPanel_trackBar_PressureRight.RowCount = 2;
      this.tableLayoutPanel_trackBar_PressureRight.Size = new System.Drawing.Size(238, 68);
      this.panel_DisplayTrackbarRight.Controls.Add(this.tableLayoutPanel_trackBar_PressureRight);
      // 
      // trackBar_PressureRight
      // 
      this.trackBar_PressureRight.Location = new System.Drawing.Point(0, 0);
      this.trackBar_PressureRight.Name = "trackBar_PressureRight";
      this.trackBar_PressureRight.Size = new System.Drawing.Size(60, 20);
      this.trackBar_PressureRight.TabIndex = 0;
      this.trackBar_PressureRight.Dock = System.Windows.Forms.DockStyle.Fill;
      this.trackBar_PressureRight.Maximum = 400;
      this.trackBar_PressureRight.Minimum = -600;
      this.trackBar_PressureRight.SmallChange = 10;
      this.trackBar_PressureRight.LargeChange = 100;
      this.trackBar_PressureRight.TickFrequency = 100;
      this.trackBar_PressureRight.Value = 0;
      this.trackBar_PressureRight.ValueChanged += new System.EventHandler(this.trackBar_PressureRight_ValueChanged);
      this.tableLayoutPanel_trackBar_PressureRight.Controls.Add(this.trackBar_PressureRight, 0, 0);
      this.tableLayoutPanel_trackBar_PressureRight.SetColumnSpan(this.trackBar_PressureRight, 6);
      // 
      // label_trackBar_PressureRight_Minus600
      // 
      this.label_trackBar_PressureRight_Minus600.Location = new System.Drawing.Point(0, 0);
      this.label_trackBar_PressureRight_Minus600.Name = "label_trackBar_PressureRight_Minus600";
      this.label_trackBar_PressureRight_Minus600.Size = new System.Drawing.Size(60, 20);
      this.label_trackBar_PressureRight_Minus600.TabIndex = 0;
      this.label_trackBar_PressureRight_Minus600.Text = "-600";
      this.label_trackBar_PressureRight_Minus600.AutoSize = false;
      this.label_trackBar_PressureRight_Minus600.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_trackBar_PressureRight_Minus600.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
      this.tableLayoutPanel_trackBar_PressureRight.Controls.Add(this.label_trackBar_PressureRight_Minus600, 0, 1);
      // 
      // label_trackBar_PressureRight_Minus400
      // 
      this.label_trackBar_PressureRight_Minus400.Location = new System.Drawing.Point(0, 0);
      this.label_trackBar_PressureRight_Minus400.Name = "label_trackBar_PressureRight_Minus400";
      this.label_trackBar_PressureRight_Minus400.Size = new System.Drawing.Size(60, 20);
      this.label_trackBar_PressureRight_Minus400.TabIndex = 0;
      this.label_trackBar_PressureRight_Minus400.Text = "-400";
      this.label_trackBar_PressureRight_Minus400.AutoSize = false;
      this.label_trackBar_PressureRight_Minus400.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_trackBar_PressureRight_Minus400.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
      this.tableLayoutPanel_trackBar_PressureRight.Controls.Add(this.label_trackBar_PressureRight_Minus400, 1, 1);
      // 
      // label_trackBar_PressureRight_Minus200
      // 
      this.label_trackBar_PressureRight_Minus200.Location = new System.Drawing.Point(0, 0);
      this.label_trackBar_PressureRight_Minus200.Name = "label_trackBar_PressureRight_Minus200";
      this.label_trackBar_PressureRight_Minus200.Size = new System.Drawing.Size(60, 20);
      this.label_trackBar_PressureRight_Minus200.TabIndex = 0;
      this.label_trackBar_PressureRight_Minus200.Text = "-200";
      this.label_trackBar_PressureRight_Minus200.AutoSize = false;
      this.label_trackBar_PressureRight_Minus200.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_trackBar_PressureRight_Minus200.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
      this.tableLayoutPanel_trackBar_PressureRight.Controls.Add(this.label_trackBar_PressureRight_Minus200, 2, 1);
      // 
      // label_trackBar_PressureRight_0
      // 
      this.label_trackBar_PressureRight_0.Location = new System.Drawing.Point(0, 0);
      this.label_trackBar_PressureRight_0.Name = "label_trackBar_PressureRight_0";
      this.label_trackBar_PressureRight_0.Size = new System.Drawing.Size(60, 20);
      this.label_trackBar_PressureRight_0.TabIndex = 0;
      this.label_trackBar_PressureRight_0.Text = "0";
      this.label_trackBar_PressureRight_0.AutoSize = false;
      this.label_trackBar_PressureRight_0.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_trackBar_PressureRight_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
      this.tableLayoutPanel_trackBar_PressureRight.Controls.Add(this.label_trackBar_PressureRight_0, 3, 1);
      // 
      // label_trackBar_PressureRight_200
      // 
      this.label_trackBar_PressureRight_200.Location = new System.Drawing.Point(0, 0);
      this.label_trackBar_PressureRight_200.Name = "label_trackBar_PressureRight_200";
      this.label_trackBar_PressureRight_200.Size = new System.Drawing.Size(60, 20);
      this.label_trackBar_PressureRight_200.TabIndex = 0;
      this.label_trackBar_PressureRight_200.Text = "200";
      this.label_trackBar_PressureRight_200.AutoSize = false;
      this.label_trackBar_PressureRight_200.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_trackBar_PressureRight_200.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
      this.tableLayoutPanel_trackBar_PressureRight.Controls.Add(this.label_trackBar_PressureRight_200, 4, 1);
      // 
      // label_trackBar_PressureRight_400
      // 
      this.label_trackBar_PressureRight_400.Location = new System.Drawing.Point(0, 0);
      this.label_trackBar_PressureRight_400.Name = "label_trackBar_PressureRight_400";
      this.label_trackBar_PressureRight_400.Size = new System.Drawing.Size(60, 20);
      this.label_trackBar_PressureRight_400.TabIndex = 0;
      this.label_trackBar_PressureRight_400.Text = "400";
      this.label_trackBar_PressureRight_400.AutoSize = false;
      this.label_trackBar_PressureRight_400.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label_trackBar_PressureRight_400.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
      this.tableLayoutPanel_trackBar_PressureRight.Controls.Add(this.label_trackBar_PressureRight_400, 5, 1);
      // 
      // panel_Tympanogram
      // 
      this.panel_Tympanogram.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel_Tympanogram.Name = "panel_Tympanogram";
      this.panel_Tympanogram.TabIndex = 1;
      this.panel_Tympanogram.Resize += new System.EventHandler(this.TympanogramResize);
      this.table_main.Controls.Add(this.panel_Tympanogram, 1, 0);
      // 
      // trackBar_manual_P_left
      // 
      this.trackBar_manual_P_left.Location = new System.Drawing.Point(2, 30);
      this.trackBar_manual_P_left.Name = "trackBar_manual_P_left";
      this.trackBar_manual_P_left.Size = new System.Drawing.Size(45, 260);
      this.trackBar_manual_P_left.TabIndex = 0;
      this.trackBar_manual_P_left.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBar_manual_P_left.Maximum = 400;
      this.trackBar_manual_P_left.Minimum = -600;
      this.trackBar_manual_P_left.SmallChange = 10;
      this.trackBar_manual_P_left.LargeChange = 50;
      this.trackBar_manual_P_left.TickFrequency = 100;
      this.trackBar_manual_P_left.Value = 0;
      this.trackBar_manual_P_left.Resize += new System.EventHandler(this.OnResizeManualPressureBar);
      this.panel_Tympanogram.Controls.Add(this.trackBar_manual_P_left);
      // 
      // trackBar_ECV_Left
      // 
      this.trackBar_ECV_Left.Location = new System.Drawing.Point(300, 40);
      this.trackBar_ECV_Left.Name = "trackBar_ECV_Left";
      this.trackBar_ECV_Left.Size = new System.Drawing.Size(22, 200);
      this.trackBar_ECV_Left.TabIndex = 0;
      this.trackBar_ECV_Left.AutoSize = false;
      this.trackBar_ECV_Left.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBar_ECV_Left.Maximum = 500;
      this.trackBar_ECV_Left.TickFrequency = 50;
      this.trackBar_ECV_Left.Enabled = false;
      this.trackBar_ECV_Left.ValueChanged += new System.EventHandler(this.trackBar_ECV_Left_ValueChanged);
      this.panel_Tympanogram.Controls.Add(this.trackBar_ECV_Left);
      // 
      // trackBar_ECV_Right
      // 
      this.trackBar_ECV_Right.Location = new System.Drawing.Point(322, 40);
      this.trackBar_ECV_Right.Name = "trackBar_ECV_Right";
      this.trackBar_ECV_Right.Size = new System.Drawing.Size(22, 200);
      this.trackBar_ECV_Right.TabIndex = 0;
      this.trackBar_ECV_Right.AutoSize = false;
      this.trackBar_ECV_Right.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBar_ECV_Right.Maximum = 500;
      this.trackBar_ECV_Right.TickFrequency = 50;
      this.trackBar_ECV_Right.Enabled = false;
      this.trackBar_ECV_Right.ValueChanged += new System.EventHandler(this.trackBar_ECV_Right_ValueChanged);
      this.panel_Tympanogram.Controls.Add(this.trackBar_ECV_Right);
      // 
      // label_Tympanogram_ProbeFrequency
      // 
      this.label_Tympanogram_ProbeFrequency.Location = new System.Drawing.Point(50, 2);
      this.label_Tympanogram_ProbeFrequency.Name = "label_Tympanogram_ProbeFrequency";
      this.label_Tympanogram_ProbeFrequency.Size = new System.Drawing.Size(80, 20);
      this.label_Tympanogram_ProbeFrequency.TabIndex = 0;
      this.label_Tympanogram_ProbeFrequency.Text = "226 Hz";
      this.label_Tympanogram_ProbeFrequency.AutoSize = false;
      this.panel_Tympanogram.Controls.Add(this.label_Tympanogram_ProbeFrequency);
      // 
      // label_Tympanogram_SweepSpeed
      // 
      this.label_Tympanogram_SweepSpeed.Location = new System.Drawing.Point(140, 2);
      this.label_Tympanogram_SweepSpeed.Name = "label_Tympanogram_SweepSpeed";
      this.label_Tympanogram_SweepSpeed.Size = new System.Drawing.Size(200, 20);
      this.label_Tympanogram_SweepSpeed.TabIndex = 0;
      this.label_Tympanogram_SweepSpeed.Text = "";
      this.label_Tympanogram_SweepSpeed.AutoSize = false;
      this.panel_Tympanogram.Controls.Add(this.label_Tympanogram_SweepSpeed);
      this.pictureBox_Tympanogram_SweepDirection.Location = new System.Drawing.Point(350, 2);
      this.pictureBox_Tympanogram_SweepDirection.Name = "pictureBox_Tympanogram_SweepDirection";
      this.pictureBox_Tympanogram_SweepDirection.Size = new System.Drawing.Size(20, 20);
      this.pictureBox_Tympanogram_SweepDirection.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintSweepDirection);
      this.panel_Tympanogram.Controls.Add(this.pictureBox_Tympanogram_SweepDirection);
      // 
      // chart_Tympanogram
      // 
      this.chart_Tympanogram.Location = new System.Drawing.Point(50, 24);
      this.chart_Tympanogram.Name = "chart_Tympanogram";
      this.chart_Tympanogram.Size = new System.Drawing.Size(300, 300);
      this.chart_Tympanogram.TabIndex = 0;
      this.chart_Tympanogram.BackColor = System.Drawing.Color.White;
      this.chart_Tympanogram.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea { Name = "ChartArea_Tympanogram" });
      this.chart_Tympanogram.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend { Name = "Legend_Tympanogram", Enabled = false });
      this.chart_Tympanogram.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend { Name = "Legend_Tympanogram_AdultNorms", Enabled = false, DockedToChartArea = "ChartArea_Tympanogram" });
      this.chart_Tympanogram.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend { Name = "Legend_Tympanogram_ChildNorms", Enabled = false, DockedToChartArea = "ChartArea_Tympanogram" });
      this.chart_Tympanogram.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Series_TympanogramLeft", ChartArea = "ChartArea_Tympanogram", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, Color = System.Drawing.Color.Blue, BorderWidth = 2 });
      this.chart_Tympanogram.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Series_TympanogramLeft_Old", ChartArea = "ChartArea_Tympanogram", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, Color = System.Drawing.Color.FromArgb(120, 120, 255), BorderWidth = 1 });
      this.chart_Tympanogram.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Series_TympanogramLeft_Older", ChartArea = "ChartArea_Tympanogram", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, Color = System.Drawing.Color.FromArgb(170, 170, 255), BorderWidth = 1 });
      this.chart_Tympanogram.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Series_TympanogramLeft_Oldest", ChartArea = "ChartArea_Tympanogram", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, Color = System.Drawing.Color.FromArgb(210, 210, 255), BorderWidth = 1 });
      this.chart_Tympanogram.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Series_TympanogramLeftReal", ChartArea = "ChartArea_Tympanogram", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point, Color = System.Drawing.Color.Blue, BorderWidth = 1, MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle, MarkerSize = 4 });
      this.chart_Tympanogram.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Series_TympanogramRight", ChartArea = "ChartArea_Tympanogram", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, Color = System.Drawing.Color.Red, BorderWidth = 2 });
      this.chart_Tympanogram.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Series_TympanogramRight_Old", ChartArea = "ChartArea_Tympanogram", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, Color = System.Drawing.Color.FromArgb(255, 120, 120), BorderWidth = 1 });
      this.chart_Tympanogram.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Series_TympanogramRight_Older", ChartArea = "ChartArea_Tympanogram", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, Color = System.Drawing.Color.FromArgb(255, 170, 170), BorderWidth = 1 });
      this.chart_Tympanogram.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Series_TympanogramRight_Oldest", ChartArea = "ChartArea_Tympanogram", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, Color = System.Drawing.Color.FromArgb(255, 210, 210), BorderWidth = 1 });
      this.chart_Tympanogram.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Series_TympanogramRightReal", ChartArea = "ChartArea_Tympanogram", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point, Color = System.Drawing.Color.Red, BorderWidth = 1, MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle, MarkerSize = 4 });
      this.chart_Tympanogram.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Series_LeftManual", ChartArea = "ChartArea_Tympanogram", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point, Color = System.Drawing.Color.Blue, BorderWidth = 1, MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle, MarkerSize = 4 });
      this.chart_Tympanogram.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Series_RightManual", ChartArea = "ChartArea_Tympanogram", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point, Color = System.Drawing.Color.Red, BorderWidth = 1, MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle, MarkerSize = 4 });
      this.chart_Tympanogram.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Series_AdultNorms", ChartArea = "ChartArea_Tympanogram", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, Color = System.Drawing.Color.Gray, BorderWidth = 1, Legend = "Legend_Tympanogram_AdultNorms" });
      this.chart_Tympanogram.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series { Name = "Series_ChildNorms", ChartArea = "ChartArea_Tympanogram", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, Color = System.Drawing.Color.Gray, BorderWidth = 1, Legend = "Legend_Tympanogram_ChildNorms" });
      this.panel_Tympanogram.Controls.Add(this.chart_Tympanogram);
      // 
      // panel_TestButtons
      // 
      this.table_main.SetColumnSpan(this.panel_TestButtons, 3);
      this.panel_TestButtons.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel_TestButtons.Name = "panel_TestButtons";
      this.panel_TestButtons.TabIndex = 3;
      this.table_main.Controls.Add(this.panel_TestButtons, 0, 1);
      // 
      // button_SweepLeftSide
      // 
      this.button_SweepLeftSide.Location = new System.Drawing.Point(20, 6);
      this.button_SweepLeftSide.Name = "button_SweepLeftSide";
      this.button_SweepLeftSide.Size = new System.Drawing.Size(130, 34);
      this.button_SweepLeftSide.TabIndex = 0;
      this.button_SweepLeftSide.Text = "Test &Left";
      this.button_SweepLeftSide.UseVisualStyleBackColor = true;
      this.button_SweepLeftSide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button_SweepLeftSide.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(100, 100, 255);
      this.button_SweepLeftSide.FlatAppearance.BorderSize = 2;
      this.button_SweepLeftSide.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.button_SweepLeftSide.Click += new System.EventHandler(this.ButTestLeft);
      this.panel_TestButtons.Controls.Add(this.button_SweepLeftSide);
      // 
      // button_SweepBothSides
      // 
      this.button_SweepBothSides.Location = new System.Drawing.Point(170, 6);
      this.button_SweepBothSides.Name = "button_SweepBothSides";
      this.button_SweepBothSides.Size = new System.Drawing.Size(130, 34);
      this.button_SweepBothSides.TabIndex = 0;
      this.button_SweepBothSides.Text = "Test &Both";
      this.button_SweepBothSides.UseVisualStyleBackColor = true;
      this.button_SweepBothSides.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button_SweepBothSides.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
      this.button_SweepBothSides.FlatAppearance.BorderSize = 2;
      this.button_SweepBothSides.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.button_SweepBothSides.Click += new System.EventHandler(this.ButTestBoth);
      this.panel_TestButtons.Controls.Add(this.button_SweepBothSides);
      // 
      // button_SweepRightSide
      // 
      this.button_SweepRightSide.Location = new System.Drawing.Point(320, 6);
      this.button_SweepRightSide.Name = "button_SweepRightSide";
      this.button_SweepRightSide.Size = new System.Drawing.Size(130, 34);
      this.button_SweepRightSide.TabIndex = 0;
      this.button_SweepRightSide.Text = "Test &Right";
      this.button_SweepRightSide.UseVisualStyleBackColor = true;
      this.button_SweepRightSide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button_SweepRightSide.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 100, 100);
      this.button_SweepRightSide.FlatAppearance.BorderSize = 2;
      this.button_SweepRightSide.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
      this.button_SweepRightSide.Click += new System.EventHandler(this.ButTestRight);
      this.panel_TestButtons.Controls.Add(this.button_SweepRightSide);
      // 
      // UC_Tympanogram
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.table_main);
      this.MinimumSize = new System.Drawing.Size(760, 354);
      this.Name = "UC_Tympanogram";
      this.Size = new System.Drawing.Size(968, 354);
      this.table_main.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private void DisposeComponents()
    {
      if (this.components == null)
        return;
      this.components.Dispose();
    }
  }
}
