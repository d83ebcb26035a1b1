/*
 * Reaches the screens' own private handlers and controls by name, as the designer wiring does, and
 * moves the device's clock on so that the tests never wait.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests.Tympanometer
{
    internal static class Screen
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object o, string field)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, Flags);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, field);
        }

        /// <summary>Calls a handler or method of the screen by name.</summary>
        public static object Call(object o, string method, params object[] args)
        {
            foreach (MethodInfo m in o.GetType().GetMethods(Flags))
            {
                if (m.Name == method && m.GetParameters().Length == (args.Length == 0 && m.GetParameters().Length == 2 ? 2 : args.Length))
                {
                    return m.Invoke(o, m.GetParameters().Length == 2 && args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
                }
            }
            throw new MissingMethodException(o.GetType().Name, method);
        }

        /// <summary>Runs a timer handler n times, the device's clock moving on by dt seconds before each.</summary>
        public static void Tick(object o, string handler, int n, double dt)
        {
            for (int i = 0; i < n; i++)
            {
                SimulatedDevice.Advance(dt);
                Call(o, handler);
            }
        }

        public static void Click(object o, string button) => Get<Button>(o, button).PerformClick();
    }

    [CollectionDefinition("Tympanometer device", DisableParallelization = true)]
    public class TympanometerDeviceCollection { }
}

namespace Tests.Tympanometer
{
    /// <summary>The test jig: both probes vented in 2 cm3 cavities, sensors as shipped.</summary>
    internal static unsafe class Jig
    {
        public static void Ready()
        {
            foreach (KwSide side in new[] { KwSide.Left, KwSide.Right })
            {
                IKwEarCup* cup = SimulatedDevice.Cup(side);
                cup->Vent();
                SimulatedDevice.PlaceCavity(side, 2.0);
                cup->GaugeOffset = 0;
                cup->GaugeInverted = 0;
                cup->Leak = 0.002;
                cup->MoveTo(60);
                SimulatedDevice.Advance(1.0);
                cup->Update();
            }
        }
    }
}
