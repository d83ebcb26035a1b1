/*
 * Drives the acoustic reflex page: the checked reflex-history radio button and the analyser's
 * single-side mode decide which ear's results and chart are shown, which stimulate buttons are
 * live and which side the native reflex tester works on. The host calls the UC_ methods in page
 * order: selection runs InitUI, start and stop toggle m_page_active, and stop also deactivates the
 * tester. Stimulation reads hearing level, duration and frequency from the native block
 * m_reflex_params_p and hands them to the tester for one ear. InitReflexes and UpdateReflexType
 * both end in ChangeUI_ForReflexType, so button state follows the checked reflex type.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Tympanometer {
public partial class UserControlReflexes : UserControl , UserControlBase
{
	/// <summary>
	/// When disposing, ReleaseResources frees the components, frees the 24-byte params block and
	/// drops ikwp. The finally block still runs base.Dispose(true) if that release throws. On the
	/// finalizer path only the base class is disposed.
	/// </summary>
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				this.ReleaseResources();
			}
			finally
			{
				base.Dispose( true);
			}
		}
		else
		{
			base.Dispose( false);
		}
	}

// === data members =========================================
	private double kAxisYMin;
	/// <summary>
	/// The Y limits and interval are read by SetChartAxesLimitsAndStyle for every chart it styles.
	/// </summary>
	private double kAxisYMax;
	private double kAxisYInterval;
	private double kAxisXMax;

	private string m_selected_reflex_history;

	private bool m_init = false;
	/// <summary>
	/// Set only at the end of InitReflexes and cleared by UC_StopPageActions.
	/// </summary>
	private bool m_reflex_init = false;
	private bool m_page_active = false;

	/// <summary>
	/// Native block of three doubles, matching the 24 bytes freed in ReleaseResources: hearing
	/// level at offset 0, duration in seconds at 8 and frequency at 16.
	/// </summary>
	private unsafe ReflexUI_Params* m_reflex_params_p;

	/// <summary>
	/// The auto test still to run: reflex types and frequencies taken from the auto-test boxes
	/// when Start is pressed, one stimulus each.
	/// </summary>
	private System.Collections.Generic.Queue<System.Tuple<ReflexType, double>> m_auto_test = new System.Collections.Generic.Queue<System.Tuple<ReflexType, double>>();
	private bool m_auto_test_running = false;

	/// <summary>
	/// The last response seen for each reflex type and frequency (the history the viewer shows),
	/// as chart points.
	/// </summary>
	private System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<PointF>> m_reflex_history = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<PointF>>();

	/// <summary>
	/// Side, frequency, level and length of the stimulus being plotted (side 0 when none).
	/// </summary>
	private KwSide m_stim_side = 0;
	private double m_stim_hz;
	private double m_stim_dBHL;
	private double m_stim_seconds;
	private string m_stim_history;

	/// <summary>
	/// Seconds a response is followed after its stimulus ends.
	/// </summary>
	private const double kAfterStimulus = 1.0;

	public unsafe UserControlReflexes(ICyvoVia* ikw)
	{
		ikwp = ikw;
		kAxisYMin = 0.0;
		kAxisYMax = 0.2;
		kAxisYInterval = 0.05;
		kAxisXMax = 15.0;
		m_reflex_params_p = (ReflexUI_Params*)Marshal.AllocHGlobal(sizeof(ReflexUI_Params));
		InitializeComponent();
		SetChartAxesLimitsAndStyle(chartReflexLeft, 0.0, kAxisXMax);
		SetChartAxesLimitsAndStyle(chartReflexRight, 0.0, kAxisXMax);
		UpdateReflexUI_Params();
	}

// === export methods ========================================

	/// <summary>
	/// Up and Down step the level, F the frequency; L and R stimulate an ear.
	/// </summary>
	public void UC_KeyEvent (KeyEventArgs e)
	{
		switch (e.KeyCode)
		{
			case Keys.Up :
				IncreaseStimulusTone();
				break;
			case Keys.Down :
				DecreaseStimulusTone();
				break;
			case Keys.F :
				CycleFrequency();
				break;
			case Keys.L :
				StimulateLeft();
				break;
			case Keys.R :
				StimulateRight();
				break;
		}
	}

	/// <summary>
	/// Follows the response to the stimulus on the measured ear's chart; once it has died away
	/// the response goes into the history and the auto test, if running, presents its next
	/// stimulus.
	/// </summary>
	public unsafe void UC_UpdateUI ()
	{
		ReflexTester* tester = Module1.GetReflexTester(&ikwp->reflex_tester_);
		if (m_stim_side == 0 && tester->active != 0)
		{
			m_stim_side = (KwSide)tester->stimulus_side;
			m_stim_hz = tester->stimulus_Hz;
			m_stim_dBHL = tester->stimulus_dBHL;
			m_stim_seconds = tester->stimulus_ms / 1000.0;
			m_stim_history = m_selected_reflex_history;
			chartReflexLeft.Series[0].Points.Clear();
			chartReflexRight.Series[0].Points.Clear();
		}
		updateProbeLabels(ikwp->left_cup.p, label_left_P, label_left_V, label_left_TPP);
		updateProbeLabels(ikwp->right_cup.p, label_right_P, label_right_V, label_right_TPP);
		if (m_stim_side != 0)
		{
			double t = tester->Elapsed();
			IKwEarCup* stimulated = m_stim_side == KwSide.kKwSideRight ? ikwp->right_cup.p : ikwp->left_cup.p;
			Chart chart = tester->active_side == (int)KwSide.kKwSideRight ? chartReflexRight : chartReflexLeft;
			double end = m_stim_seconds + kAfterStimulus;
			double x = System.Math.Max(0.0, System.Math.Min(t, end));
			chart.Series[0].Points.AddXY(x, -stimulated->ReflexResponse(m_stim_hz, m_stim_dBHL, x, m_stim_seconds));
			if (t >= end)
			{
				System.Collections.Generic.List<PointF> points = new System.Collections.Generic.List<PointF>();
				foreach (DataPoint point in chart.Series[0].Points)
				{
					points.Add(new PointF((float)point.XValue, (float)point.YValues[0]));
				}
				m_reflex_history[m_stim_history] = points;
				m_stim_side = 0;
				Module1.ReflexTester_deactivate(tester);
				if (m_auto_test_running && m_page_active)
				{
					NextAutoTest();
				}
			}
		}
	}

	private unsafe void updateProbeLabels(IKwEarCup* cup, Label pressure, Label volume, Label tpp)
	{
		pressure.Text = Module1.tbn(cup).ToString("0") + " daPa";
		volume.Text = (cup->ArtificialEar != 0 ? cup->ArtEcv : cup->Volume).ToString("0.0") + " cm3";
		tpp.Text = Module1.tec(cup->Tymp) ? cup->Tymp->tpp.ToString("0") + " daPa" : "xx daPa";
	}

	private unsafe void InitUI ()
	{
		if (!m_init)
		{
			InitReflexes();
			UpdateReflexUI_Params();
			m_init = true;
		}
	}

	/// <summary>
	/// Copies the stimulus controls into the params block. Each frequency has its own ceiling
	/// (100 dBHL for 500 to 2000 Hz, 90 for 4000 Hz and broadband noise), to which the level is
	/// held.
	/// </summary>
	private unsafe void UpdateReflexUI_Params ()
	{
		double frequency = 500;
		decimal max_level = 100;
		if (rb_stim_1000Hz.Checked)
		{
			frequency = 1000;
		}
		else if (rb_stim_2000Hz.Checked)
		{
			frequency = 2000;
		}
		else if (rb_stim_4000Hz.Checked)
		{
			frequency = 4000;
			max_level = 90;
		}
		else if (rb_stim_broadband_noise.Checked)
		{
			frequency = -1;
			max_level = 90;
		}
		if (numericUpDown_Reflexes_dBHL.Value > max_level)
		{
			numericUpDown_Reflexes_dBHL.Value = max_level;
		}
		m_reflex_params_p->level = (double)numericUpDown_Reflexes_dBHL.Value;
		m_reflex_params_p->afterwait = (double)numericUpDown_Reflexes_Duration.Value;
		m_reflex_params_p->frequency = frequency;
		string hz = frequency < 0 ? "BBN" : frequency.ToString("0") + " Hz";
		labelFrequencyLeftNum.Text = hz;
		labelFrequencyRightNum.Text = hz;
		UpdateReflexHistory();
	}

	/// <summary>
	/// Names the reflex type and frequency the viewer shows, and plots the response last seen for
	/// them.
	/// </summary>
	private unsafe void UpdateReflexHistory ()
	{
		string[] names = { "Left Ipsi", "Left Contra", "Right Ipsi", "Right Contra" };
		ReflexType reflex_type = GetPlotReflexType();
		double f = m_reflex_params_p->frequency;
		m_selected_reflex_history = names[(int)reflex_type] + " " + (f < 0 ? "BBN" : f.ToString("0") + " Hz");
		groupBoxReflexType.Text = "Reflex History Viewer: " + m_selected_reflex_history;
		labelLeftReflexType.Text = names[(int)reflex_type];
		labelRightReflexType.Text = names[(int)reflex_type];
		System.Collections.Generic.List<PointF> points;
		if (m_stim_side == 0 && m_reflex_history.TryGetValue(m_selected_reflex_history, out points))
		{
			Chart chart = Module1.GetSideForReflexType(reflex_type) == KwSide.kKwSideRight ? chartReflexRight : chartReflexLeft;
			chart.Series[0].Points.Clear();
			foreach (PointF point in points)
			{
				chart.Series[0].Points.AddXY(point.X, point.Y);
			}
		}
	}

	/// <summary>
	/// Presents the next stimulus of the auto test, or ends it.
	/// </summary>
	private void NextAutoTest ()
	{
		if (m_auto_test.Count == 0)
		{
			m_auto_test_running = false;
			but_start.Enabled = true;
			but_stop.Enabled = false;
			but_resume.Enabled = false;
			return;
		}
		System.Tuple<ReflexType, double> next = m_auto_test.Dequeue();
		UpdateUI_ToView(next.Item2, next.Item1);
		if (next.Item1 == ReflexType.LEFT_IPSI || next.Item1 == ReflexType.LEFT_CONTRA)
		{
			StimulateLeft();
		}
		else
		{
			StimulateRight();
		}
	}

	/// <summary>
	/// Starts the auto test: every checked reflex type at every checked frequency.
	/// </summary>
	private void OnButtonStart (object sender, System.EventArgs e)
	{
		m_auto_test.Clear();
		CheckBox[] types = { cb_left_ipsi, cb_left_contra, cb_right_ipsi, cb_right_contra };
		ReflexType[] type_values = { ReflexType.LEFT_IPSI, ReflexType.LEFT_CONTRA, ReflexType.RIGHT_IPSI, ReflexType.RIGHT_CONTRA };
		CheckBox[] freqs = { cb_500_Hz, cb_1000_Hz, cb_2000_Hz, cb_4000_Hz, cb_BBN };
		double[] freq_values = { 500, 1000, 2000, 4000, -1 };
		for (int i = 0; i < types.Length; i++)
		{
			for (int j = 0; j < freqs.Length; j++)
			{
				if (types[i].Checked && freqs[j].Checked)
				{
					m_auto_test.Enqueue(System.Tuple.Create(type_values[i], freq_values[j]));
				}
			}
		}
		m_auto_test_running = true;
		but_start.Enabled = false;
		but_stop.Enabled = true;
		but_resume.Enabled = false;
		NextAutoTest();
	}

	private unsafe void OnButtonStop (object sender, System.EventArgs e)
	{
		m_auto_test_running = false;
		Module1.ReflexTester_deactivate(Module1.GetReflexTester(&ikwp->reflex_tester_));
		m_stim_side = 0;
		but_start.Enabled = true;
		but_stop.Enabled = false;
		but_resume.Enabled = m_auto_test.Count > 0;
	}

	private void OnButtonResume (object sender, System.EventArgs e)
	{
		m_auto_test_running = true;
		but_start.Enabled = false;
		but_stop.Enabled = true;
		but_resume.Enabled = false;
		NextAutoTest();
	}

	private void OnButtonStimulateLeft (object sender, System.EventArgs e)
	{
		StimulateLeft();
	}

	private void OnButtonStimulateRight (object sender, System.EventArgs e)
	{
		StimulateRight();
	}

	private void OnFrequencyChanged (object sender, System.EventArgs e)
	{
		if (((RadioButton)sender).Checked)
		{
			UpdateReflexUI_Params();
		}
	}

	private void OnParamsChanged (object sender, System.EventArgs e)
	{
		UpdateReflexUI_Params();
	}

	private void OnReflexTypeChanged (object sender, System.EventArgs e)
	{
		if (((RadioButton)sender).Checked)
		{
			UpdateReflexType();
		}
	}


	public void UC_PageSelected ()
	{
		this.InitUI();
	}

	public void UC_PageDeselected ()
	{
		m_init = false;
	}

	public void UC_StartPageActions ()
	{
		m_page_active = true;
	}

	public unsafe void UC_StopPageActions ()
	{
		m_page_active = false;

		// Switches the native tester off whenever page actions stop, before the reflex init flag
		// is cleared.
		Module1.ReflexTester_deactivate(Module1.GetReflexTester(&ikwp->reflex_tester_));

		m_reflex_init = false;
	}

	/// <summary>
	/// The bool is marshalled as one byte, and this method returns false on every call.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public bool UC_NextAllowed ()
	{
		return false;
	}

// === instanziated methods =================================

	private unsafe void InitReflexes ()
	{
		// With both sides in use, the tester's side follows the checked reflex type. In
		// single-side mode it is given all sides, and both stimulate buttons end up enabled.
		if (!*Module1.Analyser_singleSideMode(Module1.ICyvoVia_analyser(ikwp)))
		{
			ReflexType reflex_type = GetPlotReflexType();
			KwSide side = Module1.GetSideForReflexType(reflex_type);
			Module1.ReflexTester_setSide(Module1.GetReflexTester(&ikwp->reflex_tester_), side);

			UpdateReflexType();
		}
		else
		{
			Module1.ReflexTester_setSide(Module1.GetReflexTester(&ikwp->reflex_tester_), KwSide.kAllKwSides);
			UpdateReflexType();
		}
		
		// visulalise side
		ChangeUI_ForReflexType();

		m_reflex_init = true;
	}


	// keyboard support for Reflexes

	private void IncreaseStimulusTone ()
	{
		// UpButton steps by the Increment of 5 and stays within 50 to 110, so 70 becomes 75 and
		// 110 stays 110. The ValueChanged event then runs OnParamsChanged.
		numericUpDown_Reflexes_dBHL.UpButton();
	}


	private void DecreaseStimulusTone ()
	{
		numericUpDown_Reflexes_dBHL.DownButton();
	}


	private void CycleFrequency ()
	{
		RadioButton[] rbs = null;
		rbs = new RadioButton[5];
		rbs[0] = rb_stim_500Hz;
		rbs[1] = rb_stim_1000Hz;
		rbs[2] = rb_stim_2000Hz;
		rbs[3] = rb_stim_4000Hz;
		rbs[4] = rb_stim_broadband_noise;

		// The array order, 500, 1000, 2000, 4000 Hz, then broadband noise, is the order in which
		// selection moves on.
		Module1.SelectNextRadioButton(rbs);
	}

	private unsafe void StimulateLeft ()
	{
		// Keyboard calls also come through here, so a disabled button blocks stimulation of that
		// ear.
		if (but_stim_left.Enabled)
		{
			ReflexTester* tester = Module1.GetReflexTester(&ikwp->reflex_tester_);

			// Seconds become whole milliseconds, with the cast cutting off any fraction. For
			// example, 1.5 s gives 1500 ms.
			int msm_duration = (int)((*(double*)(((byte*)this.m_reflex_params_p) + 8)) * 1000);
			double hearing_level = (*(double*)(((byte*)this.m_reflex_params_p) + 0));
			double frequency = (*(double*)(((byte*)this.m_reflex_params_p) + 16));
			
			Module1.ReflexTester_activateAndStimulate(tester, frequency, hearing_level, msm_duration, KwSide.kKwSideLeft);
		}
	}


	private unsafe void StimulateRight ()
	{
		if (but_stim_right.Enabled)
		{
			ReflexTester* tester = Module1.GetReflexTester(&ikwp->reflex_tester_);

			int msm_duration = (int)((*(double*)(((byte*)this.m_reflex_params_p) + 8)) * 1000);
			double hearing_level = (*(double*)(((byte*)this.m_reflex_params_p) + 0));
			double frequency = (*(double*)(((byte*)this.m_reflex_params_p) + 16));
			
			Module1.ReflexTester_activateAndStimulate(tester, frequency, hearing_level, msm_duration, KwSide.kKwSideRight);
		}
	}


	private void EnableLeftButton ()
	{
		but_stim_left.Enabled = true;
		but_stim_left.FlatAppearance.BorderColor = TympColours.BlueBorder;
		but_stim_left.BackColor = TympColours.BlueFill;

	}


	private void DisableLeftButton ()
	{
		but_stim_left.Enabled = false;
		but_stim_left.FlatAppearance.BorderColor = TympColours.BlueBorderDisabled;
		but_stim_left.BackColor = TympColours.BlueFillDisabled;
	}


	private void EnableRightButton ()
	{
		but_stim_right.Enabled = true;
		but_stim_right.FlatAppearance.BorderColor = TympColours.RedBorder;
		but_stim_right.BackColor = TympColours.RedFill;
	}


	private void DisableRightButton ()
	{
		but_stim_right.Enabled = false;
		but_stim_right.FlatAppearance.BorderColor = TympColours.RedBorderDisabled;
		but_stim_right.BackColor = TympColours.RedFillDisabled;
	}


	private unsafe void UpdateReflexType ()
	{
		if (!*Module1.Analyser_singleSideMode(Module1.ICyvoVia_analyser(ikwp)))
		{
			ReflexType reflex_type = GetPlotReflexType();
			// The active side is the ear whose probe records. Left Ipsi and Right Contra both make
			// the left ear active, and Right Ipsi and Left Contra make the right ear active. In
			// single-side mode the active side is left as it is.
			if (reflex_type == ReflexType.LEFT_IPSI || reflex_type == ReflexType.RIGHT_CONTRA)
			{
				this.ChangeDisplayForActiveSide(KwSide.kKwSideLeft);
				Module1.ReflexTester_setActiveSide(Module1.GetReflexTester(&ikwp->reflex_tester_), KwSide.kKwSideLeft);
			}
			if (reflex_type == ReflexType.RIGHT_IPSI || reflex_type == ReflexType.LEFT_CONTRA)
			{
				this.ChangeDisplayForActiveSide(KwSide.kKwSideRight);
				Module1.ReflexTester_setActiveSide(Module1.GetReflexTester(&ikwp->reflex_tester_), KwSide.kKwSideRight);
			}
		}

		// Runs in both modes so that the stimulate buttons are refreshed before the params and
		// history views are updated.
		ChangeUI_ForReflexType();

		// update UI
		UpdateReflexUI_Params();
		UpdateReflexHistory();
	}


	private void ChangeDisplayForActiveSide (KwSide side)
	{
		if (side == KwSide.kKwSideLeft)
		{
			this.panel_Reflexes_Results_BorderBoxLeft.Visible = true;
			this.panel_Reflexes_Results_BorderBoxRight.Visible = false;
			this.chartReflexLeft.Visible = true;
			this.chartReflexRight.Visible = false;

			// Only the two percent rows are changed, and the absolute 220-pixel control row keeps
			// its height. With left at 50 and right at 0, the left ear takes all of the percent
			// space.
			this.tableLayoutPanelUC_Reflexes.RowStyles[0].Height = 50.0F;
			this.tableLayoutPanelUC_Reflexes.RowStyles[1].Height = 0.0F;
		}
		else if (side == KwSide.kKwSideRight)
		{
			this.panel_Reflexes_Results_BorderBoxLeft.Visible = false;
			this.panel_Reflexes_Results_BorderBoxRight.Visible = true;
			this.chartReflexLeft.Visible = false;
			this.chartReflexRight.Visible = true;

			this.tableLayoutPanelUC_Reflexes.RowStyles[0].Height = 0f;
			this.tableLayoutPanelUC_Reflexes.RowStyles[1].Height = 50f;
		}
		else if (side == KwSide.kAllKwSides)
		{
			this.panel_Reflexes_Results_BorderBoxLeft.Visible = true;
			this.panel_Reflexes_Results_BorderBoxRight.Visible = true;
			this.chartReflexLeft.Visible = true;
			this.chartReflexRight.Visible = true;

			this.tableLayoutPanelUC_Reflexes.RowStyles[0].Height = 50.0F;
			this.tableLayoutPanelUC_Reflexes.RowStyles[1].Height = 50.0F;
		}
	}

	private unsafe void ChangeUI_ForReflexType ()
	{
		ReflexType reflex_type = GetPlotReflexType();

		if (!*Module1.Analyser_singleSideMode(Module1.ICyvoVia_analyser(ikwp)))
		{
			// In two-side mode the enabled button is the ear named first in the reflex type. Left
			// Contra enables the left button even though UpdateReflexType makes the right side
			// active.
			if (reflex_type == ReflexType.LEFT_CONTRA || reflex_type == ReflexType.LEFT_IPSI)
			{
				EnableLeftButton();
				DisableRightButton();
			}
			else if (reflex_type == ReflexType.RIGHT_CONTRA || reflex_type == ReflexType.RIGHT_IPSI)
			{
				DisableLeftButton();
				EnableRightButton();
			}
		}
		else
		{
			EnableLeftButton();
			EnableRightButton();
		}
	}

	private ReflexType GetPlotReflexType()
	{
		bool radio_button_checked = true;
		// The buttons are checked in the order L contra, L ipsi, R contra, R ipsi. If none is
		// checked, the result stays Left Contra.
		ReflexType reflex_type = ReflexType.LEFT_CONTRA;

		if (rb_view_L_contra.Checked == radio_button_checked)
		{
			reflex_type = ReflexType.LEFT_CONTRA;
		}
		else if (rb_view_L_ipsi.Checked == radio_button_checked)
		{
			reflex_type = ReflexType.LEFT_IPSI;
		}
		else if (rb_view_R_contra.Checked == radio_button_checked)
		{
			reflex_type = ReflexType.RIGHT_CONTRA;
		}
		else if (rb_view_R_ipsi.Checked == radio_button_checked)
		{
			reflex_type = ReflexType.RIGHT_IPSI;
		}

		return reflex_type;
	}


	private void UpdateUI_ToView(double f, ReflexType reflex_type)
	{
		RadioButton	freq_rbutton = null;
		// The frequency is rounded to the nearest integer before it is matched, so 999.6 selects
		// the 1000 Hz button, and -1 stands for broadband noise.
		switch (Module1.lround(f))
		{
			case 500 :
				freq_rbutton = rb_stim_500Hz;
				break;
			case 1000 :
				freq_rbutton = rb_stim_1000Hz;
				break;
			case 2000 :
				freq_rbutton = rb_stim_2000Hz;
				break;
			case 4000 :
				freq_rbutton = rb_stim_4000Hz;
				break;
			case -1 :
				freq_rbutton = rb_stim_broadband_noise;
				break;
		}
		// Setting Checked raises CheckedChanged, so OnFrequencyChanged runs here and
		// OnReflexTypeChanged runs below.
		freq_rbutton.Checked = true;

		RadioButton reflex_type_button = null;
		switch (reflex_type)
		{
			case ReflexType.LEFT_IPSI :
				reflex_type_button = rb_view_L_ipsi;
				break;
			case ReflexType.LEFT_CONTRA :
				reflex_type_button = rb_view_L_contra;
				break;
			case ReflexType.RIGHT_IPSI :
				reflex_type_button = rb_view_R_ipsi;
				break;
			case ReflexType.RIGHT_CONTRA :
				reflex_type_button = rb_view_R_contra;
				break;
		}
		reflex_type_button.Checked = true;
	}


// -------- UI show/hide functions ---------------

	private void  ShowAutoTestCheckBoxes([MarshalAs(UnmanagedType.U1)] bool enable)
	{
		// One flag shows or hides every auto-test checkbox, covering all frequencies and all four
		// reflex types, together with their label.
		this.cb_500_Hz.Visible = enable;
		this.cb_1000_Hz.Visible = enable;
		this.cb_2000_Hz.Visible = enable;
		this.cb_4000_Hz.Visible = enable;
		this.cb_BBN.Visible = enable;
		this.lbl_auto_test_freqs.Visible = enable;
		this.cb_left_ipsi.Visible = enable;
		this.cb_left_contra.Visible = enable;
		this.cb_right_ipsi.Visible = enable;
		this.cb_right_contra.Visible = enable;
	}


	private void SetChartAxesLimitsAndStyle(Chart chart
										  , double xmin
										  , double xmax)
	{
		// Only the first chart area is styled, which is the single area each reflex chart gets in
		// the designer. The X limits come from the caller, while the Y limits come from the kAxis
		// fields, with X ticks every 1 s.
		chart.ChartAreas[0].AxisX.Minimum = xmin;
		chart.ChartAreas[0].AxisY.Maximum = kAxisYMax;
		chart.ChartAreas[0].AxisY.Minimum = kAxisYMin;
		chart.ChartAreas[0].AxisX.Maximum = xmax;
		chart.ChartAreas[0].AxisY.Interval = kAxisYInterval;
		chart.ChartAreas[0].AxisX.Interval = 1.0;

		chart.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.DimGray;
		chart.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
		chart.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.DimGray;
		chart.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
	}
}
}
