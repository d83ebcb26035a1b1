/*
 * Stand-in for the native factory-test records of the device library (FactoryTest_*,
 * FactoryTester_*, FirmwareTestPressureSweep, IEC60645_*, LED and PCB objects). Each record is
 * allocated in unmanaged memory by its Create and freed by the deleter its screen calls; the
 * records point at the simulated ear cups of Device.cs and keep the limits, readings and results
 * the screens show.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>A fixed ring of recent sensor readings (the last Capacity samples).</summary>
public unsafe partial struct SensorHistory
{
    public const int Capacity = 60;
    public fixed double samples[Capacity];
    public int count;
    public int next;

    public void Add(double v)
    {
        samples[next] = v;
        next = (next + 1) % Capacity;
        if (count < Capacity) count++;
    }

    public void Clear() { count = 0; next = 0; }

    public double StandardDeviation()
    {
        if (count < 2) return 0.0;
        double mean = 0;
        for (int i = 0; i < count; i++) mean += samples[i];
        mean /= count;
        double ss = 0;
        for (int i = 0; i < count; i++) ss += (samples[i] - mean) * (samples[i] - mean);
        return Math.Sqrt(ss / (count - 1));
    }
}

/// <summary>An LED colour: red, green and blue bytes.</summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public partial struct LED_Colour { public byte r, g, b; }

public static unsafe partial class CFactoryTestLED
{
    public static void SetLED_Colour(LED_Colour* colour, byte red, byte green, byte blue)
    {
        colour->r = red;
        colour->g = green;
        colour->b = blue;
    }
}

/// <summary>The LED colours the device shows when idle (left blue, right red).</summary>
public static partial class IIRKApexMain
{
    public static readonly LED_Colour StaticBlueColour = new LED_Colour { r = 0, g = 0, b = 255 };
    public static readonly LED_Colour StaticRedColour = new LED_Colour { r = 255, g = 0, b = 0 };
}

/// <summary>Holder of the LED of one ear cup.</summary>
public unsafe partial struct LedHolder { public IKwEarCup* cup; }

/// <summary>The device an environmental sensor test reads: the LEDs of both ear cups.</summary>
public unsafe partial struct EnvironmentalDevice
{
    public LedHolder LedLeft;
    public LedHolder LedRight;
}

#region Environmental sensors

/// <summary>Environmental sensor test: readings of one ear cup against the lab instruments.</summary>
public unsafe partial struct FactoryTest_EnvironmentalSensors
{
    public EnvironmentalDevice Device;
    public IKwEarCup* cup;
    public double MeasuredTemperature, LabTemperature, TemperatureAccuracyLimit, TemperatureStdDevLimit, TemperatureStdDev;
    public double MeasuredPressure, LabPressure, PressureAccuracyLimit, PressureStdDevLimit, PressureStdDev;
    public double MeasuredHumidity, LabHumidity, HumidityAccuracyLimit, HumidityStdDevLimit, HumidityStdDev;
    public int TemperatureAccuracyPass, TemperatureStabilityPass, PressureAccuracyPass, PressureStabilityPass, HumidityAccuracyPass, HumidityStabilityPass;
    public SensorHistory TemperatureHistory, PressureHistory, HumidityHistory;

    public static FactoryTest_EnvironmentalSensors* Create()
    {
        FactoryTest_EnvironmentalSensors* p = SimulatedDevice.Alloc<FactoryTest_EnvironmentalSensors>();
        p->Device.LedLeft.cup = SimulatedDevice.Left;
        p->Device.LedRight.cup = SimulatedDevice.Right;
        p->TemperatureAccuracyLimit = 2.0;
        p->TemperatureStdDevLimit = 0.5;
        p->PressureAccuracyLimit = 1.0;
        p->PressureStdDevLimit = 0.5;
        p->HumidityAccuracyLimit = 10.0;
        p->HumidityStdDevLimit = 2.0;
        p->SelectSide(KwSide.Left);
        return p;
    }

    public static void Delete(FactoryTest_EnvironmentalSensors* p) { SimulatedDevice.Free(p); }

    /// <summary>Reads the sensors of the chosen side from now on, with fresh histories.</summary>
    public void SelectSide(KwSide side)
    {
        cup = SimulatedDevice.Cup(side);
        TemperatureHistory.Clear();
        PressureHistory.Clear();
        HumidityHistory.Clear();
        Sample();
    }

    /// <summary>Takes one reading of each sensor into Measured* and the histories.</summary>
    public void Sample()
    {
        cup->Update();
        MeasuredTemperature = Math.Round(cup->Temperature + 0.05 * cup->NextNoise(), 2);
        MeasuredPressure = Math.Round(cup->Ambient + 0.01 * cup->NextNoise(), 3);
        MeasuredHumidity = Math.Round(cup->Humidity + 0.2 * cup->NextNoise(), 1);
        TemperatureHistory.Add(MeasuredTemperature);
        PressureHistory.Add(MeasuredPressure);
        HumidityHistory.Add(MeasuredHumidity);
    }
}

#endregion

#region Gauge pressure sensor

/// <summary>The pump of one ear cup as the gauge pressure sensor test drives it.</summary>
public unsafe partial struct GaugePump
{
    public IKwEarCup* cup;

    public void OpenValve() { cup->OpenValve(); }
    public void CloseValve() { cup->CloseValve(); }
    public void NullThePressure() { cup->NullGauge(); }
    public void StartPressureInversion() { cup->Update(); cup->GaugeInverted = 1; }
    public void StopPressureInversion() { cup->Update(); cup->GaugeInverted = 0; }
    /// <summary>Pressurises the cavity to set_point kPa.</summary>
    public void PressurizeToSetPoint(double set_point_kpa) { cup->PressuriseTo(set_point_kpa * 100.0); }
    /// <summary>The gauge pressure sensor reading in daPa.</summary>
    public double GetGaugePressure() { return cup->GaugeReading(); }
    /// <summary>The watchdog resets the pump controller: motion stops and the valve opens.</summary>
    public void TriggerWatchDogTimer() { cup->Stop(); cup->OpenValve(); }
    public void Sweep(double from_daPa, double to_daPa, double rate) { cup->StartSweep(from_daPa, to_daPa, rate); }
}

public unsafe partial struct GaugePumpHolder
{
    public GaugePump* p;
    public GaugePump* get() { return p; }
}

public unsafe partial struct GaugeMeterHolder
{
    public GaugePressureMeter* p;
    public GaugePressureMeter* get() { return p; }
}

public unsafe partial struct GaugePressureMeter
{
    /// <summary>Nulls the meter: its present reading becomes 0.</summary>
    public void PerformNullPressureCalibration()
    {
        offset_daPa = 0;
        offset_daPa = Read();
    }
}

/// <summary>Gauge pressure sensor test: accuracy at P0/Pmax/Pmin, noise and the pressure limits.</summary>
public unsafe partial struct FactoryTest_GaugePressureSensor
{
    /// <summary>The pressure the pump may not pass, daPa (IEC 60645-5 limits).</summary>
    public const double UpperLimit_daPa = 600, LowerLimit_daPa = -800;

    public GaugePumpHolder m_pump;
    public GaugeMeterHolder m_gpm;
    public GaugePump pump;
    public GaugePressureMeter meter;
    public double m_P0_kpa, m_Pmax_kpa, m_Pmin_kpa;
    public double m_P0_manometer_kpa, m_Pmax_manometer_kpa, m_Pmin_manometer_kpa;
    public double m_P0_sensor_kpa, m_Pmax_sensor_kpa, m_Pmin_sensor_kpa;
    public double m_P0_success_criterion_kpa, m_Pmax_success_criterion_offset_kpa, m_Pmin_success_criterion_offset_kpa;
    public double m_stability_success_criterion_thresh;
    public double m_stability_kpa;
    public double m_limit_peak_daPa;
    public int m_limit_test;   // 0 none, 1 upper, -1 lower
    public bool m_success_accuracy_P0, m_success_accuracy_Pmax, m_success_accuracy_Pmin;
    public bool m_success_stability, m_success_limits_upper, m_success_limits_lower;
    public SensorHistory m_noise;
    /// <summary>The pressure range sweep (5 cm3): side swept, extremes and verdict per side (0 none, 1 pass, 2 fail).</summary>
    public int m_range_side;
    public double m_range_max_daPa, m_range_min_daPa;
    public int m_range_result_left, m_range_result_right;
    public const double RangeMax_daPa = 400, RangeMin_daPa = -600, RangeTolerance = 0.1;

    public static FactoryTest_GaugePressureSensor* Create()
    {
        FactoryTest_GaugePressureSensor* p = SimulatedDevice.Alloc<FactoryTest_GaugePressureSensor>();
        p->m_pump.p = &p->pump;
        p->m_gpm.p = &p->meter;
        p->m_P0_kpa = 0.0;
        p->m_Pmax_kpa = 2.0;
        p->m_Pmin_kpa = -6.0;
        p->m_P0_success_criterion_kpa = 0.1;
        p->m_Pmax_success_criterion_offset_kpa = 0.2;
        p->m_Pmin_success_criterion_offset_kpa = 0.6;
        p->m_stability_success_criterion_thresh = 0.01;
        p->SelectSide(KwSide.Left);
        return p;
    }

    public static void Delete(FactoryTest_GaugePressureSensor* p) { SimulatedDevice.Free(p); }

    public void SelectSide(KwSide side)
    {
        pump.cup = SimulatedDevice.Cup(side);
        meter.cup = pump.cup;
    }

    public void ResetTestData()
    {
        m_P0_manometer_kpa = m_Pmax_manometer_kpa = m_Pmin_manometer_kpa = 0;
        m_P0_sensor_kpa = m_Pmax_sensor_kpa = m_Pmin_sensor_kpa = 0;
        m_success_accuracy_P0 = m_success_accuracy_Pmax = m_success_accuracy_Pmin = false;
        m_success_stability = false;
        m_success_limits_upper = m_success_limits_lower = false;
        m_stability_kpa = 0;
        m_limit_test = 0;
        m_noise.Clear();
    }

    /// <summary>Starts collecting the sensor noise with the valve open.</summary>
    public void StartNoiseTest()
    {
        pump.OpenValve();
        m_noise.Clear();
    }

    /// <summary>Asks the pump for more than the limit and watches how far the pressure goes.</summary>
    public void StartLimitTest(bool upper)
    {
        m_limit_test = upper ? 1 : -1;
        m_limit_peak_daPa = 0;
        pump.cup->PressuriseTo(upper ? UpperLimit_daPa + 300 : LowerLimit_daPa - 300);
    }

    /// <summary>Sweeps a side from +400 to -600 daPa and watches the pressures it reaches.</summary>
    public void StartRangeSweep(KwSide side)
    {
        m_range_side = (int)side;
        m_range_max_daPa = double.MinValue;
        m_range_min_daPa = double.MaxValue;
        SimulatedDevice.Cup(side)->StartSweep(RangeMax_daPa, RangeMin_daPa, 200);
    }

    /// <summary>
    /// One sample: feeds the noise history (until it is full) and the limit test; a limit flag is
    /// true while the pressure has stayed within the limit (no overshoot of a whole daPa or more).
    /// </summary>
    public void Sample()
    {
        double p = pump.GetGaugePressure();
        if (m_noise.count < SensorHistory.Capacity && pump.cup->ValveOpen != 0)
        {
            m_noise.Add(p * 0.01);
            m_stability_kpa = m_noise.StandardDeviation();
            m_success_stability = m_noise.count >= 10 && m_stability_kpa < m_stability_success_criterion_thresh;
        }
        if (m_limit_test > 0)
        {
            m_limit_peak_daPa = Math.Max(m_limit_peak_daPa, p);
            m_success_limits_upper = Math.Round(m_limit_peak_daPa) <= UpperLimit_daPa;
        }
        else if (m_limit_test < 0)
        {
            m_limit_peak_daPa = Math.Min(m_limit_peak_daPa, p);
            m_success_limits_lower = Math.Round(m_limit_peak_daPa) >= LowerLimit_daPa;
        }
        if (m_range_side != 0)
        {
            IKwEarCup* cup = SimulatedDevice.Cup((KwSide)m_range_side);
            double r = cup->GaugeReading();
            m_range_max_daPa = Math.Max(m_range_max_daPa, r);
            m_range_min_daPa = Math.Min(m_range_min_daPa, r);
            if (cup->Sweep == (int)SweepState.Idle)
            {
                bool pass = m_range_max_daPa >= RangeMax_daPa * (1 - RangeTolerance) && m_range_min_daPa <= RangeMin_daPa * (1 - RangeTolerance);
                if (m_range_side == (int)KwSide.Left) m_range_result_left = pass ? 1 : 2;
                else m_range_result_right = pass ? 1 : 2;
                m_range_side = 0;
            }
        }
    }
}

#endregion

#region Pump seal

/// <summary>Pump seal test: pressurise one ear cup's sealed cavity, then watch the pressure decay.</summary>
public unsafe partial struct FactoryTest_PumpSeal
{
    public std.rv m_cup;
    public double defined_pressure_daPa;
    public double peak_pressure_daPa;
    public double measured_pressure_daPa;
    public std.chrono.uy m_elapsed_time;         // ms since the peak
    public int m_decay_rate_daPa_per_s;
    public double m_decay_rate_percentage_per_s;
    public double pass_decay_rate_percentage_per_s;
    public sbyte m_b_decay_rate_pass;
    public long peak_ticks;

    public static FactoryTest_PumpSeal* Create(KwSide side)
    {
        FactoryTest_PumpSeal* p = SimulatedDevice.Alloc<FactoryTest_PumpSeal>();
        p->m_cup.p = SimulatedDevice.Cup(side);
        p->defined_pressure_daPa = 300;
        p->pass_decay_rate_percentage_per_s = 1.0;
        return p;
    }

    public void SelectSide(KwSide side)
    {
        m_cup.p = SimulatedDevice.Cup(side);
        peak_pressure_daPa = 0;
        m_elapsed_time.count = 0;
        peak_ticks = 0;
    }

    /// <summary>Reads the gauge pressure of the cup into measured_pressure_daPa.</summary>
    public void ReadPressure()
    {
        measured_pressure_daPa = Math.Round(m_cup.p->GaugeReading(), 1);
    }

    /// <summary>
    /// A new peak restarts the decay clock; the decay since the peak gives the rates in daPa/s and
    /// in % of the peak per s.
    /// </summary>
    public void CalculateDecay()
    {
        long now = SimulatedDevice.Now();
        if (Math.Abs(measured_pressure_daPa) > Math.Abs(peak_pressure_daPa) + 0.5 || peak_ticks == 0)
        {
            peak_pressure_daPa = measured_pressure_daPa;
            peak_ticks = now;
        }
        m_elapsed_time.count = (now - peak_ticks) * 1000 / SimulatedDevice.Frequency;
        double seconds = m_elapsed_time.count / 1000.0;
        if (seconds > 0.5 && peak_pressure_daPa != 0)
        {
            double rate = (peak_pressure_daPa - measured_pressure_daPa) / seconds;
            m_decay_rate_daPa_per_s = (int)Math.Round(rate);
            m_decay_rate_percentage_per_s = 100.0 * rate / peak_pressure_daPa;
        }
        else
        {
            m_decay_rate_daPa_per_s = 0;
            m_decay_rate_percentage_per_s = 0;
        }
    }
}

#endregion

#region Seal lost overrun

/// <summary>An ear cup as the lost-seal overrun test commands it.</summary>
public unsafe partial struct OverrunEarCup
{
    public IKwEarCup* cup;
    public bool m_b_isEarCupCurrentlyExecutingCommands;
    public double CavityPressure_usedForControlling_daPa;
    public double cavity_target_daPa;
    public double tube_target_daPa;
    public int phase;           // 0 idle, 1 pressurising the cavity, 2 setting the tube pressure

    public void setEarCupPressureInEarCanalCavityInDaPa(double daPa) { cavity_target_daPa = daPa; tube_target_daPa = double.NaN; }
    public void setEarCupTubePressureAfterPressureSweepCompletedInDaPa(double daPa) { tube_target_daPa = daPa; }
    /// <summary>The pump position in steps from home.</summary>
    public double getSweepPositionPathOfPressureMotorInSteps() { cup->Update(); return cup->PositionFromHome; }

    public void executeCommands()
    {
        cup->PressuriseTo(cavity_target_daPa);
        phase = 1;
        m_b_isEarCupCurrentlyExecutingCommands = true;
    }

    /// <summary>Advances the commands: a target is done when reached or when the pump hits its travel end.</summary>
    public void Update()
    {
        cup->Update();
        CavityPressure_usedForControlling_daPa = Math.Round(cup->Pressure, 1);
        if (phase == 0) return;
        bool atEnd = cup->Position <= IKwEarCup.HomeSwitch || cup->Position >= IKwEarCup.EndSwitch;
        if (Math.Abs(cup->Pressure - cup->SetPoint) < 3 || atEnd)
        {
            if (phase == 1 && !double.IsNaN(tube_target_daPa))
            {
                phase = 2;
                cup->PressuriseTo(tube_target_daPa);
            }
            else
            {
                phase = 0;
                cup->Motion = IKwEarCup.MotionIdle;
                m_b_isEarCupCurrentlyExecutingCommands = false;
            }
        }
    }
}

/// <summary>Lost-seal overrun test of both pumps.</summary>
public unsafe partial struct FactoryTester_SealLostOverrun
{
    public OverrunEarCup* m_p_earCup_left, m_p_earCup_right;
    public OverrunEarCup left, right;
    public short m_i1_currentPosition, m_i2_currentPosition;
    public short m_i1_testingEnd_testRange, m_i2_testingEnd_testRange;
    public short m_i1_testingEnd_maximumPositionBefore, m_i2_testingEnd_maximumPositionBefore;
    public short m_i1_testingEnd_minimumPositionAfter, m_i2_testingEnd_minimumPositionAfter;
    public short m_i1_testingEnd_maximumPositionAfter, m_i2_testingEnd_maximumPositionAfter;
    public short m_i1_testingHome_minimumPositionBefore, m_i2_testingHome_minimumPositionBefore;
    public short m_i1_testingHome_maximumPositionAfter, m_i2_testingHome_maximumPositionAfter;
    public short m_i1_testingHome_maximumPositionBefore, m_i1_testingHome_minimumPositionAfter;
    public bool m_b1_testingEnd_maxPositionBefore, m_b1_testingEnd_maxPositionAfter, m_b1_testingHome_minPositionBefore, m_b1_testingHome_minPositionAfter, m_b1_testingHome_wasLastSweepAHome;
    public bool m_b2_testingEnd_maxPositionBefore, m_b2_testingEnd_maxPositionAfter, m_b2_testingHome_minPositionBefore, m_b2_testingHome_minPositionAfter, m_b2_testingHome_wasLastSweepAHome;
    public double m_d1_testingEnd_pressureDeltaForSweeps;
    public double m_d1_testingHome_pressureDeltaBeforeSweep;
    public double m_d1_testingHome_pressureDeltaCompletingSweep;

    public static FactoryTester_SealLostOverrun* Create()
    {
        FactoryTester_SealLostOverrun* p = SimulatedDevice.Alloc<FactoryTester_SealLostOverrun>();
        p->left.cup = SimulatedDevice.Left;
        p->right.cup = SimulatedDevice.Right;
        p->m_p_earCup_left = &p->left;
        p->m_p_earCup_right = &p->right;
        p->m_i1_testingHome_maximumPositionBefore = 12;
        p->m_i1_testingHome_minimumPositionAfter = 0;
        p->m_d1_testingEnd_pressureDeltaForSweeps = 2000;
        p->m_d1_testingHome_pressureDeltaBeforeSweep = -2000;
        p->m_d1_testingHome_pressureDeltaCompletingSweep = 0;
        return p;
    }

    public static void Delete(FactoryTester_SealLostOverrun* p) { SimulatedDevice.Free(p); }
}

#endregion

#region Firmware pressure sweep

/// <summary>The gauge pressure sensor of one ear cup.</summary>
public unsafe partial struct SweepPressureSensor { public IKwEarCup* cup; }

/// <summary>The sweep state machine of the firmware pressure sweep test.</summary>
public unsafe partial struct SweepStateMachine
{
    public FirmwareTestPressureSweep.States state;
    public SweepPressureSensor* sensor;
    public double elapsed_s;

    public FirmwareTestPressureSweep.States GetState() { return state; }
    public void SetPressureSensor(SweepPressureSensor* s) { sensor = s; }
}

/// <summary>Firmware pressure sweep test: a sweep at a set gradient, its pressure history and results.</summary>
public unsafe partial struct FirmwareTestPressureSweep
{
    public enum States { Inactive = 0, Pressurising = 1, Sweeping = 2, Venting = 3 }
    public enum Gradient { Gradient_50daPas = 50, Gradient_200daPas = 200, Gradient_400daPas = 400 }

    /// <summary>Pressure samples of the last sweep (daPa), with their times (s).</summary>
    public unsafe partial struct P_history_t
    {
        public const int Capacity = 4096;
        public double* data;
        public int count;
        public double* begin() { return data; }
        public double* end() { return data + count; }
        public void Add(double v) { if (count < Capacity) data[count++] = v; }
    }

    public SweepStateMachine Sweep_FSM;
    public SweepPressureSensor PS_Left, PS_Right;
    public Gradient Params_Sweep_Gradient;
    public int Result_Pgradient;
    public double Settings_PmaxAcceptable, Settings_PminAcceptable, Settings_PmaxAbsAcceptable;
    public double Result_Pmax, Result_Pmin, Result_PmaxAbs, Result_Pminus, Result_Ppluss, Result_Pmin_Abs;
    public int Results_PmaxPass, Results_PminPass, Results_PmaxAbsPass, Results_P_1PminusPass, Results_P_2PplussPass, Results_P_3PminAbsPass;
    public P_history_t P_history;
    public P_history_t T_history;
    public long last_ticks;

    public static FirmwareTestPressureSweep* Create()
    {
        FirmwareTestPressureSweep* p = SimulatedDevice.Alloc<FirmwareTestPressureSweep>();
        p->PS_Left.cup = SimulatedDevice.Left;
        p->PS_Right.cup = SimulatedDevice.Right;
        p->Sweep_FSM.sensor = &p->PS_Left;
        p->P_history.data = (double*)Marshal.AllocHGlobal(sizeof(double) * P_history_t.Capacity);
        p->T_history.data = (double*)Marshal.AllocHGlobal(sizeof(double) * P_history_t.Capacity);
        p->Settings_PmaxAcceptable = 200;
        p->Settings_PminAcceptable = -600;
        p->Settings_PmaxAbsAcceptable = 20;
        p->Params_Sweep_Gradient = Gradient.Gradient_200daPas;
        p->Result_Pgradient = -200;
        return p;
    }

    public static void Delete(FirmwareTestPressureSweep* p)
    {
        Marshal.FreeHGlobal((IntPtr)p->P_history.data);
        Marshal.FreeHGlobal((IntPtr)p->T_history.data);
        SimulatedDevice.Free(p);
    }

    /// <summary>
    /// Starts a sweep between the acceptable limits in the direction of Result_Pgradient (negative:
    /// from Pmax down to Pmin) at the gradient's rate.
    /// </summary>
    public void StartSweep()
    {
        P_history.count = 0;
        T_history.count = 0;
        Result_Pmax = Result_Ppluss = double.MinValue;
        Result_Pmin = Result_Pmin_Abs = double.MaxValue;
        Result_PmaxAbs = Result_Pminus = 0;
        double from = Result_Pgradient < 0 ? Settings_PmaxAcceptable + 20 : Settings_PminAcceptable - 20;
        double to = Result_Pgradient < 0 ? Settings_PminAcceptable - 20 : Settings_PmaxAcceptable + 20;
        Sweep_FSM.sensor->cup->StartSweep(from, to, (int)Params_Sweep_Gradient);
        Sweep_FSM.state = States.Pressurising;
        Sweep_FSM.elapsed_s = 0;
        last_ticks = SimulatedDevice.Now();
    }

    /// <summary>
    /// Follows the sweep: records the gauge pressure while it runs and keeps the extremes; the
    /// "abs" results come from the absolute (barometric) sensor and their difference from the gauge.
    /// </summary>
    public void Update()
    {
        if (Sweep_FSM.state == States.Inactive) return;
        IKwEarCup* cup = Sweep_FSM.sensor->cup;
        long now = SimulatedDevice.Now();
        Sweep_FSM.elapsed_s += (now - last_ticks) / (double)SimulatedDevice.Frequency;
        last_ticks = now;
        double gauge = cup->GaugeReading();
        double absolute = cup->Pressure + 0.5 * cup->NextNoise();
        SweepState s = (SweepState)cup->Sweep;
        Sweep_FSM.state = s == SweepState.Initialising || s == SweepState.Tone ? States.Pressurising
            : s == SweepState.Measure ? States.Sweeping : s == SweepState.Finalising ? States.Venting : States.Inactive;
        if (Sweep_FSM.state == States.Sweeping)
        {
            P_history.Add(gauge);
            T_history.Add(Sweep_FSM.elapsed_s);
            Result_Pmax = Math.Max(Result_Pmax, Math.Round(gauge));
            Result_Pmin = Math.Min(Result_Pmin, Math.Round(gauge));
            Result_Ppluss = Math.Max(Result_Ppluss, Math.Round(absolute));
            Result_Pmin_Abs = Math.Min(Result_Pmin_Abs, Math.Round(absolute));
            Result_PmaxAbs = Math.Max(Result_PmaxAbs, Math.Abs(gauge - absolute));
            Result_Pminus = Result_PmaxAbs;
        }
    }
}

#endregion

#region IEC 60645-5

/// <summary>
/// IEC 60645-5 clause 5.2.3 (accuracy of the pressure indication): a sweep of one ear cup read by
/// the device and by the gauge pressure meter at the same moments; the largest discrepancy and the
/// readings at it. Offsets: 0 device holder, 8 meter holder, 16/24/36 results, 76/77 flags.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 192)]
public unsafe partial struct IEC60645_5_5p2p3
{
    [FieldOffset(0)] public std.apy device;
    [FieldOffset(8)] public std.ajz meter_holder;
    [FieldOffset(16)] public double max_discrepancy_daPa;
    [FieldOffset(24)] public double indicated_at_max_daPa;
    [FieldOffset(36)] public double actual_at_max_daPa;
    [FieldOffset(76)] public byte left_saved;
    [FieldOffset(77)] public byte right_saved;
    [FieldOffset(80)] public GaugePressureMeter meter;
    [FieldOffset(104)] public int side;
    [FieldOffset(108)] public int running;
    [FieldOffset(112)] public double saved_left_daPa;
    [FieldOffset(120)] public double saved_right_daPa;
    [FieldOffset(128)] public double elapsed_s;
    [FieldOffset(136)] public long last_ticks;

    public static IEC60645_5_5p2p3* Create()
    {
        IEC60645_5_5p2p3* p = SimulatedDevice.Alloc<IEC60645_5_5p2p3>();
        p->device.p = ICyvoVia.Create();
        p->meter.cup = SimulatedDevice.Left;
        p->meter_holder.p = &p->meter;
        return p;
    }

    public static void Destroy(IEC60645_5_5p2p3* p) { SimulatedDevice.Free(p->device.p); }

    public void Reset()
    {
        max_discrepancy_daPa = indicated_at_max_daPa = actual_at_max_daPa = 0;
        left_saved = right_saved = 0;
    }

    public void Save(KwSide s)
    {
        if (s == KwSide.Left) { saved_left_daPa = max_discrepancy_daPa; left_saved = 1; }
        else { saved_right_daPa = max_discrepancy_daPa; right_saved = 1; }
    }

    /// <summary>Starts a sweep of one side with the meter on that side's cavity.</summary>
    public void StartSweep(KwSide s, double from, double to, double rate)
    {
        side = (int)s;
        IKwEarCup* cup = SimulatedDevice.Cup(s);
        meter.cup = cup;
        Reset();
        cup->StartSweep(from, to, rate);
        running = 1;
        elapsed_s = 0;
        last_ticks = SimulatedDevice.Now();
    }

    /// <summary>
    /// One pair of readings: the device's indication and the meter's; the largest difference seen
    /// is kept. Returns false once the sweep is over.
    /// </summary>
    public bool Sample(out double indicated, out double actual)
    {
        IKwEarCup* cup = SimulatedDevice.Cup((KwSide)side);
        indicated = cup->GaugeReading();
        actual = meter.Read();
        long now = SimulatedDevice.Now();
        elapsed_s += (now - last_ticks) / (double)SimulatedDevice.Frequency;
        last_ticks = now;
        if (Math.Abs(indicated - actual) > max_discrepancy_daPa)
        {
            max_discrepancy_daPa = Math.Abs(indicated - actual);
            indicated_at_max_daPa = indicated;
            actual_at_max_daPa = actual;
        }
        if (cup->Sweep == (int)SweepState.Idle) running = 0;
        return running != 0;
    }
}

/// <summary>
/// IEC 60645-5 clauses 5.1.5 / 8.6.1 (88 bytes): the equivalent volume each probe reads in a
/// cavity of known volume, its range and largest error, and each side's result.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 88)]
public unsafe partial struct IEC60645_5_8p6p1
{
    public TestResult result_left, result_right;
    public double nominal_cm3;
    public double min_left, max_left, min_right, max_right;
    public double max_error_left, max_error_right;
    public int running;

    public static IEC60645_5_8p6p1* Create() { return SimulatedDevice.Alloc<IEC60645_5_8p6p1>(); }

    /// <summary>Takes one equivalent volume reading of a side (during its sweep); false while the sweep runs.</summary>
    public bool Sample(IKwEarCup* cup, KwSide side)
    {
        double y = cup->Admittance();
        SweepState s = (SweepState)cup->Sweep;
        if (s == SweepState.Measure || s == SweepState.Idle)
        {
            if (side == KwSide.Left) { min_left = Math.Min(min_left, y); max_left = Math.Max(max_left, y); }
            else { min_right = Math.Min(min_right, y); max_right = Math.Max(max_right, y); }
        }
        return s == SweepState.Idle;
    }

    /// <summary>Each side passes when none of its readings is further than allowed from the cavity volume.</summary>
    public void Finish(double allowed_cm3)
    {
        running = 0;
        max_error_left = Math.Max(Math.Abs(max_left - nominal_cm3), Math.Abs(min_left - nominal_cm3));
        max_error_right = Math.Max(Math.Abs(max_right - nominal_cm3), Math.Abs(min_right - nominal_cm3));
        result_left = max_error_left <= allowed_cm3 ? TestResult.Pass : TestResult.Fail;
        result_right = max_error_right <= allowed_cm3 ? TestResult.Pass : TestResult.Fail;
    }
}

#endregion

#region Microphone, PCB, seal checker

/// <summary>
/// Microphone frequency response test: the probe plays a tone at each test frequency into the
/// coupler (0.2 s each) and the microphone's response (dB re 1 kHz) is read.
/// </summary>
public unsafe partial struct FactoryTestMicrophone
{
    public const int Points = 5;
    public const double ToneSeconds = 0.2;
    public fixed double frequency_Hz[Points];
    public fixed double response_dB[Points];
    public int side;
    public int measuring;
    public int measured;
    public long started;

    public static FactoryTestMicrophone* Create()
    {
        FactoryTestMicrophone* p = SimulatedDevice.Alloc<FactoryTestMicrophone>();
        double[] f = { 500, 1000, 2000, 4000, 8000 };
        for (int i = 0; i < Points; i++) p->frequency_Hz[i] = f[i];
        return p;
    }

    public void Start(KwSide s)
    {
        side = (int)s;
        measured = 0;
        measuring = 1;
        started = SimulatedDevice.Now();
        SimulatedDevice.Cup(s)->PlayTone(frequency_Hz[0], 70, Points * ToneSeconds);
    }

    /// <summary>True once, when the tones have been played: the responses are then filled in.</summary>
    public bool Poll()
    {
        if (measuring == 0) return false;
        if (SimulatedDevice.Now() - started < Points * ToneSeconds * SimulatedDevice.Frequency) return false;
        IKwEarCup* cup = SimulatedDevice.Cup((KwSide)side);
        for (int i = 0; i < Points; i++)
            response_dB[i] = Math.Round(cup->MicResponse(frequency_Hz[i]) + 0.3 * cup->NextNoise(), 2);
        measuring = 0;
        measured = 1;
        return true;
    }
}

/// <summary>An ear cup as the PCB functionality screen drives it.</summary>
public unsafe partial struct PcbEarCup
{
    public IKwEarCup* cup;

    public void* getDeviceState() { cup->Update(); return (void*)(IntPtr)cup->Connected; }
    public bool isValveConnected() { return cup->Connected != 0; }
    public bool isValveOpen() { return cup->ValveOpen != 0; }
    public void openValve() { cup->OpenValve(); }
    public void closeValve() { cup->CloseValve(); }
    public int getCurrentMotorPosition() { cup->Update(); return Math.Max(0, Math.Min(255, cup->PositionFromHome)); }
    public bool getPumpIsConnected() { return cup->Connected != 0; }
    public bool getPumpIsFaulty() { return false; }
    public bool isMotorReady() { return cup->HomeFound != 0 && !cup->MotorBusy; }
    public bool isMotorReadyForSweep() { return isMotorReady() && cup->Sweep == (int)SweepState.Idle; }
    public bool isMotorBusy() { cup->Update(); return cup->MotorBusy; }
    public void playAudio(int level_dB, int frequency_Hz, int duration_ms) { cup->PlayTone(frequency_Hz, level_dB, duration_ms / 1000.0); }
    public void playAudio(double level_dB, double frequency_Hz, int duration_ms) { cup->PlayTone(frequency_Hz, level_dB, duration_ms / 1000.0); }
    /// <summary>Calibration in a cavity of known volume: the measured volume is kept; done when it lies within 5 %.</summary>
    public void calibrateSystemVolume(double cavity_cm3)
    {
        cup->CalibratedVolume = cup->Admittance();
        if (Math.Abs(cup->CalibratedVolume - cavity_cm3) <= 0.05 * cavity_cm3) cup->CalDone = 1;
    }
    public void startTympSweep() { cup->StartSweep(200, -400, 200); }
    public void moveMotorToPosition(byte pos) { cup->MoveTo(pos); }
    public void pumpIn(int steps) { cup->Update(); cup->CloseValve(); cup->MoveTo(IKwEarCup.EndSwitch - IKwEarCup.HomeSwitch); }
    public void pumpOut(int steps) { cup->Update(); cup->CloseValve(); cup->MoveTo(0); }
    public void forceMotorFindHome() { cup->FindHome(); }
    public void forceMotorFindEnd() { cup->FindEnd(); }
    public void calibrateMotorEndOnly() { cup->FindEnd(); }
    public void calibrateMotorHomeOnly() { cup->FindHome(); }
    public void moveMotorToPositionOne() { cup->MoveTo(1); }
    public void moveMotorToCentre() { cup->MoveTo((IKwEarCup.EndSwitch - IKwEarCup.HomeSwitch) / 2); }
    public void moveMotorToPositionMax() { cup->MoveTo(IKwEarCup.EndSwitch - IKwEarCup.HomeSwitch); }
    public void setLedColour(LED_Colour c) { cup->LedR = c.r; cup->LedG = c.g; cup->LedB = c.b; }
}

/// <summary>The PCB functionality object: both ear cups and pointers to their sensor readings.</summary>
public unsafe partial struct UC_PcbFunctionality
{
    public PcbEarCup* earCup_left, earCup_right;
    public PcbEarCup left, right;
    public double* KU_EnvironmentalTemperature_Left, KU_EnvironmentalPressure_Left, KU_EnvironmentalHumidity_Left, KU_PressureSensorValue_Left;
    public double* KU_EnvironmentalTemperature_Right, KU_EnvironmentalPressure_Right, KU_EnvironmentalHumidity_Right, KU_PressureSensorValue_Right;

    public static UC_PcbFunctionality* Create()
    {
        UC_PcbFunctionality* p = SimulatedDevice.Alloc<UC_PcbFunctionality>();
        IKwEarCup* l = SimulatedDevice.Left, r = SimulatedDevice.Right;
        p->left.cup = l;
        p->right.cup = r;
        p->earCup_left = &p->left;
        p->earCup_right = &p->right;
        p->KU_EnvironmentalTemperature_Left = &l->Temperature;
        p->KU_EnvironmentalPressure_Left = &l->Ambient;
        p->KU_EnvironmentalHumidity_Left = &l->Humidity;
        p->KU_PressureSensorValue_Left = &l->Pressure;
        p->KU_EnvironmentalTemperature_Right = &r->Temperature;
        p->KU_EnvironmentalPressure_Right = &r->Ambient;
        p->KU_EnvironmentalHumidity_Right = &r->Humidity;
        p->KU_PressureSensorValue_Right = &r->Pressure;
        return p;
    }

    public static void Destroy(UC_PcbFunctionality* p) { SimulatedDevice.Free(p); }

    public void playBoneAudio(int level_dB, int frequency_Hz, int duration_ms)
    {
        left.cup->BoneRouting = 1;
        left.cup->PlayTone(frequency_Hz, level_dB, duration_ms / 1000.0);
    }

    public void startTympSweeps()
    {
        left.startTympSweep();
        right.startTympSweep();
    }
}

public static unsafe partial class CalibrationDataDB
{
    /// <summary>The device state the calibration data expects from the native state.</summary>
    public static KwDeviceState makeDeviceStateFromNativeDeviceState(void* native_state)
    {
        return (IntPtr)native_state != IntPtr.Zero ? KwDeviceState.STATE_DEVICE_NORMAL : KwDeviceState.Disconnected;
    }
}

/// <summary>State of the repeated home/end loop of the pump range test.</summary>
public static partial class ClWaitForTest
{
    public enum LoopState { uninit, FindHome, FindEnd }
    public static LoopState s_left_state_test;
    public static LoopState s_right_state_test;
}

#endregion
