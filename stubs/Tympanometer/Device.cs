/*
 * Stand-in for the tympanometer device and its native library (not in the repository). One
 * simulated device with a left and a right ear cup lives in unmanaged memory for the life of the
 * process; every view of it the UI uses hands out pointers to the same two IKwEarCup blocks:
 *   - ICyvoVia blocks (holders of the ear cups at +64/+72, of the reflex tester at +80, and the
 *     member chains), created by KudSPI_UDU_wav_DLL.ikw_init / FwVxdApi.Ik_Create;
 *   - FwVxdApi on an IntPtr to such a block;
 *   - Kw (UC_FactoryTestPumpRange) and the factory test records (FactoryRecords.cs).
 * An ear cup holds pump position, valve, cavity pressure, sweep state and sensor readings. Commands
 * set targets; IKwEarCup.Update advances the state by the time passed since the last call, so the
 * readings follow the commands: the pump moves at a fixed speed, a sealed cavity's pressure follows
 * the pump stroke over the cavity volume, an open valve vents it, a sweep runs through its states.
 * All device types are partial so the wizard's pages can add members (DeviceWizard.cs).
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

/// <summary>Which ear. Left must be 1 (UC_Tympanogram picks the left label when the int is 1).</summary>
public enum KwSide
{
    None = 0,
    Left = 1, LEFT = 1, GenuineLeft = 1, TESTER_LEFT = 1, kKwSideLeft = 1, LeftSide = 1,
    Right = 2, RIGHT = 2, GenuineRight = 2, TESTER_RIGHT = 2, kKwSideRight = 2, RightSide = 2,
    Both = 3, EITHER = 3, kAllKwSides = 3, KW_SIDE_BOTH = 3,
}

public enum KwError { Success = 0, Busy = 1, NotConnected = 2 }

public enum KwDeviceState { Disconnected = 0, SingleTymp = 1, STATE_DEVICE_NORMAL = 1 }

public enum SweepState { Idle = 0, Initialising = 1, Tone = 2, Measure = 3, Finalising = 4 }

public enum TestResult { NotTested = 0, Pass = 1, Fail = 2 }

public enum SweepRate { e_FAST_EDGE_200 = 200, e_FAST_EDGE_400 = 400, e_FAST_EDGE_600 = 600 }

public enum ReflexType { LEFT_IPSI = 0, LeftIpsi = 0, LEFT_CONTRA = 1, LeftContra = 1, RIGHT_IPSI = 2, RightIpsi = 2, RIGHT_CONTRA = 3, RightContra = 3 }

namespace std
{
    /// <summary>Holder of an ear cup pointer (first field).</summary>
    public unsafe partial struct rv { public IKwEarCup* p; }

    /// <summary>Holder of a reflex tester pointer (first field).</summary>
    public unsafe partial struct ala { public ReflexTester* p; }

    /// <summary>Holder of a device pointer (first field).</summary>
    public unsafe partial struct apy { public ICyvoVia* p; }

    /// <summary>Holder of the gauge pressure meter (first field).</summary>
    public unsafe partial struct ajz { public GaugePressureMeter* p; }

    /// <summary>A native string; the UI only assigns C strings to it.</summary>
    public unsafe partial struct ez
    {
        public IntPtr text;

        public void operatorEq(sbyte* s)
        {
            if (text != IntPtr.Zero) Marshal.FreeHGlobal(text);
            string value = new string(s);
            text = Marshal.StringToHGlobalAnsi(value);
        }
    }

    namespace chrono
    {
        /// <summary>A duration in milliseconds (single long).</summary>
        public partial struct uy { public long count; }
    }
}

namespace stdrootns
{
    /// <summary>The audiometer of a device (tone frequency and level).</summary>
    public partial struct tyvaf { public double frequency_Hz; public double level_dB; }
}

/// <summary>
/// One ear cup of the simulated device: pump, valve, cavity, gauge sensor, environmental sensors,
/// LED and sweep. Offsets 28 and 34 are left free: the UI keeps the last shown sweep state (int) and
/// pressure (short) there.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 512)]
public unsafe partial struct IKwEarCup
{
    // Pump travel in motor steps: the home switch is at HomeSwitch, the end switch at EndSwitch, and
    // the mechanical stops at 0 and MechanicalEnd. Positions the UI sees are counted from home.
    public const double HomeSwitch = 16, EndSwitch = 136, MechanicalEnd = 152;
    public const double StepsPerSecond = 120;
    /// <summary>The pressure range the pump controller keeps to, daPa (IEC 60645-5 limits).</summary>
    public const double MaxPressure = 600, MinPressure = -800;
    /// <summary>daPa per motor step in a 1 cm3 cavity (ambient pressure times the stroke volume).</summary>
    public const double DaPaPerStepPerCm3 = 50.0;

    [FieldOffset(0)] public int Side;
    [FieldOffset(4)] public int Connected;
    [FieldOffset(9)] public byte CalDone;
    [FieldOffset(40)] public double Pressure;        // daPa in the cavity
    [FieldOffset(48)] public double Position;        // motor steps from the mechanical stop
    [FieldOffset(56)] public double TargetPosition;
    [FieldOffset(64)] public int ValveOpen;
    [FieldOffset(68)] public int Motion;             // see the Motion* constants
    [FieldOffset(72)] public long LastTicks;
    [FieldOffset(80)] public double SetPoint;        // daPa, while Motion == MotionPressurise
    [FieldOffset(88)] public int GaugeInverted;
    [FieldOffset(92)] public int HomeFound;
    [FieldOffset(96)] public double GaugeOffset;     // daPa subtracted by a null calibration
    [FieldOffset(104)] public double Volume;         // cm3 of the cavity on the probe
    [FieldOffset(112)] public double Temperature;    // degC
    [FieldOffset(120)] public double Ambient;        // kPa
    [FieldOffset(128)] public double Humidity;       // %RH
    [FieldOffset(136)] public byte LedR;
    [FieldOffset(137)] public byte LedG;
    [FieldOffset(138)] public byte LedB;
    [FieldOffset(140)] public int Sweep;             // SweepState
    [FieldOffset(144)] public double SweepRateDaPaPerS;
    [FieldOffset(152)] public double SweepFrom;
    [FieldOffset(160)] public double SweepTo;
    [FieldOffset(168)] public double SweepClock;     // s spent in the current sweep state
    [FieldOffset(176)] public uint ToggleMin;
    [FieldOffset(180)] public uint ToggleMax;
    [FieldOffset(184)] public int SweepCount;
    [FieldOffset(188)] public int EndFound;
    [FieldOffset(192)] public double Leak;           // fraction of the sealed pressure lost per s
    [FieldOffset(200)] public double ToneHz;
    [FieldOffset(208)] public double TonedB;
    [FieldOffset(216)] public double ToneLeft;       // s the tone still plays
    [FieldOffset(224)] public double PeakPressure;
    [FieldOffset(232)] public uint Noise;            // state of the sensor noise generator
    [FieldOffset(236)] public int MicCompensation;
    [FieldOffset(240)] public double CalibratedVolume;
    [FieldOffset(248)] public int TalkForward;
    [FieldOffset(252)] public int Pga;
    [FieldOffset(256)] public int BoneRouting;
    [FieldOffset(260)] public int HomeStallSteps;   // steps moved past the home switch in the last home test
    [FieldOffset(264)] public int EndStallSteps;
    [FieldOffset(268)] public int HoldOnReach;     // stop pumping once the set point is reached
    [FieldOffset(432)] public int LedMode;          // 0 steady, 1 flashing, 2 fading
    [FieldOffset(436)] public LED_Colour LedColour1;
    [FieldOffset(439)] public LED_Colour LedColour2;
    [FieldOffset(444)] public int LedOnMs;
    [FieldOffset(448)] public int LedOffMs;          // flash: off time; fade: period
    [FieldOffset(452)] public int LedCycles;
    [FieldOffset(456)] public int LedFinalOn;
    [FieldOffset(460)] public int LedFadeMin;        // % brightness
    [FieldOffset(464)] public int LedFadeMax;
    [FieldOffset(472)] public long LedStart;
    [FieldOffset(400)] public int ArtificialEar;    // an artificial ear sits on the probe
    [FieldOffset(408)] public double ArtEcv;        // cm3 of its canal
    [FieldOffset(416)] public double ArtPeak;       // mmho of its middle ear at the peak
    [FieldOffset(424)] public double ArtTpp;        // daPa of the peak

    public const int MotionIdle = 0, MotionMove = 1, MotionFindHome = 2, MotionFindEnd = 3,
        MotionToggle = 4, MotionPressurise = 5, MotionSweep = 6, MotionRunHome = 7, MotionRunEnd = 8;

    public static IKwEarCup* Create(KwSide side)
    {
        IKwEarCup* c = (IKwEarCup*)Marshal.AllocHGlobal(sizeof(IKwEarCup));
        *c = default(IKwEarCup);
        c->Side = (int)side;
        c->Connected = 1;
        c->Position = c->TargetPosition = (HomeSwitch + EndSwitch) / 2;
        c->ValveOpen = 1;
        c->Volume = 2.0;
        c->Temperature = 23.0;
        c->Ambient = 101.3;
        c->Humidity = 45.0;
        c->Leak = 0.002;
        c->LedR = side == KwSide.Left ? (byte)0 : (byte)255;
        c->LedB = side == KwSide.Left ? (byte)255 : (byte)0;
        c->Noise = side == KwSide.Left ? 12345u : 54321u;
        c->LastTicks = SimulatedDevice.Now();
        return c;
    }

    /// <summary>Pump position as the UI counts it: steps from the home switch, 0..120.</summary>
    public int PositionFromHome { get { return (int)Math.Round(Position - HomeSwitch); } }

    public bool MotorBusy { get { return Motion != MotionIdle && Motion != MotionToggle && Motion != MotionPressurise; } }

    /// <summary>Next value in [-1, 1) of the sensor noise.</summary>
    public double NextNoise()
    {
        Noise = Noise * 1664525u + 1013904223u;
        return (Noise >> 8) / (double)(1 << 23) - 1.0;
    }

    /// <summary>Gauge pressure sensor reading in daPa: offset, sign and a little noise.</summary>
    public double GaugeReading()
    {
        Update();
        double p = Pressure - GaugeOffset + 0.3 * NextNoise();
        return GaugeInverted != 0 ? -p : p;
    }

    public void OpenValve() { Update(); ValveOpen = 1; }

    public void CloseValve() { Update(); ValveOpen = 0; }

    /// <summary>Opens the valve and waits until the cavity has vented to ambient (half a second).</summary>
    public void Vent() { OpenValve(); Motion = MotionIdle; Sweep = (int)SweepState.Idle; Step(0.5); }

    public void NullGauge() { Update(); GaugeOffset = Pressure; }

    public void MoveTo(double stepsFromHome)
    {
        Update();
        TargetPosition = Clamp(stepsFromHome + HomeSwitch, HomeSwitch, EndSwitch);
        Motion = MotionMove;
    }

    public void Stop() { Update(); Motion = MotionIdle; TargetPosition = Position; Sweep = (int)SweepState.Idle; }

    public void FindHome() { Update(); HomeFound = 0; Motion = MotionFindHome; }

    public void FindEnd() { Update(); EndFound = 0; Motion = MotionFindEnd; }

    /// <summary>Runs to the home switch and on to the mechanical stop, counting the spare steps.</summary>
    public void RunHomeTest() { Update(); HomeFound = 0; HomeStallSteps = 0; Motion = MotionRunHome; }

    /// <summary>Runs to the end switch and on to the mechanical stop, counting the spare steps.</summary>
    public void RunEndTest() { Update(); EndFound = 0; EndStallSteps = 0; Motion = MotionRunEnd; }

    public void StartToggle(uint min, uint max)
    {
        Update();
        ToggleMin = Math.Min(min, max);
        ToggleMax = Math.Max(min, max);
        TargetPosition = Clamp(ToggleMax + HomeSwitch, HomeSwitch, EndSwitch);
        Motion = MotionToggle;
    }

    public void StopToggle() { Update(); if (Motion == MotionToggle) { Motion = MotionIdle; TargetPosition = Position; } }

    /// <summary>Closes the valve and drives the pump until the cavity holds setPoint daPa.</summary>
    public void PressuriseTo(double setPoint)
    {
        Update();
        Seal();
        SetPoint = Clamp(setPoint, MinPressure, MaxPressure);
        PeakPressure = Pressure;
        HoldOnReach = 0;
        Motion = MotionPressurise;
    }

    /// <summary>Starts a sweep from 'from' to 'to' daPa at |rate| daPa/s.</summary>
    public void StartSweep(double from, double to, double rate)
    {
        Update();
        SweepFrom = from;
        SweepTo = to;
        SweepRateDaPaPerS = Math.Abs(rate) < 1 ? 200 : Math.Abs(rate);
        SweepClock = 0;
        Sweep = (int)SweepState.Initialising;
        Seal();
        SetPoint = from;
        Motion = MotionSweep;
    }

    /// <summary>Closes the valve; from open, the pump first centres itself so it can move both ways.</summary>
    void Seal()
    {
        if (ValveOpen != 0 && Motion == MotionIdle)
            Position = TargetPosition = (HomeSwitch + EndSwitch) / 2;
        ValveOpen = 0;
    }

    public void PlayTone(double hz, double dB, double seconds) { Update(); ToneHz = hz; TonedB = dB; ToneLeft = seconds; }

    /// <summary>
    /// Probe microphone level (dB SPL) for a tone played at dB: louder in a smaller cavity; a static
    /// pressure stiffens the microphone's membrane and lowers its sensitivity a little.
    /// </summary>
    public double MicLevel(double hz, double dB)
    {
        Update();
        return dB + 20 * Math.Log10(2.0 / Math.Max(Volume, 0.1)) - 0.001 * Math.Abs(Pressure) + 0.02 * NextNoise();
    }

    /// <summary>
    /// Admittance (mmho at 226 Hz) of what sits on the probe: a hard cavity gives its volume; an
    /// artificial ear adds its middle-ear peak around its peak pressure.
    /// </summary>
    public double Admittance()
    {
        Update();
        if (ArtificialEar == 0) return Volume;
        double x = (Pressure - ArtTpp) / 60.0;
        return ArtEcv + ArtPeak / (1 + x * x) + 0.005 * NextNoise();
    }

    public void SetLed(LED_Colour c) { LedMode = 0; LedR = c.r; LedG = c.g; LedB = c.b; }

    /// <summary>Flashes c1 for on_ms and c2 for off_ms, cycles times, then stays on c1 or c2.</summary>
    public void FlashLed(LED_Colour c1, LED_Colour c2, int on_ms, int off_ms, int cycles, bool final_on)
    {
        LedColour1 = c1; LedColour2 = c2; LedOnMs = Math.Max(1, on_ms); LedOffMs = Math.Max(1, off_ms);
        LedCycles = cycles; LedFinalOn = final_on ? 1 : 0; LedStart = SimulatedDevice.Now(); LedMode = 1;
        LedColourNow();
    }

    /// <summary>Fades c between min and max percent brightness, one period_ms up and down.</summary>
    public void FadeLed(LED_Colour c, int min_percent, int max_percent, int period_ms)
    {
        LedColour1 = c; LedFadeMin = min_percent; LedFadeMax = max_percent; LedOffMs = Math.Max(1, period_ms);
        LedStart = SimulatedDevice.Now(); LedMode = 2;
        LedColourNow();
    }

    /// <summary>The colour the LED shows now (LedR/G/B follow the flash or fade).</summary>
    public LED_Colour LedColourNow()
    {
        double ms = (SimulatedDevice.Now() - LedStart) * 1000.0 / SimulatedDevice.Frequency;
        if (LedMode == 1)
        {
            int period = LedOnMs + LedOffMs;
            bool done = ms >= (double)period * LedCycles;
            bool on = done ? LedFinalOn != 0 : (ms % period) < LedOnMs;
            LED_Colour c = on ? LedColour1 : LedColour2;
            LedR = c.r; LedG = c.g; LedB = c.b;
            if (done) LedMode = 0;
        }
        else if (LedMode == 2)
        {
            double phase = (ms % LedOffMs) / LedOffMs;
            double level = (LedFadeMin + (LedFadeMax - LedFadeMin) * (1 - Math.Abs(2 * phase - 1))) / 100.0;
            LedR = (byte)(LedColour1.r * level); LedG = (byte)(LedColour1.g * level); LedB = (byte)(LedColour1.b * level);
        }
        return new LED_Colour { r = LedR, g = LedG, b = LedB };
    }

    /// <summary>
    /// Frequency response (dB re 1 kHz) of the probe microphone in the 0.5 cm3 coupler: the typical
    /// response of the microphone type fitted, interpolated on a log frequency scale.
    /// </summary>
    public double MicResponse(double hz)
    {
        double[] f = { 63, 125, 250, 500, 1000, 2000, 4000, 8000 };
        double[] r = { -7, -7, -5, -5, -5, -5, 2, 5.5 };
        if (hz <= f[0]) return r[0];
        for (int i = 1; i < f.Length; i++)
            if (hz <= f[i])
                return r[i - 1] + (r[i] - r[i - 1]) * Math.Log(hz / f[i - 1]) / Math.Log(f[i] / f[i - 1]);
        return r[r.Length - 1];
    }

    /// <summary>Pressure in the cavity per motor step for the volume on the probe.</summary>
    public double DaPaPerStep { get { return DaPaPerStepPerCm3 / Math.Max(Volume, 0.1); } }

    /// <summary>Advances the simulation to now.</summary>
    public void Update()
    {
        SimulatedDevice.ReadProbes();
        long now = SimulatedDevice.Now();
        double dt = (now - LastTicks) / (double)SimulatedDevice.Frequency;
        LastTicks = now;
        // Steps of at most 10 ms keep the pressure loop stable after a long pause.
        while (dt > 0)
        {
            double h = Math.Min(dt, 0.01);
            Step(h);
            dt -= h;
        }
    }

    /// <summary>Advances the simulation by h seconds.</summary>
    public void Step(double h)
    {
        double before = Position;
        double speed = StepsPerSecond * h;
        switch (Motion)
        {
            case MotionMove:
            case MotionToggle:
                Position = Approach(Position, TargetPosition, speed);
                if (Position == TargetPosition)
                {
                    if (Motion == MotionToggle)
                        TargetPosition = TargetPosition == ToggleMax + HomeSwitch ? ToggleMin + HomeSwitch : ToggleMax + HomeSwitch;
                    else
                        Motion = MotionIdle;
                }
                break;
            case MotionFindHome:
            case MotionRunHome:
                Position = Approach(Position, Motion == MotionFindHome ? HomeSwitch : 0, speed);
                if (Position <= HomeSwitch) HomeFound = 1;
                if (Motion == MotionRunHome) HomeStallSteps = (int)Math.Round(HomeSwitch - Math.Min(Position, HomeSwitch));
                if (Position == (Motion == MotionFindHome ? HomeSwitch : 0))
                {
                    if (Motion == MotionRunHome) Position = HomeSwitch;
                    TargetPosition = Position;
                    Motion = MotionIdle;
                }
                break;
            case MotionFindEnd:
            case MotionRunEnd:
                Position = Approach(Position, Motion == MotionFindEnd ? EndSwitch : MechanicalEnd, speed);
                if (Position >= EndSwitch) EndFound = 1;
                if (Motion == MotionRunEnd) EndStallSteps = (int)Math.Round(Math.Max(Position, EndSwitch) - EndSwitch);
                if (Position == (Motion == MotionFindEnd ? EndSwitch : MechanicalEnd))
                {
                    if (Motion == MotionRunEnd) Position = EndSwitch;
                    TargetPosition = Position;
                    Motion = MotionIdle;
                }
                break;
            case MotionPressurise:
                PumpTowards(SetPoint, speed);
                if (HoldOnReach != 0 && Math.Abs(Pressure - SetPoint) < 2) { HoldOnReach = 0; Motion = MotionIdle; TargetPosition = Position; }
                break;
            case MotionSweep:
                StepSweep(h, speed);
                break;
        }
        // A sealed cavity follows the pump stroke; an open valve vents it within about 50 ms, to
        // ambient once a hundredth of a daPa is left; the seal leaks slowly.
        if (ValveOpen != 0)
            Pressure = Math.Abs(Pressure) < 0.01 ? 0 : Pressure * Math.Exp(-h / 0.05);
        else
            Pressure += (Position - before) * DaPaPerStep - Pressure * Leak * h;
        if (Math.Abs(Pressure) > Math.Abs(PeakPressure)) PeakPressure = Pressure;
        if (ToneLeft > 0) ToneLeft = Math.Max(0, ToneLeft - h);
    }

    void PumpTowards(double target, double speed)
    {
        double wanted = Position + (target - Pressure) / DaPaPerStep;
        Position = Approach(Position, Clamp(wanted, HomeSwitch, EndSwitch), speed);
    }

    void StepSweep(double h, double speed)
    {
        SweepClock += h;
        switch ((SweepState)Sweep)
        {
            case SweepState.Initialising:
                PumpTowards(SweepFrom, speed);
                if (Math.Abs(Pressure - SweepFrom) < 5 || SweepClock > 2) { Sweep = (int)SweepState.Tone; SweepClock = 0; }
                break;
            case SweepState.Tone:
                PumpTowards(SweepFrom, speed);
                if (SweepClock >= 0.2) { Sweep = (int)SweepState.Measure; SweepClock = 0; SetPoint = SweepFrom; }
                break;
            case SweepState.Measure:
                double dir = Math.Sign(SweepTo - SweepFrom);
                SetPoint += dir * SweepRateDaPaPerS * h;
                if ((SetPoint - SweepTo) * dir >= 0) SetPoint = SweepTo;
                PumpTowards(SetPoint, speed);
                if (SetPoint == SweepTo && (Math.Abs(Pressure - SweepTo) < 5 || Position <= HomeSwitch || Position >= EndSwitch))
                { Sweep = (int)SweepState.Finalising; SweepClock = 0; }
                break;
            case SweepState.Finalising:
                ValveOpen = 1;
                if (SweepClock >= 0.2) { Sweep = (int)SweepState.Idle; Motion = MotionIdle; SweepCount++; }
                break;
        }
    }

    static double Approach(double value, double target, double maxStep)
    {
        if (Math.Abs(target - value) <= maxStep) return target;
        return value + Math.Sign(target - value) * maxStep;
    }

    static double Clamp(double v, double lo, double hi) { return v < lo ? lo : v > hi ? hi : v; }
}

/// <summary>The simulated device: two ear cups, a reflex tester and the user preferences.</summary>
public static unsafe partial class SimulatedDevice
{
    static IKwEarCup* s_left, s_right;
    static ReflexTester* s_reflex;
    static UserPreferences* s_prefs;

    public static IKwEarCup* Left { get { Init(); return s_left; } }
    public static IKwEarCup* Right { get { Init(); return s_right; } }
    public static ReflexTester* Reflex { get { Init(); return s_reflex; } }
    public static UserPreferences* Preferences { get { Init(); return s_prefs; } }

    public static IKwEarCup* Cup(KwSide side) { return side == KwSide.Right ? Right : Left; }

    /// <summary>Ticks per second of Now.</summary>
    public static long Frequency { get { return Stopwatch.Frequency; } }

    static long s_manual_ticks = -1;

    /// <summary>The device's clock: real time, or the manual clock once Advance has been called.</summary>
    public static long Now() { return s_manual_ticks >= 0 ? s_manual_ticks : Stopwatch.GetTimestamp(); }

    /// <summary>Switches the device to a manual clock and moves it on (used where time must not wait).</summary>
    public static void Advance(double seconds)
    {
        if (s_manual_ticks < 0) s_manual_ticks = Stopwatch.GetTimestamp();
        s_manual_ticks += (long)(seconds * Frequency);
    }

    /// <summary>Puts an artificial ear on a probe, as the operator does.</summary>
    public static void PlaceArtificialEar(KwSide side, double ecv_cm3, double peak_mmho, double tpp_daPa)
    {
        IKwEarCup* c = Cup(side);
        c->Update();
        c->ArtificialEar = 1;
        c->EarPlaced = 0;
        c->Volume = ecv_cm3;
        c->ArtEcv = ecv_cm3;
        c->ArtPeak = peak_mmho;
        c->ArtTpp = tpp_daPa;
    }

    /// <summary>Puts a cavity of the given volume (cm3) on a probe, as the operator does on the jig.</summary>
    public static void PlaceCavity(KwSide side, double volume_cm3)
    {
        IKwEarCup* c = Cup(side);
        c->Update();
        c->ArtificialEar = 0;
        c->EarPlaced = 0;
        c->Volume = volume_cm3;
    }

    /// <summary>
    /// The operator's hands on the jig: this file in the working folder says what sits on each probe,
    /// a line per probe: "Left cavity 0.5", "Right artificial-ear 1.0 0.7 -20" (ECV cm3, peak mmho,
    /// TPP daPa) or "Left ear" (that side's simulated ear). It is read again once it has changed; until
    /// then each probe holds a 2 cm3 cavity.
    /// </summary>
    public const string ProbesFile = "probes.txt";

    static DateTime s_probes_written;
    static long s_probes_checked;

    /// <summary>Places what ProbesFile names, when it has changed (looked at every quarter second).</summary>
    public static void ReadProbes()
    {
        long now = Stopwatch.GetTimestamp();
        if (now - s_probes_checked < Stopwatch.Frequency / 4) return;
        s_probes_checked = now;
        DateTime written = File.Exists(ProbesFile) ? File.GetLastWriteTimeUtc(ProbesFile) : s_probes_written;
        if (written == s_probes_written) return;
        s_probes_written = written;
        foreach (string line in File.ReadAllLines(ProbesFile))
        {
            string[] w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            double[] v = new double[3];
            KwSide side = KwSide.None;
            bool read = w.Length >= 2 && Enum.TryParse(w[0], true, out side) && (side == KwSide.Left || side == KwSide.Right);
            for (int i = 0; read && i < w.Length - 2 && i < 3; i++)
                read = double.TryParse(w[i + 2], NumberStyles.Float, CultureInfo.InvariantCulture, out v[i]);
            if (read && w[1] == "cavity" && w.Length == 3)
                PlaceCavity(side, v[0]);
            else if (read && w[1] == "artificial-ear" && w.Length == 5)
                PlaceArtificialEar(side, v[0], v[1], v[2]);
            else if (read && w[1] == "ear" && w.Length == 2)
                Cup(side)->PlaceEar();
            else if (line.Trim().Length > 0)
                Console.Error.WriteLine(ProbesFile + ": not understood: " + line);
        }
    }

    static void Init()
    {
        if (s_left != null) return;
        s_left = IKwEarCup.Create(KwSide.Left);
        s_right = IKwEarCup.Create(KwSide.Right);
        s_reflex = Alloc<ReflexTester>();
        s_prefs = Alloc<UserPreferences>();
    }

    /// <summary>Zeroed unmanaged block for a native record.</summary>
    public static T* Alloc<T>() where T : unmanaged
    {
        T* p = (T*)Marshal.AllocHGlobal(sizeof(T));
        *p = default(T);
        return p;
    }

    public static void Free(void* p)
    {
        if (p != null) Marshal.FreeHGlobal((IntPtr)p);
    }
}

/// <summary>The gauge pressure meter behind a cavity (reads the left cup's cavity).</summary>
public unsafe partial struct GaugePressureMeter
{
    public IKwEarCup* cup;
    public double offset_daPa;

    public double Read() { return cup->GaugeReadingRaw() - offset_daPa; }
}

public unsafe partial struct IKwEarCup
{
    /// <summary>The cavity pressure as an outside meter sees it (no sensor offset or sign).</summary>
    public double GaugeReadingRaw() { Update(); return Pressure + 0.2 * NextNoise(); }
}

/// <summary>Reflex tester of a device (stimulus side, level, frequency, activity).</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe partial struct ReflexTester
{
    public int side;
    public int active_side;
    public int active;
    public double stimulus_Hz;
    public double stimulus_dBHL;
    public int stimulus_ms;
    public long started_ticks;
}

/// <summary>User preferences of a device: a byte block read and written through offsets.</summary>
[StructLayout(LayoutKind.Sequential, Size = 1024)]
public partial struct UserPreferences { }

/// <summary>
/// A device handle: holders of the left and right ear cups at +64/+72 and of the reflex tester at
/// +80 (the raw-offset view), then the member chains the wizard's pages use.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 512)]
public unsafe partial struct ICyvoVia
{
    [FieldOffset(60)] public byte left_indicator_shown;     // the state FormTymp last showed (lpbul)
    [FieldOffset(61)] public byte right_indicator_shown;
    [FieldOffset(64)] public std.rv left_cup;
    [FieldOffset(72)] public std.rv right_cup;
    [FieldOffset(80)] public std.ala reflex;
    [FieldOffset(88)] public UserPreferences* prefs;
    [FieldOffset(96)] public stdrootns.tyvaf audiometer;

    public static ICyvoVia* Create()
    {
        ICyvoVia* p = SimulatedDevice.Alloc<ICyvoVia>();
        p->left_cup.p = SimulatedDevice.Left;
        p->right_cup.p = SimulatedDevice.Right;
        p->reflex.p = SimulatedDevice.Reflex;
        p->prefs = SimulatedDevice.Preferences;
        p->audiometer.frequency_Hz = 226;
        p->audiometer.level_dB = 85;
        InitChains(p);
        return p;
    }

    /// <summary>Fills the member chains (written by the pages that use them).</summary>
    static partial void InitChains(ICyvoVia* p);
}

/// <summary>The device library's entry points.</summary>
public static unsafe partial class KudSPI_UDU_wav_DLL
{
    /// <summary>The library's view of a device handle; the same block as ::ICyvoVia.</summary>
    public partial struct ICyvoVia { }

    public static ICyvoVia* ikw_init() { return (ICyvoVia*)global::ICyvoVia.Create(); }

    public static void ikw_finish(ICyvoVia* p, int flags)
    {
        if ((flags & 1) != 0) SimulatedDevice.Free(p);
    }
}

/// <summary>The device API on an IntPtr handle (FormTymp).</summary>
public static unsafe partial class FwVxdApi
{
    public static IntPtr Ik_Create() { return (IntPtr)global::ICyvoVia.Create(); }

    public static void Ik_Destroy(IntPtr h) { SimulatedDevice.Free((void*)h); }

    /// <summary>The ear cup whose holder is at offset off of the handle.</summary>
    public static void* lprv(IntPtr h, int off) { return ((std.rv*)((byte*)h + off))->p; }

    /// <summary>The "indicator shown" flag this handle keeps for the ear cup whose holder is at offset off.</summary>
    public static bool* lpbul(IntPtr h, int off)
    {
        ICyvoVia* p = (ICyvoVia*)h;
        return (bool*)(off == 0x48 ? &p->right_indicator_shown : &p->left_indicator_shown);
    }

    /// <summary>1 when a probe is connected.</summary>
    public static int Ik_ConProb(void* cup) { return ((IKwEarCup*)cup)->Connected; }

    /// <summary>1 when the probe sits in an ear or cavity (it holds a seal).</summary>
    public static int Ik_ConTyp(void* cup) { return ((IKwEarCup*)cup)->Connected; }

    /// <summary>1 when the probe is connected but has no seal.</summary>
    public static int Ik_ConNoTyp(void* cup) { return ((IKwEarCup*)cup)->Connected == 0 ? 1 : 0; }

    /// <summary>1 once the ear cup has been calibration-checked.</summary>
    public static int Ik_CalDone(void* cup) { return ((IKwEarCup*)cup)->CalDone; }
}

/// <summary>The pump-position API of a device (UC_FactoryTestPumpRange).</summary>
public unsafe partial struct Kw
{
    public KwEarCup LeftEarCup;
    public KwEarCup RightEarCup;

    public static Kw* NHM(int open)
    {
        Kw* p = SimulatedDevice.Alloc<Kw>();
        p->LeftEarCup.cup = SimulatedDevice.Left;
        p->RightEarCup.cup = SimulatedDevice.Right;
        return p;
    }

    public static void NHMFree(Kw* p) { SimulatedDevice.Free(p); }
}

/// <summary>One ear cup as Kw shows it.</summary>
public unsafe partial struct KwEarCup
{
    public IKwEarCup* cup;

    public KwDeviceState State() { return cup->Connected != 0 ? KwDeviceState.SingleTymp : KwDeviceState.Disconnected; }
    public KwError PositionMoveToDesiredPos(byte pos) { cup->MoveTo(pos); return KwError.Success; }
    public void PositionStop() { cup->Stop(); }
    public KwError PositionFindHome() { cup->FindHome(); return KwError.Success; }
    public KwError PositionFindEnd() { cup->FindEnd(); return KwError.Success; }
    /// <summary>True when no homing or end run is going on.</summary>
    public bool FindHomeFinished() { cup->Update(); return !cup->MotorBusy; }
    public KwError PositionStartToggle(uint min, uint max) { cup->StartToggle(min, max); return KwError.Success; }
    public KwError PositionStopToggle() { cup->StopToggle(); return KwError.Success; }
    public int PositionCurrent() { cup->Update(); return cup->PositionFromHome; }
    public double Pressure() { cup->Update(); return cup->Pressure; }
    public KwError PositionRunHomeTest() { cup->RunHomeTest(); return KwError.Success; }
    public KwError PositionRunEndTest() { cup->RunEndTest(); return KwError.Success; }
    public int HomeSpareSteps() { return cup->HomeStallSteps; }
    public int EndSpareSteps() { return cup->EndStallSteps; }
}
