/*
 * Trigger source names as strings: free run, line, external, or one of four channels.
 */
using System;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    public abstract class DigitizerTriggerType
    {
        public const String FreeRun = "FreeRun";
        public const String Line = "Line";
        public const String External = "External";
        /// <summary>
        /// Channel values use the short CHAN form, unlike the others.
        /// </summary>
        public const String Channel1 = "CHAN1";
        public const String Channel2 = "CHAN2";
        public const String Channel3 = "CHAN3";
        public const String Channel4 = "CHAN4";

    }
}
