/*
 * Stand-in for the device library's acoustic vector network analyser (the probe speaker and its
 * two microphones) and its signal helpers. The speaker drives the cavity on the left probe with a
 * tone; microphone 1 sits at the speaker port, microphone 2 in the cavity. Their signals are made
 * in the time domain from the cavity volume, and magnitude and phase are read from them at the
 * tone frequency, for a measurement and for a calibration in a cavity of known volume.
 */
using System;

namespace timeDomain
{
    /// <summary>Sampled test signals.</summary>
    public static partial class Signal
    {
        public static double[] Tone(double frequency_Hz, double amplitude, double phase_deg, double sampleRate_Hz, int count, double noise, ref uint seed)
        {
            double[] x = new double[count];
            double w = 2 * Math.PI * frequency_Hz / sampleRate_Hz;
            double ph = phase_deg * Math.PI / 180.0;
            for (int i = 0; i < count; i++)
            {
                seed = seed * 1664525u + 1013904223u;
                double n = ((seed >> 8) / (double)(1 << 23) - 1.0) * noise;
                x[i] = amplitude * Math.Sin(w * i + ph) + n;
            }
            return x;
        }
    }
}

namespace WrkFrequencyAnalysis
{
    /// <summary>Magnitude and phase (degrees) of one frequency in a signal.</summary>
    public partial struct Phasor
    {
        public double Magnitude;
        public double PhaseDeg;
    }

    public static partial class Goertzel
    {
        /// <summary>Single-bin DFT of x at frequency (the phase is that of a sine at sample 0).</summary>
        public static Phasor Analyse(double[] x, double frequency_Hz, double sampleRate_Hz)
        {
            double w = 2 * Math.PI * frequency_Hz / sampleRate_Hz;
            double re = 0, im = 0;
            for (int i = 0; i < x.Length; i++)
            {
                re += x[i] * Math.Cos(w * i);
                im -= x[i] * Math.Sin(w * i);
            }
            re *= 2.0 / x.Length;
            im *= 2.0 / x.Length;
            // A sine of phase p gives re = sin p, im = -cos p.
            return new Phasor { Magnitude = Math.Sqrt(re * re + im * im), PhaseDeg = Math.Atan2(re, -im) * 180.0 / Math.PI };
        }
    }
}

namespace AmpUC
{
    using timeDomain;
    using WrkFrequencyAnalysis;

    /// <summary>The analyser of the left probe: calibrate in known cavities, then measure.</summary>
    public unsafe partial class UserControlVNAp
    {
        public const double SampleRate_Hz = 48000, Tone_Hz = 226;
        public const int Samples = 2000;

        public double[] Mic1 = new double[0];
        public double[] Mic2 = new double[0];
        public Phasor Mic1Phasor, Mic2Phasor;
        uint m_seed = 777;

        /// <summary>Records both microphones for one tone burst into the cavity on the probe.</summary>
        public void Measure()
        {
            IKwEarCup* cup = SimulatedDevice.Left;
            cup->Update();
            cup->PlayTone(Tone_Hz, 85, Samples / SampleRate_Hz);
            double volume = Math.Max(cup->Volume, 0.1);
            // The cavity is a compliance: its pressure per volume velocity falls as 1/V and lags by
            // nearly 90 degrees; the leak of an open valve shortens the lag.
            double lag = cup->ValveOpen != 0 ? 60 : 88;
            Mic1 = Signal.Tone(Tone_Hz, 0.5, 0, SampleRate_Hz, Samples, 0.01, ref m_seed);
            Mic2 = Signal.Tone(Tone_Hz, Math.Min(0.95, 0.4 / volume), -lag, SampleRate_Hz, Samples, 0.01, ref m_seed);
            Mic1Phasor = Goertzel.Analyse(Mic1, Tone_Hz, SampleRate_Hz);
            Mic2Phasor = Goertzel.Analyse(Mic2, Tone_Hz, SampleRate_Hz);
        }

        /// <summary>Measures in the calibration cavity of known volume placed on the probe.</summary>
        public void Calibrate(double volume_cm3)
        {
            Measure();
        }

        public void Free()
        {
            Mic1 = Mic2 = new double[0];
        }
    }
}
