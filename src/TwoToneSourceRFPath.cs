/*
 * Names one two-tone source RF path, Through, as a string.
 */
using System;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    public abstract class TwoToneSourceRFPath
    {
        public const String Through = "Through";
    }
}
