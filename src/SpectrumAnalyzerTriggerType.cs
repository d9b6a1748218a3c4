/*
 * Trigger type names for a spectrum analyzer's string trigger setup: free run, video, line, RF
 * burst, or external.
 */
using System;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    public abstract class SpectrumAnalyzerTriggerType
    {
        public const String FreeRun = "FreeRun";
        public const String Video = "Video";
        public const String Line = "Line";
        public const String RFBurst = "RFBurst";
        public const String External = "External";
    }
}
