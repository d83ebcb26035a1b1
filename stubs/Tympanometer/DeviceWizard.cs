/*
 * Stand-in for the device as the tympanometer wizard (FormTymp and its pages) reaches it: the
 * member chains of ICyvoVia, the ICyvoviaNet service calls of the advanced page, the reflex tester,
 * the tympanogram record and the device functions of Tympanometer.Module1 that the pages call. It
 * builds on the simulated ear cups of Device.cs. What it adds is kept in the same unmanaged blocks:
 *   - a calibration check of a cup against a cavity of known volume (0.5, 2.0 or 5.0 cm3);
 *   - a tympanogram, computed when a sweep of Device.cs ends, from what sits on the probe over the
 *     swept pressures: a cavity's flat trace, or an ear's (admittance = canal volume + a peak at the
 *     middle-ear pressure);
 *   - an acoustic reflex: a drop in admittance when a stimulus reaches the ear's threshold;
 *   - the start page's test preferences, kept in the tail of the UserPreferences block.
 * The three-letter names are the device's own; the stand-in gives each the behaviour its callers
 * need and nothing more.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/// <summary>Stimulus and timing of the reflex pages: level (dBHL) at 0, duration (s) at 8, frequency (Hz) at 16.</summary>
[StructLayout(LayoutKind.Sequential)]
public struct ReflexUI_Params
{
    public double level;
    public double afterwait;
    public double frequency;
}

/// <summary>
/// One tympanogram: admittance (mmho) over pressure (daPa). The int at 132 is the result type
/// (1 A, 2 As, 3 Ad, 4 B, 5 C, 6 perforation, 7 blockage).
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 672)]
public unsafe struct Tympanogram
{
    public const int MaxPoints = 32;
    [FieldOffset(0)] public int count;
    [FieldOffset(4)] public int valid;
    [FieldOffset(8)] public double ecv;      // cm3, admittance at the positive pressure end
    [FieldOffset(16)] public double tpp;     // daPa at the peak
    [FieldOffset(24)] public double sa;      // mmho above the canal volume at the peak
    [FieldOffset(32)] public double tw;      // daPa, width at half the peak
    [FieldOffset(40)] public double probe_Hz;
    [FieldOffset(132)] public int type;
    [FieldOffset(136)] public fixed double pressure[MaxPoints];
    [FieldOffset(392)] public fixed double admittance[MaxPoints];

    /// <summary>Fills the record from the ear's parameters over the swept pressures.</summary>
    public void Measure(double from, double to, double ecv_cm3, double sa_mmho, double tpp_daPa, double tw_daPa, double hz)
    {
        count = MaxPoints;
        for (int i = 0; i < MaxPoints; i++)
        {
            double p = from + (to - from) * i / (MaxPoints - 1);
            pressure[i] = p;
            admittance[i] = ecv_cm3 + sa_mmho / (1 + Math.Pow((p - tpp_daPa) / (tw_daPa / 2), 2));
        }
        // The canal volume is read at the positive end of the sweep, the peak is searched on the
        // compensated curve, and the width is measured at half the peak.
        int end = from >= to ? 0 : MaxPoints - 1;
        ecv = admittance[end];
        int peak = 0;
        for (int i = 1; i < MaxPoints; i++) if (admittance[i] > admittance[peak]) peak = i;
        tpp = pressure[peak];
        sa = admittance[peak] - ecv;
        double lo = tpp, hi = tpp;
        for (int i = peak; i >= 0 && admittance[i] - ecv >= sa / 2; i--) lo = pressure[i];
        for (int i = peak; i < MaxPoints && admittance[i] - ecv >= sa / 2; i++) hi = pressure[i];
        tw = Math.Abs(hi - lo);
        probe_Hz = hz;
        type = Classify(ecv, sa, tpp);
        valid = 1;
    }

    /// <summary>The type of a 226 Hz tympanogram by canal volume, peak and peak pressure.</summary>
    public static int Classify(double ecv, double sa, double tpp)
    {
        if (sa < 0.1)
        {
            if (ecv > 2.5) return 6;
            if (ecv < 0.3) return 7;
            return 4;
        }
        if (tpp < -100) return 5;
        if (sa < 0.3) return 2;
        if (sa > 1.5) return 3;
        return 1;
    }
}

/// <summary>The start page's test preferences, kept at TestPreferences.Offset of UserPreferences.</summary>
[StructLayout(LayoutKind.Explicit, Size = 32)]
public struct TestPreferences
{
    public const int Offset = 960;
    [FieldOffset(0)] public byte initialised;
    [FieldOffset(1)] public byte hold_plots;
    [FieldOffset(2)] public byte seal_checker;
    [FieldOffset(3)] public byte norm_highlighting;
    [FieldOffset(4)] public byte auto_start;
    [FieldOffset(5)] public byte auto_start_bilateral;
    [FieldOffset(6)] public byte pos_to_neg;
    [FieldOffset(8)] public int protocol;      // 0 standard, 1 extended, 2 full adult, 3 custom
    [FieldOffset(12)] public int min_daPa;
    [FieldOffset(16)] public int max_daPa;
    [FieldOffset(20)] public int speed_daPa_s;

    /// <summary>The check cavities: 0.5, 2.0 and 5.0 cm3.</summary>
    public static readonly double[] CavityVolumes = { 0.5, 2.0, 5.0 };
}

public unsafe partial struct UserPreferences
{
    public static TestPreferences* Test(UserPreferences* p)
    {
        TestPreferences* t = (TestPreferences*)((byte*)p + TestPreferences.Offset);
        if (t->initialised == 0)
        {
            t->initialised = 1;
            t->hold_plots = 1;
            t->norm_highlighting = 1;
            t->pos_to_neg = 1;
            t->min_daPa = -300;
            t->max_daPa = 200;
            t->speed_daPa_s = 200;
            *Tympanometer.Module1.jyi(p) = true;
            *Tympanometer.Module1.jyn(p) = true;
        }
        return t;
    }
}

/// <summary>What the wizard adds to an ear cup: calibration check, tympanogram, simulated ear.</summary>
public unsafe partial struct IKwEarCup
{
    [FieldOffset(272)] public int CheckedCavities;   // bit n: cavity n passed its check
    [FieldOffset(276)] public int CheckRunning;      // cavity index + 1 while a check runs
    [FieldOffset(280)] public long CheckStarted;
    [FieldOffset(288)] public Tympanogram* Tymp;
    [FieldOffset(296)] public int TympSerial;       // counts finished tympanograms
    [FieldOffset(300)] public int TympSweepSeen;    // SweepCount when the last tympanogram was taken
    [FieldOffset(304)] public double EarVolume;     // cm3 of the simulated ear canal
    [FieldOffset(312)] public double EarPeak;       // mmho of the middle ear at its pressure
    [FieldOffset(320)] public double EarPressure;   // daPa
    [FieldOffset(328)] public double EarWidth;      // daPa, width at half the peak
    [FieldOffset(336)] public double ReflexThreshold; // dBHL for tones (4 kHz 5 dB higher); broadband noise is 15 dB lower
    [FieldOffset(344)] public int Manual;           // manual pressure control on
    [FieldOffset(348)] public int TympPending;      // a tympanogram sweep is running
    [FieldOffset(352)] public double MeasuredVolume;
    [FieldOffset(360)] public int Kp;
    [FieldOffset(364)] public int Ki;
    [FieldOffset(368)] public int Kd;
    [FieldOffset(372)] public int RateErrorMultiplier;
    [FieldOffset(376)] public double ProbePhase;
    [FieldOffset(384)] public int EarPlaced;        // the simulated ear sits on the probe (PlaceEar)

    public const double CheckSeconds = 1.0;

    /// <summary>The simulated ear behind the probe (set once, when first used).</summary>
    void EnsureEar()
    {
        if (EarWidth != 0) return;
        bool left = Side == (int)KwSide.Left;
        EarVolume = left ? 1.0 : 1.2;
        EarPeak = left ? 0.7 : 0.6;
        EarPressure = left ? -20 : -50;
        EarWidth = 120;   // Device.cs's ear: half width 60 daPa
        ReflexThreshold = 85;
    }

    /// <summary>Puts this side's simulated ear on the probe (ProbesFile's "ear").</summary>
    public void PlaceEar()
    {
        EnsureEar();
        SimulatedDevice.PlaceArtificialEar((KwSide)Side, EarVolume, EarPeak, EarPressure);
        EarPlaced = 1;
    }

    /// <summary>Starts the check of the probe against the cavity of the given index.</summary>
    public void StartCheck(int cavity)
    {
        Update();
        CheckRunning = cavity + 1;
        CheckStarted = SimulatedDevice.Now();
        ValveOpen = 1;
    }

    /// <summary>Finishes a running check once its time is up: the measured volume must lie within 5 %.</summary>
    public void UpdateCheck()
    {
        if (CheckRunning == 0) return;
        if ((SimulatedDevice.Now() - CheckStarted) / (double)SimulatedDevice.Frequency < CheckSeconds) return;
        int cavity = CheckRunning - 1;
        CheckRunning = 0;
        Update();
        MeasuredVolume = Admittance() * (1 + 0.01 * NextNoise());
        double nominal = TestPreferences.CavityVolumes[cavity];
        if (Connected != 0 && Math.Abs(MeasuredVolume - nominal) <= 0.05 * nominal)
        {
            CheckedCavities |= 1 << cavity;
            CalibratedVolume = MeasuredVolume;
        }
        else
            CheckedCavities &= ~(1 << cavity);
    }

    /// <summary>Starts a tympanogram sweep of what sits on the probe over the preferred range, direction and speed.</summary>
    public void StartTympanogram(UserPreferences* prefs)
    {
        TestPreferences* t = UserPreferences.Test(prefs);
        double from = t->pos_to_neg != 0 ? t->max_daPa : t->min_daPa;
        double to = t->pos_to_neg != 0 ? t->min_daPa : t->max_daPa;
        TympPending = 1;
        StartSweep(from, to, t->speed_daPa_s);
        TympSweepSeen = SweepCount;
    }

    /// <summary>Takes the tympanogram once the sweep of StartTympanogram has ended.</summary>
    public void UpdateTympanogram(double probe_Hz)
    {
        Update();
        if (TympPending == 0 || SweepCount == TympSweepSeen) return;
        TympPending = 0;
        TympSweepSeen = SweepCount;
        if (Tymp == null) Tymp = SimulatedDevice.Alloc<Tympanogram>();
        // A cavity gives a flat trace at its volume; an ear its curve (Admittance's half width, 60 daPa).
        if (ArtificialEar != 0)
            Tymp->Measure(SweepFrom, SweepTo, ArtEcv, ArtPeak, ArtTpp, 120, probe_Hz);
        else
            Tymp->Measure(SweepFrom, SweepTo, Volume, 0, 0, 120, probe_Hz);
        TympSerial++;
    }

    /// <summary>
    /// Phase (degrees) of the admittance: a hard cavity is a pure compliance (90); the middle
    /// ear's resistance lowers it near the peak.
    /// </summary>
    public double AdmittancePhase()
    {
        double y = Admittance();
        if (ArtificialEar == 0) return 90;
        return 90 - 45 * Math.Max(0, y - ArtEcv) / Math.Max(y, 0.01);
    }

    /// <summary>Admittance with the reflex a tone being presented gives, once settled.</summary>
    public double AdmittanceWithReflex()
    {
        double y = Admittance();
        if (ToneLeft > 0 && ToneHz != 226) y += ReflexResponse(ToneHz, TonedB, 1.0, 2.0);
        return y;
    }

    /// <summary>Supply rails of the cup's board: 0 Vbus (5 V), 1 Vdd (3.3 V), 2 Vboost (12 V).</summary>
    public double Voltage(int rail)
    {
        if (Connected == 0) return 0;
        double[] nominal = { 5.0, 3.3, 12.0 };
        return nominal[rail] * (1 + 0.002 * NextNoise());
    }

    /// <summary>
    /// Admittance change (mmho, negative) t seconds after a stimulus of the given length starts;
    /// only the simulated ear has a middle-ear muscle, a cavity or an artificial ear gives none.
    /// </summary>
    public double ReflexResponse(double hz, double dBHL, double t, double seconds)
    {
        EnsureEar();
        double threshold = hz < 0 ? ReflexThreshold - 15 : hz >= 4000 ? ReflexThreshold + 5 : ReflexThreshold;
        if (EarPlaced == 0 || dBHL < threshold || t < 0) return 0;
        double amplitude = Math.Min(0.02 * (1 + (dBHL - threshold) / 5), 0.2);
        double on = 1 - Math.Exp(-Math.Min(t, seconds) / 0.08);
        double off = t > seconds ? Math.Exp(-(t - seconds) / 0.1) : 1;
        return -amplitude * on * off;
    }
}

/// <summary>What the wizard adds to the reflex tester: test set-up, stimulus, reflex calibration.</summary>
public unsafe partial struct ReflexTester
{
    public int calibration;
    public int pulsed;
    public int wavelet;
    public int bpf;
    public int steady_only;
    public double latency_ms;
    public int stimulus_side;
    public int calibrating_side;
    public long calibration_started;
    public int calibrated;            // bit 0 left, bit 1 right
    public double noise;
    public double artefact;
    public double pulse_height;       // % of the stimulus level the probe should see

    public const double CalibrationSeconds = 1.5;

    public void setup_test()
    {
        active = 0;
        noise = 0;
        artefact = 0;
    }

    public void setup_test(bool cal, bool pulse, bool wave, bool band)
    {
        calibration = cal ? 1 : 0;
        pulsed = pulse ? 1 : 0;
        wavelet = wave ? 1 : 0;
        bpf = band ? 1 : 0;
    }

    public void setup_test(KwSide s)
    {
        side = (int)s;
    }

    /// <summary>
    /// Starts a stimulus after delay_ms in the ear of the given side; the response is measured on
    /// the active side. It refuses when the stimulated side's probe is not connected.
    /// </summary>
    public bool setup_stimulus_and_test(double level, double frequency, int delay_ms, KwSide s)
    {
        IKwEarCup* cup = SimulatedDevice.Cup(s);
        if (cup->Connected == 0) return false;
        stimulus_dBHL = level;
        stimulus_Hz = frequency;
        stimulus_ms = 1000;
        stimulus_side = (int)s;
        started_ticks = SimulatedDevice.Now() + delay_ms * SimulatedDevice.Frequency / 1000;
        noise = 0.2 + 0.1 * Math.Abs(cup->NextNoise());
        // In a hard cavity there is no reflex; what is seen is the stimulus leaking into the probe.
        artefact = level / 100.0 * (1 + 0.1 * cup->NextNoise());
        pulse_height = 100 + 0.5 * cup->NextNoise();
        active = 1;
        return true;
    }

    public void stop_test()
    {
        active = 0;
    }

    /// <summary>Seconds since the stimulus started (negative before it).</summary>
    public double Elapsed() { return (SimulatedDevice.Now() - started_ticks) / (double)SimulatedDevice.Frequency; }

    /// <summary>Starts the reflex calibration of one side.</summary>
    public void StartCalibration(KwSide s)
    {
        calibrating_side = (int)s;
        calibration_started = SimulatedDevice.Now();
    }

    /// <summary>Progress 0..100 of a running calibration; finishing it marks the side calibrated.</summary>
    public int UpdateCalibration()
    {
        if (calibrating_side == 0) return 0;
        double t = (SimulatedDevice.Now() - calibration_started) / (double)SimulatedDevice.Frequency;
        if (t < CalibrationSeconds) return (int)(100 * t / CalibrationSeconds);
        IKwEarCup* cup = SimulatedDevice.Cup((KwSide)calibrating_side);
        if (cup->Connected != 0)
        {
            calibrated |= calibrating_side == (int)KwSide.Left ? 1 : 2;
            cup->CalDone = 1;
        }
        calibrating_side = 0;
        return 100;
    }
}

/// <summary>A sweep channel of one ear cup (ICyvoVia.m_ikeLeft/Right.m_ik.m_rc.m_rv).</summary>
[StructLayout(LayoutKind.Explicit, Size = 64)]
public unsafe struct EarChannel
{
    [FieldOffset(0)] public IKwEarCup* cup;
    [FieldOffset(8)] public byte fast_edges;
    [FieldOffset(9)] public byte clock_synch;
    [FieldOffset(10)] public byte audio_sync_test;
    [FieldOffset(12)] public int kp;
    [FieldOffset(16)] public int ki;
    [FieldOffset(20)] public int pwm;
    [FieldOffset(24)] public int fast_edge_speed;
    [FieldOffset(28)] public uint rotation_speed;
    [FieldOffset(32)] public int prate_error_factor;
    [FieldOffset(36)] public int clock_sync_count;
    [FieldOffset(40)] public int control_params_calibrated;

    public void EnableSweepFastEdges(bool on) { fast_edges = (byte)(on ? 1 : 0); }
    public void EnableSweepStartClockSynch(bool on) { clock_synch = (byte)(on ? 1 : 0); }
    public void SetEdgeControlParams(byte p, byte i, ushort w) { kp = p; ki = i; pwm = w; }
    public void SetFastEdgeSpeed(SweepRate r) { fast_edge_speed = (int)r; }
    public void PC_CLOCK_SYNC() { clock_sync_count++; }
    public void StartClockSync() { clock_sync_count++; }
    public void PC_CANCEL_SWEEP() { cup->Stop(); cup->OpenValve(); }
    public void PC_CANCEL_OPERATION() { cup->Stop(); }
    public void PC_PRESSURIZE_TPP(double daPa) { cup->PressuriseTo(daPa); }
    public void PC_PRESSURIZE_TPP_CONT(double daPa) { cup->PressuriseTo(daPa); }
    public void PC_SET_ROTATION_SPEED(uint speed) { rotation_speed = speed; }
    public void MicPressureCal() { cup->NullGauge(); }
    public void PC_ENABLE_AUDIO_SYNC_TEST(bool on) { audio_sync_test = (byte)(on ? 1 : 0); }
    public void PC_PRESSURE_SET_POINT(double daPa) { cup->PressuriseTo(daPa); }
    public void MicPressureCompensationEnabled(bool on) { cup->MicCompensation = on ? 1 : 0; }
    public void PC_SET_PRATE_ERROR_FACTOR(int f) { prate_error_factor = f; }
    public void PC_CAL_LEFT_CONTROL_PARAMS() { control_params_calibrated = 1; }
}

public struct EarChannelRc { public EarChannel m_rv; }
public struct EarChannelIk { public EarChannelRc m_rc; }
public struct EarChannelIke { public EarChannelIk m_ik; }

/// <summary>The reflex options of a device (ICyvoVia.m_reflex).</summary>
public unsafe struct ReflexOptions
{
    public ReflexTester* tester;

    public void ReflexTesterCalibration() { tester->latency_ms = 12.0; }

    public void ReflexTesterConfigure(bool cal, bool pulsed, bool wavelet, bool bpf) { tester->setup_test(cal, pulsed, wavelet, bpf); }

    public void EA3pt_steady_stim_only(bool on) { tester->steady_only = on ? 1 : 0; }
}

/// <summary>Holder of the reflex tester (ICyvoVia.reflex_tester_).</summary>
public unsafe struct ReflexTesterHolder { public ReflexTester* p; }

/// <summary>A control record sent to the probes (ICyvoVia.c_p).</summary>
public struct ProbeControl { public int side; public int sent; }

/// <summary>Reflex-test options of the device (the TestPerry sub-device).</summary>
[StructLayout(LayoutKind.Explicit, Size = 64)]
public struct ReflexPreferences
{
    [FieldOffset(0)] public byte temporal_reflexes;
    [FieldOffset(1)] public byte pressurize_to_TPP;
    [FieldOffset(2)] public byte plot_point_markers;
    [FieldOffset(3)] public sbyte negated_use_steady_contra_stimulus;
    [FieldOffset(4)] public byte use_reflex_history_threshold;
    [FieldOffset(5)] public byte single_side_mode;
    [FieldOffset(8)] public double reflex_history_threshold;
    [FieldOffset(16)] public double reflex_threshold;
    [FieldOffset(24)] public int reflex_test_type;
}

public unsafe partial struct ICyvoVia
{
    [FieldOffset(0)] public void* r_p;
    [FieldOffset(8)] public void* l_p;
    [FieldOffset(16)] public void* c_p;
    [FieldOffset(24)] public ReflexTester* m_reflex_tester;
    [FieldOffset(32)] public ReflexTesterHolder reflex_tester_;
    [FieldOffset(40)] public short reference_tone_dB_SPL;
    [FieldOffset(48)] public double reference_tone_Hz;
    [FieldOffset(56)] public int reference_tone_on;
    [FieldOffset(112)] public EarChannelIke m_ikeLeft;
    [FieldOffset(176)] public EarChannelIke m_ikeRight;
    [FieldOffset(240)] public ReflexOptions m_reflex;
    [FieldOffset(248)] public ProbeControl control;
    [FieldOffset(256)] public ReflexPreferences sub_device;
    [FieldOffset(320)] public int reflex_state_side;
    [FieldOffset(324)] public int chirps;

    static partial void InitChains(ICyvoVia* p)
    {
        p->r_p = p->right_cup.p;
        p->l_p = p->left_cup.p;
        p->c_p = &p->control;
        p->m_reflex_tester = p->reflex.p;
        p->reflex_tester_.p = p->reflex.p;
        p->m_reflex.tester = p->reflex.p;
        p->m_ikeLeft.m_ik.m_rc.m_rv.cup = p->left_cup.p;
        p->m_ikeRight.m_ik.m_rc.m_rv.cup = p->right_cup.p;
        UserPreferences.Test(p->prefs);
    }

    public void* get_pump_control_left() { return left_cup.p; }

    public void* get_pump_control_right() { return right_cup.p; }

    /// <summary>The audiometer block of this device.</summary>
    public void* get_audiometer()
    {
        fixed (ICyvoVia* self = &this) return &self->audiometer;
    }

    public void audiometer_setReferenceToneTargetdB_SPL(short dB) { reference_tone_dB_SPL = dB; }

    public void audiometer_setReferenceToneHz(double hz) { reference_tone_Hz = hz; }

    /// <summary>The device whose audiometer block this is.</summary>
    public static ICyvoVia* FromAudiometer(void* audiometer) { return (ICyvoVia*)((byte*)audiometer - 96); }
}

/// <summary>Service calls of the advanced page on a pump control (an ear cup) or an audiometer.</summary>
public static unsafe class ICyvoviaNet
{
    static IKwEarCup* Cup(void* h) { return (IKwEarCup*)h; }

    public static bool isEarCup(void* h) { return h != null && (Cup(h)->Side == (int)KwSide.Left || Cup(h)->Side == (int)KwSide.Right); }
    public static double nc2e_m_left_sweep_total(ICyvoVia* p) { return p->left_cup.p->SweepCount; }
    public static double nc2e_m_right_sweep_total(ICyvoVia* p) { return p->right_cup.p->SweepCount; }
    public static void pressurizeSystem(void* h) { Cup(h)->PressuriseTo(200); }
    public static void depressurizeSystem(void* h) { Cup(h)->Stop(); Cup(h)->OpenValve(); }
    public static void openValve(void* h) { Cup(h)->OpenValve(); }
    public static void closeValve(void* h) { Cup(h)->CloseValve(); }
    public static void sweepTest(void* h) { Cup(h)->StartSweep(200, -300, 200); }
    public static void nc2e_irvp_EarCup_move_to_position_byte_degree(void* h, byte pos) { Cup(h)->MoveTo(pos); }
    public static void nc2e_irvp_EarCup_move_to_home_position(void* h) { Cup(h)->MoveTo(0); }
    public static void nc2e_irvp_EarCup_move_to_center_position(void* h) { Cup(h)->MoveTo((IKwEarCup.EndSwitch - IKwEarCup.HomeSwitch) / 2); }
    public static void nc2e_irvp_EarCup_move_to_end_position(void* h) { Cup(h)->MoveTo(IKwEarCup.EndSwitch - IKwEarCup.HomeSwitch); }
    public static void nc2e_irvp_EarCup_stop(void* h) { Cup(h)->Stop(); }
    public static void nc2e_irvp_EarCup_run_sweep_found_home_only(void* h) { Cup(h)->FindHome(); }
    public static void nc2e_irvp_EarCup_run_sweep_found_end_only(void* h) { Cup(h)->FindEnd(); }
    public static void nc2e_irvp_EarCup_mic_present_tone(void* h, double dB, double hz, int ms) { Cup(h)->PlayTone(hz, dB, ms / 1000.0); }
    public static void nc2e_irvp_EarCup_looping_calibration_or_control_enable(void* h, bool on, bool toEnd)
    {
        if (on) Cup(h)->StartToggle(0, (uint)(IKwEarCup.EndSwitch - IKwEarCup.HomeSwitch));
        else Cup(h)->StopToggle();
    }
    public static void e2_audiometer_chirp(void* audiometer, double dB, KwSide side)
    {
        ICyvoVia* p = ICyvoVia.FromAudiometer(audiometer);
        p->chirps++;
        SimulatedDevice.Cup(side)->PlayTone(-1, dB, 0.1);
    }
    public static void audiometer_reflex_state_enable(void* audiometer, KwSide side) { ICyvoVia.FromAudiometer(audiometer)->reflex_state_side = (int)side; }
    public static void e2_audiometer_reflex_state_stop(void* audiometer)
    {
        ICyvoVia* p = ICyvoVia.FromAudiometer(audiometer);
        p->reflex_state_side = 0;
        p->reference_tone_on = 0;
    }
    public static void audiometer_reflex_state_reference_tone_start(void* audiometer) { ICyvoVia.FromAudiometer(audiometer)->reference_tone_on = 1; }
    public static void audiometer_stimulus_reflex_state_present_stimulus_signal(void* audiometer, double dB, double hz, int ms, KwSide side)
    {
        SimulatedDevice.Cup(side)->PlayTone(hz, dB, ms / 1000.0);
    }
    /// <summary>The highest level (dB) the probe speaker can give at a frequency.</summary>
    public static float mic_getOutputLimitForTargetDbAt_frq(void* h, double hz) { return hz < 0 ? 95f : hz >= 4000 ? 100f : 110f; }
    public static void saveProbeSnapshotToCSV(void* h)
    {
        IKwEarCup* c = Cup(h);
        c->Update();
        string file = string.Format("probe_{0}_snapshot.csv", c->Side == (int)KwSide.Left ? "left" : "right");
        System.IO.File.AppendAllText(file, string.Format(System.Globalization.CultureInfo.InvariantCulture,
            "{0:o},{1:F1},{2:F1},{3}\n", DateTime.Now, c->Pressure, c->Position, c->ValveOpen));
    }
    public static void mic_startRecordWav(void* h) { Cup(h)->TalkForward = 1; }
    public static void mic_stopRecordWav(void* h) { Cup(h)->TalkForward = 0; }
    public static void mic_present_sweep_cal_flat_right_alt(void* h) { Cup(h)->PlayTone(-1, 70, 1.0); }
    public static void mic_change_probe_tone_phase_right(void* h, double phase) { Cup(h)->ProbePhase = phase; }
    public static void nc2_irvp_set_pwm_pressurization_step_size(void* h, ushort step) { Cup(h)->Pga = step; }
    public static void nc2_update_control_constant_ki(void* h, int k) { Cup(h)->Ki = k; }
    public static void nc2_update_control_constant_kp(void* h, int k) { Cup(h)->Kp = k; }
    public static void nc2_update_control_constant_kd(void* h, int k) { Cup(h)->Kd = k; }
    public static void irvp_forceblow(void* h, ushort steps) { IKwEarCup* c = Cup(h); c->MoveTo(c->PositionFromHome + steps); }
    public static void nc2e_mcu_force_suck(void* h, ushort steps) { IKwEarCup* c = Cup(h); c->MoveTo(c->PositionFromHome - steps); }
    public static void invertGaugePressure_sign(void* h) { Cup(h)->GaugeInverted = 1; }
    public static void uninvertGaugePressure_sign(void* h) { Cup(h)->GaugeInverted = 0; }
    public static void nullGaugePressureSensor(void* h) { Cup(h)->NullGauge(); }
    public static void nc2e_mcu_pump_init_serial_com(void* h) { Cup(h)->Connected = 1; Cup(h)->FindHome(); }
    public static void irvp_stop_ack(void* h) { Cup(h)->Stop(); }
    public static void set_pEM(void* h, int m) { Cup(h)->RateErrorMultiplier = m; }
    public static void set_sweep_start_position(void* h, byte pos) { Cup(h)->ToggleMax = pos; }
}

namespace Tympanometer
{
    /// <summary>The device functions the wizard's pages call (h is an ear cup, P a device).</summary>
    unsafe partial class Module1
    {
        /// <summary>Side the advanced page starts with.</summary>
        internal static KwSide dns;

        /// <summary>True when the ear cup is connected and idle, so a new test may start.</summary>
        internal static bool tbx(IKwEarCup* h)
        {
            h->Update();
            return h->Connected != 0 && h->Motion == IKwEarCup.MotionIdle && h->Sweep == (int)SweepState.Idle;
        }

        internal static void szr(IKwEarCup* h) { h->OpenValve(); }

        internal static void szt(IKwEarCup* h) { h->CloseValve(); }

        /// <summary>
        /// Key state as user32 reports it: the high bit set while the key is down. Only the
        /// modifier keys can be read, from Control.ModifierKeys, so both shift keys read as Shift.
        /// </summary>
        internal static short GetAsyncKeyState(ushort key)
        {
            Keys k = (Keys)key;
            if (k == Keys.LShiftKey || k == Keys.RShiftKey || k == Keys.ShiftKey) return (short)((Control.ModifierKeys & Keys.Shift) != 0 ? -32768 : 0);
            if (k == Keys.LControlKey || k == Keys.RControlKey || k == Keys.ControlKey) return (short)((Control.ModifierKeys & Keys.Control) != 0 ? -32768 : 0);
            return 0;
        }

        /// <summary>Rounds to the nearest int.</summary>
        internal static int ToInt(double d) { return (int)Math.Round(d); }

        /// <summary>Sweep state; a finished tympanogram sweep is taken here.</summary>
        internal static SweepState tek(IKwEarCup* h) { h->UpdateTympanogram(226); return (SweepState)h->Sweep; }

        /// <summary>Cavity pressure in daPa.</summary>
        internal static double tbn(IKwEarCup* h) { h->Update(); return h->Pressure; }

        /// <summary>A calibration check is running.</summary>
        internal static bool tbw(IKwEarCup* h) { h->UpdateCheck(); return h->CheckRunning != 0; }

        /// <summary>A probe is connected.</summary>
        internal static bool syz(IKwEarCup* h) { return h->Connected != 0; }

        /// <summary>All three cavities have passed their check.</summary>
        internal static bool tdp(IKwEarCup* h) { h->UpdateCheck(); return h->CheckedCavities == 7; }

        /// <summary>Stops whatever the cup does (check, sweep, pump).</summary>
        internal static void tco(IKwEarCup* h) { h->CheckRunning = 0; h->TympPending = 0; h->Stop(); }

        /// <summary>Vents the cup.</summary>
        internal static void tcn(IKwEarCup* h) { h->Manual = 0; h->OpenValve(); }

        /// <summary>Hands the cup to direct control (stops a running sweep).</summary>
        internal static void tcq(IKwEarCup* h) { h->TympPending = 0; h->Stop(); }

        /// <summary>Switches the reflex tester off.</summary>
        internal static void tcp(ReflexTester* t) { t->stop_test(); t->calibrating_side = 0; }

        /// <summary>Clears the current tympanogram.</summary>
        internal static void tee(IKwEarCup* h) { if (h->Tymp != null) h->Tymp->valid = 0; }

        /// <summary>Deletes the tympanogram data of the cup.</summary>
        internal static void ted(IKwEarCup* h) { SimulatedDevice.Free(h->Tymp); h->Tymp = null; h->TympSerial = 0; }

        /// <summary>Nulls the cup's pressure sensor.</summary>
        internal static void tei(IKwEarCup* h) { h->NullGauge(); }

        /// <summary>Sends the pump home.</summary>
        internal static void tej(IKwEarCup* h) { h->FindHome(); }

        /// <summary>Manual pressure on: the pump holds the set point.</summary>
        internal static void tdt(IKwEarCup* h) { h->Manual = 1; h->PressuriseTo(h->SetPoint); }

        /// <summary>Manual pressure off.</summary>
        internal static void tds(IKwEarCup* h) { h->Manual = 0; h->Stop(); }

        /// <summary>Releases the pressure.</summary>
        internal static void tdr(IKwEarCup* h) { h->OpenValve(); }

        /// <summary>The tympanogram holds a result.</summary>
        internal static bool tec(Tympanogram* T) { return T != null && T->valid != 0; }

        /// <summary>The device answers.</summary>
        internal static bool tda(ICyvoVia* P) { return P != null && (P->left_cup.p->Connected != 0 || P->right_cup.p->Connected != 0); }

        /// <summary>Probe tone frequency in Hz.</summary>
        internal static double szo(ICyvoVia* P) { return P->audiometer.frequency_Hz; }

        /// <summary>Probe tone level in dB.</summary>
        internal static double szn(ICyvoVia* P) { return P->audiometer.level_dB; }

        internal static UserPreferences* szb(ICyvoVia* P) { return P->prefs; }

        /// <summary>Stops the audiometer's tones on both cups.</summary>
        internal static void tef(ICyvoVia* P) { P->left_cup.p->ToneLeft = 0; P->right_cup.p->ToneLeft = 0; P->reference_tone_on = 0; }

        internal static bool* jyi(UserPreferences* self)
        {
            return (bool*)((IntPtr)self + 56);
        }

        internal static bool* jyn(UserPreferences* self)
        {
            return (bool*)((IntPtr)self + 252);
        }

        internal static ReflexTester* GetReflexTester(ReflexTesterHolder* holder) { return holder->p; }

        /// <summary>Left Ipsi and Right Contra are measured on the left probe; the others on the right.</summary>
        internal static KwSide GetSideForReflexType(ReflexType reflex_type)
        {
            return (reflex_type == ReflexType.LEFT_IPSI || reflex_type == ReflexType.RIGHT_CONTRA) ? KwSide.Left : KwSide.Right;
        }

        internal static void ReflexTester_setSide(ReflexTester* t, KwSide side) { t->setup_test(side); }

        internal static void ReflexTester_setActiveSide(ReflexTester* t, KwSide side) { t->active_side = (int)side; }

        internal static void ReflexTester_activateAndStimulate(ReflexTester* t, double hz, double dBHL, int ms, KwSide side)
        {
            t->setup_test();
            if (t->setup_stimulus_and_test(dBHL, hz, 0, side)) t->stimulus_ms = ms;
        }

        internal static void ReflexTester_deactivate(ReflexTester* t) { t->stop_test(); }

        internal static ReflexPreferences* ICyvoVia_analyser(ICyvoVia* P) { return &P->sub_device; }

        internal static bool* Analyser_singleSideMode(ReflexPreferences* analyser) { return (bool*)&analyser->single_side_mode; }

        internal static ReflexPreferences* ICyvoVia_TestPerry_get_p_sub_device(ICyvoVia* P) { return &P->sub_device; }

        internal static byte* ICyvoVia_TestPerry_get_temporal_reflexes(ReflexPreferences* s) { return &s->temporal_reflexes; }

        internal static byte* ICyvoVia_TestPerry_get_pressurize_to_TPP(ReflexPreferences* s) { return &s->pressurize_to_TPP; }

        internal static byte* ICyvoVia_TestPerry_get_plot_point_markers(ReflexPreferences* s) { return &s->plot_point_markers; }

        internal static sbyte* ICyvoVia_TestPerry_get_negated_use_steady_contra_stimulus(ReflexPreferences* s) { return &s->negated_use_steady_contra_stimulus; }

        internal static byte* ICyvoVia_TestPerry_get_use_reflex_history_threshold(ReflexPreferences* s) { return &s->use_reflex_history_threshold; }

        internal static double* ICyvoVia_TestPerry_get_reflex_history_threshold(ReflexPreferences* s) { return &s->reflex_history_threshold; }

        /// <summary>The microphone of a probe (the ear cup itself).</summary>
        internal static IKwEarCup* cvec(void* probe) { return (IKwEarCup*)probe; }

        /// <summary>Pressure compensation of a probe's microphone.</summary>
        internal static void cSetPC(IKwEarCup* mic, bool on) { mic->MicCompensation = on ? 1 : 0; }

        internal static ProbeControl* cctl(void* control) { return (ProbeControl*)control; }

        internal static void ctl2dev(ProbeControl* ctl, KwSide side) { ctl->side = (int)side; }

        /// <summary>Applies the record: the probes of its side play a short probe tone.</summary>
        internal static void ctlset(ProbeControl* ctl)
        {
            if ((ctl->side & (int)KwSide.Left) != 0) SimulatedDevice.Left->PlayTone(226, 85, 0.5);
            if ((ctl->side & (int)KwSide.Right) != 0) SimulatedDevice.Right->PlayTone(226, 85, 0.5);
            ctl->sent++;
        }

        /// <summary>The type whose resources UC_FactoryReflexes' manager reads.</summary>
        internal static Type GetCultureOverrWS() { return typeof(UC_FactoryReflexes); }
    }
}
