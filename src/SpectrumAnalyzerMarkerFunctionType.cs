/*
 * Marker function names as strings, matching the Off, Band and Noise choices MarkerFunction lists.
 */
using System;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    public abstract class SpectrumAnalyzerMarkerFunctionType
    {
        public const String Off = "Off";
        public const String Band = "Band";
        public const String Noise = "Noise";
    }
}
