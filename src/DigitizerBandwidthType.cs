/*
 * String constants naming the two digitizer bandwidth choices, maximum or automatic.
 */
using System;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    public abstract class DigitizerBandwidthType
    {
        public const String Max="Max";
        public const String Auto="Auto";
    }
}
