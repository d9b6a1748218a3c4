/*
 * Alignment type strings as short keywords: automatic on, automatic off, or all.
 */
namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    public abstract class SpectrumAnalyzerAlignmentType
    {
        public const string AutoOn = "ON";
        public const string AutoOff = "OFF";
        public const string All = "ALL";
    
    }
}
