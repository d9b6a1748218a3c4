/*
 * String values for a multimeter's measure mode: DC or AC voltage.
 */
using System;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    public abstract class DmmMeasureModeType
    {
        public const String DCV = "DCV";
        public const String ACV = "ACV";
    }
}
