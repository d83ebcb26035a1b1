/*
 * Stand-in for the device library's two-tone seal checker: each probe plays two tones, f1 and f2,
 * and the probe microphone's level and phase at each tone are read. A probe that seals the ear
 * keeps the low tone up; a leak lets the low tone escape, so the f1/f2 level ratio falls and the
 * phase at f1 leads.
 */
using System;

public unsafe partial class TwoToneSealCheckerTesting : IDisposable
{
    /// <summary>Counts the screen's update ticks.</summary>
    public int UpdateCount;
    public double f1_Hz = 226, dB1 = 70, f2_Hz = 1000, dB2 = 70;
    readonly bool[] m_playing = new bool[3];

    public void SetTones(double f1, double level1, double f2, double level2)
    {
        f1_Hz = f1; dB1 = level1; f2_Hz = f2; dB2 = level2;
    }

    public void StartPlaying(KwSide side)
    {
        m_playing[(int)side] = true;
        SimulatedDevice.Cup(side)->PlayTone(f1_Hz, dB1, 3600);
    }

    public void StopPlaying(KwSide side)
    {
        m_playing[(int)side] = false;
        SimulatedDevice.Cup(side)->ToneLeft = 0;
    }

    public bool IsPlaying(KwSide side) { return m_playing[(int)side]; }

    /// <summary>Corner frequency of the leak: low with the valve closed (sealed), high when open.</summary>
    static double LeakCorner(IKwEarCup* cup) { return cup->ValveOpen != 0 ? 300.0 : 5.0; }

    /// <summary>Microphone level (dB SPL) at frequency f for a tone played at level dB.</summary>
    public double Level(KwSide side, double f, double dB)
    {
        IKwEarCup* cup = SimulatedDevice.Cup(side);
        cup->Update();
        double volumeGain = 20 * Math.Log10(2.0 / Math.Max(cup->Volume, 0.1));
        double leakLoss = 20 * Math.Log10(1 + LeakCorner(cup) / f);
        return Math.Round(dB + volumeGain - leakLoss + 0.05 * cup->NextNoise(), 2);
    }

    /// <summary>Phase (degrees) of the microphone at frequency f: the leak's lead.</summary>
    public double Phase(KwSide side, double f)
    {
        IKwEarCup* cup = SimulatedDevice.Cup(side);
        return Math.Round(Math.Atan(LeakCorner(cup) / f) * 180 / Math.PI - 90, 2);
    }

    public void Dispose()
    {
        StopPlaying(KwSide.Left);
        StopPlaying(KwSide.Right);
    }
}
