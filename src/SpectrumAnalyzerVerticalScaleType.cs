/*
 * Vertical scale keywords LOG and LIN, as VerticalScaleType's comment lists them.
 */
using System;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    public abstract class SpectrumAnalyzerVerticalScaleType
    {
        public const String Logarithmic = "LOG";
        public const String Linear = "LIN";
    }
}
