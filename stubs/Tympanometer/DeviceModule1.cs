/*
 * Stand-in for the device-side functions of the native library that the UI calls as Module1.X
 * (part of Tympanometer.Module1). The names are the library's own and stay as they are; each body
 * is written from what its callers do with it, on the simulated device of Device.cs.
 */
using System;
using System.Runtime.InteropServices;

namespace Tympanometer
{
    internal unsafe partial class Module1
    {
        #region Holders

        /// <summary>The ear cup pointer stored in the holder's first field.</summary>
        internal static IKwEarCup* nhm(std.rv* self) { return self->p; }

        /// <summary>The reflex tester pointer stored in the holder's first field.</summary>
        internal static ReflexTester* nhn(std.ala* self) { return self->p; }

        /// <summary>The device pointer stored in the holder's first field.</summary>
        internal static ICyvoVia* pac(std.apy* pointer) { return pointer->p; }

        /// <summary>Reads the single long held in the value.</summary>
        internal static long nwu(std.chrono.uy* self) { return *(long*)self; }

        /// <summary>Frees a native block (the flags carry the size, which the allocator keeps).</summary>
        internal static void delete(void* p, uint size) { SimulatedDevice.Free(p); }

        #endregion

        #region Ear cup (valve, gauge, pressure test)

        /// <summary>Nulls the gauge pressure sensor (the present pressure reads 0).</summary>
        internal static void szw(IKwEarCup* cup) { cup->NullGauge(); }

        /// <summary>Inverts the sign of the gauge pressure sensor.</summary>
        internal static void szy(IKwEarCup* cup) { cup->Update(); cup->GaugeInverted = 1; }

        /// <summary>Restores the sign of the gauge pressure sensor.</summary>
        internal static void szx(IKwEarCup* cup) { cup->Update(); cup->GaugeInverted = 0; }

        /// <summary>
        /// Starts the seal test of the ear cup: pressurise the sealed cavity to the pressure the
        /// record defines (daPa), then hold it so the decay can be measured.
        /// </summary>
        internal static void tez(IKwEarCup* cup, double pressure_daPa)
        {
            cup->PressuriseTo(pressure_daPa);
            cup->HoldOnReach = 1;
        }

        #endregion

        #region IEC 60645-5 5.2.3 record

        /// <summary>The gauge pressure meter held at offset 8 of the test record.</summary>
        internal static GaugePressureMeter* mww(std.ajz* holder) { return holder->p; }

        /// <summary>Nulls the gauge pressure meter: its present reading becomes 0.</summary>
        internal static void sxo(GaugePressureMeter* meter)
        {
            meter->offset_daPa = 0;
            meter->offset_daPa = meter->Read();
        }

        /// <summary>Resets the results of the test (the three results and their two flags).</summary>
        internal static void siv(IEC60645_5_5p2p3* test) { test->Reset(); }

        /// <summary>Keeps the left result as the side's saved result.</summary>
        internal static void six(IEC60645_5_5p2p3* test) { test->Save(KwSide.Left); }

        /// <summary>Keeps the right result as the side's saved result.</summary>
        internal static void siy(IEC60645_5_5p2p3* test) { test->Save(KwSide.Right); }

        /// <summary>Destroys the test record; with bit 0 of flags set the 192-byte block is freed too.</summary>
        internal static void* sjb(IEC60645_5_5p2p3* self, uint flags)
        {
            IEC60645_5_5p2p3.Destroy(self);
            if ((flags & 1u) != 0u)
            {
                delete((void*)self, 192u);
            }
            return (void*)self;
        }

        #endregion

        #region Factory records

        /// <summary>Destroys the pump seal record; with bit 0 of flags set it is freed too.</summary>
        internal static int rdl(FactoryTest_PumpSeal* self, uint flags)
        {
            if ((flags & 1u) != 0u) delete(self, (uint)sizeof(FactoryTest_PumpSeal));
            return 0;
        }

        /// <summary>Destroys the microphone test record; with bit 0 of flags set it is freed too.</summary>
        internal static void rnc(FactoryTestMicrophone* self, uint flags)
        {
            if ((flags & 1u) != 0u) delete(self, (uint)sizeof(FactoryTestMicrophone));
        }

        internal static void UC_PcbFunctionality_Object_Destroy(UC_PcbFunctionality* self) { UC_PcbFunctionality.Destroy(self); }

        /// <summary>The device the environmental sensor test reads.</summary>
        internal static EnvironmentalDevice* GetDevice(FactoryTest_EnvironmentalSensors* test) { return &test->Device; }

        /// <summary>The LED of an ear cup.</summary>
        internal static IKwEarCup* GetLed(LedHolder* holder) { return holder->cup; }

        /// <summary>White at the brightness the LED test expects (a dim white).</summary>
        internal static readonly LED_Colour LedWhite = new LED_Colour { r = 128, g = 128, b = 128 };

        internal static void SetLedColour(IKwEarCup* led, LED_Colour colour)
        {
            led->Update();
            led->LedR = colour.r;
            led->LedG = colour.g;
            led->LedB = colour.b;
        }

        /// <summary>Sample standard deviation of the readings kept in the history.</summary>
        internal static double StandardDeviation(SensorHistory* history) { return history->StandardDeviation(); }

        #endregion
    }
}
