/*
 * String values for a power sensor's range setting: low, high, or automatic selection.
 */
using System;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    public abstract class PowerSensorRangeType
    {
        public const String Low = "Low";
        public const String High = "High";
        public const String Auto = "Auto";
    }
}
