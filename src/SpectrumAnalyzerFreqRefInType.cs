/*
 * Frequency reference input keywords: sense, internal, or external, for FrequencyReferenceInType.
 */
namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    public abstract class SpectrumAnalyzerFreqRefInType
    {
        public const string Sense = "SENS";
        public const string Internal = "INT";
        public const string External = "EXT";
    }
}
