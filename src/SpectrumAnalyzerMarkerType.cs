/*
 * Marker type names as strings: normal, frequency count, or off, as MarkerType lists.
 */
using System;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    public abstract class SpectrumAnalyzerMarkerType
    {
        public const String Normal = "Normal";
        public const String FrequencyCount = "FrequencyCount";
        public const String Off = "Off";
    }
}
