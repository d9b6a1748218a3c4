/*
 * Names one spectrum analyzer RF path as a string constant.
 */
using System;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    public abstract class SpectrumAnalyzerRFPath
    {
        public const String Standard = "Standard";

    }
}
