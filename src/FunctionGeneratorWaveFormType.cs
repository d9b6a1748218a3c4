/*
 * String names for the waveform type setting: DC or sine.
 */
using System;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    public abstract class FunctionGeneratorWaveFormType
    {
        public const String DC = "DC";
        public const String Sine = "Sine";

    }
}
